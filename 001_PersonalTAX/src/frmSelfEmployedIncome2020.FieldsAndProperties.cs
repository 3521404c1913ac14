namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
    }
}
