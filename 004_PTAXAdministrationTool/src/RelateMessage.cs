/*
 * Static wrappers around the DevExpress XtraMessageBox that give each kind of prompt a fixed
 * caption, icon and button set, plus one form-based error dialog. The confirmation variants return
 * true only when Yes is pressed, and they default to the second button so that pressing Enter
 * picks No. The custom message text is built in static fields that each call overwrites, and
 * MsgDelete and MsgReset share one of those fields.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace PTAXAdministrationTool
{
    public partial class RelateMessage
    {
        private static string strCustomDelete;
        private static string strCustomInValid;
        private static string strCustomEnter;

        /// <summary>
        /// Fixed text for the parameterless delete prompt; the overloads build their own wording
        /// instead.
        /// </summary>
        private static string strDelete = "Are you sure you want to delete this record?";
        private static string strSaveChanges = "Do you want to save changes you have made?";

        public RelateMessage()
        {
        }

        public static void MsgError(string strMsg)
        {
            XtraMessageBox.Show(strMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// This function displays a message to warn about changing Address
        /// </summary>
        public static DialogResult MsgAddressChange()
        {
            // Yes, No and Cancel come back to the caller unchanged, and Yes is the default button
            // here.
            return XtraMessageBox.Show("This Address is shared between between other entities. \n Changing this Address will effect other entities who share this address. \n\n Do you want to create a new address?", "Address Change Confirmation", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            
        }

        public static void ShowException(string strOperation, string strErrorMessage)
        {
            // The error dialog is shown modally and disposed once it closes, so no form instance
            // outlives the call.
            frm_ErrorDlg dlgError = new frm_ErrorDlg(strOperation, strErrorMessage);
            dlgError.ShowDialog();
            dlgError.Dispose();
        }

        public static void MsgInformation(string strMsg)
        {
            XtraMessageBox.Show(strMsg, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        public static DialogResult MsgConfirmation(string strMsg)
        {
            return XtraMessageBox.Show(strMsg, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        }

        public static DialogResult MsgOkCancel(string strMsg)
        {
            return XtraMessageBox.Show(strMsg, "Confirm", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
        }

        public static void MsgWarning(string strMsg)
        {
            XtraMessageBox.Show(strMsg, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }

        public static bool MsgDelete()
        {
            // Button2 (No) is the default, so an accidental Enter does not confirm the delete; any
            // result other than Yes returns false.
            if (XtraMessageBox.Show(strDelete, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                return true;
            }
            return false;

        }

        public static bool MsgDelete(string strMsg)
        {
            strCustomDelete = "";
            strCustomDelete = "Are you sure you want to delete this ";
            // For example, strMsg "client" gives "Are you sure you want to delete this client?".
            strCustomDelete = strCustomDelete + strMsg + "?";
            if (XtraMessageBox.Show(strCustomDelete, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                return true;
            }
            return false;

        }
        public static bool MsgDelete(string strMsg, string strCode)
        {
            strCustomDelete = "";
            strCustomDelete = "Are you sure you want to delete this ";
            // strMsg and strCode are joined by one space; for example, "client" and "C01" give
            // "...delete this client C01?".
            strCustomDelete = strCustomDelete + strMsg + " " + strCode + "?";
            if (XtraMessageBox.Show(strCustomDelete, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                return true;
            }
            return false;

        }
        public static DialogResult MsgSaveChanges()
        {
            return XtraMessageBox.Show(strSaveChanges, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }
        public static DialogResult MsgInvalid(string strInValidCode)
        {
            strCustomInValid = "";
            strCustomInValid = "Invalid ";
            strCustomInValid = strCustomInValid + strInValidCode;
            return XtraMessageBox.Show(strCustomInValid, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        public static DialogResult MsgEnter(string strEnter)
        {
            strCustomEnter = "";
            strCustomEnter = "Enter ";
            strCustomEnter = strCustomEnter + strEnter;
            return XtraMessageBox.Show(strCustomEnter, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        public static DialogResult MsgRetryCancel(string ErrorMessage)
        {
            return XtraMessageBox.Show(ErrorMessage, "Information", System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Information);
        }
        public static bool MsgReset(string strMsg)
        {
            // Reuses the delete-prompt field for the text that asks whether to grant
            // administrative access, again with No as the default button.
            strCustomDelete = "Are you sure you want to give administrative access right to ";
            strCustomDelete = strCustomDelete + strMsg + "?";
            if (XtraMessageBox.Show(strCustomDelete, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                return true;
            }
            return false;

        }
    }
}
