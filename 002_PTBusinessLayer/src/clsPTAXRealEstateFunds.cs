/*
 * Holds one client's real-estate-fund figures for a tax year and turns a table of such rows into
 * XML text. The properties are plain wrappers over the private fields, and InitDatabaseField sets
 * each of them back to zero or an empty string. ReturnRealEstateFunds does not read those fields.
 * It works only on the DataTable it is given and reads twelve columns from each row by name, so
 * every one of those columns must exist in the table or the row indexer throws. Its result is a
 * run of sibling elements with no enclosing root, for the caller to place inside a larger
 * document.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security;

namespace PT_BusinessLayer
{
    public class clsPTAXRealEstateFunds
    {
        /// <summary>
        /// ClientID, PTaxYearID and OrderNo are stored and reset here, but ReturnRealEstateFunds
        /// never reads them.
        /// </summary>
        private int intClientID ,intPTaxYearID ,intOrderNo ;
        /// <summary>
        /// Amounts are held as double, the same type ReturnRealEstateFunds produces from each
        /// column through GlobalFunction.SetDoubleValue.
        /// </summary>
        private double dblamountireftaxableself ,dbltaxsufferedunder739pself ;
        private double dbltaxsufferedunder739tself ,dbldoubletaxreliefself ,dblothertaxreliefself ;
        private string strreasontaxreliefself ;
        private double dblamountireftaxablespouse ,dbltaxsufferedunder739pspouse ;
        private double dbltaxsufferedunder739tspouse ,dbldoubletaxreliefspouse ;
        private double dblothertaxreliefspouse ;
        private string strreasontaxreliefspouse ;

        public int ClientID { get { return intClientID; } set { intClientID = value; } }
        public int PTaxYearID { get { return intPTaxYearID; } set { intPTaxYearID = value; } }
        public int OrderNo { get { return intOrderNo; } set { intOrderNo = value; } }
        public double amountireftaxableself { get { return dblamountireftaxableself; } set { dblamountireftaxableself = value; } }
        public double taxsufferedunder739pself { get { return dbltaxsufferedunder739pself; } set { dbltaxsufferedunder739pself = value; } }
        public double taxsufferedunder739tself { get { return dbltaxsufferedunder739tself; } set { dbltaxsufferedunder739tself = value; } }
        public double doubletaxreliefself { get { return dbldoubletaxreliefself; } set { dbldoubletaxreliefself = value; } }
        public double othertaxreliefself { get { return dblothertaxreliefself; } set { dblothertaxreliefself = value; } }
        public string reasontaxreliefself { get { return strreasontaxreliefself; } set { strreasontaxreliefself = value; } }
        public double amountireftaxablespouse { get { return dblamountireftaxablespouse; } set { dblamountireftaxablespouse = value; } }
        public double taxsufferedunder739pspouse { get { return dbltaxsufferedunder739pspouse; } set { dbltaxsufferedunder739pspouse = value; } }
        public double taxsufferedunder739tspouse { get { return dbltaxsufferedunder739tspouse; } set { dbltaxsufferedunder739tspouse = value; } }
        public double doubletaxreliefspouse { get { return dbldoubletaxreliefspouse; } set { dbldoubletaxreliefspouse = value; } }
        public double othertaxreliefspouse { get { return dblothertaxreliefspouse; } set { dblothertaxreliefspouse = value; } }
        public string reasontaxreliefspouse { get { return strreasontaxreliefspouse; } set { strreasontaxreliefspouse = value; } }

        //****************************************************************************

        public void InitDatabaseField()
        {
            // Resets every field, keys included, so an instance can be reused for another record;
            // the two reason strings become empty rather than null.
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            dblamountireftaxableself = 0;
            dbltaxsufferedunder739pself = 0;
            dbltaxsufferedunder739tself = 0;
            dbldoubletaxreliefself = 0;
            dblothertaxreliefself = 0;
            strreasontaxreliefself = "";
            dblamountireftaxablespouse = 0;
            dbltaxsufferedunder739pspouse = 0;
            dbltaxsufferedunder739tspouse = 0;
            dbldoubletaxreliefspouse = 0;
            dblothertaxreliefspouse = 0;
            strreasontaxreliefspouse = "";
        }
        //*****************************************************************************
        public string ReturnRealEstateFunds(DataTable DTBLRealEstateFunds, int TaxYear)
        {
            // Starts empty, so a table with no rows yields an empty string and no element at all,
            // unlike ReturnPTaxResedentCountry, which writes a bare element in that case.
            string strReal_EstateFunds = "";
            // One self-closing EstateFunds element is appended per row, in row order.
            foreach (DataRow dr in DTBLRealEstateFunds.Rows)
            {
                // Each attribute below begins with its own space, so the tag name is followed by
                // two spaces; XML reads this the same as one.
                strReal_EstateFunds += "<EstateFunds ";
                
                // A numeric attribute is written only when its value is above zero, so zero and
                // negative amounts are both left out. Example: amountireftaxableself 1500 with
                // every other column zero or blank gives <EstateFunds
                // amountireftaxableself="1500" />.
                if (GlobalFunction.SetDoubleValue(dr["amountireftaxableself"]) > 0)
                {
                    // ToString() formats with the current culture, so a fractional amount such as
                    // 1500.5 is written with that culture's decimal separator.
                    strReal_EstateFunds += " amountireftaxableself=\"" + GlobalFunction.SetDoubleValue(dr["amountireftaxableself"]).ToString() + "\"";
                }
                
                if (GlobalFunction.SetDoubleValue(dr["taxsufferedunder739pself"]) > 0)
                {
                    strReal_EstateFunds += " taxsufferedunder739pself=\"" + GlobalFunction.SetDoubleValue(dr["taxsufferedunder739pself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["taxsufferedunder739tself"]) > 0)
                {
                    strReal_EstateFunds += " taxsufferedunder739tself=\"" + GlobalFunction.SetDoubleValue(dr["taxsufferedunder739tself"]).ToString() + "\"";
                }
                
                if (GlobalFunction.SetDoubleValue(dr["doubletaxreliefself"]) > 0)
                {
                    strReal_EstateFunds += " doubletaxreliefself=\"" + GlobalFunction.SetDoubleValue(dr["doubletaxreliefself"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["othertaxreliefself"]) > 0)
                {
                    strReal_EstateFunds += " othertaxreliefself=\"" + GlobalFunction.SetDoubleValue(dr["othertaxreliefself"]).ToString() + "\"";
                }
                // A text attribute is written only when it is non-blank after trimming, and the
                // trimmed value is what goes into the output.
                if (GlobalFunction.SetString(dr["reasontaxreliefself"]).Trim().Length > 0)
                {
                    // Escape turns quotes, ampersands and angle brackets into entities, so free
                    // text cannot end the attribute early. For example, A&B becomes A&amp;B.
                    strReal_EstateFunds += " reasontaxreliefself=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["reasontaxreliefself"]).Trim()) + "\"";
                }
                // The spouse columns repeat the self pattern in the same order, so the output
                // always lists any self attributes before any spouse attributes.
                if (GlobalFunction.SetDoubleValue(dr["amountireftaxablespouse"]) > 0)
                {
                    strReal_EstateFunds += " amountireftaxablespouse=\"" + GlobalFunction.SetDoubleValue(dr["amountireftaxablespouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["taxsufferedunder739pspouse"]) > 0)
                {
                    strReal_EstateFunds += " taxsufferedunder739pspouse=\"" + GlobalFunction.SetDoubleValue(dr["taxsufferedunder739pspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["taxsufferedunder739tspouse"]) > 0)
                {
                    strReal_EstateFunds += " taxsufferedunder739tspouse=\"" + GlobalFunction.SetDoubleValue(dr["taxsufferedunder739tspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["doubletaxreliefspouse"]) > 0)
                {
                    strReal_EstateFunds += " doubletaxreliefspouse=\"" + GlobalFunction.SetDoubleValue(dr["doubletaxreliefspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetDoubleValue(dr["othertaxreliefspouse"]) > 0)
                {
                    strReal_EstateFunds += " othertaxreliefspouse=\"" + GlobalFunction.SetDoubleValue(dr["othertaxreliefspouse"]).ToString() + "\"";
                }
                if (GlobalFunction.SetString(dr["reasontaxreliefspouse"]).Trim().Length > 0)
                {
                    // Escaped and trimmed the same way as reasontaxreliefself above.
                    strReal_EstateFunds += " reasontaxreliefspouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["reasontaxreliefspouse"]).Trim()) + "\"";
                }
                // Closes the element even when no attribute was written, which leaves <EstateFunds
                // /> for a row whose values are all zero or blank.
                strReal_EstateFunds += " />";
            }
            // Elements are joined with no separator or newline between them.
            return strReal_EstateFunds;
        }


        //*****************************************************************************
        public clsPTAXRealEstateFunds()
        { }

    }
}
