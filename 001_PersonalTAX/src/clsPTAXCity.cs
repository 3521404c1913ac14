/*
 * Reads and writes rows of the City table over a SqlConnection supplied through the write-only
 * Connection property, using the other properties as both inputs and outputs. InsertData adds a
 * city. UpdateData renames a city and copies the new name and region IDs onto matching Address
 * rows in one transaction. FetchData loads one city into the properties or fills a ListBox with
 * names, and RecordCount counts cities with a given description. Connection must be set before any
 * of these; each method opens the connection itself, and most close it on success. Failures come
 * back as false or -1, with the message in ErrorMsg for the fetch methods and in a message box for
 * UpdateData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
	public class clsPTAXCity
	{
        #region "Local Variables"

        /// <summary>
        /// Description serves as a search key in FetchData and RecordCount and as the new name in
        /// UpdateData; OldDescription selects which City rows UpdateData changes.
        /// </summary>
        private string strDescription;
        private string strOldDescription;
        private int intID;
        private int intCountyID;
        private int intCountryID;
        private int intUserID;

		/// <summary>
		/// The connection is set only through Connection; the command and transaction fields are
		/// recreated on each call and used again by the catch blocks.
		/// </summary>
		private SqlConnection sqlConn;
        private SqlCommand objSQlComm;
        private SqlTransaction sqlTran;

        /// <summary>
        /// Filled only by the two FetchData overloads when they fail.
        /// </summary>
        private string strErrMsg;

        #endregion

        #region "Constructor"

        public clsPTAXCity()
		{
            // Description is a single space, not an empty string; FetchData trims it, so a fresh
            // instance does not filter by description, and ID stays at its default of 0.
            strDescription = " ";
            strOldDescription = " ";
            intCountyID = 0;
            intCountryID = 0;
            intUserID = 0;

			sqlConn = null;
            objSQlComm = null;

            strErrMsg = "";
        }

	    #endregion

        #region "Private Methods"

        /// <summary>
        /// Returns true unconditionally, so the guards in InsertData and UpdateData never stop the
        /// write.
        /// </summary>
        private bool ValidateData()
		{
			return true;
		}

        #endregion

        #region "Public Methods"
        public bool InsertData()
        {
            if(ValidateData() == false)
            {
                return false;
            }

            try
            {
                // Opens the connection only if it is closed; an already open connection is reused
                // as it is.
                if (sqlConn.State == ConnectionState.Closed)
                {
					sqlConn.Open();
                }

                sqlTran = sqlConn.BeginTransaction();
                objSQlComm = new SqlCommand(); 
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;

                // CreatedBy and LastChangedBy both take UserID, and the two timestamps are read
                // separately from DateTime.Now.
                string strSQLString = "INSERT INTO City (Description, CountryID, CountyID, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
				strSQLString += "VALUES (@Description, @CountryID, @CountyID, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn)";
					objSQlComm.CommandText = strSQLString;
				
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
				objSQlComm.Parameters["@CreatedOn"].Value = System.DateTime.Now;
				objSQlComm.Parameters["@LastChangedBy"].Value = UserID;
				objSQlComm.Parameters["@LastChangedOn"].Value = System.DateTime.Now;

                // The insert is committed before the connection is closed; if anything throws, the
                // catch rolls back and returns false without recording a message.
                objSQlComm.ExecuteNonQuery();
                sqlTran.Commit();

                sqlConn.Close();

                objSQlComm.Dispose();
                
                return true;
            }
            catch
            {
                if (sqlTran != null)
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

        public bool UpdateData()
        {
            if (ValidateData() == false)
            {
                return false;
            }

            try
            {
                // Unlike InsertData, this closes an open connection and reopens it, so the
                // transaction always begins on a fresh open.
                if (sqlConn.State == ConnectionState.Open)
                {
                    sqlConn.Close();
                }

                sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();
                objSQlComm = new SqlCommand(); 
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;

                // Matches City rows by OldDescription, so every row with that name is renamed; the
                // caller must set OldDescription as well as the new Description.
                string strSQLString = "UPDATE City SET Description = @NewDescription, CountryID = @CountryID,  CountyID = @CountyID, ";
				strSQLString += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                strSQLString += "WHERE Description = @OldDescription";
				objSQlComm.CommandText = strSQLString;
				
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

                // Clearing the parameters lets the same command and transaction run the second
                // statement, so both updates commit or roll back together.
                objSQlComm.Parameters.Clear();
                // Address rows are matched by ID, not by name, so ID must hold the city's key for
                // the addresses to follow the rename.
                strSQLString = "UPDATE Address SET City1 = @NewDescription, CountyID1 = @CountyID,  CountryID1 = @CountryID, ";
				strSQLString += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                strSQLString += "WHERE CityID1 = @CityID";
				objSQlComm.CommandText = strSQLString;
				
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
                sqlTran.Commit();
                sqlConn.Close();

                objSQlComm.Dispose();
                
                return true;
            }
            catch(Exception exc)
            {
                // Shows the full exception text to the user before rolling back.
                MessageBox.Show(exc.ToString());

                if (sqlTran != null)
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

        public bool FetchData()
        {
            string strSQLString = "";
            SqlDataReader objSQLReaderRows = null;

            try
            {
                // Closes any open connection first, because the Open call below would throw on a
                // connection that is already open.
                if (sqlConn.State != ConnectionState.Closed )
                {
                    sqlConn.Close();
                }

                strSQLString = "SELECT * FROM City";

                // The first criterion that is set wins: description, then ID, then county, then
                // country; with none set, the query has no WHERE clause and the first row returned
                // is loaded.
                if (Description.Trim().Length > 0)
                {
                    strSQLString += " WHERE Description = @Description";
                }
                else if (ID > 0)
                {
                    strSQLString += " WHERE ID = @ID";
                }
                else if (CountyID > 0)
                {
                    // The county and country branches reuse the @ID parameter name and bind their
                    // own values to it below.
                    strSQLString += " WHERE CountyID = @ID";
                }
                else if (CountryID > 0)
                {
                    strSQLString += " WHERE CountryID = @ID";
                }

                objSQlComm = new SqlCommand(strSQLString, sqlConn);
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
                objSQLReaderRows = objSQlComm.ExecuteReader();
                // Only the first matching row is read; ID is not loaded from it, so ID keeps
                // whatever value the caller set.
                if(objSQLReaderRows.Read())
                {
					Description = objSQLReaderRows["Description"].ToString();
					CountryID = SetIntegerValue(objSQLReaderRows["CountryID"].ToString());
					CountyID = SetIntegerValue(objSQLReaderRows["CountyID"].ToString());

                    objSQLReaderRows.Close();
                    objSQlComm.Connection.Close();
                    objSQlComm.Dispose();
                    return true;
                }
                else
                {
                    // When no row matches, the reader and connection are closed and false is
                    // returned.
                    objSQLReaderRows.Close();
                    objSQlComm.Connection.Close();
                    objSQlComm.Dispose();
                    return false;
                }
            }
            catch (Exception exc)
            {
                // The message is kept in ErrorMsg so the caller can report it after a false
                // return.
                ErrorMsg = exc.Message.ToString();
                objSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Converts a column value to int and returns 0 when conversion fails, for example a NULL
        /// column whose ToString() gives an empty string.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int ret = 0;
            try
            {
                ret = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Lists city names for a county, else for a country, else every city; the ListBox is
        /// cleared only after the query runs, so a failed query leaves its old items in place.
        /// </summary>
        public bool FetchData(ListBox lbx_City)
        {
            string strSQLString = "";
            SqlDataReader objSQLReaderRows = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                strSQLString = "SELECT * FROM City";

                if (CountyID > 0)
                {
                    strSQLString += " WHERE CountyID = @ID";
                }
                else if (CountryID > 0)
                {
                    strSQLString += " WHERE CountryID = @ID";
                }

                objSQlComm = new SqlCommand(strSQLString, sqlConn);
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
                objSQLReaderRows = objSQlComm.ExecuteReader();
                
                lbx_City.Items.Clear();
                while (objSQLReaderRows.Read())
                {
                    lbx_City.Items.Add(objSQLReaderRows["Description"].ToString());
                }

                // The connection stays open here; the closed-state check at the start of the next
                // call closes it.
                objSQLReaderRows.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                ErrorMsg = exc.Message.ToString();
                objSQlComm.Dispose();
                return false;
            }
        }

        public long RecordCount()
        {
            long TempCount = 0;
            string strSQLString = "";
            SqlDataReader objSQLReaderRows = null;
            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                // Counts exact matches on Description, which shows whether a city with this name
                // already exists.
                strSQLString = "SELECT COUNT(*) AS Kount FROM City WHERE Description = @Description";

                objSQlComm = new SqlCommand(strSQLString, sqlConn);
                objSQlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objSQlComm.Parameters["@Description"].Value = Description;

                objSQlComm.Connection.Open();
                objSQLReaderRows = objSQlComm.ExecuteReader();
                if(objSQLReaderRows != null)
                {
                    if(objSQLReaderRows.Read())
                    {
                        TempCount = Convert.ToInt64(objSQLReaderRows["Kount"].ToString());
                    }
                }
                objSQLReaderRows.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                return TempCount;
            }
            catch
            {
                objSQlComm.Dispose();
                // Returning -1 keeps a failure distinct from a count of zero.
                return -1;
            }
        }

        /// <summary>
        /// Both lock methods return true and do nothing else.
        /// </summary>
        public bool SetLock()
        {
           return true;
        }
        public bool ReleaseLock()
        {
            return true;
        }

        #endregion

        #region "Properties"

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
		/// Write-only: the class never hands back the connection it was given.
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

        #endregion
	}
}
