/*
 * Carries one row of current-year share figures, each a self/spouse pair, beside three integer
 * identifiers. It has the same fields as clsPTaxSharesissuedincurrentyear plus an amtinvestedprev
 * pair. Nothing is calculated: the properties store and return values as set, every amount starts
 * at 0.0, every string at empty and every date at DateTime.MinValue. The constructor and
 * initialValue assign identical values, so a caller can build one object and clear it between rows
 * without changing the result.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTaxSharesissuedincurrentyearafterbudget
    {
        #region declaration
        int intClientID;
        int intPTaxYearID;
        int intOrderNo;
        string strcompanynameself;
        string strcompanynamespouse;
        string strtaxreferenceself;
        string strtaxreferencespouse;
        /// <summary>
        /// Four dates in two pairs, all DateTime.MinValue until set; callers that treat MinValue as
        /// missing cannot tell it apart from a date set to that value.
        /// </summary>
        DateTime dtstatequalydateself;
        DateTime dtstatequalydatespouse;
        DateTime dteii5dateself;
        DateTime dteii5datespouse;
        /// <summary>
        /// Eight doubles hold the 502a invested, 502a deducted, carried-forward and eligible-shares
        /// figures, and this class keeps none of them consistent with another.
        /// </summary>
        double dblamtinvestunder502aself;
        double dblamtinvestunder502aspouse;
        double dblamtdeductionunder502aself;
        double dblamtdeductionunder502aspouse;
        double dblamttobecarriedfwdself;
        double dblamttobecarriedfwdspouse;
        double dblamteligiblesharesself;
        double dblamteligiblesharesspouse;
        /// <summary>
        /// The one pair not present in clsPTaxSharesissuedincurrentyear; code mapping between the
        /// two classes has to handle it separately, or it stays 0.0.
        /// </summary>
        double dblamtinvestedprevself;
        double dblamtinvestedprevspouse;
        #endregion declaration
        #region clsPTaxSharesissuedincurrentyearafterbudget
        /// <summary>
        /// Sets all twenty-one fields explicitly, and these values must stay identical to the ones
        /// initialValue assigns.
        /// </summary>
        public clsPTaxSharesissuedincurrentyearafterbudget()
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

            dblamtinvestunder502aself = 0.0D;
            dblamtinvestunder502aspouse = 0.0D;
            dblamtdeductionunder502aself = 0.0D;
            dblamtdeductionunder502aspouse = 0.0D;
            dblamttobecarriedfwdself = 0.0D;
            dblamttobecarriedfwdspouse = 0.0D;
            dblamteligiblesharesself = 0.0D;
            dblamteligiblesharesspouse = 0.0D;
            dblamtinvestedprevself = 0.0D;
            dblamtinvestedprevspouse = 0.0D;
        }
        #endregion clsPTaxSharesissuedincurrentyearafterbudget
        #region initialvalue
        /// <summary>
        /// Resets every field, including the amtinvestedprev pair, to the constructor values so an
        /// instance reused across rows carries nothing over.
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
            dblamtinvestunder502aself = 0.0D;
            dblamtinvestunder502aspouse = 0.0D;
            dblamtdeductionunder502aself = 0.0D;
            dblamtdeductionunder502aspouse = 0.0D;
            dblamttobecarriedfwdself = 0.0D;
            dblamttobecarriedfwdspouse = 0.0D;
            dblamteligiblesharesself = 0.0D;
            dblamteligiblesharesspouse = 0.0D;
            dblamtinvestedprevself = 0.0D;
            dblamtinvestedprevspouse = 0.0D;
        }
        #endregion initialvalue
        #region getsetter
        /// <summary>
        /// The three ids are unchecked ints: zero after construction or reset, and any value,
        /// negatives included, is stored.
        /// </summary>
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
        /// Text is kept exactly as set, null included; only the constructor and initialValue
        /// guarantee an empty string.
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
        /// Independent of statequalydateself; the class enforces no ordering between the two dates.
        /// </summary>
        public DateTime eii5dateself
        {
            get
            {
                return dteii5dateself;
            }
            set
            {
                dteii5dateself = value;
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
                dteii5datespouse = value;
            }
        }

        /// <summary>
        /// The self and spouse pairs never affect one another, so setting amtinvestunder502aself
        /// leaves amtinvestunder502aspouse unchanged.
        /// </summary>
        public double amtinvestunder502aself
        {
            get
            {
                return dblamtinvestunder502aself;
            }
            set
            {
                dblamtinvestunder502aself = value;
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
                dblamtinvestunder502aspouse = value;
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
                dblamtdeductionunder502aself = value;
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
                dblamtdeductionunder502aspouse = value;
            }
        }
        /// <summary>
        /// Stored, not derived: with investment 1200 and deduction 800, this reads 0.0 until a
        /// caller sets 400 or another figure itself.
        /// </summary>
        public double amttobecarriedfwdself
        {
            get
            {
                return dblamttobecarriedfwdself;
            }
            set
            {
                dblamttobecarriedfwdself = value;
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
                dblamteligiblesharesself = value;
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
                dblamteligiblesharesspouse = value;
            }
        }
        /// <summary>
        /// Like every amount here, a pass-through double with no rounding, so a value assigned from
        /// 0.1 + 0.2 reads back as 0.30000000000000004.
        /// </summary>
        public double amtinvestedprevself
        {
            get
            {
                return dblamtinvestedprevself;
            }
            set
            {
                dblamtinvestedprevself = value;
            }
        }
        public double amtinvestedprevspouse
        {
            get
            {
                return dblamtinvestedprevspouse;
            }
            set
            {
                dblamtinvestedprevspouse = value;
            }
        }
        #endregion getsetter


    }
}
