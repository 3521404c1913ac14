/*
 * Holds two parallel sets of self-assessment amounts, one cce-prefixed and one self-prefixed, plus
 * two agreement flags and a reason text. It turns them into a single SelfAssessmentIT XML element
 * string, or fills the cce set from such an element read from a file. Callers either set values
 * through the properties or call one of the two XML readers. Each reader first clears every amount
 * and text field through InitDatabaseField and then copies matching attributes.
 * SelfAssessmentReturn reads the private fields directly. For each payable/overpaid pair it picks
 * which one to write, and it drops negative or year-gated values. The calculating overload zeroes
 * the stored amounts before writing, so it changes the object's state for any later call.
 */
using System;
using System.Xml;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Each value lives in the private fields below. The output and parsing methods use those
    /// fields directly rather than going through the properties, except for agreewithfigures, which
    /// SelfAssessmentReturn reads and writes through its property.
    /// </summary>
    public class clsPTaxSelfAssessment
    {
        /// <summary>
        /// InitDatabaseField does not reset ClientID or PTaxYearID, so both keep their values
        /// across a file load or a calculating SelfAssessmentReturn call.
        /// </summary>
        private int intClientID = 0;
        private int intPTaxYearID = 0;

        /// <summary>
        /// cce-prefixed amounts are filled from the file by both XML readers and written out by the
        /// two-argument SelfAssessmentReturn. Most of them are written only when zero or positive,
        /// so a negative value stored here produces no attribute.
        /// </summary>
        private double dblcceamtincomeorprofit = 0.0;
        private double dblcceincometaxcharge = 0.0;
        private double dblcceusccharge = 0.0;
        private double dblcceuscchargespouse = 0.0;
        private double dblcceprsicharge = 0.0;
        private double dblcceprsichargespouse = 0.0;
        private double dblccetotaltaxcharge = 0.0;
        private double dblccetaxpayablebeforeinterimrefunds = 0.0;
        private double dblccetaxoverpaidbeforeinterimrefunds = 0.0;
        private double dblcceinterimrefunds = 0.0;
        private double dblcceamttaxpayable = 0.0;
        private double dblcceamttaxoverpaid = 0.0;
        private double dblcceamtsurchargedue = 0.0;
        private double dblcceamtlptsurchargedue = 0.0;
        private double dblcceamttaxpaiddirect = 0.0;
        private double dblccebalancetaxpayable = 0.0;
        private double dblccebalancetaxoverpaid = 0.0;

        /// <summary>
        /// self-prefixed amounts are never assigned by the XML readers. They come only from the
        /// property setters, and InitDatabaseField and the calculating SelfAssessmentReturn
        /// overload put them back to 0.0.
        /// </summary>
        private double dblselfamtincomeorprofit = 0.0;
        private double dblselfincometaxcharge = 0.0;
        private double dblselfusccharge = 0.0;
        private double dblselfuscchargespouse = 0.0;
        private double dblselfprsicharge = 0.0;
        private double dblselfprsichargespouse = 0.0;
        private double dblselftotaltaxcharge = 0.0;
        private double dblselftaxpayablebeforeinterimrefunds = 0.0;
        private double dblselftaxoverpaidbeforeinterimrefunds = 0.0;
        private double dblselfinterimrefunds = 0.0;
        private double dblselfamttaxpayable = 0.0;
        private double dblselfamttaxoverpaid = 0.0;
        private double dblselfamtsurchargedue = 0.0;
        private double dblselfamtlptsurchargedue = 0.0;
        private double dblselfamttaxpaiddirect = 0.0;
        private double dblselfbalancetaxpayable = 0.0;
        private double dblselfbalancetaxoverpaid = 0.0;

        /// <summary>
        /// These three strings start as null until a setter or InitDatabaseField runs.
        /// SelfAssessmentReturn calls Trim on the agree and declare values, so one of those must
        /// happen before output.
        /// </summary>
        private string stragreewithfigures;
        private string strdeclareselfassessment;
        private string strreasonfordisagreeing;

        /// <summary>
        /// repaidcredits is written by SelfAssessmentReturn only when strictly above zero. The
        /// calculating overload zeroes both of these fields along with the other amounts.
        /// </summary>
        private double dblrepaidcredits = 0.0;
        private double dblamttaxpaiddirect = 0.0;

        /// <summary>
        /// The deferred amounts are written only when TaxYear is 2016 or later and the amount is
        /// above zero. For example, TaxYear 2015 with 500.0 omits the attribute, and TaxYear 2016
        /// with 500.0 writes "500".
        /// </summary>
        private double dblcceamttaxdeferred = 0.0;
        private double dblselfamttaxdeferred = 0.0;

        /// <summary>
        /// The properties below are plain get/set wrappers over the fields. The setters do no
        /// validation, so negative or odd values are stored as given and are only filtered when
        /// SelfAssessmentReturn builds its output.
        /// </summary>
        public int ClientID
        {
            set { intClientID = value; }
            get { return intClientID; }
        }
        public int PTaxYearID
        {
            set { intPTaxYearID = value; }
            get { return intPTaxYearID; }
        }

        public double cceamtincomeorprofit
        {
            set { dblcceamtincomeorprofit = value; }
            get { return dblcceamtincomeorprofit; }
        }
        public double cceincometaxcharge
        {
            set { dblcceincometaxcharge = value; }
            get { return dblcceincometaxcharge; }
        }
        public double cceusccharge
        {
            set { dblcceusccharge = value; }
            get { return dblcceusccharge; }
        }
        public double cceuscchargespouse
        {
            set { dblcceuscchargespouse = value; }
            get { return dblcceuscchargespouse; }
        }
        public double cceprsicharge
        {
            set { dblcceprsicharge = value; }
            get { return dblcceprsicharge; }
        }
        public double cceprsichargespouse
        {
            set { dblcceprsichargespouse = value; }
            get { return dblcceprsichargespouse; }
        }
        public double ccetotaltaxcharge
        {
            set { dblccetotaltaxcharge = value; }
            get { return dblccetotaltaxcharge; }
        }
        public double ccetaxpayablebeforeinterimrefunds
        {
            set { dblccetaxpayablebeforeinterimrefunds = value; }
            get { return dblccetaxpayablebeforeinterimrefunds; }
        }
        public double ccetaxoverpaidbeforeinterimrefunds
        {
            set { dblccetaxoverpaidbeforeinterimrefunds = value; }
            get { return dblccetaxoverpaidbeforeinterimrefunds; }
        }
        public double cceinterimrefunds
        {
            set { dblcceinterimrefunds = value; }
            get { return dblcceinterimrefunds; }
        }
        public double cceamttaxpayable
        {
            set { dblcceamttaxpayable = value; }
            get { return dblcceamttaxpayable; }
        }
        public double cceamttaxoverpaid
        {
            set { dblcceamttaxoverpaid = value; }
            get { return dblcceamttaxoverpaid; }
        }
        public double cceamtsurchargedue
        {
            set { dblcceamtsurchargedue = value; }
            get { return dblcceamtsurchargedue; }
        }
        public double cceamtlptsurchargedue
        {
            set { dblcceamtlptsurchargedue = value; }
            get { return dblcceamtlptsurchargedue; }
        }
        public double cceamttaxpaiddirect
        {
            set { dblcceamttaxpaiddirect = value; }
            get { return dblcceamttaxpaiddirect; }
        }
        public double ccebalancetaxpayable
        {
            set { dblccebalancetaxpayable = value; }
            get { return dblccebalancetaxpayable; }
        }
        public double ccebalancetaxoverpaid
        {
            set { dblccebalancetaxoverpaid = value; }
            get { return dblccebalancetaxoverpaid; }
        }

        public double selfamtincomeorprofit
        {
            set { dblselfamtincomeorprofit = value; }
            get { return dblselfamtincomeorprofit; }
        }
        public double selfincometaxcharge
        {
            set { dblselfincometaxcharge = value; }
            get { return dblselfincometaxcharge; }
        }
        public double selfusccharge
        {
            set { dblselfusccharge = value; }
            get { return dblselfusccharge; }
        }
        public double selfuscchargespouse
        {
            set { dblselfuscchargespouse = value; }
            get { return dblselfuscchargespouse; }
        }
        public double selfprsicharge
        {
            set { dblselfprsicharge = value; }
            get { return dblselfprsicharge; }
        }
        public double selfprsichargespouse
        {
            set { dblselfprsichargespouse = value; }
            get { return dblselfprsichargespouse; }
        }
        public double selftotaltaxcharge
        {
            set { dblselftotaltaxcharge = value; }
            get { return dblselftotaltaxcharge; }
        }
        public double selftaxpayablebeforeinterimrefunds
        {
            set { dblselftaxpayablebeforeinterimrefunds = value; }
            get { return dblselftaxpayablebeforeinterimrefunds; }
        }
        public double selftaxoverpaidbeforeinterimrefunds
        {
            set { dblselftaxoverpaidbeforeinterimrefunds = value; }
            get { return dblselftaxoverpaidbeforeinterimrefunds; }
        }
        public double selfinterimrefunds
        {
            set { dblselfinterimrefunds = value; }
            get { return dblselfinterimrefunds; }
        }
        public double selfamttaxpayable
        {
            set { dblselfamttaxpayable = value; }
            get { return dblselfamttaxpayable; }
        }
        public double selfamttaxoverpaid
        {
            set { dblselfamttaxoverpaid = value; }
            get { return dblselfamttaxoverpaid; }
        }
        public double selfamtsurchargedue
        {
            set { dblselfamtsurchargedue = value; }
            get { return dblselfamtsurchargedue; }
        }
        public double selfamtlptsurchargedue
        {
            set { dblselfamtlptsurchargedue = value; }
            get { return dblselfamtlptsurchargedue; }
        }
        public double selfamttaxpaiddirect
        {
            set { dblselfamttaxpaiddirect = value; }
            get { return dblselfamttaxpaiddirect; }
        }
        public double selfbalancetaxpayable
        {
            set { dblselfbalancetaxpayable = value; }
            get { return dblselfbalancetaxpayable; }
        }
        public double selfbalancetaxoverpaid
        {
            set { dblselfbalancetaxoverpaid = value; }
            get { return dblselfbalancetaxoverpaid; }
        }

        /// <summary>
        /// agreewithfigures and declareselfassessment are compared against "yes" after upper-casing
        /// at output time. "Yes", "yes" and "YES" all become "true", and any other non-blank text,
        /// such as "y", becomes "false".
        /// </summary>
        public string agreewithfigures
        {
            set { stragreewithfigures = value; }
            get { return stragreewithfigures; }
        }
        public string declareselfassessment
        {
            set { strdeclareselfassessment = value; }
            get { return strdeclareselfassessment; }
        }
        public string reasonfordisagreeing
        {
            set { strreasonfordisagreeing = value; }
            get { return strreasonfordisagreeing; }
        }

        public double repaidcredits
        {
            set { dblrepaidcredits = value; }
            get { return dblrepaidcredits; }
        }

        public double amttaxpaiddirect
        {
            set { dblamttaxpaiddirect = value; }
            get { return dblamttaxpaiddirect; }
        }

        public double cceamttaxdeferred
        {
            set { dblcceamttaxdeferred = value; }
            get { return dblcceamttaxdeferred; }
        }

        public double selfamttaxdeferred
        {
            set { dblselfamttaxdeferred = value; }
            get { return dblselfamttaxdeferred; }
        }

        /// <summary>
        /// Puts every amount back to 0.0 and the three text fields to an empty string.
        /// SelfAssessmentReturn reads a blank flag as "yes". Both XML readers call this before
        /// parsing, so values from an earlier load or from the setters cannot mix with a new file's
        /// values.
        /// </summary>
        public void InitDatabaseField()
        {
            dblcceamtincomeorprofit = 0.0;
            dblcceincometaxcharge = 0.0;
            dblcceusccharge = 0.0;
            dblcceuscchargespouse = 0.0;
            dblcceprsicharge = 0.0;
            dblcceprsichargespouse = 0.0;
            dblccetotaltaxcharge = 0.0;
            dblccetaxpayablebeforeinterimrefunds = 0.0;
            dblccetaxoverpaidbeforeinterimrefunds = 0.0;
            dblcceinterimrefunds = 0.0;
            dblcceamttaxpayable = 0.0;
            dblcceamttaxoverpaid = 0.0;
            dblcceamtsurchargedue = 0.0;
            dblcceamtlptsurchargedue = 0.0;
            dblcceamttaxpaiddirect = 0.0;
            dblccebalancetaxpayable = 0.0;
            dblccebalancetaxoverpaid = 0.0;

            dblselfamtincomeorprofit = 0.0;
            dblselfincometaxcharge = 0.0;
            dblselfusccharge = 0.0;
            dblselfuscchargespouse = 0.0;
            dblselfprsicharge = 0.0;
            dblselfprsichargespouse = 0.0;
            dblselftotaltaxcharge = 0.0;
            dblselftaxpayablebeforeinterimrefunds = 0.0;
            dblselftaxoverpaidbeforeinterimrefunds = 0.0;
            dblselfinterimrefunds = 0.0;
            dblselfamttaxpayable = 0.0;
            dblselfamttaxoverpaid = 0.0;
            dblselfamtsurchargedue = 0.0;
            dblselfamtlptsurchargedue = 0.0;
            dblselfamttaxpaiddirect = 0.0;
            dblselfbalancetaxpayable = 0.0;
            dblselfbalancetaxoverpaid = 0.0;

            // The text fields are set to empty rather than null, so the Trim calls in
            // SelfAssessmentReturn have a string to work on after a reset.
            stragreewithfigures = "";
            strdeclareselfassessment = "";
            strreasonfordisagreeing = "";

            dblrepaidcredits = 0.0;
            dblamttaxpaiddirect = 0.0;

            dblcceamttaxdeferred = 0.0;
            dblselfamttaxdeferred = 0.0;
        }

        /// <summary>
        /// Builds the SelfAssessmentIT element from both the cce and self fields as a self-closing
        /// tag with a leading space, so it can be appended into a larger XML string. Attributes
        /// follow a fixed order, and numbers use double.ToString(), which follows the current
        /// thread culture. Calling this can change state, because blank flag values are written
        /// back as "yes".
        /// </summary>
        public string SelfAssessmentReturn(int TaxYear, int maritalStatus)
        {
            string RetVal = "";

            // A blank agree value is treated as agreement and stored back through the property.
            // For example, "  " becomes "yes" in the object, and the output says
            // agreewithfigures="true".
            if (agreewithfigures.Trim().Length == 0)
                agreewithfigures = "yes";
            string strAgreeWithFigures = (agreewithfigures.ToUpper() == "YES") ? "true" : "false";

            RetVal = RetVal + " <SelfAssessmentIT ";

            // Most amounts are written when zero or positive and dropped when negative. For
            // example, 1200.5 writes cceamtincomeorprofit="1200.5", while -10 leaves the attribute
            // out instead of writing a negative number.
            if (dblcceamtincomeorprofit >= 0.0)
                RetVal = RetVal + " cceamtincomeorprofit=\"" + dblcceamtincomeorprofit.ToString() + "\"";
            if (dblcceincometaxcharge >= 0.0)
                RetVal = RetVal + " cceincometaxcharge=\"" + dblcceincometaxcharge.ToString() + "\"";
            if (dblcceusccharge >= 0.0)
                RetVal = RetVal + " cceusccharge=\"" + dblcceusccharge.ToString() + "\"";
            // Spouse charges depend only on maritalStatus, not on the amount. Any status above
            // zero writes them, even when the amount is 0 or negative, and a status of zero or
            // below omits them.
            if (maritalStatus > 0)
                RetVal = RetVal + " cceuscchargespouse=\"" + dblcceuscchargespouse.ToString() + "\"";
            if (dblcceprsicharge >= 0.0)
                RetVal = RetVal + " cceprsicharge=\"" + dblcceprsicharge.ToString() + "\"";
            if (maritalStatus > 0)
                RetVal = RetVal + " cceprsichargespouse=\"" + dblcceprsichargespouse.ToString() + "\"";
            if (dblccetotaltaxcharge >= 0.0)
                RetVal = RetVal + " ccetotaltaxcharge=\"" + dblccetotaltaxcharge.ToString() + "\"";

            // Exactly one of each overpaid/payable pair is written, and overpaid is chosen only
            // when it is strictly positive. Overpaid 0 with payable 250 gives
            // ccetaxpayablebeforeinterimrefunds="250". Overpaid 40 writes only the overpaid
            // attribute, whatever payable holds.
            if (dblccetaxoverpaidbeforeinterimrefunds > 0.0)
            {
                RetVal = RetVal + " ccetaxoverpaidbeforeinterimrefunds=\"" + dblccetaxoverpaidbeforeinterimrefunds.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " ccetaxpayablebeforeinterimrefunds=\"" + dblccetaxpayablebeforeinterimrefunds.ToString() + "\"";
            }

            if (dblcceinterimrefunds >= 0.0)
                RetVal = RetVal + " cceinterimrefunds=\"" + dblcceinterimrefunds.ToString() + "\"";

            // The same choice applies to the final amount pair. When both values are zero, the
            // payable attribute is written as "0".
            if (dblcceamttaxoverpaid > 0.0)
            {
                RetVal = RetVal + " cceamttaxoverpaid=\"" + dblcceamttaxoverpaid.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " cceamttaxpayable=\"" + dblcceamttaxpayable.ToString() + "\"";
            }

            if (dblcceamtsurchargedue >= 0.0)
                RetVal = RetVal + " cceamtsurchargedue=\"" + dblcceamtsurchargedue.ToString() + "\"";
            if (dblcceamtlptsurchargedue >= 0.0)
                RetVal = RetVal + " cceamtlptsurchargedue=\"" + dblcceamtlptsurchargedue.ToString() + "\"";
            if (dblcceamttaxpaiddirect >= 0.0)
                RetVal = RetVal + " cceamttaxpaiddirect=\"" + dblcceamttaxpaiddirect.ToString() + "\"";

            // The balance pair follows the same rule, so a zero or negative overpaid balance
            // always leads to the payable balance being written, even when that is negative.
            if (dblccebalancetaxoverpaid > 0.0)
            {
                RetVal = RetVal + " ccebalancetaxoverpaid=\"" + dblccebalancetaxoverpaid.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " ccebalancetaxpayable=\"" + dblccebalancetaxpayable.ToString() + "\"";
            }

            // The year gate and a strictly positive amount must both hold. TaxYear 2016 with 0.0
            // writes nothing, and neither does 2015 with any amount.
            if ((TaxYear >= 2016) && (dblcceamttaxdeferred > 0.0))
                RetVal = RetVal + " cceamttaxdeferred=\"" + dblcceamttaxdeferred.ToString() + "\"";


            // The self block repeats the cce block with identical guards, so one element carries
            // both sets side by side.
            if (dblselfamtincomeorprofit >= 0.0)
                RetVal = RetVal + " selfamtincomeorprofit=\"" + dblselfamtincomeorprofit.ToString() + "\"";
            if (dblselfincometaxcharge >= 0.0)
                RetVal = RetVal + " selfincometaxcharge=\"" + dblselfincometaxcharge.ToString() + "\"";
            if (dblselfusccharge >= 0.0)
                RetVal = RetVal + " selfusccharge=\"" + dblselfusccharge.ToString() + "\"";
            if (maritalStatus > 0)
                RetVal = RetVal + " selfuscchargespouse=\"" + dblselfuscchargespouse.ToString() + "\"";
            if (dblselfprsicharge >= 0.0)
                RetVal = RetVal + " selfprsicharge=\"" + dblselfprsicharge.ToString() + "\"";
            if (maritalStatus > 0)
                RetVal = RetVal + " selfprsichargespouse=\"" + dblselfprsichargespouse.ToString() + "\"";
            if (dblselftotaltaxcharge >= 0.0)
                RetVal = RetVal + " selftotaltaxcharge=\"" + dblselftotaltaxcharge.ToString() + "\"";

            // The pair choice again favours overpaid only when it is above zero. Otherwise
            // selftaxpayablebeforeinterimrefunds is written.
            if (dblselftaxoverpaidbeforeinterimrefunds > 0.0)
            {
                RetVal = RetVal + " selftaxoverpaidbeforeinterimrefunds=\"" + dblselftaxoverpaidbeforeinterimrefunds.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " selftaxpayablebeforeinterimrefunds=\"" + dblselftaxpayablebeforeinterimrefunds.ToString() + "\"";
            }

            if (dblselfinterimrefunds >= 0.0)
                RetVal = RetVal + " selfinterimrefunds=\"" + dblselfinterimrefunds.ToString() + "\"";

            // Same rule for the self final amount pair.
            if (dblselfamttaxoverpaid > 0.0)
            {
                RetVal = RetVal + " selfamttaxoverpaid=\"" + dblselfamttaxoverpaid.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " selfamttaxpayable=\"" + dblselfamttaxpayable.ToString() + "\"";
            }

            if (dblselfamtsurchargedue >= 0.0)
                RetVal = RetVal + " selfamtsurchargedue=\"" + dblselfamtsurchargedue.ToString() + "\"";
            if (dblselfamtlptsurchargedue >= 0.0)
                RetVal = RetVal + " selfamtlptsurchargedue=\"" + dblselfamtlptsurchargedue.ToString() + "\"";
            if (dblselfamttaxpaiddirect >= 0.0)
                RetVal = RetVal + " selfamttaxpaiddirect=\"" + dblselfamttaxpaiddirect.ToString() + "\"";

            // Same rule for the self balance pair.
            if (dblselfbalancetaxoverpaid > 0.0)
            {
                RetVal = RetVal + " selfbalancetaxoverpaid=\"" + dblselfbalancetaxoverpaid.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " selfbalancetaxpayable=\"" + dblselfbalancetaxpayable.ToString() + "\"";
            }

            // The agree flag is always written, using the true/false text worked out at the top of
            // the method.
            RetVal = RetVal + " agreewithfigures=\"" + strAgreeWithFigures + "\"";

            // The declaration default is applied to the field itself, like the agree default, so a
            // blank value is stored as "yes" after this call returns.
            if (strdeclareselfassessment.Trim().Length == 0)
                strdeclareselfassessment = "yes";
            string strDeclareSelfAssessment = (strdeclareselfassessment.ToUpper() == "YES") ? "true" : "false";
            RetVal = RetVal + " declareselfassessment=\"" + strDeclareSelfAssessment + "\"";

            // The reason is passed through ChangeText, so a quote or angle bracket in the text is
            // written as an entity.
            RetVal = RetVal + " reasonfordisagreeing=\"" + GlobalFunction.ChangeText(strreasonfordisagreeing) + "\"";

            // repaidcredits must be strictly positive, so zero is left out. This differs from the
            // zero-or-positive rule used for most amounts above.
            if (dblrepaidcredits > 0.0)
                RetVal = RetVal + " repaidcredits=\"" + dblrepaidcredits.ToString() + "\"";

            // The self deferred amount uses the same 2016-or-later and above-zero gate as the cce
            // one.
            if ((TaxYear >= 2016) && (dblselfamttaxdeferred > 0.0))
                RetVal = RetVal + " selfamttaxdeferred=\"" + dblselfamttaxdeferred.ToString() + "\"";

            // The element is closed as empty, so the string never has child nodes or a separate
            // closing tag.
            RetVal = RetVal + "/>";

            return RetVal;
        }

        /// <summary>
        /// When boolCalculate is false, this does the same as the two-argument overload. When it is
        /// true, it forces disagreement: the agree flag becomes "no", the reason becomes "N/A",
        /// every stored amount is zeroed, and only self-prefixed attributes plus the flags and
        /// reason are written. All of those changes stay in the object after the call.
        /// </summary>
        public string SelfAssessmentReturn(bool boolCalculate, int TaxYear, int maritalStatus)
        {
            if (boolCalculate == false)
                return this.SelfAssessmentReturn(TaxYear, maritalStatus);

            string RetVal = "";

            // These assignments go to the stored fields. A later call to the two-argument overload
            // will therefore also see "no" and "N/A".
            agreewithfigures = "no";
            strreasonfordisagreeing = "N/A";

            // agreewithfigures was just set to "no", so this always yields "false" and the zeroing
            // block below always runs.
            string strAgreeWithFigures = (agreewithfigures.ToUpper() == "YES") ? "true" : "false";

            if (strAgreeWithFigures == "false")
            {
                // Clears the cce and self amounts, both deferred values, repaidcredits and
                // amttaxpaiddirect. Every guard below therefore tests 0.0.
                dblcceamtincomeorprofit = 0.0;
                dblcceincometaxcharge = 0.0;
                dblcceusccharge = 0.0;
                dblcceuscchargespouse = 0.0;
                dblcceprsicharge = 0.0;
                dblcceprsichargespouse = 0.0;
                dblccetotaltaxcharge = 0.0;
                dblccetaxpayablebeforeinterimrefunds = 0.0;
                dblccetaxoverpaidbeforeinterimrefunds = 0.0;
                dblcceinterimrefunds = 0.0;
                dblcceamttaxpayable = 0.0;
                dblcceamttaxoverpaid = 0.0;
                dblcceamtsurchargedue = 0.0;
                dblcceamtlptsurchargedue = 0.0;
                dblcceamttaxpaiddirect = 0.0;
                dblccebalancetaxpayable = 0.0;
                dblccebalancetaxoverpaid = 0.0;

                dblcceamttaxdeferred = 0.0;

                dblselfamtincomeorprofit = 0.0;
                dblselfincometaxcharge = 0.0;
                dblselfusccharge = 0.0;
                dblselfuscchargespouse = 0.0;
                dblselfprsicharge = 0.0;
                dblselfprsichargespouse = 0.0;
                dblselftotaltaxcharge = 0.0;
                dblselftaxpayablebeforeinterimrefunds = 0.0;
                dblselftaxoverpaidbeforeinterimrefunds = 0.0;
                dblselfinterimrefunds = 0.0;
                dblselfamttaxpayable = 0.0;
                dblselfamttaxoverpaid = 0.0;
                dblselfamtsurchargedue = 0.0;
                dblselfamtlptsurchargedue = 0.0;
                dblselfamttaxpaiddirect = 0.0;
                dblselfbalancetaxpayable = 0.0;
                dblselfbalancetaxoverpaid = 0.0;

                dblselfamttaxdeferred = 0.0;

                dblrepaidcredits = 0.0;
                dblamttaxpaiddirect = 0.0;
            }

            // This overload writes no cce-prefixed attributes, even though it has just cleared
            // them.
            RetVal = RetVal + " <SelfAssessmentIT ";

            // With every amount at zero, each zero-or-positive guard passes, and the attribute is
            // written as "0".
            if (dblselfamtincomeorprofit >= 0.0)
                RetVal = RetVal + " selfamtincomeorprofit=\"" + dblselfamtincomeorprofit.ToString() + "\"";
            if (dblselfincometaxcharge >= 0.0)
                RetVal = RetVal + " selfincometaxcharge=\"" + dblselfincometaxcharge.ToString() + "\"";
            if (dblselfusccharge >= 0.0)
                RetVal = RetVal + " selfusccharge=\"" + dblselfusccharge.ToString() + "\"";
            // The spouse attributes still depend only on maritalStatus, giving
            // selfuscchargespouse="0" and selfprsichargespouse="0" when the status is above zero.
            if (maritalStatus > 0)
                RetVal = RetVal + " selfuscchargespouse=\"" + dblselfuscchargespouse.ToString() + "\"";
            if (dblselfprsicharge >= 0.0)
                RetVal = RetVal + " selfprsicharge=\"" + dblselfprsicharge.ToString() + "\"";
            if (maritalStatus > 0)
                RetVal = RetVal + " selfprsichargespouse=\"" + dblselfprsichargespouse.ToString() + "\"";
            if (dblselftotaltaxcharge >= 0.0)
                RetVal = RetVal + " selftotaltaxcharge=\"" + dblselftotaltaxcharge.ToString() + "\"";

            // The pair test is the reverse of the other overload: payable is written when it is
            // zero or positive, and overpaid only when payable is negative. After the zeroing,
            // payable "0" is the one written.
            if (dblselftaxpayablebeforeinterimrefunds >= 0.0)
            {
                RetVal = RetVal + " selftaxpayablebeforeinterimrefunds=\"" + dblselftaxpayablebeforeinterimrefunds.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " selftaxoverpaidbeforeinterimrefunds=\"" + dblselftaxoverpaidbeforeinterimrefunds.ToString() + "\"";
            }

            if (dblselfinterimrefunds >= 0.0)
                RetVal = RetVal + " selfinterimrefunds=\"" + dblselfinterimrefunds.ToString() + "\"";

            // Same reversed rule for the final amount pair, so selfamttaxpayable="0" is written
            // here.
            if (dblselfamttaxpayable >= 0.0)
            {
                RetVal = RetVal + " selfamttaxpayable=\"" + dblselfamttaxpayable.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " selfamttaxoverpaid=\"" + dblselfamttaxoverpaid.ToString() + "\"";
            }

            if (dblselfamtsurchargedue >= 0.0)
                RetVal = RetVal + " selfamtsurchargedue=\"" + dblselfamtsurchargedue.ToString() + "\"";
            if (dblselfamtlptsurchargedue >= 0.0)
                RetVal = RetVal + " selfamtlptsurchargedue=\"" + dblselfamtlptsurchargedue.ToString() + "\"";
            if (dblselfamttaxpaiddirect >= 0.0)
                RetVal = RetVal + " selfamttaxpaiddirect=\"" + dblselfamttaxpaiddirect.ToString() + "\"";

            // Same reversed rule for the balance pair, so selfbalancetaxpayable="0" is written
            // here.
            if (dblselfbalancetaxpayable >= 0.0)
            {
                RetVal = RetVal + " selfbalancetaxpayable=\"" + dblselfbalancetaxpayable.ToString() + "\"";
            }
            else
            {
                RetVal = RetVal + " selfbalancetaxoverpaid=\"" + dblselfbalancetaxoverpaid.ToString() + "\"";
            }

            // The flag written here is always "false".
            RetVal = RetVal + " agreewithfigures=\"" + strAgreeWithFigures + "\"";

            // This overload does not reset the declaration field, so its current text still
            // decides the flag, and blank text is stored and treated as "yes".
            if (strdeclareselfassessment.Trim().Length == 0)
                strdeclareselfassessment = "yes";
            string strDeclareSelfAssessment = (strdeclareselfassessment.ToUpper() == "YES") ? "true" : "false";
            RetVal = RetVal + " declareselfassessment=\"" + strDeclareSelfAssessment + "\"";

            // The reason is the fixed text assigned at the start of this overload, written without
            // passing through ChangeText.
            RetVal = RetVal + " reasonfordisagreeing=\"" + strreasonfordisagreeing + "\"";

            if (dblrepaidcredits > 0.0)
                RetVal = RetVal + " repaidcredits=\"" + dblrepaidcredits.ToString() + "\"";

            if (dblamttaxpaiddirect > 0.0)
                RetVal = RetVal + " amttaxpaiddirect=\"" + dblamttaxpaiddirect.ToString() + "\"";

            if ((TaxYear >= 2016) && (dblselfamttaxdeferred > 0.0))
                RetVal = RetVal + " selfamttaxdeferred=\"" + dblselfamttaxdeferred.ToString() + "\"";

            RetVal = RetVal + "/>";

            return RetVal;
        }

        public void UpdateSelfAssessmentRevenueRecords(bool boolUpdateSelf)
        {
        }

        /// <summary>
        /// Loads the cce-prefixed amounts from the XML file at filename. Every element whose local
        /// name is SelfAssessmentIT has its attributes copied, at any depth and with any namespace
        /// prefix. The self-prefixed fields, the flags and the reason are left at the values
        /// InitDatabaseField gave them.
        /// </summary>
        public void processXmlFileToDatabaseForSelfIT(string filename, bool boolRefresh)
        {
            XmlTextReader textReader = new XmlTextReader(filename);
            // Setting XmlResolver to null stops the reader from fetching external resources, such
            // as DTDs or entities that the file refers to.
            textReader.XmlResolver = null;

            // The reset runs before the try block. A file that fails part-way therefore leaves the
            // object holding 0.0 plus only the attributes read before the failure, never values
            // from an earlier load.
            InitDatabaseField();
            try
            {
                while (textReader.Read())
                {
                    // Elements are matched on LocalName, but the attribute checks below use Name,
                    // which includes any prefix. A prefixed attribute such as x:cceusccharge
                    // therefore does not match.
                    if ((textReader.NodeType == XmlNodeType.Element) && (textReader.LocalName == "SelfAssessmentIT"))
                    {
                        // Attributes are visited in document order. If SelfAssessmentIT appears
                        // twice, the later element overwrites values it carries, and attributes
                        // missing from it keep the earlier value.
                        while (textReader.MoveToNextAttribute())
                        {
                            // Names are upper-cased before comparison, so matching ignores case,
                            // and attributes not in this list are skipped. Each value is converted
                            // by GlobalFunction.SetDoubleValue.
                            if (textReader.Name.ToUpper() == "CCEAMTINCOMEORPROFIT") dblcceamtincomeorprofit = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEINCOMETAXCHARGE") dblcceincometaxcharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEUSCCHARGE") dblcceusccharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEUSCCHARGESPOUSE") dblcceuscchargespouse = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEPRSICHARGE") dblcceprsicharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEPRSICHARGESPOUSE") dblcceprsichargespouse = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCETOTALTAXCHARGE") dblccetotaltaxcharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCETAXPAYABLEBEFOREINTERIMREFUNDS") dblccetaxpayablebeforeinterimrefunds = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCETAXOVERPAIDBEFOREINTERIMREFUNDS") dblccetaxoverpaidbeforeinterimrefunds = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEINTERIMREFUNDS") dblcceinterimrefunds = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTTAXPAYABLE") dblcceamttaxpayable = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTTAXOVERPAID") dblcceamttaxoverpaid = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTSURCHARGEDUE") dblcceamtsurchargedue = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTLPTSURCHARGEDUE") dblcceamtlptsurchargedue = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTTAXPAIDDIRECT") dblcceamttaxpaiddirect = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEBALANCETAXPAYABLE") dblccebalancetaxpayable = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEBALANCETAXOVERPAID") dblccebalancetaxoverpaid = GlobalFunction.SetDoubleValue(textReader.Value);
                            // CCEAMTTAXDEFERRED is read regardless of year. The 2016 gate applies
                            // only when SelfAssessmentReturn writes it out.
                            if (textReader.Name.ToUpper() == "CCEAMTTAXDEFERRED") dblcceamttaxdeferred = GlobalFunction.SetDoubleValue(textReader.Value);
                        }
                    }
                }
                // The reader is closed once the whole document has been read without an exception.
                textReader.Close();
                textReader = null;
            }
            catch
            {
                // Any exception from opening, reading or converting ends up here. boolRefresh is
                // passed on to UpdateSelfAssessmentRevenueRecords, and the fields keep whatever
                // was read before the failure.
                UpdateSelfAssessmentRevenueRecords(boolRefresh);
            }
        }

        /// <summary>
        /// Parses the file the same way as processXmlFileToDatabaseForSelfIT, resetting every field
        /// and then filling only the cce-prefixed amounts. Here any exception is caught with no
        /// further action, so a failed read shows only as fields left at 0.0 or at the values read
        /// before the error.
        /// </summary>
        public void CompareXmlFileToDatabaseForSelfIT(string filename)
        {
            XmlTextReader textReader = new XmlTextReader(filename);
            // As in the loader above, external resources referenced by the file are not fetched.
            textReader.XmlResolver = null;

            // The reset comes before the try block here as well, so earlier values never survive
            // into this parse.
            InitDatabaseField();
            try
            {
                while (textReader.Read())
                {
                    // Elements are matched by local name, and attributes by full name below,
                    // exactly as in the loader.
                    if ((textReader.NodeType == XmlNodeType.Element) && (textReader.LocalName == "SelfAssessmentIT"))
                    {
                        while (textReader.MoveToNextAttribute())
                        {
                            // This attribute list is the same as the loader's, including
                            // CCEAMTTAXDEFERRED, so a name added to one method is not picked up by
                            // the other unless it is added there too.
                            if (textReader.Name.ToUpper() == "CCEAMTINCOMEORPROFIT") dblcceamtincomeorprofit = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEINCOMETAXCHARGE") dblcceincometaxcharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEUSCCHARGE") dblcceusccharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEUSCCHARGESPOUSE") dblcceuscchargespouse = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEPRSICHARGE") dblcceprsicharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEPRSICHARGESPOUSE") dblcceprsichargespouse = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCETOTALTAXCHARGE") dblccetotaltaxcharge = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCETAXPAYABLEBEFOREINTERIMREFUNDS") dblccetaxpayablebeforeinterimrefunds = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCETAXOVERPAIDBEFOREINTERIMREFUNDS") dblccetaxoverpaidbeforeinterimrefunds = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEINTERIMREFUNDS") dblcceinterimrefunds = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTTAXPAYABLE") dblcceamttaxpayable = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTTAXOVERPAID") dblcceamttaxoverpaid = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTSURCHARGEDUE") dblcceamtsurchargedue = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTLPTSURCHARGEDUE") dblcceamtlptsurchargedue = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTTAXPAIDDIRECT") dblcceamttaxpaiddirect = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEBALANCETAXPAYABLE") dblccebalancetaxpayable = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEBALANCETAXOVERPAID") dblccebalancetaxoverpaid = GlobalFunction.SetDoubleValue(textReader.Value);
                            if (textReader.Name.ToUpper() == "CCEAMTTAXDEFERRED") dblcceamttaxdeferred = GlobalFunction.SetDoubleValue(textReader.Value);
                        }
                    }
                }
                // The reader is closed after a complete read, the same as in the loader.
                textReader.Close();
                textReader = null;
            }
            catch
            {
            }
        }
    }
}
