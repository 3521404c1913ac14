/*
 * Holds one position number, amount and spouse value for a ClientID and PTaxYearID pair as plain
 * get/set properties, with no database access of its own. InitDatabaseField resets the position
 * number, amount and spouse but leaves ClientID and PTaxYearID unchanged.
 */
using System;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public class clsPTaxBESCert
    {
        private int intClientID;
        private int intPTaxYearID;
        private int intpositionno;
        private string stramount;
        private string strspouse;
        
        /// <summary>
        /// Until this is called, amount and spouse are null, the default for string fields.
        /// </summary>
        public void InitDatabaseField()
        {
            intpositionno = 0;
            stramount = "";
            strspouse = "";
        }
        public Int32 ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
        public Int32 PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        public String amount
        {
            get { return stramount; }
            set { stramount = value; }
        }
        public String spouse
        {
            get { return strspouse; }
            set { strspouse = value; }
        }
        public Int32 positionno
        {
            get { return intpositionno; }
            set { intpositionno = value; }
        }
    }
}
