/*
 * Holds one record of certificate numbers for self and spouse plus three integer identifiers, with
 * no dates, whereas clsPTaxCertsthreeyearsbefore adds a certificate date for each person. The
 * constructor and initialValue both leave zeros and empty strings, and the properties store values
 * unchecked.
 */
namespace PT_BusinessLayer
{
    public class clsPTaxCertsyearbefore
    {
        #region declaration
        int intClientID;
        int intPTaxYearID;
        int intOrderNo;
        string strcertnumberself;
        string strcertnumberspouse;
        #endregion
        #region constructor
        public clsPTaxCertsyearbefore()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcertnumberself = "";
            strcertnumberspouse = "";
        }
        #endregion constructor
        #region initilize function
        /// <summary>
        /// Mirrors the constructor field for field so an instance can be cleared and reused; a
        /// field added to one must also be added to the other.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcertnumberself = "";
            strcertnumberspouse = "";
        }
        #endregion initilize function
        #region getter setter function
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
        /// <summary>
        /// Accepts null as well as any text; only the constructor and initialValue guarantee an
        /// empty string.
        /// </summary>
        public string certnumberself
        {
            get
            {
                return strcertnumberself;
            }
            set
            {
                strcertnumberself = value;
            }
        }
        public string certnumberspouse
        {
            get
            {
                return strcertnumberspouse;
            }
            set
            {
                strcertnumberspouse = value;
            }
        }
        #endregion getter setter function
    }
}
