// Message boxes of the shared RelateMessage (from the administration tool's sources) that only the
// main program uses.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PTAXAdministrationTool
{
    public partial class RelateMessage
    {
        /// <summary>
        /// Yes/No confirmation whose default button is No, so pressing Enter declines.
        /// </summary>
        public static DialogResult MsgConfirmationWithDefault(string strMsg)
        {
            return XtraMessageBox.Show(strMsg, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }
    }
}
