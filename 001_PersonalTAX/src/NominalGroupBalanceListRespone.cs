/*
 * Holds one nominal group's description, code, current balance and comparative balance, read from
 * JSON keys matching the property names.
 */
using Newtonsoft.Json;

namespace Personal_TAX
{
    public class NominalGroupBalanceListRespone
    {
        [JsonProperty("GroupDescription")]
        public string GroupDescription { get; set; }

        [JsonProperty("GroupCode")]
        public string GroupCode { get; set; }

        [JsonProperty("GroupBalance")]
        public double GroupBalance { get; set; }

        [JsonProperty("GroupComparativeBalance")]
        public double GroupComparativeBalance { get; set; }

    }
}
