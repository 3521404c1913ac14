/*
 * Holds one share row per client, tax-year ID and order number, each value kept as a self and
 * spouse pair: company name, tax reference, a state qualifying date, an eii5 date, amount
 * invested, deduction, amount carried forward, eligible share amount and earlier investment. Its
 * fields cover the union of the two other investment classes in this namespace: both date pairs,
 * the eligible-shares amount and the earlier-investment amount. No value is computed from another,
 * and the constructor and initialValue set identical defaults so one instance can be reset and
 * reused.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsSharesissuedincurrentyearsheldminsevenyears
    {
        /// <summary>
        /// Integer keys that default to 0; nothing in the class reads them.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        private string strcompanynameself;
        private string strcompanynamespouse;
        private string strtaxreferenceself;
        private string strtaxreferencespouse;
        /// <summary>
        /// Date fields are value types and cannot be null; unset ones hold DateTime.MinValue, and
        /// no check relates the two date pairs to each other.
        /// </summary>
        private DateTime dtstatequalydateself;
        private DateTime dtstatequalydatespouse;
        private DateTime dteii5dateself;
        private DateTime dteii5datespouse;
        /// <summary>
        /// Money values are double with no bounds, so negatives are stored as given and decimals
        /// such as 0.1 are inexact.
        /// </summary>
        private double dblamtinvestunder502aself;
        private double dblamtinvestunder502aspouse;
        /// <summary>
        /// Stored beside the invested and carried-forward amounts without any check, so their
        /// totals need not agree.
        /// </summary>
        private double dblamtdeductionunder502aself;
        private double dblamtdeductionunder502aspouse;
        private double dblamttobecarriedfwdself;
        private double dblamttobecarriedfwdspouse;
        private double dblamteligiblesharesself;
        private double dblamteligiblesharesspouse;
        /// <summary>
        /// The earlier-investment pair is independent of the current-year amounts; nothing adds or
        /// compares them.
        /// </summary>
        private double dblamtinvestedprevself;
        private double dblamtinvestedprevspouse;

        /// <summary>
        /// Constructors
        /// </summary>
        public clsSharesissuedincurrentyearsheldminsevenyears()
        {
            // Strings start empty and numbers at 0, so string getters return an empty string, not
            // null, until a caller assigns null.
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxreferenceself = "";
            strtaxreferencespouse = "";
            // Convert.ToDateTime(null) yields DateTime.MinValue, which marks each of the four
            // dates as unfilled.
            dtstatequalydateself = Convert.ToDateTime(null);
            dtstatequalydatespouse = Convert.ToDateTime(null);
            dteii5dateself = Convert.ToDateTime(null);
            dteii5datespouse = Convert.ToDateTime(null);
            dblamtinvestunder502aself = 0;
            dblamtinvestunder502aspouse = 0;
            dblamtdeductionunder502aself = 0;
            dblamtdeductionunder502aspouse = 0;
            dblamttobecarriedfwdself = 0;
            dblamttobecarriedfwdspouse = 0;
            dblamteligiblesharesself = 0;
            dblamteligiblesharesspouse = 0;
            dblamtinvestedprevself = 0;
            dblamtinvestedprevspouse = 0;
        }

        /// <summary>
        /// Resets every field to the constructor's values in the same order; a field added to the
        /// class needs a line here as well, or a reset leaves its old value in place.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxreferenceself = "";
            strtaxreferencespouse = "";
            dtstatequalydateself = Convert.ToDateTime(null);
            dtstatequalydatespouse = Convert.ToDateTime(null);
            dteii5dateself = Convert.ToDateTime(null);
            dteii5datespouse = Convert.ToDateTime(null);
            dblamtinvestunder502aself = 0;
            dblamtinvestunder502aspouse = 0;
            dblamtdeductionunder502aself = 0;
            dblamtdeductionunder502aspouse = 0;
            dblamttobecarriedfwdself = 0;
            dblamttobecarriedfwdspouse = 0;
            dblamteligiblesharesself = 0;
            dblamteligiblesharesspouse = 0;
            dblamtinvestedprevself = 0;
            dblamtinvestedprevspouse = 0;
        }
        /// <summary>
        /// Properties pass straight through to their fields with no validation or trimming; their
        /// order differs from the field order but each maps to the field of the same name.
        /// </summary>
        public int ClientID { get { return intClientID; } set { intClientID = value; } }
        public int PTaxYearID { get { return intPTaxYearID; } set { intPTaxYearID = value; } }
        public int OrderNo { get { return intOrderNo; } set { intOrderNo = value; } }
        public string companynameself { get { return strcompanynameself; } set { strcompanynameself = value; } }
        public string companynamespouse { get { return strcompanynamespouse; } set { strcompanynamespouse = value; } }
        public string taxreferenceself { get { return strtaxreferenceself; } set { strtaxreferenceself = value; } }
        public string taxreferencespouse { get { return strtaxreferencespouse; } set { strtaxreferencespouse = value; } }
        public DateTime statequalydateself { get { return dtstatequalydateself; } set { dtstatequalydateself = value; } }
        public DateTime statequalydatespouse { get { return dtstatequalydatespouse; } set { dtstatequalydatespouse = value; } }
        public DateTime eii5dateself { get { return dteii5dateself; } set { dteii5dateself = value; } }
        public DateTime eii5datespouse { get { return dteii5datespouse; } set { dteii5datespouse = value; } }
        public double amtinvestunder502aself { get { return dblamtinvestunder502aself; } set { dblamtinvestunder502aself = value; } }
        public double amtinvestunder502aspouse { get { return dblamtinvestunder502aspouse; } set { dblamtinvestunder502aspouse = value; } }
        public double amtdeductionunder502aself { get { return dblamtdeductionunder502aself; } set { dblamtdeductionunder502aself = value; } }
        public double amtdeductionunder502aspouse { get { return dblamtdeductionunder502aspouse; } set { dblamtdeductionunder502aspouse = value; } }
        public double amttobecarriedfwdself { get { return dblamttobecarriedfwdself; } set { dblamttobecarriedfwdself = value; } }
        public double amttobecarriedfwdspouse { get { return dblamttobecarriedfwdspouse; } set { dblamttobecarriedfwdspouse = value; } }
        /// <summary>
        /// Self and spouse setters are independent, so filling one side leaves the other at 0.
        /// </summary>
        public double amteligiblesharesself { get { return dblamteligiblesharesself; } set { dblamteligiblesharesself = value; } }
        public double amteligiblesharesspouse { get { return dblamteligiblesharesspouse; } set { dblamteligiblesharesspouse = value; } }
        public double amtinvestedprevself { get { return dblamtinvestedprevself; } set { dblamtinvestedprevself = value; } }
        public double amtinvestedprevspouse { get { return dblamtinvestedprevspouse; } set { dblamtinvestedprevspouse = value; } }
    }
}
