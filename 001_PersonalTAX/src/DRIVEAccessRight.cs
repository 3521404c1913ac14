/*
 * Reads and writes rows of the AccessRight table and answers permission questions from them. Each
 * row records, for an access group or a single staff member, whether a section/option/function
 * entry is ticked and whether it can be viewed. Callers set the public properties and assign an
 * SqlConnection before each call, because every method reads its inputs from those properties
 * rather than from parameters. Several methods also overwrite AccessType, AccessGroupID, Ticked or
 * CanView as a side effect. Most methods close and reopen the shared connection, put a fresh
 * SqlCommand into the shared sqlComm field, and signal failure by returning false, null or a
 * default while storing the exception text in ErrorMsg. The flags are stored as the text "Yes" and
 * "No"; FetchData turns them into booleans, and the HasPermission family grants access unless it
 * reads an explicit "No".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Holds one access-right key (group or staff id, section, option, function, access type) plus
    /// its two flags. An instance is not tied to one row, so callers reuse it by changing
    /// properties between calls, and a method's result depends on whatever values earlier calls
    /// left behind.
    /// </summary>
    public class DRIVEAccessRight
    {
        /// <summary>
        /// When AccessType is "Group" this holds a group ID. The joins in HasPermission and
        /// HasReportPermission match AccessGroupID against Staff.ID for any other access type, so
        /// in those rows it holds a staff ID instead.
        /// </summary>
        private int intAccessGroupID;
        private string strSectionName;
        private string strOptionName;
        private string strFunctionName;
        /// <summary>
        /// Holds "Yes"/"No" text. UpdateData leaves the Ticked column out of its SET clause when
        /// this is empty, so an empty string means keep the stored value.
        /// </summary>
        private string strTicked;
        private string strCanView;
        /// <summary>
        /// Initialize defaults this to "Group". HasPermission(int, bool),
        /// HasArchiveDocumentPermission, HasReportPermission and ShowReportName replace it with the
        /// staff member's own Staff.AccessType, and that value stays on the instance for any later
        /// call.
        /// </summary>
        private string strAccessType;
        /// <summary>
        /// Supplied by the caller; the methods open and close it themselves. Closing a connection
        /// ends any reader open on it, so the caller must not have its own reader or transaction
        /// active on this connection during a call.
        /// </summary>
        private SqlConnection sqlConn;
        /// <summary>
        /// Rebuilt by each method and left on the instance afterwards; sqlTran is assigned only by
        /// InsertData and UpdateData.
        /// </summary>
        private SqlCommand sqlComm;
        private SqlTransaction sqlTran;
        /// <summary>
        /// Receives the full exception text from a failing call. Only the constructor resets it, so
        /// it can hold a message from an earlier call; check the method's return value before
        /// reading it.
        /// </summary>
        private string strErrMsg;

        public int AccessGroupID
        {
            get { return intAccessGroupID; }
            set { intAccessGroupID = value; }
        }

        public string SectionName
        {
            get { return strSectionName; }
            set { strSectionName = value; }
        }

        public string OptionName
        {
            get { return strOptionName; }
            set { strOptionName = value; }
        }

        public string FunctionName
        {
            get { return strFunctionName; }
            set { strFunctionName = value; }
        }

        public string AccessType
        {
            get { return strAccessType; }
            set { strAccessType = value; }
        }

        public string Ticked
        {
            get { return strTicked; }
            set { strTicked = value; }
        }

        public string CanView
        {
            get { return strCanView; }
            set { strCanView = value; }
        }

        public SqlConnection Connection
        {
            get { return sqlConn; }
            set { sqlConn = value; }
        }

        public string ErrorMsg
        {
            get { return strErrMsg; }
            set { strErrMsg = value; }
        }


        /// <summary>
        /// Leaves every key empty, sets AccessType to "Group" and clears the connection. Connection
        /// must be assigned before any data method, because each one uses it without a null check.
        /// </summary>
        public DRIVEAccessRight()
        {
            Initialize();
        }

        /// <summary>
        /// Empty strings rather than null matter here: HasPermission, HasArchiveDocumentPermission
        /// and UpdateData call Length on SectionName, OptionName and Ticked.
        /// </summary>
        private void Initialize()
        {
            AccessGroupID = 0;
            SectionName = "";
            OptionName = "";
            FunctionName = "";
            Ticked = "";
            CanView = "";
            AccessType = "Group";
            Connection = null;
            sqlComm = null;
            sqlTran = null;
            ErrorMsg = "";
        }

        /// <summary>
        /// Returns every right stored for AccessGroupID and AccessType, sorted by section and then
        /// option, as a DataTable whose Ticked and CanView columns are booleans. With
        /// boolOptionWise true, only rows whose OptionName equals the OptionName property are
        /// returned.
        /// </summary>
        public DataTable FetchData(bool boolOptionWise)
        {
            string strSQL;
            DataTable data = null;
            SqlDataReader sqlReader = null;

            // Set the cursor as a hourglass mouse pointer.
            Cursor.Current = Cursors.WaitCursor;

            // The trailing space is required, because the optional OptionName filter and the ORDER
            // BY clause are joined on by plain concatenation.
            strSQL = "Select AccessGroupID, SectionName, OptionName, FunctionName, Ticked, CanView FROM AccessRight WHERE AccessGroupID = @AccessGroupID AND AccessType = @AccessType ";

            if (boolOptionWise == true)
            {
                strSQL = strSQL + " AND OptionName = @OptionName ";
            }

            strSQL = strSQL + "ORDER BY SectionName, OptionName";

            try
            {
                sqlComm = new SqlCommand();
                sqlComm.Connection = Connection;
                sqlComm.CommandText = strSQL;
                sqlComm.Parameters.Add(new SqlParameter("@AccessGroupID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGroupID"].Value = AccessGroupID;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.Char));
                sqlComm.Parameters["@AccessType"].Value = AccessType;

                // The parameter is added under the same condition as the clause, so the
                // @OptionName placeholder has a value whenever the SQL text contains it.
                if (boolOptionWise == true)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.Char));
                    sqlComm.Parameters["@OptionName"].Value = OptionName;
                }

                // Opens the connection only when it is closed. Unlike the other methods, this one
                // does not force a close and reopen, so a connection that is already open is
                // reused as it stands.
                if (Connection.State == ConnectionState.Closed)
                {
                    Connection.Open();
                }

                sqlReader = sqlComm.ExecuteReader();

                data = new DataTable();

                // The columns are built by hand so that Ticked and CanView reach callers as
                // Boolean values instead of the stored text.
                data.Columns.Add("AccessGroupID", Type.GetType("System.Int32"));
                data.Columns.Add("SectionName", Type.GetType("System.String"));
                data.Columns.Add("OptionName", Type.GetType("System.String"));
                data.Columns.Add("FunctionName", Type.GetType("System.String"));
                data.Columns.Add("Ticked", Type.GetType("System.Boolean"));
                data.Columns.Add("CanView", Type.GetType("System.Boolean"));

                bool boolTicked = false;
                bool boolCanView = false;

                while (sqlReader.Read())
                {

                    // Only the exact text "Yes" maps to true. "No", any other spelling or casing,
                    // and NULL (which ToString turns into an empty string) all map to false.
                    if (sqlReader["Ticked"].ToString() == "Yes")
                    {
                        boolTicked = true;
                    }
                    else
                    {
                        boolTicked = false;
                    }

                    if (sqlReader["CanView"].ToString() == "Yes")
                    {
                        boolCanView = true;
                    }
                    else
                    {
                        boolCanView = false;
                    }
                    // Example: the stored row (5, "S", "Reports", "F", "Yes", "No") becomes (5,
                    // "S", "Reports", "F", true, false) in the table.
                    data.Rows.Add(new object[] { Convert.ToInt32(sqlReader["AccessGroupID"]), 
                                                        Convert.ToString(sqlReader["SectionName"]),
                                                        Convert.ToString(sqlReader["OptionName"]),
                                                        Convert.ToString(sqlReader["FunctionName"]),
                                                        boolTicked,
                                                        boolCanView
                                    
                                    });
                }

                sqlReader.Close();

                // The connection is closed before returning even if it was already open on entry,
                // so the next call will reopen it.
                Connection.Close();

                //Dispose Sql Command object
                sqlComm.Dispose();

                Cursor.Current = Cursors.Default;

                return data;
            }
            catch (SqlException e)
            {
                // Only SqlException is handled here; any other exception reaches the caller with
                // the wait cursor still showing.
                ErrorMsg = e.ToString();
                sqlReader.Close();

                data.Dispose();

                Connection.Close();
                //Dispose Sql Command object
                sqlComm.Dispose();

                Cursor.Current = Cursors.Default;

                // A null result signals failure; an empty table means the query ran but matched no
                // rows.
                return null;

            }

            
        }

        /// <summary>
        /// Adds one AccessRight row built from the current property values inside its own
        /// transaction, and returns true once that transaction commits. No existing row with the
        /// same key is checked for here; UpdateInsertData is the path that checks first.
        /// </summary>
        public bool InsertData()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Closing first means BeginTransaction runs on a freshly opened connection, with
                // no reader or earlier transaction still attached.
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
                Connection.Open();

                sqlTran = sqlConn.BeginTransaction();
                sqlComm = new SqlCommand();
                sqlComm.Connection = Connection;
                sqlComm.Transaction = sqlTran;
                string strSQL = "INSERT INTO AccessRight (AccessGroupID, ";
                strSQL = strSQL + "SectionName, OptionName, FunctionName, Ticked, CanView, AccessType) ";
                strSQL = strSQL + "Values (@AccessGroupID, @SectionName, @OptionName, @FunctionName, @Ticked, @CanView, @AccessType) ";

                sqlComm.Parameters.Clear();
                sqlComm.CommandText = strSQL;

                sqlComm.Parameters.Add(new SqlParameter("@AccessGroupID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGroupID"].Value = AccessGroupID;
                sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                sqlComm.Parameters["@SectionName"].Value = SectionName;
                sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                sqlComm.Parameters["@OptionName"].Value = OptionName;
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;
                // Ticked and CanView are written as the raw strings held in the properties. Every
                // reader in this class expects exactly "Yes" or "No".
                sqlComm.Parameters.Add(new SqlParameter("@Ticked", SqlDbType.VarChar));
                sqlComm.Parameters["@Ticked"].Value = Ticked;
                sqlComm.Parameters.Add(new SqlParameter("@CanView", SqlDbType.VarChar));
                sqlComm.Parameters["@CanView"].Value = CanView;
                
                sqlComm.ExecuteNonQuery();

                sqlTran.Commit();
                Connection.Close();
                //Dispose Sql Command object
                sqlComm.Dispose();

                Cursor.Current = Cursors.Default;

                return true;
            }
            catch (Exception e)
            {
                // Any exception rolls the transaction back, so no partial row is left behind, and
                // the method returns false with the message in ErrorMsg.
                ErrorMsg = e.ToString();
                sqlTran.Rollback();
                Connection.Close();
                //Dispose Sql Command object

                sqlComm.Dispose();

                Cursor.Current = Cursors.Default;

                return false;
            }
        }

        /// <summary>
        /// Sets the flags on the row that matches the five-part key (group ID, section, option,
        /// function, access type), inside a transaction. The UPDATE reports no row count, so a key
        /// that matches nothing still returns true.
        /// </summary>
        public bool UpdateData()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
                Connection.Open();

                sqlTran = sqlConn.BeginTransaction();
                sqlComm = new SqlCommand();
                sqlComm.Connection = Connection;
                sqlComm.Transaction = sqlTran;

                string strSQL = "UPDATE AccessRight SET ";
                // An empty Ticked leaves that column untouched and updates CanView only; the same
                // test guards the parameter below, so the SQL text and the parameters always
                // match. Example: Ticked "" with CanView "Yes" produces "UPDATE AccessRight SET
                // CanView = @CanView WHERE …".
                if (Ticked.Length > 0)
                {
                    strSQL = strSQL + "Ticked = @Ticked, ";
                }

                strSQL = strSQL + "CanView = @CanView WHERE AccessGroupID = @AccessGroupID AND SectionName = @SectionName AND OptionName = @OptionName AND FunctionName = @FunctionName AND AccessType = @AccessType";

                sqlComm.CommandText = strSQL;
                if (Ticked.Length > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@Ticked", SqlDbType.VarChar));
                    sqlComm.Parameters["@Ticked"].Value = Ticked;
                }
                sqlComm.Parameters.Add(new SqlParameter("@CanView", SqlDbType.VarChar));
                sqlComm.Parameters["@CanView"].Value = CanView;
                sqlComm.Parameters.Add(new SqlParameter("@AccessGroupID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGroupID"].Value = AccessGroupID;
                sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                sqlComm.Parameters["@SectionName"].Value = SectionName;
                sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                sqlComm.Parameters["@OptionName"].Value = OptionName;
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;
                
                sqlComm.ExecuteNonQuery();

                sqlTran.Commit();
                //Dispose Sql Command object
                sqlComm.Dispose();
                Connection.Close();

                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception e)
            {
                ErrorMsg = e.ToString();
                sqlTran.Rollback();
                Connection.Close();
                //Dispose Sql Command object
                sqlComm.Dispose();

                Cursor.Current = Cursors.Default;
                return false;
            }

        }

        /// <summary>
        /// Writes the CanView flag, and through UpdateInsertData the same value into Ticked, for
        /// the current section, option, function and access type, once for every ID in the
        /// AccessGroup table. Groups listed in intArAccessGroupIDs get "Yes" and all others get
        /// "No". Afterwards AccessGroupID, Ticked and CanView hold the values written for the last
        /// group.
        /// </summary>
        public bool UpdateReportAccessGroups(int[] intArAccessGroupIDs)
        {
            SqlDataReader sqlReader = null;
            DataTable dtReportData = null;
            string strSQL = "Select ID from AccessGroup ";
            bool boolFound = false;

            bool boolResult = false;

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
                Connection.Open();

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlReader = sqlComm.ExecuteReader();

                // The IDs are copied into a DataTable before the loop. Each UpdateInsertData call
                // closes and reopens the shared connection, which would end a reader that was
                // still being read.
                dtReportData = new DataTable();

                dtReportData.Columns.Add("AccessGroupID", Type.GetType("System.Int32"));

                while (sqlReader.Read())
                {
                    dtReportData.Rows.Add(new object[] { Convert.ToInt32(sqlReader["ID"]) });
                }

                int intRowCount = dtReportData.Rows.Count;
                
                if (intRowCount > 0)
                {
                    for (int i = 0; i < intRowCount; i++)
                    {
                        DataRow drView = dtReportData.Rows[i];
                        intAccessGroupID = Convert.ToInt32(drView["AccessGroupID"]);

                        // Ticked is cleared here, but UpdateInsertData copies CanView into Ticked
                        // before writing, so both columns end up with the same value.
                        strTicked = "";
                        boolFound = false;

                        // A null array means every group gets "No"; a repeated ID only sets
                        // boolFound again. Example: the array {2, 7} with groups 1, 2 and 3 writes
                        // 1 → "No", 2 → "Yes", 3 → "No".
                        if (intArAccessGroupIDs != null)
                        {
                            for (int j = 0; j < intArAccessGroupIDs.Length; j++)
                            {
                                if (intArAccessGroupIDs[j] == intAccessGroupID)
                                {
                                    boolFound = true;
                                }
                            }
                        }

                        if (boolFound)
                        {
                            strCanView = "Yes";
                        }
                        else
                        {
                            strCanView = "No";
                        }

                        // boolResult is overwritten on each pass, so the return value reports only
                        // the last group written.
                        boolResult = UpdateInsertData();
                    }
                }
                sqlReader.Close();
                sqlComm.Dispose();
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();

                return false;
            }

            // When the AccessGroup table has no rows, nothing is written and the method returns
            // false.
            return boolResult;
        }

        /// <summary>
        /// Counts the rows that match the five-part key, then calls UpdateData when at least one
        /// exists and InsertData otherwise. Both of those close and reopen the connection before
        /// they write.
        /// </summary>
        public bool UpdateInsertData()
        {
            int intCount = 0;
            SqlDataReader sqlReader;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
                Connection.Open();

                sqlComm = new SqlCommand();
                sqlComm.Connection = Connection;

                string strSQL = "Select Count(*) as RecCount from AccessRight WHERE AccessGroupID = @AccessGroupID AND SectionName = @SectionName AND OptionName = @OptionName AND FunctionName = @FunctionName AND AccessType = @AccessType";
                sqlComm.CommandText = strSQL;

                sqlComm.Parameters.Add(new SqlParameter("@AccessGroupID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGroupID"].Value = AccessGroupID;
                sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                sqlComm.Parameters["@SectionName"].Value = SectionName;
                sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                sqlComm.Parameters["@OptionName"].Value = OptionName;
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;

                // This reader is not closed here; the close and reopen at the start of UpdateData
                // or InsertData ends it along with the connection.
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read())
                {
                    intCount = Convert.ToInt32(sqlReader["RecCount"]);
                }

                // Copying CanView into Ticked makes Ticked non-empty whenever CanView is set, so
                // UpdateData writes both columns with the same value. Example: CanView "Yes"
                // stores "Yes" in both Ticked and CanView.
                Ticked = CanView;

                //to find out whether to insert or update new info, we check to see if the record is already exist.
                if (intCount > 0)
                {
                    return UpdateData();
                }
                else
                {
                    return InsertData();
                }
            }
            catch (Exception e)
            {
                ErrorMsg = e.ToString();
                sqlTran.Rollback();
                Connection.Close();
                //Dispose Sql Command object
                sqlComm.Dispose();

                Cursor.Current = Cursors.Default;
                return false;
            }

        }

        // To check whether system administrator given any user a right to use function eg. Administration
        public bool HasPermission(int intStaffID, bool boolCanView)
        {
            bool boolResult = true;
            
            SqlDataReader sqlReader;
            string strSQL = "";

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand("Select AccessType from Staff where ID = @StaffID", Connection);
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                sqlReader = sqlComm.ExecuteReader();

                // If no Staff row matches, AccessType keeps the value the instance already held,
                // which is "Group" after construction.
                if (sqlReader.Read() == true)
                {
                    AccessType = sqlReader["AccessType"].ToString();
                }

                sqlReader.Close();
                sqlComm.Dispose();

            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();
                return false;
            }

            if (boolCanView == true)
            {
                // For "Group", rights are matched through the staff member's AccessGrpID; for any
                // other value they are matched on the staff ID, so personal rights rows carry a
                // staff ID in AccessGroupID.
                if (AccessType == "Group")
                {
                    strSQL = "Select AR.CanView FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.AccessGrpID ";
                }
                else
                {
                    strSQL = "Select AR.CanView FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.ID ";
                }

            }
            else
            {
                if (AccessType == "Group")
                {
                    strSQL = "Select AR.Ticked FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.AccessGrpID ";
                }
                else
                {
                    strSQL = "Select AR.Ticked FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.ID ";
                }

            }

            // The trailing space on each join string is what separates it from this WHERE clause.
            strSQL = strSQL + "WHERE AR.FunctionName = @FunctionName and AR.AccessType = @AccessType and S.ID = @StaffID";

            // An empty SectionName or OptionName drops that filter. The query can then match
            // several rows, and only the first one returned decides the answer.
            if (strSectionName.Length > 0)
            {
                strSQL = strSQL + " and AR.SectionName = @SectionName";
            }

            if (strOptionName.Length > 0)
            {
                strSQL = strSQL + " and AR.OptionName = @OptionName";
            }

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = strAccessType;
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                if (strSectionName.Length > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                    sqlComm.Parameters["@SectionName"].Value = SectionName;
                }

                if (strOptionName.Length > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                    sqlComm.Parameters["@OptionName"].Value = OptionName;
                }
                sqlReader = sqlComm.ExecuteReader();

                // For these two functions, having no rights rows means no access; for any other
                // function, a missing row leaves the default of true.
                if (FunctionName == "Time Manager" && !sqlReader.HasRows)
                {
                    boolResult = false;
                }
				
                if (FunctionName == "Review Time Sheets" && !sqlReader.HasRows)
                {
                    boolResult = false;
                }

                // Example: "No" in the chosen column gives false, while "Yes", an empty value or
                // NULL keeps true.
                if (sqlReader.Read() == true)
                {
                    if (boolCanView == true)
                    {
                        if (sqlReader["CanView"].ToString() == "No")
                        {
                            boolResult = false;
                        }
                    }
                    else
                    {
                        if (sqlReader["Ticked"].ToString() == "No")
                        {
                            boolResult = false;
                        }
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();

                return boolResult;
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();

                return false;
            }
        }

        // To check whether system administrator given any user a right to use function eg. Administration
        public bool HasPermission(int intStaffID, bool boolCanView, int intAccessGroupID)
        {
            bool boolResult = true;
            
            SqlDataReader sqlReader;
            string strSQL = "";

            if (boolCanView == true)
            {
                // @AccessGrpID is bound to the intAccessGroupID argument, not to the AccessGroupID
                // property.
                strSQL = "Select CanView FROM AccessRight Where AccessGroupID = @AccessGrpID and FunctionName = @FunctionName and AccessType = @AccessType";
            }
            else
            {
                strSQL = "Select Ticked FROM AccessRight Where AccessGroupID = @AccessGrpID and FunctionName = @FunctionName and AccessType = @AccessType";
            }

            if (strSectionName.Length > 0)
            {
                strSQL = strSQL + " and SectionName = @SectionName";
            }

            if (strOptionName.Length > 0)
            {
                strSQL = strSQL + " and OptionName = @OptionName";
            }

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;
                sqlComm.Parameters.Add(new SqlParameter("@AccessGrpID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGrpID"].Value = intAccessGroupID;
                if (strSectionName.Length > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                    sqlComm.Parameters["@SectionName"].Value = SectionName;
                }

                if (strOptionName.Length > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                    sqlComm.Parameters["@OptionName"].Value = OptionName;
                }
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    if (boolCanView == true)
                    {
                        if (sqlReader["CanView"].ToString() == "No")
                        {
                            boolResult = false;
                        }
                    }
                    else
                    {
                        if (sqlReader["Ticked"].ToString() == "No")
                        {
                            boolResult = false;
                        }
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();

                return boolResult;
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();

                return false;
            }
        }

        /// <summary>
        /// Follows the same lookup as the staff-based HasPermission, but with the default reversed.
        /// The result starts false and becomes true only when the first matching row holds exactly
        /// "Yes" in the chosen column; no row, "No", NULL or an error all give false.
        /// </summary>
        public bool HasArchiveDocumentPermission(int intStaffID, bool boolCanView)
        {
            bool boolResult = false;
            
            SqlDataReader sqlReader;
            string strSQL = "";

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand("Select AccessType from Staff where ID = @StaffID", Connection);
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    AccessType = sqlReader["AccessType"].ToString();
                }

                sqlReader.Close();
                sqlComm.Dispose();

            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();
                return false;
            }

            // The join column is chosen by the same rule as in HasPermission: AccessGrpID for
            // "Group", the staff ID otherwise.
            if (boolCanView == true)
            {
                if (AccessType == "Group")
                {
                    strSQL = "Select AR.CanView FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.AccessGrpID ";
                }
                else
                {
                    strSQL = "Select AR.CanView FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.ID ";
                }

            }
            else
            {
                if (AccessType == "Group")
                {
                    strSQL = "Select AR.Ticked FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.AccessGrpID ";
                }
                else
                {
                    strSQL = "Select AR.Ticked FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = S.ID ";
                }

            }

            strSQL = strSQL + "WHERE AR.FunctionName = @FunctionName and AR.AccessType = @AccessType and S.ID = @StaffID";

            if (strSectionName.Length > 0)
            {
                strSQL = strSQL + " and AR.SectionName = @SectionName";
            }

            if (strOptionName.Length > 0)
            {
                strSQL = strSQL + " and AR.OptionName = @OptionName";
            }

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = strAccessType;
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                if (strSectionName.Length > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                    sqlComm.Parameters["@SectionName"].Value = SectionName;
                }

                if (strOptionName.Length > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                    sqlComm.Parameters["@OptionName"].Value = OptionName;
                }
                sqlReader = sqlComm.ExecuteReader();

                if (FunctionName == "Time Manager" && !sqlReader.HasRows)
                {
                    boolResult = false;
                }

                // Example: a first row with CanView "Yes" gives true; "No", or no row at all,
                // leaves false.
                if (sqlReader.Read() == true)
                {
                    if (boolCanView == true)
                    {
                        if (sqlReader["CanView"].ToString() == "Yes")
                        {
                            boolResult = true;
                        }
                    }
                    else
                    {
                        if (sqlReader["Ticked"].ToString() == "Yes")
                        {
                            boolResult = true;
                        }
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();

                return boolResult;
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();

                return false;
            }
        }

        // To check whether system administrator given any user a right to use any one of the Report on Staff Info
        public bool HasReportPermission(int intStaffID)
        {
            int intModifyCount = 0;
            int intRecCount = 0;
            bool boolResult = false;

            SqlDataReader sqlReader;
            string strSQL = "";
            string strSQL1 = "";

            try
            {

                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand("Select AccessType from Staff where ID = @StaffID", Connection);
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    AccessType = sqlReader["AccessType"].ToString();
                }

                sqlReader.Close();
                sqlComm.Dispose();

            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();
                return false;
            }

            // The join column is appended afterwards, so both count queries use the same
            // Group-or-staff rule.
            strSQL = "Select Count(AR.Ticked) as CanModifyCount FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = ";
            strSQL1 = "Select Count(AR.AccessGroupID) as RecCount FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = ";

            if (AccessType == "Group")
            {
                strSQL = strSQL + "S.AccessGrpID  ";
                strSQL1 = strSQL1 + "S.AccessGrpID  ";
            }
            else
            {
                strSQL = strSQL + "S.ID  ";
                strSQL1 = strSQL1 + "S.ID  ";
            }

            strSQL = strSQL + "WHERE AR.Ticked = 'Yes' and AR.OptionName = 'Reports' and S.ID = @StaffID and AR.AccessType = @AccessType";

            strSQL1 = strSQL1 + "WHERE AR.OptionName = 'Reports' and S.ID = @StaffID and AR.AccessType = @AccessType";

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand(strSQL1, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    // COUNT without GROUP BY always returns one row, so this read succeeds
                    // whenever the query runs.
                    intRecCount = Convert.ToInt32(sqlReader["RecCount"].ToString());
                }

                sqlReader.Close();
                
                // Example: a staff member whose group has no 'Reports' rows gets true here, and
                // the two flag counts are never run.
                if (intRecCount == 0)
                {
                    return true;
                }
                else
                {
                   // The counter is reused below for the CanView count, so it is reset to zero in
                   // case that query returns no row.
                   intRecCount = 0;
                }
         
                // The connection stays open for the next query; the previous reader had to be
                // closed first, because the connection can serve only one open reader at a time.
                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;

                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    intModifyCount = Convert.ToInt32(sqlReader["CanModifyCount"].ToString());
                }

                sqlReader.Close();
           

                strSQL = "Select Count(AR.CanView) as CanViewCount FROM AccessRight AR  Left Join Staff S on AR.AccessGroupID = ";

                if (AccessType == "Group")
                {
                    strSQL = strSQL + "S.AccessGrpID  ";
                }
                else
                {
                    strSQL = strSQL + "S.ID  ";
                }

                strSQL = strSQL + "WHERE AR.CanView = 'Yes' and AR.OptionName = 'Reports' and S.ID = @StaffID and AR.AccessType = @AccessType";

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;

                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    intRecCount = Convert.ToInt32(sqlReader["CanViewCount"].ToString());
                }

                // Example: three report rows with 0 ticked and 1 viewable give true; three rows
                // with 0 and 0 give false.
                if (intModifyCount > 0 || intRecCount > 0)
                {
                    boolResult = true;
                }
                else
                {
                    boolResult = false;
                }

                sqlReader.Close();
                sqlComm.Dispose();

                return boolResult;
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();

                return false;
            }
        }

        // To check whether system administrator given any user a permission to use this function
        public bool ShowReportName(int intStaffID)
        {
            String strTickData = "";
            String strViewData = "";
            bool boolResult = false;

            SqlDataReader sqlReader;
            string strSQL = "";

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand("Select AccessType from Staff where ID = @StaffID", Connection);
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    AccessType = sqlReader["AccessType"].ToString();
                }

                sqlReader.Close();
                sqlComm.Dispose();

            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();
                return false;
            }

            strSQL = "Select AR.Ticked, AR.CanView FROM AccessRight AR Left Join Staff S on AR.AccessGroupID = ";

            if (AccessType == "Group")
            {
                strSQL = strSQL + "S.AccessGrpID  ";
            }
            else
            {
                strSQL = strSQL + "S.ID  ";
            }

            strSQL = strSQL + "WHERE AR.FunctionName = @FunctionName and AR.AccessType = @AccessType and AR.OptionName = 'Reports' and S.ID = @StaffID";

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters["@StaffID"].Value = intStaffID;

                sqlReader = sqlComm.ExecuteReader();

                // Only the first matching row is read. Example: Ticked "No" with CanView "Yes"
                // gives true.
                if (sqlReader.Read() == true)
                {
                    strTickData = sqlReader["Ticked"].ToString();
                    strViewData = sqlReader["CanView"].ToString();
                }

                if (strTickData == "Yes" || strViewData == "Yes")
                {
                    boolResult = true;
                }

                sqlReader.Close();
                sqlComm.Dispose();

                return boolResult;
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();

                return false;
            }
        }

        // To obtain the selection criteria accessible by a user
        public string GetSelectionCriteria()
        {
            string strSelectAll = "All";
            string strFucntionName = "";
            string strSQL = "";

            // To obtain the selection criteria accessible by a user
            SqlDataReader sqlReader = null;
            Cursor.Current = Cursors.WaitCursor;

            strSQL = "Select FunctionName ";
            strSQL = strSQL + "FROM AccessRight ";
            strSQL = strSQL + "WHERE AccessGroupID = @AccessGroupID and SectionName = @SectionName ";
            strSQL = strSQL + "and OptionName = @OptionName and AccessType = @AccessType and Ticked = 'Yes' ";


            try
            {
                //Start with setting the SqlCommand object.
                sqlComm = new SqlCommand();
                sqlComm.Connection = Connection;

                sqlComm.CommandText = strSQL;
                sqlComm.Parameters.Add(new SqlParameter("@AccessGroupID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGroupID"].Value = AccessGroupID;
                sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                sqlComm.Parameters["@SectionName"].Value = SectionName;
                sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                sqlComm.Parameters["@OptionName"].Value = OptionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;

                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
                Connection.Open();
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    strFucntionName = sqlReader["FunctionName"].ToString();
                }

                if (strFucntionName == "All Staff" || strFucntionName == "All Clients" || strFucntionName == "All Jobs" || strFucntionName == "All Events/Tasks/Meetings")
                {
                    strSelectAll = "All";
                }
                else if (strFucntionName == "No Staff" || strFucntionName == "No Clients" || strFucntionName == "No jobs" || strFucntionName == "No Event/Task/Meeting")
                {
                    strSelectAll = "None";
                }
                else if (strFucntionName == "Just Me" || strFucntionName == "All Clients where I am the Lead Staff" || strFucntionName == "All Jobs where I am the Lead Staff" || strFucntionName == "Just My Events/Tasks/Meetings")
                {
                    strSelectAll = "Staffwise";
                }
                else if (strFucntionName == "All Staff where I am the Manager" || strFucntionName == "All Clients where I am the Manager" || strFucntionName == "All Jobs where I am the Manager" || strFucntionName == "All Events/Tasks/Meetings where I am the Manager")
                {
                    strSelectAll = "Managerwise";
                }
                else if (strFucntionName == "All Staff in my Department" || strFucntionName == "All Clients in my Department" || strFucntionName == "All Jobs in my Department" || strFucntionName == "All Events/Tasks/Meetings in my Department")
                {
                    strSelectAll = "Deptwise";
                }
                else if (strFucntionName == "All Staff where I am the Partner" || strFucntionName == "All Clients where I am the Partner" || strFucntionName == "All Jobs where I am the Partner" || strFucntionName == "All Events/Tasks/Meetings where I am the Partner")
                {
                    strSelectAll = "Partnerwise";
                }
                else if (strFucntionName == "All Staff in my Office" || strFucntionName == "All Clients in my Office" || strFucntionName == "All Jobs in my Office" || strFucntionName == "All Events/Tasks/Meetings in my Office")
                {
                    strSelectAll = "Officewise";
                }

                sqlReader.Close();
                Connection.Close();
                sqlComm.Dispose(); //Dispose Sql Command object

                Cursor.Current = Cursors.Default;

                return strSelectAll;
            }
            catch (SqlException e)
            {
                // Only SqlException is handled, and the method then answers "All", the same as
                // when no row is found.
                ErrorMsg = e.ToString();

                sqlReader.Close();
                Connection.Close();
                sqlComm.Dispose(); //Dispose Sql Command object

                Cursor.Current = Cursors.Default;

                return "All";

            }

        }

        // To obtain the selection criteria accessible by a user
        public string GetSelectionCriteria(string strReport)
        {
            string strSelectAll = "All";
            string strFucntionName = "";
            string strSQL = "";

            // To obtain the selection criteria accessible by a user
            SqlDataReader sqlReader = null;
            Cursor.Current = Cursors.WaitCursor;

            strSQL = "Select FunctionName ";
            strSQL = strSQL + "FROM AccessRight ";
            strSQL = strSQL + "WHERE AccessGroupID = @AccessGroupID and SectionName = @SectionName ";
            strSQL = strSQL + "and OptionName = @OptionName and AccessType = @AccessType and Ticked = 'Yes' ";

            try
            {
                //Start with setting the SqlCommand object.
                sqlComm = new SqlCommand();
                sqlComm.Connection = Connection;

                sqlComm.CommandText = strSQL;
                sqlComm.Parameters.Add(new SqlParameter("@AccessGroupID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGroupID"].Value = AccessGroupID;
                sqlComm.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar));
                sqlComm.Parameters["@SectionName"].Value = SectionName;
                sqlComm.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.VarChar));
                sqlComm.Parameters["@OptionName"].Value = OptionName;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.VarChar));
                sqlComm.Parameters["@AccessType"].Value = AccessType;

                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
                Connection.Open();
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read() == true)
                {
                    strFucntionName = sqlReader["FunctionName"].ToString();
                }

                if (strFucntionName == "All Staff" || strFucntionName == "All Clients" || strFucntionName == "All Jobs" || strFucntionName == "All Events/Tasks/Meetings")
                {
                    strSelectAll = "All";
                }
                else if (strFucntionName == "No Staff" || strFucntionName == "No Clients" || strFucntionName == "No jobs" || strFucntionName == "No Event/Task/Meeting")
                {
                    strSelectAll = "None";
                }
                else if (strFucntionName == "Just Me" || strFucntionName == "Just My Events/Tasks/Meetings")
                {
                    strSelectAll = "Staffwise";
                }
                else if (strFucntionName == "All Clients where I am the Lead Staff" || strFucntionName == "All Jobs where I am the Lead Staff")
                {
                    strSelectAll = "Leadstaffwise";
                }
                else if (strFucntionName == "All Staff where I am the Manager" || strFucntionName == "All Clients where I am the Manager" || strFucntionName == "All Jobs where I am the Manager" || strFucntionName == "All Events/Tasks/Meetings where I am the Manager")
                {
                    strSelectAll = "Managerwise";
                }
                else if (strFucntionName == "All Staff in my Department" || strFucntionName == "All Clients in my Department" || strFucntionName == "All Jobs in my Department" || strFucntionName == "All Events/Tasks/Meetings in my Department")
                {
                    strSelectAll = "Deptwise";
                }
                else if (strFucntionName == "All Staff where I am the Partner" || strFucntionName == "All Clients where I am the Partner" || strFucntionName == "All Jobs where I am the Partner" || strFucntionName == "All Events/Tasks/Meetings where I am the Partner")
                {
                    strSelectAll = "Partnerwise";
                }
                else if (strFucntionName == "All Staff in my Office" || strFucntionName == "All Clients in my Office" || strFucntionName == "All Jobs in my Office" || strFucntionName == "All Events/Tasks/Meetings in my Office")
                {
                    strSelectAll = "Officewise";
                }
                sqlReader.Close();
                Connection.Close();
                sqlComm.Dispose(); //Dispose Sql Command object

                Cursor.Current = Cursors.Default;
                return strSelectAll;
            }
            catch (SqlException e)
            {
                ErrorMsg = e.ToString();

                sqlReader.Close();
                Connection.Close();
                sqlComm.Dispose(); //Dispose Sql Command object

                Cursor.Current = Cursors.Default;
                return "All";

            }
        }

        /// <summary>
        /// Builds a comma-separated, alphabetically ordered list of the descriptions of access
        /// groups with CanView 'Yes' for FunctionName, across every section, option and access
        /// type. An empty string means either no match or an error, which is recorded in ErrorMsg.
        /// </summary>
        public string GetReportAccessGroups()
        {
            string strAccessGorups = "";
            bool boolFirstRecord = false;
            SqlDataReader sqlReader;
            string strSQL = "Select AG.Description from AccessRight AR, AccessGroup AG where AR.AccessGroupID=AG.ID and AR.CanView = 'Yes' and AR.FunctionName = @FunctionName Order By Description";

            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;
                
                sqlReader = sqlComm.ExecuteReader();

                while(sqlReader.Read() == true)
                {
                    strAccessGorups = strAccessGorups + sqlReader["Description"].ToString() + ",";
                    boolFirstRecord = true;
                }

                // The trailing comma left by the loop is removed only when at least one row was
                // appended, so an empty result stays empty. Example: "A,B," becomes "A,B".
                if (boolFirstRecord == true)
                {
                    strAccessGorups = strAccessGorups.Substring(0, strAccessGorups.Length - 1);
                }

                sqlReader.Close();
                sqlComm.Dispose();
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();
            }

            return strAccessGorups;
        }

        /// <summary>
        /// Lists every report as "group name - report name" from ReportNames joined to
        /// ReportGroups, ordered by the group's PositionID. On an error, the table is returned with
        /// the rows read before the failure.
        /// </summary>
        public DataTable GetReportSources()
        {
            DataTable data = new DataTable();

            data.Columns.Add("FunctionName", Type.GetType("System.String"));


            try
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand();
                sqlComm.Connection = Connection;
                sqlComm.CommandText = "SELECT G.Name +' - '+ N.Name AS FunctionName FROM ReportNames N INNER JOIN ReportGroups G ON N.GroupID = G.ID ORDER BY G.PositionID";
                
                data.Rows.Clear();

                SqlDataReader sqlReader = sqlComm.ExecuteReader();
                while (sqlReader.Read())
                {
                    string strFullName = sqlReader["FunctionName"].ToString();

                    data.Rows.Add(new object[]{ strFullName });

                }

                sqlReader.Close();
                sqlComm.Dispose();

            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();
                
                sqlComm.Dispose();
            }

            return data;
        }

        // To get the permission
        public bool[] HasPermission()
        {
            string strSQL;
            SqlDataReader sqlReader = null;
            bool[] boolArPermission = new bool[2];

            boolArPermission[0] = true;
            boolArPermission[1] = true;

            try
            {
                strSQL = "Select Ticked, CanView FROM AccessRight WHERE AccessGroupID = @AccessGroupID AND AccessType = @AccessType AND FunctionName = @FunctionName";

                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                sqlComm = new SqlCommand(strSQL, Connection);
                sqlComm.Parameters.Add(new SqlParameter("@AccessGroupID", SqlDbType.Int));
                sqlComm.Parameters["@AccessGroupID"].Value = AccessGroupID;
                sqlComm.Parameters.Add(new SqlParameter("@AccessType", SqlDbType.Char));
                sqlComm.Parameters["@AccessType"].Value = AccessType;
                sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.Char));
                sqlComm.Parameters["@FunctionName"].Value = FunctionName;


                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read())
                {
                    if (sqlReader["Ticked"].ToString() == "No")
                    {
                        boolArPermission[0] = false;
                    }
                    else
                    {
                        boolArPermission[0] = true;
                    }

                    if (sqlReader["CanView"].ToString() == "No")
                    {
                        boolArPermission[1] = false;
                    }
                    else
                    {
                        boolArPermission[1] = true;
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();
                // This overload closes the connection on success; the boolean HasPermission
                // overloads leave it open after their last query.
                Connection.Close();
            }
            catch (Exception e)
            {
                strErrMsg = e.ToString();
                boolArPermission[0] = false;
                boolArPermission[1] = false;
            }

            return boolArPermission;
        }
    }
}
