/*
 * Holds one County record's fields in memory and moves them between these properties and the
 * County table, over a SqlConnection set through Connection before any data method is called.
 * InsertData and UpdateData run in a transaction. UpdateData also copies the county's name and
 * country onto the matching Address rows, so both tables commit or roll back together.
 * GetCountryID, FetchData and RecordCount read back a single value, a single row or a count. The
 * list overload of FetchData fills a WinForms ListBox with names sorted by Description. Every
 * method closes and reopens the shared connection itself, and failures come back as false, 0 or -1
 * rather than as exceptions.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Personal_TAX
{
    public class County
    {
        /// <summary>
        /// strOldDescription is the name UpdateData uses to find the County row, while
        /// strDescription holds the new name written to it.
        /// </summary>
        private string strDescription, strOldDescription;
        /// <summary>
        /// intID and intUserID are not set in the constructor and stay at the default 0 until
        /// assigned. ID is matched against Address.CountyID1 in UpdateData.
        /// </summary>
        private int intCountryID, intID, intUserID;
        private SqlConnection sqlConn;
        /// <summary>
        /// The command and transaction are shared by all methods and rebuilt on each call.
        /// </summary>
        private SqlCommand objSQlComm;
        private SqlTransaction sqlTran;
        private string strErrMsg;

    public County()
    {
        // A single space trims to an empty string, so FetchData and RecordCount treat a fresh
        // object as having no Description filter.
        strDescription = " ";
        strOldDescription = " ";
        intCountryID = 0;
        sqlConn = null;
        objSQlComm = null;
        strErrMsg = "";
        
    }
    
    //Validate Data methos
        private bool ValidateData()
        {
            // Returns true for every input, so the checks in InsertData and UpdateData never stop
            // them.
            return true;
        }

        //Insert Method
        public bool InsertData()
        {
            if (ValidateData() == false)
                return false;

        	try
            {
                sqlTran = null;
                // Any open connection is closed and reopened before BeginTransaction, so the
                // transaction starts on a connection this method opened itself.
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();

                sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();
                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;
                string strSQl = "INSERT INTO County (Description, CountryID, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSQl += "VALUES (@Description, @CountryID, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn)";

                objSQlComm.CommandText = strSQl;
                objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                objSQlComm.Parameters["@Description"].Value = Description;
                objSQlComm.Parameters["@CountryID"].Value = CountryID;
                objSQlComm.Parameters["@CreatedBy"].Value = UserID;
                // DateTime.Now is read separately for CreatedOn and LastChangedOn, so the two
                // stamps can differ slightly.
                objSQlComm.Parameters["@CreatedOn"].Value = System.DateTime.Now;
                objSQlComm.Parameters["@LastChangedBy"].Value = UserID;
                objSQlComm.Parameters["@LastChangedOn"].Value = System.DateTime.Now;
                objSQlComm.ExecuteNonQuery();
                // Commit has to come before Close, because closing a connection with a pending
                // transaction rolls that transaction back.
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch
            {
                // If the failure happened before BeginTransaction, sqlTran is null and there is
                // nothing to roll back.
                if (sqlTran != null)
                    sqlTran.Rollback();
                if (objSQlComm != null)
                    objSQlComm.Dispose();
                return false;
            }
        }
        
        //Update method
        public bool UpdateData()
        {
            if (ValidateData() == false)
                return false;

            try
            {
                sqlTran = null;
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();

                sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();
                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;
//******************************** Update County Table **********************************************
                string strSQL = "UPDATE County SET Description = @NewDescription, CountryID = @CountryID, ";
                strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                // The County row is found by its old name, so OldDescription must hold the current
                // stored name. If it does not match any row, nothing changes and no error is
                // raised.
                strSQL += "WHERE Description = @OldDescription";

                objSQlComm.CommandText = strSQL;
                objSQlComm.Parameters.Add(new SqlParameter("@NewDescription", SqlDbType.VarChar));
                objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                objSQlComm.Parameters.Add(new SqlParameter("@OldDescription", SqlDbType.VarChar));
                objSQlComm.Parameters["@NewDescription"].Value = Description;
                objSQlComm.Parameters["@CountryID"].Value = CountryID;
                objSQlComm.Parameters["@LastChangedBy"].Value = UserID;
                objSQlComm.Parameters["@LastChangedOn"].Value = System.DateTime.Now;
                objSQlComm.Parameters["@OldDescription"].Value = OldDescription;
                objSQlComm.ExecuteNonQuery();
                // Emptying the collection means the Address statement is sent with only the five
                // parameters it declares below.
                objSQlComm.Parameters.Clear();

 //********************************* Update Address table *************************************************
                strSQL = "UPDATE Address SET County1 = @NewDescription, CountryID1 = @CountryID, ";
                strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                // The Address rows are matched by ID rather than by name, so ID must hold this
                // county's key.
                strSQL += "WHERE CountyID1 = @CountyID";

                objSQlComm.CommandText = strSQL;
                objSQlComm.Parameters.Add(new SqlParameter("@NewDescription", SqlDbType.VarChar));
                objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                objSQlComm.Parameters.Add(new SqlParameter("@CountyID", SqlDbType.Int));
                objSQlComm.Parameters["@NewDescription"].Value = Description;
                objSQlComm.Parameters["@CountryID"].Value = CountryID;
                objSQlComm.Parameters["@LastChangedBy"].Value = UserID;
                objSQlComm.Parameters["@LastChangedOn"].Value = System.DateTime.Now;
                objSQlComm.Parameters["@CountyID"].Value = ID;
                objSQlComm.ExecuteNonQuery();

                // The commit comes only after both UPDATE statements succeed; an exception in
                // either one leads to the rollback in the catch.
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch
            {
                if (sqlTran != null)
                    sqlTran.Rollback();
                if (objSQlComm != null)
                    objSQlComm.Dispose();
                return false;
            }
        }
        
        //Get Country ID
        public int GetCountryID()
        {
            // Looks up the CountryID of a county with the current Description. It returns 0 when
            // no row matches and -1 on an exception, so the caller can tell these cases apart from
            // a real ID.
            string strSQL = "";
            SqlDataReader objSQLReader = null;
            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();
                strSQL = "SELECT CountryID FROM County WHERE Description = @Description";
                objSQlComm = new SqlCommand(strSQL, sqlConn);
                objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objSQlComm.Parameters["@Description"].Value = Description;
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                objSQlComm.Dispose();
                if (objSQLReader != null)
                {
                    if (objSQLReader.Read())
                    {
                        // This local variable shadows the field of the same name, so the object's
                        // CountryID property is not changed by this lookup.
                        int intCountryID = Convert.ToInt32(objSQLReader["CountryID"].ToString());
                        objSQLReader.Close();
                        return intCountryID;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch
            {
                objSQlComm.Dispose();
                return -1;
            }
        }
        
        /// <summary>
        /// Loads the first matching County row into Description and CountryID. The filter is picked
        /// in priority order: ID if positive, else a non-blank Description, else CountryID. For
        /// example, with ID 0, Description "X" and CountryID 3, only Description is used and
        /// CountryID is ignored.
        /// </summary>
        public bool FetchData()
    	{
            SqlDataReader objSQLReader = null;
            string strSQL;
            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();

                strSQL = "SELECT * FROM County";
                if (ID > 0)
                    strSQL += " WHERE ID = @ID";
                else if (Description.Trim().Length > 0)
                    strSQL += " WHERE Description = @Description";
                else if (CountryID > 0)
                    strSQL += " WHERE CountryID = @ID";

                // With no filter, ORDER BY makes the row loaded the first county in Description
                // order, not an arbitrary one.
                strSQL += " Order By Description";
                objSQlComm = new SqlCommand(strSQL, sqlConn);

                // This chain has to test the same conditions in the same order as the one above,
                // so that the parameter added matches the placeholder in the SQL.
                if (ID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = ID;
                }
                else if (Description.Trim().Length > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                    objSQlComm.Parameters["@Description"].Value = Description;
                }
                else if (CountryID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = CountryID;
                }

                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader.Read())
                {
                    Description = objSQLReader["Description"].ToString();
                    // A NULL CountryID turns into an empty string, which int.Parse rejects, and
                    // the exception leads into the catch.
                    CountryID = int.Parse(objSQLReader["CountryID"].ToString());
                    objSQLReader.Close();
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
        /// Fills the given list with county names sorted by Description, limited to CountryID when
        /// it is positive.
        /// </summary>
        public bool FetchData(ListBox lbx_County)
        {
            SqlDataReader objSQLReader = null;
            string strSQL;
            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();

                strSQL = "SELECT * FROM County";
                if (CountryID > 0)
                    strSQL += " WHERE CountryID = @ID";

                strSQL += " Order By Description";
                objSQlComm = new SqlCommand(strSQL, sqlConn);

                if (CountryID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = CountryID;
                }

                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                // The list is cleared only after the query has run, so if the command fails the
                // earlier items stay in place.
                lbx_County.Items.Clear();
                while (objSQLReader.Read())
                    lbx_County.Items.Add(objSQLReader["Description"].ToString());
                objSQLReader.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (SqlException ex)
            {
                ErrorMsg = ex.Message;
                objSQlComm.Dispose();
                return false;
            }
        }
        //Record Count
        public long RecordCount()
        {
            // Counts County rows, filtered by Description only when it is non-blank. With the
            // constructor's single space, this counts every county. It returns -1 on an exception.
            string strSQL = "";
            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();
                strSQL = "SELECT COUNT(*) AS Kount FROM County";
                // The test reads the backing field while the parameter value below comes from the
                // Description property; both refer to the same string.
                if (strDescription.Trim().Length > 0)
                    strSQL += " WHERE Description = @Description";
                objSQlComm = new SqlCommand(strSQL, sqlConn);
                if (strDescription.Trim().Length > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                    objSQlComm.Parameters["@Description"].Value = Description;
                }
                objSQlComm.Connection.Open();
                SqlDataReader objSQLReader = objSQlComm.ExecuteReader();
                long intCount = 0;
                if (objSQLReader.Read())
                    intCount = Convert.ToInt64(objSQLReader["Kount"].ToString());
                objSQLReader.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                return intCount;
            }
            catch
            {
                objSQlComm.Dispose();
                return -1;
            }

        }

        
        //Properties
        public string Description
        {
            get
            {
                return strDescription;
            }
            set
            {
                strDescription = value;
            }
        }
        public string OldDescription
        {
            get
            {
                return strOldDescription;
            }
            set
            {
                strOldDescription = value;
            }
        }
        public int CountryID
        {
            get
            {
                return intCountryID;
            }
            set
            {
                intCountryID = value;
            }
        }
        public int ID
        {
            get
            {
                return intID;
            }
            set
            {
                intID = value;
            }
        }
        public int UserID
        {
            get
            {
                return intUserID;
            }
            set
            {
                intUserID = value;
            }
        }
        /// <summary>
        /// This property is write-only. Every method closes and reopens this connection itself, so
        /// its state on entry does not matter.
        /// </summary>
        public SqlConnection Connection
        {
            set
            {
                sqlConn = value;
            }
        }
        /// <summary>
        /// Only the ListBox overload of FetchData writes this. The other methods report failure
        /// through their return value alone.
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return strErrMsg;
            }
            set
            {
                strErrMsg = value;
            }
        }
    }
}
