namespace Personal_TAX
{
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using RelateProcedures;
    using Personal_TAX.Engine;

    public partial class frmSelfEmployedIncome : PersonalTAX.frm_Master
    {
    }
}
