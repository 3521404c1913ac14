/*
 * Reads and writes County rows through a caller-supplied SqlConnection. The object's properties
 * serve both as the values to store and as the filters for lookups. A caller sets Connection, plus
 * whichever of Description, OldDescription, CountryID, ID and UserID the chosen method reads, then
 * calls that method. Each data method closes the connection if it is not already closed, reopens
 * it, and runs its own command. Outcomes come back as return values, with false or -1 marking a
 * caught failure. The command and transaction fields are shared by all methods and replaced on
 * each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Holds one county's values between calls; the instance has no link to a row until a method
    /// queries by its properties.
    /// </summary>
    public class clsPTAXCounty
    {
        /// <summary>
        /// Used as the inserted name, as the new name in UpdateData, and as a filter in FetchData,
        /// GetCountryID and RecordCount.
        /// </summary>
        private string strDescription;
        /// <summary>
        /// Name matched by UpdateData's WHERE clause, so it must hold the name currently stored for
        /// the row being renamed.
        /// </summary>
        private string strOldDescription;
        private int intCountryID;
        /// <summary>
        /// Not set by the constructor, so it starts at 0, which FetchData reads as no ID filter.
        /// </summary>
        private int intID;
        /// <summary>
        /// Written to CreatedBy and LastChangedBy audit columns.
        /// </summary>
        private int intUserID;
        /// <summary>
        /// Has no getter; every data method reads its State first, so Connection must be assigned
        /// before any call.
        /// </summary>
        private SqlConnection sqlConn;
        private SqlCommand objSQlComm;
        /// <summary>
        /// Only InsertData and UpdateData assign it, and it keeps the last transaction after they
        /// return.
        /// </summary>
        private SqlTransaction sqlTran;
        /// <summary>
        /// Only FetchData(ListBox) writes it, and only for a SqlException.
        /// </summary>
        private string strErrMsg;

        /// <summary>
        /// The string fields start as a single space, so the Trim() checks in FetchData and
        /// RecordCount see empty text rather than null and apply no Description filter.
        /// </summary>
        public clsPTAXCounty()
        {
            strDescription = " ";
            strOldDescription = " ";
            intCountryID = 0;
            sqlConn = null;
            objSQlComm = null;
            strErrMsg = "";
        }

        /// <summary>
        /// Returns true unconditionally, so InsertData and UpdateData always go on to the database.
        /// </summary>
        private bool ValidateData()
        {
            return true;
        }

        /// <summary>
        /// Inserts one County row with audit columns inside its own transaction; returns true after
        /// commit, or false after rolling back on any exception.
        /// </summary>
        public bool InsertData()
        {
            if (ValidateData() == false)
            {
                return false;
            }
            else
            {
                try
                {
                    // SqlConnection.Open throws on a connection that is already open, so closing
                    // first lets each call start from a known state.
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        //***** Connection is Open then close it
                        sqlConn.Close();
                    }

                    sqlConn.Open();
                    // The command must be given this transaction, because SQL Server rejects a
                    // command on a connection with a pending local transaction unless it is
                    // enlisted.
                    sqlTran = sqlConn.BeginTransaction();

                    objSQlComm = new SqlCommand();
                    objSQlComm.Connection = sqlConn;
                    objSQlComm.Transaction = sqlTran;

                    string strSQLComm = "INSERT INTO County (Description, CountryID, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                    strSQLComm += "VALUES (@Description, @CountryID, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn)";

                    objSQlComm.CommandText = strSQLComm;

                    objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                    objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                    objSQlComm.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.Int));
                    objSQlComm.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
                    objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                    objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));

                    objSQlComm.Parameters["@Description"].Value = this.Description;
                    objSQlComm.Parameters["@CountryID"].Value = this.CountryID;
                    objSQlComm.Parameters["@CreatedBy"].Value = this.UserID;
                    // DateTime.Now is read separately for CreatedOn and LastChangedOn, so the two
                    // can differ by a few ticks.
                    objSQlComm.Parameters["@CreatedOn"].Value = DateTime.Now;
                    objSQlComm.Parameters["@LastChangedBy"].Value = this.UserID;
                    objSQlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;

                    objSQlComm.ExecuteNonQuery();

                    sqlTran.Commit();

                    sqlConn.Close();
                    objSQlComm.Dispose();

                    return true;
                }
                catch
                {
                    // A committed or rolled-back SqlTransaction reports a null Connection. This
                    // check therefore skips a transaction left over from an earlier call when the
                    // failure happens before BeginTransaction.
                    if (sqlTran != null && sqlTran.Connection != null)
                    {
                        sqlTran.Rollback();
                    }
                    if (objSQlComm != null)
                    {
                        objSQlComm.Dispose();
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Renames a county and updates the matching Address rows as one transaction, so both
        /// statements commit together or neither does.
        /// </summary>
        public bool UpdateData()
        {
            if (ValidateData() == false)
            {
                return false;
            }
            else
            {
                try
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        //***** Connection is Open then close it
                        sqlConn.Close();
                    }

                    sqlConn.Open();
                    sqlTran = sqlConn.BeginTransaction();

                    objSQlComm = new SqlCommand();
                    objSQlComm.Connection = sqlConn;
                    objSQlComm.Transaction = sqlTran;

                    string strSQLComm = "UPDATE County SET Description = @NewDescription, CountryID = @CountryID, ";
                    strSQLComm += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                    // Matching by name changes every County row with that name. If nothing
                    // matches, ExecuteNonQuery affects zero rows without throwing, and the method
                    // still returns true.
                    strSQLComm += "WHERE Description = @OldDescription";

                    objSQlComm.CommandText = strSQLComm;

                    objSQlComm.Parameters.Add(new SqlParameter("@NewDescription", SqlDbType.VarChar));
                    objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                    objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                    objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                    objSQlComm.Parameters.Add(new SqlParameter("@OldDescription", SqlDbType.VarChar));

                    objSQlComm.Parameters["@NewDescription"].Value = this.Description;
                    objSQlComm.Parameters["@CountryID"].Value = this.CountryID;
                    objSQlComm.Parameters["@LastChangedBy"].Value = this.UserID;
                    objSQlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;
                    objSQlComm.Parameters["@OldDescription"].Value = this.OldDescription;

                    objSQlComm.ExecuteNonQuery();

                    // The second statement reuses parameter names, so the collection is emptied
                    // and each name is added once for the new command text.
                    objSQlComm.Parameters.Clear();

                    strSQLComm = "UPDATE Address SET County1 = @NewDescription, CountryID1 = @CountryID, ";
                    strSQLComm += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                    // Address rows are selected by the numeric ID, not by name, so ID must be set;
                    // with ID left at 0 only rows whose CountyID1 is 0 are touched.
                    strSQLComm += "WHERE CountyID1 = @CountyID";

                    objSQlComm.CommandText = strSQLComm;

                    objSQlComm.Parameters.Add(new SqlParameter("@NewDescription", SqlDbType.VarChar));
                    objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                    objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                    objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                    objSQlComm.Parameters.Add(new SqlParameter("@CountyID", SqlDbType.Int));

                    objSQlComm.Parameters["@NewDescription"].Value = this.Description;
                    objSQlComm.Parameters["@CountryID"].Value = this.CountryID;
                    objSQlComm.Parameters["@LastChangedBy"].Value = this.UserID;
                    objSQlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;
                    objSQlComm.Parameters["@CountyID"].Value = this.ID;

                    objSQlComm.ExecuteNonQuery();

                    // Commit happens only after both statements succeed; an exception in either
                    // one reaches the catch and rolls both back.
                    sqlTran.Commit();

                    sqlConn.Close();
                    objSQlComm.Dispose();

                    return true;
                }
                catch
                {
                    if (sqlTran != null && sqlTran.Connection != null)
                    {
                        sqlTran.Rollback();
                    }
                    if (objSQlComm != null)
                    {
                        objSQlComm.Dispose();
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Looks up the CountryID of the first County row whose Description equals the Description
        /// property. Returns 0 when no row matches and -1 when an exception is caught.
        /// </summary>
        public int GetCountryID()
        {
            string strSQLComm = "";
            SqlDataReader sqlDR = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    //***** Connection is Open then close it
                    sqlConn.Close();
                }

                strSQLComm = "SELECT CountryID FROM County WHERE Description = @Description";
                objSQlComm = new SqlCommand(strSQLComm, sqlConn);
                objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objSQlComm.Parameters["@Description"].Value = Description;

                // The command's Connection is sqlConn, so this opens the shared connection.
                objSQlComm.Connection.Open();
                sqlDR = objSQlComm.ExecuteReader();
                objSQlComm.Dispose();

                if (sqlDR != null)
                {
                    if (sqlDR.Read() == true)
                    {
                        // The column value is passed as a string. For example, "42" gives 42,
                        // while a NULL column becomes "" and converts to 0, the same result as no
                        // match.
                        int intCountryID = SetIntegerValue(sqlDR["CountryID"].ToString());
                        sqlDR.Close();

                        // Return the Country ID
                        return intCountryID;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    //***** THERE IS NO RECORD WITH THE GIVEN DESCRIPTION
                    return 0;
                }
            }
            catch
            {
                objSQlComm.Dispose();
                return -1;
            }
        }

        /// <summary>
        /// Converts with Convert.ToInt32 and falls back to 0 on any exception. For example, "12"
        /// gives 12, while "abc" (FormatException) and "3000000000" (OverflowException) both give
        /// 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int intVal = 0;

            try
            {
                intVal = Convert.ToInt32(Val);
            }
            catch
            {
                //***** DO NOTING
            }

            return intVal;
        }

        /// <summary>
        /// Loads Description and CountryID from the first matching County row and returns whether a
        /// row was found. The ID property is not changed by the read.
        /// </summary>
        public bool FetchData()
        {
            string strSQLComm;
            SqlDataReader sqlDR = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    //***** Connection is Open then close it
                    sqlConn.Close();
                }

                strSQLComm = "SELECT * FROM County";

                // Filters by priority: ID first, then a non-blank Description, then CountryID, and
                // no WHERE clause when none is set. For example, ID 0, Description " " and
                // CountryID 5 give WHERE CountryID = @ID with @ID = 5.
                if (this.ID > 0)
                {
                    strSQLComm = strSQLComm + " WHERE ID = @ID";
                }
                else if (this.Description.Trim().Length > 0)
                {
                    strSQLComm = strSQLComm + " WHERE Description = @Description";
                }
                else if (this.CountryID > 0)
                {
                    // The country filter reuses the @ID placeholder name, which the matching
                    // branch below fills with CountryID.
                    strSQLComm = strSQLComm + " WHERE CountryID = @ID";
                }

                // Sorting makes the row that is read the alphabetically first match; with no
                // filter, that is the first county in the whole table.
                strSQLComm = strSQLComm + " Order By Description";

                objSQlComm = new SqlCommand(strSQLComm, sqlConn);

                // This chain must test the same conditions in the same order as the one above, so
                // the parameter added matches the placeholder written into the SQL.
                if (this.ID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = this.ID;
                }
                else if (this.Description.Trim().Length > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                    objSQlComm.Parameters["@Description"].Value = this.Description;
                }
                else if (this.CountryID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = this.CountryID;
                }

                objSQlComm.Connection.Open();
                sqlDR = objSQlComm.ExecuteReader();

                if (sqlDR.Read() == true)
                {
                    this.Description = sqlDR["Description"].ToString();
                    // Description is already overwritten before this parse. A NULL CountryID makes
                    // int.Parse throw, and the method returns false with the new Description kept.
                    this.CountryID = int.Parse(sqlDR["CountryID"].ToString());

                    sqlDR.Close();
                    objSQlComm.Connection.Close();
                    objSQlComm.Dispose();

                    return true;
                }
                else
                {
                    objSQlComm.Connection.Close();
                    objSQlComm.Dispose();

                    return false;
                }
            }
            catch
            {
                objSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Fills the given ListBox with county names in alphabetical order. Only counties of
        /// CountryID are listed when it is positive; otherwise every county is listed.
        /// </summary>
        public bool FetchData(ListBox lbx_County)
        {
            string strSQLComm;
            SqlDataReader sqlDR = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    //***** Connection is Open then close it
                    sqlConn.Close();
                }

                strSQLComm = "SELECT * FROM County";

                if (this.CountryID > 0)
                {
                    strSQLComm = strSQLComm + " WHERE CountryID = @ID";
                }

                strSQLComm = strSQLComm + " Order By Description";

                objSQlComm = new SqlCommand(strSQLComm, sqlConn);

                if (this.CountryID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = this.CountryID;
                }

                objSQlComm.Connection.Open();
                sqlDR = objSQlComm.ExecuteReader();

                // The list is cleared only after the query has run, so a failing query leaves the
                // previous items in place.
                lbx_County.Items.Clear();

                while (sqlDR.Read() == true)
                {
                    lbx_County.Items.Add(sqlDR["Description"].ToString());
                }

                sqlDR.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();

                return true;
            }
            catch (SqlException exc)
            {
                this.ErrorMsg = exc.Message;
                objSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Counts County rows, restricted to the exact Description when it is not blank. Returns -1
        /// when an exception is caught.
        /// </summary>
        public long RecordCount()
        {
            string strSQLComm = "";

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    //***** Connection is Open then close it
                    sqlConn.Close();
                }

                strSQLComm = "SELECT COUNT(*) AS Kount FROM County";

                // Reads the field directly; the Description property returns this same field, so
                // both checks agree.
                if (strDescription.Trim().Length > 0)
                {
                    strSQLComm = strSQLComm + " WHERE Description = @Description";
                }

                objSQlComm = new SqlCommand(strSQLComm, sqlConn);

                if (strDescription.Trim().Length > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                    objSQlComm.Parameters["@Description"].Value = this.Description;
                }

                objSQlComm.Connection.Open();

                SqlDataReader sqlDR = objSQlComm.ExecuteReader();

                // COUNT(*) without GROUP BY always returns exactly one row, so the result of Read
                // is not tested.
                sqlDR.Read();
                // The count goes through its string form into Int64; 0 is a normal result when no
                // row matches.
                long lngRecords = Convert.ToInt64(sqlDR["Kount"].ToString());
                sqlDR.Close();

                objSQlComm.Connection.Close();
                objSQlComm.Dispose();

                //***** Return the Record Count
                return lngRecords;
            }
            catch
            {
                objSQlComm.Dispose();
                return -1;
            }
        }

        public string Description
        {
            set
            {
                strDescription = value;
            }

            get
            {
                return strDescription;
            }
        }

        /// <summary>
        /// Must be set to the stored name before UpdateData, since that statement finds the County
        /// row by this value.
        /// </summary>
        public string OldDescription
        {
            set
            {
                strOldDescription = value;
            }

            get
            {
                return strOldDescription;
            }
        }

        public int CountryID
        {
            set
            {
                intCountryID = value;
            }

            get
            {
                return intCountryID;
            }
        }

        /// <summary>
        /// Takes first priority in FetchData and selects the Address rows in UpdateData; no method
        /// of this class assigns it from the database.
        /// </summary>
        public int ID
        {
            set
            {
                intID = value;
            }

            get
            {
                return intID;
            }
        }

        public int UserID
        {
            set
            {
                intUserID = value;
            }

            get
            {
                return intUserID;
            }
        }

        /// <summary>
        /// Write-only; the instance relies on the caller to create the connection with its
        /// connection string and to own it.
        /// </summary>
        public SqlConnection Connection
        {
            set
            {
                sqlConn = value;
            }
        }

        /// <summary>
        /// Only FetchData(ListBox) assigns it internally, and nothing here clears it between calls.
        /// </summary>
        public string ErrorMsg
        {
            set
            {
                strErrMsg = value;
            }

            get
            {
                return strErrMsg;
            }
        }
    }
}
