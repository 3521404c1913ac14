/*
 * Checks a log-on against the database before the tool opens. OK looks up the typed staff code in
 * Staff with a parameterised query and compares the stored password with the typed one. Only when
 * both match does it copy the member's details into BriteRel and close with OK. A miss or a
 * database error shows a message and keeps the dialog open for another try. ShowSplash then lets
 * the caller reuse the same window as a loading notice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PTAXAdministrationTool
{
    /// <summary>
    /// Log-on dialog of the administration tool: a staff code and password, checked against the
    /// Staff table of the connected database. On success the staff member's details are put in
    /// BriteRel and the dialog closes with OK; Cancel leaves the tool. ShowSplash turns the dialog
    /// into a "loading" notice shown while the main window is built.
    /// </summary>
    public class frm_PasswordDlg : frm_Master
    {
        /// <summary>
        /// Kept from the constructor. Each OK click opens and disposes its own connection with it,
        /// so no connection stays open while the dialog waits.
        /// </summary>
        private readonly string strConnectionString;
        private Label lbl_StaffCode;
        private TextBox txt_StaffCode;
        private Label lbl_Password;
        private TextBox txt_Password;
        private Button btn_OK;
        private Button btn_Cancel;
        private Label lbl_Splash;

        public frm_PasswordDlg(string strConnectionString)
        {
            this.strConnectionString = strConnectionString;
            InitializeComponent();
        }

        /// <summary>
        /// OK has no DialogResult of its own, so pressing it never closes the form directly;
        /// btn_OK_Click sets the result only after a successful check, while Cancel closes at once.
        /// lbl_Splash is added last and starts hidden until ShowSplash.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_StaffCode = new Label();
            txt_StaffCode = new TextBox();
            lbl_Password = new Label();
            txt_Password = new TextBox();
            btn_OK = new Button();
            btn_Cancel = new Button();
            lbl_Splash = new Label();
            SuspendLayout();

            lbl_StaffCode.Text = "Staff Code";
            lbl_StaffCode.Location = new Point(12, 15);
            lbl_StaffCode.Size = new Size(90, 20);
            txt_StaffCode.Location = new Point(110, 12);
            txt_StaffCode.Size = new Size(170, 20);
            txt_StaffCode.TabIndex = 0;

            lbl_Password.Text = "Password";
            lbl_Password.Location = new Point(12, 45);
            lbl_Password.Size = new Size(90, 20);
            txt_Password.Location = new Point(110, 42);
            txt_Password.Size = new Size(170, 20);
            txt_Password.UseSystemPasswordChar = true;
            txt_Password.TabIndex = 1;

            btn_OK.Text = "&OK";
            btn_OK.Location = new Point(124, 78);
            btn_OK.Size = new Size(75, 23);
            btn_OK.TabIndex = 2;
            btn_OK.Click += new EventHandler(btn_OK_Click);

            btn_Cancel.Text = "&Cancel";
            btn_Cancel.Location = new Point(205, 78);
            btn_Cancel.Size = new Size(75, 23);
            btn_Cancel.TabIndex = 3;
            btn_Cancel.DialogResult = DialogResult.Cancel;

            lbl_Splash.Dock = DockStyle.Fill;
            lbl_Splash.TextAlign = ContentAlignment.MiddleCenter;
            lbl_Splash.Text = "Loading, please wait ...";
            lbl_Splash.Visible = false;

            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new Size(294, 113);
            Controls.Add(lbl_StaffCode);
            Controls.Add(txt_StaffCode);
            Controls.Add(lbl_Password);
            Controls.Add(txt_Password);
            Controls.Add(btn_OK);
            Controls.Add(btn_Cancel);
            Controls.Add(lbl_Splash);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_PasswordDlg";
            Text = "Log On";
            ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // A code of only spaces counts as empty, and no query runs until something is entered.
            if (txt_StaffCode.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Staff Code");
                txt_StaffCode.Focus();
                return;
            }
            try
            {
                using (SqlConnection objConnection = new SqlConnection(strConnectionString))
                using (SqlCommand objCommand = new SqlCommand("SELECT ID, Code, Name, Password, PTAXAccessGroup, sysadm FROM Staff WHERE Code = @Code", objConnection))
                {
                    // The trimmed code is what gets looked up, so " abc " and "abc" find the same
                    // row.
                    objCommand.Parameters.Add(new SqlParameter("@Code", SqlDbType.VarChar)).Value = txt_StaffCode.Text.Trim();
                    objConnection.Open();
                    using (SqlDataReader objReader = objCommand.ExecuteReader())
                    {
                        // No row means an unknown code, and returning without setting DialogResult
                        // keeps the dialog open. If several rows share a code, only the first one
                        // returned is checked.
                        if (!objReader.Read())
                        {
                            RelateMessage.MsgInvalid("Staff Code");
                            txt_StaffCode.Focus();
                            return;
                        }
                        // Both sides are trimmed and then compared exactly and case-sensitively. A
                        // stored "Pass " matches a typed "Pass" but not "pass".
                        if (Convert.ToString(objReader["Password"]).Trim() != txt_Password.Text.Trim())
                        {
                            RelateMessage.MsgInvalid("Password");
                            txt_Password.Focus();
                            return;
                        }
                        // BriteRel is written only after both checks pass. A null PTAXAccessGroup
                        // becomes an empty string, a null sysadm becomes "No", and SuperUser is
                        // always false after this log-on.
                        BriteRel.StaffID = Convert.ToInt32(objReader["ID"]);
                        BriteRel.StaffCode = Convert.ToString(objReader["Code"]).Trim();
                        BriteRel.StaffName = Convert.ToString(objReader["Name"]).Trim();
                        BriteRel.PTAXAccessGroup = Convert.IsDBNull(objReader["PTAXAccessGroup"]) ? "" : objReader["PTAXAccessGroup"].ToString().Trim();
                        BriteRel.SysAdm = Convert.IsDBNull(objReader["sysadm"]) ? "No" : objReader["sysadm"].ToString().Trim();
                        BriteRel.SuperUser = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures to connect, to query or to convert a column end up here. The message is
                // shown under the operation "Log On", and the return keeps the dialog open.
                RelateMessage.ShowException("Log On", ex.Message);
                return;
            }
            // Reached only when no check failed and nothing was thrown. Setting DialogResult
            // closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>Hides the log-on fields and shows a loading notice in their place.</summary>
        public void ShowSplash()
        {
            // Every control is hidden here, lbl_Splash included, so it has to be shown again
            // afterwards. Turning off the control box then leaves the user no way to close the
            // notice.
            foreach (Control ctl in Controls)
                ctl.Visible = false;
            lbl_Splash.Visible = true;
            ControlBox = false;
            Text = "Personal Tax";
        }
    }
}
