/*
 * Holds one share-investment row per client, tax-year ID and order number, each value kept as a
 * self and spouse pair: eligible share amount, company name, tax reference, an eii5 date, a state
 * qualifying date, amount invested, deduction and amount carried forward. It shares the
 * self/spouse layout of the other investment classes here but has two date pairs and no
 * earlier-investment amount. Nothing is calculated, so consistency between the amounts is up to
 * callers. The constructor and initialValue apply identical defaults.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTaxSharesissuedthreemonthsbefore
    {
        /// <summary>
        /// Integer keys defaulting to 0; the class neither reads nor validates them.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        /// <summary>
        /// Double amounts with no bounds; negatives, NaN and infinity are stored as given, and
        /// decimals such as 0.1 are held inexactly.
        /// </summary>
        private double dblamteligiblesharesself;
        private double dblamteligiblesharesspouse;
        private string strcompanynameself;
        private string strcompanynamespouse;
        private string strtaxreferenceself;
        private string strtaxreferencespouse;
        /// <summary>
        /// Two independent date pairs; nothing checks their order, so an eii5 date later than the
        /// state qualifying date is accepted.
        /// </summary>
        private DateTime dteii5dateself;
        private DateTime dteii5datespouse;
        private DateTime dtstatequalydateself;
        private DateTime dtstatequalydatespouse;
        private double dblamtinvestunder502aself;
        private double dblamtinvestunder502aspouse;
        /// <summary>
        /// Never compared with the invested amount, so a deduction above the investment is kept
        /// unchanged.
        /// </summary>
        private double dblamtdeductionunder502aself;
        private double dblamtdeductionunder502aspouse;
        private double dblamttobecarriedfwdself;
        private double dblamttobecarriedfwdspouse;

        /// <summary>
        /// Constructors
        /// </summary>
        public clsPTaxSharesissuedthreemonthsbefore()
        {
            // Strings start empty and numbers at 0, so no string getter returns null on a new
            // object.
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            dblamteligiblesharesself = 0;
            dblamteligiblesharesspouse = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxreferenceself = "";
            strtaxreferencespouse = "";
            // Convert.ToDateTime(null) returns DateTime.MinValue, which marks each of the four
            // dates as unset.
            dteii5dateself = Convert.ToDateTime(null);
            dteii5datespouse = Convert.ToDateTime(null);
            dtstatequalydateself = Convert.ToDateTime(null);
            dtstatequalydatespouse = Convert.ToDateTime(null);
            dblamtinvestunder502aself = 0;
            dblamtinvestunder502aspouse = 0;
            dblamtdeductionunder502aself = 0;
            dblamtdeductionunder502aspouse = 0;
            dblamttobecarriedfwdself = 0;
            dblamttobecarriedfwdspouse = 0;
        }

        /// <summary>
        /// Repeats the constructor's defaults field for field so an instance can be cleared and
        /// reused; a field added to the class needs a matching line in both.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            dblamteligiblesharesself = 0;
            dblamteligiblesharesspouse = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxreferenceself = "";
            strtaxreferencespouse = "";
            dteii5dateself = Convert.ToDateTime(null);
            dteii5datespouse = Convert.ToDateTime(null);
            dtstatequalydateself = Convert.ToDateTime(null);
            dtstatequalydatespouse = Convert.ToDateTime(null);
            dblamtinvestunder502aself = 0;
            dblamtinvestunder502aspouse = 0;
            dblamtdeductionunder502aself = 0;
            dblamtdeductionunder502aspouse = 0;
            dblamttobecarriedfwdself = 0;
            dblamttobecarriedfwdspouse = 0;
        }
        /// <summary>
        /// Each property passes straight through to its field with no checks; setting a self value
        /// never changes the spouse value.
        /// </summary>
        public int ClientID { get { return intClientID; } set { intClientID = value; } }
        public int PTaxYearID { get { return intPTaxYearID; } set { intPTaxYearID = value; } }
        public int OrderNo { get { return intOrderNo; } set { intOrderNo = value; } }
        public double amteligiblesharesself { get { return dblamteligiblesharesself; } set { dblamteligiblesharesself = value; } }
        public double amteligiblesharesspouse { get { return dblamteligiblesharesspouse; } set { dblamteligiblesharesspouse = value; } }
        public string companynameself { get { return strcompanynameself; } set { strcompanynameself = value; } }
        public string companynamespouse { get { return strcompanynamespouse; } set { strcompanynamespouse = value; } }
        public string taxreferenceself { get { return strtaxreferenceself; } set { strtaxreferenceself = value; } }
        public string taxreferencespouse { get { return strtaxreferencespouse; } set { strtaxreferencespouse = value; } }
        public DateTime eii5dateself { get { return dteii5dateself; } set { dteii5dateself = value; } }
        public DateTime eii5datespouse { get { return dteii5datespouse; } set { dteii5datespouse = value; } }
        public DateTime statequalydateself { get { return dtstatequalydateself; } set { dtstatequalydateself = value; } }
        public DateTime statequalydatespouse { get { return dtstatequalydatespouse; } set { dtstatequalydatespouse = value; } }
        public double amtinvestunder502aself { get { return dblamtinvestunder502aself; } set { dblamtinvestunder502aself = value; } }
        public double amtinvestunder502aspouse { get { return dblamtinvestunder502aspouse; } set { dblamtinvestunder502aspouse = value; } }
        public double amtdeductionunder502aself { get { return dblamtdeductionunder502aself; } set { dblamtdeductionunder502aself = value; } }
        public double amtdeductionunder502aspouse { get { return dblamtdeductionunder502aspouse; } set { dblamtdeductionunder502aspouse = value; } }
        public double amttobecarriedfwdself { get { return dblamttobecarriedfwdself; } set { dblamttobecarriedfwdself = value; } }
        public double amttobecarriedfwdspouse { get { return dblamttobecarriedfwdspouse; } set { dblamttobecarriedfwdspouse = value; } }
    }
}
