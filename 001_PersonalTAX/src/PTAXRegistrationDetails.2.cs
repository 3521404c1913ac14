/*
 * Holds registration details as string properties mapped by Json.NET to the JSON names given in
 * each attribute. Every property is marked to be left out of serialized output when null, so a
 * partly filled object writes only the values that were set.
 */
using Newtonsoft.Json;
namespace Personal_TAX
{
    public partial class PTAXRegistrationDetails
    {
        [JsonProperty("PracticeName", NullValueHandling = NullValueHandling.Ignore)]
        public string PracticeName { get; set; }
        [JsonProperty("CustomerID", NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerID { get; set; }
        [JsonProperty("SubscriptionID", NullValueHandling = NullValueHandling.Ignore)]
        public string SubscriptionID { get; set; }
        /// <summary>
        /// Counts are kept as text, with no number or range check here.
        /// </summary>
        [JsonProperty("NumberOfClients", NullValueHandling = NullValueHandling.Ignore)]
        public string NumberOfClients { get; set; }
        [JsonProperty("NumberOfUsers", NullValueHandling = NullValueHandling.Ignore)]
        public string NumberOfUsers { get; set; }
        /// <summary>
        /// Kept as text, so the date passes through in whatever format the JSON carries.
        /// </summary>
        [JsonProperty("ContractRenewalDate", NullValueHandling = NullValueHandling.Ignore)]
        public string ContractRenewalDate { get; set; }
        /// <summary>
        /// The JSON name keeps the lowercase k, and that exact casing is what gets written on
        /// output.
        /// </summary>
        [JsonProperty("Serverkey", NullValueHandling = NullValueHandling.Ignore)]
        public string Serverkey { get; set; }
        [JsonProperty("LicenseKey", NullValueHandling = NullValueHandling.Ignore)]
        public string LicenseKey { get; set; }
    }
}
