/*
 * Holds one record with two certificate amounts, one for self and one for spouse, keyed by client,
 * tax year and position number. Its members are plain get/set properties with no checks.
 * InitDatabaseField resets the record so the object can be reused.
 */
namespace PT_BusinessLayer
{
    public class clsPTaxEiiCert
    {
        #region "Private Member Variables"

        private int intClientID;
        private int intPTaxYearID;
        private int intpositionno;
        /// <summary>
        /// Amounts are kept as strings, so nothing is parsed or rounded here, and any text,
        /// including an empty string, is accepted.
        /// </summary>
        private string streiicertamtself;
        private string streiicertamtspouse;
               
        #endregion


        #region "Public Methods"

        /// <summary>
        /// Initilizes the class
        /// </summary>
        public void InitDatabaseField()
        {
           
               // Only the position number and the two amounts are reset; ClientID and PTaxYearID
               // keep whatever values they already had.
               intpositionno=0;
               streiicertamtself="";
               streiicertamtspouse="";
        }
     
         #endregion

        #region "Public Properties"

       
        /// <summary>
        /// ClientID
        /// </summary>
       
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
      

        /// <summary>
        /// PTaxYearID
        /// </summary>
       
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
       
       
          
        /// <summary>
        /// eiicertamtself
        /// </summary>
       
        public string eiicertamtself
        {
            get { return streiicertamtself; }
            set { streiicertamtself = value; }
        }
        /// <summary>
        /// eiicertamtspouse
        /// </summary>
       
        public string eiicertamtspouse
        {
            get { return streiicertamtspouse; }
            set { streiicertamtspouse = value; }
        }
       
        public int positionno
        {
            get { return intpositionno; }
            set { intpositionno = value; }
        }
        #endregion
   }

}
