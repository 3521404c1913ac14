/*
 * Holds one flat-rate expense entry for a client and tax year, with a description, a value and an
 * integer type code kept separately for the self and the spouse side. Each property reads and
 * writes its backing field directly, with no checks. InitDatabaseField puts the fields back to
 * empty strings and zeros so the object can be reused.
 */
using System;


namespace PT_BusinessLayer
{
    public class clsPTaxFlatRateExpense
    {
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        private String strFlatDescSelf;
        private String strFlatDescSpouse;
        private Double dblFlatValueSelf;
        private Double dblFlatValueSpouse;
        /// <summary>
        /// Type codes are stored as given; nothing here limits their range, and 0 is the value left
        /// by InitDatabaseField.
        /// </summary>
        private int intFlatRateTypeSelf;
        private int intFlatRateTypeSpouse;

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

        public String FlatDescSelf
        {
            get { return strFlatDescSelf; }
            set { strFlatDescSelf = value; }
        }

        public String FlatDescSpouse
        {
            get { return strFlatDescSpouse; }
            set { strFlatDescSpouse = value; }
        }

        public int OrderNo
        {
            get { return intOrderNo; }
            set { intOrderNo = value; }
        }

        public Double FlatValueSelf
        {
            get { return dblFlatValueSelf; }
            set { dblFlatValueSelf = value; }
        }

        public Double FlatValueSpouse
        {
            get { return dblFlatValueSpouse; }
            set { dblFlatValueSpouse = value; }
        }

        public int FlatRateTypeSelf
        {
            get { return intFlatRateTypeSelf; }
            set { intFlatRateTypeSelf = value; }
        }

        public int FlatRateTypeSpouse
        {
            get { return intFlatRateTypeSpouse; }
            set { intFlatRateTypeSpouse = value; }
        }


        /// <summary>
        /// Strings are set to empty rather than null, so callers can trim or measure them straight
        /// away. intOrderNo is not touched and keeps its previous value.
        /// </summary>
        public void InitDatabaseField()
        {
            intClientID = 0;
            intPTaxYearID = 0;           
            strFlatDescSelf = "";
            strFlatDescSpouse = "";
            dblFlatValueSelf = 0;
            dblFlatValueSpouse = 0;
            intFlatRateTypeSelf = 0;
            intFlatRateTypeSpouse = 0;
        }
    }
}
