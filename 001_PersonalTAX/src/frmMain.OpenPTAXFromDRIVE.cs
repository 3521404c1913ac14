/*
 * Signs in the staff member and client held in the static fields intDRIVEStaffID and
 * intDRIVEClientID, then opens a modal frmMain on one accounting year; the same file also holds
 * the main form's toolbar handlers. OpenPTAXFromDRIVE runs when BriteRel.MELRILIXVersion is set
 * and otherwise hands off to OpenPTAXFromDRIVERelate. Both follow the same steps: load the staff
 * row into BriteRel, refuse a login locked to another machine, load the registration and act on
 * the authorization code, enforce the concurrent user limit, pick a PTaxYearID, then show the main
 * window. Everything they decide is written into BriteRel static members, which later code reads.
 * The toolbar handlers check access rights before acting, and CloseApplication saves layout and
 * releases locks before exit.
 */
using Microsoft.Identity.Client;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmMain  : frm_Master
    {
        /// <summary>
        /// Runs the sign-in for the BriteRel.MELRILIXVersion case. Before calling it, set
        /// intDRIVEStaffID, intDRIVEClientID, strOpenOptionFromDRIVE and strClientInfo, because
        /// every query and the final window title read them. Each early return leaves frmMain
        /// unopened. The method blocks until the opened frmMain is closed, because that form is
        /// shown with ShowDialog.
        /// </summary>
        private static void OpenPTAXFromDRIVE()
        {
            // Every check below reads PTAXRegistration data, so the other registration type is
            // handled by a separate method, and nothing here runs for it.
            if (!BriteRel.MELRILIXVersion)
            {
                OpenPTAXFromDRIVERelate();
                return;
            }

            // StaffCode is cleared so that the empty-code test after the staff query can detect
            // that no staff row was found; without this, a code left over from an earlier session
            // would survive.
            BriteRel.StaffID = intDRIVEStaffID;
            BriteRel.ClientID = intDRIVEClientID;
            BriteRel.StaffCode = "";

            // One reader variable is reused for every query in turn, so each reader must be closed
            // before the next ExecuteReader on the same connection.
            SqlDataReader objReader = null;
            // The connection is opened once below and closed either just before frmMain is shown
            // or in the catch block.
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand;
            // This will hold the number of PTAXAccountingYear rows for the client, and that count
            // decides how the year is chosen.
            int intRecCount = 0;
            BriteRel.ClientID = intDRIVEClientID;

            try
            {
                // A negative staff ID is clamped to 0 in the shared static field, so the query
                // looks for ID 0; for example, -5 becomes "Where ID = 0". BriteRel.StaffID still
                // holds -5 until the row is read or the SUPPORT fallback sets it to 0.
                if (intDRIVEStaffID < 0)
                {
                    intDRIVEStaffID = 0;
                }

                // The same command object is reused for the IsTaxUser query, with new text and a
                // parameter.
                objCommand = new SqlCommand("SELECT ID, Code, Name, PTAXAccessGroup, sysadm From Staff Where ID = " +intDRIVEStaffID.ToString(), objConnection);
                if (objConnection.State == ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                // Only the first returned row is read; if there is no row, the BriteRel staff
                // fields keep the values set above.
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    BriteRel.StaffID = Convert.ToInt32(objReader["ID"]);
                    BriteRel.StaffCode = objReader["Code"].ToString().Trim();
                    BriteRel.StaffName = objReader["Name"].ToString().Trim();
                    // A null PTAXAccessGroup becomes an empty string and a null sysadm becomes
                    // "No", so later string comparisons never see DBNull.
                    if (!Convert.IsDBNull(objReader["PTAXAccessGroup"]))
                        BriteRel.PTAXAccessGroup = objReader["PTAXAccessGroup"].ToString().Trim();
                    else
                        BriteRel.PTAXAccessGroup = "";

                    if (!Convert.IsDBNull(objReader["sysadm"]))
                        BriteRel.SysAdm = objReader["sysadm"].ToString().Trim();
                    else
                        BriteRel.SysAdm = "No";
                }
                // Closing here is required, because the same command and connection run the next
                // query.
                objReader.Close();

                // An empty or blank code means no staff row was found. Sign-in then continues as
                // the built-in SUPPORT user with ID 0, SysAdm "Yes" and SuperUser true. SuperUser
                // is set only here, so a real staff row leaves whatever value BriteRel.SuperUser
                // already had.
                if (BriteRel.StaffCode.Trim().Length == 0)
                {
                    BriteRel.StaffID = 0;
                    BriteRel.StaffCode = "SUPPORT";
                    BriteRel.StaffName = "SUPPORT User";
                    BriteRel.PTAXAccessGroup = "";
                    BriteRel.SysAdm = "Yes";
                    BriteRel.SuperUser = true;
                }

                
                // The local machine name is later compared with the machine name stored in the
                // user lock.
                string strCurrentComputer = System.Environment.MachineName;
                string strInUseComputer = "";
                // The old command text had no parameters, but clearing them keeps the one @Code
                // parameter unique when the command is reused.
                objCommand.Parameters.Clear();
                objCommand.CommandText = "SELECT  IsTaxUser FROM STAFF WHERE  Code = @Code";
                objCommand.Parameters.Add(new SqlParameter("@Code", System.Data.SqlDbType.VarChar));
                objCommand.Parameters["@Code"].Value = BriteRel.StaffCode;

                objReader = objCommand.ExecuteReader();
                // The flag starts as "No". It becomes "Yes" only if some matching row holds
                // exactly "Yes" after trimming, so null, "yes" or any other value leaves it "No".
                // With several rows sharing the code, any one "Yes" is enough.
                string strIsTaxUser = "No";
                while (objReader.Read())
                {
                    if (!Convert.IsDBNull(objReader["IsTaxUser"]))
                    {
                        if (objReader["IsTaxUser"].ToString().Trim() == "Yes")
                            strIsTaxUser = "Yes";
                    }
                }
                objReader.Close();

                // Only tax users are checked against PTAXUserLock; for anyone else
                // strInUseComputer stays empty, and the lock check below passes.
                if (strIsTaxUser == "Yes")
                {
                    strInUseComputer = RelateFunctions.GetStringFieldValue("PTAXUserLock", "MachineName", " where UserID =" + BriteRel.StaffID.ToString());
                }

                // A lock held by this same machine is ignored, so reopening from the same PC is
                // allowed. For example, a lock on PC01 seen from PC01 is cleared, but a lock on
                // PC02 blocks PC01. The == comparison is ordinal and case-sensitive.
                if (strInUseComputer.Trim().Length > 0)
                    if (strInUseComputer.Trim() == strCurrentComputer)
                        strInUseComputer = "";

                // A lock on another machine ends sign-in with a message naming the user and that
                // machine.
                if (strInUseComputer.Trim().Length > 0)
                {
                    string strLogOnStaffCode = "";
                    if (BriteRel.StaffCode == "SUPPORT")
                    {
                        strLogOnStaffCode = "SUPPORT User";
                    }
                    else
                    {
                        // Single quotes in the code are doubled so it can sit inside a SQL string
                        // literal; for example, O'Neil becomes O''Neil.
                        strLogOnStaffCode = RelateFunctions.GetStringFieldValue("Staff", "Name", " where code='" + BriteRel.StaffCode.Replace("'", "''") + "'");
                    }

                    RelateMessage.MsgInformation("User " + strLogOnStaffCode.Trim() + " already logged on Machine Name : " + strInUseComputer.Trim());
                    objCommand.Dispose();
                    return;
                }

                // The code starts at "3" because super users skip the online check, which sends
                // them straight to the renewal-date branch.
                string strAuthorization = "3";
                // Logon runs on BriteRel.Conn rather than on the local connection. The result must
                // be stored in BriteRel.RegistrationStatus before the branches below read
                // RenewalDate, ShowWarningMessage and NoUsers from it.
                PTAXRegistration objRegistration = new PTAXRegistration();
                objRegistration.Connection = BriteRel.Conn;
                objRegistration.Logon();
                BriteRel.RegistrationStatus = objRegistration;

                // Only non-super users get the online registration check, and its returned code
                // replaces the default "3".
                if (!BriteRel.SuperUser)
                {
                    strAuthorization = RelateFunctions.CheckOnlineRegistration();
                }
                if (!BriteRel.MELRILIXVersion)
                    if (BriteRel.SuperUser)
                        strAuthorization = "4";
                // Code "1" shows the denial message and then the registration dialog. If that
                // dialog reports the copy as not registered, the application is told to exit and
                // sign-in stops. An exception from the dialog is caught, and sign-in carries on to
                // the user-limit check.
                if (strAuthorization == "1")
                {
                    frmRegistrationMsg objfrmRegistrationMsg = new frmRegistrationMsg("Access to the database has been denied.", "", "");
                    objfrmRegistrationMsg.ShowDialog();

                    try
                    {
                        frmRegistrationDlg objfrmRegistrationDlg = new frmRegistrationDlg();
                        objfrmRegistrationDlg.ShowDialog();
                        if (objfrmRegistrationDlg.boolIsRegistered == false)
                        {
                            objfrmRegistrationDlg.Dispose();
                            Application.ExitThread();
                            Application.Exit();
                            MessageBox.Show("Application");
                            return;
                        }
                        else
                        {
                            objfrmRegistrationDlg.Dispose();
                            objfrmRegistrationDlg.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (strAuthorization == "2")
                {
                    // Code "2" only shows an update notice; sign-in then continues normally.
                    string strAuthText = "Your registration details need to be updated.";
                    string strAuthMesssge = "you can check all registration details.";
                    frmRegistrationMsg objfrmRegistrationMsg = new frmRegistrationMsg(strAuthText, "", strAuthMesssge);
                    objfrmRegistrationMsg.ShowDialog();
                }
                else if (strAuthorization == "3")
                {
                    // The renewal date must be strictly before today to count as expired. A
                    // RenewalDate equal to today is not expired and falls to the warning branch
                    // instead.
                    if (BriteRel.RegistrationStatus.RenewalDate < DateTime.Today)
                    {
                        if (!BriteRel.MELRILIXVersion)
                        {
                            string strAuthText = "Your registration has expired.";
                            string strAuthMesssge = "you can check and retrieve all registration details.";
                            frmRegistrationMsg objfrmRegistrationMsg = new frmRegistrationMsg(strAuthText, "", strAuthMesssge);
                            objfrmRegistrationMsg.ShowDialog();
                        }
                        else
                            RelateMessage.MsgInformation("Registration has been expired ...");

                        // After the expiry notice, the registration dialog gives a chance to
                        // register; if the copy is still not registered afterwards, the
                        // application exits.
                        try
                        {
                            frmRegistrationDlg objfrmRegistrationDlg = new frmRegistrationDlg();
                            objfrmRegistrationDlg.ShowDialog();
                            if (objfrmRegistrationDlg.boolIsRegistered == false)
                            {
                                objfrmRegistrationDlg.Dispose();
                                Application.ExitThread();
                                Application.Exit();
                                MessageBox.Show("Application");
                                return;
                            }
                            else
                            {
                                objfrmRegistrationDlg.Dispose();
                                objfrmRegistrationDlg.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // A warning that is not yet expired appears only when the registration
                        // asks for it. If no renewal request has been sent (RequestSent is not
                        // "Yes"), the activation request dialog opens with Email1 and RegOptions;
                        // otherwise only a message box appears.
                        if (BriteRel.RegistrationStatus.ShowWarningMessage)
                        {
                            if (BriteRel.RegistrationStatus.RequestSent != "Yes")
                            {
                                string strWarningMessageText = "";
                                if (BriteRel.MELRILIXVersion)
                                {
                                    strWarningMessageText = "Your copy of MELRILIX Personal Tax IE is about to expire on " +
                                                BriteRel.RegistrationStatus.RenewalDate.ToLongDateString() +
                                                ".\nPlease email pinrequest@partnerlicensing.example to renew your license.";
                                    frmActivationKeyRequestDlg objfrmActivationDlg = new frmActivationKeyRequestDlg(BriteRel.RegistrationStatus.Email1, strWarningMessageText, BriteRel.RegistrationStatus.RegOptions);
                                    objfrmActivationDlg.ShowDialog();
                                }
                                else
                                {
                                    strWarningMessageText = "Your copy of Personal Tax is about to expire on " +
                                                 BriteRel.RegistrationStatus.RenewalDate.ToLongDateString() +
                                                ".";

                                    frmRegistrationMsg objfrmRegistrationMsg = new frmRegistrationMsg(strWarningMessageText, 
                                                                                                    "", 
                                                                                                    "");
                                    objfrmRegistrationMsg.ShowDialog();
                                }
                                
                            }
                            else
                            {
                                if (BriteRel.MELRILIXVersion)
                                    RelateMessage.MsgInformation("Your copy of MELRILIX Personal Tax IE is about to expire on " + BriteRel.RegistrationStatus.RenewalDate.ToLongDateString() + ".\nPlease email pinrequest@partnerlicensing.example to renew your license.");
                                else
                                {
                                    string strWarningMessageText = "Your copy of Personal Tax is about to expire on " +
                                                                    BriteRel.RegistrationStatus.RenewalDate.ToLongDateString() +
                                                                    ".";
                                    frmRegistrationMsg objfrmRegistrationMsg = new frmRegistrationMsg(strWarningMessageText, "", "");
                                    objfrmRegistrationMsg.ShowDialog();
                                }
                            }
                        }
                    }
                }
               
                // Super users skip the limit. Everyone else is stopped when NoUsers is at or below
                // the count returned for this staff ID. For example, a limit of 3 with a count of
                // 3 shuts the application down, while a count of 2 lets sign-in go on. A limit
                // under 2 picks the singular "user" wording.
                if (BriteRel.SuperUser == false)
                {
                    if (BriteRel.RegistrationStatus.NoUsers <= RelateFunctions.GetConcurrentUserCount(BriteRel.StaffID))
                    {
                        if (BriteRel.RegistrationStatus.NoUsers < 2)
                            RelateMessage.MsgInformation("Concurrent user limit is exceeded (" + BriteRel.RegistrationStatus.NoUsers.ToString() + ") user.\nApplication is shutting down");
                        else
                            RelateMessage.MsgInformation("Concurrent user limit is exceeded (" + BriteRel.RegistrationStatus.NoUsers.ToString() + ") users.\nApplication is shutting down");
                        Application.ExitThread();
                        Application.Exit();
                        return;
                    }
                }
               
                // The year count decides the next step. Zero years ends sign-in silently, without
                // opening the main window.
                objCommand = new SqlCommand("Select Count(*) as RecCount from PTAXAccountingYear where ClientID = " + intDRIVEClientID.ToString(), objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    intRecCount = Convert.ToInt32(objReader["RecCount"]);
                }
                objReader.Close();
                objCommand.Dispose();

                if (intRecCount == 0)
                {
                    return;
                }
                else if (strOpenOptionFromDRIVE == "Main")
                {
                    objCommand = new SqlCommand("Select PTaxYearID from PTAXAccountingYear where ClientID = " + intDRIVEClientID.ToString() +
                                                " And year(periodfrom)=(select max(year(periodfrom))from ptaxaccountingyear where ClientID = " + intDRIVEClientID.ToString() + ")", objConnection);
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        BriteRel.PTaxYearID = Convert.ToInt32(objReader["PTaxYearID"]);
                    }
                    objReader.Close();
                    objCommand.Dispose();
                }
               
                else if (intRecCount == 1)
                {
                    objCommand = new SqlCommand("SELECT PTaxYearID from PTAXAccountingYear where ClientID = " + intDRIVEClientID.ToString(), objConnection);
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        BriteRel.PTaxYearID = Convert.ToInt32(objReader["PTaxYearID"]);
                    }
                    objReader.Close();
                    objCommand.Dispose();

                }
              
                   
                else
                {
                    frm_AccountingYearBrw objfrmAccountingBrw = new frm_AccountingYearBrw();
                    if (objfrmAccountingBrw.ShowDialog() == DialogResult.OK)
                    {
                        BriteRel.PTaxYearID = objfrmAccountingBrw.PTaxYearID;
                    }
                    else
                        return;
                }
               
                // This loads the chosen year for BriteRel.ClientID, which equals intDRIVEClientID.
                // If no row matches, the client name and period fields keep their earlier values,
                // but the main window still opens.
                objCommand = new SqlCommand("SELECT PTAXDescription, PeriodFrom, PeriodTo " +
                                             "  FROM PTAXAccountingYear " +
                                             " WHERE ClientID = " + BriteRel.ClientID.ToString() + " and PTaxYearID = " + BriteRel.PTaxYearID.ToString(), objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    BriteRel.ClientName = RelateFunctions.GetClientname(BriteRel.ClientID);
                    BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id=" + BriteRel.ClientID.ToString());
                    BriteRel.AccountsName = Convert.ToString(objReader["PTAXDescription"]);
                    BriteRel.PeriodStartDate = Convert.ToDateTime(objReader["PeriodFrom"]);
                    BriteRel.PeriodEndDate = Convert.ToDateTime(objReader["PeriodTo"]);
                    // PeriodTo is stored twice: as a DateTime in PeriodEndDate and as the string
                    // that ConvertDateToString makes from it.
                    BriteRel.PeriodTo = RelateFunctions.ConvertDateToString(Convert.ToDateTime(objReader["PeriodTo"].ToString()));
                }
                objReader.Close();
                objCommand.Dispose();

                // The connection is closed before the modal window opens, so it is not held for
                // the length of the session.
                objConnection.Close();

                frmMain objfrmMain = new frmMain();
                objfrmMain.ShowInTaskbar = true;
                objfrmMain.Text = strClientInfo;
                // ShowDialog blocks, so the client is recorded as most recent only after the main
                // window closes.
                objfrmMain.ShowDialog();
                RelateFunctions.MostRecentlyClient(BriteRel.ClientID);

            }
            catch (System.Exception ss)
            {
                // Any exception in the steps above shows its message, closes the connection and
                // ends sign-in without opening the main window.
                RelateMessage.MsgInformation("An error has occured" + "\n" + ss.Message);
                objConnection.Close();
                return;
            }
        }


        /// <summary>
        /// Runs the same sign-in sequence as OpenPTAXFromDRIVE, using PTAXRegistrationRelate,
        /// CheckOnlineRegistrationRelate and the Relate dialogs. The Relate registration is kept in
        /// BriteRel.RegistrationStatusRelate, and a converted copy goes into
        /// BriteRel.RegistrationStatus, so code reading either one sees the same data. The checks
        /// in this method read RegistrationStatusRelate.
        /// </summary>
        private static void OpenPTAXFromDRIVERelate()
        {
            // As in the other method, StaffCode is cleared so that a missing staff row can be
            // detected by the empty-code test.
            BriteRel.StaffID = intDRIVEStaffID;
            BriteRel.ClientID = intDRIVEClientID;
            BriteRel.StaffCode = "";

            SqlDataReader objReader = null;
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand;
            int intRecCount = 0;
            BriteRel.ClientID = intDRIVEClientID;

            try
            {
                // A negative staff ID becomes 0 in the shared static field before the query is
                // built.
                if (intDRIVEStaffID < 0)
                {
                    intDRIVEStaffID = 0;
                }

                // The first query loads the staff row; the command is then reused with new text
                // for the IsTaxUser lookup.
                objCommand = new SqlCommand("SELECT ID, Code, Name, PTAXAccessGroup, sysadm From Staff Where ID = " + intDRIVEStaffID.ToString(), objConnection);
                if (objConnection.State == ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    BriteRel.StaffID = Convert.ToInt32(objReader["ID"]);
                    BriteRel.StaffCode = objReader["Code"].ToString().Trim();
                    BriteRel.StaffName = objReader["Name"].ToString().Trim();
                    // Null PTAXAccessGroup and sysadm values become "" and "No", so later
                    // comparisons never see DBNull.
                    if (!Convert.IsDBNull(objReader["PTAXAccessGroup"]))
                        BriteRel.PTAXAccessGroup = objReader["PTAXAccessGroup"].ToString().Trim();
                    else
                        BriteRel.PTAXAccessGroup = "";

                    if (!Convert.IsDBNull(objReader["sysadm"]))
                        BriteRel.SysAdm = objReader["sysadm"].ToString().Trim();
                    else
                        BriteRel.SysAdm = "No";
                }
                // The reader is closed before the command is reused on the same connection.
                objReader.Close();

                // With no staff row found, sign-in continues as SUPPORT with ID 0 and SuperUser
                // set to true.
                if (BriteRel.StaffCode.Trim().Length == 0)
                {
                    BriteRel.StaffID = 0;
                    BriteRel.StaffCode = "SUPPORT";
                    BriteRel.StaffName = "SUPPORT User";
                    BriteRel.PTAXAccessGroup = "";
                    BriteRel.SysAdm = "Yes";
                    BriteRel.SuperUser = true;
                }


                string strCurrentComputer = System.Environment.MachineName;
                string strInUseComputer = "";
                objCommand.Parameters.Clear();
                objCommand.CommandText = "SELECT  IsTaxUser FROM STAFF WHERE  Code = @Code";
                objCommand.Parameters.Add(new SqlParameter("@Code", System.Data.SqlDbType.VarChar));
                objCommand.Parameters["@Code"].Value = BriteRel.StaffCode;

                objReader = objCommand.ExecuteReader();
                // Any row whose trimmed IsTaxUser is exactly "Yes" marks the user as a tax user;
                // nulls and other spellings leave it "No".
                string strIsTaxUser = "No";
                while (objReader.Read())
                {
                    if (!Convert.IsDBNull(objReader["IsTaxUser"]))
                    {
                        if (objReader["IsTaxUser"].ToString().Trim() == "Yes")
                            strIsTaxUser = "Yes";
                    }
                }
                objReader.Close();

                // The user lock is looked up only for tax users.
                if (strIsTaxUser == "Yes")
                {
                    strInUseComputer = RelateFunctions.GetStringFieldValue("PTAXUserLock", "MachineName", " where UserID =" + BriteRel.StaffID.ToString());
                }

                // A lock held by the current machine is treated as no lock, so the same PC can
                // sign in again.
                if (strInUseComputer.Trim().Length > 0)
                    if (strInUseComputer.Trim() == strCurrentComputer)
                        strInUseComputer = "";

                if (strInUseComputer.Trim().Length > 0)
                {
                    string strLogOnStaffCode = "";
                    if (BriteRel.StaffCode == "SUPPORT")
                    {
                        strLogOnStaffCode = "SUPPORT User";
                    }
                    else
                    {
                        // Single quotes in the staff code are doubled for the SQL literal used to
                        // fetch the staff name for the message.
                        strLogOnStaffCode = RelateFunctions.GetStringFieldValue("Staff", "Name", " where code='" + BriteRel.StaffCode.Replace("'", "''") + "'");
                    }

                    RelateMessage.MsgInformation("User " + strLogOnStaffCode.Trim() + " already logged on Machine Name : " + strInUseComputer.Trim());
                    objCommand.Dispose();
                    return;
                }

                // The default "3" sends super users, who skip the online check, to the
                // renewal-date branch.
                string strAuthorization = "3";
                PTAXRegistrationRelate objRegistrationRelate = new PTAXRegistrationRelate();
                objRegistrationRelate.Connection = BriteRel.Conn;
                objRegistrationRelate.Logon();
                BriteRel.RegistrationStatusRelate = objRegistrationRelate;
                // Both registration fields are filled before any branch reads them, so other code
                // that reads RegistrationStatus sees the converted Relate data.
                BriteRel.RegistrationStatus = PTAXRegistrationRelate.ConvertToPTAXRegistration(objRegistrationRelate);

                if (!BriteRel.SuperUser)
                {
                    strAuthorization = RelateFunctions.CheckOnlineRegistrationRelate();
                }
                // Reached from OpenPTAXFromDRIVE, MELRILIXVersion is false here, so a super user's
                // code becomes "4". No branch below handles "4", so super users skip every
                // registration prompt, and they also skip the user-limit check.
                if (!BriteRel.MELRILIXVersion)
                    if (BriteRel.SuperUser)
                        strAuthorization = "4";
                // Code "1" shows the denial message and then the registration dialog; a copy still
                // unregistered afterwards makes the application exit. An exception from the dialog
                // is caught, and sign-in goes on.
                if (strAuthorization == "1")
                {
                    frmRegistrationMsgRelate objfrmRegistrationMsg = new frmRegistrationMsgRelate("Access to the database has been denied.",
                                                                                                  "",
                                                                                                  "");
                    objfrmRegistrationMsg.ShowDialog();

                    try
                    {
                        frmRegistrationDlgRelate objfrmRegistrationDlg = new frmRegistrationDlgRelate();
                        objfrmRegistrationDlg.ShowDialog();
                        if (objfrmRegistrationDlg.boolIsRegistered == false)
                        {
                            objfrmRegistrationDlg.Dispose();
                            Application.ExitThread();
                            Application.Exit();
                            MessageBox.Show("Application");
                            return;
                        }
                        else
                        {
                            objfrmRegistrationDlg.Dispose();
                            objfrmRegistrationDlg.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (strAuthorization == "2")
                {
                    // Code "2" shows the update notice with contact instructions, and sign-in
                    // continues.
                    string strAuthText = "Your registration details need to be updated.";
                    string strAuthMesssge = "Please email payments@softwarevendor.example with a screenshot of your current registration details.";
                    frmRegistrationMsgRelate objfrmRegistrationMsg = new frmRegistrationMsgRelate(strAuthText,
                                                                                                  "",
                                                                                                  strAuthMesssge);
                    objfrmRegistrationMsg.ShowDialog();
                }
                else if (strAuthorization == "3")
                {
                    // Expired means a RenewalDate strictly before today; a date equal to today
                    // goes to the warning branch.
                    if (BriteRel.RegistrationStatusRelate.RenewalDate < DateTime.Today)
                    {
                        if (!BriteRel.MELRILIXVersion)
                        {
                            string strAuthText = "Your registration has expired.";
                            string strAuthMesssge = "you can check and retrieve all registration details.";
                            frmRegistrationMsg objfrmRegistrationMsg = new frmRegistrationMsg(strAuthText,
                                                                                              "",
                                                                                              strAuthMesssge);
                            objfrmRegistrationMsg.ShowDialog();
                        }
                        else
                            RelateMessage.MsgInformation("Registration has been expired ...");

                        // After the expiry notice, the Relate registration dialog runs; if the
                        // copy is still not registered, the application exits.
                        try
                        {
                            frmRegistrationDlgRelate objfrmRegistrationDlg = new frmRegistrationDlgRelate();
                            objfrmRegistrationDlg.ShowDialog();
                            if (objfrmRegistrationDlg.boolIsRegistered == false)
                            {
                                objfrmRegistrationDlg.Dispose();
                                Application.ExitThread();
                                Application.Exit();
                                MessageBox.Show("Application");
                                return;
                            }
                            else
                            {
                                objfrmRegistrationDlg.Dispose();
                                objfrmRegistrationDlg.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // The near-expiry warning appears only when the registration asks for it.
                        // The wording and dialog depend on whether a renewal request has already
                        // been sent.
                        if (BriteRel.RegistrationStatusRelate.ShowWarningMessage)
                        {
                            if (BriteRel.RegistrationStatusRelate.RequestSent != "Yes")
                            {
                                string strWarningMessageText = "";
                                if (BriteRel.MELRILIXVersion)
                                {
                                   strWarningMessageText = "Your copy of MELRILIX Personal Tax IE is about to expire on " +
                                                BriteRel.RegistrationStatusRelate.RenewalDate.ToLongDateString() +
                                                ".\nPlease email pinrequest@partnerlicensing.example to renew your license.";
                                    frmActivationKeyRequestDlg objfrmActivationDlg = new frmActivationKeyRequestDlg(BriteRel.RegistrationStatusRelate.Email1, strWarningMessageText, BriteRel.RegistrationStatusRelate.RegOptions);
                                    objfrmActivationDlg.ShowDialog();
                                }
                                else
                                {
                                 strWarningMessageText = "Your copy of Personal Tax is about to expire on " +
                                                BriteRel.RegistrationStatusRelate.RenewalDate.ToLongDateString() +
                                                ".";

                                frmRegistrationMsg objfrmRegistrationMsg = new frmRegistrationMsg(strWarningMessageText,
                                                                                                        "",
                                                                                                        "");
                                objfrmRegistrationMsg.ShowDialog();
                                }

                            }
                            else
                            {
                                if (BriteRel.MELRILIXVersion)
                                    RelateMessage.MsgInformation("Your copy of MELRILIX Personal Tax IE is about to expire on " + BriteRel.RegistrationStatusRelate.RenewalDate.ToLongDateString() + ".\nPlease email pinrequest@partnerlicensing.example to renew your license.");
                                else
                                {
                                    string strWarningMessageText = "Your copy of Personal Tax is about to expire on " +
                                                                    BriteRel.RegistrationStatusRelate.RenewalDate.ToLongDateString() +
                                                                    ".";
                                    frmRegistrationMsgRelate objfrmRegistrationMsg = new frmRegistrationMsgRelate(strWarningMessageText, "", "");
                                    objfrmRegistrationMsg.ShowDialog();
                                }
                            }
                        }
                    }
                }

                if (BriteRel.SuperUser == false)
                {
                    // Non-super users are stopped when NoUsers is at or below the current count
                    // for this staff ID. For example, a limit of 1 with a count of 1 exits, and
                    // the message uses the singular "user".
                    if (BriteRel.RegistrationStatusRelate.NoUsers <= RelateFunctions.GetConcurrentUserCount(BriteRel.StaffID))
                    {
                        if (BriteRel.RegistrationStatusRelate.NoUsers < 2)
                            RelateMessage.MsgInformation("Concurrent user limit is exceeded (" + BriteRel.RegistrationStatusRelate.NoUsers.ToString() + ") user.\nApplication is shutting down");
                        else
                            RelateMessage.MsgInformation("Concurrent user limit is exceeded (" + BriteRel.RegistrationStatusRelate.NoUsers.ToString() + ") users.\nApplication is shutting down");
                        Application.ExitThread();
                        Application.Exit();
                        return;
                    }
                }

                // Zero accounting years for the client ends sign-in without opening a window.
                objCommand = new SqlCommand("Select Count(*) as RecCount from PTAXAccountingYear where ClientID = " + intDRIVEClientID.ToString(), objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    intRecCount = Convert.ToInt32(objReader["RecCount"]);
                }
                objReader.Close();
                objCommand.Dispose();

                if (intRecCount == 0)
                {
                    return;
                }
                else if (strOpenOptionFromDRIVE == "Main")
                {
                    objCommand = new SqlCommand("Select PTaxYearID from PTAXAccountingYear where ClientID = " + intDRIVEClientID.ToString() +
                                                " And year(periodfrom)=(select max(year(periodfrom))from ptaxaccountingyear where ClientID = " + intDRIVEClientID.ToString() + ")", objConnection);
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        BriteRel.PTaxYearID = Convert.ToInt32(objReader["PTaxYearID"]);
                    }
                    objReader.Close();
                    objCommand.Dispose();
                }

                else if (intRecCount == 1)
                {
                    objCommand = new SqlCommand("SELECT PTaxYearID from PTAXAccountingYear where ClientID = " + intDRIVEClientID.ToString(), objConnection);
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        BriteRel.PTaxYearID = Convert.ToInt32(objReader["PTaxYearID"]);
                    }
                    objReader.Close();
                    objCommand.Dispose();

                }


                else
                {
                    frm_AccountingYearBrw objfrmAccountingBrw = new frm_AccountingYearBrw();
                    if (objfrmAccountingBrw.ShowDialog() == DialogResult.OK)
                    {
                        BriteRel.PTaxYearID = objfrmAccountingBrw.PTaxYearID;
                    }
                    else
                        return;
                }

                // This loads the selected year's description and period into BriteRel. Client
                // names come from separate helper calls made while this reader is open.
                objCommand = new SqlCommand("SELECT PTAXDescription, PeriodFrom, PeriodTo " +
                                             "  FROM PTAXAccountingYear " +
                                             " WHERE ClientID = " + BriteRel.ClientID.ToString() + " and PTaxYearID = " + BriteRel.PTaxYearID.ToString(), objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    BriteRel.ClientName = RelateFunctions.GetClientname(BriteRel.ClientID);
                    BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id=" + BriteRel.ClientID.ToString());
                    BriteRel.AccountsName = Convert.ToString(objReader["PTAXDescription"]);
                    BriteRel.PeriodStartDate = Convert.ToDateTime(objReader["PeriodFrom"]);
                    BriteRel.PeriodEndDate = Convert.ToDateTime(objReader["PeriodTo"]);
                    BriteRel.PeriodTo = RelateFunctions.ConvertDateToString(Convert.ToDateTime(objReader["PeriodTo"].ToString()));
                }
                objReader.Close();
                objCommand.Dispose();

                // The connection is closed before the main window is shown modally.
                objConnection.Close();

                frmMain objfrmMain = new frmMain();
                objfrmMain.ShowInTaskbar = true;
                objfrmMain.Text = strClientInfo;
                objfrmMain.ShowDialog();
                // This runs only after the main window closes, because ShowDialog blocks.
                RelateFunctions.MostRecentlyClient(BriteRel.ClientID);

            }
            catch (System.Exception ss)
            {
                // Any exception shows its message, closes the connection and leaves the main
                // window unopened.
                RelateMessage.MsgInformation("An error has occured" + "\n" + ss.Message);
                objConnection.Close();
                return;
            }
        }


        /// <summary>
        /// Reloads the registration into BriteRel with the same branching as sign-in, but without
        /// any checks or dialogs. In the non-MELRILIXVersion branch, both RegistrationStatusRelate
        /// and the converted RegistrationStatus are replaced, so the two stay consistent.
        /// </summary>
        private void SetRegistryData()
        {
            if (BriteRel.MELRILIXVersion)
            {
                PTAXRegistration objRegistration = new PTAXRegistration();
                objRegistration.Connection = BriteRel.Conn;
                objRegistration.Logon();
                BriteRel.RegistrationStatus = objRegistration;
            }
            else
            {
                PTAXRegistrationRelate objRegistrationRelate = new PTAXRegistrationRelate();
                objRegistrationRelate.Connection = BriteRel.Conn;
                objRegistrationRelate.Logon();
                BriteRel.RegistrationStatusRelate = objRegistrationRelate;
                BriteRel.RegistrationStatus = PTAXRegistrationRelate.ConvertToPTAXRegistration(objRegistrationRelate);
            }
        }

        /// <summary>
        /// Adds a record to whichever browser the header text names: a tax year for clients, a
        /// staff member for staff, or a data-mining record for data mining. Each kind is gated by
        /// its own access right. GetSideBarStyle runs at the start and end, but the early returns
        /// skip the second call.
        /// </summary>
        private void btnNewDataSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
            GetSideBarStyle();
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns") && objClientBrw != null)
            {
                // The client checks and the add run only when the grid has nodes. The focused
                // node's ClientID display text is parsed as an int for the tax-client test.
                if (objClientBrw.grd_Client.Nodes.Count > 0)
                {
                    if (RelateFunctions.IsTaxClient(Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString())) == false)
                    {
                        RelateMessage.MsgInformation("This Client is not marked as a Personal Tax Client");
                        return;
                    }
                    if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "New Tax Return"))
                    {
                        RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a Tax Year");
                        return;
                    }
                    objClientBrw.AddDataSet();
                    // After adding, strOption is set to "All".
                    objClientBrw.strOption = "All";
                }
                // The buttons follow the focused row type: a "Detail" row enables Backup, CheckOut
                // and Rollover and disables Payment, and any other type does the reverse. An
                // exception here, such as one from a missing focused node, is caught and leaves
                // the buttons as they were.
                try
                {
                    if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
                    {
                        btnPayment.Enabled = false;
                        btnBackup.Enabled = true;
                        btnCheckOut.Enabled = true;
                        btnRollover.Enabled = true;
                    }
                    else
                    {
                        btnPayment.Enabled = true;
                        btnBackup.Enabled = false;
                        btnCheckOut.Enabled = false;
                        btnRollover.Enabled = false;
                    }
                }
                catch
                {
                }
            }
            // This is a separate if rather than an else-if, but a header starting with "Clients
            // and Tax Returns" cannot also start with "Staff", so only one branch acts.
            if (lbl_Header.Text.StartsWith("Staff"))
            {
                // Staff rights come from GetDRIVEAccessRight with three labels, not from the
                // PTAXAccessGroup check used by the other branches.
                if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff", "New Staff"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient rights to add a new staff");
                    return;
                }
                if (objStaffBrw != null)
                {
                    objStaffBrw.AddStaff();
                    // Edit, Delete, Print and Search become visible once the staff grid has any
                    // row; nothing in this handler hides them again.
                    if (objStaffBrw.gvw_Staff.RowCount > 0)
                    {
                        btnEdit.Visibility = BarItemVisibility.Always;
                        btnDelete.Visibility = BarItemVisibility.Always;
                        btnPrint.Visibility = BarItemVisibility.Always;
                        btnSearch.Visibility = BarItemVisibility.Always;
                    }
                }
            }
            else if (lbl_Header.Text.StartsWith("Data Mining"))
            {
                if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "New Data Mining"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a Data Mining record");
                    return;
                }
                if (objDataMiningBrw != null)
                {
                    objDataMiningBrw.AddDataMining();
                }
            }
            GetSideBarStyle();
        }

        /// <summary>
        /// Opens the database change dialog for users with the ChangeDatabase right. On OK, the
        /// user is told to restart, CloseApplication saves state and releases locks, and the
        /// application exits; any other result just disposes the dialog.
        /// </summary>
        private void btnChangeDatabase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
            GetSideBarStyle();
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "ChangeDatabase"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to Change Database.");
                return;
            }
            frm_ChangeDatabase objFrmColCtrl = new frm_ChangeDatabase("Change", objLookAndFeel.LookAndFeel.SkinName);
            if (objFrmColCtrl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                objFrmColCtrl.Dispose();
                RelateMessage.MsgInformation("You must restart the application to connect to a new Database");
                CloseApplication();
                Application.Exit();
            }
            objFrmColCtrl.Dispose();
            GetSideBarStyle();
        }
        
        /// <summary>
        /// Opens the database setup dialog modally, using the current skin, for users with the
        /// Database Setup right.
        /// </summary>
        private void barbtnDatabaseSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
            GetSideBarStyle();
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Database Setup"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to open Database Setup");
                return;
            }
            frmDatabaseSetup objFrmColCtrl = new frmDatabaseSetup(objLookAndFeel.LookAndFeel.SkinName);
            objFrmColCtrl.ShowDialog();
            objFrmColCtrl.Dispose();
            GetSideBarStyle();
        }

        /// <summary>
        /// Saves the session state before exit. It records the client status panel state, saves
        /// grid settings for each browser that was created, and calls OpenDataset with zeros for
        /// the first two arguments. It then saves the client, saves the client ID only when both
        /// ClientID and PTaxYearID are non-zero, and finally releases all locks.
        /// </summary>
        private void CloseApplication()
        {
            if (objClientBrw != null)
            {
                // Only the exact heights 175 and 10 save "Yes" or "No"; any other height leaves
                // the stored value unchanged.
                if (objClientBrw.pnl_ClientStatus.Height == 175)
                {
                    RelateFunctions.ClientReturnStatusSaveInRegistry("Yes");
                }
                else if (objClientBrw.pnl_ClientStatus.Height == 10)
                {
                    RelateFunctions.ClientReturnStatusSaveInRegistry("No");
                }

            }
            if (objStaffBrw != null)
            {
                objStaffBrw.SaveGridSettings();
            }

            if (objClientBrw != null)
            {
                objClientBrw.SaveGridSettings();
            }
            RelateFunctions.OpenDataset(0, 0, BriteRel.StaffID);
            RelateFunctions.ClientSaveInRegistry();
            if (BriteRel.ClientID != 0 && BriteRel.PTaxYearID != 0)
            {
                RelateFunctions.ClientIDSaveInRegistry();
            }
            RelateFunctions.Releaselock("All");

        }

        /// <summary>
        /// Opens the help page in the default handler only when BriteRel.MELRILIXVersion is false;
        /// otherwise the click does nothing.
        /// </summary>
        private void barbtnFAQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!BriteRel.MELRILIXVersion)
            {
                System.Diagnostics.Process.Start("https://helpdesk.softwarevendor.example/hc/en-gb");
            }
        }

        /// <summary>
        /// Shows the about dialog with version information, using the flag pair true, false. If
        /// showing it throws, the dialog is disposed in the catch block.
        /// </summary>
        private void btnSupportInformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAboutDlg objAboutDlg = null;
            try
            {
                objAboutDlg = new frmAboutDlg(RelateFunctions.DriveVersionInfo(), true, false, objLookAndFeel.LookAndFeel.SkinName);
                objAboutDlg.ShowDialog();
                objAboutDlg.Dispose();
            }
            catch
            {
                objAboutDlg.Dispose();
            }
        }

        /// <summary>
        /// Opens one of two remote support web pages, chosen by BriteRel.MELRILIXVersion.
        /// </summary>
        private void btnRemoteSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
            if (BriteRel.MELRILIXVersion)
            {
                System.Diagnostics.Process.Start("http://www.partnerlicensing.example/softwaresupport/logacall ");
            }
            else
            {
                System.Diagnostics.Process.Start("https://remote.softwarevendor.example/");
            }

        }

        /// <summary>
        /// Shows the same about dialog as the support button, but with the flag pair false, true,
        /// and refreshes the side bar style before and after.
        /// </summary>
        private void barStaticItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetSideBarStyle();
            frmAboutDlg objAboutDlg = null;
            try
            {
                objAboutDlg = new frmAboutDlg(RelateFunctions.DriveVersionInfo(), false, true, objLookAndFeel.LookAndFeel.SkinName);
                objAboutDlg.ShowDialog();
                objAboutDlg.Dispose();
            }
            catch
            {
                objAboutDlg.Dispose();
            }
            GetSideBarStyle();
        }

        /// <summary>
        /// Keeps at most one query window in fq: any existing one is disposed and replaced by a
        /// new, non-modal frm_QueryMDIDlg that uses the current skin.
        /// </summary>
        private void btnSQLQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (fq != null)
            {
                fq.Dispose();
                fq = null;
            }
            fq = new frm_QueryMDIDlg(objLookAndFeel.LookAndFeel.SkinName);
            fq.Show();
        }
    }


}
