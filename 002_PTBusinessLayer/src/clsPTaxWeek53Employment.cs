/*
 * Holds one week-53 employment entry for a client and tax year and turns a table of such rows into
 * an XML fragment string. ReturnPTaxWeek53Employment reads the columns paymentRegNumber,
 * paymentFrequency, indicator53PayDay and indicator53SelfOrSpouse from each DataRow by name,
 * passing each one through GlobalFunction.SetString and trimming it. The instance fields are not
 * used by that method. It depends only on its two arguments.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public class clsPTaxWeek53Employment
    {
        private int intClientID;
        private int intPTaxYearID;
        private string strpaymentRegNumber;
        private string strpaymentFrequency;
        /// <summary>
        /// Only the text YES, after trimming and in any letter case, gives indicator53PayDay="true"
        /// in the XML; any other text, blank included, gives "false".
        /// </summary>
        private string strindicator53PayDay;
        /// <summary>
        /// NO or blank text gives indicator53SelfOrSpouse="false" in the XML; any other text gives
        /// "true".
        /// </summary>
        private string strindicator53SelfOrSpouse;
        private int intOrderNo;

        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value;}
        }

        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }

        public string paymentRegNumber
        {
            get { return strpaymentRegNumber; }
            set { strpaymentRegNumber = value; }
        }

        public string paymentFrequency
        {
            get { return strpaymentFrequency; }
            set { strpaymentFrequency = value; }
        }

        public string indicator53PayDay
        {
            get { return strindicator53PayDay; }
            set { strindicator53PayDay = value; }
        }

        public string indicator53SelfOrSpouse
        {
            get { return strindicator53SelfOrSpouse;}
            set { strindicator53SelfOrSpouse = value;}
        }

        public int OrderNo
        {
            get { return intOrderNo; }
            set { intOrderNo = value; }
        }


        /// <summary>
        /// intOrderNo is not reset here and keeps whatever value it held before.
        /// </summary>
        public void InitDatabaseField()
        {
            intClientID = 0;
            intPTaxYearID = 0;            
            strpaymentRegNumber = "";
            strpaymentFrequency = "";
            strindicator53PayDay = "";
            strindicator53SelfOrSpouse = "";          
            
        }
        /// <summary>
        /// Builds the fragment by string concatenation, row by row, in the table's row order. Tax
        /// years from 2016 onward get an empty string whatever the table holds.
        /// </summary>
        public String ReturnPTaxWeek53Employment(int TaxYear, DataTable DTBLWeek53Employment )
        {
            if (TaxYear >= 2016)
            {
                return "";
            }
            else
            {
                String strPTaxWeek53Employment = "";

                // The wrapper depends on the total row count and not on qualifying rows. A table
                // whose rows all lack both a registration number and a frequency still yields
                // "<Week53EmploymentDetails></Week53EmploymentDetails>".
                if (DTBLWeek53Employment.Rows.Count > 0)
                {
                    strPTaxWeek53Employment = "<Week53EmploymentDetails>";
                }
                else
                {
                    strPTaxWeek53Employment = "";
                }
                foreach (DataRow drow in DTBLWeek53Employment.Rows)
                {
                    // Chooses the fixed indicator53SelfOrSpouse value. A trimmed value of NO in
                    // any case, or an empty one, takes this branch and writes "false".
                    if (GlobalFunction.SetString(drow["indicator53SelfOrSpouse"]).Trim().ToUpper() == "NO" || 
                        GlobalFunction.SetString(drow["indicator53SelfOrSpouse"]).Trim().Length == 0)
                    {
                        // The element is opened only when a registration number or a frequency is
                        // present. Without either, no element and no attributes are written for
                        // the row.
                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0 || GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment += "<Week53Employment ";
                        }

                        // Each attribute is written only when its own value is non-blank, so an
                        // element can carry just one of the two.
                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment = strPTaxWeek53Employment + " paymentRegNumber=\"" + GlobalFunction.SetString(drow["paymentRegNumber"]).Trim() + "\"";
                        }

                        if (GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment = strPTaxWeek53Employment + " paymentFrequency=\"" + GlobalFunction.SetString(drow["paymentFrequency"]).Trim() + "\"";
                        }
                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0 || GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                        // The two indicator attributes are written only for rows that opened an
                        // element, always after the reg number and frequency attributes.
                        if (GlobalFunction.SetString(drow["indicator53PayDay"]).Trim().ToUpper() == "YES")
                        {
                            strPTaxWeek53Employment += " indicator53PayDay=\"true\"";
                        }
                        else
                        {
                            strPTaxWeek53Employment += " indicator53PayDay=\"false\"";
                        }
                            strPTaxWeek53Employment += " indicator53SelfOrSpouse=\"false\"";
                        }

                        // This repeats the opening test so that every opened element is closed and
                        // rows that were skipped write nothing.
                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0 || GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment += " />";
                        }
                    }
                    else
                    {
                        // Follows the same steps as the branch above; only the literal written for
                        // indicator53SelfOrSpouse differs.
                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0 || GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment += "<Week53Employment ";
                        }

                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment = strPTaxWeek53Employment + " paymentRegNumber=\"" + GlobalFunction.SetString(drow["paymentRegNumber"]).Trim() + "\"";
                        }

                        if (GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment = strPTaxWeek53Employment + " paymentFrequency=\"" + GlobalFunction.SetString(drow["paymentFrequency"]).Trim() + "\"";
                        }
                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0 || GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                        if (GlobalFunction.SetString(drow["indicator53PayDay"]).Trim().ToUpper() == "YES")
                        {
                            strPTaxWeek53Employment += " indicator53PayDay=\"true\"";
                        }
                        else
                        {
                            strPTaxWeek53Employment += " indicator53PayDay=\"false\"";
                        }
                        // For example, a row with reg number R1, blank frequency, pay day "yes"
                        // and SelfOrSpouse "Y" gives <Week53Employment  paymentRegNumber="R1"
                        // indicator53PayDay="true" indicator53SelfOrSpouse="true" />, with a
                        // double space after the tag name.
                        strPTaxWeek53Employment += " indicator53SelfOrSpouse=\"true\"";
                        }

                        if (GlobalFunction.SetString(drow["paymentRegNumber"]).Trim().Length > 0 || GlobalFunction.SetString(drow["paymentFrequency"]).Trim().Length > 0)
                        {
                            strPTaxWeek53Employment += " />";
                        }
                    }
                }
                // This closing tag pairs with the opening one, which is written under the same
                // row-count test.
                if (DTBLWeek53Employment.Rows.Count > 0)
                {
                    strPTaxWeek53Employment += "</Week53EmploymentDetails>";
                }
                // An empty table gives an empty string rather than an empty wrapper.
                return strPTaxWeek53Employment;
            }
        }

}
}
