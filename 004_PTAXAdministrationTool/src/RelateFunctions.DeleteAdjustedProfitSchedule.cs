/*
 * Database and registry helpers for the personal-tax administration screens. Each method builds
 * its own SqlConnection from BriteRel.ConnectionString, runs one or two SQL statements, reads a
 * single value or fills a DataTable, and closes the connection before returning, so no connection
 * or reader is shared between calls. The counting methods serve per-staff summaries; others check
 * whether tax years, staff or registrations exist, read or update accounting-year fields, and
 * resolve lock and address usage. GetAvgNoDaysByStaff calls ReturnDateByStatus for each row it
 * reads, and the connection settings are kept as values under subkeys of strRegPath in the current
 * user's registry hive. Some methods catch every exception and return a default, while others let
 * database errors propagate to the caller.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Windows.Forms;



namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Deletes every adjusted-profit schedule row for one client, tax year and trade number,
        /// and reports success as true and any exception as false.
        /// </summary>
        public static bool DeleteAdjustedProfitSchedule(int intClientID, int intPTaxYearID, int intTradeNo)
        {
            SqlCommand cmd = null;
            string strDBName = System.Environment.MachineName;
            SqlConnection conDJobAllocator = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                // ClientID and PTaxYearID are bound as parameters through AddIntParameter below,
                // while the trade number is written into the SQL text as a plain integer.
                string strSql = "DELETE FROM PTaxAdjustedProfitsSchedule WHERE ClientID = @ClientID AND " +
                    "PTaxYearID = @PTaxYearID And TradeNo = " + intTradeNo.ToString();
                // A newly constructed connection is always Closed, so in practice this branch
                // always opens it.
                if (conDJobAllocator.State == ConnectionState.Closed)
                {
                    conDJobAllocator.Open();
                }                
                cmd = new SqlCommand(strSql, conDJobAllocator);

                AddIntParameter(cmd, "@ClientID", intClientID);
                AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                // The affected-row count is ignored, so the method also returns true when no row
                // matched.
                cmd.ExecuteNonQuery();

                return true;

            }
            catch (Exception Ex)
            {
                // Any failure, whether opening the connection or running the delete, ends here and
                // returns false; the finally block still runs afterwards.
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                return false;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                // The connection is closed and disposed on both the success and the failure path,
                // because finally runs after either return.
                conDJobAllocator.Close();
                conDJobAllocator.Dispose();
            }

        }


      


        /// <summary>
        /// Returns true when at least one adjusted-profit schedule row exists for the client, tax
        /// year and trade number, by counting matching IDs.
        /// </summary>
        public static bool IsAdjustedProfitScheduleExist(int intClientID, int intPTaxYearID, int intTradeNo)
        {
            int intRecCount = 0;           
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql = "Select Count(ID) as RecCount FROM PTaxAdjustedProfitsSchedule WHERE ClientID = " +
                    intClientID.ToString() + "  AND ";
            strSql = strSql + "PTaxYearID = " + intPTaxYearID.ToString() + "  And TradeNo = " + intTradeNo.ToString();
            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                intRecCount = SetIntegerValue(rdr["RecCount"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();

            // Any positive count means the schedule exists. For example, a count of 2 returns true
            // and a count of 0 returns false.
            if (intRecCount > 0)
            {
                return true;
            }
            return false;
        }

        

        /// <summary>
        /// Looks up a staff member's name by ID and returns it trimmed, or an empty string when no
        /// Staff row has that ID.
        /// </summary>
        public static string GetStaffName(int intStaffID)
        {
            string strName = "";
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql = "Select Name from Staff where ID = " + intStaffID.ToString();
            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                strName = rdr["Name"].ToString().Trim();
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();

            return strName;
        }

        /// <summary>
        /// Counts live personal-tax clients whose lead staff is the given ID, or clients with no
        /// lead staff when the ID is 0.
        /// </summary>
        public static int GetClientsAssignedByStaff(int intStaffID)
        {
            int intRecCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql;
            strSql = "select count(C.ID) As RecCount from client c ";
            strSql = strSql + " inner join EntityType E on c.EntityTypeID=E.ID ";
            strSql = strSql + " Left Join ClientStatus SC on c.StatusID = SC.ID  ";
            // Only clients whose entity type is Individual or Sole Trader, or a type whose
            // copyofid points at one of these, are counted. They must also have ClientType
            // 'Client' and a PTAXClient value that is NULL or 'Yes'.
            strSql = strSql + " where E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) AND c.ClientType='Client' And (PTAXClient is null or PTAXClient = 'Yes') ";
            // Staff ID 0 matches clients whose lead staff column is 0 or NULL, so unassigned
            // clients are counted in one group.
            if (intStaffID == 0)
            {
                strSql = strSql + "and (C.PTAXleadstaffid = 0 or C.PTAXleadstaffid is null) ";
            }
            else
            {
                strSql = strSql + "and C.PTAXleadstaffid = " + intStaffID.ToString();
            }
            // Because ClientStatus is left-joined, a client with no status row has a NULL
            // description. The <> test is then not true, so such clients are excluded along with
            // closed ones.
            strSql = strSql + " AND (SC.Description <> 'Closed') ";
            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                intRecCount = SetIntegerValue(rdr["RecCount"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();
            return intRecCount;
        }

        /// <summary>
        /// Counts clients that have at least one accounting year whose period ends in intYear and
        /// whose lead staff matches, with 0 meaning no lead staff.
        /// </summary>
        public static int GetReturnsCreatedByStaff(int intStaffID, int intYear)
        {
            int intRecCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            // For example, intYear 2020 counts a client with any PTAXAccountingYear row whose
            // periodto falls in calendar year 2020; no entity-type or status filter is applied
            // here.
            string strSql = "SELECT Count(*) as RecCount FROM Client where id in (Select Clientid from PTAXAccountingYear where year(ptaxaccountingyear.periodto) = " +
                    intYear.ToString() + ") ";
            if (intStaffID == 0)
            {
                strSql = strSql + " and (PTAXleadstaffid = 0 or PTAXleadstaffid is null) ";
            }
            else
            {
                strSql = strSql + " and PTAXleadstaffid = " + intStaffID.ToString();
            }
            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                intRecCount = SetIntegerValue(rdr["RecCount"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();
            return intRecCount;
        }

        /// <summary>
        /// Counts eligible live clients, using the same entity, client-type, PTAXClient and
        /// non-closed filters as GetClientsAssignedByStaff, that have no accounting year ending in
        /// intYear.
        /// </summary>
        public static int GetClientsTaxYearNotCreatedByStaff(int intStaffID, int intYear)
        {
            int intRecCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql;
            strSql = "select count(C.ID)As RecCount from client C ";
            strSql = strSql + " inner join EntityType E on C.EntityTypeID=E.ID ";
            strSql = strSql + " Left Join ClientStatus SC on c.StatusID = SC.ID  ";
            strSql = strSql + "where E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) AND c.ClientType='Client' And (PTAXClient is null or PTAXClient = 'Yes') ";
            // A client that has any accounting year whose periodto falls in intYear is excluded,
            // so only clients still missing that year are counted.
            strSql = strSql + "and C.id not in (Select clientid from ptaxaccountingyear where year(ptaxaccountingyear.periodto) = " + intYear.ToString() + ") ";
            if (intStaffID == 0)
            {
                strSql = strSql + "and (PTAXleadstaffid = 0 or PTAXleadstaffid is null) ";
            }
            else
            {
                strSql = strSql + "and PTAXleadstaffid = " + intStaffID.ToString();
            }

            strSql = strSql + " AND (SC.Description <> 'Closed') ";
            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                intRecCount = SetIntegerValue(rdr["RecCount"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();
            return intRecCount;
        }

        /// <summary>
        /// Counts accounting-year rows, not distinct clients, that have the given status and whose
        /// client's lead staff is intStaffID.
        /// </summary>
        public static int GetStatusCountByStaff(int intStaffID, string strStatus, int intYear)
        {
            int intRecCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql;
            strSql = "select count(*) as Reccount from ptaxaccountingyear,client where ptaxaccountingyear.clientid=client.id ";
            // intYear 0 drops the year filter and counts across all years. Unlike the other
            // counters, staff ID 0 here matches only a stored 0, not NULL.
            if (intYear == 0) // ALL
            {
                strSql = strSql + " And ptaxaccountingyear.status = @Status and client.PTAXleadstaffid = " + intStaffID.ToString();
            }
            else
            {
                strSql = strSql + " And ptaxaccountingyear.status = @Status and year(ptaxaccountingyear.periodto) = " +
                    intYear.ToString() + " and client.PTAXleadstaffid = " + intStaffID.ToString();
            }
            cmd.CommandText = strSql;
            // A null status is sent as an empty string, which matches only rows whose status is
            // empty.
            cmd.Parameters.AddWithValue("@Status", strStatus ?? "");
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                intRecCount = SetIntegerValue(rdr["RecCount"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();
            return intRecCount;
        }

        /// <summary>
        /// Sums, over the staff member's returns ending in intYear with status Submitted or
        /// Assessment Received, the days between completing the information-request and submission
        /// workflow tasks.
        /// </summary>
        public static int GetAvgNoDaysByStaff(int intStaffID, int intYear)
        {
            TimeSpan ts;
            DateTime dtInfo,dtSub;
            int intNumDay = 0;
            int intSumDay = 0;
            int intClientID, intPTaxYearID;
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            // The accounting-year and client tables are joined so that the lead-staff filter can
            // be applied to each return.
            string strSql = "select clientid,ptaxyearid from ptaxaccountingyear,Client where ptaxaccountingyear.clientID = Client.ID  ";
            strSql = strSql + " And Year(ptaxaccountingyear.periodto) = " + intYear.ToString() + " And ((Status = 'Submitted') or (Status = 'Assessment Received')) And Client.PTAXLeadStaffid = " + intStaffID.ToString();
            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            // ReturnDateByStatus opens its own connection for each lookup, so it can run while
            // this reader is still open on the outer connection.
            while(rdr.Read())
            {
                // Each return adds the days from its completed 'Information Requested' task to its
                // completed 'Submitted' task. For example, 3 March to 17 March adds 14.
                // TimeSpan.Days drops partial days and is negative when submission comes first.
                // A return with either task not completed (year 1) adds nothing.
                intNumDay = 0;
                intClientID = SetIntegerValue(rdr["clientid"].ToString());
                intPTaxYearID = SetIntegerValue(rdr["ptaxyearid"].ToString());
                dtInfo = ReturnDateByStatus(intClientID, intPTaxYearID, "Information Requested");
                dtSub = ReturnDateByStatus(intClientID, intPTaxYearID, "Submitted");
                ts = dtSub - dtInfo;
                if (dtInfo.Year > 1 && dtSub.Year > 1)
                    intNumDay = ts.Days;
                intSumDay = intSumDay + intNumDay;
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();
            // The result is the total day count over all matching returns and is not divided by
            // the number of returns.
            return intSumDay;
        }

        /// <summary>
        /// Returns the completed date of the named workflow task for one client and tax year,
        /// counting only rows whose status is 'Completed'.
        /// </summary>
        public static DateTime ReturnDateByStatus(int intClientID, int intPTaxYearID, string strStatus)
        {
            // This 1 January of year 1 is kept when no completed task row is found, and it is then
            // passed through SetDateTimeValue like a found date.
            DateTime dtCompleted = new DateTime(1, 1, 1);
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql;
            strSql = "select completed from ptaxworkflow where Task = @Task and status = 'Completed' and clientid = " + intClientID.ToString() + " and ptaxyearid =" + intPTaxYearID.ToString();
            cmd.CommandText = strSql;
            cmd.Parameters.AddWithValue("@Task", strStatus ?? "");
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            // Only the first row the query returns is read, and any further rows for the same task
            // are ignored.
            if (rdr.Read())
            {
                dtCompleted = SetDateTimeValue( rdr["completed"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();
            return SetDateTimeValue(dtCompleted);
        }

        /// <summary>
        /// Copies a client's password into their accounting-year rows. Both strings are trimmed
        /// before use, so neither may be null.
        /// </summary>
        public static void UpdatePasswordInTaxYear(int ClientID,string strPassword,string strOLDPassword)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            string strSql = "";
            // When the old password was set and the new one is blank, every year for the client is
            // cleared. For example, "abc" to "" blanks all rows, while "" to "xyz" or "abc" to
            // "xyz" writes "xyz" only into years whose password is NULL or empty.
            if (strOLDPassword.Trim() != "" && strPassword.Trim() == "")
            {
                  strSql = "Update PTaxAccountingyear set password = @Password where clientid=" + ClientID.ToString();
            }
            else
            {
                strSql = "Update PTaxAccountingyear set password = @Password where clientid=" + ClientID.ToString();
                strSql = strSql + " and (password is null or password = '')";
            }            

            SqlCommand cmd = new SqlCommand(strSql, conn);
            // The trimmed value is stored, so a password entered with surrounding spaces is saved
            // without them.
            cmd.Parameters.AddWithValue("@Password", strPassword.Trim());
            // The command and connection are released whether or not the update throws, and any
            // database error still reaches the caller.
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns true only when a Staff row with this ID exists and its IsTaxUser column equals
        /// 'Yes'.
        /// </summary>
        public static bool IsStaffExist(int intStaffID)
        {
            int intRecCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql = "select count(ID) as RecCount from Staff where ID = " +
                    intStaffID.ToString() + " And IsTaxUser = 'Yes'" ;
            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                intRecCount = SetIntegerValue(rdr["RecCount"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();

            if (intRecCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the latest calendar year of any accounting period end in PTaxAccountingYear.
        /// </summary>
        public static int GetMaxAccountingYear()
        {
            int intMaxYear = 0;
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = con;
            string strSql = "select Max(Year(Periodto)) as MaxYear from PTaxAccountingYear";

            cmd.CommandText = strSql;
            cmd.Connection.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            // MAX over an empty table returns one row holding NULL, which reaches SetIntegerValue
            // as an empty string.
            if (rdr.Read())
            {
                intMaxYear = SetIntegerValue(rdr["MaxYear"].ToString().Trim());
            }
            rdr.Close();

            cmd.Dispose();
            con.Close();
            con.Dispose();

            return intMaxYear;
        }

        /// <summary>
        /// Returns the number of jobs linked to existing clients when a table named Job exists in
        /// the database, and 0 otherwise or on any error.
        /// </summary>
        public static int ISDriveDB()
        {
            int intRecCount =0;
            int intJobCount=0;
            // The first query counts sysobjects entries named 'Job' to find out whether the table
            // exists before any query refers to it.
            string sqlStr1 = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'Job'";
            string sqlStr2 = "SELECT COUNT(Job.ID) AS RECCOUNT1 from Job , Client where Job.ClientID = Client.ID  ";
            SqlConnection cnnClient = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdObject = new SqlCommand(sqlStr1, cnnClient);
            SqlCommand cmdClient = new SqlCommand(sqlStr2, cnnClient);
            try
            {
                if (cnnClient.State == ConnectionState.Open)
                {
                    cnnClient.Close();
                }
                cnnClient.Open();
                SqlDataReader dtrObject = null;
                dtrObject = (SqlDataReader)cmdObject.ExecuteReader();
                if (dtrObject.Read())
                {
                    intRecCount = Convert.ToInt32(dtrObject["RECCOUNT"].ToString());
                }
                dtrObject.Close();
                // The Job query runs only when exactly one object named Job is found, so its
                // absence leaves the job count at 0.
                if (intRecCount == 1)
                {
                    SqlDataReader dtrClient = null;
                    dtrClient = (SqlDataReader)cmdClient.ExecuteReader();
                    if (dtrClient.Read())
                    {
                        intJobCount = Convert.ToInt32(dtrClient["RECCOUNT1"].ToString());
                    }
                    dtrClient.Close();
                }
                cnnClient.Close();
                cnnClient.Dispose();
                cmdObject.Dispose();
                cmdClient.Dispose();
                
                
                return intJobCount;
            }
            catch 
            {
                // Any exception, including a missing column or a failed connection, makes the
                // method return 0 after releasing its objects.
                cnnClient.Close();
                cnnClient.Dispose();
                cmdObject.Dispose();
                cmdClient.Dispose();
                return 0;
            }
        }

        /// <summary>
        /// Returns true when the client has an accounting year whose period starts in the calendar
        /// year after intTaxYear.
        /// </summary>
        public static bool IsNextTaxYearExist(int intClientID, int intTaxYear)
        {
            int intRecCount = 0;

            // For example, intTaxYear 2020 looks for a row whose PeriodFrom falls in 2021.
            string sqlStr1 = "Select Count(*)As Reccount From PTaxAccountingYear Where Clientid = " + intClientID.ToString() + " And Year(PeriodFrom) = " + (intTaxYear + 1).ToString();
            SqlConnection cnnClient = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdClient = new SqlCommand(sqlStr1, cnnClient);
            try
            {
                if (cnnClient.State == ConnectionState.Open)
                {
                    cnnClient.Close();
                }
                cnnClient.Open();
                SqlDataReader dtrClient = null;
                dtrClient = (SqlDataReader)cmdClient.ExecuteReader();
                if (dtrClient.Read())
                {
                    intRecCount = Convert.ToInt32(dtrClient["Reccount"].ToString());
                }
                dtrClient.Close();
                cnnClient.Close();
                cnnClient.Dispose();
                cmdClient.Dispose();
                if (intRecCount > 0)
                {
                    return true;
                }                
                return false;
            }
            catch
            {
                // A database error is reported as false, the same result as finding no next year.
                cnnClient.Close();
                cnnClient.Dispose();
                cmdClient.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns true when PTaxAccountingYear holds at least one row for any client, and false
        /// when it is empty or the query fails.
        /// </summary>
        public static bool IsAnyTaxYearExist()
        {
            int intRecCount = 0;

            string sqlStr1 = "Select Count(*)As Reccount From PTaxAccountingYear ";
            SqlConnection cnnClient = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdClient = new SqlCommand(sqlStr1, cnnClient);
            try
            {
                if (cnnClient.State == ConnectionState.Open)
                {
                    cnnClient.Close();
                }
                cnnClient.Open();
                SqlDataReader dtrClient = null;
                dtrClient = (SqlDataReader)cmdClient.ExecuteReader();
                if (dtrClient.Read())
                {
                    intRecCount = Convert.ToInt32(dtrClient["Reccount"].ToString());
                }
                dtrClient.Close();
                cnnClient.Close();
                cnnClient.Dispose();
                cmdClient.Dispose();
                if (intRecCount > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                cnnClient.Close();
                cnnClient.Dispose();
                cmdClient.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns true when PTAXRegistration has no rows.
        /// </summary>
        public static bool RegistrationIsEmpty()
        {
            int intRecCount = 0;

            string sqlStr1 = "SELECT Count(*) as RecNumber FROM PTAXRegistration ";
            SqlConnection cnnClient = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdClient = new SqlCommand(sqlStr1, cnnClient);
            try
            {
                if (cnnClient.State == ConnectionState.Open)
                {
                    cnnClient.Close();
                }
                cnnClient.Open();
                SqlDataReader dtrClient = null;
                dtrClient = (SqlDataReader)cmdClient.ExecuteReader();
                if (dtrClient.Read())
                {
                    intRecCount = Convert.ToInt32(dtrClient["RecNumber"].ToString());
                }
                dtrClient.Close();
                cnnClient.Close();
                cnnClient.Dispose();
                cmdClient.Dispose();
                // The test is inverted compared with the existence checks, so any positive count
                // returns false.
                if (intRecCount > 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                // On error this returns false, so a failed query is treated as "not empty".
                cnnClient.Close();
                cnnClient.Dispose();
                cmdClient.Dispose();
                return false;
            }
        }



        #region "Lock"

        /// <summary>
        /// Counts distinct users holding rows in PTAXUserLock, leaving out the given staff member
        /// when their ID is positive.
        /// </summary>
        public static int GetConcurrentUserCount(int intStaffID)
        {
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            // The connection is opened before the try block, so a failure to connect propagates to
            // the caller instead of returning 0.
            con.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            SqlDataReader rdr = null;
            int intCount = 0;

            try
            {

                // IDs of 0 or below count every locking user, including the caller.
                if (intStaffID > 0)
                {
                    cmd.CommandText = "Select Count(Distinct UserID) as Rec from PTAXUserLock where UserID != @UserID";
                }
                else
                {
                    cmd.CommandText = "Select Count(Distinct UserID) as Rec from PTAXUserLock";
                }
                if (intStaffID > 0)
                {
                    cmd.Parameters.Add("@UserID", SqlDbType.Int);
                    cmd.Parameters["@UserID"].Value = intStaffID;
                }

                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    intCount = SetIntegerValue(rdr["Rec"]);
                }

                rdr.Close();
                rdr = null;

                cmd.Dispose();
                con.Close();
                con.Dispose();

            }
            catch
            {
                // After an error the method returns whatever count had been read, normally 0.
                con.Close();
                con.Dispose();
            }

            return intCount;
        }

        /// <summary>
        /// Reports where an address ID is used in the client's personal-info record: 1 when it is
        /// AddrID1, 2 when it is AddrID2, and 0 when neither matches or an error occurs.
        /// </summary>
        public static int GetAddressFromPTAX(int AddrID,int intClntID)
        {
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            con.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            SqlDataReader rdr = null;
            int intCount = 0;
            int EnumValue = 0;
            try
            {

                cmd.CommandText ="Select Count(*) As RecCount  from PTaxPersonalInfo where ClientID = @ClientID And AddrID1=@AddrID1 ";
                cmd.Parameters.Add("@ClientID", SqlDbType.Int);
                cmd.Parameters["@ClientID"].Value = intClntID;
                cmd.Parameters.Add("@AddrID1", SqlDbType.Int);
                cmd.Parameters["@AddrID1"].Value = AddrID;

                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    intCount = SetIntegerValue(rdr["RecCount"]);
                }
                // A match in the first slot returns 1 without checking the second slot, even if
                // the address also appears there.
                if (intCount > 0)
                {
                    EnumValue = 1;
                }

                rdr.Close();
                // The second query runs only when the first slot gave no match.
                if (intCount==0)
                {
                    // The parameters are cleared before new ones are added, so the two @ClientID
                    // parameters do not clash on the reused command.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Select Count(*) As RecCount  from PTaxPersonalInfo where ClientID = @ClientID And AddrID2=@AddrID2 ";
                    cmd.Parameters.Add("@ClientID", SqlDbType.Int);
                    cmd.Parameters["@ClientID"].Value = intClntID;
                    cmd.Parameters.Add("@AddrID2", SqlDbType.Int);
                    cmd.Parameters["@AddrID2"].Value = AddrID;

                    rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        intCount = SetIntegerValue(rdr["RecCount"]);
                    }
                    if (intCount > 0)
                    {
                        EnumValue = 2;
                    }
                }
                rdr.Close();
                rdr = null;

                cmd.Dispose();
                con.Close();
                con.Dispose();

            }
            catch
            {
                // On error the value found so far is returned, so a failure during the second
                // query can still yield 0.
                con.Close();
                con.Dispose();
            }
           
            return EnumValue;
        }
       

        #endregion

        /// <summary>
        /// Each connection setting is stored in its own subkey under strRegPath\Data, with a value
        /// of the same name, and CreateSubKey creates the subkey or opens it if it already exists.
        /// </summary>
        public static void SetServerName(string strServerName)
        {
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(strRegPath + @"\Data\ServerName");
            Key.SetValue("ServerName", strServerName);
        }

        public static void SetDatabaseName(string strDatabaseName)
        {
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(strRegPath + @"\Data\DatabaseName");
            Key.SetValue("DatabaseName", strDatabaseName);
        }

        public static void SetDatabaseAuthenticationType(string strDatabaseAuthenticationType)
        {
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(strRegPath + @"\Data\AuthenticationType");
            Key.SetValue("AuthenticationType", strDatabaseAuthenticationType);
        }

        public static void SetDatabaseUserName(string strDatabaseUserName)
        {
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(strRegPath + @"\Data\UserName");
            Key.SetValue("UserName", strDatabaseUserName);
        }

        public static void SetDatabasePassword(string strDatabasePassword)
        {
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(strRegPath + @"\Data\Password");
            Key.SetValue("Password", strDatabasePassword);
        }

        public static void SetNetworkProtocol(string strNetworkProtocol)
        {
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(strRegPath + @"\Data\NetworkProtocol");
            Key.SetValue("NetworkProtocol", strNetworkProtocol);
        }

        /// <summary>
        /// When the subkey is absent, Windows Authentication is returned as the default.
        /// </summary>
        public static string GetDatabaseAuthenticationType()
        {
            RegistryKey Key;

            Key = Registry.CurrentUser.OpenSubKey(strRegPath + @"\Data\AuthenticationType");

            if (Key != null)
            {
                return Key.GetValue("AuthenticationType").ToString().Trim();
            }

            return "Windows Authentication";
        }

        /// <summary>
        /// Returns an empty user name when the UserName subkey does not exist.
        /// </summary>
        public static string GetDatabaseUserName()
        {
            RegistryKey Key;

            Key = Registry.CurrentUser.OpenSubKey(strRegPath + @"\Data\UserName");

            if (Key != null)
            {
                return Key.GetValue("UserName").ToString().Trim();
            }

            return "";
        }


        /// <summary>
        /// Returns an empty password when the Password subkey does not exist; the value is read as
        /// plain text from the registry.
        /// </summary>
        public static string GetDatabasePassword()
        {
            RegistryKey Key;

            Key = Registry.CurrentUser.OpenSubKey(strRegPath + @"\Data\Password");

            if (Key != null)
            {
                return Key.GetValue("Password").ToString().Trim();
            }

            return "";
        }

        /// <summary>
        /// When the subkey is absent, Named Pipes is returned as the default protocol.
        /// </summary>
        public static string GetNetworkProtocol()
        {
            RegistryKey Key;

            Key = Registry.CurrentUser.OpenSubKey(strRegPath + @"\Data\NetworkProtocol");

            if (Key != null)
            {
                return Key.GetValue("NetworkProtocol").ToString().Trim();
            }

            return "Named Pipes";
        }


        /// <summary>
        /// Returns one payment row per client and tax year from PTaxClientPayment, ordered by
        /// client.
        /// </summary>
        public static DataTable FillCGTDetails()
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            DataTable detailsTable = new DataTable();
            try
            {
               
                // The subquery keeps only the row with the lowest ID in each ClientID and
                // PTaxYearID group, so later duplicates are left out.
                SqlDataAdapter adapter = new SqlDataAdapter("select PrelimTaxPaid,PrevTaxLib,CurrTaxLib,BalDue,CGT1Liability,"+
                                                            "CGT1Paid,CGT1Balance,CGT2Liability,CGT2Paid,CGT2Balance,ClientID,PTaxYearID,id from PTaxClientPayment where id in ( "+
                                                            "select min(ID) from PTaxClientPayment group by ClientID,PTaxYearID )order by clientid ",conn);                
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again after
                // filling the table.
                adapter.Fill(detailsTable);
                adapter.Dispose();
                conn.Close();
            }
            catch { }
            return detailsTable;
        }


        /// <summary>
        /// Returns each client's latest accounting-year row, found by matching periodto against the
        /// client's maximum periodto.
        /// </summary>
        public static DataTable FillMAXYearDetails()
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            DataTable detailsTable = new DataTable();
            try
            {
                // Two rows for one client that share the same latest period end both match the
                // join, so that client appears twice.
                SqlDataAdapter adapter = new SqlDataAdapter(" select ptaxaccountingyear.ClientID,PTaxYearID,ptaxaccountingyear.PeriodTo,LastChangedOn, "+
                                                             " SubmissionDate,NotificationNo "+
                                                            " from ptaxaccountingyear,(select clientid,max(periodto) as periodto from ptaxaccountingyear group by clientid )tempyear "+
                                                            " where ptaxaccountingyear.ClientID = tempyear.ClientID and "+
                                                            " ptaxaccountingyear.periodto = tempyear.periodto order by ptaxaccountingyear.ClientID", conn);
                adapter.Fill(detailsTable);
                adapter.Dispose();
                conn.Close();
            }
            catch { }
            return detailsTable;
        }

        /// <summary>
        /// Reads the CSTaxYear setting of the logged-in staff member (BriteRel.StaffID), returning
        /// 0 when there is no row or on any error.
        /// </summary>
        public static int ShowCSTaxYear()
        {
            int intCSTaxYear=0;
            string strSql = "Select CSTaxYear From Staff Where ID = " + BriteRel.StaffID;
            SqlConnection cnnStaff = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdStaff = new SqlCommand(strSql, cnnStaff);
            try
            {
                if (cnnStaff.State == ConnectionState.Open)
                {
                    cnnStaff.Close();
                }
                cnnStaff.Open();
                SqlDataReader dtrStaff = null;
                dtrStaff = (SqlDataReader)cmdStaff.ExecuteReader();
                if (dtrStaff.Read())
                {
                    // A NULL column becomes an empty string here, which Convert.ToInt32 rejects,
                    // so the catch block returns 0.
                    intCSTaxYear = Convert.ToInt32(dtrStaff["CSTaxYear"].ToString());
                }
                dtrStaff.Close();
                cnnStaff.Close();
                cnnStaff.Dispose();
                cmdStaff.Dispose();
                return intCSTaxYear;
            }
            catch
            {
                cnnStaff.Close();
                cnnStaff.Dispose();
                cmdStaff.Dispose();
                return intCSTaxYear;
            }
        }

        /// <summary>
        /// Marks clients as not personal-tax clients ('No') when they have no accounting year and
        /// their PTaxClient flag is NULL or empty; clients already flagged are left unchanged.
        /// </summary>
        public static void UpdatePTAXClient()
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            string strSql = "Update Client set PTaxClient = 'No' Where ID not in (Select Distinct ClientID from PTaxAccountingyear) and (PTaxClient is null or PTaxClient = '')";
            SqlCommand cmd = new SqlCommand(strSql, conn);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the CSTaxYear setting for the logged-in staff member, which ShowCSTaxYear reads
        /// back.
        /// </summary>
        public static void SetCSTaxYear(int intCSTaxYear)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            string strSql = "Update Staff set CSTaxYear = " + intCSTaxYear.ToString() + " Where ID = " + BriteRel.StaffID.ToString();
            SqlCommand cmd = new SqlCommand(strSql, conn);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the Status of a client's accounting year, or an empty string when there is no
        /// row or the query fails.
        /// </summary>
        public static string GetClientStatusByTaxYear(int intClientID, int intTaxYearID)
        {
            string strStatus = "";
            string strSql = "Select Status From PTaxAccountingYear Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intTaxYearID.ToString();
            SqlConnection cnnStatus = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdStatus = new SqlCommand(strSql, cnnStatus);
            try
            {
                if (cnnStatus.State == ConnectionState.Open)
                {
                    cnnStatus.Close();
                }
                cnnStatus.Open();
                SqlDataReader dtrStaff = null;
                dtrStaff = (SqlDataReader)cmdStatus.ExecuteReader();
                if (dtrStaff.Read())
                {
                    // A NULL status becomes an empty string, because DBNull.ToString returns
                    // empty.
                    strStatus = dtrStaff["Status"].ToString();
                }
                dtrStaff.Close();
                cnnStatus.Close();
                cnnStatus.Dispose();
                cmdStatus.Dispose();
                return strStatus;
            }
            catch
            {
                cnnStatus.Close();
                cnnStatus.Dispose();
                cmdStatus.Dispose();
                return strStatus;
            }
        }

        /// <summary>
        /// Returns the CheckOut value of a client's accounting year as text, or an empty string
        /// when there is no row, the value is NULL or the query fails.
        /// </summary>
        public static string GetClientCheckOutStatusByTaxYear(int intClientID, int intTaxYearID)
        {
            string strStatus = "";
            string strSql = "Select CheckOut From PTaxAccountingYear Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intTaxYearID.ToString();
            SqlConnection cnnStatus = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdStatus = new SqlCommand(strSql, cnnStatus);
            try
            {
                if (cnnStatus.State == ConnectionState.Open)
                {
                    cnnStatus.Close();
                }
                cnnStatus.Open();
                SqlDataReader dtrStaff = null;
                dtrStaff = (SqlDataReader)cmdStatus.ExecuteReader();
                if (dtrStaff.Read())
                {
                    strStatus = dtrStaff["CheckOut"].ToString();
                }
                dtrStaff.Close();
                cnnStatus.Close();
                cnnStatus.Dispose();
                cmdStatus.Dispose();
                return strStatus;
            }
            catch
            {
                cnnStatus.Close();
                cnnStatus.Dispose();
                cmdStatus.Dispose();
                return strStatus;
            }
        }

        /// <summary>
        /// Lists accounting years ending in 2014 for clients that have no year ending in 2015,
        /// limited to Individual or Sole Trader style client records flagged PTAXClient = 'Yes'.
        /// </summary>
        public static DataTable FillAllClientForCurrentYear(bool blCompleted)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dtblAllClient = new DataTable();
            string strSql = "";
            // When blCompleted is true, only years with status Submitted or Assessment Received
            // are returned.
            if (blCompleted)
            {
                strSql = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                // The PTAXClient = 'Yes' test sits outside the entity-type subquery, as a
                // separate filter on the client list.
                strSql = strSql + "where year(periodto) = 2015) and year(periodto) in (2014) And (Status = 'Submitted' OR Status = 'Assessment Received') And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";
            }
            else
            {
                // Same query without the status filter, so 2014 years in every status are listed.
                strSql = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                strSql = strSql + "where year(periodto) = 2015) and year(periodto) in (2014) And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";
            }

            SqlDataAdapter dataAdapter = new SqlDataAdapter(strSql, conn);
            // Fill opens and closes the connection; unlike the other table loaders, errors here
            // are not caught and reach the caller.
            dataAdapter.Fill(dtblAllClient);            
            return dtblAllClient;
        }
    }
}
