/*
 * Holds one client's offshore fund figures for a tax year, each with a spouse twin, and turns fund
 * data into a string of self-closing OffshoreFunds XML elements, one for the client and one for
 * the spouse. The _2007 methods read the fields of this object. The other four walk the rows of a
 * DataTable and give each row's pair a zero-based ofanum. Methods whose name contains 1 fill the
 * spouse element from data; the rest emit a spouse element that carries only flags. Attributes go
 * in alphabetical order, amounts of zero or below and blank text are left out, and name cleanup is
 * written back into the source fields or rows.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Class ClsPTaxOffShoreFunds for Offshore fund business logic.
    /// </summary>
    public class clsPTaxOffShoreFunds
    {

        #region "Global variables"

        /// <summary>
        /// Client key kept with the figures. It is not written into any of the XML strings built
        /// below, and InitDatabaseField leaves it as it is.
        /// </summary>
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
        int intClientID;

        /// <summary>
        /// Tax-year record key. Like ClientID, it does not reach the generated XML and survives
        /// InitDatabaseField. It is separate from the TaxYear argument that the build methods take.
        /// </summary>
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        int intPTaxYearID;

        #region "new support federal" 2004

        /// <summary>
        /// First of the single-fund figures read by OffShoreFundsReturn1_2007 and
        /// OffShoreFundsReturn_2007. Despite the int prefix on the backing fields, these are
        /// doubles printed with double.ToString, so the decimal separator follows the current
        /// culture. Any amount of zero or below is dropped from the XML rather than written as 0.
        /// </summary>
        public double relevanttaxableoffshfnds
        {
            get { return intrelevanttaxableoffshfnds; }
            set { intrelevanttaxableoffshfnds = value; }
        }
        double intrelevanttaxableoffshfnds;

        /// <summary>
        /// Spouse twin of relevanttaxableoffshfnds. Only OffShoreFundsReturn1_2007 writes spouse
        /// figures. OffShoreFundsReturn_2007 ignores every spouse field and emits a fixed spouse
        /// element.
        /// </summary>
        public double relevanttaxableoffshfndsspouse
        {
            get { return intrelevanttaxableoffshfndsspouse; }
            set { intrelevanttaxableoffshfndsspouse = value; }
        }
        double intrelevanttaxableoffshfndsspouse;

        /// <summary>
        /// Written as relevanthitaxable, which goes just before relevanttaxable because the
        /// attributes are appended in alphabetical order.
        /// </summary>
        public double relevanthitaxableoffshfnds
        {
            get { return intrelevanthitaxableoffshfnds; }
            set { intrelevanthitaxableoffshfnds = value; }
        }
        double intrelevanthitaxableoffshfnds;

        public double relevanthitaxableoffshfndsspouse
        {
            get { return intrelevanthitaxableoffshfndsspouse; }
            set { intrelevanthitaxableoffshfndsspouse = value; }
        }
        double intrelevanthitaxableoffshfndsspouse;

        /// <summary>
        /// Feeds nonrelevanttaxable. The _2007 methods apply no tax-year cutoff here, unlike the
        /// 2015 rule in the DataTable methods that read the of-suffixed columns.
        /// </summary>
        public double nonrelevanttaxableoffshfnds
        {
            get { return intnonrelevanttaxableoffshfnds; }
            set { intnonrelevanttaxableoffshfnds = value; }
        }
        double intnonrelevanttaxableoffshfnds;

        public double nonrelevanttaxableoffshfndsspouse
        {
            get { return intnonrelevanttaxableoffshfndsspouse; }
            set { intnonrelevanttaxableoffshfndsspouse = value; }
        }
        double intnonrelevanttaxableoffshfndsspouse;

        public double nonrelevanthitaxableoffshfnds
        {
            get { return intnonrelevanthitaxableoffshfnds; }
            set { intnonrelevanthitaxableoffshfnds = value; }
        }
        double intnonrelevanthitaxableoffshfnds;

        public double nonrelevanthitaxableoffshfndsspouse
        {
            get { return intnonrelevanthitaxableoffshfndsspouse; }
            set { intnonrelevanthitaxableoffshfndsspouse = value; }
        }
        double intnonrelevanthitaxableoffshfndsspouse;

        /// <summary>
        /// Feeds gaintaxable; gainhitaxable is appended just before it. Both are omitted when zero
        /// or negative.
        /// </summary>
        public double gaintaxableoffshfnds
        {
            get { return intgaintaxableoffshfnds; }
            set { intgaintaxableoffshfnds = value; }
        }
        double intgaintaxableoffshfnds;

        public double gaintaxableoffshfndsspouse
        {
            get { return intgaintaxableoffshfndsspouse; }
            set { intgaintaxableoffshfndsspouse = value; }
        }
        double intgaintaxableoffshfndsspouse;

        public double gainhitaxableoffshfnds
        {
            get { return intgainhitaxableoffshfnds; }
            set { intgainhitaxableoffshfnds = value; }
        }
        double intgainhitaxableoffshfnds;

        public double gainhitaxableoffshfndsspouse
        {
            get { return intgainhitaxableoffshfndsspouse; }
            set { intgainhitaxableoffshfndsspouse = value; }
        }
        double intgainhitaxableoffshfndsspouse;

        /// <summary>
        /// Fund name text. The _2007 methods turn null into an empty string, trim it, pass it
        /// through GlobalFunction.ChangeText and store the result back here before deciding whether
        /// to emit fundname. Reading this property after a build therefore returns the processed
        /// text, not what was set.
        /// </summary>
        public string fundnameoffshfnds
        {
            get { return strfundnameoffshfnds; }
            set { strfundnameoffshfnds = value; }
        }
        string strfundnameoffshfnds;

        public string fundnameoffshfndsspouse
        {
            get { return strfundnameoffshfndsspouse; }
            set { strfundnameoffshfndsspouse = value; }
        }
        string strfundnameoffshfndsspouse;

        /// <summary>
        /// Fund date. DateTime.MinValue is both the default and the value of
        /// Convert.ToDateTime(null), and it means no date: the datefund attribute is suppressed.
        /// Any other value is written with ToShortDateString, so its format follows the current
        /// culture.
        /// </summary>
        public DateTime datefundoffshfnds
        {
            get { return dtdatefundoffshfnds; }
            set { dtdatefundoffshfnds = value; }
        }
        DateTime dtdatefundoffshfnds;

        public DateTime datefundoffshfndsspouse
        {
            get { return dtdatefundoffshfndsspouse; }
            set { dtdatefundoffshfndsspouse = value; }
        }
        DateTime dtdatefundoffshfndsspouse;

        /// <summary>
        /// Decides how the client element opens. Above zero, the tag starts with amountacquired;
        /// otherwise the bare tag is written with a trailing space.
        /// </summary>
        public double amountacquiredoffshfnd
        {
            get { return intamountacquiredoffshfnd; }
            set { intamountacquiredoffshfnd = value; }
        }
        double intamountacquiredoffshfnd;

        public double amountacquiredoffshfndspouse
        {
            get { return intamountacquiredoffshfndspouse; }
            set { intamountacquiredoffshfndspouse = value; }
        }
        double intamountacquiredoffshfndspouse;

        /// <summary>
        /// Handled like the fund name: null becomes empty, then the text is trimmed, run through
        /// ChangeText, written back and emitted as nameintermediary only when non-empty.
        /// </summary>
        public string nameintermediaryoffshfnd
        {
            get { return strnameintermediaryoffshfnd; }
            set { strnameintermediaryoffshfnd = value; }
        }
        string strnameintermediaryoffshfnd;

        public string nameintermediaryoffshfndspouse
        {
            get { return strnameintermediaryoffshfndspouse; }
            set { strnameintermediaryoffshfndspouse = value; }
        }
        string strnameintermediaryoffshfndspouse;

        #endregion

        #region "new form federal" TAX year 2008

        /// <summary>
        /// Fund number kept on the object. The DataTable methods do not read it; they number rows
        /// with their own local counter starting at 0.
        /// </summary>
        public int ofanum
        {
            get { return intofanum; }
            set { intofanum = value; }
        }
        int intofanum; 

        #region "User"

        /// <summary>
        /// First of the figures that come with low variants. The DataTable methods read columns
        /// with exactly these names (relevanttaxablelowof, relevanttaxablelowofspouse and so on)
        /// from each row, not these properties. Setting a property here therefore does not change
        /// their output.
        /// </summary>
        public double relevanttaxablelowof
        {
            get { return dblrelevanttaxablelowof; }
            set { dblrelevanttaxablelowof = value; }
        }
        double dblrelevanttaxablelowof;

        public double relevanttaxablelowofspouse
        {
            get { return dblrelevanttaxablelowofspouse; }
            set { dblrelevanttaxablelowofspouse = value; }
        }
        double dblrelevanttaxablelowofspouse;

        /// <summary>
        /// Its column counterpart feeds relevanttaxable, emitted after relevanthitaxable and
        /// relevanthitaxablelow and before relevanttaxablelow.
        /// </summary>
        public double relevanttaxableof
        {
            get { return dblrelevanttaxableof; }
            set { dblrelevanttaxableof = value; }
        }
        double dblrelevanttaxableof;

        public double relevanttaxableofspouse
        {
            get { return dblrelevanttaxableofspouse; }
            set { dblrelevanttaxableofspouse = value; }
        }
        double dblrelevanttaxableofspouse;

        public double relevanthitaxablelowof
        {
            get { return dblrelevanthitaxablelowof; }
            set { dblrelevanthitaxablelowof = value; }
        }
        double dblrelevanthitaxablelowof;

        public double relevanthitaxablelowofspouse
        {
            get { return dblrelevanthitaxablelowofspouse; }
            set { dblrelevanthitaxablelowofspouse = value; }
        }
        double dblrelevanthitaxablelowofspouse;

        public double relevanthitaxableof
        {
            get { return dblrelevanthitaxableof; }
            set { dblrelevanthitaxableof = value; }
        }
        double dblrelevanthitaxableof;

        public double relevanthitaxableofspouse
        {
            get { return dblrelevanthitaxableofspouse; }
            set { dblrelevanthitaxableofspouse = value; }
        }
        double dblrelevanthitaxableofspouse;

        public double nonrelevanttaxablelowof
        {
            get { return dblnonrelevanttaxablelowof; }
            set { dblnonrelevanttaxablelowof = value; }
        }
        double dblnonrelevanttaxablelowof;

        public double nonrelevanttaxablelowofspouse
        {
            get { return dblnonrelevanttaxablelowofspouse; }
            set { dblnonrelevanttaxablelowofspouse= value; }
        }
        double dblnonrelevanttaxablelowofspouse;

        /// <summary>
        /// The matching column nonrelevanttaxableof is emitted only when TaxYear is below 2015. Its
        /// low counterpart, nonrelevanttaxablelowof, has no such cutoff.
        /// </summary>
        public double nonrelevanttaxableof
        {
            get { return dblnonrelevanttaxableof; }
            set { dblnonrelevanttaxableof = value; }
        }
        double dblnonrelevanttaxableof;

        public double nonrelevanttaxableofspouse
        {
            get { return dblnonrelevanttaxableofspouse; }
            set { dblnonrelevanttaxableofspouse = value; }
        }
        double dblnonrelevanttaxableofspouse;

        public double nonrelevanthitaxablelowof
        {
            get { return dblnonrelevanthitaxablelowof; }
            set { dblnonrelevanthitaxablelowof = value; }
        }
        double dblnonrelevanthitaxablelowof;

        public double nonrelevanthitaxablelowofspouse
        {
            get { return dblnonrelevanthitaxablelowofspouse; }
            set { dblnonrelevanthitaxablelowofspouse = value; }
        }
        double dblnonrelevanthitaxablelowofspouse;

        /// <summary>
        /// The matching column nonrelevanthitaxableof follows the same pre-2015 rule as
        /// nonrelevanttaxableof.
        /// </summary>
        public double nonrelevanthitaxableof
        {
            get { return dblnonrelevanthitaxableof; }
            set { dblnonrelevanthitaxableof = value; }
        }
        double dblnonrelevanthitaxableof;

        public double nonrelevanthitaxableofspouse
        {
            get { return dblnonrelevanthitaxableofspouse; }
            set { dblnonrelevanthitaxableofspouse = value; }
        }
        double dblnonrelevanthitaxableofspouse;

        /// <summary>
        /// Its column counterpart feeds gaintaxablelow, written right after gaintaxable when above
        /// zero.
        /// </summary>
        public double gaintaxablelowof
        {
            get { return dblgaintaxablelowof; }
            set { dblgaintaxablelowof = value; }
        }
        double dblgaintaxablelowof;

        public double gaintaxablelowofspouse
        {
            get { return dblgaintaxablelowofspouse; }
            set { dblgaintaxablelowofspouse = value; }
        }
        double dblgaintaxablelowofspouse;

        public double gaintaxableof
        {
            get { return dblgaintaxableof; }
            set { dblgaintaxableof = value; }
        }
        double dblgaintaxableof;

        public double gaintaxableofspouse
        {
            get { return dblgaintaxableofspouse; }
            set { dblgaintaxableofspouse = value; }
        }
        double dblgaintaxableofspouse;

        public double gainhitaxablelowof
        {
            get { return dblgainhitaxablelowof; }
            set { dblgainhitaxablelowof = value; }
        }
        double dblgainhitaxablelowof;

        public double gainhitaxablelowofspouse
        {
            get { return dblgainhitaxablelowofspouse; }
            set { dblgainhitaxablelowofspouse = value; }
        }
        double dblgainhitaxablelowofspouse;

        public double gainhitaxableof
        {
            get { return dblgainhitaxableof; }
            set { dblgainhitaxableof = value; }
        }
        double dblgainhitaxableof;

        public double gainhitaxableofspouse
        {
            get { return dblgainhitaxableofspouse; }
            set { dblgainhitaxableofspouse = value; }
        }
        double dblgainhitaxableofspouse;

        /// <summary>
        /// The matching column fundnameof is cleaned in place in the row: null becomes empty,
        /// otherwise the text is trimmed and run through ChangeText.
        /// </summary>
        public string fundnameof
        {
            get { return strfundnameof; }
            set { strfundnameof = value; }
        }
        string strfundnameof;

        public string fundnameofspouse
        {
            get { return strfundnameofspouse; }
            set { strfundnameofspouse = value; }
        }
        string strfundnameofspouse;

        public string nameintermediaryof
        {
            get { return strnameintermediaryof; }
            set { strnameintermediaryof = value; }
        }
        string strnameintermediaryof;

        public string nameintermediaryofspouse
        {
            get { return strnameintermediaryofspouse; }
            set { strnameintermediaryofspouse = value; }
        } 
        string strnameintermediaryofspouse;

        /// <summary>
        /// The matching column amountacquiredof opens the element with an amountacquired attribute
        /// when above zero. Otherwise the tag opens bare.
        /// </summary>
        public double amountacquiredof
        {
            get { return dblamountacquiredof; }
            set { dblamountacquiredof = value; }
        }
        double dblamountacquiredof;

        public double amountacquiredofspouse
        {
            get { return dblamountacquiredofspouse; }
            set { dblamountacquiredofspouse = value; }
        }
        double dblamountacquiredofspouse;

        /// <summary>
        /// As with the older date, DateTime.MinValue stands for no date and suppresses datefund.
        /// </summary>
        public DateTime datefundof
        {
            get { return dtdatefundof; }
            set { dtdatefundof = value; }
        }
        DateTime dtdatefundof;

        public DateTime datefundofspouse
        {
            get { return dtdatefundofspouse; }
            set { dtdatefundofspouse = value; }
        }
        DateTime dtdatefundofspouse;

        #endregion

        #endregion

        #endregion

        #region "Methods"

        /// <summary>
        /// Method InitDatabaseField for initialize Offshore funds.
        /// </summary>
        public void InitDatabaseField()
        {
            // Sets every figure to 0, every text to empty and both dates of each set to
            // DateTime.MinValue (the result of Convert.ToDateTime(null)), so the build methods
            // treat them all as absent. ClientID and PTaxYearID keep their values. A fresh object
            // already holds zeros and MinValue but null strings, which the build methods also map
            // to empty.
            intrelevanttaxableoffshfnds = 0;
            intrelevanttaxableoffshfndsspouse = 0;
            intrelevanthitaxableoffshfnds = 0;
            intrelevanthitaxableoffshfndsspouse = 0;
            intnonrelevanttaxableoffshfnds = 0;
            intnonrelevanttaxableoffshfndsspouse = 0;
            intnonrelevanthitaxableoffshfnds = 0;
            intnonrelevanthitaxableoffshfndsspouse = 0;
            intgaintaxableoffshfnds = 0;
            intgaintaxableoffshfndsspouse = 0;
            intgainhitaxableoffshfnds = 0;
            intgainhitaxableoffshfndsspouse = 0;
            // Empty rather than null, so the trim-and-clean step in the _2007 methods starts from
            // a value it can Trim.
            strfundnameoffshfnds = "";
            strfundnameoffshfndsspouse = "";
            dtdatefundoffshfnds = Convert.ToDateTime(null);
            dtdatefundoffshfndsspouse = Convert.ToDateTime(null);
            intamountacquiredoffshfnd = 0;
            intamountacquiredoffshfndspouse = 0;
            strnameintermediaryoffshfnd = "";
            strnameintermediaryoffshfndspouse = "";

            // ofanum goes back to 0, matching the first number the DataTable methods assign.
            intofanum = 0;

            // Same reset for the low-variant set. The DataTable methods read columns rather than
            // these fields, so this affects only what the properties return.
            dblrelevanttaxablelowof = 0;
            dblrelevanttaxablelowofspouse = 0;
            dblrelevanttaxableof = 0;
            dblrelevanttaxableofspouse = 0;
            dblrelevanthitaxablelowof = 0;
            dblrelevanthitaxablelowofspouse = 0;
            dblrelevanthitaxableof = 0;
            dblrelevanthitaxableofspouse = 0;
            dblnonrelevanttaxablelowof = 0;
            dblnonrelevanttaxablelowofspouse = 0;
            dblnonrelevanttaxableof = 0;
            dblnonrelevanttaxableofspouse = 0;
            dblnonrelevanthitaxablelowof = 0;
            dblnonrelevanthitaxablelowofspouse = 0;
            dblnonrelevanthitaxableof = 0;
            dblnonrelevanthitaxableofspouse = 0;
            dblgaintaxablelowof = 0;
            dblgaintaxablelowofspouse = 0;
            dblgaintaxableof = 0;
            dblgaintaxableofspouse = 0;
            dblgainhitaxablelowof = 0;
            dblgainhitaxablelowofspouse = 0;
            dblgainhitaxableof = 0;
            dblgainhitaxableofspouse = 0;
            strfundnameof = "";
            strfundnameofspouse = "";
            dtdatefundof = Convert.ToDateTime(null);
            dtdatefundofspouse = Convert.ToDateTime(null);
            dblamountacquiredof = 0;
            dblamountacquiredofspouse = 0;
            strnameintermediaryof = "";
            strnameintermediaryofspouse = "";

        }

        /// <summary>
        /// Method OffShoreFundsReturn1 for generate support OffShoreFunds XMl data of clientId.
        /// </summary>
        public string OffShoreFundsReturn1_2007(int TaxYear)
        {
            // Builds two elements from the fields: the client (spouse="false") first, then the
            // spouse (spouse="true"), each carrying only the attributes that have values. Example:
            // amountacquired 500 and gaintaxable 20, with all else zero and no dates, gives '
            // <OffshoreFunds amountacquired="500" gaintaxable="20" spouse="false"/> <OffshoreFunds
            // spouse="true"/>'.
            string strOffShoreFundsReturn = "";
            // The first attribute is fused with the opening tag. With no amount, the tag opens
            // alone with a trailing space, and the next attribute follows after two spaces, which
            // XML parsers accept.
            if (intamountacquiredoffshfnd > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + intamountacquiredoffshfnd.ToString() + "\"";
            }
            else
            {
                strOffShoreFundsReturn += " <OffshoreFunds ";
            }
            // Convert.ToDateTime(null) is DateTime.MinValue, so dates left at their default or
            // reset by InitDatabaseField are skipped.
            if (dtdatefundoffshfnds != Convert.ToDateTime(null))
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + dtdatefundoffshfnds.ToShortDateString() + "\"";
            }
            // A null name becomes empty so the Trim call cannot throw. The cleaned text is stored
            // back in the field, so a later call runs ChangeText again on its own earlier result.
            if (strfundnameoffshfnds == null) strfundnameoffshfnds = "";

            strfundnameoffshfnds = GlobalFunction.ChangeText(strfundnameoffshfnds.Trim());
            if (strfundnameoffshfnds != "")
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + strfundnameoffshfnds.Trim() + "\"";
            }
            // Amounts are emitted only when above zero, so zero or negative figures leave no
            // attribute at all rather than a 0.
            if (intgainhitaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + intgainhitaxableoffshfnds.ToString() + "\"";
            }
            if (intgaintaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + intgaintaxableoffshfnds.ToString() + "\"";
            }
            if (strnameintermediaryoffshfnd == null) strnameintermediaryoffshfnd = "";

            strnameintermediaryoffshfnd = GlobalFunction.ChangeText(strnameintermediaryoffshfnd.Trim());
            if (strnameintermediaryoffshfnd != "")
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + strnameintermediaryoffshfnd.Trim() + "\"";
            }
            // Non-relevant figures are written here without regard to TaxYear.
            if (intnonrelevanthitaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + intnonrelevanthitaxableoffshfnds.ToString() + "\"";
            }
            if (intnonrelevanttaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + intnonrelevanttaxableoffshfnds.ToString() + "\"";
            }
            if (intrelevanthitaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + intrelevanthitaxableoffshfnds.ToString() + "\"";
            }
            if (intrelevanttaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + intrelevanttaxableoffshfnds.ToString() + "\"";
            }
            // The client element is always closed and always present, even when spouse is its only
            // attribute.
            strOffShoreFundsReturn += " spouse=\"false\"/>";

            // The spouse element repeats the client steps on the spouse twins, with the same
            // omissions for zero amounts, MinValue dates and empty names.
            if (intamountacquiredoffshfndspouse > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + intamountacquiredoffshfndspouse.ToString() + "\"";
            }
            else
            {
                strOffShoreFundsReturn += " <OffshoreFunds ";
            }
            if (dtdatefundoffshfndsspouse != Convert.ToDateTime(null))
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + dtdatefundoffshfndsspouse.ToShortDateString() + "\"";
            }
            // Spouse names get the same null-to-empty, trim, ChangeText and write-back treatment.
            if (strfundnameoffshfndsspouse == null) strfundnameoffshfndsspouse = "";

            strfundnameoffshfndsspouse = GlobalFunction.ChangeText(strfundnameoffshfndsspouse.Trim());
            if (strfundnameoffshfndsspouse != "")
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + strfundnameoffshfndsspouse.Trim() + "\"";
            }
            if (intgainhitaxableoffshfndsspouse > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + intgainhitaxableoffshfndsspouse.ToString() + "\"";
            }
            if (intgaintaxableoffshfndsspouse > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + intgaintaxableoffshfndsspouse.ToString() + "\"";
            }
            if (strnameintermediaryoffshfndspouse == null) strnameintermediaryoffshfndspouse = "";

            strnameintermediaryoffshfndspouse = GlobalFunction.ChangeText(strnameintermediaryoffshfndspouse.Trim());
            if (strnameintermediaryoffshfndspouse != "")
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + strnameintermediaryoffshfndspouse.Trim() + "\"";
            }
            if (intnonrelevanthitaxableoffshfndsspouse > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + intnonrelevanthitaxableoffshfndsspouse.ToString() + "\"";
            }
            if (intnonrelevanttaxableoffshfndsspouse > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + intnonrelevanttaxableoffshfndsspouse.ToString() + "\"";
            }
            if (intrelevanthitaxableoffshfndsspouse > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + intrelevanthitaxableoffshfndsspouse.ToString() + "\"";
            }
            if (intrelevanttaxableoffshfndsspouse > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + intrelevanttaxableoffshfndsspouse.ToString() + "\"";
            }
            // Both elements are always appended, so the result is never empty, even on a freshly
            // reset object.
            strOffShoreFundsReturn += " spouse=\"true\"/>";
            return strOffShoreFundsReturn;
        }

        /// <summary>
        /// Method OffShoreFundsReturn for generate OffShoreFunds XMl data of clientId.
        /// </summary>
        public string OffShoreFundsReturn_2007(int TaxYear)
        {
            // Builds the same client element as OffShoreFundsReturn1_2007 from the same fields.
            // Spouse fields are never read: the spouse part is always the fixed text '
            // <OffshoreFunds spouse="true"/>'. The cleaned fund name and intermediary are emitted
            // without a second Trim.
            string strOffShoreFundsReturn = "";
            if (intamountacquiredoffshfnd > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + intamountacquiredoffshfnd.ToString() + "\"";
            }
            else
            {
                strOffShoreFundsReturn += " <OffshoreFunds ";
            }

            // MinValue, the default, means no date; any other date is written in the current
            // culture's short format.
            if (dtdatefundoffshfnds != Convert.ToDateTime(null))
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + dtdatefundoffshfnds.ToShortDateString() + "\"";
            }
            // Null names become empty, and the cleaned value is written back to the field, as in
            // the other 2007 method.
            if (strfundnameoffshfnds == null) strfundnameoffshfnds = "";

            strfundnameoffshfnds = GlobalFunction.ChangeText(strfundnameoffshfnds.Trim());
            if (strfundnameoffshfnds != "")
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + strfundnameoffshfnds + "\"";
            }
            // Each amount is emitted only when above zero, in alphabetical attribute order.
            if (intgainhitaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + intgainhitaxableoffshfnds.ToString() + "\"";
            }
            if (intgaintaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + intgaintaxableoffshfnds.ToString() + "\"";
            }
            if (strnameintermediaryoffshfnd == null) strnameintermediaryoffshfnd = "";

            strnameintermediaryoffshfnd = GlobalFunction.ChangeText(strnameintermediaryoffshfnd.Trim());
            if (strnameintermediaryoffshfnd != "")
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + strnameintermediaryoffshfnd + "\"";
            }
            if (intnonrelevanthitaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + intnonrelevanthitaxableoffshfnds.ToString() + "\"";
            }
            if (intnonrelevanttaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + intnonrelevanttaxableoffshfnds.ToString() + "\"";
            }
            if (intrelevanthitaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + intrelevanthitaxableoffshfnds.ToString() + "\"";
            }
            if (intrelevanttaxableoffshfnds > 0)
            {
                strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + intrelevanttaxableoffshfnds.ToString() + "\"";
            }
            // Closes the client element.
            strOffShoreFundsReturn += " spouse=\"false\"/>";

            // Fixed spouse element, so spouse values set on this object never change the result of
            // this method.
            strOffShoreFundsReturn += " <OffshoreFunds spouse=\"true\"/>";
            return strOffShoreFundsReturn;
        }

        /// <summary>
        /// Method OffShoreFundsReturn for generate OffShoreFunds XMl data of clientId.
        /// </summary>
        public string OffShoreFundsReturn1_2008(DataTable DTBLOffShoreFunds ,int TaxYear)
        {
            // Row counter that becomes ofanum. It starts at 0 and rises by one per row, so the
            // third row's two elements both carry ofanum="2".
            int cnt = 0;
            string strOffShoreFundsReturn = "";

            // Each row yields a client element and then a spouse element. An empty table returns
            // an empty string, a null table throws NullReferenceException, and a column absent
            // from the table makes the DataRow indexer throw.
            foreach (DataRow dr in DTBLOffShoreFunds.Rows)
            {

                #region "User"

                // Amounts go through GlobalFunction.SetIntegerValue here and are printed as
                // integers. The unsuffixed table methods use SetDoubleValue instead.
                if (GlobalFunction.SetIntegerValue(dr["amountacquired"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + GlobalFunction.SetIntegerValue(dr["amountacquired"]).ToString() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn += " <OffshoreFunds ";
                }
                // Dates that come back as DateTime.MinValue are treated as no date and leave out
                // datefund.
                if (GlobalFunction.SetDateTimeValue(dr["datefund"]) != Convert.ToDateTime(null))
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + GlobalFunction.SetDateTimeValue(dr["datefund"]).ToShortDateString() + "\"";
                }
                // If SetString gives null, the column is first set to empty. The cleaned text is
                // then written back into the row, which changes the DataTable the caller passed
                // and can mark an unchanged row as modified.
                if (GlobalFunction.SetString(dr["fundname"]) == null)
                    dr["fundname"] = "";
                dr["fundname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["fundname"]).Trim());

                if (GlobalFunction.SetString(dr["fundname"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + GlobalFunction.SetString(dr["fundname"]).Trim() + "\"";
                }
                // Gain figures: gainhitaxable then gaintaxable, each only when above zero.
                if (GlobalFunction.SetIntegerValue(dr["gainhitaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + GlobalFunction.SetIntegerValue(dr["gainhitaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                // The intermediary name is cleaned and written back in the same way as the fund
                // name.
                if (GlobalFunction.SetString(dr["nameintermediary"]) == null)
                    dr["nameintermediary"] = "";
                dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim());

                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]).Trim() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanthitaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanthitaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                }
                // ofanum sits between nonrelevanttaxable and relevanthitaxable to keep
                // alphabetical order. It is written on every element whatever the figures hold.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " ofanum=\"" + cnt.ToString() + "\"";

                if (GlobalFunction.SetIntegerValue(dr["relevanthitaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanthitaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxable"]).ToString() + "\"";
                }
                // Closes the client element of this row.
                strOffShoreFundsReturn += " spouse=\"false\"/>";

                #endregion 

                #region "Spouse"

                // The spouse element reads the spouse-suffixed columns of the same row:
                // amountacquiredspouse, datefundspouse and so on.
                if (GlobalFunction.SetIntegerValue(dr["amountacquiredspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + GlobalFunction.SetIntegerValue(dr["amountacquiredspouse"]).ToString() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn += " <OffshoreFunds ";
                }
                if (GlobalFunction.SetDateTimeValue(dr["datefundspouse"]) != Convert.ToDateTime(null))
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + GlobalFunction.SetDateTimeValue(dr["datefundspouse"]).ToShortDateString() + "\"";
                }
                if (GlobalFunction.SetString(dr["fundnamespouse"]) == null)
                    dr["fundnamespouse"] = "";
                dr["fundnamespouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["fundnamespouse"]).Trim());

                // Unlike the client element, the spouse element always carries fundname, written
                // as fundname="" when the cleaned name is empty. The intermediary below follows
                // the same rule.
                if (GlobalFunction.SetString(dr["fundnamespouse"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + GlobalFunction.SetString(dr["fundnamespouse"]).Trim() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["gainhitaxablespouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + GlobalFunction.SetIntegerValue(dr["gainhitaxablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) == null)
                    dr["nameintermediaryspouse"] = "";
                dr["nameintermediaryspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim());

                // Always written; an empty cleaned intermediary gives nameintermediary="".
                if (GlobalFunction.SetString(dr["nameintermediaryspouse"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediaryspouse"]).Trim() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanthitaxablespouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanthitaxablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxablespouse"]).ToString() + "\"";
                }
                // The spouse element takes the same ofanum as the client element of its row, which
                // pairs the two.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " ofanum=\"" + cnt.ToString() + "\"";

                if (GlobalFunction.SetIntegerValue(dr["relevanthitaxablespouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanthitaxablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxablespouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxablespouse"]).ToString() + "\"";
                }
                strOffShoreFundsReturn += " spouse=\"true\"/>";

                #endregion
                // Incremented only after both elements, so a pair shares one number and the next
                // row gets the next number.
                cnt = cnt + 1;
            }
            return strOffShoreFundsReturn;
        }

        /// <summary>
        /// Method OffShoreFundsReturn for generate OffShoreFunds XMl data of clientId.
        /// </summary>
        public string OffShoreFundsReturn_2008(DataTable DTBLOffShoreFunds, int TaxYear)
        {
            // Builds client elements exactly as OffShoreFundsReturn1_2008 does, from the same
            // columns and with integer amounts, except names are not trimmed again on output.
            // Spouse columns are not read: each row gets a spouse element holding only its ofanum
            // and spouse="true".
            int cnt = 0;
            string strOffShoreFundsReturn = "";

            // An empty table gives an empty string. Rows are numbered in the order the table
            // enumerates them.
            foreach (DataRow dr in DTBLOffShoreFunds.Rows)
            {

                #region "User"

                // Amounts go through SetIntegerValue and appear only when above zero.
                if (GlobalFunction.SetIntegerValue(dr["amountacquired"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + GlobalFunction.SetIntegerValue(dr["amountacquired"]).ToString() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn += " <OffshoreFunds ";
                }
                if (GlobalFunction.SetDateTimeValue(dr["datefund"]) != Convert.ToDateTime(null))
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + GlobalFunction.SetDateTimeValue(dr["datefund"]).ToShortDateString() + "\"";
                }
                // Name cleanup writes back into the row, as in the other table methods.
                if (GlobalFunction.SetString(dr["fundname"]) == null)
                    dr["fundname"] = "";
                dr["fundname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["fundname"]).Trim());

                if (GlobalFunction.SetString(dr["fundname"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + GlobalFunction.SetString(dr["fundname"]) + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["gainhitaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + GlobalFunction.SetIntegerValue(dr["gainhitaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["gaintaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + GlobalFunction.SetIntegerValue(dr["gaintaxable"]).ToString() + "\"";
                }
                // The intermediary name gets the same null-to-empty, trim, ChangeText and
                // write-back treatment.
                if (GlobalFunction.SetString(dr["nameintermediary"]) == null)
                    dr["nameintermediary"] = "";
                dr["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediary"]).Trim());

                if (GlobalFunction.SetString(dr["nameintermediary"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediary"]) + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanthitaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanthitaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["nonrelevanttaxable"]).ToString() + "\"";
                }
                // Written on every client element, between nonrelevanttaxable and
                // relevanthitaxable.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " ofanum=\"" + cnt.ToString() + "\"";


                if (GlobalFunction.SetIntegerValue(dr["relevanthitaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanthitaxable"]).ToString() + "\"";
                }
                if (GlobalFunction.SetIntegerValue(dr["relevanttaxable"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + GlobalFunction.SetIntegerValue(dr["relevanttaxable"]).ToString() + "\"";
                }
                strOffShoreFundsReturn += " spouse=\"false\"/>";

                #endregion 

                #region "Spouse"
                // Fixed spouse element carrying the row number; for the first row it is '
                // <OffshoreFunds ofanum="0" spouse="true"/>'.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds ofanum=\"" + cnt.ToString() + "\" spouse=\"true\"/>";                

                #endregion

                // The counter advances once per row, after both elements.
                cnt = cnt + 1;
            }
            return strOffShoreFundsReturn;
        }

        /// <summary>
        /// Method OffShoreFundsReturns for generate OffShoreFunds XMl data of clientId.
        /// </summary>
        public string OffShoreFundsReturn1(int TaxYear, DataTable DTBLOffShoreFunds)
        {
            // Reads the of-suffixed columns, which add a low variant to each figure, and prints
            // them as doubles. Both elements of a row share the row's zero-based ofanum. The
            // parameter order is TaxYear then table, the reverse of the _2008 methods.
            int cnt  = 0;
            string strOffShoreFundsReturn = "";

            foreach (DataRow dr in DTBLOffShoreFunds.Rows)
            {

                #region "User"

                // SetDoubleValue keeps fractions, so 1250.75 is printed as 1250.75 with the
                // current culture's decimal separator, whereas the _2008 methods read integers.
                if (GlobalFunction.SetDoubleValue(dr["amountacquiredof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + GlobalFunction.SetDoubleValue(dr["amountacquiredof"]).ToString() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn += " <OffshoreFunds ";
                }
                // A DateTime.MinValue result means no date and leaves out datefund.
                if (GlobalFunction.SetDateTimeValue(dr["datefundof"]) != Convert.ToDateTime(null))
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + GlobalFunction.SetDateTimeValue(dr["datefundof"]).ToShortDateString() + "\"";
                }
                // A null name is only replaced by empty and not passed through ChangeText. A
                // non-null name is trimmed, cleaned and written back to the row.
                if (GlobalFunction.SetString(dr["fundnameof"]) == null)
                    dr["fundnameof"] = "";
                else
                    dr["fundnameof"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["fundnameof"]).Trim());

                if (GlobalFunction.SetString(dr["fundnameof"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + GlobalFunction.SetString(dr["fundnameof"]) + "\"";
                }
                // Each figure is followed by its low variant (gainhitaxable, gainhitaxablelow,
                // gaintaxable, gaintaxablelow), which keeps the attributes in alphabetical order.
                if (GlobalFunction.SetDoubleValue(dr["gainhitaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + GlobalFunction.SetDoubleValue(dr["gainhitaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gainhitaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gainhitaxablelowof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablelowof"]).ToString() + "\"";
                }
                // The intermediary name follows the same null-or-clean branch as the fund name.
                if (GlobalFunction.SetString(dr["nameintermediaryof"]) == null)
                    dr["nameintermediaryof"] = "";
                else
                    dr["nameintermediaryof"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediaryof"]).Trim());

                if (GlobalFunction.SetString(dr["nameintermediaryof"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediaryof"]) + "\"";
                }
                // The full non-relevant figures are emitted only for TaxYear before 2015. A value
                // of 300 appears for 2014 but is dropped for 2015 and later. The low variants
                // below are emitted in every year.
                if (TaxYear < 2015 && GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxablelowof"]).ToString() + "\"";
                }
                if (TaxYear < 2015 && GlobalFunction.SetDoubleValue(dr["nonrelevanttaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowof"]).ToString() + "\"";
                }
                // ofanum follows the non-relevant attributes and precedes the relevant ones,
                // keeping alphabetical order.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " ofanum=\"" + cnt.ToString() + "\"";

                // The relevant figures and their low variants are emitted in any tax year, each
                // only when above zero.
                if (GlobalFunction.SetDoubleValue(dr["relevanthitaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanthitaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanthitaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanthitaxablelowof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxablelowof"]).ToString() + "\"";
                }

                // Closes the client element of this row.
                strOffShoreFundsReturn += " spouse=\"false\"/>";
                #endregion    

                #region "Spouse"

                // The spouse element mirrors the client element on the ofspouse columns, including
                // the 2015 cutoff. Unlike OffShoreFundsReturn1_2008, empty spouse names are left
                // out here rather than written as empty attributes.
                if (GlobalFunction.SetDoubleValue(dr["amountacquiredofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + GlobalFunction.SetDoubleValue(dr["amountacquiredofspouse"]).ToString() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn += " <OffshoreFunds ";
                }
                if (GlobalFunction.SetDateTimeValue(dr["datefundofspouse"]) != Convert.ToDateTime(null))
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + GlobalFunction.SetDateTimeValue(dr["datefundofspouse"]).ToShortDateString() + "\"";
                }
                // Spouse names take the same null-or-clean path and are written back into the row.
                if (GlobalFunction.SetString(dr["fundnameofspouse"]) == null)
                    dr["fundnameofspouse"] = "";
                else
                    dr["fundnameofspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["fundnameofspouse"]).Trim());

                if (GlobalFunction.SetString(dr["fundnameofspouse"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + GlobalFunction.SetString(dr["fundnameofspouse"]) + "\"";
                }
                // Spouse gains: each full figure, then its low variant, each only when above zero.
                if (GlobalFunction.SetDoubleValue(dr["gainhitaxableofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + GlobalFunction.SetDoubleValue(dr["gainhitaxableofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gainhitaxablelowofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gainhitaxablelowofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxableofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxableofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablelowofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablelowofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetString(dr["nameintermediaryofspouse"]) == null)
                    dr["nameintermediaryofspouse"] = "";
                else
                    dr["nameintermediaryofspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediaryofspouse"]).Trim());

                if (GlobalFunction.SetString(dr["nameintermediaryofspouse"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediaryofspouse"]) + "\"";
                }
                // The same pre-2015 rule applies to the spouse's full non-relevant figures. A
                // TaxYear of 2015 suppresses them even when positive.
                if (TaxYear < 2015 && GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxableofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxableofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxablelowofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxablelowofspouse"]).ToString() + "\"";
                }
                if (TaxYear < 2015 && GlobalFunction.SetDoubleValue(dr["nonrelevanttaxableofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxableofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowofspouse"]).ToString() + "\"";
                }
                // The spouse element reuses the row's ofanum, so it pairs with the client element
                // above.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " ofanum=\"" + cnt.ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["relevanthitaxableofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanthitaxableofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanthitaxablelowofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanthitaxablelowofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxableofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxableofspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxablelowofspouse"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxablelowofspouse"]).ToString() + "\"";
                }
                // Closes the spouse element.
                strOffShoreFundsReturn += " spouse=\"true\"/>";
                #endregion
                // Advanced after both elements, so the next row's pair gets the next number.
                cnt = cnt + 1;
            }
            return strOffShoreFundsReturn;
        }

        /// <summary>
        /// Method OffShoreFundsReturn for generate OffShoreFunds XMl data of clientId.
        /// </summary>
        public string OffShoreFundsReturn(int TaxYear, DataTable DTBLOffShoreFunds)
        {
            // Builds the same client element as OffShoreFundsReturn1, including the low variants
            // and the 2015 cutoff. The spouse columns are not read, and each row gets only a
            // minimal spouse element with ofanum and spouse="true".
            int cnt = 0;
            string strOffShoreFundsReturn = "";
             
            foreach (DataRow dr in DTBLOffShoreFunds.Rows)
            {

                #region "User"

                // The amount is read as a double and opens the tag only when above zero.
                if (GlobalFunction.SetDoubleValue(dr["amountacquiredof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds amountacquired=\"" + GlobalFunction.SetDoubleValue(dr["amountacquiredof"]).ToString() + "\"";
                }
                else
                {
                    strOffShoreFundsReturn += " <OffshoreFunds ";
                }
                if (GlobalFunction.SetDateTimeValue(dr["datefundof"]) != Convert.ToDateTime(null))
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " datefund=\"" + GlobalFunction.SetDateTimeValue(dr["datefundof"]).ToShortDateString() + "\"";
                }
                // A null name becomes empty; otherwise the text is trimmed, passed through
                // ChangeText and stored back in the row.
                if (GlobalFunction.SetString(dr["fundnameof"]) == null)
                    dr["fundnameof"] = "";
                else
                    dr["fundnameof"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["fundnameof"]).Trim());

                if (GlobalFunction.SetString(dr["fundnameof"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " fundname=\"" + GlobalFunction.SetString(dr["fundnameof"]) + "\"";
                }
                // The gain figures and their low variants are emitted only when above zero, each
                // full figure before its low variant.
                if (GlobalFunction.SetDoubleValue(dr["gainhitaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxable=\"" + GlobalFunction.SetDoubleValue(dr["gainhitaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gainhitaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gainhitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gainhitaxablelowof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxable=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["gaintaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " gaintaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["gaintaxablelowof"]).ToString() + "\"";
                }
                // The intermediary name is cleaned and written back like the fund name.
                if (GlobalFunction.SetString(dr["nameintermediaryof"]) == null)
                    dr["nameintermediaryof"] = "";
                else
                    dr["nameintermediaryof"] = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameintermediaryof"]).Trim());

                if (GlobalFunction.SetString(dr["nameintermediaryof"]) != "")
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nameintermediary=\"" + GlobalFunction.SetString(dr["nameintermediaryof"]) + "\"";
                }
                // Full non-relevant figures are dropped from TaxYear 2015 on. Their low variants
                // are kept in every year.
                if (TaxYear < 2015 && GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxable=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanthitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanthitaxablelowof"]).ToString() + "\"";
                }
                if (TaxYear < 2015 && GlobalFunction.SetDoubleValue(dr["nonrelevanttaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " nonrelevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["nonrelevanttaxablelowof"]).ToString() + "\"";
                }
                // Written on every client element, so each row's element can be matched to its
                // spouse element below.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " ofanum=\"" + cnt.ToString() + "\"";


                // Relevant figures and their low variants have no tax-year condition.
                if (GlobalFunction.SetDoubleValue(dr["relevanthitaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanthitaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanthitaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanthitaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanthitaxablelowof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxableof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxable=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxableof"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["relevanttaxablelowof"]) > 0)
                {
                    strOffShoreFundsReturn = strOffShoreFundsReturn + " relevanttaxablelow=\"" + GlobalFunction.SetDoubleValue(dr["relevanttaxablelowof"]).ToString() + "\"";
                }
                strOffShoreFundsReturn += " spouse=\"false\"/>";
                 
                #endregion

                #region "Spouse"
                
                // Spouse element holding only the row number and flag; for the second row it is '
                // <OffshoreFunds ofanum="1" spouse="true"/>'.
                strOffShoreFundsReturn = strOffShoreFundsReturn + " <OffshoreFunds ofanum=\"" + cnt.ToString() + "\" spouse=\"true\"/>";

                #endregion 
                // One increment per row keeps the pair on a shared number.
                cnt = cnt + 1;
            }
            // Elements are joined with leading spaces and no root element, so the caller must
            // place the string inside an enclosing element.
            return strOffShoreFundsReturn;
        }
        #endregion


    }
}
