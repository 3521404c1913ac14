/*
 * Checks out and checks in a client's tax-year data set from the client browser tree, and handles
 * the tree's drawing, focus and keyboard events. Each check-out method reads the client ID,
 * tax-year ID and checked-out flag from the focused row. It refuses when another staff member has
 * the year open or the flag is in the wrong state, then validates the data-set password, copies
 * the row's names and period dates into the shared BriteRel values and shows frmCheckOutDlg
 * modally. The check-in methods run similar checks, show frmCheckInDlg and reload the client list
 * when the dialog reports success. The Support and Client variants differ from the plain ones only
 * in the mode names they test and in setting boolEncrypted on the dialog. The tree handlers pick
 * node images, bold rows listed in frmMain.clientopen, colour checked-out rows red and start a
 * fast search when a printable key is typed.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frm_ClientBrw : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Returns false when any check refuses or the row has no tax year. Once the dialog has
        /// been shown it returns true whether or not the dialog reported success, so the outcome is
        /// left in the form-level boolstatus field. strMode is passed to the dialog and shown in
        /// the refusal message, and only "Backup" adds the second lock check and the re-backup
        /// confirmation.
        /// </summary>
        public bool CheckOut(string strMode)
        {

            string strCheckOut = "";
            int intClientID = 0;
            int intPTaxYearID = 0;
            try
            {
                // If no node is focused or a cell cannot be read, the exception is swallowed by
                // the empty catch below, leaving whichever values were set before it. With nothing
                // read, both IDs stay 0 and the test after the catch returns false.
                intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
                intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID));
                strCheckOut = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim();

                // The year counts as locked only when DataSetOpened is "Yes" and its StaffID
                // differs from the signed-in BriteRel.StaffID, so the staff member who opened it
                // may go on. The staff name is looked up only to build the message.
                if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                {
                    int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                    string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                    if (intStaffID != BriteRel.StaffID)
                    {
                        RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\n you can not " + strMode);
                        return false;
                    }
                }

                // The flag is trimmed before this test, so a grid value of " Yes " also refuses
                // here.
                if (strCheckOut == "Yes")                // already check out indicator
                {
                    RelateMessage.MsgInformation("This Tax year is already Check Out");
                    return false;
                }
            }
            catch { }

            // Both IDs must be zero to stop here. A client-only row with a client ID but tax year
            // 0 passes, is asked for the password and then falls through to the final return
            // false.
            if (intClientID == 0 && intPTaxYearID == 0)      // if no Client or Payroll goto back
                return false;

            // Runs before any BriteRel value is changed, so a failed or cancelled password leaves
            // the shared state as it was.
            if (!RelateFunctions.ValidateDatasetPassword(intClientID, intPTaxYearID))
                return false;


            // Only rows carrying a positive tax-year ID reach the dialog; everything below reads
            // the year columns of that row.
            if (intPTaxYearID > 0)
            {
                // The registered name comes from the Client table, while the display name and
                // accounts name are taken from the grid row itself.
                BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id = " + intClientID.ToString());
                BriteRel.ClientName = grd_Client.FocusedNode.GetValue(col_ClientName).ToString();

                // The year-end cell holds a year and the day and month are fixed, so a cell of
                // "2023" becomes "31/12/2023". Convert.ToDateTime parses with the current culture,
                // so that culture must read the day before the month. A parse failure here is
                // outside the try and leaves the method as an exception.
                string strEndDate = System.Convert.ToString(grd_Client.FocusedNode.GetValue(col_YearEnd).ToString());
                strEndDate = "31/12/" + strEndDate;
                BriteRel.PeriodEndDate = System.Convert.ToDateTime(strEndDate);
                // The start date is parsed from the PeriodFrom cell as it stands, under the same
                // culture rule; an empty cell throws FormatException.
                BriteRel.PeriodStartDate = System.Convert.ToDateTime(grd_Client.FocusedNode.GetValue(col_PeriodFrom).ToString());
                BriteRel.AccountsName = grd_Client.FocusedNode.GetValue(col_Name).ToString();

                // In backup mode the lock is looked up again, now after the password prompt. A
                // year opened by someone else while the prompt was up is therefore still refused.
                if (strMode == "Backup")
                {
                    
                    String checkedout = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString();
                    if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                    {
                        int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                        string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                        if (intStaffID != BriteRel.StaffID)
                        {
                            RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\n you can not " + strMode);
                            return false;
                        }
                    }

                    // The confirmation is asked only when the untrimmed grid flag is exactly
                    // "Yes". Answering No ends with false; any other answer goes on to the dialog.
                    if (checkedout == "Yes" && RelateMessage.MsgConfirmation("This Tax year already Checked Out.\nAre you want to Backup this Set of Accounts again?") == DialogResult.No)
                    {
                        return false;
                    }
                }


                // boolstatus is a form-level field. It is cleared here and then replaced by the
                // dialog's boolStatus once the dialog closes.
                boolstatus = false;
                // The client and tax year are put into BriteRel before the dialog is
                // created, so they match the row being checked out.
                BriteRel.ClientID = intClientID;
                BriteRel.PTaxYearID = intPTaxYearID;

                // The dialog gets both IDs and the mode. ShowDialog blocks until the dialog
                // closes, and only then is boolStatus read from it.
                frmCheckOutDlg frmCheckOut = new frmCheckOutDlg(intClientID, intPTaxYearID, strMode);
                frmCheckOut.ShowDialog();
                boolstatus = frmCheckOut.boolStatus;
                frmCheckOut.Dispose();
                frmCheckOut.Close();

                // The list is rebuilt in one of three ways. A StaffID of 0 reloads using the
                // current status and data-set check boxes. A staff member with a saved filter
                // loads that filter first and then reloads the same way. Otherwise every client is
                // loaded with LoadClient("All").
                if (boolstatus == true)                     // if Check Out Successful
                {
                    if (BriteRel.StaffID == 0)
                        LoadSelectedClient("All", chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                    else
                    {
                        if (ClientFilterExists(BriteRel.StaffID) == true)
                        {
                            LoadClientFilter(BriteRel.StaffID);
                            LoadSelectedClient("All", chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                        }
                        else
                            LoadClient("All");
                    }
                }
                // Called with the IDs taken from the row, whether or not the dialog succeeded;
                // after a successful check-out it runs once the tree has been rebuilt.
                GetSelectedSetOfAccount(intClientID, intPTaxYearID);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Same flow as CheckOut, with three differences. The refusal messages always say Backup,
        /// the second lock check and the confirmation run only for the mode "BackupforSupport", and
        /// the dialog is shown with boolEncrypted set to true.
        /// </summary>
        public bool CheckOutForSupport(string strMode)
        {
            string strCheckOut = "";
            int intClientID = 0;
            int intPTaxYearID = 0;
            try
            {
                intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
                intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID));
                strCheckOut = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim();

                // The refusal text here names Backup whatever strMode holds, unlike CheckOut,
                // which inserts the mode.
                if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                {
                    int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                    string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                    if (intStaffID != BriteRel.StaffID)
                    {
                        RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\n you can not Backup");
                        return false;
                    }
                }

                if (strCheckOut == "Yes")                // already check out indicator
                {
                    RelateMessage.MsgInformation("This Tax year is already Check Out");
                    return false;
                }
            }
            catch { }

            if (intClientID == 0 && intPTaxYearID == 0)      // if no Client or Payroll goto back
                return false;

            if (!RelateFunctions.ValidateDatasetPassword(intClientID, intPTaxYearID))
                return false;


            if (intPTaxYearID > 0)
            {
                BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id = " + intClientID.ToString());
                BriteRel.ClientName = grd_Client.FocusedNode.GetValue(col_ClientName).ToString();

                string strEndDate = System.Convert.ToString(grd_Client.FocusedNode.GetValue(col_YearEnd).ToString());
                // The same fixed day and month apply: a year-end cell of "2024" is parsed as
                // "31/12/2024".
                strEndDate = "31/12/" + strEndDate;
                BriteRel.PeriodEndDate = System.Convert.ToDateTime(strEndDate);
                BriteRel.PeriodStartDate = System.Convert.ToDateTime(grd_Client.FocusedNode.GetValue(col_PeriodFrom).ToString());
                BriteRel.AccountsName = grd_Client.FocusedNode.GetValue(col_Name).ToString();

                // The mode must match "BackupforSupport" exactly, casing included. Any other
                // string skips the second lock check and the confirmation but still reaches the
                // dialog.
                if (strMode == "BackupforSupport")
                {
                    string checkedout = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString();
                    if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                    {
                        int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                        string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                        if (intStaffID != BriteRel.StaffID)
                        {
                            RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\n you can not Backup");
                            return false;
                        }
                    }

                    if (checkedout == "Yes" && RelateMessage.MsgConfirmation("This Tax year already Checked Out.\nAre you want to Backup this Set of Accounts again?") == DialogResult.No)
                    {
                        return false;
                    }
                }


                boolstatus = false;
                BriteRel.ClientID = intClientID;
                BriteRel.PTaxYearID = intPTaxYearID;

                frmCheckOutDlg frmCheckOut = new frmCheckOutDlg(intClientID, intPTaxYearID, strMode);
                // The flag is set after construction and before ShowDialog, so it is in place
                // before the dialog's window opens.
                frmCheckOut.boolEncrypted = true;
                frmCheckOut.ShowDialog();
                boolstatus = frmCheckOut.boolStatus;
                frmCheckOut.Dispose();
                frmCheckOut.Close();

                if (boolstatus == true)                     // if Check Out Successful
                {
                    if (BriteRel.StaffID == 0)
                        LoadSelectedClient("All", chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                    else
                    {
                        if (ClientFilterExists(BriteRel.StaffID) == true)
                        {
                            LoadClientFilter(BriteRel.StaffID);
                            LoadSelectedClient("All", chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                        }
                        else
                            LoadClient("All");
                    }
                }
                // As in the other check-out methods, true comes back even when the dialog was
                // cancelled.
                GetSelectedSetOfAccount(intClientID, intPTaxYearID);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same flow with the mode "BackupforClient" and boolEncrypted set. It differs from
        /// CheckOutForSupport only in which mode string turns on the second lock check and the
        /// confirmation.
        /// </summary>
        public bool CheckOutForClient(string strMode)
        {
           
            string strCheckOut = "";
            int intClientID = 0;
            int intPTaxYearID = 0;
            try
            {
                intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
                intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID));
                strCheckOut = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim();

                if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                {
                    int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                    string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                    if (intStaffID != BriteRel.StaffID)
                    {
                        RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\n you can not Backup");
                        return false;
                    }
                }

                if (strCheckOut == "Yes")                // already check out indicator
                {
                    RelateMessage.MsgInformation("This Tax year is already Check Out");
                    return false;
                }
            }
            catch { }

            if (intClientID == 0 && intPTaxYearID == 0)      // if no Client or Payroll goto back
                return false;

            if (!RelateFunctions.ValidateDatasetPassword(intClientID, intPTaxYearID))
                return false;


            if (intPTaxYearID > 0)
            {
                BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id = " + intClientID.ToString());
                BriteRel.ClientName = grd_Client.FocusedNode.GetValue(col_ClientName).ToString();

                string strEndDate = System.Convert.ToString(grd_Client.FocusedNode.GetValue(col_YearEnd).ToString());
                strEndDate = "31/12/" + strEndDate;
                BriteRel.PeriodEndDate = System.Convert.ToDateTime(strEndDate);
                BriteRel.PeriodStartDate = System.Convert.ToDateTime(grd_Client.FocusedNode.GetValue(col_PeriodFrom).ToString());
                BriteRel.AccountsName = grd_Client.FocusedNode.GetValue(col_Name).ToString();

                // Exact match on "BackupforClient". A caller passing any other mode still reaches
                // the dialog, only without the repeated lock check and the confirmation.
                if (strMode == "BackupforClient")
                {

                    string checkedout = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString();
                    if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                    {
                        int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                        string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                        if (intStaffID != BriteRel.StaffID)
                        {
                            RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\n you can not Backup");
                            return false;
                        }
                    }

                    if (checkedout == "Yes" && RelateMessage.MsgConfirmation("This Tax year already Checked Out.\nAre you want to Backup this Set of Accounts again?") == DialogResult.No)
                    {
                        return false;
                    }
                }


                boolstatus = false;
                BriteRel.ClientID = intClientID;
                BriteRel.PTaxYearID = intPTaxYearID;

                frmCheckOutDlg frmCheckOut = new frmCheckOutDlg(intClientID, intPTaxYearID, strMode);
                // As in the support variant, the flag is set before ShowDialog.
                frmCheckOut.boolEncrypted = true;
                frmCheckOut.ShowDialog();
                boolstatus = frmCheckOut.boolStatus;
                frmCheckOut.Dispose();
                frmCheckOut.Close();

                if (boolstatus == true)                     // if Check Out Successful
                {
                    if (BriteRel.StaffID == 0)
                        LoadSelectedClient("All", chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                    else
                    {
                        if (ClientFilterExists(BriteRel.StaffID) == true)
                        {
                            LoadClientFilter(BriteRel.StaffID);
                            LoadSelectedClient("All", chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                        }
                        else
                            LoadClient("All");
                    }
                }
                GetSelectedSetOfAccount(intClientID, intPTaxYearID);
                return true;
            }
            return false;
        }// end function

        /// <summary>
        /// Modes other than "Restore" require the focused year to be checked out; "Restore"
        /// requires that it is not. With an empty tree every check is skipped and the dialog still
        /// opens. Returns false only when a check refuses; once the dialog has been shown it
        /// returns true and leaves the dialog's result in boolstatus.
        /// </summary>
        public bool CheckIn(string strMode)
        {
            int intClientID = 0;
            int intPTaxYearID = 0;
            if (this.grd_Client.Nodes.Count >= 1)
            {
                if (strMode != "Restore")
                {
                    string strCheckOut = "";
                    // Unlike the Restore branch, these reads are not inside a try, so a missing
                    // focused node or a null cell raises an exception out of the method.
                    intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID).ToString().Trim());
                    intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID).ToString().Trim());
                    BriteRel.ClientID = intClientID;
                    // A client row with no tax year skips the checks but still sets
                    // BriteRel.ClientID and goes on to the dialog.
                    if (intPTaxYearID != 0)
                    {
                        // BriteRel.PTaxYearID is set before the lock and flag checks, so it holds
                        // the new year even when a check then refuses.
                        BriteRel.PTaxYearID = intPTaxYearID;
                        strCheckOut = System.Convert.ToString(grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim());
                        if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                        {
                            int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                            string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                            if (intStaffID != BriteRel.StaffID)
                            {
                                RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\nyou can not " + strMode);
                                return false;
                            }
                        }

                        // Only an exact "No" refuses. An empty flag or any other value lets the
                        // check-in go on.
                        if (strCheckOut == "No")
                        {
                            RelateMessage.MsgInformation("This Tax year is not Checked Out");
                            return false;
                        }
                    }
                }

                // Restore uses the reverse rule: a year already flagged "Yes" is refused. Read
                // errors in this branch are swallowed and the dialog still opens, and this branch
                // does not set the BriteRel IDs.
                if (strMode == "Restore")
                {
                    string strCheckOut = "";
                    try
                    {
                        intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID).ToString().Trim());
                        intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID).ToString().Trim());
                        strCheckOut = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim();

                        if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                        {
                            int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                            string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                            if (intStaffID != BriteRel.StaffID)
                            {
                                RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\nyou can not " + strMode);
                                return false;
                            }
                        }

                        if (strCheckOut == "Yes")                // already check out indicator
                        {
                            RelateMessage.MsgInformation("This Tax year is already Checked Out");
                            return false;
                        }
                    }
                    catch { }
                }
                // Cleared only when the tree has rows; with an empty tree it keeps its last value
                // until the dialog result overwrites it below.
                boolstatus = false;
            }
            // The check-in dialog receives only the mode, not the IDs read above, and exposes its
            // own intClient and intAccounts once it closes.
            frmCheckInDlg frmCheckIn = new frmCheckInDlg(strMode);
            frmCheckIn.ShowDialog();
            boolstatus = frmCheckIn.boolStatus;
            frmCheckIn.Close();
            int intCheckInClientID = frmCheckIn.intClient;
            int intCheckInTaxYearID = frmCheckIn.intAccounts;
            
            frmCheckIn.Dispose();
            // On success both branches end in LoadClient("All"), and the filter branch loads the
            // staff filter first. Unlike check-out, a StaffID of 0 is not handled separately and
            // goes through ClientFilterExists like any other.
            if (boolstatus == true)
            {
                if (ClientFilterExists(BriteRel.StaffID) == true)
                {
                    LoadClientFilter(BriteRel.StaffID);
                    LoadClient("All");
                }
                else
                    LoadClient("All");
            }
            // Returns true even when the dialog was cancelled or failed; the outcome is in
            // boolstatus.
            return true;
        }

        /// <summary>
        /// Same flow as CheckIn, with "RestoreFromSupport" as the restore mode and boolEncrypted
        /// set on the dialog. The non-restore refusal message always says Restore rather than the
        /// mode.
        /// </summary>
        public bool CheckInFromSupport(string strMode)
        {
            int intClientID = 0;
            int intPTaxYearID = 0;
            if (this.grd_Client.Nodes.Count >= 1)
            {
                // Any mode other than exactly "RestoreFromSupport" gets the checked-out
                // requirement below.
                if (strMode != "RestoreFromSupport")
                {
                    string strCheckOut = "";
                    intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID).ToString().Trim());
                    intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID).ToString().Trim());
                    BriteRel.ClientID = intClientID;
                    if (intPTaxYearID != 0)
                    {
                        BriteRel.PTaxYearID = intPTaxYearID;
                        strCheckOut = System.Convert.ToString(grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim());
                        if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                        {
                            int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                            string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                            if (intStaffID != BriteRel.StaffID)
                            {
                                RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\nyou can not Restore");
                                return false;
                            }
                        }

                        if (strCheckOut == "No")
                        {
                            RelateMessage.MsgInformation("This Tax year is not Checked Out");
                            return false;
                        }
                    }
                }

                // Here a year already flagged "Yes" is refused, and any read error is swallowed
                // before the dialog opens.
                if (strMode == "RestoreFromSupport")
                {
                    string strCheckOut = "";
                    try
                    {
                        intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID).ToString().Trim());
                        intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID).ToString().Trim());
                        strCheckOut = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim();

                        if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                        {
                            int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                            string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                            if (intStaffID != BriteRel.StaffID)
                            {
                                RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\nyou can not " + strMode);
                                return false;
                            }
                        }

                        if (strCheckOut == "Yes")                // already check out indicator
                        {
                            RelateMessage.MsgInformation("This Tax year is already Checked Out");
                            return false;
                        }
                    }
                    catch { }
                }
                boolstatus = false;
            }
            frmCheckInDlg frmCheckIn = new frmCheckInDlg(strMode);
            // The flag is set before ShowDialog, as in the check-out variants.
            frmCheckIn.boolEncrypted = true;
            frmCheckIn.ShowDialog();
            boolstatus = frmCheckIn.boolStatus;
            frmCheckIn.Close();
            int intCheckInClientID = frmCheckIn.intClient;
            int intCheckInTaxYearID = frmCheckIn.intAccounts;
            frmCheckIn.Dispose();
            if (boolstatus == true)
            {
                if (ClientFilterExists(BriteRel.StaffID) == true)
                {
                    LoadClientFilter(BriteRel.StaffID);
                    LoadClient("All");
                }
                else
                    LoadClient("All");
            }
            return true;
        }

        /// <summary>
        /// Same as CheckInFromSupport but keyed on "RestoreFromClient"; only that exact string
        /// takes the restore rule.
        /// </summary>
        public bool CheckInFromClient(string strMode)
        {
            int intClientID = 0;
            int intPTaxYearID = 0;
            if (this.grd_Client.Nodes.Count >= 1)
            {
                if (strMode != "RestoreFromClient")
                {
                    string strCheckOut = "";
                    intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID).ToString().Trim());
                    intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID).ToString().Trim());
                    BriteRel.ClientID = intClientID;
                    if (intPTaxYearID != 0)
                    {
                        BriteRel.PTaxYearID = intPTaxYearID;
                        strCheckOut = System.Convert.ToString(grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim());
                        if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                        {
                            int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                            string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                            if (intStaffID != BriteRel.StaffID)
                            {
                                RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\nyou can not Restore");
                                return false;
                            }
                        }

                        if (strCheckOut == "No")
                        {
                            RelateMessage.MsgInformation("This Tax year is not Checked Out");
                            return false;
                        }
                    }
                }

                // A read failure here is caught, leaving the checks partly done, and the dialog
                // still opens.
                if (strMode == "RestoreFromClient")
                {
                    string strCheckOut = "";
                    try
                    {
                        intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID).ToString().Trim());
                        intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID).ToString().Trim());
                        strCheckOut = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim();

                        if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString()) == "Yes")
                        {
                            int intStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                            string strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intStaffID.ToString());
                            if (intStaffID != BriteRel.StaffID)
                            {
                                RelateMessage.MsgInformation("This Tax year is currently opened by " + strStaffName.Trim() + " ,\nyou can not " + strMode);
                                return false;
                            }
                        }

                        if (strCheckOut == "Yes")                // already check out indicator
                        {
                            RelateMessage.MsgInformation("This Tax year is already Checked Out");
                            return false;
                        }
                    }
                    catch { }
                }
                boolstatus = false;
            }
            frmCheckInDlg frmCheckIn = new frmCheckInDlg(strMode);
            // The flag is set before ShowDialog so it is in place for the dialog.
            frmCheckIn.boolEncrypted = true;
            frmCheckIn.ShowDialog();
            boolstatus = frmCheckIn.boolStatus;
            frmCheckIn.Close();
            int intCheckInClientID = frmCheckIn.intClient;
            int intCheckInTaxYearID = frmCheckIn.intAccounts;
            frmCheckIn.Dispose();
            if (boolstatus == true)
            {
                if (ClientFilterExists(BriteRel.StaffID) == true)
                {
                    LoadClientFilter(BriteRel.StaffID);
                    LoadClient("All");
                }
                else
                    LoadClient("All");
            }
            return true;
        }       // end function

        #region grd_Client_GetSelectImage
        /// <summary>
        /// Chooses the tree image per node. A top-level node with no child gets 6 when its
        /// PTAXClient display text is exactly "Yes" and 7 otherwise, and a top-level node with
        /// children gets 0. A second-level node gets 8 when checked out and 1 when not. Deeper
        /// nodes keep the default index.
        /// </summary>
        private void grd_Client_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                if (e.Node.FirstNode == null)           // no sub node
                {
                    if (e.Node.GetDisplayText(col_PTAXClient) == "Yes")
                        e.NodeImageIndex = 6;
                    else
                        e.NodeImageIndex = 7;
                }
                else
                {
                    e.NodeImageIndex = 0;
                }
            }
            else if (e.Node.Level == 1)
            {
                string strCheck;
                strCheck = e.Node.GetDisplayText(col_CheckOut);
                // Upper-cased and trimmed, so "yes" or " Yes " also count here, unlike the
                // case-sensitive test on the PTAXClient column above.
                strCheck = strCheck.ToUpper().Trim();
                if (strCheck == "YES")
                {
                    e.NodeImageIndex = 8;
                }
                else
                {
                    e.NodeImageIndex = 1;
                }
            }
        }
        #endregion

        #region grd_Client_CustomDrawNodeCell
        /// <summary>
        /// Runs for every cell as it is drawn, so each appearance setting is made afresh for each
        /// cell.
        /// </summary>
        private void grd_Client_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.Caption == "Checked-Out")
            {
               e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            }
            // The font is reset to regular for every cell first, so bold from an earlier row does
            // not carry over to this one.
            e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Header rows skip the bold and red rules; only the liability rule below applies to
            // them.
            if (e.Node[col_RowType].ToString() != "Header")
            {
                // frmMain.clientopen is read as at least five rows, each holding a client ID and a
                // tax-year ID, compared as text. A row matching any slot is drawn bold. ToString
                // on a null entry throws NullReferenceException.
                for (int i = 0; i < 5; i++)
                {
                    if (e.Node[col_ClientID].ToString() == frmMain.clientopen[i, 0].ToString() && e.Node[col_PTaxYearID].ToString() == frmMain.clientopen[i, 1].ToString())
                    {
                        e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);

                    }

                    if (e.Node[col_CheckOut].ToString() == "Yes")
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                    }
                }

                // Checked-out rows get red text. The match is case-sensitive, unlike the image
                // choice above.
                if (e.Node[col_CheckOut].ToString() == "Yes")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;

                }
            }

            // Checked for every row, headers included. A liability cell whose text contains "(",
            // such as "(250.00)", is drawn red.
            if (e.Column.Caption == "Current Tax Liability" && e.Node[col_CurrTaxLib].ToString().IndexOf("(") >= 0)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }
        #endregion

        #region grd_Client FocusNode and Beforepopup
        private void grd_Client_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            int intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
            int intPayrollID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID));
            string strClient = grd_Client.FocusedNode.GetValue(col_PTAXClient).ToString();
        }
        #endregion

        private void grd_Client_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e) { }

        #region grd_Client_Events
        /// <summary>
        /// KeyData includes modifier keys, so Shift+Enter or Ctrl+Right do not match these tests.
        /// Focus is put back on the grid after every key, matched or not.
        /// </summary>
        private void grd_Client_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)                   // if press Enter key
            {
                pnl_FastSearch.Visible = false;
                // Passing true lets a Detail row open as well as a Header row.
                ClientOpen(true);
            }
            if (e.KeyData == Keys.Right)
            {
                grd_Client.FocusedNode.Expanded = true;
            }
            if (e.KeyData == Keys.Left)
            {
                grd_Client.FocusedNode.Expanded = false;
            }
            RelateFunctions.SetFocus(grd_Client);
        }

        /// <summary>
        /// Opens the focused row, and does nothing with an empty tree. A Header row records the
        /// client as most recently used, checks the data-set password and opens the data set for
        /// the signed-in staff member, returning early if either step fails. A Detail row opens
        /// only when boolFrom is true, by setting BriteRel's IDs and calling
        /// objMain.OpenPTaxDetails.
        /// </summary>
        private void ClientOpen(bool boolFrom)
        {
             int intCount = this.grd_Client.Nodes.Count;
            int intClientID;
            int intAccounts;
            if (intCount > 0)
            {
                // Unlike the Detail path, this path does not set BriteRel.ClientID or
                // BriteRel.PTaxYearID.
                if (grd_Client.FocusedNode.GetValue(col_RowType).ToString() == "Header")   
                {
                    intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
                    intAccounts = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID));
                    RelateFunctions.MostRecentlyClient(intClientID);
                    if (RelateFunctions.ValidateDatasetPassword(intClientID, intAccounts))
                    {
                        if (!RelateFunctions.OpenDataset(intClientID, intAccounts, BriteRel.StaffID))
                            return;
                    }
                    else
                        return;
                }
                else
                {
                    if (boolFrom == true && grd_Client.FocusedNode.GetValue(col_RowType).ToString() == "Detail")
                    {
                        intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
                        intAccounts = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID));
                        RelateFunctions.MostRecentlyClient(intClientID);
                        BriteRel.ClientID = intClientID;
                        BriteRel.PTaxYearID = intAccounts;
                        objMain.OpenPTaxDetails();
                    }
                }
            }

            if (BriteRel.ClientID == 0)
            {
                int intClient = BriteRel.PTaxYearID;
            }
        }

        /// <summary>
        /// The settings dialog is given grd_Client itself. After it closes, col_Image is moved to
        /// visible index 70 and the layout is saved, so the image column's position replaces
        /// whatever the user chose for it.
        /// </summary>
        private void OnColumnChooserClick(object sender, EventArgs e)
        {
            frmGridColSettings frm = new frmGridColSettings(grd_Client);
            frm.ShowDialog();
            frm.Dispose();
            col_Image.VisibleIndex = 70;
            SaveGridSettings();
        }

        /// <summary>
        /// Every item built here runs the column chooser, whatever caption and image it carries.
        /// </summary>
        private DXMenuItem CreateColumnItem(string caption, System.Drawing.Image image)
        {
            return new DXMenuItem(caption, new EventHandler(OnColumnChooserClick), image);
        }

        /// <summary>
        /// Restores the tree's default layout, keyed by the grid's trimmed Name.
        /// </summary>
        private void OnFixedClick(object sender, EventArgs e)
        {
            RelateFunctions.RestoreDefaultTreeListView(grd_Client,grd_Client.Name.ToString().Trim());
        }

        private void grd_Client_AfterFocusNode_1(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (grd_Client.FocusedNode.GetValue(col_RowType).ToString() != "Header")
            {
                
            }
        }

        /// <summary>
        /// Character codes 48 through 254 start a fast search: digits, letters and later symbols
        /// qualify, while space (32) and characters up to '/' (47) do not. The typed character
        /// becomes the initial search text.
        /// </summary>
        private void grd_Client_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if((int)e.KeyChar > 47 && (int)e.KeyChar <255)
            {
                pnl_FastSearch.Visible = true;
                txt_FastSearch.Focus();
                txt_FastSearch.Text = e.KeyChar.ToString();
                // Selecting from index 1 puts the caret after the seeded character, so the next
                // keystroke is appended rather than replacing it.
                txt_FastSearch.Select(1, 1);
                if (System.Convert.ToByte(e.KeyChar) == 13)
                    pnl_FastSearch.Visible = false;
            }
        }

        /// <summary>
        /// Hides the search panel when focus leaves it and turns KeyPreview back on, so the form
        /// again sees keys before its controls.
        /// </summary>
        private void txt_FastSearch_Leave(object sender, EventArgs e)
        {
            pnl_FastSearch.Visible = false;
            this.KeyPreview = true;
        }

        /// <summary>
        /// The search runs on every key release, so the match follows each character as it is
        /// typed.
        /// </summary>
        private void txt_FastSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            FastSearchRoutine();
        }
        #endregion
    }
}
