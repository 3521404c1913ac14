/*
 * Static helpers for the personal tax screens. Most methods open their own SqlConnection from
 * BriteRel.ConnectionString, run one or two queries, and close and dispose everything before
 * returning a string, count, flag, date or DataTable. The rest work outside the database: a file
 * picker, path checking and opening through the shared openFileDialog member and Process.Start,
 * text escaping, and connection settings kept under strRegPath in the current user's registry
 * hive. GetAvgNoDaysByStaff calls ReturnDateByStatus twice for each row it reads, and
 * RegistrationIsEmpty passes its work to RegistrationIsEmptyRelate when BriteRel.MELRILIXVersion
 * is false. Several methods swallow exceptions and return 0, false, an empty string or an empty
 * table, so callers cannot tell a failure from an empty result.
 */
#region Using

using System;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data.SqlClient;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using PT_BusinessLayer;

#endregion

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        #region Functions

        /// <summary>
        /// Finds the stored document path for one client, tax year and schedule type. It returns an
        /// empty string when no row matches.
        /// </summary>
        public static string GetSchedulePath(int intClientID, int intPTaxYearID, string strScheduleType)
        {
            string strSchedulePath = "";
            string strSQL = "";
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            if (curXeroConnection.State != ConnectionState.Closed)
            {
                curXeroConnection.Close();
            }
            curXeroConnection.Open();

            // ScheduleType is bound as a parameter after trimming, while ClientID and PTaxYearID
            // are written into the SQL text as integer literals. A null strScheduleType therefore
            // throws at the Trim call.
            strSQL = "SELECT SchedulePath FROM PTaxSchedulesPath WHERE ScheduleType = @ScheduleType";
            strSQL = strSQL + " and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
            SqlCommand curSqlCommand = new SqlCommand(strSQL, curXeroConnection);
            curSqlCommand.Parameters.AddWithValue("@ScheduleType", strScheduleType.Trim());
            SqlDataReader curSqlDataReader = null;
            curSqlDataReader = curSqlCommand.ExecuteReader();

            // Every matching row overwrites the previous value, so if several rows match, the last
            // one the reader returns is the result.
            while (curSqlDataReader.Read())
            {
                strSchedulePath = curSqlDataReader["SchedulePath"].ToString();
            }

            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();

            return strSchedulePath;
        }

        /// <summary>
        /// Shows a single-selection open dialog and returns the chosen full path. It assigns a new
        /// dialog to the shared openFileDialog member each time, replacing any earlier instance.
        /// </summary>
        public static string GetFileName(string strFilePath)
        {
            openFileDialog = new OpenFileDialog();
            // An empty path starts browsing in the application's startup folder. Any other value
            // is used as the initial directory as given.
            if (strFilePath == "")
                openFileDialog.InitialDirectory = Application.StartupPath;
            else
                openFileDialog.InitialDirectory = strFilePath;

            openFileDialog.Multiselect = false;
            // The DialogResult is ignored. If the user cancels, FileName on the freshly created
            // dialog is still empty, so callers see "" for a cancel.
            openFileDialog.ShowDialog();
            return (openFileDialog.FileName);
        }

        /// <summary>
        /// Checks that a path names an existing .XLS, .PDF or .DOC file and returns its extension
        /// in upper case. Otherwise it shows an information message and returns "". Callers can
        /// treat the empty string as failure and the extension as the document kind.
        /// </summary>
        public static string isValidPath(string StrLocation)
        {
            // DirectoryInfo is built on what is normally a file path and is used only for its
            // Extension and Parent. For "C:\Docs\tax.pdf" they are ".pdf" and "C:\Docs".
            DirectoryInfo di = new DirectoryInfo(StrLocation.Trim());

            // The comparison is exact after ToUpper, so "tax.Pdf" passes as ".PDF" but "tax.xlsx"
            // and "tax.docx" fail with "Invalid Document File Specified".
            if (di.Extension.Trim().ToUpper() == ".XLS" || di.Extension.Trim().ToUpper() == ".PDF" || di.Extension.Trim().ToUpper() == ".DOC")
            {
                DirectoryInfo curPathInfo = new DirectoryInfo(di.Parent.FullName);

                if (!curPathInfo.Exists)
                {
                    RelateMessage.MsgInformation("Invalid Directory Specified");
                    return "";
                }
            }
            else
            {
                RelateMessage.MsgInformation("Invalid Document File Specified");
                return "";
            }
            // This point is reached only when the extension is accepted and the parent folder
            // exists. Now the file itself must exist.
            FileInfo fi = new FileInfo(StrLocation.Trim());
            if (!fi.Exists)
            {
                RelateMessage.MsgInformation("Directory does not contain a Document File");
                return "";
            }
            else
            {
                // The result is the upper-cased extension, for example ".XLS" for "Book1.xls", not
                // the path.
                return (di.Extension.Trim().ToUpper());
            }
        }

        /// <summary>
        /// Hands the path to Process.Start. Any exception is reported in an information message
        /// that includes the path and a prompt to reset the document path, and is then swallowed,
        /// so callers get no signal that opening failed.
        /// </summary>
        public static void OpenFile(string strPath)
        {
            try
            {
                Process.Start(strPath);
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.Message + "." + "\n" + "File Name : " + strPath + "\n" + "This file may be deleted or shifted from saved location, please Reset your Document Path.");
                return;
            }
        }

        /// <summary>
        /// Trims the text and replaces double quotes, "&lt;" and "&gt;" with their character entity
        /// forms. Input that is empty after trimming comes back as "".
        /// </summary>
        public static string ChangeText(string strText)
        {
            strText = strText.Trim();
            if (strText != "")
            {
                // Code point 34 is the double quote character, so the input say "hi" <now> becomes
                // say &quot;hi&quot; &lt;now&gt; after the three replacements. Ampersands already
                // in the text are left as they are.
                strText = strText.Replace(Char.ConvertFromUtf32(34), "&quot;");
                strText = strText.Replace("<", "&lt;");
                strText = strText.Replace(">", "&gt;");
            }
            return (strText);
        }


        /// <summary>
        /// Turns every empty-string ppsnself value in ptaxpersonalinfo into NULL in one
        /// transaction. Rows that already hold NULL or a real number are untouched.
        /// </summary>
        public static void UpdatePPSNumberSelf()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection curConnection = new SqlConnection(BriteRel.ConnectionString);
            curConnection.Open();
            SqlTransaction curTransaction = null;

            try
            {
                string strSQL = "update ptaxpersonalinfo set ppsnself = null where ppsnself = '' ";
                // SqlClient requires a command to carry the pending local transaction of its
                // connection, which is why the transaction is assigned to the command before
                // ExecuteNonQuery.
                curTransaction = curConnection.BeginTransaction();
                SqlCommand curSqlCommand = new SqlCommand(strSQL, curConnection);
                curSqlCommand.Transaction = curTransaction;
                curSqlCommand.ExecuteNonQuery();
                curTransaction.Commit();
                curConnection.Close();
                curSqlCommand.Dispose();
                curTransaction.Dispose();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is caught here. It restores the default cursor, rolls back the
                // transaction and reports the error under the caption "Save Record". Other
                // exception types propagate to the caller.
                Cursor.Current = Cursors.Default;
                curTransaction.Rollback();
                RelateMessage.ShowException("Save Record", ex.Message);
            }
        }

        /// <summary>
        /// Deletes the adjusted profit schedule rows for one client, tax year and trade number. It
        /// returns true when the statement ran and false when anything threw.
        /// </summary>
        public static bool DeleteAdjustedProfitSchedule(int intClientID, int intPTaxYearID, int intTradeNo)
        {
            SqlCommand curSqlCommand = null;
            // ClientID and PTaxYearID are bound through AddIntParameter, while TradeNo is
            // concatenated as an integer literal. Both forms must stay in step with the
            // placeholder names in this text.
            string strSQL = "DELETE FROM PTaxAdjustedProfitsSchedule WHERE ClientID = @ClientID AND ";
            strSQL = strSQL + "PTaxYearID = @PTaxYearID And TradeNo = " + intTradeNo.ToString();
            string strComputerName = Environment.MachineName;
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);

            try
            {
                if (curXeroConnection.State == ConnectionState.Closed)
                {
                    curXeroConnection.Open();
                }
                curSqlCommand = new SqlCommand(strSQL, curXeroConnection);
                AddIntParameter(curSqlCommand, "@ClientID", intClientID);
                AddIntParameter(curSqlCommand, "@PTaxYearID", intPTaxYearID);
                // The affected-row count is not checked, so deleting nothing still returns true.
                curSqlCommand.ExecuteNonQuery();
                curSqlCommand.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Open, turns into false. The finally block
                // closes and disposes the connection on both the success path and the failure
                // path.
                if (curSqlCommand != null) curSqlCommand.Dispose();
                return false;
            }
            finally
            {
                curXeroConnection.Close();
                curXeroConnection.Dispose();
            }
        }

        /// <summary>
        /// Returns true when at least one PTaxAdjustedProfitsSchedule row exists for the client,
        /// tax year and trade number. The count is read through SetIntegerValue.
        /// </summary>
        public static bool IsAdjustedProfitScheduleExist(int intClientID, int intPTaxYearID, int intTradeNo)
        {
            int intRecCount = 0;
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;

            string strSQL = "Select Count(ID) as RecCount FROM PTaxAdjustedProfitsSchedule WHERE ClientID = " + intClientID.ToString() + "  AND ";
            strSQL = strSQL + "PTaxYearID = " + intPTaxYearID.ToString() + "  And TradeNo = " + intTradeNo.ToString();
            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                intRecCount = SetIntegerValue(curSqlDataReader["RecCount"].ToString().Trim());
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();

            if (intRecCount > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Looks up one staff member's Name by ID and returns it trimmed. It returns "" when no
        /// Staff row has that ID.
        /// </summary>
        public static string GetStaffName(int intStaffID)
        {
            string strStaffName = "";
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;            
            string strSQL = "Select Name from Staff where ID = " + intStaffID.ToString();
            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                strStaffName = curSqlDataReader["Name"].ToString().Trim();
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();

            return strStaffName;
        }

        /// <summary>
        /// Counts active personal tax clients whose lead tax staff member is intStaffID. A staff ID
        /// of 0 counts clients with no lead staff assigned.
        /// </summary>
        public static int GetClientsAssignedByStaff(int intStaffID)
        {
            int intClientCount = 0;
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;

            string strSQL = "";
            strSQL = "select count(C.ID) As RecCount from client c ";
            strSQL += " inner join EntityType E on c.EntityTypeID=E.ID "; 
            strSQL += " Left Join ClientStatus SC on c.StatusID = SC.ID  ";
            // The entity filter accepts types described as Individual or Sole Trader and any type
            // whose copyofid points at one of them. A client must also be of ClientType 'Client',
            // and PTAXClient must be NULL or 'Yes'.
            strSQL += " where E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) AND c.ClientType='Client' And (PTAXClient is null or PTAXClient = 'Yes') ";
            

            // With 0, both a stored 0 and NULL count as unassigned. With any other ID, only an
            // exact match counts.
            if (intStaffID == 0)
                strSQL += "and (C.PTAXleadstaffid = 0 or C.PTAXleadstaffid is null) ";
            else
                strSQL = strSQL + "and C.PTAXleadstaffid = " + intStaffID.ToString();

            // The fragment starts with a space because the else branch above adds no trailing one.
            // With staff 12 the text then reads "... C.PTAXleadstaffid = 12 AND (SC.Description <>
            // 'Closed')".
            strSQL += " AND (SC.Description <> 'Closed') ";
            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                intClientCount = SetIntegerValue(curSqlDataReader["RecCount"].ToString().Trim());
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();
            return intClientCount;
        }

        /// <summary>
        /// Counts clients of the given lead staff member (0 meaning none assigned) who have at
        /// least one accounting year whose PeriodTo falls in intYear.
        /// </summary>
        public static int GetReturnsCreatedByStaff(int intStaffID, int intYear)
        {
            int intClientCount = 0;
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;
            // The IN subquery counts each client once even if it has several accounting years
            // ending in that year. Unlike the neighbouring counts, no entity type, client type or
            // closed-status filter applies.
            string strSQL = "SELECT Count(*) as RecCount FROM Client where id in (Select Clientid from PTAXAccountingYear where year(ptaxaccountingyear.periodto) = " + intYear.ToString() + ") ";
            if (intStaffID == 0)
                strSQL = strSQL + " and (PTAXleadstaffid = 0 or PTAXleadstaffid is null) ";
            else
                strSQL = strSQL + " and PTAXleadstaffid = " + intStaffID.ToString();

            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                intClientCount = SetIntegerValue(curSqlDataReader["RecCount"].ToString().Trim());
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();
            return intClientCount;

        }

        /// <summary>
        /// Counts clients who pass the same filters as GetClientsAssignedByStaff but have no
        /// accounting year ending in intYear. It is the outstanding-returns counterpart of
        /// GetReturnsCreatedByStaff.
        /// </summary>
        public static int GetClientsTaxYearNotCreatedByStaff(int intStaffID, int intYear)
        {
            int intClientCount = 0;
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;

            string strSQL = "select count(C.ID)As RecCount from client C ";
            strSQL += " inner join EntityType E on C.EntityTypeID=E.ID ";
            strSQL += " Left Join ClientStatus SC on c.StatusID = SC.ID  ";
            strSQL += "where E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) AND c.ClientType='Client' And (PTAXClient is null or PTAXClient = 'Yes') ";
            // NOT IN excludes a client as soon as any of its accounting years has a PeriodTo in
            // intYear.
            strSQL = strSQL + "and C.id not in (Select clientid from ptaxaccountingyear where year(ptaxaccountingyear.periodto) = " + intYear.ToString() + ") ";
            if (intStaffID == 0)
                strSQL = strSQL + "and (PTAXleadstaffid = 0 or PTAXleadstaffid is null) ";
            else
                strSQL = strSQL + "and PTAXleadstaffid = " + intStaffID.ToString();

            strSQL += " AND (SC.Description <> 'Closed') ";

            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                intClientCount = SetIntegerValue(curSqlDataReader["RecCount"].ToString().Trim());
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();
            return intClientCount;

        }


        /// <summary>
        /// Counts accounting-year rows, not distinct clients, that have the given status and belong
        /// to clients led by intStaffID. An intYear of 0 removes the year filter.
        /// </summary>
        public static int GetStatusCountByStaff(int intStaffID, string strStatus, int intYear)
        {
            int intClientCount = 0;
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;
            string strSQL = "select count(*) as Reccount from ptaxaccountingyear,client where ptaxaccountingyear.clientid=client.id ";
            // Here a staff ID of 0 matches only a stored 0. Unlike the other counts in this file,
            // it does not also match NULL.
            if (intYear == 0)
                strSQL = strSQL + " And ptaxaccountingyear.status = @Status and client.PTAXleadstaffid = " + intStaffID.ToString();
            else
                strSQL = strSQL + " And ptaxaccountingyear.status = @Status and year(ptaxaccountingyear.periodto) = " + intYear.ToString() + " and client.PTAXleadstaffid = " + intStaffID.ToString();

            curSqlCommand.CommandText = strSQL;
            // A null status is sent as an empty string, which matches only rows whose status is
            // literally empty.
            curSqlCommand.Parameters.AddWithValue("@Status", strStatus ?? "");
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                intClientCount = SetIntegerValue(curSqlDataReader["RecCount"].ToString().Trim());
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();
            return intClientCount;
        }

        /// <summary>
        /// Adds up, for one lead staff member and year, the days each return took from the
        /// completed "Information Requested" task to the completed "Submitted" task. It returns
        /// that total; the result is not divided by the number of returns.
        /// </summary>
        public static int GetAvgNoDaysByStaff(int intStaffID, int intYear)
        {
            TimeSpan elapsedSubTime;
            DateTime completedDate;
            int daysTaken = 0;
            int totalDaysTaken = 0;
            int intPTaxYearID = 0;
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;

            string strSQL = "select clientid,ptaxyearid from ptaxaccountingyear,Client where ptaxaccountingyear.clientID = Client.ID  ";
            // Only years with status Submitted or Assessment Received and a PeriodTo in intYear
            // are read, one row for each client and tax year.
            strSQL = strSQL + " And Year(ptaxaccountingyear.periodto) = " + intYear.ToString() + " And ((Status = 'Submitted') or (Status = 'Assessment Received')) And Client.PTAXLeadStaffid = " + intStaffID.ToString();

            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            // ReturnDateByStatus opens its own connection for each call, so these lookups run
            // while this reader still holds the outer connection. Each row costs two extra round
            // trips.
            while (curSqlDataReader.Read())
            {
                // Resetting to 0 makes a row with a missing task date add nothing, instead of
                // repeating the previous row's days.
                daysTaken = 0;
                int intClientID = SetIntegerValue(curSqlDataReader["clientid"].ToString());
                intPTaxYearID = SetIntegerValue(curSqlDataReader["ptaxyearid"].ToString());
                completedDate = ReturnDateByStatus(intClientID, intPTaxYearID, "Information Requested");
                // Days run from completion of the Information Requested task to completion of the
                // Submitted task. TimeSpan.Days truncates toward zero, so a gap of 10.9 days adds
                // 10. If Submitted was completed before Information Requested, a negative number
                // is added. A return with either task not completed (year 1) adds nothing.
                DateTime submittedDate = ReturnDateByStatus(intClientID, intPTaxYearID, "Submitted");
                elapsedSubTime = submittedDate - completedDate;
                if (completedDate.Year > 1 && submittedDate.Year > 1)
                    daysTaken = elapsedSubTime.Days;
                totalDaysTaken = totalDaysTaken + daysTaken;
            }

            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();
            return totalDaysTaken;
        }

        /// <summary>
        /// Returns the completed date of the workflow task named strStatus for one client and tax
        /// year. It returns year-1 January 1 when no completed task row is found, and callers test
        /// Year &gt; 1 to detect that case.
        /// </summary>
        public static DateTime ReturnDateByStatus(int intClientID, int intPTaxYearID, string strStatus)
        {
            DateTime dtmCompleted = new DateTime(1,1,1);

            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;
            // Only rows whose own status is 'Completed' count. Task is a parameter while the IDs
            // are literals, and only the first row the reader returns is used.
            string strSQL = "select completed from ptaxworkflow where Task = @Task and status = 'Completed' and clientid = " + intClientID.ToString() + " and ptaxyearid =" + intPTaxYearID.ToString();

            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Parameters.AddWithValue("@Task", strStatus ?? "");
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                dtmCompleted = SetDateTimeValue(curSqlDataReader["completed"].ToString().Trim());
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();
            // The value, whether read or the default, goes through the object overload of
            // SetDateTimeValue before it is returned.
            return SetDateTimeValue((object)dtmCompleted);
        }

        /// <summary>
        /// Sets the password column on the client's accounting years. When an old password existed
        /// and the new one is blank, every year of the client is overwritten with the empty value.
        /// In all other cases, only years whose password is NULL or empty receive the new one.
        /// </summary>
        public static void UpdatePasswordInTaxYear(int ClientID, string strPassword, string strOLDPassword)
        {
            SqlConnection oConnection = new SqlConnection(BriteRel.ConnectionString);
            if (oConnection.State == ConnectionState.Closed) { oConnection.Open(); }
            string intSqlCmd = "";
            // Example: old "abc", new "" takes the first branch and clears all years. Old "", new
            // "xyz" takes the second branch and fills only years still without a password.
            if (strOLDPassword.Trim() != "" && strPassword.Trim() == "")
                intSqlCmd = "Update PTaxAccountingyear set password = @Password where clientid=" + ClientID.ToString();
            else
            {
                intSqlCmd = "Update PTaxAccountingyear set password = @Password where clientid=" + ClientID.ToString();
                intSqlCmd += " and (password is null or password = '')";
            }
            SqlCommand oCommand = new SqlCommand(intSqlCmd, oConnection);
            // The new password is trimmed before it is stored. A null strPassword or
            // strOLDPassword throws in the Trim calls above.
            oCommand.Parameters.AddWithValue("@Password", strPassword.Trim());
            oCommand.ExecuteNonQuery();
            oCommand.Dispose();
            oConnection.Close();
            oConnection.Dispose();
        }

        /// <summary>
        /// Returns true only for a Staff row with this ID whose IsTaxUser column is 'Yes'. A staff
        /// member who exists but is not a tax user gives false.
        /// </summary>
        public static bool IsStaffExist(int intStaffID)
        {
            int intRecCount = 0;
            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;

            string strSQL = "select count(ID) as RecCount from Staff where ID = " + intStaffID.ToString() + " And IsTaxUser = 'Yes'";
            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                intRecCount = SetIntegerValue(curSqlDataReader["RecCount"].ToString().Trim());
            }
            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();

            if (intRecCount > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the latest calendar year of any PeriodTo in PTaxAccountingYear, read through
        /// SetIntegerValue.
        /// </summary>
        public static int GetMaxAccountingYear()
        {
            int intMaxYear = 0;

            SqlCommand curSqlCommand = new SqlCommand();
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curSqlCommand.Connection = curXeroConnection;
            string strSQL = "select Max(Year(Periodto)) as MaxYear from PTaxAccountingYear";

            curSqlCommand.CommandText = strSQL;
            curSqlCommand.Connection.Open();
            SqlDataReader curSqlDataReader = curSqlCommand.ExecuteReader();
            if (curSqlDataReader.Read())
            {
                intMaxYear = SetIntegerValue(curSqlDataReader["MaxYear"].ToString().Trim());
            }

            curSqlDataReader.Close();
            curSqlCommand.Dispose();
            curXeroConnection.Close();
            curXeroConnection.Dispose();

            return intMaxYear;
        }

        /// <summary>
        /// Returns the number of Job rows linked to an existing Client. It returns 0 when no object
        /// named Job exists or when anything throws.
        /// </summary>
        public static int ISDriveDB()
        {
            int sqlCount = 0;
            int sqlDriveCount = 0;
            // The sysobjects lookup checks that an object named Job exists before the second query
            // touches it, so databases without that table never run the join.
            string sqlStmt = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'Job'";
            string sqlStmt1 = "SELECT COUNT(Job.ID) AS RECCOUNT1 from Job , Client where Job.ClientID = Client.ID  ";
            SqlConnection dbConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbUserCmd = new SqlCommand(sqlStmt, dbConn);
            SqlCommand dbJobCmd = new SqlCommand(sqlStmt1, dbConn);
            try
            {
                if (dbConn.State == ConnectionState.Open) dbConn.Close();
                dbConn.Open();
                SqlDataReader countReader = null;
                countReader = dbUserCmd.ExecuteReader();
                if (countReader.Read()) { sqlCount = Convert.ToInt32(countReader["RECCOUNT"].ToString()); }
                countReader.Close();
                // The join runs only when exactly one such object is found. The first reader is
                // already closed, so the same connection can be reused.
                if (sqlCount == 1)
                {
                    SqlDataReader jobReader = null;
                    jobReader = dbJobCmd.ExecuteReader();
                    if (jobReader.Read()) { sqlDriveCount = Convert.ToInt32(jobReader["RECCOUNT1"].ToString()); }
                    jobReader.Close();
                }
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();
                dbJobCmd.Dispose();
                return sqlDriveCount;
            }

            catch
            {
                // Any failure, including a failed Open, gives 0, the same value as an empty or
                // missing table.
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();
                dbJobCmd.Dispose();
                return 0;
            }
        }

        /// <summary>
        /// Returns true when the client has an accounting year whose PeriodFrom falls in the year
        /// after intTaxYear. Unlike the PeriodTo-based methods above, this one tests the start of
        /// the period.
        /// </summary>
        public static bool IsNextTaxYearExist(int intClientID, int intTaxYear)
        {
            int sqlCount = 0;
            // The following year is computed in C#, so an intTaxYear of 0 checks for a PeriodFrom
            // in year 1.
            string sqlStmt = "Select Count(*)As Reccount From PTaxAccountingYear Where Clientid = " + intClientID.ToString() + " And Year(PeriodFrom) = " + (intTaxYear + 1).ToString();
            SqlConnection dbConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbUserCmd = new SqlCommand(sqlStmt, dbConn);
            try
            {
                if (dbConn.State == ConnectionState.Open) dbConn.Close();
                dbConn.Open();
                SqlDataReader countReader = null;
                countReader = dbUserCmd.ExecuteReader();
                if (countReader.Read()) { sqlCount = Convert.ToInt32(countReader["Reccount"].ToString()); }
                countReader.Close();
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();

                if (sqlCount > 0)
                    return true;
                else
                    return false;
            }

            catch
            {
                // A query failure is reported as false, which reads the same as no next year.
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns true when PTaxAccountingYear holds any row at all. Any exception gives false.
        /// </summary>
        public static bool IsAnyTaxYearExist()
        {
            int sqlCount = 0;
            string sqlStmt = "Select Count(*)As Reccount From PTaxAccountingYear ";
            SqlConnection dbConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbUserCmd = new SqlCommand(sqlStmt, dbConn);
            try
            {
                if (dbConn.State == ConnectionState.Open) dbConn.Close();
                dbConn.Open();
                SqlDataReader countReader = null;
                countReader = dbUserCmd.ExecuteReader();
                if (countReader.Read()) { sqlCount = Convert.ToInt32(countReader["Reccount"].ToString()); }
                countReader.Close();
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();

                if (sqlCount > 0)
                    return true;
                else
                    return false;
            }

            catch
            {
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns true only when no registration is found. When BriteRel.MELRILIXVersion is
        /// false, RegistrationIsEmptyRelate does the check instead.
        /// </summary>
        public static bool RegistrationIsEmpty()
        {
            // With the flag off, the ProductRegistration check in RegistrationIsEmptyRelate
            // decides the result and this method's own queries never run.
            if (!BriteRel.MELRILIXVersion) { return RegistrationIsEmptyRelate(); }
            int sqlCount = 0;
            string strSql = "";
            strSql = "SELECT Count(*) as RecNumber FROM PTAXRegistration ";
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbUserCmd = new SqlCommand(strSql, curXeroConnection);
            try
            {
                if (curXeroConnection.State == ConnectionState.Open) curXeroConnection.Close();
                curXeroConnection.Open();
                SqlDataReader countReader = null;
                countReader = dbUserCmd.ExecuteReader();
                if (countReader.Read()) { sqlCount = Convert.ToInt32(countReader["RecNumber"].ToString()); }
                countReader.Close();
                // ProductRegistration is queried for 'PTAX' only when PTAXRegistration has no
                // rows, so a row in either table counts as registered.
                if (sqlCount == 0)
                {
                    strSql = "SELECT Count(*) as RecNumber FROM ProductRegistration WHERE ProductName = 'PTAX' ";
                    // The same command object is reused with new text. This works because the
                    // first reader was closed, and an open reader would block a second execute on
                    // this connection.
                    dbUserCmd.CommandText = strSql;
                    countReader = dbUserCmd.ExecuteReader();
                    if (countReader.Read()) { sqlCount = Convert.ToInt32(countReader["RecNumber"].ToString()); }
                    countReader.Close();
                }

                curXeroConnection.Close();
                curXeroConnection.Dispose();
                dbUserCmd.Dispose();
                // The count is inverted: any registration row found means not empty, so the method
                // returns false.
                if (sqlCount > 0)
                    return false;
                else
                    return true;
            }
            catch
            {
                // Any exception returns false, the same answer as a found registration.
                curXeroConnection.Close();
                curXeroConnection.Dispose();
                dbUserCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns true when the first 'CTAX' ProductRegistration row lacks either MaxioLicAuth or
        /// MaxioSerAuth. With no such row, both stay "" and the result is also true.
        /// </summary>
        public static bool RegistrationIsEmptyRelate()
        {
            bool boolReturnValue = false;
            DateTime RegistrationDate = Convert.ToDateTime(null);
            string sserialNumber = "";
            string sauth = "";
            string strSql = "SELECT [Date],MaxioLicAuth, MaxioSerAuth,RegistrationInfo FROM ProductRegistration WHERE ProductName = 'CTAX' ";
            SqlConnection dbConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbSupCmd = new SqlCommand(strSql, dbConn);

            try
            {
                if (dbConn.State == ConnectionState.Open) dbConn.Close();
                dbConn.Open();
                SqlDataReader supRegReader = null;
                supRegReader = dbSupCmd.ExecuteReader();
                if (supRegReader.Read())
                {
                    if (DBNull.Value != supRegReader["Date"]) { RegistrationDate = SetDateTimeValue(supRegReader["Date"]); }
                    // DBNull in either column becomes "", so NULL and an empty stored value are
                    // treated alike.
                    sserialNumber = Convert.IsDBNull(supRegReader["MaxioLicAuth"]) ? "" : supRegReader["MaxioLicAuth"].ToString();
                    sauth = Convert.IsDBNull(supRegReader["MaxioSerAuth"]) ? "" : supRegReader["MaxioSerAuth"].ToString();
                    string strRegistrationInfo = Encrypt.doDecrypt(supRegReader["RegistrationInfo"].ToString().Trim());
                }
                supRegReader.Close();
                if (sauth == "" || sserialNumber == "")
                { boolReturnValue = true; }
                dbConn.Close();
                dbConn.Dispose();
                dbSupCmd.Dispose();
                return boolReturnValue;
            }
            catch
            {
                // On an exception, the value reached so far is returned. Before the check below
                // runs, that value is still false.
                dbConn.Close();
                dbConn.Dispose();
                dbSupCmd.Dispose();
                return boolReturnValue;
            }
        }

        /// <summary>
        /// Counts distinct users with entries in PTAXUserLock. A positive intStaffID excludes that
        /// user, so the count covers other sessions only.
        /// </summary>
        public static int GetConcurrentUserCount(int intStaffID)
        {
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            // Open sits outside the try, so a connection failure propagates to the caller instead
            // of returning 0.
            curXeroConnection.Open();
            SqlCommand curSqlCommand = new SqlCommand();
            curSqlCommand.Connection = curXeroConnection;
            int intConcurrentUserCount = 0;
            SqlDataReader curSqlDataReader = null;
            try
            {
                // Example: lock rows for users 3, 3, 5 and 7 give 3 with intStaffID 0 and 2 with
                // intStaffID 3. The parameter is added only in the branch whose text uses it.
                if (intStaffID > 0)
                    curSqlCommand.CommandText = "Select Count(Distinct UserID) as Rec from PTAXUserLock where UserID != @UserID";
                else
                    curSqlCommand.CommandText = "Select Count(Distinct UserID) as Rec from PTAXUserLock";

                if (intStaffID > 0)
                {
                    curSqlCommand.Parameters.Add("@UserID", System.Data.SqlDbType.Int);
                    curSqlCommand.Parameters["@UserID"].Value = intStaffID;
                }

                curSqlDataReader = curSqlCommand.ExecuteReader();
                if (curSqlDataReader.Read())
                {
                    intConcurrentUserCount = SetIntegerValue(curSqlDataReader["Rec"]);
                }
                curSqlDataReader.Close();
                curSqlDataReader = null;
                curSqlCommand.Dispose();
                curXeroConnection.Close();
                curXeroConnection.Dispose();
            }
            catch
            {
                curXeroConnection.Close();
                curXeroConnection.Dispose();
            }
            return intConcurrentUserCount;
        }

        /// <summary>
        /// Reports which address slot of the client's personal info uses AddrID. It returns 1 for
        /// AddrID1, 2 for AddrID2 and 0 for neither, or when a query fails after the connection
        /// opened.
        /// </summary>
        public static int GetAddressFromPTAX(int AddrID,int intClntID)
        {
            SqlConnection curXeroConnection = new SqlConnection(BriteRel.ConnectionString);
            curXeroConnection.Open();
            SqlCommand curSqlCommand = new SqlCommand();
            curSqlCommand.Connection = curXeroConnection;
            int intClientCount = 0;
            int intAddrCount = 0;
            SqlDataReader curSqlDataReader = null;
            try
            {
                // The first slot is checked first, so an address stored in both slots reports 1.
                curSqlCommand.CommandText = "Select Count(*) As RecCount  from PTaxPersonalInfo where ClientID = @ClientID And AddrID1=@AddrID1 ";
                curSqlCommand.Parameters.Add("@ClientID", System.Data.SqlDbType.Int);
                curSqlCommand.Parameters["@ClientID"].Value = intClntID;

                curSqlCommand.Parameters.Add("@AddrID1", System.Data.SqlDbType.Int);
                curSqlCommand.Parameters["@AddrID1"].Value = AddrID;

                curSqlDataReader = curSqlCommand.ExecuteReader();
                if (curSqlDataReader.Read())
                {
                    intClientCount = SetIntegerValue(curSqlDataReader["RecCount"]);
                }

                if (intClientCount > 0)
                {
                    intAddrCount = 1;
                }
                curSqlDataReader.Close();
                // The second query runs only when the first found nothing. Parameters are cleared
                // first so the old @AddrID1 binding does not remain on the command.
                if (intClientCount == 0)
                {
                    curSqlCommand.Parameters.Clear();
                    curSqlCommand.CommandText = "Select Count(*) As RecCount  from PTaxPersonalInfo where ClientID = @ClientID And AddrID2=@AddrID2 ";
                    curSqlCommand.Parameters.Add("@ClientID", System.Data.SqlDbType.Int);
                    curSqlCommand.Parameters["@ClientID"].Value = intClntID;

                    curSqlCommand.Parameters.Add("@AddrID2", System.Data.SqlDbType.Int);
                    curSqlCommand.Parameters["@AddrID2"].Value = AddrID;

                    curSqlDataReader = curSqlCommand.ExecuteReader();
                    if (curSqlDataReader.Read())
                    {
                        intClientCount = SetIntegerValue(curSqlDataReader["RecCount"]);
                    }
                    if (intClientCount > 0)
                    {
                        intAddrCount = 2;
                    }
                }
                curSqlDataReader.Close();
                curSqlDataReader = null;
                curSqlCommand.Dispose();
                curXeroConnection.Close();
                curXeroConnection.Dispose();
            }
            catch
            {
                curXeroConnection.Close();
                curXeroConnection.Dispose();
            }
            return intAddrCount;
        }

        
        /// <summary>
        /// Each connection setting lives in its own subkey under strRegPath\Data, named like its
        /// value. CreateSubKey opens the subkey if it exists and creates it otherwise, so these
        /// setters work on first run.
        /// </summary>
        public static void SetServerName(string strServerName)
        {
           Registry.CurrentUser.CreateSubKey(strRegPath + "\\Data\\ServerName").SetValue("ServerName", strServerName);
        }

        public static void SetDatabaseName(string strDatabaseName)
        {
           Registry.CurrentUser.CreateSubKey(strRegPath + "\\Data\\DatabaseName").SetValue("DatabaseName", strDatabaseName);
        }

        public static void SetDatabaseAuthenticationType(string strDatabaseAuthenticationType)
        {
           Registry.CurrentUser.CreateSubKey(strRegPath + "\\Data\\AuthenticationType").SetValue("AuthenticationType", strDatabaseAuthenticationType);
        }

        public static void SetDatabaseUserName(string strDatabaseUserName)
        {
           Registry.CurrentUser.CreateSubKey(strRegPath + "\\Data\\UserName").SetValue("UserName", strDatabaseUserName);
        }

        public static void SetDatabasePassword(string strDatabasePassword)
        {
           Registry.CurrentUser.CreateSubKey(strRegPath + "\\Data\\Password").SetValue("Password", strDatabasePassword);
        }

        public static void SetNetworkProtocol(string strNetworkProtocol)
        {
           Registry.CurrentUser.CreateSubKey(strRegPath + "\\Data\\NetworkProtocol").SetValue("NetworkProtocol", strNetworkProtocol);
        }

        /// <summary>
        /// Returns the stored authentication type, or "Windows Authentication" when its subkey has
        /// never been created. The returned value is trimmed.
        /// </summary>
        public static string GetDatabaseAuthenticationType()
        {
            RegistryKey curRegistryKey = Registry.CurrentUser.OpenSubKey(strRegPath + "\\Data\\AuthenticationType");
            if (curRegistryKey != null)
            {
                return (curRegistryKey.GetValue("AuthenticationType").ToString().Trim());
            }
            else
            {
                return ("Windows Authentication");
            }
        }

        /// <summary>
        /// Returns the stored SQL user name trimmed, or "" when the UserName subkey is absent.
        /// </summary>
        public static string GetDatabaseUserName()
        {
            RegistryKey curRegistryKey = Registry.CurrentUser.OpenSubKey(strRegPath + "\\Data\\UserName");
            if (curRegistryKey != null)
            {
                return (curRegistryKey.GetValue("UserName").ToString().Trim());
            }
            else
            {
                return ("");
            }
        }

        /// <summary>
        /// Returns the stored password as written by SetDatabasePassword, trimmed, or "" when the
        /// Password subkey is absent.
        /// </summary>
        public static string GetDatabasePassword()
        {
            RegistryKey curRegistryKey = Registry.CurrentUser.OpenSubKey(strRegPath + "\\Data\\Password");
            if (curRegistryKey != null)
            {
                return (curRegistryKey.GetValue("Password").ToString().Trim());
            }
            else
            {
                return ("");
            }
        }

        /// <summary>
        /// Returns the stored protocol, or "Named Pipes" when the NetworkProtocol subkey is absent.
        /// </summary>
        public static string GetNetworkProtocol()
        {
            RegistryKey curRegistryKey = Registry.CurrentUser.OpenSubKey(strRegPath + "\\Data\\NetworkProtocol");
            if (curRegistryKey != null)
            {
                return (curRegistryKey.GetValue("NetworkProtocol").ToString().Trim());
            }
            else
            {
                return ("Named Pipes");
            }
        }

        /// <summary>
        /// Loads one row for each client and tax year, combining calculated liability from
        /// PTaxCalculations with preliminary tax and two sets of capital gains tax figures from
        /// PTaxClientPayment.
        /// </summary>
        public static DataTable FillCGTDetails()
        {
            SqlConnection curConnection = new SqlConnection(BriteRel.ConnectionString);

            DataTable dt = new DataTable();

            try
            {

                // For each client and tax year, only the payment row with the lowest ID is used.
                // PrevTaxLib is a constant 0 column in this result and is ordered with the rest by
                // client and year.
                SqlDataAdapter dtAdapter = new SqlDataAdapter("select PC.ClientID,PC.PTaxYearID,PP.PrelimTaxPaid,PC.SummaryCalculationtotalliability as CurrTaxLib , "+
                                                              "PP.BalDue,PP.CGT1Liability,PP.CGT1Paid,PP.CGT1Balance,PP.CGT2Liability,PP.CGT2Paid,PP.CGT2Balance,PP.ID , 0 as  PrevTaxLib " + 
                                                              "from PTaxCalculations PC left join PTaxClientPayment PP on PC.ClientID=PP.ClientID and PC.PTaxYearID=PP.PTaxYearID " +
                                                              "Where PP.ID in (select min(ID) from PTaxClientPayment group by ClientID,PTaxYearID ) order by PC.ClientID,PC.PTaxYearID ", curConnection);

                // Fill opens the closed connection and closes it again. Errors are swallowed
                // below, so callers may receive an empty table with no columns.
                dtAdapter.Fill(dt);
                dtAdapter.Dispose();
                curConnection.Close();
            }
            catch
            {

            }

            return dt;
        }

        /// <summary>
        /// Returns, for every client, the accounting year with the latest PeriodTo, together with
        /// its LastChangedOn, SubmissionDate and NotificationNo.
        /// </summary>
        public static DataTable FillMAXYearDetails()
        {
            SqlConnection curConnection = new SqlConnection(BriteRel.ConnectionString);

            DataTable dt = new DataTable();

            try
            {
                // The derived table tempyear holds each client's maximum PeriodTo and is joined
                // back on client and date. If two years of one client share that date, both rows
                // appear.
                SqlDataAdapter dtAdapter = new SqlDataAdapter(" select ptaxaccountingyear.ClientID,PTaxYearID,ptaxaccountingyear.PeriodTo,LastChangedOn, " +
                                                              " SubmissionDate,NotificationNo " +
                                                              " from ptaxaccountingyear,(select clientid,max(periodto) as periodto from ptaxaccountingyear group by clientid )tempyear " +
                                                              " where ptaxaccountingyear.ClientID = tempyear.ClientID and " +
                                                              " ptaxaccountingyear.periodto = tempyear.periodto order by ptaxaccountingyear.ClientID"
                                                             , curConnection);

                // As in FillCGTDetails, a failure leaves dt empty and it is still returned.
                dtAdapter.Fill(dt);
                dtAdapter.Dispose();
                curConnection.Close();
            }
            catch
            {

            }

            return dt;
        }

        /// <summary>
        /// Reads CSTaxYear for the signed-in staff member (BriteRel.StaffID). Returns 0 when
        /// there is no row, and also when the column is NULL. In that case Convert.ToInt32 of an
        /// empty string throws and the catch returns the unchanged 0.
        /// </summary>
        public static int ShowCSTaxYear()
        {
            int iTaxYear = 0;
            string sqlStmt = "Select CSTaxYear From Staff Where ID = " + BriteRel.StaffID.ToString();
            SqlConnection dbConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbUserCmd = new SqlCommand(sqlStmt, dbConn);
            try
            {
                if (dbConn.State == ConnectionState.Open) dbConn.Close();
                dbConn.Open();
                SqlDataReader countReader = null;
                countReader = dbUserCmd.ExecuteReader();
                if (countReader.Read())
                {
                    iTaxYear = Convert.ToInt32(countReader["CSTaxYear"].ToString());
                }
                countReader.Close();
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();
                return iTaxYear;
            }

            catch
            {
                dbConn.Close();
                dbConn.Dispose();
                dbUserCmd.Dispose();
                return iTaxYear;
            }
        }
        #endregion


    }
}
