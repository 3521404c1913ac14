/*
 * Holds a client's country-of-nationality codes for a tax year and turns a table of such rows into
 * XML text. The properties wrap private integer fields that InitDatabaseField sets to zero.
 * ReturnPTaxResedentCountry reads only the DataTable it is given, using the columns
 * countrynationalself and countrynationalspouse. Its output is a run of sibling elements with no
 * root, and it always holds at least one element.
 */
using System.Data;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public class clsPTaxResedentCountry
    {
        private int intClientID ,intPTaxYearID ,intOrderNo ;
        private int intcountrynationalself ,intcountrynationalspouse ;

        public int ClientID { get { return intClientID; } set { intClientID = value; } }
        public int PTaxYearID { get { return intPTaxYearID; } set { intPTaxYearID = value; } }
        public int OrderNo { get { return intOrderNo; } set { intOrderNo = value; } }
        public int countrynationalself { get { return intcountrynationalself; } set { intcountrynationalself = value; } }
        public int countrynationalspouse { get { return intcountrynationalspouse; } set { intcountrynationalspouse = value; } }

    //****************************************************************************
       
        public void InitDatabaseField() 
        { 
            // Every field goes back to zero, OrderNo included, so a reused instance carries
            // nothing over from an earlier record.
            intClientID = 0;
            intPTaxYearID = 0;
            intcountrynationalself = 0;
            intcountrynationalspouse = 0;
            intOrderNo = 0;
        }
        //*****************************************************************************
        public string ReturnPTaxResedentCountry(DataTable DTBLResedentCountry, int TaxYear)
        {
            string strPTaxResedentCountry = "";
            if(DTBLResedentCountry.Rows.Count > 0)
            {
                foreach (DataRow dr in DTBLResedentCountry.Rows)
                {
                    strPTaxResedentCountry += "<CountryOfNationality ";
                    
                    // A code is written only when it is above zero, and a row whose codes are both
                    // zero still yields the element with no attributes. Example: self 44 and
                    // spouse 0 gives <CountryOfNationality  countrynationalself="44" />.
                    if (GlobalFunction.SetIntegerValue(dr["countrynationalself"]) > 0)
                    {
                        strPTaxResedentCountry += " countrynationalself=\"" + GlobalFunction.SetIntegerValue(dr["countrynationalself"]).ToString() + "\"";
                    }
                    if (GlobalFunction.SetIntegerValue(dr["countrynationalspouse"]) > 0)
                    {
                        strPTaxResedentCountry += " countrynationalspouse=\"" + GlobalFunction.SetIntegerValue(dr["countrynationalspouse"]).ToString() + "\"";
                    }
                    // Each element is self-closing and is appended with no separator between
                    // elements.
                    strPTaxResedentCountry += " />";
                }
            }
            else// no rows: write an empty element
            {
                strPTaxResedentCountry += "<CountryOfNationality/>";
            }
            return strPTaxResedentCountry;
        }
        //*****************************************************************************

				public clsPTaxResedentCountry()
		        { }

	}
}
