/*
 * Shows a small modal prompt for one client's tax year, reads that year's stored password from the
 * database when OK is pressed, and compares the typed entry with it. The constructor builds every
 * control itself. btn_OK_Click is the only path that sets boolValid and closes the form with OK.
 * Cancel or Escape closes it with Cancel and leaves boolValid false, so callers can read either
 * boolValid or the dialog result after ShowDialog returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Asks for the password of a protected tax year (PTAXAccountingYear.Password of the client
    /// and year); boolValid tells the caller whether the right password was given. The entry is
    /// compared without regard to case.
    /// </summary>
    public class frm_DatasetPasswordDlg : frm_Master
    {
        /// <summary>
        /// Stays false unless btn_OK_Click finds a match, so the caller gets a usable answer
        /// however the dialog was closed.
        /// </summary>
        public bool boolValid = false;
        private Label lbl_Caption;
        private TextBox txt_Password;
        private Button btn_OK;
        private Button btn_Cancel;
        /// <summary>
        /// Together with intPTaxYearID, set once in the constructor, this picks the single
        /// PTAXAccountingYear row whose Password is read.
        /// </summary>
        private readonly int intClientID;
        private readonly int intPTaxYearID;

        public frm_DatasetPasswordDlg(int intClientID, int intPTaxYearID, string strSkinName)
        {
            this.intClientID = intClientID;
            this.intPTaxYearID = intPTaxYearID;
            lbl_Caption = new Label();
            txt_Password = new TextBox();
            btn_OK = new Button();
            btn_Cancel = new Button();
            SuspendLayout();
            lbl_Caption.Location = new Point(12, 12);
            lbl_Caption.Size = new Size(320, 20);
            lbl_Caption.Text = "Enter the password of this tax year:";
            txt_Password.Location = new Point(12, 40);
            txt_Password.Size = new Size(320, 20);
            txt_Password.UseSystemPasswordChar = true;
            btn_OK.Text = "&OK";
            btn_OK.Location = new Point(176, 72);
            btn_OK.Size = new Size(75, 23);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel.Text = "&Cancel";
            btn_Cancel.Location = new Point(257, 72);
            btn_Cancel.Size = new Size(75, 23);
            // A DialogResult on the button closes the modal form without any handler, so boolValid
            // keeps its false value.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lbl_Caption, txt_Password, btn_OK, btn_Cancel });
            // Enter runs btn_OK_Click and Escape acts as the Cancel button.
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new Size(344, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_DatasetPasswordDlg";
            Text = "Tax Year Password";
            ResumeLayout(false);
        }

        /// <summary>
        /// Reads the stored password first and compares afterwards. If the database read fails, the
        /// error is shown and the method returns, so the dialog stays open with boolValid still
        /// false.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            string strPassword = "";
            try
            {
                using (SqlConnection conn = new SqlConnection(BriteRel.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("SELECT Password FROM PTAXAccountingYear WHERE ClientID = @ClientID AND PTaxYearID = @PTaxYearID", conn))
                {
                    cmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int)).Value = intClientID;
                    cmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int)).Value = intPTaxYearID;
                    conn.Open();
                    // Both the stored value and the entry are trimmed, so leading or trailing
                    // spaces on either side don't decide the comparison.
                    strPassword = Convert.ToString(cmd.ExecuteScalar()).Trim();
                }
            }
            catch (Exception ex)
            {
                RelateMessage.ShowException("Tax Year Password", ex.Message);
                return;
            }
            if (!string.Equals(txt_Password.Text.Trim(), strPassword, StringComparison.OrdinalIgnoreCase))
            {
                RelateMessage.MsgInvalid("Password");
                // On a mismatch the dialog stays open and focus returns to the box so the user can
                // try again.
                txt_Password.Focus();
                return;
            }
            boolValid = true;
            // Setting DialogResult on a modal form closes it, which happens only after boolValid
            // is set.
            DialogResult = DialogResult.OK;
        }
    }
}
