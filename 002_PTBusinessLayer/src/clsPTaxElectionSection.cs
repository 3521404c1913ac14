/*
 * Holds one election section record for a client and tax year. The record has exercise and sale
 * dates, market values, aggregate net gains, seven-year share values and share tax balances, each
 * kept separately for self and spouse. Every member is a plain get/set property with no validation
 * or calculation, so any value a caller stores comes back unchanged. InitDatabaseField clears
 * every field, including the client and year keys, so it has to be called before those keys are
 * set, or they are wiped.
 */
using System;
namespace PT_BusinessLayer
{
    public class clsPTaxElectionSection
    {
        #region "Private Member Variables"

        /// <summary>
        /// Together with PTaxYearID this ties the record to a client and year; both are zeroed by
        /// InitDatabaseField, unlike in the certificate class, where they survive the reset.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        private int intelectionsectionno;
        /// <summary>
        /// DateTime is a value type, so these dates can never be null; an unset date holds
        /// DateTime.MinValue after InitDatabaseField.
        /// </summary>
        private DateTime dtdateexcercisedself;
        private DateTime dtdateexcercisedspouse;
        private DateTime dtdatesaleself;
        private DateTime dtdatesalespouse;
        /// <summary>
        /// This field and the next five are double, so fractional amounts are stored without
        /// rounding.
        /// </summary>
        private double intmvsharesperiodbself;
        private double intmvsharesperiodbspouse;
        private double intaggnetgainsself;
        private double intaggnetgainsspouse;
        private double intsevenyrsharemvself;
        private double intsevenyrsharemvspouse;

        /// <summary>
        /// Share tax balances for self and spouse, also double and reset to 0.
        /// </summary>
        private double dblsharetaxbalanceself;
        private double dblsharetaxbalancespouse;

        #endregion


        #region "Public Methods"

        /// <summary>
        /// Initilizes the class
        /// </summary>
        public void InitDatabaseField()
        {
            // Because the keys are reset here, any ClientID or PTaxYearID set before this call is
            // lost.
            intClientID = 0;
            intPTaxYearID = 0;
            intelectionsectionno = 0;
            // Convert.ToDateTime on a null string returns DateTime.MinValue instead of throwing,
            // so each of the four dates becomes the earliest representable DateTime.
            dtdateexcercisedself = Convert.ToDateTime((string)null);
            dtdateexcercisedspouse = Convert.ToDateTime((string)null);
            dtdatesaleself = Convert.ToDateTime((string)null);
            dtdatesalespouse = Convert.ToDateTime((string)null);
            // All value and amount fields go back to 0, and afterwards a reset field cannot be
            // told apart from one that is really zero.
            intmvsharesperiodbself = 0;
            intmvsharesperiodbspouse = 0;
            intaggnetgainsself = 0;
            intaggnetgainsspouse = 0;
            intsevenyrsharemvself = 0;
            intsevenyrsharemvspouse = 0;

            dblsharetaxbalanceself = 0;
            dblsharetaxbalancespouse = 0;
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
        /// dateexcercisedself
        /// </summary>
        public DateTime dateexcercisedself
        {
            // Returns the stored date as it is; after InitDatabaseField it is DateTime.MinValue,
            // so a caller looking for an unset date must compare with that value.
            get { return dtdateexcercisedself; }
            set { dtdateexcercisedself = value; }
        }

        /// <summary>
        /// dateexcercisedspouse
        /// </summary>
        public DateTime dateexcercisedspouse
        {
            get { return dtdateexcercisedspouse; }
            set { dtdateexcercisedspouse = value; }
        }
        /// <summary>
        /// datesaleself
        /// </summary>
        public DateTime datesaleself
        {
            get { return dtdatesaleself; }
            set { dtdatesaleself = value; }
        }
        /// <summary>
        /// datesalespouse
        /// </summary>
        public DateTime datesalespouse
        {
            get { return dtdatesalespouse; }
            set { dtdatesalespouse = value; }
        }
        /// <summary>
        /// mvsharesperiodbself
        /// </summary>
        public double mvsharesperiodbself
        {
            get { return intmvsharesperiodbself; }
            set { intmvsharesperiodbself = value; }
        }
        /// <summary>
        /// mvsharesperiodbspouse
        /// </summary>
        public double mvsharesperiodbspouse
        {
            get { return intmvsharesperiodbspouse; }
            set { intmvsharesperiodbspouse = value; }
        }
        /// <summary>
        /// aggnetgainsself
        /// </summary>
        public double aggnetgainsself
        {
            get { return intaggnetgainsself; }
            set { intaggnetgainsself = value; }
        }
        /// <summary>
        /// aggnetgainsspouse
        /// </summary>
        public double aggnetgainsspouse
        {
            get { return intaggnetgainsspouse; }
            set { intaggnetgainsspouse = value; }
        }
        /// <summary>
        /// sevenyrsharemvself
        /// </summary>
        public double sevenyrsharemvself
        {
            get { return intsevenyrsharemvself; }
            set { intsevenyrsharemvself = value; }
        }
        /// <summary>
        /// sevenyrsharemvspouse
        /// </summary>
        public double sevenyrsharemvspouse
        {
            get { return intsevenyrsharemvspouse; }
            set { intsevenyrsharemvspouse = value; }
        }



        /// <summary>
        /// ElectionSectionNO
        /// </summary>

        public int electionsectionno
        {
            // The section number is reset to 0 by InitDatabaseField, and any int, negatives
            // included, can be set.
            get { return intelectionsectionno; }
            set { intelectionsectionno = value; }
        }


        /// <summary>
        /// sharetaxbalanceself
        /// </summary>
        public double sharetaxbalanceself
        {
            get { return dblsharetaxbalanceself; }
            set { dblsharetaxbalanceself = value; }
        }

        /// <summary>
        /// sharetaxbalancespouse
        /// </summary>
        public double sharetaxbalancespouse
        {
            get { return dblsharetaxbalancespouse; }
            set { dblsharetaxbalancespouse = value; }
        }

        #endregion
    }
}
