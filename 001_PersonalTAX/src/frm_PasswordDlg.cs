/*
 * Log-on starts in btn_OK_Click, which reads the Staff row through its own connection and copies
 * the staff fields into BriteRel. It then checks the tax-user machine lock and calls
 * CheckRegistration, which may call Register. After that it records the log-in and takes the lock.
 * Each failing step either leaves the dialog open for another try or closes it with Cancel, and
 * only the full path sets OK. The later checks read the BriteRel fields written here, so they must
 * run after a good staff lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Log-on dialog shown by Main before the main window: a staff code and password checked
    /// against the Staff table. After a good log on it runs the same checks as a start from the
    /// practice program (OpenPTAXFromDRIVE): the staff member must not be logged on elsewhere, the
    /// registration is read and checked (expired or refused registrations open the registration
    /// dialog, and the program stops unless it registers), and the concurrent user limit must not
    /// be reached. Only then does it close with OK; otherwise it closes with Cancel and Main exits.
    /// ShowSplash turns the dialog into a "loading" notice while the main window is built.
    /// </summary>
    public class frm_PasswordDlg : frm_Master
    {
        /// <summary>
        /// Used only for the Staff lookup in btn_OK_Click; the registration objects later use
        /// BriteRel.Conn instead.
        /// </summary>
        private readonly string strConnectionString;
        private Label lbl_StaffCode;
        private TextBox txt_StaffCode;
        private Label lbl_Password;
        private TextBox txt_Password;
        private Button btn_OK;
        private Button btn_Cancel;
        private Label lbl_Splash;

        public frm_PasswordDlg(string strConnectionString, string strSkinName)
        {
            this.strConnectionString = strConnectionString;
            InitializeComponent();
        }

        /// <summary>
        /// lbl_Splash is added last, docked to fill and hidden, so ShowSplash can swap it in over
        /// the log-on fields without any relayout.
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
            lbl_Splash.Text = "Loading Personal Tax, please wait ...";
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
            ShowInTaskbar = true;
            Text = "Personal Tax - Log On";
            ResumeLayout(false);
        }

        /// <summary>
        /// btn_OK has no DialogResult of its own, so the dialog stays open after each early return
        /// until a DialogResult is assigned, and assigning one closes it.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // A blank or all-space code is refused before any database work and the dialog stays
            // open for another try.
            if (txt_StaffCode.Text.Trim() == "")
            {
                RelateMessage.MsgEnter("Staff Code");
                txt_StaffCode.Focus();
                return;
            }
            // Defaults to "No", so a NULL or any value other than "Yes" skips the machine lock
            // check.
            string strIsTaxUser = "No";
            try
            {
                using (SqlConnection objConnection = new SqlConnection(strConnectionString))
                using (SqlCommand objCommand = new SqlCommand("SELECT ID, Code, Name, Password, PTAXAccessGroup, sysadm, IsTaxUser FROM Staff WHERE Code = @Code", objConnection))
                {
                    // Typed as VarChar and trimmed, so " ABC " looks up the row whose Code is
                    // "ABC".
                    objCommand.Parameters.Add(new SqlParameter("@Code", SqlDbType.VarChar)).Value = txt_StaffCode.Text.Trim();
                    objConnection.Open();
                    using (SqlDataReader objReader = objCommand.ExecuteReader())
                    {
                        // No matching row means an unknown code; only the first row is read when
                        // several match.
                        if (!objReader.Read())
                        {
                            RelateMessage.MsgInvalid("Staff Code");
                            txt_StaffCode.Focus();
                            return;
                        }
                        // Both sides are trimmed before an ordinal, case-sensitive comparison, so
                        // "Pass " matches "Pass" but "pass" does not.
                        if (Convert.ToString(objReader["Password"]).Trim() != txt_Password.Text.Trim())
                        {
                            RelateMessage.MsgInvalid("Password");
                            txt_Password.Focus();
                            return;
                        }
                        BriteRel.StaffID = Convert.ToInt32(objReader["ID"]);
                        BriteRel.StaffCode = Convert.ToString(objReader["Code"]).Trim();
                        BriteRel.StaffName = Convert.ToString(objReader["Name"]).Trim();
                        // NULL columns become "" for the access group and "No" for sysadm, so
                        // later string tests never see DBNull.
                        BriteRel.PTAXAccessGroup = Convert.IsDBNull(objReader["PTAXAccessGroup"]) ? "" : objReader["PTAXAccessGroup"].ToString().Trim();
                        BriteRel.SysAdm = Convert.IsDBNull(objReader["sysadm"]) ? "No" : objReader["sysadm"].ToString().Trim();
                        // Reset here, so CheckRegistration starts with the non-super-user paths.
                        BriteRel.SuperUser = false;
                        if (!Convert.IsDBNull(objReader["IsTaxUser"]) && objReader["IsTaxUser"].ToString().Trim() == "Yes")
                            strIsTaxUser = "Yes";
                    }
                }
            }
            catch (Exception ex)
            {
                // A connection or query failure shows the message and keeps the dialog open rather
                // than cancelling.
                RelateMessage.ShowException("Log On", ex.Message);
                return;
            }

            // A tax user may be logged on at one machine only.
            string strInUseComputer = "";
            if (strIsTaxUser == "Yes")
                strInUseComputer = RelateFunctions.GetStringFieldValue("PTAXUserLock", "MachineName", " where UserID =" + BriteRel.StaffID.ToString());
            // For a non-tax user strInUseComputer stays "", so this passes. A lock held by this
            // same machine also passes, and only a lock naming another machine cancels.
            if (strInUseComputer.Trim().Length > 0 && strInUseComputer.Trim() != Environment.MachineName)
            {
                RelateMessage.MsgInformation("User " + BriteRel.StaffName + " already logged on Machine Name : " + strInUseComputer.Trim());
                DialogResult = DialogResult.Cancel;
                return;
            }

            // Registration and user-limit checks come after the machine lock test, so a user
            // locked elsewhere never reaches the registration dialogs.
            if (!CheckRegistration())
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            // The log-in is recorded before SetLock; if SetLock returns false the dialog still
            // closes with Cancel.
            RelateFunctions.UpdateStaffLogin(BriteRel.StaffCode);
            if (!RelateFunctions.SetLock("All"))
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the registration and applies its checks, as a start from the practice program
        /// does. Returns false when the program must not go on.
        /// </summary>
        private bool CheckRegistration()
        {
            // "3" is the normal path that runs the expiry and warning checks. It is kept as is in
            // the MELRILIXVersion branch when SuperUser is set, while the other branch uses "4",
            // which matches no case below and skips straight to the user limit.
            string strAuthorization = "3";
            if (BriteRel.MELRILIXVersion)
            {
                PTAXRegistration objRegistration = new PTAXRegistration();
                objRegistration.Connection = BriteRel.Conn;
                objRegistration.Logon();
                BriteRel.RegistrationStatus = objRegistration;
                if (!BriteRel.SuperUser)
                    strAuthorization = RelateFunctions.CheckOnlineRegistration();
            }
            else
            {
                PTAXRegistrationRelate objRegistrationRelate = new PTAXRegistrationRelate();
                objRegistrationRelate.Connection = BriteRel.Conn;
                objRegistrationRelate.Logon();
                BriteRel.RegistrationStatusRelate = objRegistrationRelate;
                // RegistrationStatus is filled in both branches, so code that reads it works
                // whichever mode is active.
                BriteRel.RegistrationStatus = PTAXRegistrationRelate.ConvertToPTAXRegistration(objRegistrationRelate);
                if (!BriteRel.SuperUser)
                    strAuthorization = RelateFunctions.CheckOnlineRegistrationRelate();
                else
                    strAuthorization = "4";
            }

            // The registration dialog was shown and not completed.
            if (strAuthorization == "Cancel")
                return false;

            // Taken from whichever registration object matches the mode, because the two branches
            // fill different objects.
            DateTime dtRenewalDate = BriteRel.MELRILIXVersion ? BriteRel.RegistrationStatus.RenewalDate : BriteRel.RegistrationStatusRelate.RenewalDate;
            // "1" shows the denied message and then the registration dialog; the start stops
            // unless registration completes.
            if (strAuthorization == "1")
            {
                if (BriteRel.MELRILIXVersion)
                    new frmRegistrationMsg("Access to the database has been denied.", "", "").ShowDialog();
                else
                    new frmRegistrationMsgRelate("Access to the database has been denied.", "", "").ShowDialog();
                if (!Register())
                    return false;
            }
            else if (strAuthorization == "2")
            {
                // "2" only shows a notice and carries on to the user limit check.
                string strAuthText = "Your registration details need to be updated.";
                if (BriteRel.MELRILIXVersion)
                    new frmRegistrationMsg(strAuthText, "", "you can check all registration details.").ShowDialog();
                else
                    new frmRegistrationMsgRelate(strAuthText, "", "Please email payments@softwarevendor.example with a screenshot of your current registration details.").ShowDialog();
            }
            else if (strAuthorization == "3")
            {
                // Strictly before today, so a renewal date equal to today still passes; a date of
                // yesterday opens the registration dialog.
                if (dtRenewalDate < DateTime.Today)
                {
                    if (!BriteRel.MELRILIXVersion)
                        new frmRegistrationMsg("Your registration has expired.", "", "you can check and retrieve all registration details.").ShowDialog();
                    else
                        RelateMessage.MsgInformation("Registration has been expired ...");
                    if (!Register())
                        return false;
                }
                else
                {
                    // Near-expiry warnings appear only when the registration object sets
                    // ShowWarningMessage; otherwise nothing is shown.
                    bool boolShowWarning = BriteRel.MELRILIXVersion ? BriteRel.RegistrationStatus.ShowWarningMessage : BriteRel.RegistrationStatusRelate.ShowWarningMessage;
                    string strRequestSent = BriteRel.MELRILIXVersion ? BriteRel.RegistrationStatus.RequestSent : BriteRel.RegistrationStatusRelate.RequestSent;
                    if (boolShowWarning)
                    {
                        if (BriteRel.MELRILIXVersion)
                        {
                            string strWarningMessageText = "Your copy of MELRILIX Personal Tax IE is about to expire on " + dtRenewalDate.ToLongDateString() +
                                                           ".\nPlease email pinrequest@partnerlicensing.example to renew your license.";
                            // When a request has already been sent ("Yes") only a message box
                            // repeats the warning; otherwise the request dialog opens.
                            if (strRequestSent != "Yes")
                                new frmActivationKeyRequestDlg(BriteRel.RegistrationStatus.Email1, strWarningMessageText, BriteRel.RegistrationStatus.RegOptions).ShowDialog();
                            else
                                RelateMessage.MsgInformation(strWarningMessageText);
                        }
                        else
                        {
                            new frmRegistrationMsg("Your copy of Personal Tax is about to expire on " + dtRenewalDate.ToLongDateString() + ".", "", "").ShowDialog();
                        }
                    }
                }
            }

            // Super users skip the limit entirely.
            if (!BriteRel.SuperUser)
            {
                int intNoUsers = BriteRel.MELRILIXVersion ? BriteRel.RegistrationStatus.NoUsers : BriteRel.RegistrationStatusRelate.NoUsers;
                // The start is refused once the count reaches the limit, so with NoUsers 3 and a
                // count of 3 the program stops.
                if (intNoUsers <= RelateFunctions.GetConcurrentUserCount(BriteRel.StaffID))
                {
                    // Singular for limits below 2: a limit of 1 reads "(1) user", a limit of 2
                    // reads "(2) users".
                    RelateMessage.MsgInformation("Concurrent user limit is exceeded (" + intNoUsers.ToString() + ") " + (intNoUsers < 2 ? "user" : "users") + ".\nApplication is shutting down");
                    return false;
                }
            }
            return true;
        }

        /// <summary>Shows the registration dialog; true only when it registered the program.</summary>
        private bool Register()
        {
            // The dialog is shown modally and read after it closes, then disposed by the using
            // block.
            if (BriteRel.MELRILIXVersion)
            {
                using (frmRegistrationDlg objfrmRegistrationDlg = new frmRegistrationDlg())
                {
                    objfrmRegistrationDlg.ShowDialog();
                    return objfrmRegistrationDlg.boolIsRegistered;
                }
            }
            using (frmRegistrationDlgRelate objfrmRegistrationDlg = new frmRegistrationDlgRelate())
            {
                objfrmRegistrationDlg.ShowDialog();
                return objfrmRegistrationDlg.boolIsRegistered;
            }
        }

        /// <summary>Hides the log-on fields and shows a loading notice in their place.</summary>
        public void ShowSplash()
        {
            // Every control is hidden, lbl_Splash included, and then only lbl_Splash is shown
            // again. Removing the control box leaves no close button while loading.
            foreach (Control ctl in Controls)
                ctl.Visible = false;
            lbl_Splash.Visible = true;
            ControlBox = false;
            Text = "Personal Tax";
        }
    }
}
