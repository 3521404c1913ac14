/*
 * Holds one client's investment-undertaking gains and name-address text for a tax year and turns
 * them into a single self-closing InvestmentUndertakings XML element string. Callers fill the
 * fields through the properties, or reset them all with InitDatabaseField. They then call one of
 * the two builders: IrishInvestmentUndertakingsReturnNew1 writes both self and spouse values, and
 * IrishInvestmentUndertakingsReturnNew writes only self values. Both builders also rewrite the
 * name-address fields in place with their trimmed, ChangeText-processed form, so later reads of
 * those properties see the processed text.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTaxInvestmentUndertakings
    {
        #region PrivateData

        private int intClientID;

        private int intPTaxYearID;

        /// <summary>
        /// Held and reset with the other fields, but neither builder writes it into the XML.
        /// </summary>
        private int intInvestmentUndertakingsno;

        private double dblgaindisposallower26self;

        private double dblgaindisposallower26spouse;

        private double dblgaindisposallowerself;

        private double dblgaindisposallowerspouse;

        private double dblgaindisposalhigher46self;

        private double dblgaindisposalhigher46spouse;

        private double dblgaindisposalhigherself;

        private double dblgaindisposalhigherspouse;

        private string strnameaddressself;

        private string strnameaddressspouse;

        #endregion

        #region PublicData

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

        public double gaindisposallower26self
        {
            get { return dblgaindisposallower26self; }
            set { dblgaindisposallower26self = value; }
        }

        public double gaindisposallower26spouse
        {
            get { return dblgaindisposallower26spouse; }
            set { dblgaindisposallower26spouse = value; }
        }

        public double gaindisposallowerself
        {
            get { return dblgaindisposallowerself; }
            set { dblgaindisposallowerself = value; }
        }

        public double gaindisposallowerspouse
        {
            get { return dblgaindisposallowerspouse; }
            set { dblgaindisposallowerspouse = value; }
        }

        public double gaindisposalhigher46self
        {
            get { return dblgaindisposalhigher46self; }
            set { dblgaindisposalhigher46self = value; }
        }

        public double gaindisposalhigher46spouse
        {
            get { return dblgaindisposalhigher46spouse; }
            set { dblgaindisposalhigher46spouse = value; }
        }

        public double gaindisposalhigherself
        {
            get { return dblgaindisposalhigherself; }
            set { dblgaindisposalhigherself = value; }
        }

        public double gaindisposalhigherspouse
        {
            get { return dblgaindisposalhigherspouse; }
            set { dblgaindisposalhigherspouse = value; }
        }

        public string nameaddressself
        {
            get { return strnameaddressself; }
            set { strnameaddressself = value; }
        }

        public string nameaddressspouse
        {
            get { return strnameaddressspouse; }
            set { strnameaddressspouse = value; }
        }

        public int InvestmentUndertakingsno
        {
            get { return intInvestmentUndertakingsno; }
            set { intInvestmentUndertakingsno = value; }
        }

        #endregion
        #region MemberFunction

        /// <summary>
        /// Sets every field to zero or to an empty string. Numeric attributes are then left out of
        /// the XML, and the name-address attributes are written as empty values.
        /// </summary>
        public void InitDatabaseField()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intInvestmentUndertakingsno = 0;
            dblgaindisposallower26self = 0;
            dblgaindisposallower26spouse = 0;
            dblgaindisposallowerself = 0;
            dblgaindisposallowerspouse = 0;
            dblgaindisposalhigher46self = 0;
            dblgaindisposalhigher46spouse = 0;
            dblgaindisposalhigherself = 0;
            dblgaindisposalhigherspouse = 0;
            strnameaddressself = "";
            strnameaddressspouse = "";
        }

        #endregion
        #region PublicFunctions

        /// <summary>
        /// Builds the element by plain string concatenation, with self and spouse attributes. Each
        /// gain is written only when it is strictly greater than zero, so zero and negative amounts
        /// are dropped. The name-address attributes are always written.
        /// </summary>
        public string IrishInvestmentUndertakingsReturnNew1(Int32 TaxYear)
        {
            string strXM = "";
            // The opening tag is emitted in both branches, so the element always starts. When this
            // value is zero, the else branch leaves a trailing space. For example, with only
            // gaindisposalhigherself = 150.5 set, the result starts " <InvestmentUndertakings
            // gaindisposalhigherself=\"150.5\"", with two spaces.
            if (dblgaindisposalhigher46self > 0)
            {
                strXM = strXM + " <InvestmentUndertakings gaindisposalhigher46self=\"" +
                 dblgaindisposalhigher46self.ToString() + "\"";
            }
            else { strXM = strXM + " <InvestmentUndertakings "; }
            // double.ToString() uses the current culture. Under a culture with a comma decimal
            // separator, 150.5 is written as "150,5".
            if (dblgaindisposalhigher46spouse > 0)
            {
                strXM = strXM + " gaindisposalhigher46spouse=\"" +
                 dblgaindisposalhigher46spouse.ToString() + "\"";
            }

            if (dblgaindisposalhigherself > 0)
            {
                strXM = strXM + " gaindisposalhigherself=\"" +
                 dblgaindisposalhigherself.ToString() + "\"";
            }

            if (dblgaindisposalhigherspouse > 0)
            {
                strXM = strXM + " gaindisposalhigherspouse=\"" +
                  dblgaindisposalhigherspouse.ToString() + "\"";
            }
            if (dblgaindisposallower26self > 0)
            {
                strXM = strXM + " gaindisposallower26self=\"" +
                 dblgaindisposallower26self.ToString() + "\"";
            }

            if (dblgaindisposallower26spouse > 0)
            {
                strXM = strXM + " gaindisposallower26spouse=\"" +
                  dblgaindisposallower26spouse.ToString() + "\"";
            }

            if (dblgaindisposallowerself > 0)
            {
                strXM = strXM + " gaindisposallowerself=\"" +
                 dblgaindisposallowerself.ToString() + "\"";
            }

            if (dblgaindisposallowerspouse > 0)
            {
                strXM = strXM + " gaindisposallowerspouse=\"" +
                  dblgaindisposallowerspouse.ToString() + "\"";
            }
            

            // A null name is replaced with an empty string so that Trim does not throw. This also
            // means the property will read "" after the call.
            if (strnameaddressself == null)
                strnameaddressself = "";

            // The processed text is stored back into the field. Calling the builder twice
            // therefore passes already-processed text through ChangeText a second time.
            strnameaddressself = GlobalFunction.ChangeText(strnameaddressself.Trim());

            strXM = strXM + " nameaddressself=\"" +
                strnameaddressself.Trim() + "\"";


            if (strnameaddressspouse == null)
                strnameaddressspouse = "";

            strnameaddressspouse = GlobalFunction.ChangeText(strnameaddressspouse.Trim());

            // Only the last attribute closes the element with "/>", so this must stay the final
            // append.
            strXM = strXM + " nameaddressspouse=\"" +
                strnameaddressspouse.Trim() + "\"/>";

            return strXM;
        }

        /// <summary>
        /// Same construction as IrishInvestmentUndertakingsReturnNew1, but limited to the four self
        /// gains and nameaddressself. Spouse fields are neither written nor touched here.
        /// </summary>
        public string IrishInvestmentUndertakingsReturnNew(Int32 TaxYear)
        {
            string strXM = "";
            if (dblgaindisposalhigher46self > 0)
            {
                strXM = strXM + " <InvestmentUndertakings gaindisposalhigher46self=\"" +
                 dblgaindisposalhigher46self.ToString() + "\"";
            }
            else { strXM = strXM + " <InvestmentUndertakings "; }
            

            if (dblgaindisposalhigherself > 0)
            {
                strXM = strXM + " gaindisposalhigherself=\"" +
                 dblgaindisposalhigherself.ToString() + "\"";
            }

            
            if (dblgaindisposallower26self > 0)
            {
                strXM = strXM + " gaindisposallower26self=\"" +
                 dblgaindisposallower26self.ToString() + "\"";
            }

            if (dblgaindisposallowerself > 0)
            {
                strXM = strXM + " gaindisposallowerself=\"" +
                 dblgaindisposallowerself.ToString() + "\"";
            }


            // Null is normalised to "" before Trim, as in the spouse-aware builder, and the field
            // keeps that value afterwards.
            if (strnameaddressself == null)
                strnameaddressself = "";

            strnameaddressself = GlobalFunction.ChangeText(strnameaddressself.Trim());

            // This is the closing attribute for this variant, so it carries the "/>" that ends the
            // element.
            strXM = strXM + " nameaddressself=\"" +
                strnameaddressself.Trim() + "\"/>";
            
            return strXM;
        }

        #endregion
    }
}
