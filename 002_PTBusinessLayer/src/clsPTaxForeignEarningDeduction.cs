/*
 * Holds one foreign earnings deduction entry and turns the rows of a table into
 * ForeignEarningsDeduction elements. The properties pass straight through to private fields, and
 * InitDatabaseField zeroes all six. ReturnForeignEarnings builds one element per row from the
 * CountryNO, daysSelf and daysSpouse columns, returning "" for an empty table.
 */
using System.Data;
using System.Data.OleDb;

namespace PT_BusinessLayer
{
    #region  Class ForeignEarningDeduction
    public class clsPTaxForeignEarningDeduction
    {
        #region "Data Memberns"
        private int intClientID;
        private int intPTaxYearID;
        private int intcountry;
        private int intdaysSelf;
        private int intdaysSpouse;
        private int intOrderNo;

        #endregion

        #region "Data Properties"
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
        public int country
        {
            get
            {
                return intcountry;
            }

            set
            {
                intcountry = value;
            }
        }
        public int daysSelf
        {
            get
            {
                return intdaysSelf;
            }

            set
            {
                intdaysSelf = value;
            }
        }
        public int daysSpouse
        {
            get
            {
                return intdaysSpouse;
            }

            set
            {
                intdaysSpouse = value;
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


        #endregion

        #region "Clas Methods"

        public void InitDatabaseField()
        {

            this.intClientID = 0;
            this.intPTaxYearID = 0;
            this.intcountry = 0;
            this.intdaysSelf = 0;
            this.intOrderNo = 0;
            this.intdaysSpouse = 0;

        }

        /// <summary>
        /// The country attribute comes from the CountryNO column, not from the country property.
        /// Both ways of opening an element start with a space, so consecutive elements are
        /// separated by one.
        /// </summary>
        public string ReturnForeignEarnings(DataTable DTBLForeignEarningDeduction, int TaxYear)
        {

            string strForeignEarning = "";

            foreach (DataRow dr in DTBLForeignEarningDeduction.Rows)
            {
                

                // A code of zero or less leaves the country attribute out but still opens the
                // element, e.g. CountryNO 0 gives " <ForeignEarningsDeduction  daysSelf=...".
                if (GlobalFunction.SetIntegerValue(dr["CountryNO"]) > 0)
                {
                     strForeignEarning += " <ForeignEarningsDeduction country=\"" + GlobalFunction.SetIntegerValue(dr["CountryNO"]).ToString() + "\"";
                }
                else
                {
                    strForeignEarning += " <ForeignEarningsDeduction ";
                }

                // Day counts use ">= 0", so 0 days is written as daysSelf="0"; only a negative
                // count is omitted.
                if (GlobalFunction.SetIntegerValue(dr["daysSelf"]) >= 0)
                {
                    strForeignEarning += " daysSelf=\"" + GlobalFunction.SetIntegerValue(dr["daysSelf"]).ToString() + "\"";
                }

                if (GlobalFunction.SetIntegerValue(dr["daysSpouse"]) >= 0)
                {
                    strForeignEarning += " daysSpouse=\"" + GlobalFunction.SetIntegerValue(dr["daysSpouse"]).ToString() + "\"";
                }

                // Each row closes its element here, so a row with no usable values still yields "
                // <ForeignEarningsDeduction  />".
                strForeignEarning += " />";

            }

            return strForeignEarning;
           
        }

        #endregion


    }

    #endregion
}
