/*
 * Collects a password in a small modal dialog whose controls are built in code. The expected value
 * is fixed at construction, and the OK handler compares the trimmed, upper-cased entry with the
 * trimmed stored value. A match sets boolValidPassword and closes with OK. A mismatch shows a
 * message and leaves the dialog open. Cancel closes without changing the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Asks for the password of a protected record (RelateFunctions.GetValidPassword). The stored
    /// password comes in upper case and the entry is compared in upper case; boolValidPassword
    /// tells the caller whether the right password was given.
    /// </summary>
    public class frm_ClientJobPasswordDlg : frm_Master
    {
        public bool boolValidPassword = false;
        public Label lbl_Caption;
        public Label lbl_Name;
        private TextBox txt_Password;
        private Button btn_OK;
        private Button btn_Cancel;
        private readonly string strPassword;

        public frm_ClientJobPasswordDlg(string strPassword, string strSkinName)
        {
            // Null becomes an empty string so the Trim in btn_OK_Click never meets null.
            this.strPassword = strPassword ?? "";
            lbl_Caption = new Label();
            lbl_Name = new Label();
            txt_Password = new TextBox();
            btn_OK = new Button();
            btn_Cancel = new Button();
            SuspendLayout();
            lbl_Caption.Location = new Point(12, 12);
            lbl_Caption.Size = new Size(120, 20);
            lbl_Caption.Text = "Enter Password for: ";
            lbl_Name.Location = new Point(132, 12);
            lbl_Name.Size = new Size(200, 20);
            txt_Password.Location = new Point(12, 40);
            txt_Password.Size = new Size(320, 20);
            txt_Password.UseSystemPasswordChar = true;
            btn_OK.Text = "&OK";
            btn_OK.Location = new Point(176, 72);
            btn_OK.Size = new Size(75, 23);
            // OK runs a handler instead of carrying a DialogResult, so a wrong entry can keep the
            // dialog open.
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel.Text = "&Cancel";
            btn_Cancel.Location = new Point(257, 72);
            btn_Cancel.Size = new Size(75, 23);
            // Cancel closes without any check, leaving boolValidPassword false.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lbl_Caption, lbl_Name, txt_Password, btn_OK, btn_Cancel });
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new Size(344, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_ClientJobPasswordDlg";
            Text = "Password";
            ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // For example, a stored "ABC" and an entry of " abc " both reduce to "ABC" and are
            // accepted.
            if (txt_Password.Text.Trim().ToUpper() != strPassword.Trim())
            {
                RelateMessage.MsgInvalid("Password");
                txt_Password.Focus();
                // Returning before the flag is set keeps the form open for another try.
                return;
            }
            // The flag is set before DialogResult closes the modal form, so the caller can read it
            // after ShowDialog returns.
            boolValidPassword = true;
            DialogResult = DialogResult.OK;
        }
    }
}
