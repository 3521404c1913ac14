namespace Personal_TAX
{
    // Members the 2017 pieces use and none declares, as frmCapitalGains2025 declares them.
    public partial class frmCapitalGains2017
    {
        private System.ComponentModel.IContainer components = null;
        public int count;
        public bool boolHome;
        public bool ValidateAll;
        public bool IsConnectedPersonSaved;
        public bool IsEditConnectedPerson;
        private frmPTaxDetails objPTaxDetails;
        public bool boolChange;
        int intself;
    }
}
