/*
 * Holds one double taxation relief entry: a sequence number, plus a country, a gain amount and a
 * foreign tax relief amount for self and for spouse. Each value is exposed through a plain get/set
 * property with no checks. The property names match the column names that
 * CapitalGainsReturnForCheckout reads from its taxation table, but this class builds no XML
 * itself.
 */
namespace PT_BusinessLayer
{
    public class clsPTaxCapitalGainsTaxation
    {
        private int intClientID;
        private int intPTaxYearID;
        /// <summary>
        /// Backs TaxationNo. Neither the constructor nor initialValue assigns it, so a new object
        /// starts from the default 0 and a reused one keeps its previous number.
        /// </summary>
        private int intTaxation;
        private string strcountryself;
        private string strcountryspouse;
        private double dblamountofgainself;
        private double dblamountofgainspouse;
        private double dblamountforeigntaxreliefself;
        private double dblamountforeigntaxreliefspouse;

        /// <summary>
        /// Starts both country strings as empty rather than null and every amount at zero.
        /// </summary>
        public clsPTaxCapitalGainsTaxation()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            strcountryself = "";
            strcountryspouse = "";
            dblamountofgainself = 0;
            dblamountofgainspouse = 0;
            dblamountforeigntaxreliefself = 0;
            dblamountforeigntaxreliefspouse = 0;
        }

        /// <summary>
        /// Restores the constructor's values so the same instance can hold another entry.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            strcountryself = "";
            strcountryspouse = "";
            dblamountofgainself = 0;
            dblamountofgainspouse = 0;
            dblamountforeigntaxreliefself = 0;
            dblamountforeigntaxreliefspouse = 0;
        }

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

        public int TaxationNo
        {
            get { return intTaxation; }
            set { intTaxation = value; }
        }

        /// <summary> 
        /// declare new property for countryself
        /// </summary> 
        public string countryself
        {
            get { return strcountryself; }
            set { strcountryself = value; }
        }

        /// <summary> 
        /// declare new property for countryspouse
        /// </summary> 
        public string countryspouse
        {
            get { return strcountryspouse; }
            set { strcountryspouse = value; }
        }

        /// <summary> 
        /// declare new property dblamountofgainself for dblamountofgainself
        /// </summary> 
        public double amountofgainself
        {
            get { return dblamountofgainself; }
            set { dblamountofgainself = value; }
        }

        /// <summary> 
        /// declare new property dblamountofgainspouse for dblamountofgainspouse
        /// </summary> 
        public double amountofgainspouse
        {
            get { return dblamountofgainspouse; }
            set { dblamountofgainspouse = value; }
        }

        /// <summary> 
        /// declare new property dblamountforeigntaxreliefself for dblamountforeigntaxreliefself
        /// </summary> 
        public double amountforeigntaxreliefself
        {
            get { return dblamountforeigntaxreliefself; }
            set { dblamountforeigntaxreliefself = value; }
        }

        /// <summary> 
        /// declare new property dblamountforeigntaxreliefspouse for dblamountforeigntaxreliefspouse
        /// </summary> 
        public double amountforeigntaxreliefspouse
        {
            get { return dblamountforeigntaxreliefspouse; }
            set { dblamountforeigntaxreliefspouse = value; }
        }
    }
}
