/*
 * Holds one connected person's loss details, with matching fields for the spouse, and turns a
 * table of such rows into a run of self-closing ConnectedPersonToLoss XML fragments. The instance
 * fields are set only by the constructor, initialValue and the properties. ReturnConnectedPerson
 * reads none of them and works only on the DataTable it is given, so even a freshly built instance
 * gives the same output for the same table. CapitalGainsReturnForCheckout creates an instance for
 * exactly that call and appends the result to its own XML.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTAXConnectedPerson
    {
        
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        private string strconnectedpersonname;
        private string strconnectedpersontaxreference;
        private double dblconnectedpersonloss;
        private string strconnectedpersonnamespouse;
        private string strconnectedpersontaxreferencespouse;
        private double dblconnectedpersonlossspouse;

       /// <summary>
       /// Starts every string as empty rather than null and every number at zero, the same state
       /// that initialValue restores.
       /// </summary>
       public clsPTAXConnectedPerson()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strconnectedpersonname = "";
            strconnectedpersontaxreference = "";
            dblconnectedpersonloss = 0;
            strconnectedpersonnamespouse = "";
            strconnectedpersontaxreferencespouse = "";
            dblconnectedpersonlossspouse = 0;
        }

        /// <summary>
        /// Resets an existing instance to the constructor's state so it can be reused for another
        /// record without leftover values.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strconnectedpersonname = "";
            strconnectedpersontaxreference = "";
            dblconnectedpersonloss = 0;
            strconnectedpersonnamespouse = "";
            strconnectedpersontaxreferencespouse = "";
            dblconnectedpersonlossspouse = 0;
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


        
        public int OrderNo
        {
            get { return intOrderNo; }
            set { intOrderNo = value; }
        }
        /// <summary> 
        /// declare new property for connectedpersonname
        /// </summary> 
        public string connectedpersonname
        {
            get { return strconnectedpersonname; }
            set { strconnectedpersonname = value; }
        }

        /// <summary> 
        /// declare new property for connectedpersontaxreference
        /// </summary> 
        public string connectedpersontaxreference
        {
            get { return strconnectedpersontaxreference; }
            set { strconnectedpersontaxreference = value; }
        }

        /// <summary> 
        /// declare new property for connectedpersonloss
        /// </summary> 
        public double connectedpersonloss
        {
            get { return dblconnectedpersonloss; }
            set { dblconnectedpersonloss = value; }
        }

        /// <summary> 
        /// declare new property for connectedpersonnamespouse
        /// </summary> 
        public string connectedpersonnamespouse
        {
            get { return strconnectedpersonnamespouse; }
            set { strconnectedpersonnamespouse = value; }
        }
        
        /// <summary> 
        /// declare new property for connectedpersontaxreferencespouse
        /// </summary> 
        public string connectedpersontaxreferencespouse
        {
            get { return strconnectedpersontaxreferencespouse; }
            set { strconnectedpersontaxreferencespouse = value; }
        }

        /// <summary> 
        /// declare new property for connectedpersonlossspouse
        /// </summary> 
        public double connectedpersonlossspouse
        {
            get { return dblconnectedpersonlossspouse; }
            set { dblconnectedpersonlossspouse = value; }
        }

        /// <summary>
        ///  check for connected person Details 
        /// </summary>
        public string ReturnConnectedPerson(System.Data.DataTable dtblConnectedPerson, int TaxYear)
        {
            // Starts empty, so an empty table yields an empty string and the caller appends
            // nothing. Each row adds one complete element, opened at the top of the loop and
            // closed with " />" after the optional attributes.
            string strConnectedPerson = "";
            // Every row must carry all six columns read below, because the DataRow indexer throws
            // ArgumentException for a column the table does not have.
            foreach (System.Data.DataRow drow in dtblConnectedPerson.Rows)
            {
                strConnectedPerson += "<ConnectedPersonToLoss ";
                // A text attribute is written only when the value has at least one character after
                // trimming. The trimmed text is then passed through GlobalFunction.ChangeText
                // before it is placed between quotes. For example, a name of "  Ann  " is written
                // from "Ann", while a name made only of spaces leaves the attribute out.
                if (GlobalFunction.SetString(drow["connectedpersonname"]).Trim().Length > 0)
                {
                    strConnectedPerson = strConnectedPerson + " connectedpersonname=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(drow["connectedpersonname"]).Trim()) + "\"";
                }
                if (GlobalFunction.SetString(drow["connectedpersontaxreference"]).Trim().Length > 0)
                {
                    strConnectedPerson = strConnectedPerson + " connectedpersontaxreference=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(drow["connectedpersontaxreference"]).Trim()) + "\"";
                }
                // Amounts are written only when strictly positive, so a zero or negative loss is
                // left out rather than written as 0. The value is formatted with double.ToString,
                // which follows the current culture.
                if (GlobalFunction.SetDoubleValue(drow["connectedpersonloss"]) > 0)
                {
                    strConnectedPerson = strConnectedPerson + " connectedpersonloss=\"" + GlobalFunction.SetDoubleValue(drow["connectedpersonloss"]).ToString() + "\"";
                }
                if (GlobalFunction.SetString(drow["connectedpersonnamespouse"]).Trim().Length > 0)
                {
                    strConnectedPerson = strConnectedPerson + " connectedpersonnamespouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(drow["connectedpersonnamespouse"]).Trim()) + "\"";
                }

                if (GlobalFunction.SetString(drow["connectedpersontaxreferencespouse"]).Trim().Length > 0)
                {
                    strConnectedPerson = strConnectedPerson + " connectedpersontaxreferencespouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(drow["connectedpersontaxreferencespouse"]).Trim()) + "\"";
                }
                if (GlobalFunction.SetDoubleValue(drow["connectedpersonlossspouse"]) > 0)
                {
                    strConnectedPerson = strConnectedPerson + " connectedpersonlossspouse=\"" + GlobalFunction.SetDoubleValue(drow["connectedpersonlossspouse"]).ToString() + "\"";
                }
                // Closes the element even when no attribute qualified, so a row with every field
                // blank or zero still produces an empty ConnectedPersonToLoss tag.
                strConnectedPerson += " />";
            }
            return strConnectedPerson;
        }
    }
}
