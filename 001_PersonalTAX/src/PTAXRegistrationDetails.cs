/*
 * Holds the practice name, customer and subscription IDs, client and user counts, renewal date,
 * and server and licence keys as private strings of a partial class.
 */
namespace Personal_TAX
{
    public partial class PTAXRegistrationDetails
    {
        private string strPracticeName;
        private string strCustomerID;
        private string strSubscriptionID;
        private string strNumberOfClients;
        private string strNumberOfUsers;
        private string strContractRenewalDate;
        private string strServerkey;
        private string strLicenseKey;

    }
}
