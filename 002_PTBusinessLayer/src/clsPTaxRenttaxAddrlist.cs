/*
 * Holds one rent record for a client and tax-year ID in which nearly every detail is kept as a
 * Self and a Spouse pair: registration number, property address and Eircode, tenant name and PPS
 * number, tenancy start and end dates, gross rent, landlord address, Eircode, non-resident text,
 * agent and PPS number. Each side of a pair is a separate field with no link to the other, so
 * filling one leaves its partner at the default. The constructor and initialValue assign identical
 * defaults, and the properties read and write the fields directly.
 */
using System;

namespace PT_BusinessLayer
{
    public class clsPTaxRenttaxAddrlist
    {
        /// <summary>
        /// Integer keys that start at 0; the class computes nothing from them and attaches no
        /// meaning to 0.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;
        private string strrtbRegistrationNumSelf;
        private string strrtbRegistrationNumSpouse;
        private string strrentedPropertyAddressSelf;
        private string strrentedPropertyAddressSpouse;
        private string strrentedPropertyEircodeSelf;
        private string strrentedPropertyEircodeSpouse;
        private string strnameOfTenantSelf;
        private string strnameOfTenantSpouse;
        private string strppsNumOfTenantSelf;
        private string strppsNumOfTenantSpouse;
        /// <summary>
        /// DateTime is a value type, so these dates can never be null; an unset date holds
        /// DateTime.MinValue, set by the constructor or initialValue.
        /// </summary>
        private DateTime dttenancyStartDateSelf;
        private DateTime dttenancyStartDateSpouse;
        /// <summary>
        /// The end-date pair has 2022 in its name, but nothing here limits the stored value to that
        /// year; any DateTime is accepted.
        /// </summary>
        private DateTime dttenancyEndDate2022Self;
        private DateTime dttenancyEndDate2022Spouse;
        /// <summary>
        /// Rent amounts are double with no bounds: the setters accept negatives, NaN or infinity,
        /// and a value such as 0.1 is stored inexactly.
        /// </summary>
        private double dblgrossRentPaidSelf;
        private double dblgrossRentPaidSpouse;
        private string strrentedPropertyLLAddressSelf;
        private string strrentedPropertyLLAddressSpouse;
        private string strlandlordEircodeSelf;
        private string strlandlordEircodeSpouse;
        /// <summary>
        /// Held as free text rather than bool, so whatever string the caller sets, including null
        /// or an empty string, is returned unchanged.
        /// </summary>
        private string strlandlordNonResidientSelf;
        private string strlandlordNonResidientSpouse;
        private string stragentNameAddressOfLandlordSelf;
        private string stragentNameAddressOfLandlordSpouse;
        private string strlandlordPPSSelf;
        private string strlandlordPPSSpouse;

        /// <summary>
        /// Constructors
        /// </summary>
        public clsPTaxRenttaxAddrlist()
        {
            // Every string starts as an empty string and every number as 0, so a new object
            // returns no null from its string getters until a caller assigns null.
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strrtbRegistrationNumSelf = "";
            strrtbRegistrationNumSpouse = "";
            strrentedPropertyAddressSelf = "";
            strrentedPropertyAddressSpouse = "";
            strrentedPropertyEircodeSelf = "";
            strrentedPropertyEircodeSpouse = "";
            strnameOfTenantSelf = "";
            strnameOfTenantSpouse = "";
            strppsNumOfTenantSelf = "";
            strppsNumOfTenantSpouse = "";
            // Convert.ToDateTime(null) yields DateTime.MinValue, which therefore marks an unfilled
            // date in all four date fields.
            dttenancyStartDateSelf = Convert.ToDateTime(null);
            dttenancyStartDateSpouse = Convert.ToDateTime(null);
            dttenancyEndDate2022Self = Convert.ToDateTime(null);
            dttenancyEndDate2022Spouse = Convert.ToDateTime(null);
            dblgrossRentPaidSelf = 0;
            dblgrossRentPaidSpouse = 0;
            strrentedPropertyLLAddressSelf = "";
            strrentedPropertyLLAddressSpouse = "";
            strlandlordEircodeSelf = "";
            strlandlordEircodeSpouse = "";
            strlandlordNonResidientSelf = "";
            strlandlordNonResidientSpouse = "";
            stragentNameAddressOfLandlordSelf = "";
            stragentNameAddressOfLandlordSpouse = "";
            strlandlordPPSSelf = "";
            strlandlordPPSSpouse = "";
        }

        /// <summary>
        /// Writes the same defaults as the constructor, field for field, so one instance can be
        /// cleared and filled again; a field added to the class needs a line in both places, or a
        /// reset object keeps its old value for that field.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strrtbRegistrationNumSelf = "";
            strrtbRegistrationNumSpouse = "";
            strrentedPropertyAddressSelf = "";
            strrentedPropertyAddressSpouse = "";
            strrentedPropertyEircodeSelf = "";
            strrentedPropertyEircodeSpouse = "";
            strnameOfTenantSelf = "";
            strnameOfTenantSpouse = "";
            strppsNumOfTenantSelf = "";
            strppsNumOfTenantSpouse = "";
            dttenancyStartDateSelf = Convert.ToDateTime(null);
            dttenancyStartDateSpouse = Convert.ToDateTime(null);
            dttenancyEndDate2022Self = Convert.ToDateTime(null);
            dttenancyEndDate2022Spouse = Convert.ToDateTime(null);
            dblgrossRentPaidSelf = 0;
            dblgrossRentPaidSpouse = 0;
            strrentedPropertyLLAddressSelf = "";
            strrentedPropertyLLAddressSpouse = "";
            strlandlordEircodeSelf = "";
            strlandlordEircodeSpouse = "";
            strlandlordNonResidientSelf = "";
            strlandlordNonResidientSpouse = "";
            stragentNameAddressOfLandlordSelf = "";
            stragentNameAddressOfLandlordSpouse = "";
            strlandlordPPSSelf = "";
            strlandlordPPSSpouse = "";
        }
        /// <summary>
        /// Each property passes straight through to its field with no validation, trimming or
        /// change tracking, so a reader gets back exactly what was stored.
        /// </summary>
        public int ClientID { get { return intClientID; } set { intClientID = value; } }
        public int PTaxYearID { get { return intPTaxYearID; } set { intPTaxYearID = value; } }
        public int OrderNo { get { return intOrderNo; } set { intOrderNo = value; } }
        /// <summary>
        /// Self and Spouse properties are independent; setting one never changes the other.
        /// </summary>
        public string rtbRegistrationNumSelf { get { return strrtbRegistrationNumSelf; } set { strrtbRegistrationNumSelf = value; } }
        public string rtbRegistrationNumSpouse { get { return strrtbRegistrationNumSpouse; } set { strrtbRegistrationNumSpouse = value; } }
        public string rentedPropertyAddressSelf { get { return strrentedPropertyAddressSelf; } set { strrentedPropertyAddressSelf = value; } }
        public string rentedPropertyAddressSpouse { get { return strrentedPropertyAddressSpouse; } set { strrentedPropertyAddressSpouse = value; } }
        public string rentedPropertyEircodeSelf { get { return strrentedPropertyEircodeSelf; } set { strrentedPropertyEircodeSelf = value; } }
        public string rentedPropertyEircodeSpouse { get { return strrentedPropertyEircodeSpouse; } set { strrentedPropertyEircodeSpouse = value; } }
        public string nameOfTenantSelf { get { return strnameOfTenantSelf; } set { strnameOfTenantSelf = value; } }
        public string nameOfTenantSpouse { get { return strnameOfTenantSpouse; } set { strnameOfTenantSpouse = value; } }
        public string ppsNumOfTenantSelf { get { return strppsNumOfTenantSelf; } set { strppsNumOfTenantSelf = value; } }
        public string ppsNumOfTenantSpouse { get { return strppsNumOfTenantSpouse; } set { strppsNumOfTenantSpouse = value; } }
        public DateTime tenancyStartDateSelf { get { return dttenancyStartDateSelf; } set { dttenancyStartDateSelf = value; } }
        public DateTime tenancyStartDateSpouse { get { return dttenancyStartDateSpouse; } set { dttenancyStartDateSpouse = value; } }
        public DateTime tenancyEndDate2022Self { get { return dttenancyEndDate2022Self; } set { dttenancyEndDate2022Self = value; } }
        public DateTime tenancyEndDate2022Spouse { get { return dttenancyEndDate2022Spouse; } set { dttenancyEndDate2022Spouse = value; } }
        public double grossRentPaidSelf { get { return dblgrossRentPaidSelf; } set { dblgrossRentPaidSelf = value; } }
        public double grossRentPaidSpouse { get { return dblgrossRentPaidSpouse; } set { dblgrossRentPaidSpouse = value; } }
        public string rentedPropertyLLAddressSelf { get { return strrentedPropertyLLAddressSelf; } set { strrentedPropertyLLAddressSelf = value; } }
        public string rentedPropertyLLAddressSpouse { get { return strrentedPropertyLLAddressSpouse; } set { strrentedPropertyLLAddressSpouse = value; } }
        public string landlordEircodeSelf { get { return strlandlordEircodeSelf; } set { strlandlordEircodeSelf = value; } }
        public string landlordEircodeSpouse { get { return strlandlordEircodeSpouse; } set { strlandlordEircodeSpouse = value; } }
        public string landlordNonResidientSelf { get { return strlandlordNonResidientSelf; } set { strlandlordNonResidientSelf = value; } }
        public string landlordNonResidientSpouse { get { return strlandlordNonResidientSpouse; } set { strlandlordNonResidientSpouse = value; } }
        public string agentNameAddressOfLandlordSelf { get { return stragentNameAddressOfLandlordSelf; } set { stragentNameAddressOfLandlordSelf = value; } }
        public string agentNameAddressOfLandlordSpouse { get { return stragentNameAddressOfLandlordSpouse; } set { stragentNameAddressOfLandlordSpouse = value; } }
        public string landlordPPSSelf { get { return strlandlordPPSSelf; } set { strlandlordPPSSelf = value; } }
        public string landlordPPSSpouse { get { return strlandlordPPSSpouse; } set { strlandlordPPSSpouse = value; } }
    }
}
