/*
 * Builds a modal error box in code. A bold heading names the failed operation above the message,
 * which sits in a read-only, multi-line box that scrolls vertically. One OK button closes it, and
 * the window is fixed-size, centred on screen and kept out of the taskbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PTAXAdministrationTool
{
    /// <summary>
    /// Error dialog of RelateMessage.ShowException: the operation that failed, the error text
    /// (read-only, selectable) and an OK button. Shared by the administration tool and the main
    /// program.
    /// </summary>
    public class frm_ErrorDlg : DevExpress.XtraEditors.XtraForm
    {
        private Label lbl_Operation;
        private TextBox txt_Error;
        private Button btn_OK;

        public frm_ErrorDlg(string strOperation, string strErrorMessage)
        {
            lbl_Operation = new Label();
            txt_Error = new TextBox();
            btn_OK = new Button();
            SuspendLayout();

            lbl_Operation.Dock = DockStyle.Top;
            lbl_Operation.Height = 32;
            lbl_Operation.Padding = new Padding(8, 8, 8, 0);
            lbl_Operation.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lbl_Operation.Text = "An error occurred during: " + strOperation;

            txt_Error.Dock = DockStyle.Fill;
            txt_Error.Multiline = true;
            txt_Error.ReadOnly = true;
            txt_Error.ScrollBars = ScrollBars.Vertical;
            txt_Error.Text = strErrorMessage;

            btn_OK.Dock = DockStyle.Bottom;
            btn_OK.Text = "&OK";
            btn_OK.DialogResult = DialogResult.OK;

            ClientSize = new Size(420, 200);
            // Docked controls are laid out from the last added to the first. The text box is added
            // first, so the label takes the top and the button the bottom before it, and it fills
            // only the space left between them.
            Controls.Add(txt_Error);
            Controls.Add(btn_OK);
            Controls.Add(lbl_Operation);
            AcceptButton = btn_OK;
            // OK is both the accept and the cancel button, so Enter and Esc each close the dialog
            // with DialogResult.OK. The caller gets the same result whichever way the dialog is
            // dismissed.
            CancelButton = btn_OK;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Error";
            ResumeLayout(false);
        }
    }
}
