/*
 * Carries one row of current-year share figures, each as a self/spouse pair, next to three integer
 * identifiers; it stores and returns values and computes nothing. New and reset instances start
 * with zero ids, 0.0 amounts, empty strings and DateTime.MinValue for all four dates, because the
 * constructor and initialValue assign the same values. Its fields match
 * clsPTaxSharesissuedincurrentyearafterbudget, except that the amtinvestedprev pair exists only
 * there.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTaxSharesissuedincurrentyear
    {
        #region declaration
        int intClientID;
        int intPTaxYearID;
        int intOrderNo;
        string strcompanynameself;
        string strcompanynamespouse;
        /// <summary>
        /// Text identifiers are held as strings, so leading zeros or spaces are kept exactly as
        /// set; no trimming happens here.
        /// </summary>
        string strtaxreferenceself;
        string strtaxreferencespouse;
        /// <summary>
        /// The two date pairs, statequalydate and eii5date, each default to DateTime.MinValue;
        /// callers that test for that value, as SinglePersonTaxCreditChildReturn does for its
        /// dates, treat it as absent.
        /// </summary>
        DateTime dtstatequalydateself;
        DateTime dtstatequalydatespouse;
        /// <summary>
        /// Each amount pair is separate: the self value and the spouse value never feed into each
        /// other.
        /// </summary>
        double dblamtinvestunder502aself;
        double dblamtinvestunder502aspouse;
        double dblamtdeductionunder502aself;
        double dblamtdeductionunder502aspouse;
        double dblamttobecarriedfwdself;
        double dblamttobecarriedfwdspouse;
        /// <summary>
        /// amteligibleshares is stored on its own and is not checked against the 502a invested or
        /// deducted amounts.
        /// </summary>
        double dblamteligiblesharesself;
        double dblamteligiblesharesspouse;
        DateTime dteii5dateself;
        DateTime dteii5datespouse;
        #endregion
        #region constructor
        /// <summary>
        /// Sets all nineteen fields; any field added to the declarations needs a line here and a
        /// matching line in initialValue.
        /// </summary>
        public clsPTaxSharesissuedincurrentyear()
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
            dblamtinvestunder502aself = 0.0D;
            dblamtinvestunder502aspouse = 0.0D;
            dblamtdeductionunder502aself = 0.0D;
            dblamtdeductionunder502aspouse = 0.0D;
            dblamttobecarriedfwdself = 0.0D;
            dblamttobecarriedfwdspouse = 0.0D;
            dblamteligiblesharesself = 0.0D;
            dblamteligiblesharesspouse = 0.0D;
            dteii5dateself = Convert.ToDateTime(null);
            dteii5datespouse = Convert.ToDateTime(null);
        }
        #endregion constructor
        #region initilize function
        /// <summary>
        /// Clears an instance back to the constructor state so it can be refilled for another row
        /// without carrying over values.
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
            dblamtinvestunder502aself = 0.0D;
            dblamtinvestunder502aspouse = 0.0D;
            dblamtdeductionunder502aself = 0.0D;
            dblamtdeductionunder502aspouse = 0.0D;
            dblamttobecarriedfwdself = 0.0D;
            dblamttobecarriedfwdspouse = 0.0D;
            dblamteligiblesharesself = 0.0D;
            dblamteligiblesharesspouse = 0.0D;
            dteii5dateself = Convert.ToDateTime(null);
            dteii5datespouse = Convert.ToDateTime(null);
        }
        #endregion initilize function
        #region getter setter function
        public int ClientID
        {
            get
            {
                return intClientID;
            }
            set
            {
                intClientID = value;
            }
        }
        public int PTaxYearID
        {
            get
            {
                return intPTaxYearID;
            }
            set
            {
                intPTaxYearID = value;
            }
        }
        public int OrderNo
        {
            get
            {
                return intOrderNo;
            }
            set
            {
                intOrderNo = value;
            }
        }
        public string companynameself
        {
            get
            {
                return strcompanynameself;
            }
            set
            {
                strcompanynameself = value;
            }
        }
        public string companynamespouse
        {
            get
            {
                return strcompanynamespouse;
            }
            set
            {
                strcompanynamespouse = value;
            }
        }
        /// <summary>
        /// Named taxreference here, while clsPTaxSCIinvestments uses taxnumber for its text pair,
        /// so code copying between the two must map the names.
        /// </summary>
        public string taxreferenceself
        {
            get
            {
                return strtaxreferenceself;
            }
            set
            {
                strtaxreferenceself = value;
            }
        }
        public string taxreferencespouse
        {
            get
            {
                return strtaxreferencespouse;
            }
            set
            {
                strtaxreferencespouse = value;
            }
        }
        public DateTime statequalydateself
        {
            get
            {
                return dtstatequalydateself;
            }
            set
            {
                dtstatequalydateself = value;
            }
        }
        public DateTime statequalydatespouse
        {
            get
            {
                return dtstatequalydatespouse;
            }
            set
            {
                dtstatequalydatespouse = value;
            }
        }
        /// <summary>
        /// The getter and setter pass the double through unchanged, and negative values, NaN and
        /// infinities are all accepted.
        /// </summary>
        public double amtinvestunder502aself
        {
            get
            {
                return dblamtinvestunder502aself;
            }
            set
            {
                dblamtinvestunder502aself=value;
            }
        }
        public double amtinvestunder502aspouse
        {
            get
            {
                return dblamtinvestunder502aspouse;
            }
            set
            {
                dblamtinvestunder502aspouse=value;
            }
        }
        public double amtdeductionunder502aself
        {
            get
            {
                return dblamtdeductionunder502aself;
            }
            set
            {
                dblamtdeductionunder502aself=value;
            }
        }
        public double amtdeductionunder502aspouse
        {
            get
            {
                return dblamtdeductionunder502aspouse;
            }
            set
            {
                dblamtdeductionunder502aspouse=value;
            }
        }
        /// <summary>
        /// Stored as given, not derived: after setting investment 5000 and deduction 3000, this
        /// still reads 0.0 until a caller assigns 2000 or another value.
        /// </summary>
        public double amttobecarriedfwdself
        {
            get
            {
                return dblamttobecarriedfwdself;
            }
            set
            {
                dblamttobecarriedfwdself=value;
            }
        }
        public double amttobecarriedfwdspouse
        {
            get
            {
                return dblamttobecarriedfwdspouse;
            }
            set
            {
                dblamttobecarriedfwdspouse = value;
            }
        }
        public double amteligiblesharesself
        {
            get
            {
                return dblamteligiblesharesself;
            }
            set
            {
                dblamteligiblesharesself=value;
            }
        }
        public double amteligiblesharesspouse
        {
            get
            {
                return dblamteligiblesharesspouse;
            }
            set
            {
                dblamteligiblesharesspouse=value;
            }
        }
        /// <summary>
        /// Reads back DateTime.MinValue until set, since the constructor and initialValue both use
        /// Convert.ToDateTime(null).
        /// </summary>
        public DateTime eii5dateself
        {
            get
            {
                return dteii5dateself;
            }
            set
            {
                dteii5dateself=value;
            }
        }
        public DateTime eii5datespouse
        {
            get
            {
                return dteii5datespouse;
            }
            set
            {
                dteii5datespouse=value;
            }
        }
        #endregion
    }
}
