using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Capital acquisitions section of the return (gifts and inheritances), served to every tax year
    /// from 2010. The section record clsPTaxCapitalAcquisitions is loaded through
    /// PTaxCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord for BriteRel's client, year id and tax
    /// year; its one figure is shown for self and spouse, and SaveData writes it back through
    /// SaveCapitalAcquisitionsRecords.
    /// </summary>
    public class frmCapitalAcquisitions : frmIncomeSection
    {
        PTaxCapitalAcquisitionsDBL objCapitalAcquisitionsDBL = new PTaxCapitalAcquisitionsDBL();

        static readonly string[,] AcquisitionFigures =
        {
            { "Gift or inheritance received (Yes/No)", "giftinheritanceself", "giftinheritancespouse" },
        };

        public frmCapitalAcquisitions() : base("Capital acquisitions (" + BriteRel.TaxYear + ")", typeof(clsPTaxCapitalAcquisitions), AcquisitionFigures)
        {
        }

        public frmCapitalAcquisitions(frmPTaxDetails objPTaxDetails) : this()
        {
            Attach(objPTaxDetails);
        }

        protected override object FetchRecord()
        {
            return objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        protected override void SaveRecord(object objRecord)
        {
            objCapitalAcquisitionsDBL.SaveCapitalAcquisitionsRecords((clsPTaxCapitalAcquisitions)objRecord, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
    }
}
