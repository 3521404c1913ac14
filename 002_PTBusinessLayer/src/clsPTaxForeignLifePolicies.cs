/*
 * Builds XML text for foreign life policy entries of a tax return by string concatenation, giving
 * each policy one element for the taxpayer and one for the spouse. The 2007 writers read amounts,
 * names and policy terms from this object's fields. The later writers loop over a DataTable and
 * read each policy from named columns through GlobalFunction helpers. Every writer adds a numeric
 * attribute only when its value is above zero, and a text attribute only when the cleaned text is
 * non-empty (policy terms need at least two characters). Writers with a 1 directly after Return or
 * New fill the spouse element from spouse values, while the others emit a spouse element holding
 * at most its number. InitDatabaseField clears the stored values so the object can be filled
 * again.
 */
using System;
using System.Linq;
using System.Data;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Each writer returns a fragment with several top-level LifePolicies elements and no enclosing
    /// element, so the caller has to place the text inside a parent element before it can be parsed
    /// as an XML document.
    /// </summary>
    public class clsPTaxForeignLifePolicies
    {
        //#### Sub Class name is clsPTaxForeignLifePolicies. It is Write Foreign Life Policies xml Code Here for all Open Year Code.
        //#### It is used in PT_BusinessLayer.dll.

        #region class Members

        private int intClientID;
        /// <summary>
        /// InitDatabaseField does not reset ClientID or PTaxYearID, so a cleared object keeps its
        /// client and year while all policy values go back to their empty state.
        /// </summary>
        private int intPTaxYearID;
        /// <summary>
        /// These amounts are doubles. The 2007 writers output each one only when it is above zero,
        /// using double.ToString under the current culture, so 1500.0 appears as 1500, and 1500.5
        /// appears with a comma instead of a dot under some cultures.
        /// </summary>
        private double intrelevanttaxableForeignlp = 0;
        /// <summary>
        /// Each spouse field mirrors the taxpayer field above it. Only
        /// ForeignLifePoliciesReturn1_2007 reads the spouse fields, to fill its second element;
        /// ForeignLifePoliciesReturn_2007 ignores every spouse value.
        /// </summary>
        private double intrelevanttaxableForeignlpspouse = 0;
        private double intnonrelevanttaxableForeignlp = 0;
        private double intnonrelevanttaxableForeignlpspouse = 0;
        private double intnonrelevanttaxablegainrt = 0;
        private double intnonrelevanttaxablegainrtspouse = 0;
        private double intgaintaxablegainrt = 0;
        private double intgaintaxablegainrtspouse = 0;
        private double intgaintaxable = 0;
        private double intgaintaxablespouse = 0;
        /// <summary>
        /// Text fields start as null. Before use, the 2007 writers replace a null name with an
        /// empty string, then overwrite the field with its trimmed, ChangeText-processed form.
        /// Calling a writer therefore changes the stored value, and a second call processes the
        /// already-changed text again.
        /// </summary>
        private string strnamecommencer;
        private string strnamecommencerspouse;
        /// <summary>
        /// Policy terms must hold a string, not null, when a 2007 writer runs, because those
        /// writers call Trim on them directly. InitDatabaseField sets them to an empty string,
        /// which meets that requirement.
        /// </summary>
        private string strpolicyterms;
        private string strpolicytermsspouse;
        /// <summary>
        /// Premiums follow the same rule as the other amounts: they are written only when above
        /// zero, so a zero or negative premium leaves the premiumspay attribute out of the element.
        /// </summary>
        private double intpremiumspay = 0;
        private double intpremiumspayspouse = 0;
        private string strnameintermediary;
        private string strnameintermediaryspouse;
        //// <summary>
        /// this flnum implement at the date 2012-05-14.
        /// this num use for if any data for liftpolicies mutiple value is xml file 
        /// then this file form like error. thats why give a new unique num for nodes.
        /// </summary>
        private int intflnum = 0;


        // new property.
        private double dblrelevanttaxablelow = 0;
        /// <summary>
        /// This group, together with the field just above it, is only reset by InitDatabaseField
        /// and exposed through properties. The writers that emit the matching low attributes read
        /// same-named DataTable columns, not these fields.
        /// </summary>
        private double dblrelevanttaxablelowspouse = 0;
        private double dblnonrelevanttaxablelow = 0;
        private double dblnonrelevanttaxablelowspouse = 0;
        private double dblnonrelevanttaxablegainrtlow = 0;
        private double dblnonrelevanttaxablegainrtlowspouse = 0;
        private double dblgaintaxablegainrtlow = 0;
        private double dblgaintaxablegainrtlowspouse = 0;
        private double dblgaintaxablelow = 0;
        private double dblgaintaxablelowspouse = 0;
        /// <summary>
        /// dblrelevanttaxable and its neighbours are separate storage from the ForeignLp-suffixed
        /// fields. Setting relevanttaxable does not change relevanttaxableForeignlp, and
        /// relevanttaxableForeignlp is the value the 2007 writers output as the relevanttaxable
        /// attribute.
        /// </summary>
        private double dblrelevanttaxable = 0;
        private double dblrelevanttaxablespouse = 0;
        private double dblnonrelevanttaxable = 0;
        private double dblnonrelevanttaxablespouse = 0;

        #endregion Class Members

        #region Class Properties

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
        /// <summary>
        /// Each property is a plain get and set over its field with no checks. A negative amount is
        /// stored as given, and the writers then drop it because they only output values above
        /// zero.
        /// </summary>
        public double relevanttaxableForeignlp
        {
            get { return intrelevanttaxableForeignlp; }
            set { intrelevanttaxableForeignlp = value; }
        }
        public double relevanttaxableForeignlpspouse
        {
            get { return intrelevanttaxableForeignlpspouse; }
            set { intrelevanttaxableForeignlpspouse = value; }
        }
        public double nonrelevanttaxableForeignlp
        {
            get { return intnonrelevanttaxableForeignlp; }
            set { intnonrelevanttaxableForeignlp = value; }
        }
        public double nonrelevanttaxableForeignlpspouse
        {
            get { return intnonrelevanttaxableForeignlpspouse; }
            set { intnonrelevanttaxableForeignlpspouse = value; }
        }
        public double nonrelevanttaxablegainrt
        {
            get { return intnonrelevanttaxablegainrt; }
            set { intnonrelevanttaxablegainrt = value; }
        }
        public double nonrelevanttaxablegainrtspouse
        {
            get { return intnonrelevanttaxablegainrtspouse; }
            set { intnonrelevanttaxablegainrtspouse = value; }
        }
        public double gaintaxablegainrt
        {
            get { return intgaintaxablegainrt; }
            set { intgaintaxablegainrt = value; }
        }
        public double gaintaxablegainrtspouse
        {
            get { return intgaintaxablegainrtspouse; }
            set { intgaintaxablegainrtspouse = value; }
        }
        public double gaintaxable
        {
            get { return intgaintaxable; }
            set { intgaintaxable = value; }
        }
        public double gaintaxablespouse
        {
            get { return intgaintaxablespouse; }
            set { intgaintaxablespouse = value; }
        }
        public double premiumspay
        {
            get { return intpremiumspay; }
            set { intpremiumspay = value; }
        }
        public double premiumspayspouse
        {
            get { return intpremiumspayspouse; }
            set { intpremiumspayspouse = value; }
        }
        /// <summary>
        /// The setter keeps the raw text, and cleaning happens only when a 2007 writer rewrites the
        /// field. Reading this property after a writer call therefore returns the trimmed,
        /// ChangeText-processed text, not what was set.
        /// </summary>
        public string namecommencer
        {
            get { return strnamecommencer; }
            set { strnamecommencer = value; }
        }
        public string namecommencerspouse
        {
            get { return strnamecommencerspouse; }
            set { strnamecommencerspouse = value; }
        }
        public string policyterms
        {
            get { return strpolicyterms; }
            set { strpolicyterms = value; }
        }
        public string policytermsspouse
        {
            get { return strpolicytermsspouse; }
            set { strpolicytermsspouse = value; }
        }
        public string nameintermediary
        {
            get { return strnameintermediary; }
            set { strnameintermediary = value; }
        }
        public string nameintermediaryspouse
        {
            get { return strnameintermediaryspouse; }
            set { strnameintermediaryspouse = value; }
        }
        //// <summary>
        /// this flnum implement at the date 2012-05-14.
        /// this num use for if any data for liftpolicies mutiple value is xml file 
        /// then this file form like error. thats why give a new unique num for nodes.
        /// </summary>
        public int flnum
        {
            // The row-based writers number their elements with a local counter of the same name.
            // That counter hides this field, so they neither read nor advance this property; only
            // InitDatabaseField resets it.
            get { return intflnum; }
            set { intflnum = value; }
        }
        /// <summary>
        /// relevanttaxable
        /// </summary>
        public double relevanttaxablelow
        {
            get { return dblrelevanttaxablelow; }
            set { dblrelevanttaxablelow = value; }
        }
        /// <summary>
        /// relevanttaxable spouse
        /// </summary>
        public double relevanttaxablelowspouse
        {
            get { return dblrelevanttaxablelowspouse; }
            set { dblrelevanttaxablelowspouse = value; }
        }

        /// <summary>
        /// nonrelevanttaxable
        /// </summary>
        public double nonrelevanttaxablelow
        {
            get { return dblnonrelevanttaxablelow; }
            set { dblnonrelevanttaxablelow = value; }
        }
        /// <summary>
        /// nonrelevanttaxable spouse
        /// </summary>
        public double nonrelevanttaxablelowspouse
        {
            get { return dblnonrelevanttaxablelowspouse; }
            set { dblnonrelevanttaxablelowspouse = value; }
        }

        /// <summary>
        /// nonrelevanttaxablegainrt
        /// </summary>
        public double nonrelevanttaxablegainrtlow
        {
            get { return dblnonrelevanttaxablegainrtlow; }
            set { dblnonrelevanttaxablegainrtlow = value; }
        }
        /// <summary>
        /// nonrelevanttaxablegainrt spouse
        /// </summary>
        public double nonrelevanttaxablegainrtlowspouse
        {
            get { return dblnonrelevanttaxablegainrtlowspouse; }
            set { dblnonrelevanttaxablegainrtlowspouse = value; }
        }

        /// <summary>
        /// gaintaxablegainrt
        /// </summary>
        public double gaintaxablegainrtlow
        {
            get { return dblgaintaxablegainrtlow; }
            set { dblgaintaxablegainrtlow = value; }
        }
        /// <summary>
        /// gaintaxablegainrt spouse
        /// </summary>
        public double gaintaxablegainrtlowspouse
        {
            get { return dblgaintaxablegainrtlowspouse; }
            set { dblgaintaxablegainrtlowspouse = value; }
        }

        /// <summary>
        /// gaintaxable
        /// </summary>
        public double gaintaxablelow
        {
            get { return dblgaintaxablelow; }
            set { dblgaintaxablelow = value; }
        }
        /// <summary>
        /// gaintaxable spouse
        /// </summary>
        public double gaintaxablelowspouse
        {
            get { return dblgaintaxablelowspouse; }
            set { dblgaintaxablelowspouse = value; }
        }

        /// <summary>
        /// relevanttaxable
        /// </summary>
        public double relevanttaxable
        {
            // This value is not the one the 2007 writers output as relevanttaxable, which comes
            // from relevanttaxableForeignlp, and the row-based writers take relevanttaxable from
            // the DataTable column instead.
            get { return dblrelevanttaxable; }
            set { dblrelevanttaxable = value; }
        }
        /// <summary>
        /// relevanttaxable spouse
        /// </summary>
        public double relevanttaxablespouse
        {
            get { return dblrelevanttaxablespouse; }
            set { dblrelevanttaxablespouse = value; }
        }

        /// <summary>
        /// nonrelevanttaxable
        /// </summary>
        public double nonrelevanttaxable
        {
            get { return dblnonrelevanttaxable; }
            set { dblnonrelevanttaxable = value; }
        }
        /// <summary>
        /// nonrelevanttaxable spouse
        /// </summary>
        public double nonrelevanttaxablespouse
        {
            get { return dblnonrelevanttaxablespouse; }
            set { dblnonrelevanttaxablespouse = value; }
        }

        #endregion End Class Property

        #region Class Methods

        /// <summary>
        /// ForeignLifePolicies.
        /// Resetting all property values.
        /// </summary>
        public void InitDatabaseField()
        {
            // Numbers go back to 0 and text to empty strings rather than null. This lets the 2007
            // writers call Trim on every text field after a reset. ClientID and PTaxYearID are
            // left unchanged.
            intrelevanttaxableForeignlp = 0;
            intrelevanttaxableForeignlpspouse = 0;
            intnonrelevanttaxableForeignlp = 0;
            intnonrelevanttaxableForeignlpspouse = 0;
            intnonrelevanttaxablegainrt = 0;
            intnonrelevanttaxablegainrtspouse = 0;
            intgaintaxablegainrt = 0;
            intgaintaxablegainrtspouse = 0;
            intgaintaxable = 0;
            intgaintaxablespouse = 0;
            strnamecommencer = "";
            strnamecommencerspouse = "";
            strpolicyterms = "";
            strpolicytermsspouse = "";
            intpremiumspay = 0;
            intpremiumspayspouse = 0;
            strnameintermediary = "";
            strnameintermediaryspouse = "";
            // Resetting the field here does not affect the row-based writers, which start their
            // own local counter at 0 on each call.
            intflnum = 0;

            // new property.
            dblrelevanttaxablelow = 0;
            // Nothing else clears this group. Without the reset, a value left from an earlier
            // policy would still be returned by its property after the object is reused.
            dblrelevanttaxablelowspouse = 0;
            dblnonrelevanttaxablelow = 0;
            dblnonrelevanttaxablelowspouse = 0;
            dblnonrelevanttaxablegainrtlow = 0;
            dblnonrelevanttaxablegainrtlowspouse = 0;
            dblgaintaxablegainrtlow = 0;
            dblgaintaxablegainrtlowspouse = 0;
            dblgaintaxablelow = 0;
            dblgaintaxablelowspouse = 0;
            dblrelevanttaxable = 0;
            dblrelevanttaxablespouse = 0;
            dblnonrelevanttaxable = 0;
            dblnonrelevanttaxablespouse = 0;
        }
        /// <summary>
        /// 2007 year code.this code return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturn_2007(int TaxYear)
        {
            // Builds the taxpayer element from the fields and then adds a spouse element with no
            // values. For example, with gaintaxable 100, premiumspay 20, every other amount 0 and
            // no text attributes produced, the result is: <LifePolicies gaintaxable="100"
            // premiumspay="20" spouse="false"/><LifePolicies spouse="true"/> with a leading space.
            string strlifepolicies = "";

            // The opening tag is written in both branches, so each element starts exactly once.
            // Only the gaintaxable attribute depends on the value being above zero, and the
            // trailing space of the else branch just doubles the gap before the next attribute.
            if (intgaintaxable > 0)
            {
                // Attributes are appended in a fixed order: gaintaxable, gaintaxablegainrt,
                // namecommencer, nameintermediary, nonrelevanttaxable, nonrelevanttaxablegainrt,
                // policyterms, premiumspay, relevanttaxable, then spouse. The later writers keep
                // this order and insert flnum and the low attributes into it.
                strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + intgaintaxable.ToString() + "\"";
            }
            else
            {
                strlifepolicies = strlifepolicies + " <LifePolicies ";
            }
            if (intgaintaxablegainrt > 0)
            {
                strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + intgaintaxablegainrt.ToString() + "\"";
            }

            // A null name is turned into an empty string first because Trim on null would throw.
            // The field then receives the trimmed, ChangeText-processed text, and both the
            // emptiness test and the attribute use that result.
            if (strnamecommencer == null) { strnamecommencer = ""; }
            strnamecommencer = GlobalFunction.ChangeText(strnamecommencer.Trim());
            if (strnamecommencer != "")
            {
                strlifepolicies = strlifepolicies + " namecommencer=\"" + strnamecommencer + "\"";
            }
            if (strnameintermediary == null) { strnameintermediary = ""; }
            strnameintermediary = GlobalFunction.ChangeText(strnameintermediary.Trim());
            if (strnameintermediary != "")
            {
                strlifepolicies = strlifepolicies + " nameintermediary=\"" + strnameintermediary + "\"";
            }
            // The nonrelevanttaxable attribute comes from the ForeignLp-suffixed field. The
            // properties named nonrelevanttaxable and nonrelevanttaxablelow are separate storage
            // and play no part in this element.
            if (intnonrelevanttaxableForeignlp > 0)
            {
                strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + intnonrelevanttaxableForeignlp.ToString() + "\"";
            }
            if (intnonrelevanttaxablegainrt > 0)
            {
                strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + intnonrelevanttaxablegainrt.ToString() + "\"";
            }
            // The processed terms are stored back into the field before the length test, so the
            // object keeps the changed text after this method returns, just as it does for the two
            // names.
            strpolicyterms = GlobalFunction.ChangeText(strpolicyterms.Trim());
            // The null test comes after Trim has run, so it only covers a null result from
            // ChangeText. Length > 1 drops single-character terms: for example, 5 is left out and
            // 10 is written.
            if (strpolicyterms != null && strpolicyterms.Length > 1)
            {
                strlifepolicies = strlifepolicies + " policyterms=\"" + strpolicyterms + "\"";
            }
            if (intpremiumspay > 0)
            {
                strlifepolicies = strlifepolicies + " premiumspay=\"" + intpremiumspay.ToString() + "\"";
            }
            if (intrelevanttaxableForeignlp > 0)
            {
                strlifepolicies = strlifepolicies + " relevanttaxable=\"" + intrelevanttaxableForeignlp.ToString() + "\"";
            }
            // The spouse flag closes the taxpayer element as self-closing. The element appended
            // next makes two top-level elements, so the result is a fragment.
            strlifepolicies = strlifepolicies + " spouse=\"false\"/>";

            // This spouse element carries no amounts or names, and it has no leading space, so it
            // follows the taxpayer element directly. Spouse values are only written by
            // ForeignLifePoliciesReturn1_2007.
            strlifepolicies = strlifepolicies + "<LifePolicies spouse=\"true\"/>";

            return strlifepolicies;
        }
        /// <summary>
        /// 2008 year code.this code return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturn1_2007(int TaxYear)
        {
            // Builds the same taxpayer element as ForeignLifePoliciesReturn_2007, then a spouse
            // element from the spouse fields under the same rules and attribute order. For
            // example, a spouse gaintaxable of 50 opens the second element as <LifePolicies
            // gaintaxable="50".
            string strlifepolicies = "";

            if (intgaintaxable > 0)
            {
                strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + intgaintaxable.ToString() + "\"";
            }
            else
            {
                strlifepolicies = strlifepolicies + " <LifePolicies ";
            }
            if (intgaintaxablegainrt > 0)
            {
                strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + intgaintaxablegainrt.ToString() + "\"";
            }

            if (strnamecommencer == null) { strnamecommencer = ""; }
            strnamecommencer = GlobalFunction.ChangeText(strnamecommencer.Trim());
            if (strnamecommencer != "")
            {
                strlifepolicies = strlifepolicies + " namecommencer=\"" + strnamecommencer.Trim() + "\"";
            }
            if (strnameintermediary == null) { strnameintermediary = ""; }
            strnameintermediary = GlobalFunction.ChangeText(strnameintermediary.Trim());
            if (strnameintermediary != "")
            {
                strlifepolicies = strlifepolicies + " nameintermediary=\"" + strnameintermediary.Trim() + "\"";
            }
            if (intnonrelevanttaxableForeignlp > 0)
            {
                strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + intnonrelevanttaxableForeignlp.ToString() + "\"";
            }
            if (intnonrelevanttaxablegainrt > 0)
            {
                strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + intnonrelevanttaxablegainrt.ToString() + "\"";
            }
            strpolicyterms = GlobalFunction.ChangeText(strpolicyterms.Trim());
            if (strpolicyterms != null && strpolicyterms.Length > 1)
            {
                strlifepolicies = strlifepolicies + " policyterms=\"" + strpolicyterms.Trim() + "\"";
            }
            if (intpremiumspay > 0)
            {
                strlifepolicies = strlifepolicies + " premiumspay=\"" + intpremiumspay.ToString() + "\"";
            }
            if (intrelevanttaxableForeignlp > 0)
            {
                strlifepolicies = strlifepolicies + " relevanttaxable=\"" + intrelevanttaxableForeignlp.ToString() + "\"";
            }
            // The taxpayer element is closed before the spouse element is opened. The spouse
            // element starts with a space, so the two appear as "/> <LifePolicies" in the output.
            strlifepolicies = strlifepolicies + " spouse=\"false\"/>";


            // The spouse element reuses the taxpayer attribute names, gaintaxable rather than
            // gaintaxablespouse, so the two elements differ only in their values and in the spouse
            // flag.
            if (intgaintaxablespouse > 0)
            {
                strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + intgaintaxablespouse.ToString() + "\"";
            }
            else
            {
                strlifepolicies = strlifepolicies + " <LifePolicies ";
            }
            if (intgaintaxablegainrtspouse > 0)
            {
                strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + intgaintaxablegainrtspouse.ToString() + "\"";
            }

            // Spouse names get the same null replacement and cleaning as the taxpayer names. The
            // cleaned text is written back into the spouse fields, which changes the object's
            // state.
            if (strnamecommencerspouse == null) { strnamecommencerspouse = ""; }
            strnamecommencerspouse = GlobalFunction.ChangeText(strnamecommencerspouse.Trim());
            if (strnamecommencerspouse != "")
            {
                strlifepolicies = strlifepolicies + " namecommencer=\"" + strnamecommencerspouse.Trim() + "\"";
            }
            if (strnameintermediaryspouse == null) { strnameintermediaryspouse = ""; }
            strnameintermediaryspouse = GlobalFunction.ChangeText(strnameintermediaryspouse.Trim());
            if (strnameintermediaryspouse != "")
            {
                strlifepolicies = strlifepolicies + " nameintermediary=\"" + strnameintermediaryspouse.Trim() + "\"";
            }
            if (intnonrelevanttaxableForeignlpspouse > 0)
            {
                strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + intnonrelevanttaxableForeignlpspouse.ToString() + "\"";
            }
            if (intnonrelevanttaxablegainrtspouse > 0)
            {
                strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + intnonrelevanttaxablegainrtspouse.ToString() + "\"";
            }
            // As with the taxpayer terms, the spouse policy terms must be a string before this
            // call because Trim is applied directly. InitDatabaseField leaves them as an empty
            // string.
            strpolicytermsspouse = GlobalFunction.ChangeText(strpolicytermsspouse.Trim());
            if (strpolicytermsspouse != null && strpolicytermsspouse.Length > 1)
            {
                strlifepolicies = strlifepolicies + " policyterms=\"" + strpolicytermsspouse.Trim() + "\"";
            }
            if (intpremiumspayspouse > 0)
            {
                strlifepolicies = strlifepolicies + " premiumspay=\"" + intpremiumspayspouse.ToString() + "\"";
            }
            if (intrelevanttaxableForeignlpspouse > 0)
            {
                strlifepolicies = strlifepolicies + " relevanttaxable=\"" + intrelevanttaxableForeignlpspouse.ToString() + "\"";
            }
            // The spouse flag is the only attribute that is always present on the spouse element.
            // With every spouse amount at zero and no spouse text produced, the element reduces to
            // the tag and spouse="true".
            strlifepolicies = strlifepolicies + " spouse=\"true\"/>";

            return strlifepolicies;
        }
        /// <summary>
        /// 2008 year code.this code return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturn_2008(DataTable DTBLForeignLifePolicies, int TaxYear)
        {
            // The local counter hides the field of the same name, so each call numbers from 0 and
            // leaves the object's flnum untouched.
            int intflnum = 0;
            string strlifepolicies = "";

            // Writes one taxpayer element and one spouse element per row, in row order. An empty
            // table returns an empty string, and a null table throws when Rows is read.
            foreach (DataRow dr in DTBLForeignLifePolicies.Rows)
            {
                // Each row needs the columns gaintaxable, gaintaxablegainrt, namecommencer,
                // nameintermediary, nonrelevanttaxable, nonrelevanttaxablegainrt, policyterms,
                // premiumspay and relevanttaxable. A missing column makes the DataRow indexer
                // throw ArgumentException. Amounts here go through SetIntegerValue, both for the
                // test and for the written text.
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]).ToString() + "\"";
                }

                // flnum is written on every element, including when it is 0, and the spouse
                // element of the same row repeats it. Two rows therefore give flnum values 0, 0,
                // 1, 1 in that order.
                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";


                // A null result from SetString stores an empty string in the row. Otherwise the
                // trimmed, ChangeText-processed text is stored back in the row. The caller's
                // DataTable is changed, and a later call on the same table processes the stored
                // text again.
                if (GlobalFunction.SetString(dr["namecommencer"]) == null) { dr["namecommencer"] = ""; } else { dr["namecommencer"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencer"]).Trim()); }
                if (GlobalFunction.SetString(dr["namecommencer"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencer"]) + "\"";
                }
                if (GlobalFunction.SetString(dr["nameintermediary"]) == null) { dr["nameintermediary"] = ""; } else { dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim()); }
                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]) + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]).ToString() + "\"";
                }
                // Policy terms are cleaned and written back into the row with no null branch, then
                // output only if at least two characters remain. For example, a stored 7 is
                // skipped, while 12 is written.
                dr["policyterms"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policyterms"]).Trim());
                if (GlobalFunction.SetString(dr["policyterms"]) != null && GlobalFunction.SetString(dr["policyterms"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policyterms"]) + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["premiumspay"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspay"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxable"]).ToString() + "\"";
                }

                // Closing the taxpayer element here keeps the spouse flag as its last attribute,
                // after relevanttaxable.
                strlifepolicies = strlifepolicies + " spouse=\"false\"/>";

                // The spouse element carries only the row's flnum and the flag, so spouse columns
                // are never read and need not exist in the table.
                strlifepolicies = strlifepolicies + "<LifePolicies flnum=\"" + intflnum.ToString() + "\"";

                strlifepolicies = strlifepolicies + " spouse=\"true\"/>";

                // The counter advances once per row, after both elements, so the taxpayer and
                // spouse elements of a row share a number and the next row starts one higher.
                intflnum++;
            }

            return strlifepolicies;
        }
        /// <summary>
        /// 2008 year code.this code return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturn1_2008(DataTable DTBLForeignLifePolicies, int TaxYear)
        {
            // Same row walk as ForeignLifePoliciesReturn_2008, but the spouse element is filled
            // from gaintaxablespouse, gaintaxablegainrtspouse, namecommencerspouse,
            // nameintermediaryspouse, nonrelevanttaxablespouse, nonrelevanttaxablegainrtspouse,
            // policytermsspouse, premiumspayspouse and relevanttaxablespouse. All of these columns
            // must exist in the table.
            int intflnum = 0;
            string strlifepolicies = "";

            foreach (DataRow dr in DTBLForeignLifePolicies.Rows)
            {
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]).ToString() + "\"";
                }

                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";

                // Here a null name is first stored as an empty string and then also passed through
                // ChangeText on the next line. ChangeText therefore runs in both cases, whereas in
                // ForeignLifePoliciesReturn_2008 the null branch skips it.
                if (GlobalFunction.SetString(dr["namecommencer"]) == null) { dr["namecommencer"] = ""; }
                dr["namecommencer"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencer"]).Trim());
                if (GlobalFunction.SetString(dr["namecommencer"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencer"]).Trim() + "\"";
                }
                if (GlobalFunction.SetString(dr["nameintermediary"]) == null) { dr["nameintermediary"] = ""; }
                dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim());
                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]).Trim() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]).ToString() + "\"";
                }
                dr["policyterms"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policyterms"]).Trim());
                if (GlobalFunction.SetString(dr["policyterms"]) != null && GlobalFunction.SetString(dr["policyterms"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policyterms"]).Trim() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["premiumspay"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspay"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxable"]).ToString() + "\"";
                }

                strlifepolicies = strlifepolicies + " spouse=\"false\"/>";



                // The spouse element starts with the same tag and attribute names as the taxpayer
                // element and takes its values from the spouse columns of the same row.
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrtspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrtspouse"]).ToString() + "\"";
                }

                // The spouse element repeats the taxpayer element's flnum, so both elements of a
                // row can be matched by that number.
                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";

                if (GlobalFunction.SetString(dr["namecommencerspouse"]) == null) { dr["namecommencerspouse"] = ""; }
                dr["namecommencerspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencerspouse"]).Trim());
                if (GlobalFunction.SetString(dr["namecommencerspouse"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencerspouse"]).Trim() + "\"";
                }
                // Like the other names, this value is cleaned and written back into the row
                // before the empty test.
                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) == null) { dr["nameintermediaryspouse"] = ""; }
                dr["nameintermediaryspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim());
                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrtspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrtspouse"]).ToString() + "\"";
                }
                // Spouse policy terms are cleaned and stored back in the row before the test,
                // under the same two-character minimum as the taxpayer terms.
                dr["policytermsspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policytermsspouse"]).Trim());
                if (GlobalFunction.SetString(dr["policytermsspouse"]) != null && GlobalFunction.SetString(dr["policytermsspouse"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policytermsspouse"]).Trim() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["premiumspayspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspayspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxablespouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxablespouse"]).ToString() + "\"";
                }
                strlifepolicies = strlifepolicies + " spouse=\"true\"/>";


                // The counter is incremented only after the spouse element, so both elements of a
                // row carry the same number, and a table with three rows ends at flnum 2.
                intflnum++;
            }
            return strlifepolicies;
        }
        /// <summary>
        /// 2012 year code.this code return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturn(int TaxYear, DataTable DTBLForeignLifePolicies)
        {
            // Same as ForeignLifePoliciesReturn_2008, except that nonrelevanttaxable is left out
            // for tax years from 2015 on; the spouse element again carries only flnum. Its
            // parameters come in the opposite order to the _2008 methods, with the year first.
            int intflnum = 0;
            string strlifepolicies = "";

            foreach (DataRow dr in DTBLForeignLifePolicies.Rows)
            {
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]).ToString() + "\"";
                }

                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";


                if (GlobalFunction.SetString(dr["namecommencer"]) == null) { dr["namecommencer"] = ""; } else { dr["namecommencer"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencer"]).Trim()); }
                if (GlobalFunction.SetString(dr["namecommencer"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencer"]) + "\"";
                }

                if (GlobalFunction.SetString(dr["nameintermediary"]) == null) { dr["nameintermediary"] = ""; } else { dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim()); }
                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]) + "\"";
                }

                //nonrelevanttaxable field not in use from 2015.
                if (TaxYear < 2015)
                {
                    // Under the year test, a value of 300 is written for TaxYear 2014 but omitted
                    // for 2015. For 2015 and later the column is not read at all, so it must exist
                    // only for earlier years.
                    if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                    {
                        strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                    }
                }

                // nonrelevanttaxablegainrt has no year test and is written for any year when above
                // zero, so from 2015 on it can appear without nonrelevanttaxable.
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]).ToString() + "\"";
                }

                dr["policyterms"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policyterms"]).Trim());
                if (GlobalFunction.SetString(dr["policyterms"]) != null && GlobalFunction.SetString(dr["policyterms"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policyterms"]) + "\"";
                }

                if (GlobalFunction.SetIntegerValue(dr["premiumspay"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspay"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxable"]).ToString() + "\"";
                }

                // The spouse flag and the bare spouse element follow exactly the shape used in
                // ForeignLifePoliciesReturn_2008, with the row's flnum repeated.
                strlifepolicies = strlifepolicies + " spouse=\"false\"/>";

                strlifepolicies = strlifepolicies + "<LifePolicies flnum=\"" + intflnum.ToString() + "\"";

                strlifepolicies = strlifepolicies + " spouse=\"true\"/>";

                // Each row adds exactly two elements, so the number of elements in the result is
                // twice the row count.
                intflnum++;
            }

            return strlifepolicies;
        }
        /// <summary>
        /// 2012 year code.this code return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturn1(int TaxYear, DataTable DTBLForeignLifePolicies)
        {
            // Combines the filled spouse element of ForeignLifePoliciesReturn1_2008 with the 2015
            // cut-off of ForeignLifePoliciesReturn. The cut-off applies to both nonrelevanttaxable
            // and nonrelevanttaxablespouse, so TaxYear 2015 leaves both out.
            int intflnum = 0;
            string strlifepolicies = "";

            foreach (DataRow dr in DTBLForeignLifePolicies.Rows)
            {
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]).ToString() + "\"";
                }
                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";

                if (GlobalFunction.SetString(dr["namecommencer"]) == null) { dr["namecommencer"] = ""; } else { dr["namecommencer"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencer"]).Trim()); }
                if (GlobalFunction.SetString(dr["namecommencer"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencer"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(dr["nameintermediary"]) == null) { dr["nameintermediary"] = ""; } else { dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim()); }
                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]).Trim() + "\"";
                }

                //nonrelevanttaxable field not in use from 2015.
                if (TaxYear < 2015)
                {
                    if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                    {
                        strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                    }
                }

                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]).ToString() + "\"";
                }

                dr["policyterms"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policyterms"]).Trim());
                if (GlobalFunction.SetString(dr["policyterms"]) != null && GlobalFunction.SetString(dr["policyterms"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policyterms"]).Trim() + "\"";
                }

                if (GlobalFunction.SetIntegerValue(dr["premiumspay"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspay"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxable"]).ToString() + "\"";
                }
                strlifepolicies = strlifepolicies + " spouse=\"false\"/>";


                if (GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrtspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrtspouse"]).ToString() + "\"";
                }

                // The same flnum is written again on the spouse element, before the spouse names,
                // keeping the attribute order of the taxpayer element.
                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";

                // Spouse names here use the same null-or-clean shape as the taxpayer names,
                // writing the result back into the row before the empty test.
                if (GlobalFunction.SetString(dr["namecommencerspouse"]) == null) { dr["namecommencerspouse"] = ""; } else { dr["namecommencerspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencerspouse"]).Trim()); }
                if (GlobalFunction.SetString(dr["namecommencerspouse"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencerspouse"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) == null) { dr["nameintermediaryspouse"] = ""; } else { dr["nameintermediaryspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim()); }
                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim() + "\"";
                }

                //nonrelevanttaxable field not in use from 2015.
                if (TaxYear < 2015)
                {
                    // The spouse value is dropped from 2015 on, just like the taxpayer value, and
                    // the spouse column is then not read.
                    if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]) > 0)
                    {
                        strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]).ToString() + "\"";
                    }
                }

                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrtspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrtspouse"]).ToString() + "\"";
                }

                dr["policytermsspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policytermsspouse"]).Trim());
                if (GlobalFunction.SetString(dr["policytermsspouse"]) != null && GlobalFunction.SetString(dr["policytermsspouse"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policytermsspouse"]).Trim() + "\"";
                }

                if (GlobalFunction.SetIntegerValue(dr["premiumspayspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspayspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxablespouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxablespouse"]).ToString() + "\"";
                }
                strlifepolicies = strlifepolicies + " spouse=\"true\"/>";


                // The counter advances once per row after the filled spouse element, so numbering
                // matches ForeignLifePoliciesReturn1_2008.
                intflnum++;
            }
            return strlifepolicies;
        }
        /// <summary>
        /// 2013 year code.this function return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturnNew1(int TaxYear, DataTable DTBLForeignLifePolicies)
        {
            // Extends ForeignLifePoliciesReturn1 with low-suffixed attributes for both taxpayer
            // and spouse. These, and relevanttaxable, are read through SetDoubleValue and
            // formatted by double.ToString, while the other amounts still go through
            // SetIntegerValue. The table needs the low columns for both people.
            int intflnum = 0;
            string strlifepolicies = "";

            foreach (DataRow dr in DTBLForeignLifePolicies.Rows)
            {
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]).ToString() + "\"";
                }
                // gaintaxablegainrtlow and gaintaxablelow are placed after gaintaxablegainrt and
                // before flnum. Each is written only when its double value is above zero, for
                // example 0.5 is written and 0 is not.
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablegainrtlow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrtlow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablegainrtlow"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablelow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablelow"]).ToString() + "\"";
                }

                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";

                if (GlobalFunction.SetString(dr["namecommencer"]) == null) { dr["namecommencer"] = ""; } else { dr["namecommencer"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencer"]).Trim()); }
                if (GlobalFunction.SetString(dr["namecommencer"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencer"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(dr["nameintermediary"]) == null) { dr["nameintermediary"] = ""; } else { dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim()); }
                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]).Trim() + "\"";
                }

                //nonrelevanttaxable field not in use from 2015.
                if (TaxYear < 2015)
                {
                    if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                    {
                        strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                    }
                }

                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]).ToString() + "\"";
                }
                // The low values for nonrelevanttaxable are outside the 2015 year test, so they
                // are written for any year when above zero. For example, nonrelevanttaxablelow
                // 12.5 in 2016 is written, while nonrelevanttaxable is not.
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablegainrtlow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrtlow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablegainrtlow"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelow"]).ToString() + "\"";
                }

                dr["policyterms"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policyterms"]).Trim());
                if (GlobalFunction.SetString(dr["policyterms"]) != null && GlobalFunction.SetString(dr["policyterms"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policyterms"]).Trim() + "\"";
                }

                if (GlobalFunction.SetIntegerValue(dr["premiumspay"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspay"]).ToString() + "\"";
                }
                // Unlike the earlier row-based writers, relevanttaxable is read with
                // SetDoubleValue here, so a fractional amount keeps its decimals in the attribute
                // under the current culture's number format.
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxablelow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxablelow"]).ToString() + "\"";
                }
                strlifepolicies = strlifepolicies + " spouse=\"false\"/>";


                // The spouse element mirrors the taxpayer element, including the low attributes,
                // with values taken from the spouse columns of the same row.
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrtspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrtspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablegainrtlowspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrtlow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablegainrtlowspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablelowspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablelowspouse"]).ToString() + "\"";
                }

                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";

                // Spouse names use the two-step shape: null is stored as empty, and ChangeText
                // then always runs. The taxpayer names in this method use the null-or-clean shape
                // instead, but both results are written back into the row.
                if (GlobalFunction.SetString(dr["namecommencerspouse"]) == null) { dr["namecommencerspouse"] = ""; }
                dr["namecommencerspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencerspouse"]).Trim());
                if (GlobalFunction.SetString(dr["namecommencerspouse"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencerspouse"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) == null) { dr["nameintermediaryspouse"] = ""; }
                dr["nameintermediaryspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim());
                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim() + "\"";
                }

                //nonrelevanttaxable field not in use from 2015.
                if (TaxYear < 2015)
                {
                    if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]) > 0)
                    {
                        strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]).ToString() + "\"";
                    }
                }

                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrtspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrtspouse"]).ToString() + "\"";
                }
                // As for the taxpayer, the spouse low values for nonrelevanttaxable are written
                // for any tax year, while nonrelevanttaxablespouse stops at 2015.
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablegainrtlowspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrtlow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablegainrtlowspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowspouse"]).ToString() + "\"";
                }

                dr["policytermsspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policytermsspouse"]).Trim());
                if (GlobalFunction.SetString(dr["policytermsspouse"]) != null && GlobalFunction.SetString(dr["policytermsspouse"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policytermsspouse"]).Trim() + "\"";
                }

                if (GlobalFunction.SetIntegerValue(dr["premiumspayspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspayspouse"]).ToString() + "\"";
                }

                // relevanttaxablespouse and relevanttaxablelowspouse both go through
                // SetDoubleValue, each written only when above zero, in that order before the
                // spouse flag.
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxablespouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxablelowspouse"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxablelowspouse"]).ToString() + "\"";
                }
                strlifepolicies = strlifepolicies + " spouse=\"true\"/>";


                // The counter advances once per row, so the taxpayer and spouse elements of each
                // row share their flnum.
                intflnum++;
            }
            return strlifepolicies;
        }
        /// <summary>
        /// 2013 year code.this function return value is sutabale for xml file.
        /// Foreign Life Policies for single users and spouse.
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <returns></returns>
        public string ForeignLifePoliciesReturnNew(int TaxYear, DataTable DTBLForeignLifePolicies)
        {
            // Builds the same taxpayer element as ForeignLifePoliciesReturnNew1, followed by a
            // spouse element that carries only flnum. No spouse column is read, so the table needs
            // only the taxpayer columns, including the low ones.
            int intflnum = 0;
            string strlifepolicies = "";

            foreach (DataRow dr in DTBLForeignLifePolicies.Rows)
            {
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                else
                {
                    strlifepolicies = strlifepolicies + " <LifePolicies ";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablegainrt"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablegainrtlow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablegainrtlow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablegainrtlow"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablelow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " gaintaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablelow"]).ToString() + "\"";
                }

                strlifepolicies = strlifepolicies + " flnum=\"" + intflnum.ToString() + "\"";


                if (GlobalFunction.SetString(dr["namecommencer"]) == null) { dr["namecommencer"] = ""; } else { dr["namecommencer"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["namecommencer"]).Trim()); }
                if (GlobalFunction.SetString(dr["namecommencer"]) != "")
                {
                    strlifepolicies = strlifepolicies + " namecommencer=\"" + GlobalFunction.SetString(dr["namecommencer"]).Trim() + "\"";
                }

                if (GlobalFunction.SetString(dr["nameintermediary"]) == null) { dr["nameintermediary"] = ""; } else { dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim()); }
                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strlifepolicies = strlifepolicies + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]).Trim() + "\"";
                }

                //nonrelevanttaxable field not in use from 2015.
                if (TaxYear < 2015)
                {
                    if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                    {
                        strlifepolicies = strlifepolicies + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                    }
                }

                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrt=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablegainrt"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablegainrtlow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablegainrtlow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablegainrtlow"]).ToString() + "\"";
                }
                // nonrelevanttaxablelow is written whatever the tax year, while nonrelevanttaxable
                // above stops at 2015, so a 2015 row can carry only the low value.
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " nonrelevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelow"]).ToString() + "\"";
                }

                dr["policyterms"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["policyterms"]).Trim());
                if (GlobalFunction.SetString(dr["policyterms"]) != null && GlobalFunction.SetString(dr["policyterms"]).Length > 1)
                {
                    strlifepolicies = strlifepolicies + " policyterms=\"" + GlobalFunction.SetString(dr["policyterms"]).Trim() + "\"";
                }

                if (GlobalFunction.SetIntegerValue(dr["premiumspay"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " premiumspay=\"" + GlobalFunction.SetIntegerValue(dr["premiumspay"]).ToString() + "\"";
                }
                // relevanttaxable and relevanttaxablelow are both read with SetDoubleValue and
                // written only when above zero, relevanttaxable first.
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxable"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxablelow"]) > 0)
                {
                    strlifepolicies = strlifepolicies + " relevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxablelow"]).ToString() + "\"";
                }

                strlifepolicies = strlifepolicies + " spouse=\"false\"/>";

                // The spouse element has no leading space and carries only the row's flnum and the
                // flag, as in ForeignLifePoliciesReturn.
                strlifepolicies = strlifepolicies + "<LifePolicies flnum=\"" + intflnum.ToString() + "\"";

                strlifepolicies = strlifepolicies + " spouse=\"true\"/>";


                intflnum++;
            }

            // An empty table gives an empty string. Otherwise the string holds two elements per
            // row in row order, numbered from 0, and the row values cleaned during the loop remain
            // in the caller's DataTable.
            return strlifepolicies;
        }

        #endregion End class Methods
    }        
}
