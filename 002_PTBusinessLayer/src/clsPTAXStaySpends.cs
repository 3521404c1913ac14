/*
 * Holds one expense row as private fields behind get/set properties: three integer keys (client,
 * tax-year ID, order number), a business name, a date, an amount and an indicator string. The
 * constructor and initialValue write identical defaults, so a caller can clear one instance and
 * reuse it instead of creating a new one.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTAXStaySpends
    {
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        private string strbusinessName;
        private DateTime dtdateOfExpense;
        /// <summary>
        /// Stored as double, so binary rounding applies; a value such as 0.1 is held inexactly, and
        /// the setter accepts negatives as given.
        /// </summary>
        private double dblnetAmount;
        private string strindicator;

        public clsPTAXStaySpends()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strbusinessName = "";
            // Convert.ToDateTime(null) returns DateTime.MinValue, so an unset date reads as that
            // value, never as null.
            dtdateOfExpense = Convert.ToDateTime(null);
            dblnetAmount = 0;
            strindicator = "";
        }

        /// <summary>
        /// Resets every field to the constructor's defaults; a field added later needs a line both
        /// here and in the constructor.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strbusinessName = "";
            dtdateOfExpense = Convert.ToDateTime(null);
            dblnetAmount = 0;
            strindicator = "";
        }
        public int ClientID { get { return intClientID; } set { intClientID = value; } }
        public int PTaxYearID { get { return intPTaxYearID; } set { intPTaxYearID = value; } }
        public int OrderNo { get { return intOrderNo; } set { intOrderNo = value; } }
        public string businessName { get { return strbusinessName; } set { strbusinessName = value; } }
        public DateTime dateOfExpense { get { return dtdateOfExpense; } set { dtdateOfExpense = value; } }
        public Double netAmount { get { return dblnetAmount; } set { dblnetAmount = value; } }
        public string indicator { get { return strindicator; } set { strindicator = value; } }
    }
}
