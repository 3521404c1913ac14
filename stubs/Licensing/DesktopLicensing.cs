// Stand-in for the licence client library DesktopLicensing (LicenseInfo and its JSON reply classes,
// and the login log writer WriteToAzure). It reaches no licence service and holds no licence: every
// check answers that no valid licence exists. The program's own checks stay in force and refuse.
using System;
using System.Collections.Generic;

namespace DesktopLicensing
{
    /// <summary>A licensed component (for example "Number of Clients") with its allocated quantity.</summary>
    public class Component
    {
        public string Name { get; set; }
        public int AllocatedQuantity { get; set; }
    }

    public class Customer
    {
        public string Id { get; set; }
    }

    public class SubscriptionLicense
    {
        public string Id { get; set; }
        public string State { get; set; }
        public DateTime LicenseRenewalDate { get; set; }
        public DateTime NextAssessmentAt { get; set; }
        public Customer Customer { get; set; }
    }

    /// <summary>The licence service's reply. Here it never holds a subscription or a valid key.</summary>
    public class RegistrationDLLResponse
    {
        public string Environment { get; set; }
        public bool LicenseKeyIsValid { get; set; }
        public SubscriptionLicense SubscriptionLicense { get; set; }
        public List<Component> Components { get; set; } = new List<Component>();
    }

    public class LicenseInfo
    {
        /// <summary>The raw reply of the last call; empty, since no service is reached.</summary>
        public string ReturnJSON { get; private set; } = "";

        /// <summary>Asks the licence service for the key's status. The stand-in has no service: it
        /// answers that the key is not valid and that there is no subscription.</summary>
        public RegistrationDLLResponse CheckRegStatusReturnJSON(string licenseKey, string serverKey, string region, string mode)
        {
            ReturnJSON = "";
            return new RegistrationDLLResponse { Environment = mode, LicenseKeyIsValid = false, SubscriptionLicense = null };
        }

        /// <summary>Reads a stored reply. The stand-in accepts no stored licence: the result is
        /// always a reply without a valid key or subscription.</summary>
        public RegistrationDLLResponse JSONtoClass(string json)
        {
            return new RegistrationDLLResponse { Environment = null, LicenseKeyIsValid = false, SubscriptionLicense = null };
        }

        /// <summary>The named component of the reply, or null when the reply has none.</summary>
        public Component GetComponentDetails(string componentName, RegistrationDLLResponse response)
        {
            if (response == null || response.Components == null) return null;
            return response.Components.Find(c => string.Equals(c.Name, componentName, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Values of one login record sent to the registration log.</summary>
    public class WriteToAzureDTO
    {
        public string Product { get; set; }
        public string ProductVersion { get; set; }
        public string PracticeName { get; set; }
        public string ClientCode { get; set; }
        public string Email { get; set; }
        public string SerialNo { get; set; }
        public string ComputerName { get; set; }
        public string LoginStatus { get; set; }
        public DateTime RenewalDate { get; set; }
        public int NoOfCompanies { get; set; }
        public int NoStaff { get; set; }
        public int NoOfUsers { get; set; }
    }

    /// <summary>Posts a login record to the registration log. The stand-in posts nothing.</summary>
    public class WriteToAzure
    {
        public bool PostToAzure(WriteToAzureDTO record, string url, string apiKey)
        {
            return false;
        }
    }
}
