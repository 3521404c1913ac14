/*
 * Serialises the personal tax credit and relief figures held in this partial class's fields into
 * an XML fragment string, with one element per relief section. PersonalTaxCreditReturn1_2008
 * writes self and spouse attributes and places certificate markup built from two tables inside the
 * BESFilmRelief element. PersonalTaxCreditReturn_2008 writes a narrower set, mostly self-only,
 * with no certificate children. Both methods draw on the same fields plus a few parameters, append
 * to one local string in a fixed section order and return it without a root element.
 * PersonalTaxCreditReturn_2008 also rewrites several text fields in place, so the instance's state
 * differs after it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        /// <summary>
        /// Builds the fuller fragment. intps and intpss become the LoanInterest attributes, and
        /// intiris and intirisp the NonResidentLandlord withheld-tax attributes. strtenppsns and
        /// strtenppsnsp must not be null, because Trim is called on them directly. The two
        /// DataTables go unchanged to ReturnBESCert and ReturnFilmCert, and every other value is
        /// read from instance fields. Numbers are written only when they pass the sign test shown
        /// at each attribute. Yes/no text fields become "true" or "false".
        /// </summary>
        public string PersonalTaxCreditReturn1_2008(int intps, int intpss, int intiris, int intirisp, string strtenppsns, string strtenppsnsp, int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert)
        {
            // Every section appends to this string in turn, and nothing wraps the result. The
            // sections therefore come back as sibling elements in exactly the order written below,
            // each usually preceded by a space.
            string sXML = "";

            #region MedicalExpenses

            // The first attribute decides how the start tag begins: a positive amount opens the
            // tag with that attribute, otherwise the bare name is written and later attributes
            // attach after it. The same open-first, close-last pattern repeats in every section.
            // Note that the attribute called amtmedexpenses takes its value from intreliefclaimed,
            // while intamtmedexpenses feeds totalexpenses further down.
            if (Convert.ToDouble(intreliefclaimed) > 0)
            {
                sXML = sXML + " <MedicalExpenses amtmedexpenses=\"" + intreliefclaimed.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <MedicalExpenses ";
            }

            // Null becomes an empty string so the comparison below cannot throw, and the field
            // itself keeps that empty string afterwards. No trim is applied in this method, so a
            // description made only of spaces still counts as present and is written.
            if (strotherespensesdesc == null) { strotherespensesdesc = ""; }
            if (strotherespensesdesc != "")
            {
                // Both this branch and the else end the start tag with ">" rather than "/>".
                // MedicalExpenses is a container whose children follow and whose end tag is
                // written explicitly after them.
                sXML = sXML + " otherespensesdesc=\"" + GlobalFunction.ChangeText(strotherespensesdesc) + "\">";
            }
            else
            {
                sXML = sXML + ">";
            }

            sXML = sXML + " <MedicalExpensesDtls> ";

            // MedExpenses is a self-closing child of MedicalExpensesDtls. The middle attributes
            // below use != 0, so a negative amount is still written. The opener and the final
            // totalexpenses attribute require > 0 and leave negatives out.
            if (Convert.ToDouble(intapplianceexpenses) > 0)
            {
                sXML = sXML + " <MedExpenses applianceexpenses=\"" + intapplianceexpenses.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <MedExpenses ";
            }


            if (Convert.ToDouble(intassessments) != 0)
            {
                sXML = sXML + " assessments=\"" + intassessments.ToString() + "\"";
            }

            if (Convert.ToDouble(intdentalexpenses) != 0)
            {
                sXML = sXML + " dentalexpenses=\"" + intdentalexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intdiagnosticexpenses) != 0)
            {
                sXML = sXML + " diagnosticexpenses=\"" + intdiagnosticexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intdrugsexpenses) != 0)
            {
                sXML = sXML + " drugsexpenses=\"" + intdrugsexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(inthospitalexpenses) != 0)
            {
                sXML = sXML + " hospitalexpenses=\"" + inthospitalexpenses.ToString() + "\"";
            }

            // Same null guard as the description above. The text goes through
            // GlobalFunction.ChangeText untrimmed, and the untrimmed value decides whether the
            // attribute is written.
            if (strnursinghome1 == null) { strnursinghome1 = ""; }
            if (strnursinghome1 != "")
            {
                sXML = sXML + " nursinghome1=\"" + GlobalFunction.ChangeText(strnursinghome1) + "\"";
            }

            if (Convert.ToDouble(intnursinghomeexpenses) != 0)
            {
                sXML = sXML + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intorthopticexpenses) != 0)
            {
                sXML = sXML + " orthopticexpenses=\"" + intorthopticexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intotherexpenses) != 0)
            {
                sXML = sXML + " otherexpenses=\"" + intotherexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intphysioexpenses) != 0)
            {
                sXML = sXML + " physioexpenses=\"" + intphysioexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intservices) != 0)
            {
                sXML = sXML + " services=\"" + intservices.ToString() + "\"";
            }

            if (Convert.ToDouble(intspeechtherapy) != 0)
            {
                sXML = sXML + " speechtherapy=\"" + intspeechtherapy.ToString() + "\"";
            }

            // totalexpenses comes last because its branch is the one that writes "/>". Either way
            // the element gets closed, so a new MedExpenses attribute must be inserted before this
            // test. For example, with intamtmedexpenses at 0 the element ends with the last
            // non-zero detail followed by "/>", and carries no total.
            if (Convert.ToDouble(intamtmedexpenses) > 0)
            {
                sXML = sXML + " totalexpenses=\"" + intamtmedexpenses.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            // Deductions is a second self-closing child, written after MedExpenses inside the same
            // MedicalExpensesDtls wrapper. It uses the same rules: a positive opener, non-zero
            // middle attributes, and a positive final total that also closes the tag.
            if (Convert.ToDouble(intcompensation) > 0)
            {
                sXML = sXML + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <Deductions ";
            }


            if (Convert.ToDouble(intinsdeduction) != 0)
            {
                sXML = sXML + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }


            if (Convert.ToDouble(intpublicdeduction) != 0)
            {
                sXML = sXML + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }

            if (Convert.ToDouble(inttotaldeductions) > 0)
            {
                sXML = sXML + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            // The wrapper and then the outer element are closed unconditionally in reverse order
            // of opening. This holds even when every amount was zero, which yields empty tags with
            // no attributes.
            sXML = sXML + "</MedicalExpensesDtls>";

            sXML = sXML + "</MedicalExpenses>";

            #endregion

            #region health insurance

            // Health insurance shows the pattern at its smallest. With amthealthself 0 and
            // amthealthspouse 250, the output is " <HealthInsurance  amthealthspouse="250"/>".
            // With both at 0 it is just " <HealthInsurance />".
            if (Convert.ToDouble(intamthealthself) > 0)
            {
                sXML = sXML + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <HealthInsurance ";
            }

            if (Convert.ToDouble(intamthealthspouse) > 0)
            {
                sXML = sXML + " amthealthspouse=\"" + intamthealthspouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region BESFilm Relief

            // Unlike most sections, this start tag is written without a leading space. The element
            // stays open past its attributes so that certificate markup can go inside it.
            if (Convert.ToDouble(intamtbesself) > 0)
            {
                sXML = sXML + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + "<BESFilmRelief ";
            }


            // The spouse, film and seed-capital-self amounts use != 0, so negative values are
            // written. The final seedcapitalspouse test uses > 0.
            if (Convert.ToDouble(intamtbesspouse) != 0)
            {
                sXML = sXML + " amtbesspouse=\"" + intamtbesspouse.ToString() + "\"";
            }

            if (Convert.ToDouble(intamtfilmself) != 0)
            {
                sXML = sXML + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
            }

            if (Convert.ToDouble(intamtfilmspouse) != 0)
            {
                sXML = sXML + " amtfilmspouse=\"" + intamtfilmspouse.ToString() + "\"";
            }


            if (Convert.ToDouble(intseedcapitalself) != 0)
            {
                sXML = sXML + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"";
            }

            // This last attribute closes the start tag with ">" rather than "/>", because child
            // markup follows before the explicit end tag.
            if (Convert.ToDouble(intseedcapitalspouse) > 0)
            {
                sXML = sXML + " seedcapitalspouse=\"" + intseedcapitalspouse.ToString() + "\">";
            }
            else
            {
                sXML = sXML + ">";
            }


            // The strings returned by ReturnBESCert and then ReturnFilmCert are appended verbatim
            // between the start and end tags, BES first. The two helpers take their arguments in
            // opposite order: year first for BES, table first for film.
            sXML = sXML + ReturnBESCert(TaxYear, dtblBESCert);

            sXML = sXML + ReturnFilmCert(dtblFilmCert, TaxYear);

            sXML = sXML + " </BESFilmRelief>";


            #endregion

            #region Relative Allowance

            // The count opener follows the usual positive test. The next two attributes use a
            // different rule.
            if (Convert.ToDouble(intnorelative) > 0)
            {
                sXML = sXML + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <RelativeAllowance ";
            }


            // With >= 0, zero values are written. When intnorelativespouse is 0 the fragment still
            // carries norelativespouse="0", and only a negative value is left out. relativeallow
            // below follows the same rule, while relativeallowspouse uses > 0 and also closes the
            // tag.
            if (Convert.ToDouble(intnorelativespouse) >= 0)
            {
                sXML = sXML + " norelativespouse=\"" + intnorelativespouse.ToString() + "\"";
            }

            if (Convert.ToDouble(intrelativeallow) >= 0)
            {
                sXML = sXML + " relativeallow=\"" + intrelativeallow.ToString() + "\"";
            }

            if (Convert.ToDouble(intrelativeallowspouse) > 0)
            {
                sXML = sXML + " relativeallowspouse=\"" + intrelativeallowspouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region Rent Allowance

            // The emptiness test runs on the untrimmed name, while the written value is trimmed
            // before ChangeText. A name of only spaces therefore still opens the tag with a
            // landlord attribute.
            if (strlandlord == null) { strlandlord = ""; }
            if (strlandlord != "")
            {
                sXML = sXML + " <RentAllowance landlord=\"" + GlobalFunction.ChangeText(strlandlord.Trim()) + "\"";
            }
            else
            {
                sXML = sXML + " <RentAllowance ";
            }


            // The landlord number gets the null guard and ChangeText but no trim, unlike the
            // address lines below, which are trimmed before conversion.
            if (strlandlordppsn == null) { strlandlordppsn = ""; }
            if (strlandlordppsn != "")
            {
                sXML = sXML + " landlordppsn=\"" + GlobalFunction.ChangeText(strlandlordppsn) + "\"";
            }

            if (strlordaddress1 == null) { strlordaddress1 = ""; }
            if (strlordaddress1 != "")
            {
                sXML = sXML + " lordaddress1=\"" + GlobalFunction.ChangeText(strlordaddress1.Trim()) + "\"";
            }


            if (strlordaddress2 == null) { strlordaddress2 = ""; }
            if (strlordaddress2 != "")
            {
                sXML = sXML + " lordaddress2=\"" + GlobalFunction.ChangeText(strlordaddress2.Trim()) + "\"";
            }


            if (strrentaddress1 == null) { strrentaddress1 = ""; }
            if (strrentaddress1 != "")
            {
                sXML = sXML + " rentaddress1=\"" + GlobalFunction.ChangeText(strrentaddress1.Trim()) + "\"";
            }

            if (strrentaddress2 == null) { strrentaddress2 = ""; }
            if (strrentaddress2 != "")
            {
                sXML = sXML + " rentaddress2=\"" + GlobalFunction.ChangeText(strrentaddress2.Trim()) + "\"";
            }

            if (strrentaddress3 == null) { strrentaddress3 = ""; }
            if (strrentaddress3 != "")
            {
                sXML = sXML + " rentaddress3=\"" + GlobalFunction.ChangeText(strrentaddress3.Trim()) + "\"";
            }

            // Only one of the two rent figures is written. For example, rentpaid 5000 with
            // rentpaids55 0 writes rentpaid, and rentpaid 0 with rentpaids55 3000 writes
            // rentpaids55. If both are positive, or both are zero, neither attribute appears.
            if (Convert.ToDouble(intrentpaid) > 0 && Convert.ToDouble(intrentpaids55) == 0)
            {
                sXML = sXML + " rentpaid=\"" + intrentpaid.ToString() + "\"";
            }

            else if (Convert.ToDouble(intrentpaid) == 0 && Convert.ToDouble(intrentpaids55) > 0)
            {
                sXML = sXML + " rentpaids55=\"" + intrentpaids55.ToString() + "\"";
            }

            // The spouse pair follows the same either-or rule. All three branches write "/>", so
            // the element is closed whichever case applies.
            if (Convert.ToDouble(intrentpaidspouse) > 0 && Convert.ToDouble(intrentpaids55spouse) == 0)
            {
                sXML = sXML + " rentpaidspouse=\"" + intrentpaidspouse.ToString() + "\"/>";
            }
            else if (Convert.ToDouble(intrentpaidspouse) == 0 && Convert.ToDouble(intrentpaids55spouse) > 0)
            {
                sXML = sXML + " rentpaids55spouse=\"" + intrentpaids55spouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region Home Allowance

            // HomeAllowance always opens with its bare name, because claim is optional and
            // lookback is always written afterwards.
            sXML = sXML + " <HomeAllowance ";

            if (Convert.ToDouble(intclaim) > 0)
            {
                sXML = sXML + " claim=\"" + intclaim.ToString() + "\"";
            }


            // A flag is true only when its trimmed, upper-cased text equals "YES". Any other
            // value, including "Y" or "yes " after trimming differences, gives "false". A null
            // field throws here, because these flags have no null guard.
            if (strlookback.Trim().ToUpper() == "YES")
            {
                sXML = sXML + " lookback=\"true\"/>";
            }
            else
            {
                sXML = sXML + " lookback=\"false\"/>";
            }

            #endregion

            #region Blindman and Dog Allowance

            // All four blind and dog attributes are always present. Each one is split across two
            // appends: the attribute name and opening quote first, then the value and closing
            // quote in the branch.
            sXML = sXML + " <BlindAllowance blindallowself=\"";


            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"";
            }
            else
            {

                sXML = sXML + "false\"";
            }

            if (strblindallowspouse.Trim().ToUpper() == "YES")
            {
                sXML = sXML + " blindallowspouse=\"true\"";
            }

            else
            {

                sXML = sXML + " blindallowspouse=\"false\"";
            }

            sXML = sXML + " dogallowself=\"";

            if (strdogallowself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"";
            }
            else
            {
                sXML = sXML + "false\"";
            }

            if (strdogallowspouse.Trim().ToUpper() == "YES")
            {
                sXML = sXML + " dogallowspouse=\"true\"/>";
            }
            else
            {
                sXML = sXML + " dogallowspouse=\"false\"/>";
            }

            #endregion

            #region Job Assistance

            // Job assistance uses a positive self amount as the opener and a positive spouse
            // amount as the closing attribute. With both at zero, an empty element is written.
            if (Convert.ToDouble(intamtjobclaimself) > 0)
            {
                sXML = sXML + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <JobAssistance ";
            }

            if (Convert.ToDouble(intamtjobclaimspouse) > 0)
            {
                sXML = sXML + " amtjobclaimspouse=\"" + intamtjobclaimspouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region share option

            // Share purchase follows the same two-attribute pattern as job assistance.
            if (Convert.ToDouble(intamtshareself) > 0)
            {
                sXML = sXML + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <SharePurchase ";
            }

            if (Convert.ToDouble(intamtsharespouse) > 0)
            {
                sXML = sXML + " amtsharespouse=\"" + intamtsharespouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region SeaAllowance

            if (Convert.ToDouble(intseaclaimself) > 0)
            {
                sXML = sXML + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <SeaAllowance ";
            }



            // The middle sea figures use != 0, so negative values appear. seasalaryspouse, being
            // last, uses > 0 and closes the tag.
            if (Convert.ToDouble(intseaclaimspouse) != 0)
            {

                sXML = sXML + " seaclaimspouse=\"" + intseaclaimspouse.ToString() + "\"";

            }

            if (Convert.ToDouble(intseanodaysself) != 0)
            {

                sXML = sXML + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";

            }

            if (Convert.ToDouble(intseanodaysspouse) != 0)
            {

                sXML = sXML + " seanodaysspouse=\"" + intseanodaysspouse.ToString() + "\"";

            }

            if (Convert.ToDouble(intseasalaryself) != 0)
            {

                sXML = sXML + " seasalaryself=\"" + intseasalaryself.ToString() + "\"";

            }

            if (Convert.ToDouble(intseasalaryspouse) > 0)
            {
                sXML = sXML + " seasalaryspouse=\"" + intseasalaryspouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region Service Charges

            // This opener uses != 0 instead of > 0, so a negative self service-charge amount is
            // written as the first attribute.
            if (Convert.ToDouble(intsctagsystemself) != 0)
            {
                sXML = sXML + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <ServiceCharges ";
            }

            if (Convert.ToDouble(intsctagsystemspouse) > 0)
            {

                sXML = sXML + " sctagsystemspouse=\"" + intsctagsystemspouse.ToString() + "\"/>";

            }
            else
            {
                sXML = sXML + "/>";
            }




            #endregion

            #region gifts and donations
            // Gifts and donations: the self amount must be positive to open the tag, and the two
            // middle figures are written when non-zero. The sport-bodies spouse figure must be
            // positive and also closes the tag.
            if (Convert.ToDouble(intapprovedbodies) > 0)
            {
                sXML = sXML + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <GiftsDonations ";
            }
            if (Convert.ToDouble(intapprovedbodiesspouse) != 0)
            {

                sXML = sXML + " approvedbodiesspouse=\"" + intapprovedbodiesspouse.ToString() + "\"";

            }
            if (Convert.ToDouble(intapprovedsportbodies) != 0)
            {

                sXML = sXML + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";

            }

            if (Convert.ToDouble(intapprovedsportbodiesspouse) > 0)
            {

                sXML = sXML + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";

            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region incapacitate allowance

            // Incapacitated person allowance follows the plain two-attribute self/spouse pattern,
            // with > 0 on both.
            if (Convert.ToDouble(intincappersonallow) > 0)
            {
                sXML = sXML + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <IncapacitatedPersonAllow ";
            }


            if (Convert.ToDouble(intincappersonallowspouse) > 0)
            {
                sXML = sXML + " incappersonallowspouse=\"" + intincappersonallowspouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region TuitionFees

            // Tuition fees follow the same pattern, with self as the opener and spouse as the
            // closing attribute.
            if (Convert.ToDouble(intapprovedcollegesself) > 0)
            {
                sXML = sXML + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <TuitionFees ";
            }



            if (Convert.ToDouble(intapprovedcollegesspouse) > 0)
            {
                sXML = sXML + " approvedcollegesspouse=\"" + intapprovedcollegesspouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region Occupier Relief

            // Both property-incentive flags are always written, using the "YES" rule. The relief
            // amounts after them are optional.
            sXML = sXML + " <OccupierRelief indicatepropincentiveself=\"";

            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"";
            }
            else
            {
                sXML = sXML + "false\"";
            }


            if (strindicatepropincentivespouse.Trim().ToUpper() == "YES")
            {
                sXML = sXML + " indicatepropincentivespouse=\"true\"";
            }
            else
            {
                sXML = sXML + " indicatepropincentivespouse=\"false\"";
            }


            // The self relief amount is written when non-zero. The spouse amount must be positive
            // and closes the tag.
            if (Convert.ToDouble(intoccupierreliefself) != 0)
            {
                sXML = sXML + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
            }



            if (Convert.ToDouble(intoccupierreliefspouse) > 0)
            {
                sXML = sXML + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region Trade Union

            // Trade union carries only the two flags, and both are always present. The spouse
            // branch closes the element.
            sXML = sXML + " <TradeUnion tradeunionsubself=\"";

            if (strtradeunionsubself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"";
            }
            else
            {
                sXML = sXML + "false\"";
            }

            if (strtradeunionsubspouse.Trim().ToUpper() == "YES")
            {
                sXML = sXML + " tradeunionsubspouse=\"true\"/>";
            }
            else
            {
                sXML = sXML + " tradeunionsubspouse=\"false\"/>";
            }

            #endregion

            #region IncapacitatedChildAllow

            // The allowance amount and the number of children are tested separately, so either one
            // can appear without the other.
            if (Convert.ToDouble(intincapchildallowamt) > 0)
            {
                sXML = sXML + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <IncapacitatedChildAllow ";
            }


            if (Convert.ToDouble(intnumincapchild) > 0)
            {
                sXML = sXML + " numincapchild=\"" + intnumincapchild.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region Loan Interest

            // Loan interest comes from the method's parameters rather than from fields, and
            // positive int values are compared directly.
            if (intps > 0)
            {
                sXML = sXML + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <LoanInterest ";
            }


            if (intpss > 0)
            {
                sXML = sXML + " intpaidspouse=\"" + intpss.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region YearOfMarriage

            // Year of marriage: the three amounts are optional and positive-only. The yomrelief
            // flag is always written last and closes the tag.
            if (Convert.ToDouble(intamtrepaymentclaimedself) > 0)
            {
                sXML = sXML + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <YearOfMarriage ";
            }


            if (Convert.ToDouble(intamtrepaymentclaimedspouse) > 0)
            {
                sXML = sXML + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }


            if (Convert.ToDouble(intamtspouseincome) > 0)
            {
                sXML = sXML + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }


            sXML = sXML + " yomrelief=\"";

            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"/>";
            }
            else
            {
                sXML = sXML + "false\"/>";
            }

            #endregion

            #region non resident landlord

            // Withheld tax for self and spouse comes from intiris and intirisp. Either can be left
            // out when it is not positive.
            if (intiris > 0)
            {
                sXML = sXML + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <NonResidentLandlord ";
            }

            if (intirisp > 0)
            {
                sXML = sXML + " amttaxwithheldspouse=\"" + intirisp.ToString() + "\"";
            }

            // The tenant number is trimmed only for the emptiness test. ChangeText receives the
            // untrimmed value.
            if (strtenppsns.Trim().Length > 0)
            {
                sXML = sXML + " tenantppsnself=\"" + GlobalFunction.ChangeText(strtenppsns) + "\"";
            }

            // The spouse tenant number closes the tag when present, otherwise a bare "/>" does.
            if (strtenppsnsp.Trim().Length > 0)
            {
                sXML = sXML + " tenantppsnspouse=\"" + GlobalFunction.ChangeText(strtenppsnsp) + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            /* general tax credit*/
            sXML = sXML + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";

            // Both credit elements are written unconditionally here, even when the amount is zero.
            // The widowed-parent value is a double, so ToString formats it with the current
            // culture's decimal separator.
            sXML = sXML + "<WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";

            /* Age Credit*/
            sXML = sXML + "<AgeTaxCredit/>";

            // The caller receives a fragment of sibling elements with no root, ending with an
            // empty AgeTaxCredit element.
            return sXML;
        }





        /// <summary>
        /// Builds a shorter fragment from the same fields. Most sections carry only self
        /// attributes, and BESFilmRelief is self-closing with no certificate children. The credits
        /// at the end are conditional. intps supplies LoanInterest, intiris and strtenppsns supply
        /// NonResidentLandlord, and strtenppsns must not be null. Several text fields are trimmed,
        /// converted and stored back before being written.
        /// </summary>
        public string PersonalTaxCreditReturn_2008(int intps, int intpss, int intiris, int intirisp, string strtenppsns, string strtenppsnsp, int TaxYear)
        {
            // The sections are appended in the same order as the fuller method, so the two outputs
            // line up section by section where both exist.
            string sXML = "";

            #region MedicalExpenses

            if (Convert.ToDouble(intreliefclaimed) > 0)
            {
                sXML = sXML + " <MedicalExpenses amtmedexpenses=\"" + intreliefclaimed.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <MedicalExpenses ";
            }

            // Unlike the other method, the text is trimmed and passed through ChangeText before
            // the emptiness test, and the result is stored back into the field. A description of
            // only spaces is omitted here. Afterwards the field holds the converted text, and a
            // later call on the same instance passes that stored text through ChangeText again.
            if (strotherespensesdesc == null) { strotherespensesdesc = ""; }
            strotherespensesdesc = GlobalFunction.ChangeText(strotherespensesdesc.Trim());
            if (strotherespensesdesc != "")
            {
                sXML = sXML + " otherespensesdesc=\"" + strotherespensesdesc + "\">";
            }
            else
            {
                sXML = sXML + ">";
            }

            sXML = sXML + " <MedicalExpensesDtls> ";

            // The MedExpenses attributes and their sign rules match the fuller method: a positive
            // opener, non-zero middle values, and a positive total that closes the tag.
            if (Convert.ToDouble(intapplianceexpenses) > 0)
            {
                sXML = sXML + " <MedExpenses applianceexpenses=\"" + intapplianceexpenses.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <MedExpenses ";
            }


            if (Convert.ToDouble(intassessments) != 0)
            {
                sXML = sXML + " assessments=\"" + intassessments.ToString() + "\"";
            }

            if (Convert.ToDouble(intdentalexpenses) != 0)
            {
                sXML = sXML + " dentalexpenses=\"" + intdentalexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intdiagnosticexpenses) != 0)
            {
                sXML = sXML + " diagnosticexpenses=\"" + intdiagnosticexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intdrugsexpenses) != 0)
            {
                sXML = sXML + " drugsexpenses=\"" + intdrugsexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(inthospitalexpenses) != 0)
            {
                sXML = sXML + " hospitalexpenses=\"" + inthospitalexpenses.ToString() + "\"";
            }

            // Nursing home text gets the same trim, conversion and write-back as the description
            // above.
            if (strnursinghome1 == null) { strnursinghome1 = ""; }
            strnursinghome1 = GlobalFunction.ChangeText(strnursinghome1.Trim());
            if (strnursinghome1 != "")
            {
                sXML = sXML + " nursinghome1=\"" + strnursinghome1 + "\"";
            }

            if (Convert.ToDouble(intnursinghomeexpenses) != 0)
            {
                sXML = sXML + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intorthopticexpenses) != 0)
            {
                sXML = sXML + " orthopticexpenses=\"" + intorthopticexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intotherexpenses) != 0)
            {
                sXML = sXML + " otherexpenses=\"" + intotherexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intphysioexpenses) != 0)
            {
                sXML = sXML + " physioexpenses=\"" + intphysioexpenses.ToString() + "\"";
            }

            if (Convert.ToDouble(intservices) != 0)
            {
                sXML = sXML + " services=\"" + intservices.ToString() + "\"";
            }

            if (Convert.ToDouble(intspeechtherapy) != 0)
            {
                sXML = sXML + " speechtherapy=\"" + intspeechtherapy.ToString() + "\"";
            }

            // As before, only this final attribute's branches close MedExpenses, so new attributes
            // belong above this test.
            if (Convert.ToDouble(intamtmedexpenses) > 0)
            {
                sXML = sXML + " totalexpenses=\"" + intamtmedexpenses.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            // Deductions is unchanged from the fuller method apart from position.
            if (Convert.ToDouble(intcompensation) > 0)
            {
                sXML = sXML + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <Deductions ";
            }


            if (Convert.ToDouble(intinsdeduction) != 0)
            {
                sXML = sXML + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }


            if (Convert.ToDouble(intpublicdeduction) != 0)
            {
                sXML = sXML + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }

            if (Convert.ToDouble(inttotaldeductions) > 0)
            {
                sXML = sXML + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            // Both end tags are written unconditionally, matching the start tags opened at the top
            // of this section.
            sXML = sXML + "</MedicalExpensesDtls>";

            sXML = sXML + "</MedicalExpenses>";

            #endregion

            #region health insurance

            // Only the self amount is considered, so the element is closed in the same append. The
            // empty form has no leading space.
            if (Convert.ToDouble(intamthealthself) > 0)
            {
                sXML = sXML + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "<HealthInsurance/>";
            }


            #endregion

            #region BESFilm Relief

            // There is no spouse film or BES attribute, and no certificate markup. The element
            // self-closes through the seedcapitalself test.
            if (Convert.ToDouble(intamtbesself) > 0)
            {
                sXML = sXML + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + "<BESFilmRelief ";
            }



            // The film amount is written when non-zero, so negatives appear. Seed capital below
            // requires a positive value.
            if (Convert.ToDouble(intamtfilmself) != 0)
            {
                sXML = sXML + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
            }



            if (Convert.ToDouble(intseedcapitalself) > 0)
            {
                sXML = sXML + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region Relative Allowance

            if (Convert.ToDouble(intnorelative) > 0)
            {
                sXML = sXML + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <RelativeAllowance ";
            }


            // Here relativeallow must be positive, so a zero allowance is omitted, whereas the
            // fuller method writes zeros.
            if (Convert.ToDouble(intrelativeallow) > 0)
            {
                sXML = sXML + " relativeallow=\"" + intrelativeallow.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region Rent Allowance

            // The landlord name keeps the untrimmed emptiness test. It is not written back, unlike
            // the fields that follow.
            if (strlandlord == null) { strlandlord = ""; }
            if (strlandlord != "")
            {
                sXML = sXML + " <RentAllowance landlord=\"" + GlobalFunction.ChangeText(strlandlord.Trim()) + "\"";
            }
            else
            {
                sXML = sXML + " <RentAllowance ";
            }


            // The landlord number and the address lines are trimmed, converted and stored back
            // before the test. Whitespace-only values are therefore left out and the fields keep
            // the converted text.
            if (strlandlordppsn == null) { strlandlordppsn = ""; }
            strlandlordppsn = GlobalFunction.ChangeText(strlandlordppsn.Trim());
            if (strlandlordppsn != "")
            {
                sXML = sXML + " landlordppsn=\"" + strlandlordppsn + "\"";
            }

            if (strlordaddress1 == null) { strlordaddress1 = ""; }
            strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());
            if (strlordaddress1 != "")
            {
                // Trim is applied again to the already converted value when the attribute is
                // written.
                sXML = sXML + " lordaddress1=\"" + strlordaddress1.Trim() + "\"";
            }


            if (strlordaddress2 == null) { strlordaddress2 = ""; }
            strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());
            if (strlordaddress2 != "")
            {
                sXML = sXML + " lordaddress2=\"" + strlordaddress2.Trim() + "\"";
            }


            if (strrentaddress1 == null) { strrentaddress1 = ""; }
            strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());
            if (strrentaddress1 != "")
            {
                sXML = sXML + " rentaddress1=\"" + strrentaddress1.Trim() + "\"";
            }

            if (strrentaddress2 == null) { strrentaddress2 = ""; }
            strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());
            if (strrentaddress2 != "")
            {
                sXML = sXML + " rentaddress2=\"" + strrentaddress2.Trim() + "\"";
            }

            if (strrentaddress3 == null) { strrentaddress3 = ""; }
            strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());
            if (strrentaddress3 != "")
            {
                sXML = sXML + " rentaddress3=\"" + strrentaddress3.Trim() + "\"";
            }

            // This is the same either-or rule for the two rent figures as before, but self only.
            // Each branch closes the tag, and the tag is left empty when both figures are positive
            // or both are zero.
            if (Convert.ToDouble(intrentpaid) > 0 && Convert.ToDouble(intrentpaids55) == 0)
            {
                sXML = sXML + " rentpaid=\"" + intrentpaid.ToString() + "\"/>";
            }
            else if (Convert.ToDouble(intrentpaid) == 0 && Convert.ToDouble(intrentpaids55) > 0)
            {
                sXML = sXML + " rentpaids55=\"" + intrentpaids55.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region Home Allowance

            sXML = sXML + " <HomeAllowance ";

            if (Convert.ToDouble(intclaim) > 0)
            {
                sXML = sXML + " claim=\"" + intclaim.ToString() + "\"";
            }


            // Lookback is always written, true only for a trimmed, case-insensitive "YES".
            if (strlookback.Trim().ToUpper() == "YES")
            {
                sXML = sXML + " lookback=\"true\"/>";
            }
            else
            {
                sXML = sXML + " lookback=\"false\"/>";
            }

            #endregion

            #region Blindman and Dog Allowance

            // Only the self blind and dog flags are written. Both always appear, and the dog flag
            // closes the tag.
            sXML = sXML + " <BlindAllowance blindallowself=\"";


            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"";
            }
            else
            {

                sXML = sXML + "false\"";
            }

            sXML = sXML + " dogallowself=\"";

            if (strdogallowself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"/>";
            }
            else
            {
                sXML = sXML + "false\"/>";
            }

            #endregion

            #region Job Assistance

            // With a single attribute, each branch writes a complete, self-closed element.
            if (Convert.ToDouble(intamtjobclaimself) > 0)
            {
                sXML = sXML + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + " <JobAssistance/>";
            }

            #endregion

            #region share option

            // Share purchase is self only and follows the same single-attribute form.
            if (Convert.ToDouble(intamtshareself) > 0)
            {
                sXML = sXML + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + " <SharePurchase/>";
            }

            #endregion

            #region SeaAllowance

            if (Convert.ToDouble(intseaclaimself) > 0)
            {
                sXML = sXML + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <SeaAllowance ";
            }



            // Here the day count uses > 0, so negative values are dropped, unlike the != 0 test in
            // the fuller method.
            if (Convert.ToDouble(intseanodaysself) > 0)
            {

                sXML = sXML + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";

            }



            // The salary test closes the element in both branches.
            if (Convert.ToDouble(intseasalaryself) > 0)
            {
                sXML = sXML + " seasalaryself=\"" + intseasalaryself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region Service Charges

            // Service charges also switch to > 0, so a negative amount yields an empty element.
            if (Convert.ToDouble(intsctagsystemself) > 0)
            {
                sXML = sXML + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "<ServiceCharges/>";
            }

            #endregion

            #region gifts and donations
            if (Convert.ToDouble(intapprovedbodies) > 0)
            {
                sXML = sXML + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <GiftsDonations ";
            }



            // Sport bodies is the closing attribute. The spouse donation figures are not written
            // in this method.
            if (Convert.ToDouble(intapprovedsportbodies) > 0)
            {
                sXML = sXML + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region incapacitate allowance

            // The incapacitated person, tuition fee and trade union sections below each write a
            // single self value and close immediately.
            if (Convert.ToDouble(intincappersonallow) > 0)
            {
                sXML = sXML + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + " <IncapacitatedPersonAllow/>";
            }


            #endregion

            #region TuitionFees

            if (Convert.ToDouble(intapprovedcollegesself) > 0)
            {
                sXML = sXML + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + " <TuitionFees/>";
            }

            #endregion

            #region Occupier Relief

            sXML = sXML + " <OccupierRelief indicatepropincentiveself=\"";

            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"";
            }
            else
            {
                sXML = sXML + "false\"";
            }



            // Only the self incentive flag and self relief amount appear. The amount must be
            // positive and closes the tag.
            if (Convert.ToDouble(intoccupierreliefself) > 0)
            {
                sXML = sXML + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }


            #endregion

            #region Trade Union

            sXML = sXML + " <TradeUnion tradeunionsubself=\"";

            if (strtradeunionsubself.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"/>";
            }
            else
            {
                sXML = sXML + "false\"/>";
            }


            #endregion

            #region IncapacitatedChildAllow

            // The child allowance section is identical to the fuller method: amount and count are
            // tested separately.
            if (Convert.ToDouble(intincapchildallowamt) > 0)
            {
                sXML = sXML + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <IncapacitatedChildAllow ";
            }


            if (Convert.ToDouble(intnumincapchild) > 0)
            {
                sXML = sXML + " numincapchild=\"" + intnumincapchild.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            #region Loan Interest

            // intpaidself is always written, even when intps is zero or negative, because this
            // section has no sign test.
            sXML = sXML + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"/>";


            #endregion

            #region YearOfMarriage

            // This section still includes the spouse repayment and spouse income amounts, and
            // yomrelief always closes the tag.
            if (Convert.ToDouble(intamtrepaymentclaimedself) > 0)
            {
                sXML = sXML + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <YearOfMarriage ";
            }


            if (Convert.ToDouble(intamtrepaymentclaimedspouse) > 0)
            {
                sXML = sXML + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }


            if (Convert.ToDouble(intamtspouseincome) > 0)
            {
                sXML = sXML + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }


            sXML = sXML + " yomrelief=\"";

            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                sXML = sXML + "true\"/>";
            }
            else
            {
                sXML = sXML + "false\"/>";
            }

            #endregion

            #region non resident landlord

            if (intiris > 0)
            {
                sXML = sXML + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
            {
                sXML = sXML + " <NonResidentLandlord ";
            }


            // The self tenant number closes the tag when present. Spouse withheld tax and spouse
            // tenant number are not written in this method.
            if (strtenppsns.Trim().Length > 0)
            {
                sXML = sXML + " tenantppsnself=\"" + GlobalFunction.ChangeText(strtenppsns) + "\"/>";
            }
            else
            {
                sXML = sXML + "/>";
            }

            #endregion

            /* general tax credit*/
            if (Convert.ToDouble(intamtpersonaltaxcredit) > 0)
            {
                // Unlike the fuller method, the personal credit amount is written only when
                // positive. Otherwise an empty PersonalTaxCredit element still appears.
                sXML = sXML + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }
            else
            {
                sXML = sXML + "<PersonalTaxCredit/>";
            }


            if (Convert.ToDouble(dblamtwidowedparentcredit) > 0)
            {
                // The widowed-parent element is left out entirely unless the amount is positive,
                // so the fragment's shape depends on this value. Its double is formatted with the
                // current culture.
                sXML = sXML + " <WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }

            /* Age Credit*/
            sXML = sXML + "<AgeTaxCredit/>";

            // The returned fragment ends with the same empty AgeTaxCredit element as the fuller
            // method.
            return sXML;
        }
    }
}
