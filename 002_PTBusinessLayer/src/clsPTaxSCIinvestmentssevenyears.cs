/*
 * Holds one investment row per client, tax-year ID and order number, with each value kept as a
 * self and spouse pair: share amount, company name, tax number, qualification date, amount
 * invested, deduction, amount carried forward and earlier investment. No amount is derived from
 * another, so any relation between invested, deducted and carried-forward figures rests with the
 * code that sets them. The constructor and initialValue write identical defaults, letting an
 * instance be reset and reused.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTaxSCIinvestmentssevenyears
    {
        /// <summary>
        /// Integer keys that default to 0; nothing in the class reads or checks them.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        /// <summary>
        /// All money fields are double and unbounded: setters accept negatives, and binary rounding
        /// makes values such as 0.1 inexact.
        /// </summary>
        private double dblamtSharesself;
        private double dblamtSharesspouse;
        private string strcompanynameself;
        private string strcompanynamespouse;
        private string strtaxnumberself;
        private string strtaxnumberspouse;
        /// <summary>
        /// Qualification dates are value types; unset ones hold DateTime.MinValue rather than null.
        /// </summary>
        private DateTime dtdateofqualificationself;
        private DateTime dtdateofqualificationspouse;
        private double dblamtinvestunder502aself;
        private double dblamtinvestunder502aspouse;
        /// <summary>
        /// Stored alongside the invested amount but never compared with it, so a deduction larger
        /// than the investment is kept as given.
        /// </summary>
        private double dblamtdeductionunder502aself;
        private double dblamtdeductionunder502aspouse;
        private double dblamttobecarriedfwdself;
        private double dblamttobecarriedfwdspouse;
        private double dblamtinvestedprevself;
        private double dblamtinvestedprevspouse;

        /// <summary>
        /// Constructors
        /// </summary>
        public clsPTaxSCIinvestmentssevenyears()
        {
            // Strings start empty and numbers at 0, so string getters return an empty string, not
            // null, until a caller assigns otherwise.
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            dblamtSharesself = 0;
            dblamtSharesspouse = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxnumberself = "";
            strtaxnumberspouse = "";
            // Convert.ToDateTime(null) returns DateTime.MinValue, which marks an unfilled date.
            dtdateofqualificationself = Convert.ToDateTime(null);
            dtdateofqualificationspouse = Convert.ToDateTime(null);
            dblamtinvestunder502aself = 0;
            dblamtinvestunder502aspouse = 0;
            dblamtdeductionunder502aself = 0;
            dblamtdeductionunder502aspouse = 0;
            dblamttobecarriedfwdself = 0;
            dblamttobecarriedfwdspouse = 0;
            dblamtinvestedprevself = 0;
            dblamtinvestedprevspouse = 0;
        }

        /// <summary>
        /// Mirrors the constructor field for field; a field added to the class needs a line here
        /// too, or a reset leaves its previous value.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            dblamtSharesself = 0;
            dblamtSharesspouse = 0;
            strcompanynameself = "";
            strcompanynamespouse = "";
            strtaxnumberself = "";
            strtaxnumberspouse = "";
            dtdateofqualificationself = Convert.ToDateTime(null);
            dtdateofqualificationspouse = Convert.ToDateTime(null);
            dblamtinvestunder502aself = 0;
            dblamtinvestunder502aspouse = 0;
            dblamtdeductionunder502aself = 0;
            dblamtdeductionunder502aspouse = 0;
            dblamttobecarriedfwdself = 0;
            dblamttobecarriedfwdspouse = 0;
            dblamtinvestedprevself = 0;
            dblamtinvestedprevspouse = 0;
        }
        /// <summary>
        /// Properties pass straight through to their fields with no validation; self and spouse
        /// values never affect each other.
        /// </summary>
        public int ClientID { get { return intClientID; } set { intClientID = value; } }
        public int PTaxYearID { get { return intPTaxYearID; } set { intPTaxYearID = value; } }
        public int OrderNo { get { return intOrderNo; } set { intOrderNo = value; } }
        public double amtSharesself { get { return dblamtSharesself; } set { dblamtSharesself = value; } }
        public double amtSharesspouse { get { return dblamtSharesspouse; } set { dblamtSharesspouse = value; } }
        public string companynameself { get { return strcompanynameself; } set { strcompanynameself = value; } }
        public string companynamespouse { get { return strcompanynamespouse; } set { strcompanynamespouse = value; } }
        public string taxnumberself { get { return strtaxnumberself; } set { strtaxnumberself = value; } }
        public string taxnumberspouse { get { return strtaxnumberspouse; } set { strtaxnumberspouse = value; } }
        public DateTime dateofqualificationself { get { return dtdateofqualificationself; } set { dtdateofqualificationself = value; } }
        public DateTime dateofqualificationspouse { get { return dtdateofqualificationspouse; } set { dtdateofqualificationspouse = value; } }
        public double amtinvestunder502aself { get { return dblamtinvestunder502aself; } set { dblamtinvestunder502aself = value; } }
        public double amtinvestunder502aspouse { get { return dblamtinvestunder502aspouse; } set { dblamtinvestunder502aspouse = value; } }
        public double amtdeductionunder502aself { get { return dblamtdeductionunder502aself; } set { dblamtdeductionunder502aself = value; } }
        public double amtdeductionunder502aspouse { get { return dblamtdeductionunder502aspouse; } set { dblamtdeductionunder502aspouse = value; } }
        public double amttobecarriedfwdself { get { return dblamttobecarriedfwdself; } set { dblamttobecarriedfwdself = value; } }
        public double amttobecarriedfwdspouse { get { return dblamttobecarriedfwdspouse; } set { dblamttobecarriedfwdspouse = value; } }
        public double amtinvestedprevself { get { return dblamtinvestedprevself; } set { dblamtinvestedprevself = value; } }
        public double amtinvestedprevspouse { get { return dblamtinvestedprevspouse; } set { dblamtinvestedprevspouse = value; } }
    }
}
