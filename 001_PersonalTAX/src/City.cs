/*
 * Holds one City record's fields in memory and moves them between these properties and the City
 * table, over a SqlConnection the caller supplies through Connection, which must be set before any
 * data method runs. InsertData and UpdateData each work inside a transaction on that connection.
 * UpdateData also copies the city's name and region IDs onto the matching Address rows, so both
 * tables change together or not at all. FetchData either reads one row back into the properties or
 * fills a list control with city names, and RecordCount counts rows with the current Description.
 * The command and transaction live in fields that each call rebuilds, and failures come back as
 * false or -1, with the fetch methods also setting ErrorMsg.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data;

namespace Personal_TAX
{
    public class City
    {
        /// <summary>
        /// strOldDescription is the name UpdateData uses to find the City row, while strDescription
        /// holds the value written to it, so a rename needs both set.
        /// </summary>
        private string strDescription, strOldDescription;
        /// <summary>
        /// intID is matched against Address.CityID1 in UpdateData and is a FetchData filter;
        /// intUserID is written to both CreatedBy and LastChangedBy.
        /// </summary>
        private int intID, intCountyID, intCountryID, intUserID;
        private SqlConnection sqlConn;
        /// <summary>
        /// The command and transaction are shared by all methods and rebuilt on each call, so one
        /// instance should not run two calls at once.
        /// </summary>
        private SqlCommand objSQlComm;
        private SqlTransaction sqlTran;
        /// <summary>
        /// Only the two FetchData overloads write this; the write methods and RecordCount report
        /// failure through their return value alone.
        /// </summary>
        private string strErrMsg;

    public City()
    {
        // A single space trims to an empty string, so on a fresh object FetchData skips the
        // Description filter. intID is not set here and stays at the default 0, which turns the ID
        // filter off.
        strDescription = " ";
        strOldDescription = " ";
        intCountyID = 0;
        intCountryID = 0;
        intUserID = 0;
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
                // An already open connection is reused rather than closed; BeginTransaction needs
                // an open connection.
                if (sqlConn.State == ConnectionState.Closed)
                    sqlConn.Open();

                sqlTran = sqlConn.BeginTransaction();
                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;
                // CreatedBy and LastChangedBy both get UserID, so a new row starts out showing its
                // creator as its last editor.
                string strSQl = "INSERT INTO City (Description, CountryID, CountyID, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSQl += "VALUES (@Description, @CountryID, @CountyID, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn)";

                objSQlComm.CommandText = strSQl;
                objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@CountyID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@CreatedOn", SqlDbType.DateTime));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                objSQlComm.Parameters["@Description"].Value = Description;
                objSQlComm.Parameters["@CountryID"].Value = CountryID;
                objSQlComm.Parameters["@CountyID"].Value = CountyID;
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
                // If the exception came from sqlConn itself (for example, Connection was never
                // set), no transaction was started and there is nothing to roll back.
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
                // Unlike InsertData, an open connection is closed and reopened, so the transaction
                // starts on a connection this method opened itself.
                if (sqlConn.State == ConnectionState.Open)
                    sqlConn.Close();

                sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();
                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;
//************************** Update la City Table ***********************************************
                string strSQL = "UPDATE City SET Description = @NewDescription, CountryID = @CountryID,  CountyID = @CountyID, ";
                strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                // The City row is found by its old name, not by ID. To rename "A" to "B", set
                // OldDescription to "A" and Description to "B". If OldDescription still holds the
                // constructor's single space, no row matches and the statement changes nothing
                // without raising an error.
                strSQL += "WHERE Description = @OldDescription";

                objSQlComm.CommandText = strSQL;
                objSQlComm.Parameters.Add(new SqlParameter("@NewDescription", SqlDbType.VarChar));
                objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@CountyID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                objSQlComm.Parameters.Add(new SqlParameter("@OldDescription", SqlDbType.VarChar));
                objSQlComm.Parameters["@NewDescription"].Value = Description;
                objSQlComm.Parameters["@CountryID"].Value = CountryID;
                objSQlComm.Parameters["@CountyID"].Value = CountyID;
                objSQlComm.Parameters["@LastChangedBy"].Value = UserID;
                objSQlComm.Parameters["@LastChangedOn"].Value = System.DateTime.Now;
                objSQlComm.Parameters["@OldDescription"].Value = OldDescription;
                objSQlComm.ExecuteNonQuery();
                // Emptying the collection means the Address statement is sent with only the
                // parameters it declares below, not also those left over from the City statement.
                objSQlComm.Parameters.Clear();

//****************************** Update Address table **************************************************
                strSQL = "UPDATE Address SET City1 = @NewDescription, CountyID1 = @CountyID,  CountryID1 = @CountryID, ";
                strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                // The Address rows are matched by ID rather than by name, so ID must hold this
                // city's key for the names to stay in step.
                strSQL += "WHERE CityID1 = @CityID";

                objSQlComm.CommandText = strSQL;
                objSQlComm.Parameters.Add(new SqlParameter("@NewDescription", SqlDbType.VarChar));
                objSQlComm.Parameters.Add(new SqlParameter("@CountyID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@CountryID", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedBy", SqlDbType.Int));
                objSQlComm.Parameters.Add(new SqlParameter("@LastChangedOn", SqlDbType.DateTime));
                objSQlComm.Parameters.Add(new SqlParameter("@CityID", SqlDbType.Int));
                objSQlComm.Parameters["@NewDescription"].Value = Description;
                objSQlComm.Parameters["@CountyID"].Value = CountyID;
                objSQlComm.Parameters["@CountryID"].Value = CountryID;
                objSQlComm.Parameters["@LastChangedBy"].Value = UserID;
                objSQlComm.Parameters["@LastChangedOn"].Value = System.DateTime.Now;
                objSQlComm.Parameters["@CityID"].Value = ID;
                objSQlComm.ExecuteNonQuery();

                // The commit comes only after both UPDATE statements succeed, so an exception in
                // either one reaches the catch and rolls both back.
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, goes to RelateMessage.MsgError.
                // ErrorMsg is left unchanged here.
                RelateMessage.MsgError(ex.ToString());
                if (sqlTran != null)
                    sqlTran.Rollback();
                if (objSQlComm != null)
                    objSQlComm.Dispose();
                return false;
            }
        }
        
        /// <summary>
        /// Loads the first matching City row into the properties. The filter is picked in priority
        /// order: Description if it is non-blank, else ID, else CountyID, else CountryID. With none
        /// set there is no WHERE clause.
        /// </summary>
        public bool FetchData()
    	{
            SqlDataReader objSQLReader = null;
            string strSQL;
            try
            {
                // Any open connection is closed so that the Open call further down starts from
                // Closed; opening an already open connection throws.
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();

                strSQL = "SELECT * FROM City";
                // For example, with Description " " and ID 7, the trimmed Description is empty, so
                // the query becomes WHERE ID = @ID with the value 7. The CountyID and CountryID
                // branches reuse the @ID placeholder.
                if (Description.Trim().Length > 0)
                    strSQL += " WHERE Description = @Description";
                else if (ID > 0)
                    strSQL += " WHERE ID = @ID";
                else if (CountyID > 0)
                    strSQL += " WHERE CountyID = @ID";
                else if (CountryID > 0)
                    strSQL += " WHERE CountryID = @ID";

                objSQlComm = new SqlCommand(strSQL, sqlConn);

                // This chain has to test the same conditions in the same order as the one above,
                // so that the parameter added matches the placeholder in the SQL.
                if (Description.Trim().Length > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                    objSQlComm.Parameters["@Description"].Value = Description;
                }
                else if (ID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = ID;
                }
                else if (CountyID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = CountyID;
                }
                else if (CountryID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = CountryID;
                }

                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();

                // Only the first row is read. With no filter there is no ORDER BY, so which row
                // that is depends on the server.
                if (objSQLReader.Read())
                {
                    // The values found overwrite the search criteria in Description, CountryID and
                    // CountyID; ID is not refreshed.
                    Description = objSQLReader["Description"].ToString();
                    // A NULL column turns into an empty string, which Convert.ToInt32 rejects, and
                    // that leads into the catch.
                    CountryID = Convert.ToInt32(objSQLReader["CountryID"].ToString());
                    CountyID = Convert.ToInt32(objSQLReader["CountyID"].ToString());
                    objSQLReader.Close();
                    objSQlComm.Connection.Close();
                    objSQlComm.Dispose();
                    return true;
                }
                else
                {
                    // No row matched, so the method returns false without setting ErrorMsg.
                    objSQlComm.Dispose();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Only the message text is stored; the exception type and stack trace are dropped.
                ErrorMsg = ex.Message.ToString();
                objSQlComm.Dispose();
                return false;
            }
        }
        
        /// <summary>
        /// Fills the given list with city names, filtered by CountyID if it is positive, else by
        /// CountryID, else not at all. Description and ID play no part here. There is no ORDER BY,
        /// so names appear in whatever order the server returns them.
        /// </summary>
        public bool FetchData(ListBoxControl lbx_City)
        {
            SqlDataReader objSQLReader = null;
            string strSQL;
            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();

                strSQL = "SELECT * FROM City";
                if (CountyID > 0)
                    strSQL += " WHERE CountyID = @ID";
                else if (CountryID > 0)
                    strSQL += " WHERE CountryID = @ID";

                objSQlComm = new SqlCommand(strSQL, sqlConn);
                if (CountyID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = CountyID;
                }
                else if (CountryID > 0)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = CountryID;
                }

                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                // The list is cleared only after the query has run, so if the command fails the
                // earlier items stay in place.
                lbx_City.Items.Clear();
                while (objSQLReader.Read())
                    lbx_City.Items.Add(objSQLReader["Description"].ToString());
                objSQLReader.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message.ToString();
                objSQlComm.Dispose();
                return false;
            }
        }
        //Record Count
        public long RecordCount()
        {
            // Counts the City rows whose Description equals the current value exactly. It returns
            // 0 when the reader yields no row and -1 on any exception.
            long intCount = 0;
            string strSQL = "";
            SqlDataReader objSQLReader = null;
            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                    sqlConn.Close();

                // Unlike County.RecordCount, the filter is always applied, even when Description
                // is blank.
                strSQL = "SELECT COUNT(*) AS Kount FROM City WHERE Description = @Description";
                objSQlComm = new SqlCommand(strSQL, sqlConn);
                objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objSQlComm.Parameters["@Description"].Value = Description;
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader != null)
                {
                    if (objSQLReader.Read())
                    {
                        intCount = Convert.ToInt64(objSQLReader["Kount"].ToString());
                    }
                }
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

        /// <summary>
        /// Returns true without doing any database work.
        /// </summary>
        public bool SetLock()
        {
            return true;
        }

        /// <summary>
        /// Returns true without doing any database work.
        /// </summary>
        public bool ReleaseLock()
        {
            return true;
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
        public int CountyID
        {
            get
            {
                return intCountyID;
            }
            set
            {
                intCountyID = value;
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
        /// This property is write-only. The methods open and close the connection themselves, so
        /// the caller does not need to open it first.
        /// </summary>
        public SqlConnection Connection
        {
            set
            {
                sqlConn = value;
            }
        }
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
