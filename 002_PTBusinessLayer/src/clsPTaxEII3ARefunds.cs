/*
 * Holds plain data for two per-client, per-tax-year records: an EII 3A certificate amount for self
 * and spouse with a position number, and an incapacitated child entry with date of birth, PPSN and
 * order number. Both classes only store values behind get/set properties and do no checking, so
 * callers fill ClientID and PTaxYearID themselves, and a reset method puts fields back to their
 * defaults before reuse.
 */
using System;

namespace PT_BusinessLayer
{
    /// <summary>
    /// One certificate row. The amounts are kept as strings, so no numeric parsing or range check
    /// happens here.
    /// </summary>
    public class clsPTaxEII3ACert
    {
        private int intClientID;
        private int intPTaxYearID;
        private int intpositionno;
        private string strEII3ACertAmountSelf;
        private string strEII3ACertAmountSpouse;

        public clsPTaxEII3ACert()
        {
        }

        /// <summary>
        /// Clears the position number and both amounts to 0 and empty strings but leaves ClientID
        /// and PTaxYearID as they were, so a reset object still belongs to the same client and
        /// year. Until this runs, the two amount fields are null.
        /// </summary>
        public void InitDatabaseField()
        {
            intpositionno = 0;
            strEII3ACertAmountSpouse = "";
            strEII3ACertAmountSelf = "";
        }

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

        public string EII3ACertAmountSelf
        {
            get
            {
                return strEII3ACertAmountSelf;
            }
            set
            {
                strEII3ACertAmountSelf = value;
            }
        }

        public string EII3ACertAmountSpouse
        {
            get
            {
                return strEII3ACertAmountSpouse;
            }
            set
            {
                strEII3ACertAmountSpouse = value;
            }
        }

        public int positionno
        {
            get
            {
                return intpositionno;
            }
            set
            {
                intpositionno = value;
            }
        }
    }

    /// <summary>
    /// One incapacitated child entry. The constructor and initialValue set the same defaults, so a
    /// fresh object and a reset one look the same.
    /// </summary>
    public class clsPTaxPersonalTaxCreditsChild
    {
        public clsPTaxPersonalTaxCreditsChild()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            // Convert.ToDateTime(null) yields DateTime.MinValue, which marks a date that has not
            // been entered.
            dtincapacitatedchilddob = System.Convert.ToDateTime(null);
            intOrderNo = 0;
            strincapacitatedchildppsn = "";
        }

        /// <summary>
        /// Resets every field, including ClientID and PTaxYearID, to the same values the
        /// constructor sets.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            dtincapacitatedchilddob = System.Convert.ToDateTime(null);
            intOrderNo = 0;
            strincapacitatedchildppsn = "";
        }

        private int intClientID;
        private int intPTaxYearID;
        private DateTime dtincapacitatedchilddob;
        private int intOrderNo;
        private string strincapacitatedchildppsn;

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

        public DateTime incapacitatedchilddob
        {
            get
            {
                return dtincapacitatedchilddob;
            }
            set
            {
                dtincapacitatedchilddob = value;
            }
        }

        public string incapacitatedchildppsn
        {
            get
            {
                return strincapacitatedchildppsn;
            }
            set
            {
                strincapacitatedchildppsn = value;
            }
        }

    }


}
