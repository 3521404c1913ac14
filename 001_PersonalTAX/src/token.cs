/*
 * Reads and writes the TOKEN table, which holds the last-used client, job, supplier and staff IDs,
 * through a SqlConnection that the caller supplies. Each public operation first calls HasData to
 * decide whether the table has rows: InsertData goes ahead only when it is empty, and UpdateData
 * and FetchData only when it is not. Database failures are reported by a false return with the
 * exception text in ErrorMsg, not by throwing SqlException. Each operation closes an already open
 * connection, reopens it and leaves it open, so Connection must be set before any call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
    public class Token
    {
        /// <summary>
        /// Set by the caller through Connection; this class never creates a connection itself.
        /// </summary>
        private SqlConnection sqlConn;
        private string strErrMsg;
        private int intLastClientID;
        private int intLastJobID;
        private int intLastSupplierID;
        private int intLastStaffID;
        /// <summary>
        /// Written into CreatedBy and LastChangedBy. InitializeVariables does not reset it, so it
        /// survives FetchData.
        /// </summary>
        private int intUserID;

        #region Public Property

        public SqlConnection Connection
        {
            get { return sqlConn; }
            set
            {
                sqlConn = value;
            }
        }

        public string ErrorMsg
        {
            get { return strErrMsg; }
            set { strErrMsg = value; }
        }

        public int LastClientID
        {
            get { return intLastClientID; }
            set { intLastClientID = value; }
        }


        public int LastJobID
        {
            get { return intLastJobID; }
            set { intLastJobID = value; }
        }
        

        public int LastSupplierID
        {
            get { return intLastSupplierID; }
            set { intLastSupplierID = value; }
        }

        public int LastStaffID
        {
            get { return intLastStaffID; }
            set { intLastStaffID = value; }
        }

        public int UserID
        {
            get { return intUserID; }
            set { intUserID = value; }
        }

        #endregion

        public Token()
        {
            sqlConn = null;
            strErrMsg = "";
            intLastClientID = 0;
            intLastJobID = 0;
            intLastSupplierID = 0;
            intLastStaffID = 0;
            intUserID = 0;
        }

        /// <summary>
        /// Resets the fetched IDs and error text, but not UserID or the connection, so FetchData
        /// starts from zeros before reading.
        /// </summary>
        private void InitializeVariables()
        {
            strErrMsg = "";
            intLastClientID = 0;
            intLastJobID = 0;
            intLastSupplierID = 0;
            intLastStaffID = 0;
        }

        /// <summary>
        /// Counts the rows in TOKEN. On SqlException it returns false with ErrorMsg set, which is
        /// the same result an empty table gives.
        /// </summary>
        public bool HasData()
        {
        Cursor.Current = Cursors.WaitCursor;
        bool boolRecordFound = false;

        SqlCommand sqlComm = new SqlCommand(
            "SELECT COUNT(*) AS CNT FROM TOKEN", Connection);

        try
        {
            // Closing first means the Open that follows never runs on an already open connection,
            // where ADO.NET throws InvalidOperationException.
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
            Connection.Open();

            SqlDataReader recSet = null;
            recSet = sqlComm.ExecuteReader();
            while (recSet.Read())
            {
                // COUNT(*) yields exactly one row, so this runs once and a count of 1 or more
                // gives true.
                boolRecordFound = (int.Parse(recSet["CNT"].ToString()) > 0);
            }
            recSet.Close();

            Cursor.Current = Cursors.Default;
            sqlComm.Dispose();
            return boolRecordFound;
        }
        catch (SqlException ex)
        {
            ErrorMsg = ex.ToString();
            sqlComm.Dispose();
            return boolRecordFound;
        }
    }

        public bool InsertData()
        {
        // Adds a row only when the table has none, so repeated calls through this method do not
        // create a second row.
        if (HasData())
        {
            ErrorMsg = "Record already exist";
            return false;
        }

        Cursor.Current = Cursors.WaitCursor;
        string strSQL;
        SqlCommand sqlComm = null;
        SqlTransaction sqlTrans = null;
        strSQL = "INSERT INTO TOKEN (LastClientID, LastJobID, LastSupplierID, LastStaffID, ";
        strSQL += "CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
        strSQL += "VALUES (@LastClientID, @LastJobID, @LastSupplierID, @LastStaffID, ";
        strSQL += "@CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";

        try
        {
            sqlComm = new SqlCommand(strSQL, Connection);
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
            Connection.Open();
            // The insert runs inside its own transaction. It is committed after ExecuteNonQuery
            // succeeds and rolled back in the catch.
            sqlTrans = Connection.BeginTransaction();
            sqlComm.Transaction = sqlTrans;

            sqlComm.Parameters.Add(new SqlParameter("@LastClientID", SqlDbType.Int));
            sqlComm.Parameters.Add(new SqlParameter("@LastJobID", SqlDbType.Int));
            sqlComm.Parameters.Add(new SqlParameter("@LastSupplierID", SqlDbType.Int));
            sqlComm.Parameters.Add(new SqlParameter("@LastStaffID", SqlDbType.Int));
            sqlComm.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.Int));
            sqlComm.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
            sqlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
            sqlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));

            sqlComm.Parameters["@LastClientID"].Value = LastClientID;
            sqlComm.Parameters["@LastJobID"].Value = LastJobID;
            sqlComm.Parameters["@LastSupplierID"].Value = LastSupplierID;
            sqlComm.Parameters["@LastStaffID"].Value = LastStaffID;
            sqlComm.Parameters["@CreatedBy"].Value = UserID;
            // CreatedOn and LastChangedOn each call DateTime.Now separately, so the two stored
            // times can differ by a few ticks.
            sqlComm.Parameters["@CreatedOn"].Value = DateTime.Now;
            sqlComm.Parameters["@LastChangedBy"].Value = UserID;
            sqlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;
            sqlComm.ExecuteNonQuery();
            sqlTrans.Commit();

            return true;
        }
        catch (SqlException ex)
        {
            ErrorMsg = ex.ToString();
            sqlTrans.Rollback();
            sqlComm.Dispose();
            return false;
        }
        finally
        {
            sqlComm.Dispose();
            sqlTrans.Dispose();
            Cursor.Current = Cursors.Default;
        }
    }

        public bool UpdateData()
        {
        if (!HasData())
        {
            ErrorMsg = "No Record found";
            return false;
        }

        Cursor.Current = Cursors.WaitCursor;
        string strSQL;
        SqlCommand sqlComm = null;
        SqlTransaction sqlTrans = null;
        strSQL = "UPDATE TOKEN SET ";

        if (LastClientID > 0)
        {
            strSQL += "LastClientID = @LastClientID, ";
        }
        if (LastJobID > 0)
        {
            strSQL += "LastJobID = @LastJobID, ";
        }
        if (LastSupplierID > 0)
        {
            strSQL += "LastSupplierID = @LastSupplierID, ";
        }
        if (LastStaffID > 0)
        {
            strSQL += "LastStaffID = @LastStaffID, ";
        }
        // The audit columns always end the SET list, which absorbs the trailing comma left by each
        // optional fragment above.
        strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn";

        try
        {
            sqlComm = new SqlCommand(strSQL, Connection);
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
            Connection.Open();
            sqlTrans = Connection.BeginTransaction();
            sqlComm.Transaction = sqlTrans;

            // These tests must stay in step with the ones that built strSQL, so each placeholder
            // in the text gets exactly one parameter.
            if (LastClientID > 0)
            {
                sqlComm.Parameters.Add(new SqlParameter("@LastClientID", SqlDbType.Int));
                sqlComm.Parameters["@LastClientID"].Value = LastClientID;
            }
            if (LastJobID > 0)
            {
                sqlComm.Parameters.Add(new SqlParameter("@LastJobID", SqlDbType.Int));
                sqlComm.Parameters["@LastJobID"].Value = LastJobID;
            }
            if (LastSupplierID > 0)
            {
                sqlComm.Parameters.Add(new SqlParameter("@LastSupplierID", SqlDbType.Int));
                sqlComm.Parameters["@LastSupplierID"].Value = LastSupplierID;
            }
            if (LastStaffID > 0)
            {
                sqlComm.Parameters.Add(new SqlParameter("@LastStaffID", SqlDbType.Int));
                sqlComm.Parameters["@LastStaffID"].Value = LastStaffID;
            }
            // The audit parameters are added unconditionally because the last part of strSQL
            // always references them.
            sqlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
            sqlComm.Parameters["@LastChangedBy"].Value = UserID;
            sqlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
            sqlComm.Parameters["@LastChangedOn"].Value = DateTime.Now;

            sqlComm.ExecuteNonQuery();
            sqlTrans.Commit();

            return true;
        }
        catch (SqlException ex)
        {
            ErrorMsg = ex.ToString();
            sqlTrans.Rollback();
            sqlComm.Dispose();
            return false;
        }
        finally
        {
            sqlComm.Dispose();
            sqlTrans.Dispose();
            Cursor.Current = Cursors.Default;
        }
    }

        /// <summary>
        /// Runs only after HasData reports rows, and zeroes the IDs before reading. If TOKEN holds
        /// several rows, each row overwrites the properties, so the last row read wins.
        /// </summary>
        public bool FetchData()
        {
        if (!HasData())
        {
            ErrorMsg = "No Record found";
            return false;
        }
        InitializeVariables();

        Cursor.Current = Cursors.WaitCursor;
        string strSQL;
        SqlCommand sqlComm;
        strSQL = "SELECT * FROM TOKEN";
        sqlComm = new SqlCommand(strSQL, Connection);

        try
        {
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
            Connection.Open();

            SqlDataReader recSet = null;
            recSet = sqlComm.ExecuteReader();
            // Reads the four ID columns by name; the audit columns returned by SELECT * are
            // ignored.
            while (recSet.Read())
            {
                LastClientID = int.Parse(recSet["LastClientID"].ToString());
                LastJobID = int.Parse(recSet["LastJobID"].ToString());
                LastSupplierID = int.Parse(recSet["LastSupplierID"].ToString());
                LastStaffID = int.Parse(recSet["LastStaffID"].ToString());
            }
            recSet.Close();

            Cursor.Current = Cursors.Default;
            sqlComm.Dispose();
            // Returns true once the reader has been read, whether or not any row values changed.
            return true;
        }
        catch (SqlException ex)
        {
            ErrorMsg = ex.ToString();
            sqlComm.Dispose();
            return false;
        }
    }
    }
}
