/*
 * Holds one record's values in memory: a client ID, a PTax year ID and two strings, one for self
 * and one for spouse, each behind a property that reads and writes its backing field without
 * checks. InitDatabaseField resets only the strings.
 */
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
namespace PT_BusinessLayer
{
    public class clsPTaxCapitalAcquisitions
    {
        /// <summary>
        /// Both integer IDs stay 0 until set, and InitDatabaseField leaves them alone.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;

        private string strgiftinheritanceself;

        private string strgiftinheritancespouse;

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

        public string giftinheritanceself
        {
            get
            {
                return strgiftinheritanceself;
            }
            set
            {
                strgiftinheritanceself = value;
            }
        }

        public string giftinheritancespouse
        {
            get
            {
                return strgiftinheritancespouse;
            }
            set
            {
                strgiftinheritancespouse = value;
            }
        }

        /// <summary>
        /// Sets both strings to empty so later reads return "" instead of null.
        /// </summary>
        public void InitDatabaseField()
        {
            strgiftinheritanceself = "";
            strgiftinheritancespouse = "";
        }
    }
}
