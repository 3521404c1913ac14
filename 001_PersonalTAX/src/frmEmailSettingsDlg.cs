/*
 * Edits one staff member's outgoing-mail (SMTP) settings, stored as a single row in
 * DefaultMailSettings keyed by StaffID, and runs a two-step e-mail verification through a remote
 * validation request. On load the dialog either prepares a blank Add form seeded from the Staff
 * record, or reads the stored row into a snapshot held in the strDB* fields and copies it into the
 * editors. On OK the editors are compared with that snapshot; any difference resets the Verify and
 * Send_Verification flags to "NO", the row is written, the snapshot is reloaded and the address is
 * copied to Staff.Email1. Verification branches on the two flags: with nothing sent it asks the
 * service to send a verification mail and sets Send_Verification to "YES"; after that it asks
 * whether the address is now validated and sets Verify to "YES". Three labels above the panel
 * (warning, mail sent, verified) show which of these three states the address is in.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.Net;
using System.Text;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmEmailSettingsDlg : frm_Master
    {
        #region Declarations

        public bool boolChanged;

        string[]
            strValue = new string[4];

        DataSet
            dtSet = new DataSet();

        /// <summary>
        /// Either "Add" or "Edit" in practice. Set by the caller, switched to "Add" by FetchData
        /// when no row exists, and to "Edit" by btn_Verify_Click after its first insert; it decides
        /// whether saving runs INSERT or UPDATE.
        /// </summary>
        private string strAccessMode = "";
        /// <summary>
        /// Key used both as DefaultMailSettings.StaffID and as Staff.ID in every query below.
        /// </summary>
        private int intSMTPStaffID;
        /// <summary>
        /// Mirrors the Verify column as "YES"/"NO"; loaders turn a null or blank column into "NO",
        /// so the branch checks below only ever see those two words unless the database holds
        /// something else.
        /// </summary>
        string strVerify = "NO";
        /// <summary>
        /// Mirrors the Send_Verification column with the same "YES"/"NO" convention. Together with
        /// strVerify it picks the verification step: NO means send a request, YES with Verify NO
        /// means check it, YES/YES means done.
        /// </summary>
        string strSend_Verification = "NO";

        /// <summary>
        /// Snapshot of the saved row as last read by LoadData, all trimmed. OK, Verify and the
        /// authentication checkbox compare against or restore from these, so they must be refreshed
        /// after every write. The password here is held decrypted.
        /// </summary>
        string
            strDBAccName = "",
            strDBEMail = "",
            strDBSMTPUserName = "",
            strDBSMTPPort = "",
            strDBSMTPServer = "",
            strDBSMTPUserPass = "",
            strDBOutSSL = "";

        /// <summary>
        /// strIsAuthenticate is "YES" or "NO" as set by LoadData from the IsAuthenticate column;
        /// strSMTPStaffName is used as the default account name in Add mode.
        /// </summary>
        string
            strIsAuthenticate = "",
            strSMTPStaffName = "";
        #endregion

        /// <summary>
        /// With this constructor the mode stays "" and the staff ID 0, so Load takes the non-Add
        /// branch and looks up the row for StaffID 0.
        /// </summary>
        public frmEmailSettingsDlg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// strMode is compared against "Add" and "Edit"; strStaffCode and strStaffName only feed
        /// the caption, and the name is also the default account name when adding.
        /// </summary>
        public frmEmailSettingsDlg(string strMode, Int32 intStaffID, string strStaffCode, string strStaffName)
        {
            InitializeComponent();
            // For example code "S01" and name "Ann Lee" give the caption "E-Mail Settings for S01
            // Ann Lee".
            this.Text = "E-Mail Settings for " + strStaffCode.ToString() + "   " + strStaffName.ToString();
            intSMTPStaffID = intStaffID;
            strAccessMode = strMode;
            strSMTPStaffName = strStaffName;
        }
        /// <summary>
        /// Wired to the form's Load event; decides between a fresh Add form and loading the stored
        /// settings.
        /// </summary>
        private void frmContactDlg_Load(object sender, System.EventArgs e)
        {

            // In Add mode no settings row is read, so authentication starts off with its fields
            // disabled and no verification banner is shown.
            if (strAccessMode == "Add")
            {
                chkIsAuthenticate.Checked = false;
                txtSMTPUserName.Enabled = false;
                txtSMTPPassword.Enabled = false;
                lbl_Warning.Visible = false;

                txtAccount.Text = strSMTPStaffName;
                // The designer starts the port editor at "0" and the server empty, so a new form
                // always lands here and gets the usual SMTP port 25.
                if (txtSMTPServer.Text.Trim() == "" && Convert.ToInt32(txtSMTPPort.Text) <= 0)
                {
                    txtSMTPPort.Text = "25";
                }

                // Moves the panel to the top and shrinks the form from 356 to 319 pixels high,
                // since no banner is shown while adding.
                this.ShowMessage(false);


                // Pre-fills the address from the staff record's Email1 column.
                string strEMail = RelateFunctions.GetStringFieldValue("Staff", "Email1", "Where ID = " + intSMTPStaffID.ToString());
                txtEMail.Text = strEMail.Trim();

            }
            else
            {
                // FetchData may switch strAccessMode to "Add" when no row exists; this branch has
                // already been chosen, so only the e-mail fallback below follows.
                FetchData();
                // A stored row with an empty EMail, or no row at all, falls back to the staff
                // record's Email1.
                if (this.txtEMail.Text.Trim().Length <= 0)
                {
                    string strEMail = RelateFunctions.GetStringFieldValue("Staff", "Email1", "Where ID = " + intSMTPStaffID.ToString());
                    this.txtEMail.Text = strEMail.Trim();

                }

            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so the caller sees Cancel.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates the required fields, saves (INSERT in Add mode, UPDATE in Edit mode only when
        /// something changed), optionally starts verification, then closes with OK. Each failed
        /// check shows a prompt, focuses the field and returns without saving.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            if (txtAccount.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Account Name");
                txtAccount.Focus();
                return;
            }

            if (txtEMail.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("E-Mail Address");
                txtEMail.Focus();
                return;
            }

            if (txtSMTPServer.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Outgoing Mail Server Name or IP Address");
                txtSMTPServer.Focus();
                return;
            }

            int intPort;
            // The key filter does not stop pasted text, so the port is parsed here; "abc", "0" or
            // an empty box are all rejected, and digits too large for Int32 fail TryParse as well.
            if (!int.TryParse(txtSMTPPort.Text, out intPort) || intPort <= 0)
            {
                RelateMessage.MsgEnter("Outgoing Mail Server Port");
                txtSMTPPort.Focus();
                return;
            }

            // Compares each trimmed editor value with the snapshot from LoadData. For example
            // changing the port from "25" to "587" counts as a change, which resets both
            // verification flags because the verified settings no longer match the saved ones.
            if (strDBAccName != txtAccount.Text.Trim() ||
                strDBEMail != txtEMail.Text.Trim() ||
                strDBSMTPServer != txtSMTPServer.Text.Trim() ||
                strDBSMTPPort != txtSMTPPort.Text.Trim() ||
                strDBOutSSL != cmb_OutSSL.Text.Trim() ||
                strDBSMTPUserName != txtSMTPUserName.Text.Trim() ||
                strDBSMTPUserPass != txtSMTPPassword.Text.Trim())
            {
                strSend_Verification = "NO";
                strVerify = "NO";
                // In Add mode the row is not written here; the INSERT just below covers it and
                // always stores both flags as "NO".
                if (strAccessMode == "Edit")
                {
                    UpdateData();
                }
            }

            // Runs on every OK in Add mode, whether or not the fields differ from the empty
            // snapshot.
            if (strAccessMode == "Add")
            {
                InsertData();

            }


            // After a change both flags are "NO"; an unchanged row that already had a verification
            // mail sent skips the prompt. DoVerify reads the flags back from the database before
            // it chooses a step.
            if (strSend_Verification.Trim().ToUpper() == "NO")
            {

                // Ask. if user want to verify email now
                if (RelateMessage.MsgConfirmation("Do you wish to Verify?") == DialogResult.Yes)
                {
                    DoVerify();
                }
            }

            // Reached even when the user declines or verification fails; the settings are already
            // saved at this point.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Insert Update Fetch_Data

        /// <summary>
        /// Adds a Char parameter with the given value. Every text column written by this form goes
        /// through here, so an empty string is stored as "" rather than as NULL.
        /// </summary>
        private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Char));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
        }

        /// <summary>
        /// Adds an Int parameter; used for the StaffID and Staff.ID keys.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Reads the row for this staff member into the snapshot fields and both flag fields.
        /// Returns true only when a row was found; no row or a SqlException gives false, and on an
        /// error the snapshot keeps whatever it held before.
        /// </summary>
        public bool LoadData()
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            bool blnReturn = false;

            // The ID is an int, so building the WHERE clause from it cannot add text other than
            // digits.
            string strSQLCmd = @"SELECT * FROM DefaultMailSettings WHERE StaffID = " + intSMTPStaffID.ToString();

            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand(strSQLCmd, objConnection);
                objReader = objCommand.ExecuteReader();

                // Only the first row is read; a second row for the same StaffID would be ignored.
                if (objReader.Read())
                {
                    strDBAccName = Convert.ToString(objReader["AccountName"]).Trim();
                    strDBEMail = Convert.ToString(objReader["EMail"]).Trim();
                    strDBSMTPServer = Convert.ToString(objReader["SMTPServer"]).Trim();
                    strDBSMTPPort = Convert.ToString(objReader["SMTPPort"]).Trim();
                    strDBOutSSL = Convert.ToString(objReader["OutSSL"]).Trim();

                    // The comparison is exact, matching the "Yes"/"No" strings that InsertData and
                    // UpdateData store; any other value is treated as no authentication and blanks
                    // the user name and password snapshot.
                    if (Convert.ToString(objReader["IsAuthenticate"]).Trim() == "Yes")
                    {
                        strIsAuthenticate = "YES";
                        strDBSMTPUserName = Convert.ToString(objReader["SMTPUserName"]).Trim();

                        // The account named "sendgrid" has its password read as stored; every
                        // other account's stored password is passed through
                        // EncryptionHelper.Decrypt.
                        if (strDBAccName.Trim() == "sendgrid")
                        {
                            strDBSMTPUserPass = Convert.ToString(objReader["SMTPUserPassword"]).Trim();
                        }
                        else
                        {
                            strDBSMTPUserPass = EncryptionHelper.Decrypt(Convert.ToString(objReader["SMTPUserPassword"]).Trim());
                        }
                    }
                    else
                    {
                        strDBSMTPUserName = "";
                        strDBSMTPUserPass = "";
                        strIsAuthenticate = "NO";
                    }
                    // A NULL or blank Verify column becomes "NO", so later checks only need to
                    // handle "YES" and "NO".
                    if (!Convert.IsDBNull(objReader["Verify"]))
                    {
                        strVerify = Convert.ToString(objReader["Verify"]).Trim();
                        if (strVerify == "")
                        {
                            strVerify = "NO";
                        }
                    }
                    else
                    {
                        strVerify = "NO";
                    }
                    // Same NULL-or-blank rule for Send_Verification.
                    if (!Convert.IsDBNull(objReader["Send_Verification"]))
                    {
                        strSend_Verification = Convert.ToString(objReader["Send_Verification"]).Trim();
                        if (strSend_Verification == "")
                        {
                            strSend_Verification = "NO";
                        }
                    }
                    else
                    {
                        strSend_Verification = "NO";
                    }
                    blnReturn = true;
                }
                else
                {
                    // No row: the snapshot is cleared so every non-empty editor counts as a change
                    // on the next OK. strIsAuthenticate and the two flags keep their earlier
                    // values here.
                    strDBAccName = "";
                    strDBEMail = "";
                    strDBSMTPServer = "";
                    strDBSMTPPort = "";
                    strDBOutSSL = "";
                    strDBSMTPUserName = "";
                    strDBSMTPUserPass = "";

                    blnReturn = false;
                };


            }
            catch (SqlException ex)
            {
                // The cursor is reset before the message box; the finally block resets it again
                // and closes the reader, command and connection in that order.
                Cursor.Current = Cursors.Default;
                RelateMessage.ShowException(
                    "Load E-Mail Settings",
                    ex.Message
                );
            }
            finally
            {
                if (objReader != null)
                    objReader.Close();
                if (objCommand != null)
                    objCommand.Dispose();
                if (objConnection != null)
                    objConnection.Close();

                Cursor.Current = Cursors.Default;
            }
            return blnReturn;
        }

        /// <summary>
        /// Inserts a new row from the editors with both flags "NO", then reloads the snapshot and
        /// copies the address to Staff.Email1. Returns false and shows the error on a SqlException.
        /// </summary>
        public bool InsertData()
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            // Parameters are used for all values, so quotes or other SQL text in the fields are
            // stored literally.
            string strSQLCmd = " INSERT INTO DefaultMailSettings (StaffID, AccountName, EMail, SMTPUserName, SMTPUserPassword, " +
                "SMTPServer, SMTPPort, IsAuthenticate, OutSSL, Verify, Send_Verification) VALUES (@StaffID, @AccountName, " +
                "@EMail, @SMTPUserName, @SMTPUserPassword, @SMTPServer, @SMTPPort, @IsAuthenticate, @OutSSL, @Verify, @Send_Verification) SELECT @@IDENTITY AS ID";
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = strSQLCmd;

                AddIntParameter(objCommand, "@StaffID", intSMTPStaffID);
                AddCharParameter(objCommand, "@AccountName", txtAccount.Text.Trim());
                AddCharParameter(objCommand, "@EMail", txtEMail.Text.Trim());
                AddCharParameter(objCommand, "@SMTPServer", txtSMTPServer.Text.Trim());
                AddCharParameter(objCommand, "@SMTPPort", txtSMTPPort.Text.Trim());
                // Stored as "Yes" or "No", the exact strings LoadData checks for.
                if (chkIsAuthenticate.Checked)
                {
                    AddCharParameter(objCommand, "@IsAuthenticate", "Yes");
                }
                else
                {
                    AddCharParameter(objCommand, "@IsAuthenticate", "No");
                }

                if (chkIsAuthenticate.Checked)
                {
                    AddCharParameter(objCommand, "@SMTPUserName", txtSMTPUserName.Text.Trim());
                    // The password is stored through EncryptionHelper.Encrypt; with authentication
                    // off, both name and password are stored empty.
                    AddCharParameter(objCommand, "@SMTPUserPassword", EncryptionHelper.Encrypt(txtSMTPPassword.Text.Trim()));

                }
                else
                {
                    AddCharParameter(objCommand, "@SMTPUserName", "");
                    AddCharParameter(objCommand, "@SMTPUserPassword", "");
                }
                AddCharParameter(objCommand, "@OutSSL", cmb_OutSSL.Text.Trim());
                // A new row always starts unverified with no verification mail sent.
                AddCharParameter(objCommand, "@Verify", "NO");
                AddCharParameter(objCommand, "@Send_Verification", "NO");
                objCommand.ExecuteNonQuery();

                // Refreshes the snapshot so the change checks in btn_Verify_Click and DoVerify
                // compare against what was just written; it also resets the two flag fields from
                // the new row.
                LoadData();

                // Runs only after the settings row was written; if it fails it shows its own error
                // but this method still returns true.
                UpdateStaffEmail(txtEMail.Text.Trim());
                return true;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("INSERT E-Mail Settings", ex.ToString());
                return false;
            }
            finally
            {
                if (objCommand != null) objCommand.Dispose();
                if (objConnection != null) objConnection.Close();
            }
        }
        /// <summary>
        /// Overwrites the existing row for this staff member with the editor values and the current
        /// flag fields, then reloads the snapshot and updates Staff.Email1. If no row matches
        /// StaffID, zero rows change and no error is raised.
        /// </summary>
        public bool UpdateData()
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            string strSQLCmd = "UPDATE DefaultMailSettings " +
                "SET AccountName=@AccountName, EMail=@EMail, SMTPUserName=@SMTPUserName, SMTPUserPassword=@SMTPUserPassword, " +
                "SMTPServer=@SMTPServer, SMTPPort=@SMTPPort, IsAuthenticate=@IsAuthenticate, OutSSL=@OutSSL, Verify=@Verify, Send_Verification=@Send_Verification " +
                "WHERE StaffID=@StaffID";
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = strSQLCmd;

                AddIntParameter(objCommand, "@StaffID", intSMTPStaffID);
                AddCharParameter(objCommand, "@AccountName", txtAccount.Text.Trim());
                AddCharParameter(objCommand, "@EMail", txtEMail.Text.Trim());
                AddCharParameter(objCommand, "@SMTPServer", txtSMTPServer.Text.Trim());
                AddCharParameter(objCommand, "@SMTPPort", txtSMTPPort.Text.Trim());
                if (chkIsAuthenticate.Checked)
                {
                    AddCharParameter(objCommand, "@IsAuthenticate", "Yes");
                }
                else
                {
                    AddCharParameter(objCommand, "@IsAuthenticate", "No");
                }

                if (chkIsAuthenticate.Checked)
                {
                    AddCharParameter(objCommand, "@SMTPUserName", txtSMTPUserName.Text.Trim());
                    AddCharParameter(objCommand, "@SMTPUserPassword", EncryptionHelper.Encrypt(txtSMTPPassword.Text.Trim()));
                }
                else
                {
                    AddCharParameter(objCommand, "@SMTPUserName", "");
                    AddCharParameter(objCommand, "@SMTPUserPassword", "");
                }
                AddCharParameter(objCommand, "@OutSSL", cmb_OutSSL.Text.Trim());
                // The flags come from the fields, not constants, so callers set them (both "NO"
                // after an edit) before calling.
                AddCharParameter(objCommand, "@Verify", strVerify.Trim());
                AddCharParameter(objCommand, "@Send_Verification", strSend_Verification.Trim());

                objCommand.ExecuteNonQuery();

                // Reload order matters: the snapshot and flags are read back after the write, so
                // later change checks see the saved values.
                LoadData();

                UpdateStaffEmail(txtEMail.Text.Trim());
                return true;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("UPDATE E-Mail Settings", ex.ToString());
                return false;
            }
            finally
            {
                if (objCommand != null) objCommand.Dispose();
                if (objConnection != null) objConnection.Close();
            }
        }
        /// <summary>
        /// Loads the saved row and shows it, including which banner applies; with no row it turns
        /// the dialog into Add mode instead.
        /// </summary>
        public void FetchData()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // LoadData reports SQL errors itself and returns false, so a database failure also
                // leads to the Add-mode branch below.
                if (LoadData())
                {
                    txtAccount.Text = strDBAccName.Trim();
                    txtEMail.Text = strDBEMail.Trim();
                    txtSMTPServer.Text = strDBSMTPServer.Trim();
                    txtSMTPPort.Text = strDBSMTPPort.Trim();
                    cmb_OutSSL.Text = strDBOutSSL.Trim();

                    // Setting Checked raises CheckStateChanged, which fills the user name and
                    // password from the snapshot before the block below sets them again.
                    if (strIsAuthenticate.Trim().ToUpper() == "YES")
                    {
                        chkIsAuthenticate.Checked = true;
                    }
                    else
                    {
                        chkIsAuthenticate.Checked = false;
                    }


                    // The credential editors are usable only when authentication is on; otherwise
                    // they are cleared, so a later change check compares "" against the blank
                    // snapshot.
                    if (chkIsAuthenticate.Checked)
                    {
                        txtSMTPUserName.Text = strDBSMTPUserName.Trim();
                        txtSMTPPassword.Text = strDBSMTPUserPass.Trim();
                        txtSMTPUserName.Enabled = true;
                        txtSMTPPassword.Enabled = true;
                    }
                    else
                    {
                        txtSMTPUserName.Text = "";
                        txtSMTPPassword.Text = "";
                        txtSMTPUserName.Enabled = false;
                        txtSMTPPassword.Enabled = false;
                    }
                    // Verified and sent: show the green "Verified" label.
                    if (strVerify.ToUpper() == "YES" && strSend_Verification.ToUpper() == "YES")
                    {
                        this.lbl_Warning.Visible = false;
                        this.lbl_SendMail.Visible = false;
                        this.lbl_Verified.Visible = true;
                    }
                    else if (strVerify.ToUpper() == "NO" && strSend_Verification.ToUpper() == "YES")
                    {
                        // Mail sent but link not yet followed: show the blue "verification mail
                        // sent" notice.
                        this.lbl_Warning.Visible = false;
                        this.lbl_Verified.Visible = false;
                        this.lbl_SendMail.Visible = true;
                    }
                    else
                    {
                        // Every other combination, including NO/NO and unexpected values, shows
                        // the red warning.
                        this.lbl_Warning.Visible = true;
                        this.lbl_SendMail.Visible = false;
                        this.lbl_Verified.Visible = false;

                    }
                }
                else
                {
                    // No stored row: the next OK will INSERT, and no banner is shown because
                    // nothing exists to verify yet.
                    strAccessMode = "Add";
                    strVerify = "NO";
                    chkIsAuthenticate.Checked = false;
                    txtSMTPUserName.Enabled = false;
                    txtSMTPPassword.Enabled = false;
                    lbl_Warning.Visible = false;
                    this.lbl_Verified.Visible = false;
                }
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("Fetch E-Mail Settings", ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Internal function
        /// <summary>
        /// Enables the credentials when authentication is ticked and refills them from the
        /// snapshot, so ticking it again restores the saved name and password; unticking clears and
        /// disables them.
        /// </summary>
        private void chkIsAuthenticate_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkIsAuthenticate.Checked)
            {
                txtSMTPUserName.Enabled = true;
                txtSMTPPassword.Enabled = true;
                // In Add mode the snapshot is empty, so ticking the box gives empty editors.
                txtSMTPUserName.Text = strDBSMTPUserName;
                txtSMTPPassword.Text = strDBSMTPUserPass;
            }
            else
            {
                txtSMTPUserName.Text = "";
                txtSMTPPassword.Text = "";
                txtSMTPUserName.Enabled = false;
                txtSMTPPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Filters key presses in the port box so typing accepts only numeric characters, Backspace
        /// (8) and Enter (13).
        /// </summary>
        private void txtSMTPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts numeric characters from other scripts, which int.TryParse
            // may then reject on OK.
            if (!char.IsNumber(e.KeyChar) &
                (e.KeyChar != 8) & (e.KeyChar != 13))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
        /// <summary>
        /// Writes only the Send_Verification column for this staff member, leaving the other
        /// settings untouched. Returns true even when no row matched.
        /// </summary>
        public bool UpdateSendVerification(string strValue)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            string strSQLCmd = "UPDATE DefaultMailSettings " +
                "SET Send_Verification=@Send_Verification " +
                "WHERE StaffID=@StaffID";
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = strSQLCmd;

                AddIntParameter(objCommand, "@StaffID", intSMTPStaffID);
                AddCharParameter(objCommand, "@Send_Verification", strValue);

                // Called only after the service reports that the verification mail was sent.
                objCommand.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("UPDATE SendVerification Settings", ex.ToString());
                return false;
            }
            finally
            {
                if (objCommand != null) objCommand.Dispose();
                if (objConnection != null) objConnection.Close();
            }
        }
        /// <summary>
        /// Writes only the Verify column for this staff member. Returns false and shows the error
        /// on a SqlException.
        /// </summary>
        public bool UpdateVerify(string strValue)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            string strSQLCmd = "UPDATE DefaultMailSettings " +
                "SET Verify=@Verify " +
                "WHERE StaffID=@StaffID";
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = strSQLCmd;

                AddIntParameter(objCommand, "@StaffID", intSMTPStaffID);
                AddCharParameter(objCommand, "@Verify", strValue);

                objCommand.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("UPDATE SendVerification Settings", ex.ToString());
                return false;
            }
            finally
            {
                if (objCommand != null) objCommand.Dispose();
                if (objConnection != null) objConnection.Close();
            }
        }
        #endregion



        /// <summary>
        /// Saves first if needed, re-reads both flags from the database, resets them if the editors
        /// differ from the snapshot, then runs the verification step that matches the flags.
        /// </summary>
        private void btn_Verify_Click(object sender, EventArgs e)
        {

            string strSMTPUserName = txtSMTPUserName.Text;
            string strSMTPPassword = txtSMTPPassword.Text;

            // Only both empty is rejected; a user name with no password, or the reverse, passes.
            if (strSMTPUserName == "" && strSMTPPassword == "")
            {
                RelateMessage.MsgEnter("User name and Password");
                return;
            }

            if (txtSMTPServer.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Outgoing Mail Server Name or IP Address");
                txtSMTPServer.Focus();
                return;
            }

            int intPort;
            if (!int.TryParse(txtSMTPPort.Text, out intPort) || intPort <= 0)
            {
                RelateMessage.MsgEnter("Outgoing Mail Server Port");
                txtSMTPPort.Focus();
                return;
            }

            // An Add-mode form is inserted first so the flag updates below have a row to change;
            // the mode becomes "Edit" so later saves use UPDATE.
            if (strAccessMode == "Add")
            {
                InsertData();
                strAccessMode = "Edit";
            }

            try
            {
                // The flags are re-read from the database rather than trusted from memory. Any
                // failure, or a blank value, gives "NO".
                strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification", "Where StaffID = " + intSMTPStaffID.ToString());
                strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify", "Where StaffID = " + intSMTPStaffID.ToString());

                if (strVerify.Trim() == "")
                {
                    strVerify = "NO";
                }
                if (strSend_Verification.Trim() == "")
                {
                    strSend_Verification = "NO";
                }
            }
            catch
            {
                strSend_Verification = "NO";
                strVerify = "NO";
            }
            // Same comparison as OK: if the editors differ from the saved snapshot, the earlier
            // verification no longer applies, so both flags become "NO" and, in Edit mode, the new
            // settings are saved with those flags.
            if (strDBAccName != txtAccount.Text.Trim() ||
                strDBEMail != txtEMail.Text.Trim() ||
                strDBSMTPServer != txtSMTPServer.Text.Trim() ||
                strDBSMTPPort != txtSMTPPort.Text.Trim() ||
                strDBOutSSL != cmb_OutSSL.Text.Trim() ||
                strDBSMTPUserName != txtSMTPUserName.Text.Trim() ||
                strDBSMTPUserPass != txtSMTPPassword.Text.Trim())
            {
                strSend_Verification = "NO";
                strVerify = "NO";
                if (strAccessMode == "Edit")
                {
                    UpdateData();
                }
            }

            // NO means no mail has gone out yet: ask the service to send one. YES with Verify NO
            // means one was sent: ask whether the link was followed. YES/YES only reports
            // completion.
            if (strSend_Verification.Trim().ToUpper() == "NO")
            {
                validationRequest();
            }
            else if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "NO")
            {
                CheckValidation();
            }
            else
            {
                RelateMessage.MsgInformation("Email verification has been completed.");
            }
        }
        /// <summary>
        /// Verification started from OK after the prompt. It follows the same steps as
        /// btn_Verify_Click but never inserts or updates the row, because OK has already saved it.
        /// </summary>
        private void DoVerify()
        {

            string strSMTPUserName = txtSMTPUserName.Text;
            string strSMTPPassword = txtSMTPPassword.Text;

            // With authentication off both editors are empty, so this returns before anything is
            // sent.
            if (strSMTPUserName == "" && strSMTPPassword == "")
            {
                RelateMessage.MsgEnter("User name and Password");
                return;
            }

            if (txtSMTPServer.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Outgoing Mail Server Name or IP Address");
                txtSMTPServer.Focus();
                return;
            }

            int intPort;
            if (!int.TryParse(txtSMTPPort.Text, out intPort) || intPort <= 0)
            {
                RelateMessage.MsgEnter("Outgoing Mail Server Port");
                txtSMTPPort.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The flags are read back from the row OK just wrote; a failed lookup or blank
                // value counts as "NO".
                strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification", "Where StaffID = " + intSMTPStaffID.ToString());
                strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify", "Where StaffID = " + intSMTPStaffID.ToString());

                if (strVerify.Trim() == "")
                {
                    strVerify = "NO";
                }
                if (strSend_Verification.Trim() == "")
                {
                    strSend_Verification = "NO";
                }
            }
            catch
            {
                strSend_Verification = "NO";
                strVerify = "NO";
            }
            // After OK's save, LoadData has refreshed the snapshot, so this normally finds no
            // difference; a difference only clears the local flags.
            if (strDBAccName != txtAccount.Text.Trim() ||
                strDBEMail != txtEMail.Text.Trim() ||
                strDBSMTPServer != txtSMTPServer.Text.Trim() ||
                strDBSMTPPort != txtSMTPPort.Text.Trim() ||
                strDBOutSSL != cmb_OutSSL.Text.Trim() ||
                strDBSMTPUserName != txtSMTPUserName.Text.Trim() ||
                strDBSMTPUserPass != txtSMTPPassword.Text.Trim())
            {
                strSend_Verification = "NO";
                strVerify = "NO";
            }

            // Same three-way choice as btn_Verify_Click: send, check, or report that verification
            // is complete.
            if (strSend_Verification.Trim().ToUpper() == "NO")
            {
                validationRequest();
            }
            else if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "NO")
            {
                CheckValidation();
            }
            else
            {
                RelateMessage.MsgInformation("Email verification has been completed.");
            }

            // The cursor is reset only on this path; the early returns above happen before the
            // wait cursor is set.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Returns the SHA-256 of the UTF-8 text of SerialisedObject followed directly by
        /// ActivationKey, as lowercase hex. Each of the 32 hash bytes becomes two characters, so
        /// the result is always 64 characters long.
        /// </summary>
        private static string ComputeHash(string SerialisedObject, string ActivationKey)
        {
            var crypto = new SHA256Managed();
            var hash = new StringBuilder();
            // The two strings are joined with nothing between them; for example "{...}" and "K1"
            // are hashed as the single text "{...}K1".
            byte[] crypto1 = crypto.ComputeHash(Encoding.UTF8.GetBytes(SerialisedObject + ActivationKey));
            foreach (byte theByte in crypto1)
            {
                // "x2" pads to two lowercase digits, so byte 10 becomes "0a" and byte 255 becomes
                // "ff".
                hash.Append(theByte.ToString("x2"));
            }
            return hash.ToString();
        }
        /// <summary>
        /// Builds a ValidationRequest from the current editors, signs it with ComputeHash and calls
        /// Send. On success it sets Send_Verification to "YES" in memory and in the database and
        /// shows the "mail sent" notice; every failure is reported in a message box and leaves the
        /// flags unchanged.
        /// </summary>
        public void validationRequest()
        {
            var validationRequest = new ValidationRequest();
            validationRequest.EmailAddress = txtEMail.Text;
            validationRequest.SentAt = DateTime.UtcNow;
            // Hash is set to "" before serialising, so the JSON that is hashed carries an empty
            // Hash, and the hash then overwrites it.
            validationRequest.Hash = "";
            validationRequest.Product = "PTAX";

            string strSerialNo = "";
            string strActivationKey = "";

            DataTable dt;
            // Uses the first row: column 0 is the serial number and column 1 the activation key.
            // An empty table leaves both as empty strings.
            dt = RelateFunctions.GetSerialNo_ActivationKey();
            if (dt.Rows.Count > 0)
            {
                strSerialNo = dt.Rows[0][0].ToString();
                strActivationKey = dt.Rows[0][1].ToString();
            }


            validationRequest.SerialNo = strSerialNo;
            validationRequest.SmtpSettings = new MailSettings();
            validationRequest.SmtpSettings.fromAddress = txtEMail.Text;
            validationRequest.SmtpSettings.host = this.txtSMTPServer.Text;
            // Convert.ToInt32 throws on non-numeric text outside the try block below, so every
            // caller checks the port with TryParse before calling this.
            validationRequest.SmtpSettings.port = Convert.ToInt32(this.txtSMTPPort.Text);
            validationRequest.SmtpSettings.defaultCredentials = false;
            // Only "SSL" turns on enableSSL; "TLS" and "None" both send false.
            if (this.cmb_OutSSL.Text == "SSL")
            {
                validationRequest.SmtpSettings.enableSSL = true;
            }
            else
            {
                validationRequest.SmtpSettings.enableSSL = false;
            }
            validationRequest.SmtpSettings.userName = this.txtSMTPUserName.Text;
            validationRequest.SmtpSettings.password = this.txtSMTPPassword.Text;

            try
            {
                // Must run after every other field is set, because the hash covers the serialised
                // object and any later change would not be included.
                validationRequest.Hash = ComputeHash(JsonConvert.SerializeObject(validationRequest), strActivationKey);

                // ServicePointManager.SecurityProtocol is process-wide in .NET, so this choice of
                // TLS 1.0, 1.1 and 1.2 stays in effect for later connections made by the
                // application.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                       | SecurityProtocolType.Tls11
                                       | SecurityProtocolType.Tls12;
                // Any exception from serialising, hashing or Send is caught below and shown as a
                // plain message box.
                var result = validationRequest.Send();
                // A result with no Passed part is treated as an unknown failure.
                if (result.Passed == null)
                {
                    RelateMessage.MsgInformation($"Unknown failure requesting validation");
                }
                else if (!result.Passed.Tested)
                {
                    // When the tests did not run, a credit balance of exactly zero is reported as
                    // a registration problem; any other balance shows the service's own message.
                    double credit = RelateFunctions.CheckRemainingCredits();
                    if (credit == 0)
                    {
                        RelateMessage.MsgInformation("E-Signing Registration is required.");
                    }
                    else
                    {
                        RelateMessage.MsgInformation($"Failed to complete Mail server tests.\r\n{result.Passed.Message}");
                    }
                }
                else if (!result.Passed.Passed)
                {
                    // The tests ran but did not pass, for example a wrong server or password; the
                    // service's message is shown.
                    RelateMessage.MsgInformation($"Failed to validate Mail Server details.\r\n{result.Passed.Message}");
                }
                else
                {
                    //Show Sucess
                    strSend_Verification = "YES";
                    // The database flag is updated only after the service reports success, so a
                    // failed send leaves Send_Verification at "NO" and the next attempt sends
                    // again.
                    this.UpdateSendVerification(strSend_Verification);
                    RelateMessage.MsgInformation($"A verification mail has been sent to {txtEMail.Text}.\r\nPlease click that link to complete the activation of your Electronic Document Signing account.");
                    this.lbl_Warning.Visible = false;
                    this.lbl_Verified.Visible = false;
                    this.lbl_SendMail.Visible = true;

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks the service, through Check with the same signed request as validationRequest,
        /// whether the address has been validated. On success it sets Verify to "YES" in memory and
        /// in the database and shows the green "Verified" label.
        /// </summary>
        public void CheckValidation()
        {
            string strSMTPUserName = txtSMTPUserName.Text;
            string strSMTPPassword = txtSMTPPassword.Text;
            string strEMail = txtEMail.Text;
            string strAccount = txtAccount.Text;

            var validationRequest = new ValidationRequest();
            validationRequest.EmailAddress = txtEMail.Text;
            validationRequest.SentAt = DateTime.UtcNow;
            validationRequest.Hash = "";
            validationRequest.Product = "PTAX";

            string strSerialNo = "";
            string strActivationKey = "";

            DataTable dt;
            dt = RelateFunctions.GetSerialNo_ActivationKey();
            if (dt.Rows.Count > 0)
            {
                strSerialNo = dt.Rows[0][0].ToString();
                strActivationKey = dt.Rows[0][1].ToString();
            }


            validationRequest.SerialNo = strSerialNo;
            validationRequest.SmtpSettings = new MailSettings();
            validationRequest.SmtpSettings.fromAddress = txtEMail.Text;
            validationRequest.SmtpSettings.host = this.txtSMTPServer.Text;
            validationRequest.SmtpSettings.port = Convert.ToInt32(this.txtSMTPPort.Text);
            validationRequest.SmtpSettings.defaultCredentials = false;
            if (this.cmb_OutSSL.Text == "SSL")
            {
                validationRequest.SmtpSettings.enableSSL = true;
            }
            else
            {
                validationRequest.SmtpSettings.enableSSL = false;
            }
            validationRequest.SmtpSettings.userName = this.txtSMTPUserName.Text;
            validationRequest.SmtpSettings.password = this.txtSMTPPassword.Text;

            try
            {
                validationRequest.Hash = ComputeHash(JsonConvert.SerializeObject(validationRequest), strActivationKey);

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                       | SecurityProtocolType.Tls11
                                       | SecurityProtocolType.Tls12;
                // Check uses the same request shape and hash as Send; only the call differs.
                var result = validationRequest.Check();
                if (result.Passed == null)
                {
                    RelateMessage.MsgInformation($"Unknown failure requesting validation");
                }
                else if (!result.Passed.Tested)
                {
                    double credit = RelateFunctions.CheckRemainingCredits();
                    if (credit == 0)
                    {
                        RelateMessage.MsgInformation($"E-Signing Registration is required.");
                    }
                    else
                    {
                        RelateMessage.MsgInformation($"Failed to complete Mail server tests.\r\n{result.Passed.Message}");
                    }
                }
                else if (!result.Passed.Passed)
                {
                    // Tested but not passed here means the link in the verification mail has not
                    // been followed yet; Verify stays "NO".
                    RelateMessage.MsgInformation($"Mail settings are not yet validated.\r\n{result.Passed.Message}");
                }
                else
                {
                    //Show Sucess
                    RelateMessage.MsgInformation($"Mail settings are valid and active.");
                    // Only this success path writes Verify, so the database flag changes only
                    // after the service confirms.
                    strVerify = "YES";
                    UpdateVerify(strVerify);


                    this.lbl_Warning.Visible = false;
                    this.lbl_Verified.Visible = true;
                    this.lbl_SendMail.Visible = false;

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same check as CheckValidation without any messages: it only acts on full success,
        /// setting Verify to "YES" and showing the verified label, and catches every exception
        /// without reporting it.
        /// </summary>
        public void CheckValidationForAllStaff()
        {
            string strSMTPUserName = txtSMTPUserName.Text;
            string strSMTPPassword = txtSMTPPassword.Text;
            string strEMail = txtEMail.Text;
            string strAccount = txtAccount.Text;

            var validationRequest = new ValidationRequest();
            validationRequest.EmailAddress = txtEMail.Text;
            validationRequest.SentAt = DateTime.UtcNow;
            validationRequest.Hash = "";
            validationRequest.Product = "PTAX";

            string strSerialNo = "";
            string strActivationKey = "";

            DataTable dt;
            dt = RelateFunctions.GetSerialNo_ActivationKey();
            if (dt.Rows.Count > 0)
            {
                strSerialNo = dt.Rows[0][0].ToString();
                strActivationKey = dt.Rows[0][1].ToString();
            }

            validationRequest.SerialNo = strSerialNo;
            validationRequest.SmtpSettings = new MailSettings();
            validationRequest.SmtpSettings.fromAddress = txtEMail.Text;
            validationRequest.SmtpSettings.host = this.txtSMTPServer.Text;
            validationRequest.SmtpSettings.port = Convert.ToInt32(this.txtSMTPPort.Text);
            validationRequest.SmtpSettings.defaultCredentials = false;
            if (this.cmb_OutSSL.Text == "SSL")
            {
                validationRequest.SmtpSettings.enableSSL = true;
            }
            else
            {
                validationRequest.SmtpSettings.enableSSL = false;
            }
            validationRequest.SmtpSettings.userName = this.txtSMTPUserName.Text;
            validationRequest.SmtpSettings.password = this.txtSMTPPassword.Text;

            try
            {
                validationRequest.Hash = ComputeHash(JsonConvert.SerializeObject(validationRequest), strActivationKey);

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                       | SecurityProtocolType.Tls11
                                       | SecurityProtocolType.Tls12;
                var result = validationRequest.Check();
                // A null, untested or failed result leaves the flags and banner unchanged.
                if (result.Passed != null)
                {
                    if (result.Passed.Tested)
                    {
                        if (result.Passed.Passed)
                        {
                            //Show Sucess
                            strVerify = "YES";
                            UpdateVerify(strVerify);


                            this.lbl_Warning.Visible = false;
                            this.lbl_Verified.Visible = true;
                            this.lbl_SendMail.Visible = false;
                        }

                    }

                }



            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs when the address box loses focus; an empty box is skipped, so leaving it blank
        /// gives no error here and OK reports it instead.
        /// </summary>
        private void txtEMail_Leave(object sender, EventArgs e)
        {
            if (txtEMail.Text != "")
            {
                this.ValidateEmail();
            }
        }
        /// <summary>
        /// Checks the address shape and, when it is valid, shows the banner that matches the
        /// current flags; an invalid address shows a message and focuses the box again.
        /// </summary>
        private void ValidateEmail()
        {
            String EmailAddress = txtEMail.Text;
            Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

            Match match = regex.Match(EmailAddress);
            if (!match.Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                txtEMail.Focus();
                return;
            }
            else
            {
                // The flags are compared case-sensitively here, whereas FetchData upper-cases them
                // first; a value other than "NO" that is not the exact YES/NO pair falls to the
                // verified label.
                if (strSend_Verification == "NO")
                {
                    this.lbl_Warning.Visible = true;
                    this.lbl_SendMail.Visible = false;
                    this.lbl_Verified.Visible = false;
                }
                else if (strSend_Verification == "YES" && strVerify == "NO")
                {
                    this.lbl_SendMail.Visible = true;
                    this.lbl_Warning.Visible = false;
                    this.lbl_Verified.Visible = false;
                }
                else
                {
                    this.lbl_Verified.Visible = true;
                    this.lbl_Warning.Visible = false;
                    this.lbl_SendMail.Visible = false;
                }
            }
        }
        /// <summary>
        /// Moves the panel and banners into one of two layouts; the shown code calls it only with
        /// false, from Add mode.
        /// </summary>
        private void ShowMessage(bool boolmsg)
        {
            if (boolmsg)
            {
                // true places the panel at y 55 with the warning and sent labels at (41, 19) and
                // the verified label at (200, 26).
                this.pnl_Body.Location = new System.Drawing.Point(6, 55);
                this.lbl_Warning.Location = new System.Drawing.Point(41, 19);
                this.lbl_Verified.Location = new System.Drawing.Point(200, 26);
                this.lbl_SendMail.Location = new System.Drawing.Point(41, 19);
            }
            else
            {
                // false moves the panel to y 9 and shrinks the client height from 356 to 319, a
                // 37-pixel cut matching the 38-pixel upward move of the panel from its designer
                // position at y 47.
                this.pnl_Body.Location = new System.Drawing.Point(6, 9);
                this.ClientSize = new System.Drawing.Size(529, 319);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void pnl_Body_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Copies the given address into Staff.Email1 for this staff member, so the staff record
        /// follows the address saved in the mail settings. Returns false and shows the error on a
        /// SqlException.
        /// </summary>
        public bool UpdateStaffEmail(string strValue)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            // Parameterised like the other updates; an ID with no Staff row changes nothing and
            // still returns true.
            string strSQLCmd = "UPDATE Staff " +
                "SET Email1=@Email1 " +
                "WHERE ID=@ID";
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = strSQLCmd;

                AddIntParameter(objCommand, "@ID", intSMTPStaffID);
                AddCharParameter(objCommand, "@Email1", strValue);

                objCommand.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                RelateMessage.ShowException("UPDATE SendVerification Settings", ex.ToString());
                return false;
            }
            finally
            {
                if (objCommand != null) objCommand.Dispose();
                if (objConnection != null) objConnection.Close();
            }
        }
    }
}
