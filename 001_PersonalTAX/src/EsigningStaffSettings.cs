/*
 * Windows form for editing a staff member's mobile number, e-mail address and mail-sending mode,
 * stored in the Staff and DefaultMailSettings tables. The staff lookup is filled from Staff.
 * Choosing a row loads that person's address and mode from DefaultMailSettings, falling back to
 * the Staff record. On OK the form validates the inputs, then either writes a fixed "sendgrid"
 * configuration (the default mode) or deletes it and opens frmEmailSettingsDlg for individual SMTP
 * settings. The Send_Verification and Verify text flags are held in fields and re-read from the
 * database at several points; they decide whether the user is offered verification, warned before
 * a setting is replaced, or not asked at all.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace Personal_TAX
{
    /// <summary>
    /// Modal dialog. The caller reads DialogResult: OK when nothing needed saving or verification
    /// was started; Cancel when the user declines to change verified settings.
    /// </summary>
    public class EsigningStaffSettings : frm_Master
    {
        /// <summary>
        /// Staff ID that every DefaultMailSettings and Staff query and update keys on. It is 0
        /// until a lookup row is chosen. The edit-value handler overwrites it from the selected
        /// row.
        /// </summary>
        public int intSelectedStaffID;
        /// <summary>
        /// Set only by the ID constructor. It makes the lookup handler snap the selection back to
        /// that staff member.
        /// </summary>
        bool boollock;
        /// <summary>
        /// Dirty flag. It is set by user edits to the mobile, e-mail or mode controls, and cleared
        /// after each programmatic fill. btn_OK_Click skips saving while it is false.
        /// </summary>
        bool boolsave;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.RadioGroup optionMailsettings;
        private System.Windows.Forms.Label lbl_EMail;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        public DevExpress.XtraEditors.LookUpEdit lkpedit_staff;
        public DevExpress.XtraEditors.TextEdit txt_StaffEMail;
        public DevExpress.XtraEditors.TextEdit txtStaffMobile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Lookup source. Columns are added in populateleadstaff, so it must be built only once per
        /// form.
        /// </summary>
        System.Data.DataTable dtblStaff = new System.Data.DataTable();

        /// <summary>
        /// Both flags hold "YES" or "NO", and are compared after Trim and ToUpper. A blank database
        /// value or a failed read is treated as "NO".
        /// </summary>
        string strVerify = "NO";
        string strSend_Verification = "NO";
        /// <summary>
        /// Code and name of the selected row, passed to frmEmailSettingsDlg. They are cleared at
        /// the start of each lookup change.
        /// </summary>
        string strStaffCode = "";
        string strStaffName = "";

        /// <summary>
        /// Constructor for an unlocked lookup. boollock stays false, so any staff row may be
        /// chosen; Load still locks it for non-super users.
        /// </summary>
        public EsigningStaffSettings()
        {
            InitializeComponent();
            populateleadstaff();
            boolsave = false;
        }
        /// <summary>
        /// The staff ID is stored before the lookup is filled, so the Load handler and the
        /// edit-value handler can find and lock that row.
        /// </summary>
        public EsigningStaffSettings(int intSelectedStaff)
        {
            InitializeComponent();
            intSelectedStaffID = intSelectedStaff;
            populateleadstaff();
            boollock = true;
            boolsave = false;
        }

        /// <summary>
        /// Reads every staff row with a non-empty StaffType into dtblStaff and makes it the
        /// lookup's source. Display uses the CodeName column and the value uses Code.
        /// </summary>
        private void populateleadstaff()
        {
            lkpedit_staff.DataBindings.Clear();
            // Rows where StaffType is NULL also fail the <> '' test, so only staff with a real
            // type appear.
            string cntSQL = "select staff.id, staff.code, staff.name , staff.Mobile1 , staff.Email1 from staff Where StaffType <> ''";
            SqlConnection cntcon = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand Cmd = new SqlCommand(cntSQL, cntcon);
            Cmd.Connection.Open();
            SqlDataReader cntReader = Cmd.ExecuteReader();

            dtblStaff.Rows.Clear();
            dtblStaff.Columns.Add("ID", Type.GetType("System.String"));
            dtblStaff.Columns.Add("Code", Type.GetType("System.String"));
            dtblStaff.Columns.Add("Name", Type.GetType("System.String"));
            // CodeName is code, four spaces, then name. The Load and edit-value handlers rebuild
            // exactly this string to find a row by GetDataSourceRowIndex, so the separator must
            // stay identical in all three places.
            dtblStaff.Columns.Add("CodeName", Type.GetType("System.String"));
            dtblStaff.Columns.Add("Mobile1", Type.GetType("System.String"));
            dtblStaff.Columns.Add("Email1", Type.GetType("System.String"));
            while (cntReader.Read())
            {
                dtblStaff.Rows.Add(cntReader["id"].ToString(), cntReader["code"].ToString(),
                    cntReader["name"].ToString(), cntReader["code"].ToString() + "    " + cntReader["name"].ToString(), cntReader["Mobile1"].ToString(),
                    cntReader["Email1"].ToString());
            }
            // The lookup is not bound to dtblStaff: a binding would write the chosen value back
            // into the current row of the list it chooses from.
            lkpedit_staff.EditValue = null;
            // Source, display and value members are set after the edit value is cleared, so the
            // editor starts with no row selected.
            lkpedit_staff.Properties.DataSource = dtblStaff;
            lkpedit_staff.Properties.DisplayMember = "CodeName";
            lkpedit_staff.Properties.ValueMember = "Code";
            cntReader.Close();
            Cmd.Dispose();
        }

        /// <summary>
        /// Attached to the radio group's MouseWheel event in InitializeComponent; it does nothing.
        /// </summary>
        private void rdo2FA_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Any change of mail mode by the user marks the form dirty. Programmatic changes detach
        /// this handler first so they do not count.
        /// </summary>
        private void rdo2FA1_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolsave = true;
        }

        /// <summary>
        /// Locks the lookup to one staff member when the user is not a super user (their own
        /// record) or when an ID was passed in. Selecting the row through ItemIndex changes the
        /// edit value, which runs lkpedit_staff_EditValueChanged to fill the boxes.
        /// </summary>
        private void EsigningStaffSettings_Load(object sender, EventArgs e)
        {
            if (BriteRel.SuperUser == false)
            {
                string strstaff = "";
                // Built in the same "code    name" form as the CodeName column, so
                // GetDataSourceRowIndex can match it.
                strstaff = BriteRel.StaffCode + "    " + BriteRel.StaffName;
                lkpedit_staff.ItemIndex = lkpedit_staff.Properties.GetDataSourceRowIndex("CodeName", strstaff);
                lkpedit_staff.Text = strstaff;
                lkpedit_staff.ReadOnly = true;
                lkpedit_staff.Properties.AllowFocused = false;
                txtStaffMobile.Focus();
            }
            else if (intSelectedStaffID > 0)
            {
                string strstaff = "";
                // Code and name are fetched for intSelectedStaffID, so this branch needs the ID
                // constructor with an ID above 0.
                strstaff = RelateFunctions.GetStringFieldValue("Staff", "Code", "Where ID=" + intSelectedStaffID.ToString()) + "    " + RelateFunctions.GetStaffName(intSelectedStaffID);
                lkpedit_staff.ItemIndex = lkpedit_staff.Properties.GetDataSourceRowIndex("CodeName", strstaff);
                lkpedit_staff.Text = strstaff;
                lkpedit_staff.ReadOnly = true;
                lkpedit_staff.Properties.AllowFocused = false;
                txtStaffMobile.Focus();
            }
            // The fill above raises TextChanged on the text boxes, which sets boolsave. Clearing
            // it here means only edits the user makes afterwards count as changes.
            boolsave = false;
        }

        /// <summary>
        /// Converts a cell value to text. DBNull and null give "", and any conversion error is
        /// swallowed and also gives "".
        /// </summary>
        private string SetString(object obj)
        {
            string X = "";
            try
            {
                X = Convert.ToString(obj);
            }
            catch { }
            return X;
        }

        /// <summary>
        /// Converts to int, giving 0 on failure. For example "42" gives 42, while "abc" or DBNull
        /// throws inside Convert and yields 0.
        /// </summary>
        private static int SetIntegerValue(Object Val)
        {
            int X = 0;
            try
            {
                X = Convert.ToInt32(Val);
            }
            catch { }
            return X;
        }

        /// <summary>
        /// Loads the chosen staff member's e-mail, mobile and mail mode into the controls. The
        /// radio handler is detached for the duration, and boolsave is cleared at the end, so these
        /// programmatic changes do not mark the form dirty. Any exception, such as no selected row,
        /// is swallowed and the finally block still restores the handler.
        /// </summary>
        private void lkpedit_staff_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Detaching before the try keeps the detach/attach pair balanced, because the
                // finally block always re-attaches.
                optionMailsettings.SelectedIndexChanged -= new System.EventHandler(this.rdo2FA1_SelectedIndexChanged);

                // When locked, the selection is forced back to the row for intSelectedStaffID, so
                // choosing another staff member has no lasting effect.
                if (boollock)
                {
                    string strstaff = "";
                    strstaff = RelateFunctions.GetStringFieldValue("Staff", "Code", "Where ID=" + intSelectedStaffID.ToString()) + "    " + RelateFunctions.GetStaffName(intSelectedStaffID);
                    lkpedit_staff.ItemIndex = lkpedit_staff.Properties.GetDataSourceRowIndex("CodeName", strstaff);
                    strStaffCode = "";
                    strStaffName = "";
                }
                else
                {
                    // In the unlocked case the ID is cleared until it is read from the newly
                    // selected row below.
                    intSelectedStaffID = 0;
                    strStaffCode = "";
                    strStaffName = "";
                }

                // If no row is selected, GetSelectedDataRow gives null and the cast or .Row
                // throws. The catch below absorbs it and leaves the boxes unchanged.
                DataRow dtrow = ((DataRowView)lkpedit_staff.GetSelectedDataRow()).Row;
                string strMobile = "", strEmail = "";
                // The row's ID is stored as text, so it is parsed back to an int; a bad value
                // gives 0.
                intSelectedStaffID = SetIntegerValue(dtrow["ID"]);
                // The address saved in DefaultMailSettings takes priority. Staff.Email1 is used
                // only when that lookup is blank, for example when no settings row exists.
                strEmail = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "EMail", " WHERE StaffID=" + intSelectedStaffID.ToString());
                if (strEmail.Trim().Length == 0)
                {
                    strEmail = SetString(dtrow["Email1"]);
                }
                // A staff member with no mobile gets the "+353" prefix, the same default the
                // designer gives the box.
                strMobile = ((SetString(dtrow["Mobile1"])).Length > 0) ? SetString(dtrow["Mobile1"]) : "+353";

                txt_StaffEMail.Text = strEmail;
                txtStaffMobile.Text = strMobile;
                // Lower-case "code" and "name" still find the "Code" and "Name" columns, because
                // DataRow column lookup ignores case when there is no exact match.
                strStaffCode = SetString(dtrow["code"]);
                strStaffName = SetString(dtrow["name"]);

                // Mode index 0 (default) is chosen for a stored AccountName of "sendgrid" or when
                // no settings row exists. Any other stored account name selects index 1
                // (advanced).
                if (RelateFunctions.GetRecordCount("DefaultMailSettings", "WHERE StaffID=" + intSelectedStaffID.ToString()) > 0)
                {
                    string strAccName = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "AccountName", " WHERE StaffID=" + intSelectedStaffID.ToString()).Trim();
                    if (strAccName == "sendgrid")
                    {
                        optionMailsettings.SelectedIndex = 0;
                    }
                    else
                    {
                        optionMailsettings.SelectedIndex = 1;
                    }
                }
                else
                {
                    optionMailsettings.SelectedIndex = 0;
                }

            }
            catch { }
            finally
            {
                // Re-attaching here balances the detach at the top even when the body threw.
                optionMailsettings.SelectedIndexChanged += new System.EventHandler(this.rdo2FA1_SelectedIndexChanged);
                boolsave = false;
            }
        }

        /// <summary>
        /// Decides, from the stored verification flags, whether to offer verification, save edits,
        /// or warn before replacing an existing setting. It then saves in the selected mode and
        /// closes the form. Because btn_OK has DialogResult OK, the form closes after this handler
        /// unless a path sets DialogResult to None.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // First reading of the flags. Blank values become "NO", and a failed read sets both to
            // "NO".
            try  /* get Status*/
            {
                strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification",
                    "Where StaffID = " + intSelectedStaffID.ToString());
                strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify",
                    "Where StaffID = " + intSelectedStaffID.ToString());
                // Verify is defaulted before Send_Verification. The order does not matter, since
                // the two checks are independent.
                if (strVerify.Trim() == "")
                {
                    strVerify = "NO";
                }
                if (strSend_Verification.Trim() == "")
                {
                    strSend_Verification = "NO";
                }
            } /* Default Status*/
            catch
            {
                strSend_Verification = "NO";
                strVerify = "NO";
            }

            // A settings row exists but no verification mail has gone out. If the user accepts,
            // DoVerify runs and the form closes with OK without saving any pending edits.
            // Declining falls through to the normal save path.
            if (strSend_Verification.Trim().ToUpper() == "NO" &&
                RelateFunctions.GetRecordCount("DefaultMailSettings", "WHERE StaffID=" + intSelectedStaffID.ToString()) > 0) /* Verificaion is due*/
            {
                if (RelateMessage.MsgConfirmation("Do you wish to Verify?") == DialogResult.Yes)
                {
                    DoVerify();
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            else if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() != "YES") /* Verificaion Done*/
            {
                // Only informs; it does not return. Edits are still saved below if boolsave is
                // set.
                RelateMessage.MsgInformation("A verification mail has been sent to your mail.\nPlease click that Email link to complete the activation of your Electronic Document Signing account.");
            }
            else if (strSend_Verification.Trim().ToUpper() == "NO"
                && strVerify.Trim().ToUpper() == "NO"
                && RelateFunctions.GetRecordCount("DefaultMailSettings", "WHERE StaffID=" + intSelectedStaffID.ToString()) <= 0) /* No Record, Dont bother*/
            {
                // With no settings row at all, saving is forced even if nothing was edited, so a
                // first OK always creates the row.
                boolsave = true;
            }

            // Nothing edited and nothing forced: close with OK and write nothing.
            if (!boolsave)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            // Mobile is checked before e-mail, so only the first failing field's message is shown.
            if (!ValidateStaffMobile())
            {
                // Resetting to None stops the OK button's own DialogResult from closing the form,
                // so the user can correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (!ValidateStaffEmail())
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            // The two alternatives together reduce to Send_Verification being "YES", whatever
            // Verify holds. Either way a mail has already gone out for the current setting.
            if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "YES"
                || strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() != "YES") /* Verificaion Done, but trying to Change Type of settings*/
            {
                string strAccName = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "AccountName", " WHERE StaffID=" + intSelectedStaffID.ToString()).Trim();
                // Detects a mode switch. The stored account is "sendgrid" but advanced is
                // selected, or the stored account is something else but default is selected. For
                // example, a verified "sendgrid" row with index 1 chosen asks whether to replace
                // and re-verify.
                if ((strAccName == "sendgrid" && optionMailsettings.SelectedIndex == 1)
                    || (strAccName != "sendgrid" && optionMailsettings.SelectedIndex == 0)
                    )
                {
                    // Detached so restoring the old mode below does not set boolsave. The finally
                    // block re-attaches it.
                    optionMailsettings.SelectedIndexChanged -= new System.EventHandler(this.rdo2FA1_SelectedIndexChanged);
                    string strMessage = "";
                    if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "YES")
                    {
                        strMessage = "Email verification has already been completed with this setting.\nDo you wish to remove the existing setting with new one & re-verify?";
                    }
                    else
                    {
                        strMessage = "Verification Email has already been sent with this setting.\nDo you wish to remove the existing setting with new one?";
                    }

                    // Declining restores the radio to the stored mode and keeps the dialog open.
                    // Accepting deletes the settings row, so the mode branches below start as for
                    // a new staff member.
                    if (RelateMessage.MsgConfirmationWithDefault(strMessage) == DialogResult.No)
                    {
                        /*Set to the Old account type*/
                        try
                        {
                            if (strAccName == "sendgrid")
                            {
                                optionMailsettings.SelectedIndex = 0;
                            }
                            else
                            {
                                optionMailsettings.SelectedIndex = 1;
                            }
                        }
                        catch { }
                        finally
                        {
                            optionMailsettings.SelectedIndexChanged += new System.EventHandler(this.rdo2FA1_SelectedIndexChanged);
                            boolsave = false;
                        }
                        // Keeps the form open after the user rejects the replacement.
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    else
                    {
                        // The flags are reset before the row is deleted, so later code treats the
                        // new setting as unverified.
                        strSend_Verification = "NO";
                        strVerify = "NO";
                        /*Remove previous record*/
                        DeleteMailSettings(intSelectedStaffID);
                    }
                }
            }

            // Default mode: a new row is inserted with both flags "NO", or the existing row is
            // overwritten with the fixed "sendgrid" values.
            if (optionMailsettings.SelectedIndex == 0) /*Default Email Settings*/
            {
                // After a confirmed mode switch the row was just deleted, so this count is 0 and
                // an insert follows.
                if (RelateFunctions.GetRecordCount("DefaultMailSettings", "WHERE StaffID=" + intSelectedStaffID.ToString()) < 1) /* Not found, insert it*/
                {
                    InsertData();
                }
                else
                {
                    // The flags are re-read because the earlier reading may be stale after the
                    // deletion above. Missing values again default to "NO".
                    try  /* get Status*/
                    {
                        strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification",
                            "Where StaffID = " + intSelectedStaffID.ToString());
                        strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify",
                            "Where StaffID = " + intSelectedStaffID.ToString());
                        if (strVerify.Trim() == "")
                        {
                            strVerify = "NO";
                        }
                        if (strSend_Verification.Trim() == "")
                        {
                            strSend_Verification = "NO";
                        }
                    } /* Default Status*/
                    catch
                    {
                        strSend_Verification = "NO";
                        strVerify = "NO";
                    }
                    /* Item Exists, if its changed make update. */
                    if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "YES")
                    {
                        // Changing an already verified setting needs consent. Declining closes the
                        // form with Cancel, and nothing is written.
                        if (RelateMessage.MsgConfirmation("Email verification has already been completed.\nDo you wish to change the verified settings again?") == DialogResult.No)
                        {
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        else
                        {
                            strSend_Verification = "NO";
                            strVerify = "NO";
                        }
                    }
                    // The stored address is compared before UpdateData saves the text box one, so
                    // a changed address resets the flags and is verified again.
                    if (RelateFunctions.GetStringFieldValue("DefaultMailSettings", "EMail", " WHERE StaffID=" + intSelectedStaffID.ToString()) != txt_StaffEMail.Text.Trim())
                    {
                        /*Verification again*/
                        strSend_Verification = "NO";
                        strVerify = "NO";
                    }
                    UpdateData();
                }

                /* Update verification settings check*/
                if (strSend_Verification.Trim().ToUpper() == "NO" &&
                    RelateMessage.MsgConfirmation("Do you wish to Verify?") == DialogResult.Yes)
                {
                    // Offered after every default-mode save that leaves Send_Verification at "NO",
                    // including the first insert.
                    DoVerify();
                }
            }
            else if (optionMailsettings.SelectedIndex == 1) /* Advanced Email Settings*/
            {
                try
                {
                    // In advanced mode only the mobile is written here. The e-mail is written
                    // below only when no settings row exists.
                    UpdateStaffMobile(txtStaffMobile.Text.Trim());
                    /*Delete Old One*/
                    try
                    {
                        // A leftover "sendgrid" row is removed so the SMTP dialog starts from an
                        // empty record. Lookup errors are ignored.
                        if (RelateFunctions.GetStringFieldValue("DefaultMailSettings", "AccountName", " WHERE StaffID=" + intSelectedStaffID.ToString()).Trim() == "sendgrid")
                        {
                            DeleteMailSettings(intSelectedStaffID);
                        }
                    }
                    catch
                    { }

                    string strAction = "Add";
                    // "Add" when no row remains (including after the delete above), otherwise
                    // "Edit" for an existing advanced row.
                    if (RelateFunctions.GetRecordCount("DefaultMailSettings", "WHERE StaffID=" + intSelectedStaffID.ToString()) < 1) /* Not found, insert it*/
                    {
                        strAction = "Add";
                        // The staff address is copied to Staff.Email1 only for a new advanced
                        // setup. In Edit mode the typed address is not written by this form.
                        UpdateStaffEmail(txt_StaffEMail.Text.Trim());
                    }
                    else
                    {
                        strAction = "Edit";
                    }

                    // The SMTP dialog receives the action, ID, code and name, and is shown modally
                    // before this form closes. Any exception from it is reported with an "SMTP
                    // Settings ERROR" caption.
                    frmEmailSettingsDlg frmdlg = new frmEmailSettingsDlg(strAction, intSelectedStaffID, strStaffCode, strStaffName);
                    frmdlg.ShowDialog();
                    frmdlg.Dispose();
                }
                catch (Exception ex)
                {
                    RelateMessage.ShowException("SMTP Settings ERROR\n", ex.Message);
                }
            }
            // Reached after both mode branches and after a declined verification prompt.
            // DialogResult stays at the OK button's value.
            this.Close();
        }

        /// <summary>
        /// Starts or checks e-mail verification through frmEmailSettingsDlg without showing that
        /// dialog; it is created only to call FetchData and one verification method, then disposed.
        /// The flags and the stored address decide which method runs.
        /// </summary>
        private void DoVerify()
        {
            // The wait cursor is restored only at the end of the method.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try  /* get Status*/
            {
                strSend_Verification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification",
                    "Where StaffID = " + intSelectedStaffID.ToString());
                strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify",
                    "Where StaffID = " + intSelectedStaffID.ToString());
                if (strVerify.Trim() == "")
                {
                    strVerify = "NO";
                }
                if (strSend_Verification.Trim() == "")
                {
                    strSend_Verification = "NO";
                }
            } /* Default Status*/
            catch
            {
                strSend_Verification = "NO";
                strVerify = "NO";
            }

            // If the stored address differs from the one in the text box, the earlier mail went to
            // another address, so verification restarts as not sent.
            if (RelateFunctions.GetStringFieldValue("DefaultMailSettings", "EMail", " WHERE StaffID=" + intSelectedStaffID.ToString()) != txt_StaffEMail.Text.Trim())
            {
                /*Verification again*/
                strSend_Verification = "NO";
                strVerify = "NO";
            }
            // Not sent yet: FetchData loads the stored row and validationRequest is called on it.
            if (strSend_Verification.Trim().ToUpper() == "NO")
            {
                frmEmailSettingsDlg frmdlg = new frmEmailSettingsDlg("Edit", intSelectedStaffID, strStaffCode, strStaffName);
                frmdlg.FetchData();
                frmdlg.validationRequest();
                frmdlg.Dispose();
            }
            else if (strSend_Verification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "NO")
            {
                // Sent but not confirmed: CheckValidation is called instead, on the freshly
                // fetched data.
                frmEmailSettingsDlg frmdlg = new frmEmailSettingsDlg("Edit", intSelectedStaffID, strStaffCode, strStaffName);
                frmdlg.FetchData();
                frmdlg.CheckValidation();
                frmdlg.Dispose();
            }
            else
            {
                RelateMessage.MsgInformation("Email verification has been completed.");
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Inserts the fixed "sendgrid" SMTP row for intSelectedStaffID with both flags "NO", then
        /// copies the typed e-mail and mobile to the Staff record. Only SqlException is caught, and
        /// it is shown and returns false. Other exceptions reach the caller.
        /// </summary>
        public bool InsertData()
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                con = new SqlConnection(BriteRel.ConnectionString);
                con.Open();

                cmd = new SqlCommand();
                cmd.Connection = con;

                // The trailing SELECT @@IDENTITY makes the batch return the new row's identity,
                // but ExecuteNonQuery discards result sets.
                cmd.CommandText = " INSERT INTO DefaultMailSettings (StaffID, AccountName, EMail, SMTPUserName, SMTPUserPassword, SMTPServer, SMTPPort, IsAuthenticate, OutSSL, Verify, Send_Verification) " +
                                  " VALUES (@StaffID, @AccountName, @EMail, @SMTPUserName, @SMTPUserPassword, @SMTPServer, @SMTPPort, @IsAuthenticate, @OutSSL, @Verify, @Send_Verification) " +
                                  " SELECT @@IDENTITY AS ID";

                // The ID goes in as an int parameter, so no text of it enters the SQL string.
                EsigningStaffSettings.AddIntParameter(cmd, "@StaffID", intSelectedStaffID);

                AddCharParameter(cmd, "@AccountName", "sendgrid");
                AddCharParameter(cmd, "@EMail", txt_StaffEMail.Text.Trim());
                AddCharParameter(cmd, "@SMTPServer", "smtp.sendgrid.net");
                AddCharParameter(cmd, "@SMTPPort", "587");
                AddCharParameter(cmd, "@IsAuthenticate", "Yes");
                AddCharParameter(cmd, "@SMTPUserName", "apikey");
                AddCharParameter(cmd, "@SMTPUserPassword", "<SENDGRID_API_KEY>");
                AddCharParameter(cmd, "@OutSSL", "SSL");
                AddCharParameter(cmd, "@Verify", "NO");
                AddCharParameter(cmd, "@Send_Verification", "NO");

                cmd.ExecuteNonQuery();

                // Each of these helpers opens its own connection, so the Staff updates run in
                // separate connections from the insert and no transaction spans them.
                UpdateStaffEmail(txt_StaffEMail.Text.Trim());
                UpdateStaffMobile(txtStaffMobile.Text.Trim());
                return true;
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                RelateMessage.ShowException("INSERT E-Mail Settings", exc.ToString());
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (con != null) con.Close();
            }
        }

        /// <summary>
        /// Writes the given address to Staff.Email1 for intSelectedStaffID, not for any ID passed
        /// in. It returns false after showing the error when SQL fails.
        /// </summary>
        public bool UpdateStaffEmail(string strValue)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                con = new SqlConnection(BriteRel.ConnectionString);
                con.Open();

                cmd = new SqlCommand();
                cmd.Connection = con;

                // The WHERE on ID limits the change to the one staff row; an unknown ID updates
                // nothing without error.
                cmd.CommandText = "UPDATE Staff SET Email1=@Email1 WHERE ID=@ID";

                EsigningStaffSettings.AddIntParameter(cmd, "@ID", intSelectedStaffID);
                AddCharParameter(cmd, "@Email1", strValue);

                cmd.ExecuteNonQuery();

                return true;
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                RelateMessage.ShowException("UPDATE SendVerification Settings", exc.ToString());
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (con != null) con.Close();
            }
        }

        /// <summary>
        /// Same pattern as UpdateStaffEmail, for Staff.Mobile1. The value is stored as typed after
        /// trimming, spaces included.
        /// </summary>
        public bool UpdateStaffMobile(string strValue)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                con = new SqlConnection(BriteRel.ConnectionString);
                con.Open();

                cmd = new SqlCommand();
                cmd.Connection = con;

                cmd.CommandText = "UPDATE Staff SET Mobile1=@Mobile1 WHERE ID=@ID";

                EsigningStaffSettings.AddIntParameter(cmd, "@ID", intSelectedStaffID);
                AddCharParameter(cmd, "@Mobile1", strValue);

                cmd.ExecuteNonQuery();

                return true;
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                RelateMessage.ShowException("UPDATE SendVerification Settings", exc.ToString());
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (con != null) con.Close();
            }
        }


        /// <summary>
        /// Overwrites every column of the staff member's DefaultMailSettings row with the fixed
        /// "sendgrid" values and the typed address. The flags are taken from the fields, so callers
        /// must set strVerify and strSend_Verification first. It then copies the e-mail and mobile
        /// to the Staff record.
        /// </summary>
        public bool UpdateData()
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                con = new SqlConnection(BriteRel.ConnectionString);
                con.Open();

                cmd = new SqlCommand();
                cmd.Connection = con;

                cmd.CommandText = "UPDATE DefaultMailSettings SET AccountName=@AccountName, EMail=@EMail, SMTPUserName=@SMTPUserName, SMTPUserPassword=@SMTPUserPassword, " +
                                  " SMTPServer=@SMTPServer, SMTPPort=@SMTPPort, IsAuthenticate=@IsAuthenticate, OutSSL=@OutSSL, Verify=@Verify, Send_Verification=@Send_Verification " +
                                  " WHERE StaffID=@StaffID";

                EsigningStaffSettings.AddIntParameter(cmd, "@StaffID", intSelectedStaffID);

                AddCharParameter(cmd, "@AccountName", "sendgrid");
                AddCharParameter(cmd, "@EMail", txt_StaffEMail.Text.Trim());
                AddCharParameter(cmd, "@SMTPServer", "smtp.sendgrid.net");
                AddCharParameter(cmd, "@SMTPPort", "587");
                AddCharParameter(cmd, "@IsAuthenticate", "Yes");
                AddCharParameter(cmd, "@SMTPUserName", "apikey");
                AddCharParameter(cmd, "@SMTPUserPassword", "<SENDGRID_API_KEY>");
                AddCharParameter(cmd, "@OutSSL", "SSL");
                // The field values are written as they stand, so a reset to "NO" by btn_OK_Click
                // is what marks the row for re-verification.
                AddCharParameter(cmd, "@Verify", strVerify.Trim());
                AddCharParameter(cmd, "@Send_Verification", strSend_Verification.Trim());

                cmd.ExecuteNonQuery();

                UpdateStaffEmail(txt_StaffEMail.Text.Trim());
                UpdateStaffMobile(txtStaffMobile.Text.Trim());

                return true;
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                RelateMessage.ShowException("UPDATE E-Mail Settings", exc.ToString());
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (con != null) con.Close();
            }
        }

        /// <summary>
        /// Adds a Char parameter holding the trimmed text. For example " x " is sent as "x", and an
        /// all-space value is sent as "". The parameter is created without a size.
        /// </summary>
        private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            // Trim is called on strValue directly, so a null argument throws here.
            strValue = strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Char));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
        }

        /// <summary>
        /// Static helper that adds an int parameter; it is called with the class name even from
        /// instance methods.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Deletes every DefaultMailSettings row for the given staff ID. Unlike the update helpers,
        /// it uses its argument rather than intSelectedStaffID.
        /// </summary>
        public bool DeleteMailSettings(int int_thatStaffID)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            try
            {
                con = new SqlConnection(BriteRel.ConnectionString);
                con.Open();

                cmd = new SqlCommand();
                cmd.Connection = con;

                // T-SQL accepts DELETE without FROM, so this removes all matching rows, or none if
                // the ID has no row.
                cmd.CommandText = "DELETE DefaultMailSettings WHERE StaffID=@StaffID";

                EsigningStaffSettings.AddIntParameter(cmd, "@StaffID", int_thatStaffID);

                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                RelateMessage.ShowException("DELETE E-Mail Settings", exc.ToString());
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (con != null) con.Close();
            }
        }

        private void lkpedit_staff_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any change to the text marks the form dirty, including the programmatic fills, which
        /// their callers later undo by clearing boolsave.
        /// </summary>
        private void txtStaffMobile_TextChanged(object sender, EventArgs e)
        {
            boolsave = true;
        }

        private void txt_StaffEMail_TextChanged(object sender, EventArgs e)
        {
            boolsave = true;
        }

        /// <summary>
        /// Returns true when the address is acceptable, despite the variable name, and false after
        /// showing a message. Empty text and a failed pattern match both give false.
        /// </summary>
        private bool ValidateStaffEmail()
        {
            bool isError = false;
            // The text is trimmed before every check, so an all-space address counts as empty.
            if (txt_StaffEMail.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Please Setup the Staff Email Address.");
                isError = false;
            }
            else
            if (txt_StaffEMail.Text.Trim().Length > 0)
            {
                Regex ostrRegEx = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
                if (!ostrRegEx.Match(txt_StaffEMail.Text.Trim()).Success)
                {
                    RelateMessage.MsgInformation("Invalid Staff Email Address");
                    isError = false;
                }
                else
                    isError = true;
            }
            else
                isError = true;
            return isError;
        }

        /// <summary>
        /// Returns true when the mobile is acceptable, and false after a message and refocusing the
        /// box. It rejects empty text, a trimmed length outside 10 to 17 characters, and text with
        /// no '+', then hands over to ValidateMobile for the exact format.
        /// </summary>
        private bool ValidateStaffMobile()
        {
            bool isError = true;
            if (txtStaffMobile.Text.Trim() != "")
            {
                // This length counts spaces, so "+1 234 567 890" (14 characters) passes here.
                // ValidateMobile then judges it on digits alone.
                if (txtStaffMobile.Text.Trim().Length > 17 || txtStaffMobile.Text.Trim().Length < 10)
                {
                    RelateMessage.MsgInformation("Invalid Staff mobile number");
                    txtStaffMobile.Focus();
                    isError = false;
                }
                else
                if (txtStaffMobile.Text.Trim().IndexOf("+") < 0)
                {
                    // This only requires a '+' somewhere; ValidateMobile's pattern then requires
                    // it to be first.
                    RelateMessage.MsgInformation("Staff Mobile Number should have leading '+Country Code'");
                    txtStaffMobile.Focus(); isError = false;
                }
                else
                    isError = ValidateMobile("Staff");
            }
            else
            {
                RelateMessage.MsgInformation("Staff Mobile number is required");
                txtStaffMobile.Focus();
                isError = false;
            }
            return isError;
        }

        /// <summary>
        /// Checks the mobile box with every space removed. It must be '+' followed by 10 to 17
        /// digits only. strThis is the prefix used in the messages.
        /// </summary>
        private bool ValidateMobile(string strThis)
        {
            string mobileNo = (txtStaffMobile.Text);
            // Only the space character is removed. Hyphens, brackets or tabs remain and make the
            // pattern fail.
            mobileNo = mobileNo.Replace(" ", "");
            // Example: "+1 234 567 890" becomes "+1234567890", a '+' and 10 digits, which passes.
            // "+123456789" has only 9 digits and fails, although it passed the length check in
            // ValidateStaffMobile.
            Regex ostrRegEx = new Regex(@"^\+\d{10,17}$");
            Match isMatchz = ostrRegEx.Match(mobileNo);

            // The '+' test runs before the pattern so the user gets the more specific message
            // first.
            if (mobileNo.Trim().IndexOf("+") < 0)
            {
                RelateMessage.MsgInformation(strThis + " Mobile Number should have leading '+Country Code'");
                txtStaffMobile.Focus();
                return false;
            }
            if (!isMatchz.Success)
            {
                RelateMessage.MsgInformation(strThis + " Invalid mobile number.");
                txtStaffMobile.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btn_OK carries DialogResult OK, and btn_Cancel carries Cancel, which is
        /// why btn_OK_Click sets None to keep the form open. The radio group's two items have
        /// values true and false, with EditValue true selecting the default mode. The mobile box
        /// starts at "+353". The lookup allows no null input and shows the Code, Name, ID and
        /// CodeName columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtStaffMobile = new DevExpress.XtraEditors.TextEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_EMail = new System.Windows.Forms.Label();
            this.txt_StaffEMail = new DevExpress.XtraEditors.TextEdit();
            this.optionMailsettings = new DevExpress.XtraEditors.RadioGroup();
            this.label9 = new System.Windows.Forms.Label();
            this.lkpedit_staff = new DevExpress.XtraEditors.LookUpEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StaffEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionMailsettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpedit_staff.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.groupBox3);
            this.panelControl1.Controls.Add(this.txtStaffMobile);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.lbl_EMail);
            this.panelControl1.Controls.Add(this.txt_StaffEMail);
            this.panelControl1.Controls.Add(this.optionMailsettings);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Controls.Add(this.lkpedit_staff);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(496, 243);
            this.panelControl1.TabIndex = 0;
            // 
            // txtStaffMobile
            // 
            this.txtStaffMobile.EditValue = "+353";
            this.txtStaffMobile.EnterMoveNextControl = true;
            this.txtStaffMobile.Location = new System.Drawing.Point(88, 44);
            this.txtStaffMobile.Name = "txtStaffMobile";
            this.txtStaffMobile.Size = new System.Drawing.Size(209, 20);
            this.txtStaffMobile.TabIndex = 1;
            this.txtStaffMobile.TextChanged += new System.EventHandler(this.txtStaffMobile_TextChanged);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(413, 211);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(74, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "&Cancel";
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(331, 211);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(74, 23);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 174;
            this.label1.Text = "Mobile";
            // 
            // lbl_EMail
            // 
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EMail.Location = new System.Drawing.Point(14, 80);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(35, 13);
            this.lbl_EMail.TabIndex = 172;
            this.lbl_EMail.Text = "E-Mail";
            // 
            // txt_StaffEMail
            // 
            this.txt_StaffEMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_StaffEMail.EditValue = "";
            this.txt_StaffEMail.EnterMoveNextControl = true;
            this.txt_StaffEMail.Location = new System.Drawing.Point(88, 76);
            this.txt_StaffEMail.Name = "txt_StaffEMail";
            this.txt_StaffEMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_StaffEMail.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_StaffEMail.Properties.Appearance.Options.UseFont = true;
            this.txt_StaffEMail.Properties.Appearance.Options.UseForeColor = true;
            this.txt_StaffEMail.Size = new System.Drawing.Size(255, 20);
            this.txt_StaffEMail.TabIndex = 2;
            this.txt_StaffEMail.TextChanged += new System.EventHandler(this.txt_StaffEMail_TextChanged);
            // 
            // optionMailsettings
            // 
            this.optionMailsettings.EditValue = true;
            this.optionMailsettings.EnterMoveNextControl = true;
            this.optionMailsettings.Location = new System.Drawing.Point(61, 125);
            this.optionMailsettings.Margin = new System.Windows.Forms.Padding(4);
            this.optionMailsettings.Name = "optionMailsettings";
            this.optionMailsettings.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.optionMailsettings.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionMailsettings.Properties.Appearance.Options.UseBackColor = true;
            this.optionMailsettings.Properties.Appearance.Options.UseFont = true;
            this.optionMailsettings.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.optionMailsettings.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Default E-Mail Settings (Tax Manager will send email on your behalf)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Advanced E-Mail settings (Individual SMTP Settings)")});
            this.optionMailsettings.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.rdo2FA_Properties_MouseWheel);
            this.optionMailsettings.Size = new System.Drawing.Size(411, 57);
            this.optionMailsettings.TabIndex = 3;
            this.optionMailsettings.SelectedIndexChanged += new System.EventHandler(this.rdo2FA1_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(14, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 14);
            this.label9.TabIndex = 169;
            this.label9.Text = "Staff";
            // 
            // lkpedit_staff
            // 
            this.lkpedit_staff.EnterMoveNextControl = true;
            this.lkpedit_staff.Location = new System.Drawing.Point(88, 11);
            this.lkpedit_staff.Name = "lkpedit_staff";
            this.lkpedit_staff.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpedit_staff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpedit_staff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 50, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeName", 50, "Code&Name")});
            this.lkpedit_staff.Properties.DisplayMember = "CodeName";
            this.lkpedit_staff.Properties.NullText = "";
            this.lkpedit_staff.Properties.PopupWidth = 180;
            this.lkpedit_staff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpedit_staff.Size = new System.Drawing.Size(255, 20);
            this.lkpedit_staff.TabIndex = 0;
            this.lkpedit_staff.EditValueChanged += new System.EventHandler(this.lkpedit_staff_EditValueChanged);
            this.lkpedit_staff.TextChanged += new System.EventHandler(this.lkpedit_staff_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(88, 120);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 4);
            this.groupBox3.TabIndex = 389;
            this.groupBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(14, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 390;
            this.label2.Text = "E-Mail Settings";
            // 
            // EsigningStaffSettings
            // 
            this.ClientSize = new System.Drawing.Size(496, 243);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EsigningStaffSettings";
            this.Text = "Staff E-Mail Settings";
            this.Load += new System.EventHandler(this.EsigningStaffSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StaffEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionMailsettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpedit_staff.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
