namespace Personal_TAX
{
    /// <summary>
    /// The parts of the personal tax credits import that follow ImportPTAXPersonalTaxCredits. The
    /// tables and columns of the source database that hold these credits are named nowhere in
    /// the program, so these parts import nothing and return 0, as every import step does.
    /// </summary>
    public partial class frmMELRILIX_Import
    {
        private int ImportPTAXPersonalTaxCredits1(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsTutionFees(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsReliefMarriageReview(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsSeaFares(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsLandLordDetails(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsHealthInsurance(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsJobAssist(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsHealthBenifit(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }

        private int ImportPTAXPersonalTaxCreditsBESCertAmount(int intMELRILIXClientID, int intTaxYear)
        {
            return 0;
        }
    }
}
