namespace Personal_TAX
{
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;

    public partial class frmSelfEmployedIncome : frm_Master
    {
    }
}
