/*
 * Holds one record of certificate numbers and certificate dates, kept separately for self and
 * spouse, next to three integer identifiers, and does nothing beyond storing them. The constructor
 * and initialValue put every field into the same empty state: zero ids, empty strings and
 * DateTime.MinValue dates. An instance can therefore be reset and refilled instead of rebuilt.
 * Each property passes its value straight through without checks.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTaxCertsthreeyearsbefore
    {
        #region declaration
        /// <summary>
        /// The three ids are zero after construction or initialValue, and nothing here requires
        /// them to be set before the other properties are used.
        /// </summary>
        int intClientID;
        int intPTaxYearID;
        int intOrderNo;
        string strcertnumberself;
        string strcertnumberspouse;
        /// <summary>
        /// Dates start at DateTime.MinValue, which is what Convert.ToDateTime returns for null, and
        /// SinglePersonTaxCreditChildReturn treats that same value as no date when deciding whether
        /// to write one.
        /// </summary>
        DateTime dtcertdateself;
        DateTime dtcertdatespouse;
        #endregion declaration
        #region constructor
        public clsPTaxCertsthreeyearsbefore()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcertnumberself = "";
            strcertnumberspouse = "";
            dtcertdateself = Convert.ToDateTime(null);
            dtcertdatespouse = Convert.ToDateTime(null);
        }
        #endregion constructor
        #region Initilize function
        /// <summary>
        /// Resets the object to exactly the state the constructor produces; when adding a field,
        /// keep the two in step, or a reused instance will carry the old value forward.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strcertnumberself = "";
            strcertnumberspouse = "";
            dtcertdateself = Convert.ToDateTime(null);
            dtcertdatespouse = Convert.ToDateTime(null);
        }
        #endregion Initilize function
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
        /// <summary>
        /// Nothing checks the date's range, so an unset date reads back as DateTime.MinValue and a
        /// caller cannot tell it from one set to that value.
        /// </summary>
        public DateTime certdateself
        {
            get
            {
                return dtcertdateself;
            }
            set
            {
                dtcertdateself = value;
            }
        }
        public DateTime certdatespouse
        {
            get
            {
                return dtcertdatespouse;
            }
            set
            {
                dtcertdatespouse = value;
            }
        }
        #endregion
    }
}
