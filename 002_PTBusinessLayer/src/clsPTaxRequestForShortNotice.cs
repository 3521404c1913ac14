/*
 * Holds a client's short-notice request text for a tax year, together with the client and tax-year
 * keys, as plain get/set properties.
 */
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public class clsPTaxRequestForShortNotice
    {
    private int intClientID , intPTaxYearID ; 
    private string strshortnoarequested ; 

    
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
    
        public string ShortNotice
        {
            get { return strshortnoarequested; }
            set { strshortnoarequested = value; }
        }

        
//****************************************************************************
       
        public void InitDatabaseField() 
        {
            // Only the request text is reset; ClientID and PTaxYearID keep whatever values they
            // already had.
            strshortnoarequested = "";
        }

        public clsPTaxRequestForShortNotice()
        { }
	}
}
