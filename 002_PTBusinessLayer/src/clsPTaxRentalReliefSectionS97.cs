/*
 * Carries a client ID, tax year ID, order number and resident tenancy number as plain get/set
 * properties with no validation or logic of their own.
 */
namespace PT_BusinessLayer
{
    public class clsPTaxRentalReliefSectionS97
    {
        #region Declaration
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        private string strresidenttenancynumber;
        #endregion

        #region Methods
        /// <summary>
        /// Resets all four fields to zero or an empty string so the object can be reused; before
        /// this runs, the tenancy number is null, not empty.
        /// </summary>
        public void InitDatabaseField()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strresidenttenancynumber = "";

        }
        #endregion
        #region Properties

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
        /// Setting this stores any value as given, including null.
        /// </summary>
        public string residenttenancynumber
        {
            get { return strresidenttenancynumber; }
            set { strresidenttenancynumber = value; }
        }
        #endregion
    }
}
