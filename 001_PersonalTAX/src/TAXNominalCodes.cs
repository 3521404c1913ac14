/*
 * Describes one nominal code row: its code, group and sub code, description, debit flags, year-end
 * code, PLBS value, and its current, comparative and disallowed tax balances. Each property maps
 * to a JSON key of the same name, so Newtonsoft.Json fills it through the setter and writes it
 * from the getter. The setters store values without checking them.
 */
using Newtonsoft.Json;
namespace Personal_TAX
{
    public class TAXNominalCodes

    {
        /// <summary>
        /// Backing fields for the properties below; the debit indicators are strings, not booleans,
        /// so they hold whatever values the source supplies.
        /// </summary>
        private string strCode;
        private string strGroupCode;
        private string strSubCode;
        private string strSubCodeIsDebit;
        private string strDescription;
        private string strIsDebit;
        private string strYearEndCode;
        /// <summary>
        /// The balance and comparative amounts are doubles and stay zero when the JSON omits them.
        /// </summary>
        private double dblBalance;
        private double dblComparative1;
        private string strPLBS;
        [JsonProperty("Code")]
        public string Code
        {
            get { return this.strCode; }
            set { this.strCode = value; }
        }
        [JsonProperty("GroupCode")]
        public string GroupCode
        {
            get
            { return this.strGroupCode; }
            set
            { this.strGroupCode = value; }
        }
        [JsonProperty("SubCode")]
        public string SubCode
        {
            get
            { return this.strSubCode; }
            set
            { this.strSubCode = value; }
        }
        [JsonProperty("SubCodeIsDebit")]
        public string SubCodeIsDebit
        {
            get { return this.strSubCodeIsDebit; }
            set { this.strSubCodeIsDebit = value; }
        }
        [JsonProperty("Description")]
        public string Description
        {
            get
            { return this.strDescription; }
            set
            { this.strDescription = value; }
        }

        [JsonProperty("IsDebit")]
        public string IsDebit
        {
            get
            { return this.strIsDebit; }
            set
            { this.strIsDebit = value; }
        }

        [JsonProperty("YearEndCode")]
        public string YearEndCode
        {
            get
            { return this.strYearEndCode; }
            set
            { this.strYearEndCode = value; }
        }

        [JsonProperty("Balance")]
        public double Balance
        {
            get
            { return this.dblBalance; }
            set
            { this.dblBalance = value; }
        }

        [JsonProperty("Comparative1")]
        public double Comparative1
        {
            get
            { return this.dblComparative1; }
            set
            { this.dblComparative1 = value; }
        }
        [JsonProperty("PLBS")]
        public string PLBS
        {
            get
            { return this.strPLBS; }
            set
            { this.strPLBS = value; }
        }

        /// <summary>
        /// Unlike the others, this amount is an auto-property with no named backing field.
        /// </summary>
        [JsonProperty("DisallowedTaxBalance")]
        public double DisallowedTaxBalance { get; set; }
    }
}
