namespace Personal_TAX
{
    public class PTAXRegistrationDetails
    {
        private string strPracticeName;
        private string strCustomerID;
        private string strSubscriptionID;
        private string strNumberOfClients;
        private string strNumberOfUsers;
        private string strContractRenewalDate;
        private string strServerkey;
        private string strLicenseKey;

        public string Serverkey { get => strServerkey; set => strServerkey = value; }
        public string LicenseKey { get => strLicenseKey; set => strLicenseKey = value; }
        public string PracticeName { get => strPracticeName; set => strPracticeName = value; }
        public string CustomerID { get => strCustomerID; set => strCustomerID = value; }
        public string SubscriptionID { get => strSubscriptionID; set => strSubscriptionID = value; }
        public string NumberOfClients { get => strNumberOfClients; set => strNumberOfClients = value; }
        public string NumberOfUsers { get => strNumberOfUsers; set => strNumberOfUsers = value; }
        public string ContractRenewalDate { get => strContractRenewalDate; set => strContractRenewalDate = value; }
    }
}
