/*
 * Carries one row of investment figures, each held as a self value and a spouse value, next to
 * three integer identifiers, and performs no calculations of its own. Every amount is a double
 * starting at 0.0, every text field an empty string and both qualification dates
 * DateTime.MinValue, whether the object is new or cleared by initialValue. Callers fill it through
 * the properties and read the values back unchanged. Nothing ties the amounts to one another, so
 * the carried-forward figure is stored exactly as set rather than derived from the invested and
 * deducted ones.
 */
using System;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Shares the 502a, carried-forward and invested-previously fields with
    /// clsPTaxSharesissuedincurrentyearafterbudget. It names its text pair taxnumber instead of
    /// taxreference and keeps one qualification date per person plus an amtShares pair.
    /// </summary>
    public class clsPTaxSCIinvestments
    {
        #region declaration
        int intClientID;
        int intPTaxYearID;
        int intOrderNo;
        string strcompanynameself;
        string strcompanynamespouse;
        string strtaxnumberself;
        string strtaxnumberspouse;
        /// <summary>
        /// Qualification dates default to DateTime.MinValue, which a reader cannot tell apart from
        /// a date explicitly set to that value.
        /// </summary>
        DateTime dtdateofqualificationself;
        DateTime dtdateofqualificationspouse;
        /// <summary>
        /// Amounts are doubles, so sums built from them can pick up binary rounding; nothing here
        /// rounds or limits the sign, and negative or NaN values are stored as given.
        /// </summary>
        double dblamtSharesself;
        double dblamtSharesspouse;
        double dblamtinvestunder502aself;
        double dblamtinvestunder502aspouse;
        double dblamtdeductionunder502aself;
        double dblamtdeductionunder502aspouse;
        double dblamttobecarriedfwdself;
        double dblamttobecarriedfwdspouse;
        double dblamtinvestedprevself;
        double dblamtinvestedprevspouse;
        #endregion
        #region constructor PTaxSCIInvestments
        /// <summary>
        /// Sets each field explicitly, even where the value equals the C# default, so the starting
        /// state is visible in one place and matches initialValue.
        /// </summary>
        public clsPTaxSCIinvestments()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxnumberself = "";
            strtaxnumberspouse = "";
            dtdateofqualificationself = Convert.ToDateTime(null);
            dtdateofqualificationspouse = Convert.ToDateTime(null);
            dblamtSharesself = 0.0D;
            dblamtSharesspouse = 0.0D;

            dblamtinvestunder502aself = 0.0D;
            dblamtinvestunder502aspouse = 0.0D;
            dblamtdeductionunder502aself = 0.0D;
            dblamtdeductionunder502aspouse = 0.0D;
            dblamttobecarriedfwdself = 0.0D;
            dblamttobecarriedfwdspouse = 0.0D;
            dblamtinvestedprevself  = 0.0D;
            dblamtinvestedprevspouse = 0.0D;
        }
        #endregion constructor PTaxSCIInvestments
        #region Initilize function
        /// <summary>
        /// Returns the object to the constructor's state so one instance can be reused row after
        /// row; leaving a field out here would let the previous row's value survive.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxnumberself = "";
            strtaxnumberspouse = "";
            dtdateofqualificationself = Convert.ToDateTime(null);
            dtdateofqualificationspouse = Convert.ToDateTime(null);
            dblamtSharesself =0.0D;
            dblamtSharesspouse = 0.0D;
            dblamtinvestunder502aself = 0.0D;
            dblamtinvestunder502aspouse = 0.0D;
            dblamtdeductionunder502aself = 0.0D;
            dblamtdeductionunder502aspouse = 0.0D;
            dblamttobecarriedfwdself = 0.0D;
            dblamttobecarriedfwdspouse = 0.0D;
            dblamtinvestedprevself = 0.0D;
            dblamtinvestedprevspouse = 0.0D;
        }

        #endregion Initilize function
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
        /// <summary>
        /// A plain pass-through, like every property in this class: the getter returns the field
        /// and the setter overwrites it, with no validation and no change notification.
        /// </summary>
        public double amtSharesself
        {
            get
            {
                return dblamtSharesself;
            }
            set
            {
                dblamtSharesself=value;
            }
        }
        public double amtSharesspouse
        {
            get
            {
                return dblamtSharesspouse;
            }
            set
            {
                dblamtSharesspouse = value;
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
                strcompanynameself=value;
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
        public string taxnumberself
        {
            get
            {
                return strtaxnumberself;
            }
            set
            {
                strtaxnumberself = value;
            }
        }
        public string taxnumberspouse
        {
            get
            {
                return strtaxnumberspouse;
            }
            set
            {
                strtaxnumberspouse = value;
            }
        }
        /// <summary>
        /// Setting this leaves dateofqualificationspouse untouched; each self/spouse pair is
        /// independent of the other.
        /// </summary>
        public DateTime dateofqualificationself
        {
            get
            {
                return dtdateofqualificationself;
            }
            set
            {
                dtdateofqualificationself=value;
            }
        }
        public DateTime dateofqualificationspouse
        {
            get
            {
                return dtdateofqualificationspouse;
            }
            set
            {
                dtdateofqualificationspouse=value;
            }
        }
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
                dblamtdeductionunder502aspouse = value;
            }
        }
        /// <summary>
        /// Stored as supplied and not recomputed when the 502a invested or deducted amounts change.
        /// For example, setting invest to 1000 and deduction to 600 leaves this at 0.0 unless a
        /// caller assigns 400 itself.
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
                dblamttobecarriedfwdspouse=value;
            }
        }
        public double amtinvestedprevself
        {
            get
            {
                return dblamtinvestedprevself;
            }
            set
            {
                dblamtinvestedprevself=value;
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
                dblamtinvestedprevspouse=value;
            }
        }
        #endregion
    }
}
