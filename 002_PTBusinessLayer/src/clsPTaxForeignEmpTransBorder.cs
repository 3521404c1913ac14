/*
 * Holds one record of foreign or trans-border employment details, with each detail stored twice (a
 * "self" field and a "spouse" field) and identified by ClientID, PTaxYearID and OrderNo. It has no
 * behaviour beyond storing values: callers fill it through the properties and read them back. The
 * constructor and initialValue put every field into the same default state, so a fresh instance
 * and a reset one look identical.
 */
namespace PT_BusinessLayer
{
    public class clsPTaxForeignEmpTransBorder
    {
        #region Declaration
        /// <summary>
        /// The three integer keys default to 0. Nothing here checks that they are positive or
        /// unique, so a 0 left in place is indistinguishable from an unset key.
        /// </summary>
        private int intClientID;

        private int intPTaxYearID;

        private int intOrderNo;

        /// <summary>
        /// The string fields start as "" rather than null, so their getters return an empty string
        /// until a caller explicitly assigns null through a setter.
        /// </summary>
        private string strcountryself;

        private string strcountryspouse;

        private string stremployernameaddressself;

        private string stremployernameaddressspouse;

        private string stremployertaxrefnoself;

        private string stremployertaxrefnospouse;

        private string strindividualtaxrefnoself;

        private string strindividualtaxrefnospouse;

        /// <summary>
        /// Amounts and week counts are doubles with no range check: fractional weeks such as 26.5,
        /// negative amounts or values above 52 weeks are all stored as given.
        /// </summary>
        private double dblamountforeigntaxself;

        private double dblamountforeigntaxspouse;

        private double dblnumberweeksworkedself;

        private double dblnumberweeksworkedspouse;

        #endregion
        #region Public_Properties
        /// <summary>
        /// Each property writes straight to its backing field with no validation or trimming, so
        /// any int, string (null included) or double passes through unchanged.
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

        public int OrderNo
        {
            set { intOrderNo = value; }
            get { return intOrderNo; }
        }

        public string countryself
        {
            set { strcountryself = value; }
            get { return strcountryself; }
        }

        public string countryspouse
        {
            set { strcountryspouse = value; }
            get { return strcountryspouse; }
        }

        public string employernameaddressself
        {
            set { stremployernameaddressself = value; }
            get { return stremployernameaddressself; }
        }

        public string employernameaddressspouse
        {
            set { stremployernameaddressspouse = value; }
            get { return stremployernameaddressspouse; }
        }

        public string employertaxrefnoself
        {
            set { stremployertaxrefnoself = value; }
            get { return stremployertaxrefnoself; }
        }

        public string employertaxrefnospouse
        {
            set { stremployertaxrefnospouse = value; }
            get { return stremployertaxrefnospouse; }
        }

        public string individualtaxrefnoself
        {
            set { strindividualtaxrefnoself = value; }
            get { return strindividualtaxrefnoself; }
        }

        public string individualtaxrefnospouse
        {
            set { strindividualtaxrefnospouse = value; }
            get { return strindividualtaxrefnospouse; }
        }

        public double amountforeigntaxself
        {
            set { dblamountforeigntaxself = value; }
            get { return dblamountforeigntaxself; }
        }

        public double amountforeigntaxspouse
        {
            set { dblamountforeigntaxspouse = value; }
            get { return dblamountforeigntaxspouse; }
        }

        public double numberweeksworkedself
        {
            set { dblnumberweeksworkedself = value; }
            get { return dblnumberweeksworkedself; }
        }

        public double numberweeksworkedspouse
        {
            set { dblnumberweeksworkedspouse = value; }
            get { return dblnumberweeksworkedspouse; }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Sets each of the fifteen fields to 0 or "" so a new object never exposes a null string.
        /// </summary>
        public clsPTaxForeignEmpTransBorder()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcountryself = "";
            strcountryspouse = "";
            stremployernameaddressself = "";
            stremployernameaddressspouse = "";
            stremployertaxrefnoself = "";
            stremployertaxrefnospouse = "";
            strindividualtaxrefnoself = "";
            strindividualtaxrefnospouse = "";
            dblamountforeigntaxself = 0;
            dblamountforeigntaxspouse = 0;
            dblnumberweeksworkedself = 0;
            dblnumberweeksworkedspouse = 0;
        }//End of clsPTaxForeignEmpTransBorder constructor
        #endregion;
        /// <summary>
        /// Repeats the constructor's defaults field for field, letting one instance be cleared and
        /// reused; when a field is added, it must be reset here as well as in the constructor, or a
        /// reused object keeps the previous record's value.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcountryself = "";
            strcountryspouse = "";
            stremployernameaddressself = "";
            stremployernameaddressspouse = "";
            stremployertaxrefnoself = "";
            stremployertaxrefnospouse = "";
            strindividualtaxrefnoself = "";
            strindividualtaxrefnospouse = "";
            dblamountforeigntaxself = 0;
            dblamountforeigntaxspouse = 0;
            dblnumberweeksworkedself = 0;
            dblnumberweeksworkedspouse = 0;
        }//End of initialValue
    }//End of class clsPTaxForeignEmpTransBorder
}//End of namespace PT_BusinessLayer
