/*
 * Adds a shared DevExpress default look-and-feel component to the form.
 */
using System.Windows.Forms;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Static, so it is created once and shared by every form instance.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
    }
}
