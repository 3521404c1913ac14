/*
 * Reads, inserts and updates rows of a lookup table whose name is chosen at run time. Each row
 * holds a Description plus either a PostFlag or, when the table is named EntityType, a CopyOfID.
 * Callers set TableName and the needed properties, then call InsertData, UpdateData or FetchData.
 * Each of these opens its own connection from BriteRel.ConnectionString, runs parameterized SQL
 * against the bracket-quoted table name, and closes the connection before returning. A caught
 * SqlException makes the call return false and leaves its text in ErrorMsg.
 */
using System;
using System.Data.SqlClient;
namespace Personal_TAX
{
	public class ClientStatus
	{
		/// <summary>
		/// Picks both the target table and the column layout; only an exact, case-sensitive match
		/// on "EntityType" switches to the CopyOfID layout.
		/// </summary>
		private string strTableName;
		private string strDescription;
		private string strPostFlag;
		private string strOldDescription;

		private int intUserID;
		
		/// <summary>
		/// Set once when the object is built and used for CreatedOn and LastChangedOn, so a
		/// long-lived instance stamps that time unless Today is reset.
		/// </summary>
		private DateTime dtToday;

		private int intCopyOfID;
		private int intID;

		private string strErrMsg;

		private System.Data.SqlClient.SqlConnection sqlConn;
		private System.Data.SqlClient.SqlCommand objSQlComm;
		private System.Data.SqlClient.SqlTransaction sqlTran;
	
		public ClientStatus()
		{
			strTableName = "";
			strDescription = "";
			strPostFlag = "";
			strOldDescription = "";
			intID = 0;

			intUserID = 0;
			intCopyOfID = 0;
			
			dtToday = System.DateTime.Now;

			sqlConn = null;
			objSQlComm = null;

			strErrMsg = "";
		}
		public string TableName { // Title of the table
			get { return(strTableName); }
			set { strTableName = value; }
		} // End of Title Property
		public string Description {
			get { return(strDescription); }
			set { strDescription = value; }
		} 
		public int ID {
			get { return(intID); }
			set { intID = value; }
		} 
		public string OldDescription {
			get { return(strOldDescription); }
			set { strOldDescription = value; }
		} 

		public string PostFlag {
			get { return(strPostFlag); }
			set { strPostFlag = value; }
		} 
		public int UserID {
			get { return(intUserID); }
			set { intUserID = value; }
		}
		
		public int CopyOfID {
			get { return(intCopyOfID); }
			set { intCopyOfID = value; }
		} 
		public DateTime Today {
			get { return(dtToday); }
			set { dtToday = value; }
		} 
		public System.Data.SqlClient.SqlConnection Connection {
			set { sqlConn=value;}
		}

		public string ErrorMsg {
			get { return(strErrMsg); }
			set { strErrMsg = value; }
		}

		private bool ValidateData()
		{   
			 return true;

		}

		/// <summary>
		/// Splits the name on dots, trims brackets from the ends of each part, doubles any inner
		/// closing bracket and wraps the part in brackets. For example "dbo.ClientStatus" becomes
		/// "[dbo].[ClientStatus]" and "a]b" becomes "[a]]b]". A null name yields "[]".
		/// </summary>
		private string QuotedTableName()
		{
			string[] parts = (strTableName ?? "").Split('.');
			for (int i = 0; i < parts.Length; i++)
			{
				parts[i] = "[" + parts[i].Trim('[', ']').Replace("]", "]]") + "]";
			}
			return string.Join(".", parts);
		}
		
		public bool InsertData()
		{
			string strSQL;
			
			if (! ValidateData()) { 
				return false;
			}
			// Define Connection
			objSQlComm = new System.Data.SqlClient.SqlCommand();

			System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);

			try {
				myConnection.Open();

				objSQlComm.Connection=myConnection;
				// Define SQL Command
				strSQL = "INSERT INTO " + QuotedTableName();
				
				// These two checks are exact opposites, so exactly one column list is appended.
				// The EntityType layout drops PostFlag and adds CopyOfID.
				if (strTableName != "EntityType")
				{
					
					strSQL += " (Description, PostFlag, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
					strSQL += "VALUES (@Description, @PostFlag, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn)";
				}

				if (strTableName == "EntityType")
				{
					
					strSQL += " (Description,CreatedBy, CreatedOn, LastChangedBy, LastChangedOn,CopyOfID) ";
					strSQL += "VALUES (@Description, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn,@CopyOfID)";
				}


				
				
				objSQlComm.CommandText= strSQL;
				
				// Parameters are added under the same conditions as the column lists, so each
				// placeholder in the SQL has a matching parameter.
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@Description", System.Data.SqlDbType.VarChar));
				if (strTableName != "EntityType")
				{
					objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@PostFlag", System.Data.SqlDbType.VarChar));
				}
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@CreatedBy", System.Data.SqlDbType.Int));
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@CreatedOn", System.Data.SqlDbType.DateTime));
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@LastChangedBy", System.Data.SqlDbType.Int));
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@LastChangedOn", System.Data.SqlDbType.DateTime));
				if (strTableName == "EntityType")
				{
					objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@CopyOfID", System.Data.SqlDbType.Int));
					objSQlComm.Parameters [ "@CopyOfID"].Value = CopyOfID;
				}



				objSQlComm.Parameters [ "@Description"].Value = Description;
				if (strTableName != "EntityType")
				{
					// Only the first character is stored, so "Yes" is saved as "Y". An empty
					// PostFlag throws ArgumentOutOfRangeException and a null one throws
					// NullReferenceException. Neither is caught by the SqlException handler, so
					// the exception reaches the caller.
					objSQlComm.Parameters [ "@PostFlag"].Value = PostFlag.Substring(0,1);
				}

				// The same user and timestamp fill both the created and last-changed pairs, so a
				// new row starts with matching values.
				objSQlComm.Parameters [ "@CreatedBy"].Value = UserID;
				objSQlComm.Parameters [ "@CreatedOn"].Value = dtToday;
				objSQlComm.Parameters [ "@LastChangedBy"].Value = UserID;
				objSQlComm.Parameters [ "@LastChangedOn"].Value = dtToday;

				// The affected-row count is ignored; true here means only that no SqlException
				// occurred.
				objSQlComm.ExecuteNonQuery ();
				myConnection.Close();
				myConnection.Dispose();
				objSQlComm.Dispose();
				return (true);
			}	
			catch(SqlException sqlErr)
			{
				ErrorMsg=  sqlErr.Message.ToString();
				objSQlComm.Dispose();
				myConnection.Close();
				myConnection.Dispose();

				return(false);
			}	
		}

		/// <summary>
		/// The row is found by its old description, not by ID. To rename "Single" to "Married", set
		/// OldDescription to "Single" and Description to "Married" first.
		/// </summary>
		public bool UpdateData()
		{
			string strSQL;

			if (! ValidateData()) { 
				return false;
			}
			// Define Connection
			objSQlComm = new System.Data.SqlClient.SqlCommand();

			System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);

			try {
				objSQlComm.Connection=myConnection;
				myConnection.Open();

				// Define SQL Command
				strSQL = "UPDATE " + QuotedTableName();
				if (strTableName != "EntityType")
				{
					strSQL += " SET Description = @NewDescription, PostFlag = @PostFlag, ";
				    strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
					// Every row whose Description equals OldDescription is changed, so duplicates
					// are all updated. If nothing matches, no row changes and the method still
					// returns true.
					strSQL += "WHERE Description = @OldDescription";
				}

				if (strTableName == "EntityType")
				{
					strSQL += " SET Description = @NewDescription,  ";
				    strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn,CopyOfID=@CopyOfID ";
					strSQL += "WHERE Description = @OldDescription";
				}

				objSQlComm.CommandText= strSQL;
				
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@NewDescription", System.Data.SqlDbType.VarChar));
				if (strTableName != "EntityType")
				{
					objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@PostFlag", System.Data.SqlDbType.VarChar));
				}
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@LastChangedBy", System.Data.SqlDbType.VarChar));
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@LastChangedOn", System.Data.SqlDbType.DateTime));
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@OldDescription", System.Data.SqlDbType.VarChar));

				if (strTableName == "EntityType")
				{
					objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@CopyOfID", System.Data.SqlDbType.Int));
					objSQlComm.Parameters [ "@CopyOfID"].Value = CopyOfID;
				}

				objSQlComm.Parameters [ "@NewDescription"].Value = Description;
				if (strTableName != "EntityType")
				{
					// The same one-character rule and empty or null PostFlag exceptions apply here
					// as in InsertData.
					objSQlComm.Parameters [ "@PostFlag"].Value = PostFlag.Substring(0,1);
				}
				objSQlComm.Parameters [ "@LastChangedBy"].Value = UserID;
				objSQlComm.Parameters [ "@LastChangedOn"].Value = dtToday;
				objSQlComm.Parameters [ "@OldDescription"].Value = OldDescription;

				objSQlComm.ExecuteNonQuery ();
				myConnection.Close();
				myConnection.Dispose();
				objSQlComm.Dispose();
				return (true);
			}	
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				objSQlComm.Dispose();
				myConnection.Close();
				myConnection.Dispose();
				return(false);
			}	
		}

		/// <summary>
		/// Fills Description and either PostFlag or CopyOfID from the row whose ID matches the ID
		/// property.
		/// </summary>
		public bool FetchData()
		{
			string strSQL;
			System.Data.SqlClient.SqlDataReader objDataReader = null;

			System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			try {
				// SELECT * is read by column name below, so the table must have a Description
				// column and either PostFlag or CopyOfID, depending on the layout.
				strSQL =  "SELECT * FROM " + QuotedTableName() + " WHERE ID = @ID";
				objSQlComm = new System.Data.SqlClient.SqlCommand(strSQL,myConnection);
				objSQlComm.Parameters.Add (new System.Data.SqlClient.SqlParameter ("@ID", System.Data.SqlDbType.Int));
				objSQlComm.Parameters ["@ID"].Value = ID;
				objSQlComm.Connection.Open();

				objDataReader=objSQlComm.ExecuteReader();
				// When no row matches ID, the properties keep their earlier values and the method
				// still returns true. Callers cannot tell a miss from a hit by the result alone.
				if (objDataReader.Read()) {
					Description = objDataReader ["Description"].ToString();
					if (strTableName != "EntityType")
						{
							PostFlag = objDataReader ["PostFlag"].ToString();
						}

					if (strTableName == "EntityType")
					{
						// The value is converted through its string form. A NULL column becomes an
						// empty string, and Convert.ToInt32 then throws FormatException, which the
						// handler does not catch.
						CopyOfID = Convert.ToInt32(objDataReader ["CopyOfID"].ToString());
					}
		
				}
				objDataReader.Close();
				objSQlComm.Dispose();
				myConnection.Close();
				myConnection.Dispose();
				return(true);
			}
			catch(SqlException sqlErr)
			{
				ErrorMsg = sqlErr.Message.ToString();
				objSQlComm.Dispose();
				myConnection.Close();
				myConnection.Dispose();
				return(false);
			}	
		}
	}
}
