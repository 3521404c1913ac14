/*
 * Holds one row of the Address table in memory and moves it to and from SQL Server through a
 * connection the caller supplies. The same class also runs duplicate-address checks and reference
 * checks before deletion, and it builds e-mail and SMS recipient lists that merge many contact
 * tables. Each database method builds a fresh command in the shared objSQlComm field, then opens
 * and closes the shared connection itself. Database errors are written to ErrorMsg as text instead
 * of being thrown, so callers must test the return value. Assign Connection first. Set ID before
 * fetching, updating or deleting; InsertData fills ID itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Personal_TAX
{
	public class Address1
	{
		/// <summary>
		/// Primary key of the Address row, with 0 meaning no row yet. InsertData sets it from the
		/// new identity value, and FetchData, UpdateData, DeleteData and the reference checks all
		/// look rows up by it. InitializeFieldValue does not reset it.
		/// </summary>
		int intID;
		/// <summary>
		/// Random reference number that GenerateID stores before an insert. GetID uses it to find
		/// the row's ID again.
		/// </summary>
		int intRefID;
		/// <summary>
		/// Lookup keys for the city, county and country, saved next to their text names; 0 means no
		/// lookup value was chosen.
		/// </summary>
		int intCityID1, intCountyID1, intCountryID1;
		string strAddress11, strAddress12, strAddress13, strAddress14, strCity1, strCounty1,
			strPostCode1, strCountry1, strAssigned;
		/// <summary>
		/// Written to CreatedBy and LastChangedBy. InitializeFieldValue sets it back to 0, so
		/// callers must set it again after FetchData and before UpdateData.
		/// </summary>
		int intUserID;
		/// <summary>
		/// Assigned by the caller through Connection and shared by every database method. If it is
		/// null, the first State access throws an exception that the SqlException handlers do not
		/// catch.
		/// </summary>
		SqlConnection sqlConn;
		/// <summary>
		/// Replaced by each database method and disposed when that method ends, so it never keeps a
		/// command between calls.
		/// </summary>
		SqlCommand objSQlComm;
		/// <summary>
		/// Transaction of the most recent write. Its Connection becomes null once it has been
		/// committed or rolled back, which is why the catch blocks test Connection before calling
		/// Rollback.
		/// </summary>
		SqlTransaction sqlTran;
		/// <summary>
		/// Holds the text of the last error. Successful calls do not clear it; only
		/// InitializeFieldValue does.
		/// </summary>
		string strErrMsg;

		// Default constructor
		public Address1()
		{
			// ID is set only here and not in InitializeFieldValue. This lets FetchData clear every
			// other field and still query by the ID the caller set.
			intID = 0;
			sqlConn = null;
			objSQlComm = null;
			InitializeFieldValue();
		}
		/// <summary>
		/// Clears all address fields, RefID, UserID and ErrorMsg, and sets Assigned back to "Yes".
		/// FetchData calls it before reading, so a fetch that finds no row leaves these defaults in
		/// place.
		/// </summary>
		public void InitializeFieldValue()
		{
			intRefID = 0;
			strAddress11 = ""; strAddress12 = ""; strAddress13 = ""; strAddress14 = "";
			intCityID1 = 0; strCity1 = ""; 
			intCountyID1 = 0; strCounty1 = ""; strPostCode1 = "";
			intCountryID1 = 0; strCountry1 = "";
			strAssigned = "Yes";
			intUserID = 0;
			strErrMsg = "";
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
		public int RefID
		{
			get
			{
				return intRefID;
			}
			set
			{
				intRefID = value;
			}
		}
		public string Address11
		{
			get
			{
				return strAddress11;
			}
			set
			{
				strAddress11 = value;
			}
		}
		public string Address12
		{
			get
			{
				return strAddress12;
			}
			set
			{
				strAddress12 = value;
			}
		}
		public string Address13
		{
			get
			{
				return strAddress13;
			}
			set
			{
				strAddress13 = value;
			}
		}
		public string Address14
		{
			get
			{
				return strAddress14;
			}
			set
			{
				strAddress14 = value;
			}
		}
		public int CityID1
		{
			get
			{
				return intCityID1;
			}
			set
			{
				intCityID1 = value;
			}
		}
		public string City1
		{
			get
			{
				return strCity1;
			}
			set
			{
				strCity1 = value;
			}
		}
		public int CountyID1
		{
			get
			{
				return intCountyID1;
			}
			set
			{
				intCountyID1 = value;
			}
		}
		public string County1
		{
			get
			{
				return strCounty1;
			}
			set
			{
				strCounty1 = value;
			}
		}
		public string PostCode1
		{
			get
			{
				return strPostCode1;
			}
			set
			{
				strPostCode1 = value;
			}
		}
		public int CountryID1
		{
			get
			{
				return intCountryID1;
			}
			set
			{
				intCountryID1 = value;
			}
		}
		public string Country1
		{
			get
			{
				return strCountry1;
			}
			set
			{
				strCountry1 = value;
			}
		}
		public string Assigned
		{
			get
			{
				return strAssigned;
			}
			set
			{
				strAssigned = value;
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
		/// Write-only: the class never hands the connection back, and it opens and closes the
		/// connection on every call.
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
		/// <summary>
		/// Returns true for every call, so the validation guard in InsertData and UpdateData never
		/// stops a write.
		/// </summary>
		private bool ValidateData()
		{
			return true;
		}
		/// <summary>
		/// Fills RefID with a pseudo-random number before an insert. It does not check whether
		/// another Address row already uses that number.
		/// </summary>
		public bool GenerateID()
		{
			int iRandom = 0;

			Random rnd1 = new Random();
			// The upper bound of Next is exclusive, so the value lies between 1 and 99999998.
			iRandom = rnd1.Next(1,99999999);

			RefID = iRandom;

			if (RefID == 0) {
				return false;
			}

			return true;
		}
		/// <summary>
		/// Reports whether an Address row with the current ID exists. It sets the wait cursor while
		/// running and puts the default cursor back on both the success and the error path. It
		/// returns false when the query fails.
		/// </summary>
		public bool HasData()
		{
			Cursor.Current = Cursors.WaitCursor;

			string strCmd;
			bool boolExists = false;
			SqlDataReader objSQlReader = null;

			try {
				// SqlConnection.Open throws if the connection is already open, so the connection
				// is closed first. Every query method in this class follows the same
				// close-then-open pattern.
				if (sqlConn.State != System.Data.ConnectionState.Closed)
				{
					sqlConn.Close();
				}
				strCmd = "SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID";

				objSQlComm = new SqlCommand(strCmd, sqlConn);
				objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				objSQlComm.Parameters["@ID"].Value = ID;
            
				objSQlComm.Connection.Open();
				objSQlReader = objSQlComm.ExecuteReader();
        
				if (objSQlReader != null)
				{
					while (objSQlReader.Read())
					{
						// COUNT(*) always returns exactly one row, so the loop body runs once. Any
						// count above zero means the row exists.
						boolExists = (int.Parse(objSQlReader["CNT"].ToString()) > 0);
					}
					objSQlReader.Close();
				}

				Cursor.Current = Cursors.Default;
				sqlConn.Close();
				objSQlComm.Dispose();
				return boolExists;
			}
			catch (SqlException sqlErr)
			{
				// On a database error the method returns the false it started with, so a failed
				// check cannot be told apart from "no row" except through ErrorMsg.
				Cursor.Current = Cursors.Default;
				ErrorMsg = sqlErr.Message;
				sqlConn.Close();
				objSQlComm.Dispose();
				return boolExists;
			}
		}
		/// <summary>
		/// Counts other Address rows whose four address lines, city, county and country all match
		/// the current values. Postcode is not compared. The result is true when at least one such
		/// row exists.
		/// </summary>
		public bool IsDuplicateNameAddress()
		{
			Cursor.Current = Cursors.WaitCursor;

			string strCmd;
			bool boolExists = false;
			SqlDataReader objSQlReader = null;

			try {
				if (sqlConn.State != System.Data.ConnectionState.Closed)
				{
					sqlConn.Close();
				}
				strCmd = "SELECT COUNT(*) AS CNT FROM ADDRESS ";
				strCmd += "WHERE  ";
				// An empty property value matches both NULL and '' in the column. For example, an
				// empty Address12 adds "(Addr12 Is Null OR Addr12 = '')" and no parameter. A
				// non-empty value becomes an equality test against a parameter.
				if (Address11 == "")
				{
					strCmd += "(Addr11 Is Null OR Addr11 = '') ";
				}
				else
				{
					strCmd += "Addr11 = @Addr11 ";
				}
				if (Address12 == "")
				{
					strCmd += "and (Addr12 Is Null OR Addr12 = '') ";
				}
				else
				{
					strCmd += "and Addr12 = @Addr12 ";
				}
				if (Address13 == "")
				{
					strCmd += "and (Addr13 Is Null OR Addr13 = '') ";
				}
				else
				{
					strCmd += "and Addr13 = @Addr13 ";
				}
				if (Address14 == "")
				{
					strCmd += "and (Addr14 Is Null OR Addr14 = '') ";
				}
				else
				{
					strCmd += "and Addr14 = @Addr14 ";
				}
				if (City1 == "")
				{
					strCmd += "and (City1 Is Null OR City1 = '') ";
				}
				else
				{
					strCmd += "and City1 = @City1 ";
				}
				if (County1 == "")
				{
					strCmd += "and (County1 Is Null OR County1 = '') ";
				}
				else
				{
					strCmd += "and County1 = @County1 ";
				}
				if (Country1 == "")
				{
					strCmd += "and (Country1 Is Null OR Country1 = '') ";
				}
				else
				{
					strCmd += "and Country1 = @Country1 ";
				}
				// When the object already has a row (ID > 0), that row is left out, so a record
				// being edited is not reported as a duplicate of itself.
				if (ID > 0)
				{
					strCmd += "and ID != @ID";
				}

				objSQlComm = new SqlCommand(strCmd, sqlConn);
				// Parameters are added only for the columns that got an equality test above, so
				// the parameter names line up with the SQL text. AddCharParameter trims each
				// value. A value of spaces only therefore takes the parameter branch, is sent as
				// '', and matches '' but not NULL.
				if (Address11 != "") AddCharParameter(objSQlComm, "@Addr11", Address11);
				if (Address12 != "") AddCharParameter(objSQlComm, "@Addr12", Address12);
				if (Address13 != "") AddCharParameter(objSQlComm, "@Addr13", Address13);
				if (Address14 != "") AddCharParameter(objSQlComm, "@Addr14", Address14);
				if (City1 != "") AddCharParameter(objSQlComm, "@City1", City1);
				if (County1 != "") AddCharParameter(objSQlComm, "@County1", County1);
				if (Country1 != "") AddCharParameter(objSQlComm, "@Country1", Country1);
				if (ID > 0) AddIntParameter(objSQlComm, "@ID", ID);
            
				objSQlComm.Connection.Open();
				objSQlReader = objSQlComm.ExecuteReader();
        
				if (objSQlReader != null)
				{
					while (objSQlReader.Read())
					{
						// Any count of one or more counts as a duplicate.
						boolExists = (int.Parse(objSQlReader["CNT"].ToString()) >= 1);
					}
					objSQlReader.Close();
				}

				Cursor.Current = Cursors.Default;
				sqlConn.Close();
				objSQlComm.Dispose();
				return boolExists;
			}
			catch (SqlException sqlErr)
			{
				Cursor.Current = Cursors.Default;
				ErrorMsg = sqlErr.Message;
				sqlConn.Close();
				objSQlComm.Dispose();
				return boolExists;
			}
		}
		/// <summary>
		/// Builds the same WHERE clause as IsDuplicateNameAddress: four lines, city, county and
		/// country, with postcode ignored and the current row excluded when ID &gt; 0. It returns
		/// the same kind of result.
		/// </summary>
		public bool IsDuplicateAddress()
		{
			Cursor.Current = Cursors.WaitCursor;

			string strCmd;
			bool boolExists = false;
			SqlDataReader objSQlReader = null;

			try {
				if (sqlConn.State != System.Data.ConnectionState.Closed)
				{
					sqlConn.Close();
				}
				strCmd = "SELECT COUNT(*) AS CNT FROM ADDRESS ";
				strCmd += "WHERE ";
				if (Address11 == "")
				{
					strCmd += "(Addr11 Is Null OR Addr11 = '') ";
				}
				else
				{
					strCmd += "Addr11 = @Addr11 ";
				}
				if (Address12 == "")
				{
					strCmd += "and (Addr12 Is Null OR Addr12 = '') ";
				}
				else
				{
					strCmd += "and Addr12 = @Addr12 ";
				}
				if (Address13 == "")
				{
					strCmd += "and (Addr13 Is Null OR Addr13 = '') ";
				}
				else
				{
					strCmd += "and Addr13 = @Addr13 ";
				}
				if (Address14 == "")
				{
					strCmd += "and (Addr14 Is Null OR Addr14 = '') ";
				}
				else
				{
					strCmd += "and Addr14 = @Addr14 ";
				}
				if (City1 == "")
				{
					strCmd += "and (City1 Is Null OR City1 = '') ";
				}
				else
				{
					strCmd += "and City1 = @City1 ";
				}
				if (County1 == "")
				{
					strCmd += "and (County1 Is Null OR County1 = '') ";
				}
				else
				{
					strCmd += "and County1 = @County1 ";
				}
				if (Country1 == "")
				{
					strCmd += "and (Country1 Is Null OR Country1 = '') ";
				}
				else
				{
					strCmd += "and Country1 = @Country1 ";
				}
				if (ID > 0)
				{
					strCmd += "and ID != @ID";
				}

				objSQlComm = new SqlCommand(strCmd, sqlConn);
				if (Address11 != "") AddCharParameter(objSQlComm, "@Addr11", Address11);
				if (Address12 != "") AddCharParameter(objSQlComm, "@Addr12", Address12);
				if (Address13 != "") AddCharParameter(objSQlComm, "@Addr13", Address13);
				if (Address14 != "") AddCharParameter(objSQlComm, "@Addr14", Address14);
				if (City1 != "") AddCharParameter(objSQlComm, "@City1", City1);
				if (County1 != "") AddCharParameter(objSQlComm, "@County1", County1);
				if (Country1 != "") AddCharParameter(objSQlComm, "@Country1", Country1);
				if (ID > 0) AddIntParameter(objSQlComm, "@ID", ID);
            
				objSQlComm.Connection.Open();
				objSQlReader = objSQlComm.ExecuteReader();
        
				if (objSQlReader != null)
				{
					while (objSQlReader.Read())
					{
						boolExists = (int.Parse(objSQlReader["CNT"].ToString()) >= 1);
					}
					objSQlReader.Close();
				}

				Cursor.Current = Cursors.Default;
				sqlConn.Close();
				objSQlComm.Dispose();
				return boolExists;
			}
			catch (SqlException sqlErr)
			{
				Cursor.Current = Cursors.Default;
				ErrorMsg = sqlErr.Message;
				sqlConn.Close();
				objSQlComm.Dispose();
				return boolExists;
			}
		}

		/// <summary>
		/// Finds an Address row whose four lines, city, county, postcode and country all match the
		/// current values, and copies its ID into the ID property. The current row is not excluded,
		/// so a saved record can match itself.
		/// </summary>
		public int GetDuplicateAddressID()
		{
			Cursor.Current = Cursors.WaitCursor;

			string strCmd;
			SqlDataReader objSQlReader = null;

			try 
			{
				if (sqlConn.State != System.Data.ConnectionState.Closed)
				{
					sqlConn.Close();
				}
				strCmd = "SELECT ID FROM ADDRESS ";
				strCmd += "WHERE ";
				if (Address11 == "")
				{
					strCmd += "(Addr11 Is Null OR Addr11 = '') ";
				}
				else
				{
					strCmd += "Addr11 = @Addr11 ";
				}
				if (Address12 == "")
				{
					strCmd += "and (Addr12 Is Null OR Addr12 = '') ";
				}
				else
				{
					strCmd += "and Addr12 = @Addr12 ";
				}
				if (Address13 == "")
				{
					strCmd += "and (Addr13 Is Null OR Addr13 = '') ";
				}
				else
				{
					strCmd += "and Addr13 = @Addr13 ";
				}
				if (Address14 == "")
				{
					strCmd += "and (Addr14 Is Null OR Addr14 = '') ";
				}
				else
				{
					strCmd += "and Addr14 = @Addr14 ";
				}
				if (City1 == "")
				{
					strCmd += "and (City1 Is Null OR City1 = '') ";
				}
				else
				{
					strCmd += "and City1 = @City1 ";
				}
				if (County1 == "")
				{
					strCmd += "and (County1 Is Null OR County1 = '') ";
				}
				else
				{
					strCmd += "and County1 = @County1 ";
				}
				// Unlike the two duplicate checks above, this lookup also compares the postcode.
				if (PostCode1 == "")
				{
					strCmd += "and (PostCode1 Is Null OR PostCode1 = '') ";
				}
				else
				{
					strCmd += "and PostCode1 = @PostCode1 ";
				}
				if (Country1 == "")
				{
					strCmd += "and (Country1 Is Null OR Country1 = '') ";
				}
				else
				{
					strCmd += "and Country1 = @Country1 ";
				}

				objSQlComm = new SqlCommand(strCmd, sqlConn);
				if (Address11 != "") AddCharParameter(objSQlComm, "@Addr11", Address11);
				if (Address12 != "") AddCharParameter(objSQlComm, "@Addr12", Address12);
				if (Address13 != "") AddCharParameter(objSQlComm, "@Addr13", Address13);
				if (Address14 != "") AddCharParameter(objSQlComm, "@Addr14", Address14);
				if (City1 != "") AddCharParameter(objSQlComm, "@City1", City1);
				if (County1 != "") AddCharParameter(objSQlComm, "@County1", County1);
				if (PostCode1 != "") AddCharParameter(objSQlComm, "@PostCode1", PostCode1);
				if (Country1 != "") AddCharParameter(objSQlComm, "@Country1", Country1);
            
				objSQlComm.Connection.Open();
				objSQlReader = objSQlComm.ExecuteReader();
        
				if (objSQlReader != null)
				{
					// Only the first matching row is read. With no ORDER BY, which row comes first
					// when several match is up to the database.
					if (objSQlReader.Read())
					{
						ID = int.Parse(objSQlReader["ID"].ToString());
					}
					objSQlReader.Close();
				}

				Cursor.Current = Cursors.Default;
				sqlConn.Close();
				objSQlComm.Dispose();
			}
			catch (SqlException sqlErr)
			{
				Cursor.Current = Cursors.Default;
				ErrorMsg = sqlErr.Message;
				sqlConn.Close();
				objSQlComm.Dispose();
			}
			// Returns ID whether or not a match was found. When nothing matches, or the query
			// fails, ID keeps the value it had before the call.
			return ID;
		}

		/// <summary>
		/// Inserts the current field values as a new Address row inside a transaction, then stores
		/// the new identity in ID. It returns false on a database error after rolling back.
		/// </summary>
		public bool InsertData()
		{
			// Validate data
			if (!ValidateData())
			{
				return false;
			}

			SqlDataReader rdr = null;
			try
			{
				// RefID must be set before the INSERT because it is one of the inserted columns.
				// The boolean result is ignored.
				GenerateID();

				// Insert values
				if (sqlConn.State == System.Data.ConnectionState.Closed)
				{
					sqlConn.Open();
				}
				// The transaction wraps the single INSERT batch. Either the row and its identity
				// read succeed and are committed, or the catch block rolls back.
				sqlTran = sqlConn.BeginTransaction();
				objSQlComm = new SqlCommand();
				objSQlComm.Connection = sqlConn;
				objSQlComm.Transaction = sqlTran;

				string strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
				strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
				strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
				strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
				strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
				strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
				// Runs in the same batch as the INSERT, so the reader's first row carries the
				// identity value just created. For example, if the new row gets key 42, ID becomes
				// 42.
				strSQL += "SELECT @@IDENTITY AS ID";

				objSQlComm.CommandText = strSQL;

				AddIntParameter(objSQlComm, "@RefID", intRefID);
				AddCharParameter(objSQlComm, "@Addr11", Address11);
				AddCharParameter(objSQlComm, "@Addr12", Address12);
				AddCharParameter(objSQlComm, "@Addr13", Address13);
				AddCharParameter(objSQlComm, "@Addr14", Address14);
				AddIntParameter(objSQlComm, "@CityID1", intCityID1);
				AddCharParameter(objSQlComm, "@City1", City1);
				AddIntParameter(objSQlComm, "@CountyID1", intCountyID1);
				AddCharParameter(objSQlComm, "@County1", County1);
				AddCharParameter(objSQlComm, "@PostCode1", PostCode1);
				AddIntParameter(objSQlComm, "@CountryID1", intCountryID1);
				AddCharParameter(objSQlComm, "@Country1", Country1);
				AddCharParameter(objSQlComm, "@Assigned", Assigned);
				AddIntParameter(objSQlComm, "@CreatedBy", UserID);
				// CreatedOn and LastChangedOn come from two separate DateTime.Now calls, so they
				// can differ by a tiny amount.
				AddDateParameter(objSQlComm, "@CreatedOn", System.DateTime.Now);
				AddIntParameter(objSQlComm, "@LastChangedBy", UserID);
				AddDateParameter(objSQlComm, "@LastChangedOn", System.DateTime.Now);
            
				// The INSERT itself returns no rows, so the reader's first result set is the
				// SELECT @@IDENTITY row.
				rdr = objSQlComm.ExecuteReader();
				if ( rdr.Read() )
				{
					ID = Convert.ToInt32(rdr["ID"]);
				}
				rdr.Close();

				// Commit comes only after the reader is closed, because SQL Server does not allow
				// a commit while a reader is still open on the same connection.
				sqlTran.Commit();
				sqlConn.Close();
				objSQlComm.Dispose();
				return true;

			}
			catch (SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				// Rollback is attempted only when a transaction was started and is still live.
				// This covers errors raised before BeginTransaction as well as after Commit.
				if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
				if (objSQlComm != null) objSQlComm.Dispose();
				sqlConn.Close();
				return false;
			}
		}
		/// <summary>
		/// Deletes every EMailGroup row with the given group name inside a transaction. These rows
		/// are the group entries that FetchGridData adds when boolGroupAlso is true. The number of
		/// rows removed is not checked, so an unknown name still returns true.
		/// </summary>
		public bool DeleteGroup(string strGroupName)
		{
			// Delete values
			try
			{
				if (sqlConn.State == System.Data.ConnectionState.Closed)
				{
					sqlConn.Open();
				}
				sqlTran = sqlConn.BeginTransaction();
				objSQlComm = new SqlCommand();
				objSQlComm.Connection = sqlConn;
				objSQlComm.Transaction = sqlTran;

				string strSQL = "DELETE FROM EMailGroup WHERE GroupName = @GroupName";
				objSQlComm.CommandText = strSQL;
				objSQlComm.Parameters.Add(new SqlParameter("@GroupName", System.Data.SqlDbType.VarChar));
				objSQlComm.Parameters["@GroupName"].Value = strGroupName;
				
				objSQlComm.ExecuteNonQuery();

				sqlTran.Commit();
				sqlConn.Close();
				objSQlComm.Dispose();

				return true;
			}
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
				sqlConn.Close();
				if (objSQlComm != null) objSQlComm.Dispose();
				return false;
			}//End of `try-catch`
		}
		/// <summary>
		/// Deletes every SMSGroup row with the given group name inside a transaction. These rows
		/// are the group entries of FetchMobileNos. An unknown name still returns true.
		/// </summary>
		public bool DeleteSMSGroup(string strGroupName)
		{
			// Delete values
			try
			{
				if (sqlConn.State == System.Data.ConnectionState.Closed)
				{
					sqlConn.Open();
				}
				sqlTran = sqlConn.BeginTransaction();
				objSQlComm = new SqlCommand();
				objSQlComm.Connection = sqlConn;
				objSQlComm.Transaction = sqlTran;

				string strSQL = "DELETE FROM SMSGroup WHERE GroupName = @GroupName";
				objSQlComm.CommandText = strSQL;
				objSQlComm.Parameters.Add(new SqlParameter("@GroupName", System.Data.SqlDbType.VarChar));
				objSQlComm.Parameters["@GroupName"].Value = strGroupName;
				
				objSQlComm.ExecuteNonQuery();

				sqlTran.Commit();
				sqlConn.Close();
				objSQlComm.Dispose();

				return true;
			}
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
				sqlConn.Close();
				if (objSQlComm != null) objSQlComm.Dispose();
				return false;
			}//End of `try-catch`
		}
		/// <summary>
		/// Builds the e-mail recipient list. One UNION query collects Email1 and Email2 from staff,
		/// clients, jobs, suppliers, contacts, solicitors, bankers, offices, VAT offices, tax
		/// offices and the staff mail settings, and can add e-mail groups. Rows are then copied
		/// into a six-column table, dropping entries without a name or address. On error, ErrorMsg
		/// gets the full exception text and the method returns whatever rows were loaded.
		/// </summary>
		public DataTable FetchGridData(bool boolGroupAlso)
		{
			DataTable dtTable = new DataTable();

			// Fetch data from database
			string strCmd = "SELECT DISTINCT N.Name, N.Name as FileAs, N.Email1, 'Ind' as Type, 'Staff' as Source, N.ID FROM Staff N ";
			// UNION, not UNION ALL, so an identical row that comes from two branches appears only
			// once. The first SELECT names the result columns, so the address column is called
			// Email1 even in the Email2 branches.
			strCmd += "Where N.Email1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email1, 'Ind' as Type, 'Client' as Source, C.ID FROM Client C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' ";
			strCmd += "union ";
			// Job entries are labelled as "client name (job name)". A job's address is left out
			// when it equals either of the client's addresses, so the client's own row is not
			// listed again under the job.
			strCmd += "SELECT DISTINCT CN.Name +' (' +J.Name+') ' as Name, CN.Name +' (' +J.Name+') ' as FileAs, ";
			strCmd += "J.Email1, 'Ind' as Type, 'Job' as Source, J.ID FROM Job J ";
			strCmd += "inner join Client Cl on J.ClientID=Cl.ID ";
			strCmd += "inner join Name CN on Cl.NameID=CN.ID ";
			strCmd += "Where J.Email1 <> '' ";
			strCmd += "and J.Email1 <> Cl.Email1 and J.Email1 <> Cl.Email2 ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email1, 'Ind' as Type, 'Supplier' as Source, C.ID FROM Supplier C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email1, 'Ind' as Type,  ";
			// Contacts are grouped by name, FileAs and address. If exactly one contact row has
			// that combination, its Type and RefID become Source and ID. Otherwise Source is
			// 'Contact' and ID is 0; for example, two contacts sharing the same name and address
			// give one row with ID 0.
			strCmd += "Source  = CASE WHEN Count(C.RefID) = 1 THEN Min(C.Type) ELSE 'Contact' END, ";
			strCmd += "ID  = CASE WHEN Count(C.RefID) = 1 THEN Min(C.RefID) ELSE 0 END ";
			strCmd += "FROM Contact C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' ";
			// Contacts of these four types are not taken from this branch. Solicitors and bankers
			// come from their own tables instead, and the office types are listed there from their
			// own tables.
			strCmd += "and C.ContactType not in ('Banker','Solicitor','Tax Office', 'VAT Office' ) ";
			strCmd += "Group by N.Name, C.FileAs, C.Email1 ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email1, 'Ind' as Type, 'Solicitor' as Source, C.ID FROM Solicitor C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email1, 'Ind' as Type, 'Banker' as Source, C.ID FROM Banker C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Description as Name, C.Description as FileAs, C.Email1, 'Ind' as Type, 'Office' as Source, C.ID FROM Office C ";
			strCmd += "Where C.Email1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email1, 'Ind' as Type, 'VATOffice' as Source, C.ID FROM VATOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email1, 'Ind' as Type, 'TaxOffice' as Source, C.ID FROM TaxOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' ";
			strCmd += "union ";
			// Same branches as above, repeated for the second address column so that a record with
			// two addresses yields two rows.
			strCmd += "SELECT DISTINCT N.Name, N.Name as FileAs, N.Email2, 'Ind' as Type, 'Staff' as Source, N.ID FROM Staff N ";
			strCmd += "Where N.Email2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email2, 'Ind' as Type, 'Client' as Source, C.ID FROM Client C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT CN.Name +' (' +J.Name+') ' as Name, CN.Name +' (' +J.Name+') ' as FileAs, ";
			strCmd += "J.Email2, 'Ind' as Type, 'Job' as Source, J.ID FROM Job J ";
			strCmd += "inner join Client Cl on J.ClientID=Cl.ID ";
			strCmd += "inner join Name CN on Cl.NameID=CN.ID ";
			strCmd += "Where J.Email2 <> '' ";
			strCmd += "and J.Email2 <> Cl.Email1 and J.Email2 <> Cl.Email2 ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email2, 'Ind' as Type, 'Supplier' as Source, C.ID FROM Supplier C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email2, 'Ind' as Type,  ";
			strCmd += "Source  = CASE WHEN Count(C.RefID) = 1 THEN Min(C.Type) ELSE 'Contact' END, ";
			strCmd += "ID  = CASE WHEN Count(C.RefID) = 1 THEN Min(C.RefID) ELSE 0 END ";
			strCmd += "FROM Contact C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "and C.ContactType not in ('Banker','Solicitor','Tax Office', 'VAT Office' ) ";
			strCmd += "Group by N.Name, C.FileAs, C.Email2 ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email2, 'Ind' as Type, 'Solicitor' as Source, C.ID FROM Solicitor C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email2, 'Ind' as Type, 'Banker' as Source, C.ID FROM Banker C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Description as Name, C.Description as FileAs, C.Email2, 'Ind' as Type, 'Office' as Source, C.ID FROM Office C ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email2, 'Ind' as Type, 'VATOffice' as Source, C.ID FROM VATOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name, C.FileAs, C.Email2, 'Ind' as Type, 'TaxOffice' as Source, C.ID FROM TaxOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' ";
			strCmd += "union ";
			// Adds the sending address each staff member has in MailSettings, linked to the staff
			// row.
			strCmd += "SELECT DISTINCT S.Name, S.Name as FileAs, M.EMail, 'Ind' as Type, 'Staff' as Source, S.ID FROM MailSettings M ";
			strCmd += "inner join Staff S on M.StaffID=S.ID ";
			strCmd += "Where M.EMail <> '' ";
			// Group rows carry an empty address and ID 0. The Type value 'Group' lets the copy
			// loop below keep them despite the empty address.
			if (boolGroupAlso)
			{
				strCmd += "union ";
				strCmd += "Select DISTINCT GroupName as Name, GroupName as FileAs, '' as EMail, ";
				strCmd += "'Group' as Type, 'EMailGroup' as Source, 0 as ID From EMailGroup ";
			}
			strCmd += " ORDER BY N.Name ";

			string strRecipientName = "";
			string strFileAs = "";
			string strEMailAddress = "";
			string strType = "";
			string strSource = "";
			int intRefID = 0;
			try
			{
				// An open connection is closed first, because Open throws on a connection that is
				// already open.
				if (sqlConn.State == ConnectionState.Open)
				{	
					sqlConn.Close();
				}
				sqlConn.Open();
				objSQlComm = new SqlCommand(strCmd, sqlConn);
				SqlDataReader sqlRdr = objSQlComm.ExecuteReader();

				// Columns are added only after ExecuteReader succeeds. If the query fails, the
				// returned table has no columns at all.
				dtTable.Columns.Add("Name", System.Type.GetType("System.String"));
				dtTable.Columns.Add("FileAs", System.Type.GetType("System.String"));
				dtTable.Columns.Add("Email1", System.Type.GetType("System.String"));
				dtTable.Columns.Add("Type", System.Type.GetType("System.String"));
				dtTable.Columns.Add("Source", System.Type.GetType("System.String"));
				dtTable.Columns.Add("ID", System.Type.GetType("System.Int32"));

				while(sqlRdr.Read())
				{
					strRecipientName = sqlRdr["Name"].ToString().Trim();
					strFileAs = sqlRdr["FileAs"].ToString().Trim();
					strEMailAddress = sqlRdr["Email1"].ToString().Trim();
					strType = sqlRdr["Type"].ToString().Trim();
					strSource = sqlRdr["Source"].ToString().Trim();
					// The ID is read from its text form. The Contact branch's computed ID is 0 or
					// a RefID, so it also converts.
					intRefID = Convert.ToInt32(sqlRdr["ID"].ToString().Trim());

					// Group rows need only a name. Every other row needs both a name and an
					// address after trimming, so a row whose address is only spaces is dropped.
					if (strType=="Group")
					{
						if (strRecipientName.Length > 0)
						{
							dtTable.Rows.Add(new Object[]{strRecipientName, 
															 strFileAs,
															 strEMailAddress,
															 strType, 
															 strSource,
															 intRefID});
						}
					}
					else
					{
						if (strRecipientName.Length > 0 && strEMailAddress.Length > 0)
						{
							dtTable.Rows.Add(new Object[]{strRecipientName, 
															 strFileAs,
															 strEMailAddress,
															 strType, 
															 strSource,
															 intRefID});
						}
					}
				}
				sqlRdr.Close();
				sqlConn.Close();
				objSQlComm.Dispose();
			}
			catch(Exception err)
			{
				// Catches every exception, not only database ones, and keeps the full exception
				// text rather than only the message.
				strErrMsg = err.ToString();
			}
			return dtTable;
		}
		/// <summary>
		/// Builds the SMS recipient list in the same way as FetchGridData, but from the Mobile1 and
		/// Mobile2 columns. It returns three columns: name, number and type. SMS groups are added
		/// as rows with an empty number when boolGroupAlso is true.
		/// </summary>
		public DataTable FetchMobileNos(bool boolGroupAlso)
		{
			DataTable dtTable = new DataTable();

			// Fetch data from database
			string strCmd = "SELECT DISTINCT S.Name,S.Mobile1, 'Ind' as Type FROM Staff S ";
			strCmd += "Where S.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Client C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,J.Mobile1, 'Ind' as Type FROM Job J ";
			strCmd += "inner join Client C on J.ClientID=C.ID ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where J.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Supplier C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Contact C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Solicitor C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Banker C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM VATOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM TaxOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile1 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT S.Name,S.Mobile2, 'Ind' as Type FROM Staff S ";
			strCmd += "Where S.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Client C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,J.Mobile2, 'Ind' as Type FROM Job J ";
			strCmd += "inner join Client C on J.ClientID=C.ID ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where J.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Supplier C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Contact C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Solicitor C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Banker C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Description as Name,C.Mobile2, 'Ind' as Type FROM Office C ";
			strCmd += "Where C.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM VATOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile2 <> '' ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM TaxOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Mobile2 <> '' ";
			// Group rows have an empty mobile number; the 'Group' type is what keeps them through
			// the filter in the read loop.
			if (boolGroupAlso)
			{
				strCmd += "union ";
				strCmd += "Select DISTINCT GroupName as Name, '' as Mobile, ";
				strCmd += "'Group' as Type From SMSGroup ";
			}
			// ORDER BY on a UNION applies to the combined result, sorting all rows by the first
			// column's name.
			strCmd += "ORDER BY Name ";

			string strRecipientName = "";
			string strMobile = "";
			string strType = "";
			try
			{
				if (sqlConn.State == ConnectionState.Open)
				{	
					sqlConn.Close();
				}
				sqlConn.Open();
				objSQlComm = new SqlCommand(strCmd, sqlConn);
				SqlDataReader sqlRdr = objSQlComm.ExecuteReader();

				dtTable.Columns.Add("Name", System.Type.GetType("System.String"));
				// The union's second column takes its name from the first branch, Mobile1, so the
				// reader and this table use that name for both mobile columns.
				dtTable.Columns.Add("Mobile1", System.Type.GetType("System.String"));
				dtTable.Columns.Add("Type", System.Type.GetType("System.String"));

				while(sqlRdr.Read())
				{
					strRecipientName = sqlRdr["Name"].ToString().Trim();
					strMobile = sqlRdr["Mobile1"].ToString().Trim();
					strType = sqlRdr["Type"].ToString().Trim();

					// As in FetchGridData, groups need only a name, while individuals need a name
					// and a non-blank number.
					if (strType=="Group")
					{
						if (strRecipientName.Length > 0)
						{
							dtTable.Rows.Add(new Object[]{strRecipientName, 
															 strMobile,
															 strType});
						}
					}
					else
					{
						if (strRecipientName.Length > 0 && strMobile.Length > 0)
						{
							dtTable.Rows.Add(new Object[]{strRecipientName, 
															 strMobile,
															 strType});
						}
					}
				}
				sqlRdr.Close();
				sqlConn.Close();
				objSQlComm.Dispose();
			}
			catch(Exception err)
			{
				strErrMsg = err.ToString();
			}
			return dtTable;
		}
		/// <summary>
		/// Turns a typed recipient into an address. If FindEMailAddress finds any address for that
		/// exact name, the first one is returned. Otherwise the input is returned unchanged; for
		/// example, "Accounts" with no match comes back as "Accounts" and is treated as an address
		/// already.
		/// </summary>
		public string ValidateEMailAddress(string strEMailAddress)
		{
			DataTable dtTable = FindEMailAddress(strEMailAddress);
			if (dtTable.Rows.Count > 0)
			{
				return dtTable.Rows[0]["Email1"].ToString();
			}
			return strEMailAddress;
		}
		/// <summary>
		/// Returns every non-empty Email1 and Email2 value whose owner's name exactly equals the
		/// given text. It searches staff, clients, suppliers, contacts, solicitors, bankers,
		/// offices (by description), VAT offices and tax offices. On error it returns the rows
		/// found so far and sets the error text.
		/// </summary>
		public DataTable FindEMailAddress(string strRecipientName)
		{
			DataTable dtTable = new DataTable();
			string strEMailAddress1;

			// Fetch data from database
			string strCmd = "SELECT DISTINCT S.Email1 FROM Staff S ";
			// The same @pName parameter is used in every branch, and the comparison is exact
			// equality, not a pattern match.
			strCmd += "Where S.Email1 <> '' and S.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM Client C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM Supplier C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM Contact C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM Solicitor C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM Banker C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM Office C ";
			strCmd += "Where C.Email1 <> '' and C.Description = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM VATOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email1 FROM TaxOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email1 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT S.Email2 FROM Staff S ";
			strCmd += "Where S.Email2 <> '' and S.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM Client C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM Supplier C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM Contact C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM Solicitor C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM Banker C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM Office C ";
			strCmd += "Where C.Email2 <> '' and C.Description = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM VATOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' and N.Name = @pName ";
			strCmd += "union ";
			strCmd += "SELECT DISTINCT C.Email2 FROM TaxOffice C ";
			strCmd += "inner join Name N on C.NameID=N.ID ";
			strCmd += "Where C.Email2 <> '' and N.Name = @pName ";

			try
			{
				if (sqlConn.State == ConnectionState.Open)
				{	
					sqlConn.Close();
				}
				sqlConn.Open();

				objSQlComm = new SqlCommand(strCmd, sqlConn);
				AddCharParameter(objSQlComm, "@pName", strRecipientName);

				SqlDataReader sqlRdr = objSQlComm.ExecuteReader();

				// The union's single column takes the name Email1 from the first branch, even for
				// rows taken from Email2 columns.
				dtTable.Columns.Add("Email1", System.Type.GetType("System.String"));

				while(sqlRdr.Read())
				{
					strEMailAddress1 = sqlRdr["Email1"].ToString().Trim();
					// Values that are blank after trimming are skipped, so the table holds only
					// usable addresses.
					if (strEMailAddress1.Length > 0)
					{
						dtTable.Rows.Add(new Object[]{strEMailAddress1});
					}
				}
				sqlRdr.Close();
				sqlConn.Close();
				objSQlComm.Dispose();
			}
			catch(Exception err)
			{
				strErrMsg = err.ToString();
			}
			return dtTable;
		}
		/// <summary>
		/// Loads the row with the current ID into the fields. It returns false when ID is positive
		/// and no such row exists, or when the query fails. For example, ID 7 with no row gives
		/// false. ID 0 passes the first test, finds nothing, and returns true with every field at
		/// its default.
		/// </summary>
		public bool FetchData()
		{
			// HasData runs a query of its own and closes the connection again before this method
			// reopens it.
			if (!HasData() && ID > 0)
			{
				return false;
			}

			// Fields are cleared before reading, so values from an earlier record cannot leak into
			// this one. UserID and ErrorMsg are cleared as well.
			InitializeFieldValue();
			string strCmd;

			SqlDataReader objSQlReader = null;

			try {
				if (sqlConn.State != System.Data.ConnectionState.Closed)
				{
					sqlConn.Close();
				}
				strCmd = "SELECT * FROM Address WHERE ID = @AddrID";

				objSQlComm = new SqlCommand(strCmd, sqlConn);
				objSQlComm.Parameters.Add(new SqlParameter("@AddrID", System.Data.SqlDbType.Int));
				objSQlComm.Parameters["@AddrID"].Value = intID;
            
				objSQlComm.Connection.Open();
				objSQlReader = objSQlComm.ExecuteReader();
        
				if (objSQlReader != null)
				{
					while(objSQlReader.Read())
					{
						// Assign the read values
						if (System.Convert.IsDBNull(objSQlReader["RefID"])) 
						{
							// A NULL RefID is stored as 0.
							RefID = 0;
						}
						else
						{
							RefID = int.Parse(objSQlReader["RefID"].ToString());
						}
						Address11 = StripSpaces(objSQlReader["Addr11"].ToString());
						Address12 = StripSpaces(objSQlReader["Addr12"].ToString());
						Address13 = StripSpaces(objSQlReader["Addr13"].ToString());
						Address14 = StripSpaces(objSQlReader["Addr14"].ToString());
						// A NULL numeric column turns into an empty string through ToString, so
						// the length test maps NULL to 0 before converting.
						if (objSQlReader["CityID1"].ToString().Length > 0)
						{
							CityID1 = Convert.ToInt32(objSQlReader["CityID1"].ToString());
						}
						else
						{
							CityID1 = 0;
						}
						City1 = StripSpaces(objSQlReader["City1"].ToString());
						if (objSQlReader["CountyID1"].ToString().Length > 0)
						{
							CountyID1 = Convert.ToInt32(objSQlReader["CountyID1"].ToString());
						}
						else
						{
							CountyID1 = 0;
						}
						County1 = StripSpaces(objSQlReader["County1"].ToString());
						PostCode1 = StripSpaces(objSQlReader["PostCode1"].ToString());
						if (objSQlReader["CountryID1"].ToString().Length > 0)
						{
							CountryID1 = Convert.ToInt32(objSQlReader["CountryID1"].ToString());
						}
						else
						{
							CountryID1 = 0;
						}
						Country1 = StripSpaces(objSQlReader["Country1"].ToString());
						Assigned = StripSpaces(objSQlReader["Assigned"].ToString());
					}
					objSQlReader.Close();

					sqlConn.Close();
					objSQlComm.Dispose();
					// Returns true whenever the reader was created, even if no row was read. A
					// missing row is caught only by the HasData test at the top.
					return true;
				}

				sqlConn.Close();
				objSQlComm.Dispose();
				return false;
			}
			catch (SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				sqlConn.Close();
				objSQlComm.Dispose();
				return false;
			}
		}
		/// <summary>
		/// Trims the text. Returns "" if Trim throws, for example on a null string.
		/// </summary>
		private string StripSpaces(string strValue)
		{
			try
			{
				return strValue.Trim();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Finds the ID of the Address row that carries the current RefID. It does not change the
		/// ID property. It returns 0 when no row matches and -1 when the query fails.
		/// </summary>
		public int GetID()
		{
			int intID = 0;
			string strCmd;
			SqlDataReader objSQlReader = null;
			try 
			{
				if (sqlConn.State != System.Data.ConnectionState.Closed)
				{
					sqlConn.Close();
				}
				strCmd = "SELECT ID FROM Address WHERE RefID = @RefID";

				objSQlComm = new SqlCommand(strCmd, sqlConn);
				objSQlComm.Parameters.Add(new SqlParameter("@RefID", System.Data.SqlDbType.Int));
				objSQlComm.Parameters["@RefID"].Value = intRefID;
            
				objSQlComm.Connection.Open();
				objSQlReader = objSQlComm.ExecuteReader();
        
				if (objSQlReader != null)
				{
					if (objSQlReader.Read())
					{
						intID = Convert.ToInt32(objSQlReader["ID"].ToString());
					}
					objSQlReader.Close();
				}
				sqlConn.Close();
				objSQlComm.Dispose();
				return intID;
			}
			catch (SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				sqlConn.Close();
				objSQlComm.Dispose();
				// -1 tells a database failure apart from the 0 that means no match.
				return -1;
			}
		}
		/// <summary>
		/// Writes the current fields over the row with the current ID inside a transaction and
		/// stamps LastChangedBy and LastChangedOn. RefID, CreatedBy and CreatedOn are not touched.
		/// </summary>
		public bool UpdateData()
		{
			// Validate data
			if (!ValidateData())
			{
				return false;
			}

			try
			{
				if (sqlConn.State == System.Data.ConnectionState.Closed)
				{
					sqlConn.Open();
				}
				sqlTran = sqlConn.BeginTransaction();
				objSQlComm = new SqlCommand();
				objSQlComm.Connection = sqlConn;
				objSQlComm.Transaction = sqlTran;

				string strSQL = "UPDATE Address SET ";
				strSQL += "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
				strSQL += "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
				strSQL += "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
				strSQL += "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
				strSQL += "WHERE ID = @AddrKey";
				objSQlComm.CommandText = strSQL;

				AddCharParameter(objSQlComm, "@Addr11", Address11);
				AddCharParameter(objSQlComm, "@Addr12", Address12);
				AddCharParameter(objSQlComm, "@Addr13", Address13);
				AddCharParameter(objSQlComm, "@Addr14", Address14);
				AddIntParameter(objSQlComm, "@CityID1", intCityID1);
				AddCharParameter(objSQlComm, "@City1", City1);
				AddIntParameter(objSQlComm, "@CountyID1", intCountyID1);
				AddCharParameter(objSQlComm, "@County1", County1);
				AddCharParameter(objSQlComm, "@PostCode1", PostCode1);
				AddIntParameter(objSQlComm, "@CountryID1", intCountryID1);
				AddCharParameter(objSQlComm, "@Country1", Country1);
				AddCharParameter(objSQlComm, "@Assigned", Assigned);
				AddIntParameter(objSQlComm, "@LastChangedBy", UserID);
				AddDateParameter(objSQlComm, "@LastChangedOn", System.DateTime.Now);
				AddIntParameter(objSQlComm, "@AddrKey", ID);

				// The affected row count is ignored, so an ID with no matching row, such as 0,
				// still commits and returns true.
				objSQlComm.ExecuteNonQuery();

				sqlTran.Commit();
				sqlConn.Close();
				objSQlComm.Dispose();

				return true;
			}
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
				sqlConn.Close();
				if (objSQlComm != null) objSQlComm.Dispose();
				return false;
			}//End of `try-catch`
		}
		/// <summary>
		/// Adds a DateTime parameter. DateTime.MinValue, whose year is 1, is sent as NULL, so an
		/// unset date is stored as NULL and not as year 1.
		/// </summary>
		private void AddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue :
				System.Convert.DBNull);
		}
		/// <summary>
		/// Adds a VarChar parameter holding the trimmed value. null becomes "", so these parameters
		/// are never NULL and blank input is stored as an empty string.
		/// </summary>
		private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null) 
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
			}
			else 
			{
				strValue = strValue.Trim();
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				// After trimming, an empty value stays "". The test only picks between two equal
				// results.
				objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
			}
		}
		private void AddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}
		/// <summary>
		/// Deletes the row with the current ID inside a transaction. It does not check references
		/// itself; IsAddressDeletable is the check that refuses deletion while other records still
		/// point at the address.
		/// </summary>
		public bool DeleteData()
		{
			// Delete values
			try
			{
				if (sqlConn.State == System.Data.ConnectionState.Closed)
				{
					sqlConn.Open();
				}
				sqlTran = sqlConn.BeginTransaction();
				objSQlComm = new SqlCommand();
				objSQlComm.Connection = sqlConn;
				objSQlComm.Transaction = sqlTran;

				string strSQL = "DELETE FROM Address WHERE ID = @AddressKey";
				objSQlComm.CommandText = strSQL;
				objSQlComm.Parameters.Add(new SqlParameter("@AddressKey", System.Data.SqlDbType.Int));
				objSQlComm.Parameters["@AddressKey"].Value = intID;
				
				objSQlComm.ExecuteNonQuery();

				sqlTran.Commit();
				sqlConn.Close();
				objSQlComm.Dispose();

				return true;
			}
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
				sqlConn.Close();
				if (objSQlComm != null) objSQlComm.Dispose();
				return false;
			}//End of `try-catch`
		}
		/// <summary>
		/// Decides whether the current address can be deleted when it belongs to the record type
		/// named by strOption. It checks twelve tables in a fixed order. If the address is used in
		/// a table other than strOption, deletion is refused. If it is used in the strOption table,
		/// deletion is allowed only when at most one row there refers to it. The first refusal sets
		/// ErrorMsg and returns false.
		/// </summary>
		public bool IsAddressDeletable(string strOption)
		{
			// Example with strOption "Client": one Client row using the address passes this block.
			// If a Staff row also uses it, the next block refuses with the Staff message.
			if (IsAddressExists("Client")) 
			{
				if (strOption == "Client") 
				{
					if (GetAddressCount("Client") > 1) 
					{
						ErrorMsg = "Address already exists for other Clients, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Client, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Staff")) 
			{
				if (strOption == "Staff") 
				{
					if (GetAddressCount("Staff") > 1) 
					{
						ErrorMsg = "Address already exists for other Staff, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Staff, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Supplier")) 
			{
				if (strOption == "Supplier") 
				{
					if (GetAddressCount("Supplier") > 1) 
					{
						ErrorMsg = "Address already exists for other Suppliers, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Supplier, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Job")) 
			{
				if (strOption == "Job") 
				{
					if (GetAddressCount("Job") > 1) 
					{
						ErrorMsg = "Address already exists for other Jobs, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Job, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("RecurringJob")) 
			{
				if (strOption == "RecurringJob") 
				{
					if (GetAddressCount("RecurringJob") > 1) 
					{
						ErrorMsg = "Address already exists for other RecurringJobs, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for RecurringJob, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Banker")) 
			{
				if (strOption == "Banker") 
				{
					if (GetAddressCount("Banker") > 1) 
					{
						ErrorMsg = "Address already exists for other Bankers, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Banker, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Solicitor")) 
			{
				if (strOption == "Solicitor") 
				{
					if (GetAddressCount("Solicitor") > 1) 
					{
						ErrorMsg = "Address already exists for other Solicitors, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Solicitor, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Office")) 
			{
				if (strOption == "Office") 
				{
					if (GetAddressCount("Office") > 1) 
					{
						ErrorMsg = "Address already exists for other Offices, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Office, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("TaxOffice")) 
			{
				if (strOption == "TaxOffice") 
				{
					if (GetAddressCount("TaxOffice") > 1) 
					{
						ErrorMsg = "Address already exists for other Tax Offices, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Tax Office, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("VATOffice")) 
			{
				if (strOption == "VATOffice") 
				{
					if (GetAddressCount("VATOffice") > 1) 
					{
						ErrorMsg = "Address already exists for other VAT Offices, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for VAT Office, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Contact")) 
			{
				if (strOption == "Contact") 
				{
					if (GetAddressCount("Contact") > 1) 
					{
						ErrorMsg = "Address already exists for other Contacts, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Contact, cannot delete";
					return false;
				}
			}
			if (IsAddressExists("Settings")) 
			{
				if (strOption == "Settings") 
				{
					if (GetAddressCount("Settings") > 1) 
					{
						ErrorMsg = "Address already exists for other Settings, cannot delete";
						return false;
					}
				}
				else 
				{
					ErrorMsg = "Address already exists for Settings, cannot delete";
					return false;
				}
			}
			// Reached only when no table gave a reason to refuse.
			return true;
		}
		/// <summary>
		/// Reports whether any row in the named table refers to the current ID through one of its
		/// address columns. The table name is joined into the SQL text, so only the fixed names
		/// from IsAddressDeletable are passed in.
		/// </summary>
		private bool IsAddressExists(string strTableName)
		{
			SqlDataReader sqlRdr = null;
			int intCount = 0;
			string strSQL = "";

			// Staff rows have two address columns; every other table checked here has a third.
			strSQL = "SELECT COUNT(*) AS RECCOUNT from " + strTableName + " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
			if (strTableName != "Staff") strSQL = strSQL + " or AddrID3 = @AddressKey";
			try
			{
				objSQlComm = new SqlCommand(strSQL, sqlConn);
				if (objSQlComm.Connection.State != System.Data.ConnectionState.Closed) { objSQlComm.Connection.Close(); }
				objSQlComm.Parameters.Add(new SqlParameter("@AddressKey", System.Data.SqlDbType.Int));
				objSQlComm.Parameters["@AddressKey"].Value = intID;

				objSQlComm.Connection.Open();
				sqlRdr = objSQlComm.ExecuteReader();
				if (sqlRdr.Read())
				{
					intCount = System.Convert.ToInt32(sqlRdr["RECCOUNT"].ToString());
				}

				sqlRdr.Close();
				objSQlComm.Connection.Close();
				objSQlComm.Dispose();

				if (intCount > 0) return true;
				return false;
			}
			catch (System.Exception err) 
			{
				ErrorMsg = err.ToString(); 
				objSQlComm.Connection.Close();
				objSQlComm.Dispose();
				// Any failure counts as "exists", so an error makes IsAddressDeletable refuse
				// deletion rather than allow it.
				return true;
			}
		}
		/// <summary>
		/// Counts the rows in the named table that refer to the current ID. It uses the same column
		/// rules as IsAddressExists and returns 0 on any error.
		/// </summary>
		private int GetAddressCount(string strTableName)
		{
			SqlDataReader sqlRdr = null;
			int intCount = 0;
			string strSQL = "";

			strSQL = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
			if (strTableName != "Staff") strSQL = strSQL + "or AddrID3 = @AddressKey";
			try
			{
				objSQlComm = new SqlCommand(strSQL, sqlConn);
				if (objSQlComm.Connection.State != System.Data.ConnectionState.Closed) { objSQlComm.Connection.Close(); }
				objSQlComm.Parameters.Add(new SqlParameter("@AddressKey", System.Data.SqlDbType.Int));
				objSQlComm.Parameters["@AddressKey"].Value = intID;

				objSQlComm.Connection.Open();
				sqlRdr = objSQlComm.ExecuteReader();
				if (sqlRdr.Read())
				{
					intCount = System.Convert.ToInt32(sqlRdr["RECCOUNT"].ToString());
				}
				sqlRdr.Close();
				objSQlComm.Connection.Close();
				objSQlComm.Dispose();
				return intCount;
			}
			catch (System.Exception err) 
			{
				ErrorMsg = err.ToString(); 
				objSQlComm.Connection.Close();
				objSQlComm.Dispose();
				// A failed count returns 0, which passes the "more than one" test in
				// IsAddressDeletable.
				return 0;
			}
		}
		/// <summary>
		/// Looks up a city by exact description and returns a one-row table with the city, county
		/// and country keys and names. When the city is not found, the row holds zeros and empty
		/// strings. When the query raises a database error, the table has columns but no rows.
		/// </summary>
		public DataTable ValidateCity(string strCityName)
		{
			DataTable dtTable = new DataTable();
			dtTable.Columns.Add("CityID", System.Type.GetType("System.Int32"));
			dtTable.Columns.Add("CityName", System.Type.GetType("System.String"));
			dtTable.Columns.Add("CountyID", System.Type.GetType("System.Int32"));
			dtTable.Columns.Add("CountyName", System.Type.GetType("System.String"));
			dtTable.Columns.Add("CountryID", System.Type.GetType("System.Int32"));
			dtTable.Columns.Add("CountryName", System.Type.GetType("System.String"));

			// Left joins keep the city even when it has no matching county or country row.
			string strCommand = "SELECT A.ID, A.Description, A.CountyID, B.Description as CountyName, A.CountryID, C.Description as CountryName FROM CITY A Left Join County B on A.CountyID = B.ID Left Join Country C on A.CountryID = C.ID WHERE A.Description = @Description";

			SqlCommand objSQlComm = null;
			try
			{
				objSQlComm = new SqlCommand(strCommand, sqlConn);
				if (sqlConn.State == ConnectionState.Open) { sqlConn.Close(); }
				sqlConn.Open();

				objSQlComm.Parameters.Add(new SqlParameter("@Description", System.Data.SqlDbType.VarChar));
				objSQlComm.Parameters["@Description"].Value = strCityName;

				SqlDataReader objSQlReader = objSQlComm.ExecuteReader();
				if (objSQlReader != null)
				{
					// Only the first matching city is used if several share the description.
					if (objSQlReader.Read())
					{
						dtTable.Rows.Add(new Object[]{Convert.ToInt32(objSQlReader["ID"].ToString()),
														 objSQlReader["Description"].ToString(),
														 Convert.ToInt32(objSQlReader["CountyID"].ToString()),
														 objSQlReader["CountyName"].ToString(),
														 Convert.ToInt32(objSQlReader["CountryID"].ToString()),
														 objSQlReader["CountryName"].ToString()});
					}
					else
					{
						// A no-match row instead of an empty table lets callers always read row 0.
						dtTable.Rows.Add(new Object[]{0,"",0,"",0,""});
					}
				}
				objSQlReader.Close();
			}
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
			}
			finally
			{
				// The finally block closes the connection and disposes the command on both the
				// success and the error path.
				sqlConn.Close();
				objSQlComm.Dispose();
			}
			return dtTable;
		}
		/// <summary>
		/// Looks up a county by exact description and returns the same six-column layout as
		/// ValidateCity. The city columns are always 0 and "", and a missing county gives an
		/// all-zero row.
		/// </summary>
		public DataTable ValidateCounty(string strCountyName)
		{
			DataTable dtTable = new DataTable();
			dtTable.Columns.Add("CityID", System.Type.GetType("System.Int32"));
			dtTable.Columns.Add("CityName", System.Type.GetType("System.String"));
			dtTable.Columns.Add("CountyID", System.Type.GetType("System.Int32"));
			dtTable.Columns.Add("CountyName", System.Type.GetType("System.String"));
			dtTable.Columns.Add("CountryID", System.Type.GetType("System.Int32"));
			dtTable.Columns.Add("CountryName", System.Type.GetType("System.String"));

			string strCommand = "SELECT A.ID, A.Description, A.CountryID, B.Description as CountryName FROM COUNTY A Left Join Country B on A.CountryID = B.ID WHERE A.Description = @Description";

			SqlCommand objSQlComm = null;
			try
			{
				objSQlComm = new SqlCommand(strCommand, sqlConn);
				if (sqlConn.State == ConnectionState.Open) { sqlConn.Close(); }
				sqlConn.Open();

				objSQlComm.Parameters.Add(new SqlParameter("@Description", System.Data.SqlDbType.VarChar));
				objSQlComm.Parameters["@Description"].Value = strCountyName;

				SqlDataReader objSQlReader = objSQlComm.ExecuteReader();
				if (objSQlReader != null)
				{
					if (objSQlReader.Read())
					{
						dtTable.Rows.Add(new Object[]{0,"",
														 Convert.ToInt32(objSQlReader["ID"].ToString()),
														 objSQlReader["Description"].ToString(),
														 Convert.ToInt32(objSQlReader["CountryID"].ToString()),
														 objSQlReader["CountryName"].ToString()});
					}
					else
					{
						dtTable.Rows.Add(new Object[]{0,"",0,"",0,""});
					}
				}
				objSQlReader.Close();
			}
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
			}
			finally
			{
				sqlConn.Close();
				objSQlComm.Dispose();
			}
			return dtTable;
		}
		public int ValidateCountry(string strCountryName)
		{
			return 0;
		}
		/// <summary>
		/// Reports whether any row in strObjectTableName other than the source record itself refers
		/// to intAddrID. The source row is excluded by ID when both names are the same table,
		/// except for Settings. Unlike the private overload, a database error returns false.
		/// </summary>
		public bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
		{
			SqlDataReader sqlRdr = null;
			int intCount = 0;
			string strSQL = "";

			strSQL = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
			// The parentheses group the address-column tests so that the AND conditions added
			// below apply to all of them together.
			if (strObjectTableName != "Staff") strSQL = strSQL + "or AddrID3 = @AddrID) "; else strSQL = strSQL + ") ";
			// Excludes the source row itself, so a record's own address is not counted as shared
			// with another record.
			if (strSourceTableName != "Settings" && (strSourceTableName == strObjectTableName))
			{
				strSQL = strSQL + "AND ID <> @ID";
			}
			if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
			{
				// Contacts whose ContactType matches the source are excluded. The name is spaced
				// for the match: "TaxOffice" becomes "Tax Office", "VATOffice" becomes "VAT
				// Office", and "Banker" stays "Banker".
				if (strObjectTableName == "Contact") 
					strSQL = strSQL + "AND ContactType <> '" + strSourceTableName.Replace("Office", " Office") + "' ";
			}
			try
			{
				objSQlComm = new SqlCommand(strSQL, sqlConn);
				if (objSQlComm.Connection.State != System.Data.ConnectionState.Closed) objSQlComm.Connection.Close();
				objSQlComm.Parameters.Add(new SqlParameter("@AddrID", System.Data.SqlDbType.Int));
				objSQlComm.Parameters["@AddrID"].Value = intAddrID;
				if (strSourceTableName != "Settings" && (strSourceTableName == strObjectTableName))
				{
					objSQlComm.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
					objSQlComm.Parameters["@ID"].Value = intSourceTableID;
				}

				objSQlComm.Connection.Open();
				sqlRdr = objSQlComm.ExecuteReader();
				if (sqlRdr.Read())
				{
					intCount = System.Convert.ToInt32(sqlRdr["RECCNT"].ToString());
				}

				sqlRdr.Close();
				objSQlComm.Connection.Close();
				objSQlComm.Dispose();
				if (intCount > 0) return true;
				return false;
			}
			catch (System.Data.SqlClient.SqlException err) 
			{
				objSQlComm.Connection.Close();
				ErrorMsg = err.Message.ToString(); 
				return false;
			}
		}
		/// <summary>
		/// Returns the ID of one Address row whose four lines and postcode are empty strings and
		/// whose city, county and country keys are 0. It returns 0 when there is no such row or the
		/// query fails.
		/// </summary>
		public int GetBlankAddressID()
		{
			int intCount = 0;
			string strSQL = "";

			strSQL = "SELECT TOP 1 ID FROM ADDRESS WHERE (ADDR11='' OR ADDR11=Null) AND (ADDR12='' OR ADDR11=Null) AND (ADDR13='' OR ADDR13= Null) AND (ADDR14='' OR ADDR14=Null) AND (PostCode1='' OR PostCode1=Null) AND CITYID1=0 AND COUNTYID1=0 AND COUNTRYID1=0";
            
			try
			{
				objSQlComm = new SqlCommand(strSQL, sqlConn);
				if (objSQlComm.Connection.State != System.Data.ConnectionState.Closed) objSQlComm.Connection.Close();

				objSQlComm.Connection.Open();
				SqlDataReader sqlRdr = objSQlComm.ExecuteReader();
				if (sqlRdr.Read())
				{
					// TOP 1 without ORDER BY, so which blank row is returned when several exist is
					// up to the database.
					intCount = System.Convert.ToInt32(sqlRdr["ID"].ToString());
				}

				sqlRdr.Close();
				objSQlComm.Connection.Close();
				objSQlComm.Dispose();
				return intCount;
			}
			catch (System.Data.SqlClient.SqlException err) 
			{
				objSQlComm.Connection.Close();
				ErrorMsg = err.Message.ToString(); 
				// 0 here means the same as "not found", so callers cannot tell a database error
				// from an empty result except through ErrorMsg.
				return 0;
			}
		}
	}
}
