using Personal_TAX;
namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2012 : frm_Master
    {
    }
}
