/*
 * Static helpers for the personal tax screens that read and write the tax tables in SQL Server,
 * plus a few per-user settings kept in the registry. Each database method builds its own
 * SqlConnection from BriteRel.ConnectionString, runs one statement or a short sequence, and
 * returns a count, flag, ID or text, so the methods share no connection or state beyond BriteRel's
 * static values. The lock methods work as a pair around PTAXUserLock: SetLock or SetLockRelate
 * checks the seat limit for the "All" item, then Insertlock replaces this staff member's row, and
 * Releaselock later removes the rows for this machine. The schedule path methods look up, insert,
 * update and delete PTaxSchedulesPath rows, each write running inside its own transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {

        #region Tax Version Count

        /// <summary>
        /// Counts (client, tax year) pairs that have a workflow task marked 'Submitted' but not
        /// 'Completed' and also appear among the accounting years with status 'Submitted'. Both
        /// queries are loaded in full into DataTables and matched in memory, so the cost grows with
        /// the product of the two row counts.
        /// </summary>
        public static int CountSubmittedNotCompleted()
        {
            int intCount = 0;
            int intClientID = 0;
            int intPTAXYearID = 0;
            int intChkClientID = 0;
            int intChkPTAXYearID = 0;
 
            SqlDataAdapter adp1 = null;
            SqlDataAdapter adp2 = null;
            SqlConnection cnxn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dbTable1 = new DataTable();
            DataTable dbTable2 = new DataTable();

            string strSql1 = "";
            string strSql2 = "";

            // Workflow side: rows whose task is 'Submitted' and whose status is anything but
            // 'Completed', limited to clients of type 'Client' that are flagged PTAXClient='Yes',
            // have at least one PTAXAccountingYear row, and whose entity type is 'Individual' or
            // 'Sole Trader' or is recorded as a copy of one of them.
            strSql1 = "Select clientid,ptaxyearid from ptaxworkflow where task='Submitted' and status<>'Completed' and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
            strSql1 = strSql1 + " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ";
            strSql1 = strSql1 + " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by ptaxworkflow.clientid";

            // The accounting-year query depends on the version number returned by
            // NewShortVersionInfo: from 1.48 up it applies the same client filter and uses
            // BriteRel.CSTaxYear; below 1.48 it uses the latest year in the table and no client
            // filter.
            if (RelateFunctions.NewShortVersionInfo() >= 1.48)
            {
                // Only accounting years whose PeriodTo falls in BriteRel.CSTaxYear are taken; e.g.
                // with CSTaxYear 2020, a year ending 31/12/2020 is included and one ending in 2019
                // is not.
                strSql2 = "Select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = " + BriteRel.CSTaxYear.ToString() + "  and status='Submitted' and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
                strSql2 = strSql2 + " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ";
                strSql2 = strSql2 + " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";
            }
            else
            {
                // The year here is the highest year(periodto) anywhere in PTAXAccountingYear, so
                // one client with a later period moves the year for every client.
                strSql2 = "select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = (select max(year(periodto)) from ptaxaccountingyear)  and status='Submitted' order by clientid";
            }

            // Fill opens the closed connection itself and closes it again when it finishes, so no
            // explicit Open is needed before these calls.
            adp1 = new SqlDataAdapter(strSql1, cnxn);
            adp2 = new SqlDataAdapter(strSql2, cnxn);
            adp1.Fill(dbTable1);
            adp2.Fill(dbTable2);

            intClientID = 0;
            // Each workflow row is compared with every accounting-year row. Example: workflow
            // pairs (5,2) and (7,3) against accounting-year pairs (5,2) and (8,1) give a count of
            // 1, since only (5,2) appears on both sides.
            for (int i = 0; i < dbTable1.Rows.Count; i++)
            {
                // Values go through ToString before conversion, so a NULL clientid or ptaxyearid
                // becomes an empty string and Convert.ToInt32 throws a FormatException.
                intClientID = Convert.ToInt32(dbTable1.Rows[i]["clientid"].ToString());
                intPTAXYearID = Convert.ToInt32(dbTable1.Rows[i]["ptaxyearid"].ToString());

                for (int j = 0; j < dbTable2.Rows.Count; j++)
                {
                    intChkClientID = Convert.ToInt32(dbTable2.Rows[j]["clientid"].ToString());
                    intChkPTAXYearID = Convert.ToInt32(dbTable2.Rows[j]["ptaxyearid"].ToString());

                    // A pair is counted once per matching combination, so a pair listed twice on
                    // each side adds 4 to the count, not 1.
                    if (intClientID == intChkClientID && intPTAXYearID == intChkPTAXYearID)
                    {
                        intCount = intCount + 1;
                    }
                }
            }

            adp1.Dispose();
            adp2.Dispose();
            cnxn.Close();
            cnxn.Dispose();

            return intCount;
        }

        #endregion

        #region Staff and Misc

        /// <summary>
        /// Returns true when the given access group has the 'Staff Edit' function ticked 'Yes' in
        /// PTAXAccessRight, that is, when at least one such row exists.
        /// </summary>
        public static Boolean IsStaffEdit(string strAccessGrp)
        {
            string strPermission = "Staff Edit";
            int intPermission = 0;
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            // The function name is a fixed literal built into the SQL text, while the group name
            // is sent as a parameter.
            string strSql = "Select count(*) as Reccount from PTAXAccessRight where  FunctionName = '" + strPermission + "'and Ticked = 'Yes' and GroupName = @GroupName";
            dbcomm.CommandText = strSql;
            // A null group is sent as an empty string, so it matches only rows whose GroupName is
            // empty.
            AddCharParameter(dbcomm, "@GroupName", strAccessGrp ?? "");
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                intPermission = SetIntegerValue(dr["Reccount"].ToString().Trim());
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            // Any positive count grants the right; duplicate rows for the same group and function
            // make no difference.
            if (intPermission>0) return true;
            return false;
        }
        /// <summary>
        /// Returns true when at least one staff record has istaxuser = 'Yes', regardless of which
        /// staff member is signed in.
        /// </summary>
        public static Boolean IsPTAXUser()
        {
            int intCount = 0;
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            string strSql = "select count(*) as Reccount from staff where istaxuser = 'Yes' ";
            dbcomm.CommandText = strSql;
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                intCount = SetIntegerValue(dr["Reccount"].ToString().Trim());
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            if (intCount > 0)   return true;
            return false;
        }
        /// <summary>
        /// Checks a single staff member by Code: true only when that member's IsTaxUser value,
        /// trimmed, is 'yes' in any letter case.
        /// </summary>
        public static Boolean IsPTAXUser(string strStaffCode)
        {
            string strCode = "";
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            string strSql = "select IsTaxUser from staff where Code = @Code";
            dbcomm.CommandText = strSql;
            AddCharParameter(dbcomm, "@Code", strStaffCode ?? "");
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                strCode = dr["IsTaxUser"].ToString().Trim();
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            // An unknown code leaves strCode empty and gives false; if several staff share the
            // code, only the first row read decides.
            if (strCode.Trim().ToUpper() == "YES") return true;
            return false;
        }
        /// <summary>
        /// Counts tax clients using the same type and entity filter as CountSubmittedNotCompleted,
        /// without requiring an accounting year but leaving out closed clients.
        /// </summary>
        public static int PTAXClientCount()
        {
            int intPTAXClient = 0;
            try
            {
                SqlCommand dbcomm = new SqlCommand();
                SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
                dbcomm.Connection = dbconn;
                string strSql = "SELECT Count(C.ID) AS Reccount FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' ";
                strSql = strSql + "and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (C.PTAXClient='Yes') ";
                // Clients with no status (StatusID null) are counted as well as those whose status
                // description is anything other than 'Closed'.
                strSql = strSql + " and (C.StatusID in (Select ID from ClientStatus where Description <>'Closed') or C.StatusID is null) ";
                dbcomm.CommandText = strSql;
                dbcomm.Connection.Open();
                SqlDataReader dr = dbcomm.ExecuteReader();
                if (dr.Read())
                    intPTAXClient = SetIntegerValue(dr["Reccount"].ToString().Trim());
                dr.Close();
                dbcomm.Dispose();
                dbconn.Close();
                dbconn.Dispose();
            }
            catch
            {

            }
            // Any exception above is swallowed, so a failed connection or query returns 0 instead
            // of raising an error.
            return intPTAXClient;
        }

        /// <summary>
        /// Same query as the parameterless IsPTAXUser, but returns the number of staff flagged as
        /// tax users instead of a yes/no answer.
        /// </summary>
        public static int PTAXUserCount()
        {
            int intCount = 0;
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            string strSql = "select count(*) as Reccount from staff where istaxuser ='Yes' ";
            dbcomm.CommandText = strSql;
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                intCount = SetIntegerValue(dr["Reccount"].ToString().Trim());
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            return intCount;
        }

        /// <summary>
        /// Marks the staff record with the given ID as a tax user by setting IsTaxUser to 'Yes'; an
        /// ID with no staff row changes nothing.
        /// </summary>
        public static void UpdatePTAXUser(Int32 intStaffID)
        {
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            if (dbconn.State == ConnectionState.Closed)
            {
                dbconn.Open();
            }
            SqlCommand dbcomm = new SqlCommand("Update Staff set IsTaxUser = 'Yes' where ID=" + intStaffID.ToString(), dbconn);
            dbcomm.ExecuteNonQuery();
        }
        #endregion
        #region Lock

        /// <summary>
        /// Takes a lock for the current staff member. For the "All" item it first checks the seat
        /// limit. When the number of other staff holding an "All" lock equals the registered user
        /// count, the user is told and the application is closed. Other lock items skip this check.
        /// When MELRILIXVersion is off, SetLockRelate does the same work using its own registration
        /// record.
        /// </summary>
        public static Boolean SetLock(string strItem)
        {
            // With MELRILIXVersion off, the work is handed over to SetLockRelate and nothing below
            // runs.
            if(!BriteRel.MELRILIXVersion)
                 return RelateFunctions.SetLockRelate(strItem);
            int intStaffID = 0;
            string strType="";
            try
            {
                intStaffID = BriteRel.StaffID;
                strType = strItem;
                int intRegCount = 0;
                int intRecCount = 0;
                if (strItem == "All")
                {
                    intRegCount = BriteRel.RegistrationStatus.NoUsers;
                    // Rows belonging to the current StaffID are excluded, so this user's own
                    // earlier 'All' lock does not take up a seat when the lock is taken again.
                    intRecCount = GetRecordCount("PTAXUserLock", " Where LockItem in ('All') and UserID != " + intStaffID.ToString());
                    // Example: with NoUsers = 5, four other staff holding 'All' gives 4, which is
                    // not 5, so the lock is inserted; a fifth other holder makes the counts equal
                    // and ends the session.
                    if (intRecCount == intRegCount)
                    {
                        RelateMessage.MsgInformation("There are already " + intRecCount.ToString() + " users logged into Personal Tax.");
                        // ExitThread ends the message loop on this thread and Exit closes the
                        // application's windows; false is still returned to the caller.
                        System.Windows.Forms.Application.ExitThread();
                        System.Windows.Forms.Application.Exit();
                        return false;
                    }
                }
                // Both the 'All' item after the seat check and every other item go through
                // Insertlock, whose true or false is passed straight back.
                return Insertlock(strType);
            }
            catch (Exception e)
            {
                // Any exception, including a failed count or registration lookup, shows its full
                // text to the user and reports that no lock was taken.
                RelateMessage.MsgInformation(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same steps as SetLock, with the seat limit taken from BriteRel.RegistrationStatusRelate
        /// instead of BriteRel.RegistrationStatus.
        /// </summary>
        public static Boolean SetLockRelate(string strItem)
        {
            int intStaffID = 0;
            string strType = "";
            try
            {
                intStaffID = BriteRel.StaffID;
                strType = strItem;
                int intRegCount = 0;
                int intRecCount = 0;
                if (strItem == "All")
                {
                    // The user limit comes from the Relate registration record; the rest of the
                    // check is the same equality test as in SetLock.
                    intRegCount = BriteRel.RegistrationStatusRelate.NoUsers;
                    intRecCount = GetRecordCount("PTAXUserLock", " Where LockItem in ('All') and UserID != " + intStaffID.ToString());
                    if (intRecCount == intRegCount)
                    {
                        RelateMessage.MsgInformation("There are already " + intRecCount.ToString() + " users logged into Personal Tax.");
                        System.Windows.Forms.Application.ExitThread();
                        System.Windows.Forms.Application.Exit();
                        return false;
                    }
                }
                return Insertlock(strType);
            }
            catch (Exception e)
            {
                RelateMessage.MsgInformation(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Removes the lock rows for the given item that were written from this computer, whichever
        /// staff member owns them; returns false when the delete fails.
        /// </summary>
        public static Boolean Releaselock(string strType)
        {
            SqlCommand dbcommand = null;
            string strMachineName = Environment.MachineName; 
            SqlConnection dbconnection = new SqlConnection(BriteRel.ConnectionString);
            string strSQL;
            try
                            {
                                // Matching is by machine name and item only, so a second user
                                // signed in on the same computer under the same item loses their
                                // lock as well.
                                strSQL = "DELETE FROM PTAXUSERLOCK WHERE MachineName = @MachineName AND " +
                                         "LockItem = @LockItem ";
                                if (dbconnection.State == ConnectionState.Closed)
                                {
                                    dbconnection.Open();
                                }
                                dbcommand = new SqlCommand(strSQL, dbconnection);
                                AddCharParameter(dbcommand, "@LockItem", strType);
                                AddCharParameter(dbcommand, "@MachineName", strMachineName);
                                dbcommand.ExecuteNonQuery();
                                return true;
            }
                        catch (Exception)
                        {
                            dbcommand.Dispose();
                            return false;
                        }
        }

        /// <summary>
        /// Records that a staff member has signed in by setting Login to 'Yes' and TaxLogMachine to
        /// this computer's name.
        /// </summary>
        public static void UpdateStaffLogin(string strStaffCode)
        {
            string strMachineName = Environment.MachineName;
            string strLogIn = "Yes";

            string strSql;
            strSql = "UPDATE STAFF set TaxLogMachine = @TaxLogMachine, Login = @Login WHERE  Code = @Code " ;
            SqlConnection dbconnection = new SqlConnection(BriteRel.ConnectionString);
            if (dbconnection.State == ConnectionState.Closed)
            {
                dbconnection.Open();
            }
            SqlCommand dbcomm = new SqlCommand(strSql, dbconnection);
            // The code is trimmed and upper-cased before matching, so ' abc ' is sent as 'ABC'.
            AddCharParameter(dbcomm, "@Code", strStaffCode.Trim().ToUpper());
            AddCharParameter(dbcomm, "@Login", strLogIn);
            AddCharParameter(dbcomm, "@TaxLogMachine", strMachineName);
            try
            {
                dbcomm.ExecuteNonQuery();
            }
            catch (SqlException sqle)
            {
                // Only SQL errors are caught; the cursor is reset to normal before the message so
                // the user is not left with a wait cursor.
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError(sqle.Message);
                dbconnection.Close();
                dbcomm.Dispose();
                return;
            }
        }
        /// <summary>
        /// Reverses UpdateStaffLogin by setting Login to 'No' and clearing TaxLogMachine to an
        /// empty string.
        /// </summary>
        public static void UpdateStaffLogOut(string strStaffCode)
        {
            string strSql;
            strSql = "UPDATE STAFF set TaxLogMachine = @TaxLogMachine, Login = @Login WHERE  Code = @Code ";
            SqlConnection dbconnection = new SqlConnection(BriteRel.ConnectionString);
            if (dbconnection.State == ConnectionState.Closed)
            {
                dbconnection.Open();
            }
            SqlCommand dbcomm = new SqlCommand(strSql, dbconnection);
            // The code is passed as given, without the trimming and upper-casing that
            // UpdateStaffLogin applies.
            AddCharParameter(dbcomm, "@Code", strStaffCode);
            AddCharParameter(dbcomm, "@Login", "No");
            AddCharParameter(dbcomm, "@TaxLogMachine", "");
            try
            {
                dbcomm.ExecuteNonQuery();
            }
            catch (SqlException sqle)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError(sqle.Message);
                dbconnection.Close();
                dbcomm.Dispose();
                return;
            }
        }

        /// <summary>
        /// Writes a lock row for the given item under the current StaffID, StaffName and machine
        /// name, and returns false when any step fails.
        /// </summary>
        public static Boolean Insertlock(string strType)
        {
            string strSQL;
            SqlCommand dbcommand = null;
            string strMachineName = Environment.MachineName;
            string strUserName = BriteRel.StaffName;
            SqlConnection dbconnection = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                dbconnection.Open();

                dbcommand = new SqlCommand();
                dbcommand.Connection = dbconnection;
                // First removes any row with the same item, user, name and machine, so repeating
                // the call leaves one row for that combination instead of adding duplicates.
                strSQL = "DELETE FROM PTAXUserLock WHERE LockItem = @LockItem and UserID = @UserID and UserName = @UserName and MachineName = @MachineName";
                dbcommand.CommandText = strSQL;
                AddCharParameter(dbcommand, "@LockItem", strType);
                AddIntParameter(dbcommand, "@UserID", BriteRel.StaffID);
                AddCharParameter(dbcommand, "@UserName", strUserName);
                AddCharParameter(dbcommand, "@MachineName", strMachineName);
                dbcommand.ExecuteNonQuery();
                // The command object is reused for the insert, so the old parameters must be
                // cleared or adding the same names again would fail.
                dbcommand.Parameters.Clear();

                // The insert runs only after the delete succeeded; the two statements share a
                // connection but no transaction.
                strSQL = "INSERT INTO PTAXUserLock (LockItem, UserID, UserName, MachineName) Values (@LockItem, @UserID, @UserName, @MachineName) ";
                dbcommand.CommandText = strSQL;
                AddCharParameter(dbcommand, "@LockItem", strType);
                AddIntParameter(dbcommand, "@UserID", BriteRel.StaffID);
                AddCharParameter(dbcommand, "@UserName", strUserName);
                AddCharParameter(dbcommand, "@MachineName", strMachineName);
                dbcommand.ExecuteNonQuery();
                dbcommand.Parameters.Clear();

                dbcommand.Dispose();
                dbconnection.Close();
                dbconnection.Dispose();
                return true;
            }
            catch
            {
                dbcommand.Parameters.Clear();
                dbcommand.Dispose();
                dbconnection.Close();
                dbconnection.Dispose();
                return false;
            }
        }            

        #endregion
        #region Client checkout and dataset open 

        /// <summary>
        /// Stores strMode in DataSetOpened for the accounting-year row matching client, tax year
        /// and staff; IsDataSetOpen reads the same field back.
        /// </summary>
        public static void UpdateDataSetOpen(int intClientID, int intPTAXYearID, int intStaffID, string strMode)
        {
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            if (dbconn.State == ConnectionState.Closed)
            {
                dbconn.Open();
            }
            SqlCommand dbcomm = new SqlCommand("Update PTAXAccountingYear set DataSetOpened = @DataSetOpened where ClientID = " + intClientID.ToString() +
                " And PTAXYearID = " + intPTAXYearID.ToString() + " And StaffID = " + intStaffID.ToString(), dbconn);
            // A null mode is stored as an empty string, which IsDataSetOpen then reads as not
            // open.
            AddCharParameter(dbcomm, "@DataSetOpened", strMode ?? "");
            dbcomm.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads DataSetOpened for the client, tax year and staff combination written by
        /// UpdateDataSetOpen.
        /// </summary>
        public static Boolean IsDataSetOpen(int intClientID, int intPTAXYearID, int intStaffID)
        {
            string strMode = "";
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            string strSql = "select DataSetOpened from PTAXAccountingYear where ClientID = " + intClientID.ToString() +
                " And PTAXYearID = " + intPTAXYearID.ToString() + " And StaffID = " + intStaffID.ToString();
            dbcomm.CommandText = strSql;
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                strMode = dr["DataSetOpened"].ToString().Trim();
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            // Unlike the other checks in this file, the comparison is case-sensitive: only 'Yes'
            // counts, so 'YES' or 'yes' gives false, as does a missing row.
            if (strMode == "Yes") return true;
            return false;
        }        
        #endregion
        #region boolean tests
        /// <summary>
        /// Returns false only when the client's PTAXClient value is 'no' in any letter case; every
        /// other value counts as a tax client.
        /// </summary>
        public static Boolean IsTaxClient(Int32 intClientID)
        {
            string strTaxClient = "";
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            string strSql = "Select PTAXClient from Client where ID = " + intClientID.ToString();
            dbcomm.CommandText = strSql;
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                strTaxClient = dr["PTAXClient"].ToString().Trim();
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            // Example: 'No' or ' NO ' gives false, while 'Yes', an empty or NULL value, or a
            // client ID with no row at all gives true.
            if (strTaxClient.Trim().ToUpper() != "NO") return true;
            return false;
        }

        /// <summary>
        /// True when the client has at least one PTAXAccountingYear row, whichever year it is for.
        /// </summary>
        public static Boolean IsTaxYearExist(Int32 intClientID)
        {
            int intRecCount = 0;
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            string strSql = "Select Count(*) as RecCount from PTAXAccountingYear where ClientID = " + intClientID.ToString();
            dbcomm.CommandText = strSql;
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                intRecCount = SetIntegerValue(dr["RecCount"].ToString().Trim());
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            if (intRecCount > 0) return true;
            return false;
        }

        /// <summary>
        /// True when the accounting-year row for this client and tax year has CheckOut set to 'yes'
        /// in any letter case.
        /// </summary>
        public static Boolean IsTaxYearCheckOut(Int32 intClientID, Int32 intPTaxYearID)
        {
            string strChkOut = "";
            SqlCommand dbcomm = new SqlCommand();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbcomm.Connection = dbconn;
            string strSql = "Select CheckOut  from PTAXAccountingYear where ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
            dbcomm.CommandText = strSql;
            dbcomm.Connection.Open();
            SqlDataReader dr = dbcomm.ExecuteReader();
            if (dr.Read())
                strChkOut = dr["CheckOut"].ToString().Trim();
            dr.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();
            // A missing row or a NULL CheckOut leaves the text empty and is reported as not
            // checked out.
            if (strChkOut.Trim().ToUpper() == "YES") return true;
            return false;
        }

        #endregion
        #region registry methods

        /// <summary>
        /// Reads the backup check-out path from the current user's registry under
        /// strRegPath\BackupCheckOut, returning an empty string when that key does not exist.
        /// </summary>
        public static string GetBackupCheckOutPath()
        {
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath + "\\BackupCheckOut\\");
            if (rKey != null)
            {
                // The key must hold a value named BackupCheckOut; GetValue returns null for a
                // missing name, and ToString on it would then throw.
                return rKey.GetValue("BackupCheckOut").ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Stores the backup check-out path for the current user; CreateSubKey opens the key for
        /// writing and creates it first when absent.
        /// </summary>
        public static void SetBackupCheckOutPath(string strPathName)
        {
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath + "\\BackupCheckOut\\");
            rKey.SetValue("BackupCheckOut", strPathName);
        }

        /// <summary>
        /// Reads the attachment folder path for the current user from strRegPath\Attachment, or an
        /// empty string when the key is absent.
        /// </summary>
        public static string GetAttachmentPath()
        {
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath + "\\Attachment\\");
            if (rKey != null)
            {
                return rKey.GetValue("Attachment").ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Stores the attachment folder path, creating the registry key under strRegPath\Attachment
        /// if needed.
        /// </summary>
        public static void SetAttachmentPath(string strPathName)
        {
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath + "\\Attachment\\");
            rKey.SetValue("Attachment", strPathName);
        }
        /// <summary>
        /// Reads the stored IsTaxClient setting for the current user, or an empty string when its
        /// key does not exist.
        /// </summary>
        public static string GetIsTaxClient()
        {
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath + "\\IsTaxClient\\");
            if (rKey != null)
            {
                return rKey.GetValue("IsTaxClient").ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Stores the IsTaxClient setting as text under strRegPath\IsTaxClient for the current
        /// user.
        /// </summary>
        public static void SetIsTaxClient(string strIsTaxClient)
        {
            RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath + "\\IsTaxClient\\");
            rKey.SetValue("IsTaxClient", strIsTaxClient);
        }
        #endregion
        /// <summary>
        /// Returns one numeric column, named by strField, from the client's first payment row for
        /// the given tax year, or 0 when there is no such row or the read fails.
        /// </summary>
        public static Double ClientPayment(int intClientID, int intPTaxYearID, int intTaxYear, string strField)
        {
            double intAmount=0;
            string strSql;
            // The inner select picks the lowest ID for the client and year, so with payment rows
            // 10 and 12 only row 10 is read.
            strSql = "select " + strField + " from PTaxClientPayment where ID = "
                + "(Select Min(ID) from PTaxClientPayment where ClientID = " + intClientID.ToString() +
                    " and PtaxYearID = " + intPTaxYearID.ToString() + " )";
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbcomm = new SqlCommand(strSql, dbconn );
            try
            {
                // A connection created just above is always closed, so this branch never runs in
                // practice and Open follows directly.
                if (dbconn.State == ConnectionState.Open)
                {
                    dbconn.Close();
                }
                dbconn.Open();
                SqlDataReader dr = null;
                dr = dbcomm.ExecuteReader();
                if (dr.Read())
                {
                    intAmount = Convert.ToDouble(dr[strField].ToString());
                }
                dr.Close();
                dbconn.Close();
                dbconn.Dispose();
                dbcomm.Dispose();
                return intAmount;
            }
            catch
            {
                // Any failure, from opening the connection to converting the value, ends up here
                // and returns the amount, still 0 unless it was set.
                dbconn.Close();
                dbconn.Dispose();
                dbcomm.Dispose();
                return intAmount;
            }
        }

        /// <summary>
        /// An error is shown to the user; the caller is not told whether the row was added.
        /// </summary>
        public static void AddPTaxAccountingYear(int intClientID, int intYearID, string strDescription, DateTime dtPeriodTo, DateTime dtPeriodFrom, string strStaffCode)
        {
            // RecordsInPtaxSettings is called before the insert and runs even if the insert then
            // fails.
            RecordsInPtaxSettings();
            string strSql;
            // The statement also selects @@IDENTITY, but ExecuteNonQuery returns only the affected
            // row count, so the new ID is not read here.
            strSql = "Insert into PTaxAccountingYear (ClientID,PTaxYearID,PTaxDescription,PeriodTo,PeriodFrom,Staff) Values " +
                     " ( @ClientID,@PTaxYearID,@PTaxDescription,@PeriodTo,@PeriodFrom,@Staff ) SELECT @@IDENTITY AS ID ";
            SqlConnection cnxn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbcomm = new SqlCommand(strSql, cnxn);
            AddIntParameter(dbcomm, "@ClientID", intClientID);
            AddIntParameter(dbcomm, "@PTaxYearID", intYearID);
            AddDateParameter(dbcomm, "@PeriodTo", dtPeriodTo);
            AddDateParameter(dbcomm, "@PeriodFrom", dtPeriodFrom);
            AddCharParameter(dbcomm, "@PTaxDescription", strDescription);
            AddCharParameter(dbcomm, "@Staff", strStaffCode);
            try
            {
                if (cnxn.State == ConnectionState.Open)
                {
                    cnxn.Close();
                }
                cnxn.Open();
                // The Staff column receives the staff code as text, not the numeric staff ID.
                dbcomm.ExecuteNonQuery();
                cnxn.Close();
                cnxn.Dispose();
                dbcomm.Dispose();
            }
            catch (Exception ex)
            {
                cnxn.Close();
                cnxn.Dispose();
                dbcomm.Dispose();
                RelateMessage.ShowException("Add Tax Year", ex.Message);
            }
        }

        #region Get Records ID & Info

        /// <summary>
        /// Returns the NameSuffix ID whose description matches the text exactly as passed, or 0
        /// when none matches.
        /// </summary>
        public static Int32 GetSuffixID(string strString)
        {
            Int32 intRec = 0;
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            if (dbconn.State != ConnectionState.Closed)
                dbconn.Close();
            dbconn.Open();
            SqlCommand dbcomm = new SqlCommand("SELECT ID FROM NameSuffix WHERE Description = @Description", dbconn);
            AddCharParameter(dbcomm, "@Description", strString);
            SqlDataReader recRead = null;
            recRead = dbcomm.ExecuteReader();

            // When several rows share the description, each read overwrites intRec, so the ID of
            // the last row returned is the one kept.
            while (recRead.Read())
            {
                intRec = Convert.ToInt32(recRead["ID"]);
            }

            recRead.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();

            return intRec;
        }

        /// <summary>
        /// Same lookup as GetSuffixID against NameTitle: 0 when no description matches, the last
        /// row's ID when several do.
        /// </summary>
        public static Int32 GetTitleID(string strString)
        {
            Int32 intRec = 0;
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            if (dbconn.State != ConnectionState.Closed)
                dbconn.Close();
            dbconn.Open();
            SqlCommand dbcomm = new SqlCommand("SELECT ID FROM NameTitle WHERE Description = @Description", dbconn);
            AddCharParameter(dbcomm, "@Description", strString);
            SqlDataReader recRead = null;
            recRead = dbcomm.ExecuteReader();

            while (recRead.Read())
            {
                intRec = Convert.ToInt32(recRead["ID"]);
            }

            recRead.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();

            return intRec;
        }

        /// <summary>
        /// Returns the ppsnself value from the client's PTaxPersonalInfo row, or an empty string
        /// when there is none.
        /// </summary>
        public static string GetClientPPSNSelf(int intClientID)
        {
            // Client ID 0 returns at once without querying the database.
            if (intClientID == 0)
            {
                return "";
            }

            SqlDataReader dr = null;
            string strPPSN = "";
            string strSql = "Select ppsnself from PTaxPersonalInfo where ClientID =  " + intClientID.ToString();
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand dbcomm = new SqlCommand(strSql, dbconn);
            try
            {
                if (dbconn.State == ConnectionState.Open)
                {
                    dbconn.Close();
                }
                dbconn.Open();
                dr = dbcomm.ExecuteReader();
                if (dr.Read())
                {
                    // Convert.ToString turns a NULL column value into an empty string instead of
                    // throwing.
                    strPPSN = Convert.ToString(dr["ppsnself"]);
                }
                dr.Close();
                dr = null;
                dbconn.Close();
                dbconn.Dispose();
                dbcomm.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and the method goes on to return whatever value was
                // reached, normally an empty string.
                RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
                dbconn.Close();
                dbconn.Dispose();
                dbcomm.Dispose();
            }
            return strPPSN;
        }

        #endregion

        #region schedule path 

        /// <summary>
        /// Returns the ID of the PTaxSchedulesPath row for the client, tax year and schedule type,
        /// or 0 when no row exists.
        /// </summary>
        public static int GetScheduleID(int intClientID, int intPTaxYearID, string strScheduleType)
        {
            int intRec = 0;
            string strSQL;
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            if (dbconn.State != ConnectionState.Closed)
                dbconn.Close();
            dbconn.Open();
            strSQL = "SELECT ID FROM PTaxSchedulesPath WHERE ScheduleType = @ScheduleType";
            // Client and year are built into the SQL text as integers, while the schedule type is
            // sent as a parameter.
            strSQL = strSQL + " and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
            SqlCommand dbcomm = new SqlCommand(strSQL, dbconn);
            // The type is trimmed to match how InsertSchedulePath stores it; a null type makes
            // Trim throw before the query runs.
            AddCharParameter(dbcomm, "@ScheduleType", strScheduleType.Trim());
            SqlDataReader recRead = null;
            recRead = dbcomm.ExecuteReader();

            while (recRead.Read())
            {
                intRec = Convert.ToInt32(recRead["ID"]);
            }

            recRead.Close();
            dbcomm.Dispose();
            dbconn.Close();
            dbconn.Dispose();

            return intRec;
        }

        /// <summary>
        /// Adds a schedule path row for the client, tax year and schedule type, storing the current
        /// StaffID and time as its creator, all inside one transaction.
        /// </summary>
        public static void InsertSchedulePath(int intRecID, int intClientID, int intPTAXYearID, string strScheduleType, string strSchedulePath)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbconn.Open();
            SqlTransaction dbtransaction = null;
            SqlCommand dbcommand_2 = null;
            SqlDataReader dr_2 = null;
            try
            {
                string strSql_2 = "INSERT INTO PTaxSchedulesPath (ClientID,PTaxYearID, ScheduleType, SchedulePath, CreatedBy, CreatedOn) VALUES " +
                       "(@ClientID,@PTaxYearID, @ScheduleType, @SchedulePath,@CreatedBy, @CreatedOn) SELECT @@IDENTITY AS ID";
                // The transaction begins only after the connection is open; every command on this
                // connection must then carry it, hence the Transaction assignment below.
                dbtransaction = dbconn.BeginTransaction();
                dbcommand_2 = new SqlCommand(strSql_2, dbconn);
                dbcommand_2.Transaction = dbtransaction;
                dbcommand_2.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                dbcommand_2.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
                dbcommand_2.Parameters.Add(new SqlParameter("@ScheduleType", SqlDbType.VarChar));
                dbcommand_2.Parameters.Add(new SqlParameter("@SchedulePath", SqlDbType.NText));
                dbcommand_2.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.VarChar));
                dbcommand_2.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));

                dbcommand_2.Parameters["@ClientID"].Value = intClientID;
                dbcommand_2.Parameters["@PTaxYearID"].Value = intPTAXYearID;
                dbcommand_2.Parameters["@ScheduleType"].Value = strScheduleType.Trim();
                dbcommand_2.Parameters["@SchedulePath"].Value = strSchedulePath.Trim();
                // The numeric StaffID is stored in the VarChar CreatedBy column, as is
                // LastChangedBy in UpdateSchedulePath.
                dbcommand_2.Parameters["@CreatedBy"].Value = BriteRel.StaffID;
                dbcommand_2.Parameters["@CreatedOn"].Value = DateTime.Now;

                // ExecuteReader is used so the identity selected after the insert can be read back
                // from the reader.
                dr_2 = dbcommand_2.ExecuteReader();
                if (dr_2.Read())
                {
                    try
                    {
                        // If the returned ID cannot be converted, the error is ignored and the
                        // insert still goes on to commit.
                        intRecID = SetIntegerValue(dr_2["ID"]);
                    }
                    catch
                    {
                    }
                }
                // The reader must be closed before Commit, since the connection cannot commit the
                // transaction while a reader is still open on it.
                dr_2.Close();
                dbtransaction.Commit();
                dbconn.Close();
                dbcommand_2.Dispose();
                dbtransaction.Dispose();
            }
            catch (SqlException sqle)
            {
                Cursor.Current = Cursors.Default;
                // Only SQL errors are rolled back and shown to the user; the wait cursor is reset
                // to normal first.
                dbtransaction.Rollback();
                RelateMessage.ShowException("Save Record", sqle.Message);
            }
        }

        /// <summary>
        /// Replaces the stored path of the schedule row with the given ID and records the current
        /// StaffID and time as the last change.
        /// </summary>
        public static void UpdateSchedulePath(int intRecID, string strSchedulePath)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbconn.Open();
            SqlTransaction dbtransaction = null;
            try
            {
                string strSet;
                strSet = "Update PTaxSchedulesPath Set SchedulePath = @SchedulePath, " +
                    " LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                // The update runs in its own transaction, committed only after ExecuteNonQuery
                // succeeds; an ID with no row still commits with nothing changed.
                dbtransaction = dbconn.BeginTransaction();
                SqlCommand dbcommand = new SqlCommand(strSet, dbconn)
                {
                    Transaction = dbtransaction,
                    Parameters =                    
                    {
                        new SqlParameter("@ID", SqlDbType.Int),
                        new SqlParameter("@SchedulePath", SqlDbType.NText),
                        new SqlParameter("@LastChangedBy", SqlDbType.VarChar),
                        new SqlParameter("@LastChangedOn", SqlDbType.DateTime)
                    }
                };

                dbcommand.Parameters["@ID"].Value = intRecID;
                dbcommand.Parameters["@SchedulePath"].Value = strSchedulePath.Trim();
                dbcommand.Parameters["@LastChangedBy"].Value = BriteRel.StaffID; 
                dbcommand.Parameters["@LastChangedOn"].Value = DateTime.Now;
                dbcommand.ExecuteNonQuery();

                dbtransaction.Commit();
                dbconn.Close();
                dbcommand.Dispose();
                dbtransaction.Dispose();
            }
            catch (SqlException sqle)
            {
                Cursor.Current = Cursors.Default;
                dbtransaction.Rollback();
                RelateMessage.ShowException("Save Record", sqle.Message);
            }
        }

        /// <summary>
        /// Deletes the schedule path row with the given ID in a transaction; an ID that does not
        /// exist removes nothing and still commits.
        /// </summary>
        public static void DeleteSchedulePath(int intRecID)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection dbconn = new SqlConnection(BriteRel.ConnectionString);
            dbconn.Open();
            SqlTransaction dbtransaction = null;
            try
            {
                string strUpdate;
                strUpdate = "Delete From PTaxSchedulesPath Where ID = @ID";

                dbtransaction = dbconn.BeginTransaction();
                SqlCommand dbcommand = new SqlCommand(strUpdate, dbconn)
                {
                    Transaction = dbtransaction,
                    Parameters =                    
                    {
                        new SqlParameter("@ID", SqlDbType.Int),
                    }
                };

                // The ID is sent as an Int parameter, and a SqlException from the delete rolls
                // back the transaction and shows 'Delete Record'.
                dbcommand.Parameters["@ID"].Value = intRecID;
                dbcommand.ExecuteNonQuery();

                dbtransaction.Commit();
                dbconn.Close();
                dbcommand.Dispose();
                dbtransaction.Dispose();
            }
            catch (SqlException sqle)
            {
                Cursor.Current = Cursors.Default;
                dbtransaction.Rollback();
                RelateMessage.ShowException("Delete Record", sqle.Message);
            }
        }

        #endregion
    }
}
