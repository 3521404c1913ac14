/*
 * A modal WinForms dialog that views, adds or edits one Address row. The row holds four street
 * lines from a memo box plus town, county, post code and country from three combo boxes. On load
 * it fills the combos from the Country, County and City tables and, in Edit mode, reads the row
 * with the given ID into the Addressstr/Addressint fields and copies them to the controls. Saving
 * runs SaveData, then IsValidData, then SaveAddress, and each write or duplicate search first
 * copies the controls into those same fields through SetAddressData, so they act as the shared
 * buffer between controls and SQL. Lookup dialogs and a set of selection helpers keep town, county
 * and country consistent, carrying the current names in the AddressFunctionstr fields. The
 * boolChanged flag, set by text and selection events, decides whether closing the form offers to
 * save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
	/// <summary>
	/// Derives from frm_Master. After OK in Add mode, or after the user chooses to insert a new row
	/// in Edit mode, ID holds the saved address's ID.
	/// </summary>
	public class frm_AddressLkpDlg : Personal_TAX.frm_Master
	{
        /// <summary>
        /// The designer places this label and txt_Name at a negative Y, above the visible client
        /// area; txt_Name's TextChanged still sets boolChanged.
        /// </summary>
        private System.Windows.Forms.Label lbl_Name;
        private DevExpress.XtraEditors.TextEdit txt_Name;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Set by every text or selection change handler, cleared at the end of Load, after a
		/// successful save and by Cancel; SaveData and the Closing handler both test it.
		/// </summary>
		private bool boolChanged;
		
		/// <summary>
		/// Backing field for ID: the address ID from the first constructor or a client ID from the
		/// second; SaveAddress compares matches against it and replaces it after an insert.
		/// </summary>
		private int intID;

		/// <summary>
		/// Backing field for Mode. Load reads a row only in "Edit", SaveAddress inserts in "Add",
		/// updates in "Edit" and writes nothing otherwise, and Closing never prompts in "View".
		/// </summary>
		private string strMode;

		/// <summary>
		/// Working row ID of the buffer: Load sets it from ID, duplicate searches overwrite it, an
		/// insert sets it to the new identity, and update and fetch use it as the WHERE key.
		/// </summary>
		int AddressintID;
		/// <summary>
		/// Random reference number written to RefID on insert; AddressGenerateID sets it and fetch
		/// reads it back, with NULL read as 0.
		/// </summary>
		int AddressintRefID; 
		int AddressintCityID1;
		int AddressintCountyID1;
		int AddressintCountryID1;
		/// <summary>
		/// The four street lines. An empty string stands for an absent line and turns into an "Is
		/// Null OR empty" test in the duplicate searches.
		/// </summary>
		string AddressstrAddress11;
		string AddressstrAddress12;
		string AddressstrAddress13;
		string AddressstrAddress14;
		string AddressstrCity1;
		string AddressstrCounty1;
		string AddressstrPostCode1;
		string AddressstrCountry1;
		/// <summary>
		/// AddressInitializeFieldValue resets this to "Yes", and the value is written to the
		/// Assigned column on both insert and update.
		/// </summary>
		string AddressstrAssigned;
		/// <summary>
		/// Written as CreatedBy and LastChangedBy; SetAddressData sets it to 0 before every write
		/// done through this dialog.
		/// </summary>
		int	AddressintUserID;
		/// <summary>
		/// Message of the last SqlException caught by an address query. GetAddressID, Load and
		/// SaveAddress show it, and AddressInitializeFieldValue clears it.
		/// </summary>
		string AddressstrErrMsg;

		/// <summary>
		/// Inputs and outputs of CityFetchData: the description or one of the IDs picks the filter,
		/// and a found row overwrites the description and the county and country IDs.
		/// </summary>
		string strCityDescription;
		int intCityCityID;
		int intCityCountyID;
		int intCityCountryID;

		/// <summary>
		/// Shared connection that callers assign from BriteRel.Conn after City() nulls it;
		/// CityFetchData closes it and then reopens it through the command.
		/// </summary>
		private System.Data.SqlClient.SqlConnection CitysqlConn;
		private System.Data.SqlClient.SqlCommand CityobjSQlComm;

		private DevExpress.XtraEditors.PanelControl pnl_Body;
		private DevExpress.XtraEditors.MemoEdit txt_BusinessAddress;
		private DevExpress.XtraEditors.TextEdit txt_BusinessPinCode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbl_BusinessCountry;
		private System.Windows.Forms.Label lbl_BusinessCounty;
		private System.Windows.Forms.Label lbl_BusinessTown;
		private System.Windows.Forms.Label lbl_BusinessAddress;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCountry;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCounty;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessTown;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;

		string strCityErrMsg;

		/// <summary>
		/// Town, county and country names as last chosen through a lookup or the selection helpers.
		/// SetCountyCountry and the PopulateSelected helpers read and rewrite them to keep the
		/// three choices consistent.
		/// </summary>
		private string AddressFunctionstrCity;
		private string AddressFunctionstrCounty;
		private string AddressFunctionstrCountry;
		private string AddressFunctionstrCity3;
		private string AddressFunctionstrCounty3;
		private string AddressFunctionstrCountry3;

		/// <summary>
		/// Resets the City query state. The single-space description trims to empty, so
		/// CityFetchData skips the description filter. intCityCityID is not touched here, so
		/// callers set it after this call.
		/// </summary>
		private void City()
		{
			strCityDescription = " ";
			intCityCountyID = 0;
			intCityCountryID = 0;
			CitysqlConn = null;
			CityobjSQlComm = null;
			strCityErrMsg = "";
		}

		/// <summary>
		/// Reads the first matching City row into the City fields and returns true. It returns
		/// false when no row matches, and false with strCityErrMsg set when an exception is thrown.
		/// CitysqlConn must be assigned before the call.
		/// </summary>
		private bool CityFetchData()
		{
			string strSQL = "";
			System.Data.SqlClient.SqlDataReader objSQLReader = null;

			try
			{
				// The shared connection is closed first so that opening it through the command
				// doesn't throw when it was left open.
				if (CitysqlConn.State != ConnectionState.Closed)
					CitysqlConn.Close();
				strSQL = "SELECT * FROM City";
				// Filter priority is description, then city ID, then county ID, then country ID,
				// and with none set every city is selected. Example: description " " with
				// intCityCityID 12 trims to empty, so the query becomes WHERE ID = @ID and @ID
				// gets 12.
				if (strCityDescription.Trim().Length > 0)
				{
					strSQL += " WHERE Description = @Description";
				}
				else if (intCityCityID > 0)
				{
					strSQL += " WHERE ID = @ID";
				}
				else if (intCityCountyID > 0)
				{
					strSQL += " WHERE CountyID = @ID";
				}
				else if (intCityCountryID > 0)
				{
					strSQL += " WHERE CountryID = @ID";
				}

				CityobjSQlComm = new System.Data.SqlClient.SqlCommand(strSQL, CitysqlConn);
				if (strCityDescription.Trim().Length > 0)
				{
					CityobjSQlComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Description", SqlDbType.VarChar));
					CityobjSQlComm.Parameters["@Description"].Value = strCityDescription;
				}
				else if (intCityCityID > 0)
				{
					CityobjSQlComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCityID;
				}
				else if (intCityCountyID > 0)
				{
					CityobjSQlComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCountyID;
				}
				else if (intCityCountyID > 0)
				{
					CityobjSQlComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int));
					CityobjSQlComm.Parameters["@ID"].Value = intCityCountryID;
				}
				// The command's connection is the shared CitysqlConn, so this opens the same
				// connection that was closed above.
				CityobjSQlComm.Connection.Open();
				objSQLReader = CityobjSQlComm.ExecuteReader();

				// Only the first row is used. CountryID and CountyID are converted from their
				// text, so a NULL in either reads as empty text, fails conversion and ends in the
				// catch with false.
				if (objSQLReader.Read())
				{
					strCityDescription = objSQLReader["Description"].ToString();
					intCityCountryID = System.Convert.ToInt32(objSQLReader["CountryID"].ToString());
					intCityCountyID = System.Convert.ToInt32(objSQLReader["CountyID"].ToString());
					objSQLReader.Close();
					CityobjSQlComm.Connection.Close();
					CityobjSQlComm.Dispose();
					return true;
				}
				else
				{
					CityobjSQlComm.Dispose();
					return false;
				}
			}
			catch(System.Exception e)
			{
				strCityErrMsg = e.Message.ToString();
				CityobjSQlComm.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Adds an Int parameter and then assigns its value by looking it up through its name.
		/// </summary>
		private void AddIntParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, int iValue)
		{
			objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}

		/// <summary>
		/// Year &lt;= 1 catches default(DateTime), which is sent as DBNull. Every other date is
		/// sent as given.
		/// </summary>
		private void AddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
		{
			objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.DateTime));
			if (dtValue.Year <= 1)
				objCmd.Parameters[strParameterName].Value = System.Convert.DBNull;
			else
				objCmd.Parameters[strParameterName].Value = dtValue;
		}

		/// <summary>
		/// A null value is sent as empty VarChar text, never as DBNull. Any other value is sent as
		/// given, including surrounding spaces.
		/// </summary>
		private void AddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
			}
			else
			{
				strValue.Trim();
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
			}

		}

		/// <summary>
		/// Clears every buffer field except AddressintID: IDs go to 0, text goes to "", Assigned
		/// goes to "Yes" and the error message is cleared.
		/// </summary>
		private void AddressInitializeFieldValue()
		{
			AddressintRefID = 0;
			AddressstrAddress11 = "";
			AddressstrAddress12 = "";
			AddressstrAddress13 = "";
			AddressstrAddress14 = "";
			AddressintCityID1 = 0;
			AddressstrCity1 = "";
			AddressintCountyID1 = 0;
			AddressstrCounty1 = "";
			AddressstrPostCode1 = "";
			AddressintCountryID1 = 0;
			AddressstrCountry1 = "";
			AddressstrAssigned = "Yes";
			AddressintUserID = 0;
			AddressstrErrMsg = "";
		}

		/// <summary>
		/// Full buffer reset, including the row ID; GetAddressID starts with this so a search
		/// doesn't see an earlier address's values.
		/// </summary>
		private void Address()
		{
			AddressintID = 0;
			AddressInitializeFieldValue();
		}

		/// <summary>
		/// Random.Next(1, 99999999) excludes its upper bound, so RefID lands in 1..99999998, is
		/// never zero, and the method returns true.
		/// </summary>
		private bool AddressGenerateID()
		{
			System.Int32 intRefNo = 0;
			System.Random rndNo = new Random();
			intRefNo = rndNo.Next(1, 99999999);
			AddressintRefID = intRefNo;

			if (AddressintRefID == 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Writes the buffer over the Address row whose ID is AddressintID, in a transaction on a
		/// new connection built from BriteRel.ConnectionString. It returns true after commit, even
		/// if the key matched no row. On SqlException it keeps the message, closes the connection
		/// without committing, and returns false.
		/// </summary>
		private bool AddressUpdateData()
		{
			string strSQL = "";
			System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			try
			{
				if (sqlConn.State == ConnectionState.Closed)
				{
					sqlConn.Open();
				}

				System.Data.SqlClient.SqlCommand objSQLComm;
				System.Data.SqlClient.SqlTransaction objSQLTranx = sqlConn.BeginTransaction();
				objSQLComm = new System.Data.SqlClient.SqlCommand();
				objSQLComm.Connection = sqlConn;
				objSQLComm.Transaction = objSQLTranx;

				strSQL = "UPDATE Address SET ";
				strSQL += "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
				strSQL += "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
				strSQL += "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
				strSQL += "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
				strSQL += "WHERE ID = @AddrKey";

				objSQLComm.CommandText = strSQL;
				AddCharParameter(objSQLComm, "@Addr11", AddressstrAddress11);
				AddCharParameter(objSQLComm, "@Addr12", AddressstrAddress12);
				AddCharParameter(objSQLComm, "@Addr13", AddressstrAddress13);
				AddCharParameter(objSQLComm, "@Addr14", AddressstrAddress14);
				AddIntParameter(objSQLComm, "@CityID1", AddressintCityID1);
				AddCharParameter(objSQLComm, "@City1", AddressstrCity1);
				AddIntParameter(objSQLComm, "@CountyID1", AddressintCountyID1);
				AddCharParameter(objSQLComm, "@County1", AddressstrCounty1);
				AddCharParameter(objSQLComm, "@PostCode1", AddressstrPostCode1);
				AddIntParameter(objSQLComm, "@CountryID1", AddressintCountryID1);
				AddCharParameter(objSQLComm, "@Country1", AddressstrCountry1);
				AddCharParameter(objSQLComm, "@Assigned", AddressstrAssigned);
				AddIntParameter(objSQLComm, "@LastChangedBy", AddressintUserID);
				// LastChangedOn is stamped with the current local time; RefID, CreatedBy and
				// CreatedOn keep the values written at insert.
				AddDateParameter(objSQLComm, "@LastChangedOn", System.DateTime.Now);
				// AddressintID is the key here, and UpdateAddressDetails sets it just before
				// copying the controls into the buffer.
				AddIntParameter(objSQLComm, "@AddrKey", AddressintID);
				objSQLComm.ExecuteNonQuery();
				objSQLTranx.Commit();
				sqlConn.Close();
				objSQLComm.Dispose();
				return true;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				AddressstrErrMsg = e.Message.ToString();
				sqlConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Counts rows of strObjectTableName that point at intAddrID through AddrID1 or AddrID2,
		/// and also AddrID3 unless the table is Staff; any count above zero returns true. A
		/// SqlException returns false with the message kept.
		/// </summary>
		private bool IsAddressExists(
			string strSourceTableName, 
			string strObjectTableName, 
			int intSourceTableID, 
			int intAddrID)
		{
			int intCount = 0;

			System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			System.Data.SqlClient.SqlCommand objSQLComm;
			String strSQLString = "SELECT COUNT(*) AS RECCNT from "
				+ strObjectTableName
				+ " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
			if (strObjectTableName != "Staff")
				strSQLString += "or AddrID3 = @AddrID) ";
		    else
				strSQLString += ") ";

			// When source and object are the same table (other than Settings), the source row
			// itself is excluded so that it doesn't count as another user of the address.
			if (strSourceTableName != "Settings" &&
				strSourceTableName == strObjectTableName)
			{
				strSQLString += "AND ID <> @ID";
			}

			// For these four sources checking Contact, contacts of the source's own type are left
			// out. The type name goes straight into a quoted literal, and only these four fixed
			// names can reach it.
			if (strSourceTableName == "Banker" ||
				strSourceTableName == "Solicitor" ||
				strSourceTableName == "TaxOffice"  ||
				strSourceTableName == "VATOffice")
			{
				if (strObjectTableName == "Contact")
				{
					strSQLString += "AND " + "ContactType <> '" + strSourceTableName + "' ";
				}
			}
			try
			{
				objSQLComm = new System.Data.SqlClient.SqlCommand(strSQLString, sqlConn);
				if (objSQLComm.Connection.State != ConnectionState.Closed)
					objSQLComm.Connection.Close();

				objSQLComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", SqlDbType.Int));
				objSQLComm.Parameters["@AddrID"].Value = intAddrID;

				if (strSourceTableName != "Settings" &&
					strSourceTableName == strObjectTableName)
				{
					objSQLComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int));
					objSQLComm.Parameters["@ID"].Value = intSourceTableID;
				}
				objSQLComm.Connection.Open();
				System.Data.SqlClient.SqlDataReader objSQLReader = objSQLComm.ExecuteReader();
				if (objSQLReader.Read())
				{
					// COUNT(*) always yields one row, and its text is parsed into intCount.
					intCount = System.Convert.ToInt32(objSQLReader["RECCNT"].ToString());
				}
				objSQLReader.Close();

				objSQLComm.Connection.Close();
				objSQLComm.Dispose();
				if (intCount > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				AddressstrErrMsg = e.Message.ToString();
				return false;
			}
		}

		private bool AddressInsertData()
		{

			System.Data.SqlClient.SqlDataReader objSQLReader = null;
			System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			try
			{
				AddressGenerateID();

				if (sqlConn.State == ConnectionState.Closed)
					sqlConn.Open();

				System.Data.SqlClient.SqlCommand objSQLComm;
				System.Data.SqlClient.SqlTransaction objSQLTranx = sqlConn.BeginTransaction();
				objSQLComm = new System.Data.SqlClient.SqlCommand();
				objSQLComm.Connection = sqlConn;
				objSQLComm.Transaction = objSQLTranx;

				string strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
				strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
				strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
				strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
				strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
				strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
				strSQL += "SELECT @@IDENTITY AS ID";

				objSQLComm.CommandText = strSQL;

				AddIntParameter(objSQLComm, "@RefID", AddressintRefID);
				AddCharParameter(objSQLComm, "@Addr11", AddressstrAddress11);
				AddCharParameter(objSQLComm, "@Addr12", AddressstrAddress12);
				AddCharParameter(objSQLComm, "@Addr13", AddressstrAddress13);
				AddCharParameter(objSQLComm, "@Addr14", AddressstrAddress14);
				AddIntParameter(objSQLComm, "@CityID1", AddressintCityID1);
				AddCharParameter(objSQLComm, "@City1", AddressstrCity1);
				AddIntParameter(objSQLComm, "@CountyID1", AddressintCountyID1);
				AddCharParameter(objSQLComm, "@County1", AddressstrCounty1);
				AddCharParameter(objSQLComm, "@PostCode1", AddressstrPostCode1);
				AddIntParameter(objSQLComm, "@CountryID1", AddressintCountryID1);
				AddCharParameter(objSQLComm, "@Country1", AddressstrCountry1);
				AddCharParameter(objSQLComm, "@Assigned", AddressstrAssigned);
				AddIntParameter(objSQLComm, "@CreatedBy", AddressintUserID);
				AddDateParameter(objSQLComm, "@CreatedOn", DateTime.Now);
				AddIntParameter(objSQLComm, "@LastChangedBy", AddressintUserID);
				AddDateParameter(objSQLComm, "@LastChangedOn", DateTime.Now);

				// ExecuteReader runs the INSERT and the SELECT as one batch; the first result set
				// it returns is the identity row.
				objSQLReader = objSQLComm.ExecuteReader();

				if (objSQLReader.Read())
				{
					AddressintID = System.Convert.ToInt32(objSQLReader["ID"]);
				}
				// The reader is closed before Commit, because the transaction's connection still
				// has it open.
				objSQLReader.Close();
				objSQLTranx.Commit();
				sqlConn.Close();
				objSQLComm.Dispose();
				return true;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				AddressstrErrMsg = e.Message.ToString();
				sqlConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Exact-match search over all eight buffer fields, returning the matching ID. When nothing
		/// matches it leaves AddressintID unchanged, so the value returned is whatever ID the
		/// buffer already held.
		/// </summary>
		private int AddressGetDuplicateAddressID()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			String strSQLString;

			System.Data.SqlClient.SqlDataReader objSQLReader = null;
			System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			try
			{
				if (sqlConn.State != ConnectionState.Closed)
					sqlConn.Close();
				strSQLString = "SELECT ID FROM ADDRESS ";
				// Each empty field adds an "Is Null OR empty" test with no parameter, and each
				// non-empty field adds an equality on its own parameter. The parameter block below
				// repeats the same empty tests so the text and the parameters line up. Example:
				// Addr11 "1 High St" and Addr12 "" give Addr11 = @Addr11 and (Addr12 Is Null OR
				// Addr12 = '').
				strSQLString += "WHERE ";

				// Address 1
				if (AddressstrAddress11 == "")
					strSQLString += "(Addr11 Is Null OR Addr11 = '') ";
				else
					strSQLString += "Addr11 = @Addr11 ";

				// Address 2
				if (AddressstrAddress12 == "")
					strSQLString += "and (Addr12 Is Null OR Addr12 = '') ";
				else
					strSQLString += "and Addr12 = @Addr12 ";

				// Address 3
				if (AddressstrAddress13 == "")
					strSQLString += "and (Addr13 Is Null OR Addr13 = '') ";
				else
					strSQLString += "and Addr13 = @Addr13 ";

				// Address 4
				if (AddressstrAddress14 == "")
					strSQLString += "and (Addr14 Is Null OR Addr14 = '') ";
				else
					strSQLString += "and Addr14 = @Addr14 ";

				// City1 
				if (AddressstrCity1 == "")
					strSQLString += "and (City1 Is Null OR City1 = '') ";
				else
					strSQLString += "and City1 = @City1 ";

				// County1 
				if (AddressstrCounty1 == "")
					strSQLString += "and (County1 Is Null OR County1 = '') ";
				else
					strSQLString += "and County1 = @County1 ";

				// PostCode1 
				if (AddressstrPostCode1 == "")
					strSQLString += "and (PostCode1 Is Null OR PostCode1 = '') ";
				else
					strSQLString += "and PostCode1 = @PostCode1 ";

				// Country1
				if (AddressstrCountry1 == "")
					strSQLString += "and (Country1 Is Null OR Country1 = '') ";
				else
					strSQLString += "and Country1 = @Country1 ";

				System.Data.SqlClient.SqlCommand objSQLComm = new System.Data.SqlClient.SqlCommand(strSQLString, sqlConn);

				// Address 1
				if (AddressstrAddress11 != "")
					AddCharParameter(objSQLComm, "@Addr11", AddressstrAddress11);

				// Address 2
				if (AddressstrAddress12 != "")
					AddCharParameter(objSQLComm, "@Addr12", AddressstrAddress12);

				// Address 3
				if (AddressstrAddress13 != "")
					AddCharParameter(objSQLComm, "@Addr13", AddressstrAddress13);

				// Address 4
				if (AddressstrAddress14 != "")
					AddCharParameter(objSQLComm, "@Addr14", AddressstrAddress14);

				// City1 
				if (AddressstrCity1 != "")
					AddCharParameter(objSQLComm, "@City1", AddressstrCity1);

				// County1 
				if (AddressstrCounty1 != "")
					AddCharParameter(objSQLComm, "@County1", AddressstrCounty1);

				// PostCode1 
				if (AddressstrPostCode1 != "")
					AddCharParameter(objSQLComm, "@PostCode1", AddressstrPostCode1);

				// Country1 
				if (AddressstrCountry1 != "")
					AddCharParameter(objSQLComm, "@Country1", AddressstrCountry1);

				objSQLComm.Connection.Open();
				objSQLReader = objSQLComm.ExecuteReader();

				if (objSQLReader != null)
				{
					if (objSQLReader.Read())
					{
						// Only the first row read is used; if several rows hold identical values,
						// whichever the server returns first wins.
						AddressintID = System.Int32.Parse(objSQLReader["ID"].ToString());
					}
					objSQLReader.Close();
				}
				// The wait cursor set at entry is put back on both the success path and the
				// SqlException path.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				sqlConn.Close();
				objSQLComm.Dispose();
				return AddressintID;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				AddressstrErrMsg = e.Message;
				sqlConn.Close();
				return AddressintID;
			}
		}

		/// <summary>
		/// Reports whether an Address row with ID AddressintID exists, using COUNT(*). A
		/// SqlException returns false and keeps the message.
		/// </summary>
		private bool AddressHasData()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			string strSQLString;
			bool boolHasData = false;

			System.Data.SqlClient.SqlDataReader objSQLReader = null;
			System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			try
			{
				if (sqlConn.State != ConnectionState.Closed)
					sqlConn.Close();
				strSQLString = "SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID";

				System.Data.SqlClient.SqlCommand objSQLComm = new System.Data.SqlClient.SqlCommand(strSQLString, sqlConn);
				objSQLComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
				objSQLComm.Parameters["@ID"].Value = AddressintID;
				objSQLComm.Connection.Open();
				objSQLReader = objSQLComm.ExecuteReader();
				if (objSQLReader != null)
				{
					while (objSQLReader.Read())
					{
						boolHasData = (System.Int32.Parse(objSQLReader["CNT"].ToString()) > 0);
					}
					objSQLReader.Close();
				}
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				sqlConn.Close();
				objSQLComm.Dispose();
				return boolHasData;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				AddressstrErrMsg = e.Message;
				sqlConn.Close();
				return boolHasData;
			}
		}

		/// <summary>
		/// Loads the Address row with ID AddressintID into the buffer, trimming each text column.
		/// It returns false early only when the row is missing and the ID is positive. With an ID
		/// of 0 or less it clears the buffer and returns true without reading anything.
		/// </summary>
		private bool AddressFetchData()
		{
			if (!AddressHasData() && AddressintID > 0)
			{
				return false;
			}

			// The reset happens before the read, so columns are filled only from this row; it also
			// clears any message AddressHasData just recorded.
			AddressInitializeFieldValue();

			System.Data.SqlClient.SqlDataReader objSQLReader = null;
			System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			try
			{
				if (sqlConn.State != ConnectionState.Closed)
					sqlConn.Close();

				System.Data.SqlClient.SqlCommand objSQLComm = new System.Data.SqlClient.SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", sqlConn);
				objSQLComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", SqlDbType.Int));
				objSQLComm.Parameters["@AddrID"].Value = AddressintID;
				objSQLComm.Connection.Open();
				objSQLReader = objSQLComm.ExecuteReader();

				if (objSQLReader != null)
				{
					while (objSQLReader.Read())
					{
						// RefID is checked for DBNull directly. The three ID columns are tested by
						// the length of their text instead, because DBNull turns into empty text
						// and would fail conversion.
						if (Convert.IsDBNull(objSQLReader["RefID"]))
						{
							AddressintRefID = 0;
						}
						else
						{
							AddressintRefID = System.Int32.Parse(objSQLReader["RefID"].ToString());
						}
						AddressstrAddress11  = AddressStripSpaces(objSQLReader["Addr11"].ToString());
						AddressstrAddress12  = AddressStripSpaces(objSQLReader["Addr12"].ToString());
						AddressstrAddress13  = AddressStripSpaces(objSQLReader["Addr13"].ToString());
						AddressstrAddress14  = AddressStripSpaces(objSQLReader["Addr14"].ToString());
						if (objSQLReader["CityID1"].ToString().Length > 0)
							AddressintCityID1 = System.Convert.ToInt32(objSQLReader["CityID1"].ToString());
						else 
							AddressintCityID1   = 0;
						AddressstrCity1      = AddressStripSpaces(objSQLReader["City1"].ToString());
						if (objSQLReader["CountyID1"].ToString().Length > 0)
							AddressintCountyID1 = System.Convert.ToInt32(objSQLReader["CountyID1"].ToString());
						else 
							AddressintCountyID1   = 0;
						AddressstrCounty1    = AddressStripSpaces(objSQLReader["County1"].ToString());
						AddressstrPostCode1  = AddressStripSpaces(objSQLReader["PostCode1"].ToString());
						if (objSQLReader["CountryID1"].ToString().Length > 0)
							AddressintCountryID1 = System.Convert.ToInt32(objSQLReader["CountryID1"].ToString());
						else 
							AddressintCountryID1   = 0;
						AddressstrCountry1   = AddressStripSpaces(objSQLReader["Country1"].ToString());
						AddressstrAssigned   = AddressStripSpaces(objSQLReader["Assigned"].ToString());
					}
					objSQLReader.Close();
					sqlConn.Close();
					objSQLComm.Dispose();
					return true;
				}
				else
				{
					sqlConn.Close();
					objSQLComm.Dispose();
					return false;
				}
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				AddressstrErrMsg = e.Message.ToString();
				sqlConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Trims the value and returns empty text if Trim throws, as it does for null.
		/// </summary>
		private string AddressStripSpaces(string strValue)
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
		/// State for CountyGetCountryID. Callers call County(), then set the connection from
		/// BriteRel.Conn and set the county name.
		/// </summary>
		private string strCountyDescription;
		private System.Data.SqlClient.SqlConnection CountysqlConn;
		private System.Data.SqlClient.SqlCommand CountyobjSQlComm;

		private void County()
		{
			strCountyDescription = " ";
			CountysqlConn = null;
			CountyobjSQlComm = null;
		}

		/// <summary>
		/// Returns the CountryID of the first County row whose Description equals
		/// strCountyDescription exactly, 0 when no row matches, and -1 on any exception. Callers
		/// treat any value of 0 or less as "no country".
		/// </summary>
		private int CountyGetCountryID()
		{
			string strSQL = "";
			System.Int32 intCountryID = 0;
			System.Data.SqlClient.SqlDataReader objSQLReader = null;
			
			try
			{
				// The shared connection is closed first so that opening it through the command
				// doesn't throw.
				if (CountysqlConn.State != ConnectionState.Closed)
					CountysqlConn.Close();
				strSQL = "SELECT CountryID FROM County WHERE Description = @Description";

				CountyobjSQlComm = new System.Data.SqlClient.SqlCommand(strSQL, CountysqlConn);
				CountyobjSQlComm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Description", SqlDbType.VarChar));
				CountyobjSQlComm.Parameters["@Description"].Value = strCountyDescription;
				CountyobjSQlComm.Connection.Open();
				objSQLReader = CountyobjSQlComm.ExecuteReader();
				CountyobjSQlComm.Dispose();

				if (objSQLReader != null)
				{
					if (objSQLReader.Read())
					{
						intCountryID = System.Convert.ToInt32(objSQLReader["CountryID"].ToString());
						objSQLReader.Close();
						return intCountryID;
					}
					else
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
			}
			catch 
			{
				CountyobjSQlComm.Dispose();
				return -1;
			}
		}

		#region Refresh Modal ComboBox 

		/// <summary>
		/// Reloads a combo from the Description column of Country, County or City; any other table
		/// name leaves the combo untouched.
		/// </summary>
		static void RefreshCombo(DevExpress.XtraEditors.ComboBoxEdit objComDetails, string strTable)
		{
			if (strTable == "Country")
				RelateFunctions.PopulateCombo(objComDetails, "Country", "Description");

			if (strTable == "County")
				RelateFunctions.PopulateCombo(objComDetails, "County", "Description");

			if (strTable == "City")
				RelateFunctions.PopulateCombo(objComDetails, "City", "Description");
		}
		#endregion

		/// <summary>
		/// Determines whether [is address used by other] [the specified iAddrID].
		/// </summary>
		/// <param name="iAddrID">The i addr ID.</param>
		/// <returns></returns>
		private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
		{
			// Only Client is checked. SaveAddress calls this with source "Address", which differs
			// from "Client", so no row is excluded and the query counts Client rows whose AddrID1,
			// AddrID2 or AddrID3 equals the address ID.
			if( IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID))
			{
				return true;
			}
			return false;
		}

		#region Update Address Details in table
		/// <summary>
		/// Updates the member address.
		/// </summary>
		/// <param name="memStreet">The member memo.</param>
		/// <param name="cmbTown">The town.</param>
		/// <param name="cmbCountry">The country.</param>
		/// <param name="cmbCounty">The county.</param>
		/// <param name="txtPinCode">The pin code.</param>
		/// <param name="intAddressID">The address ID.</param>
		/// <returns></returns>
		private bool UpdateAddressDetails(
			DevExpress.XtraEditors.MemoEdit memStreet, 
			DevExpress.XtraEditors.ComboBoxEdit cmbTown,
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry,
			DevExpress.XtraEditors.ComboBoxEdit cmbCounty,
			DevExpress.XtraEditors.TextEdit txtPinCode,
			int intAddressID)
		{
			// Points the buffer at intAddressID, copies the controls into it, and updates that
			// row. The result comes from AddressUpdateData, with any error left in
			// AddressstrErrMsg.
			bool bResult=true;

			AddressintID = intAddressID;
			SetAddressData(
				memStreet, 
				cmbTown,
				cmbCountry,
				cmbCounty,
				txtPinCode);
			if (! AddressUpdateData())
			{
				bResult = false;
			}
			return bResult;
		}
		#endregion
		#region Insert Address Details in table
		/// <summary>
		/// Inserts the member address.
		/// </summary>
		/// <param name="memStreet">The member memo.</param>
		/// <param name="cmbTown">The town.</param>
		/// <param name="cmbCountry">The country.</param>
		/// <param name="cmbCounty">The county.</param>
		/// <param name="txtPinCode">The pin code.</param>
		/// <returns></returns>
		private bool InsertAddressDetails(
			DevExpress.XtraEditors.MemoEdit memStreet, 
			DevExpress.XtraEditors.ComboBoxEdit cmbTown,
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry,
			DevExpress.XtraEditors.ComboBoxEdit cmbCounty,
			DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			// Copies the controls into the buffer and inserts it. The buffer isn't reset first:
			// RefID and the row ID are replaced, and Assigned keeps its earlier value. Any
			// exception from the copy also returns false, with no message recorded.
			try
			{
				
				SetAddressData(
					memStreet, 
					cmbTown,
					cmbCountry,
					cmbCounty,
					txtPinCode);
				if (!AddressInsertData())
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch
			{
				return false;
			}
		}
		#endregion
		#region Set Address Details
		/// <summary>
		/// Sets the address data.
		/// </summary>
		/// <param name="memStreet">The mem street.</param>
		/// <param name="cmbTown">The CMB town.</param>
		/// <param name="cmbCountry">The CMB country.</param>
		/// <param name="cmbCounty">The CMB county.</param>
		/// <param name="txtPinCode">The text pin code.</param>
		private void SetAddressData(
			DevExpress.XtraEditors.MemoEdit memStreet, 
			DevExpress.XtraEditors.ComboBoxEdit cmbTown,
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry,
			DevExpress.XtraEditors.ComboBoxEdit cmbCounty,
			DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			// More than four memo lines keeps the first four, fewer lines pads with empty strings,
			// and zero lines matches no branch, so the street fields keep their earlier values.
			// Example: two lines give Addr11 and Addr12, with Addr13 and Addr14 set to "".
			if (memStreet.Lines.Length >= 4)
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = memStreet.Lines[1].ToString();
				AddressstrAddress13 = memStreet.Lines[2].ToString();
				AddressstrAddress14 = memStreet.Lines[3].ToString();
			}
			if (memStreet.Lines.Length == 3)
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = memStreet.Lines[1].ToString();
				AddressstrAddress13 = memStreet.Lines[2].ToString();
				AddressstrAddress14 = "";
			}
			if (memStreet.Lines.Length == 2)
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = memStreet.Lines[1].ToString();
				AddressstrAddress13 = "";
				AddressstrAddress14 = "";
			}
			if (memStreet.Lines.Length == 1)
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = "";
				AddressstrAddress13 = "";
				AddressstrAddress14 = "";
			}
			// Town, county and country each store the combo text as typed, untrimmed, together
			// with the ID RelateFunctions.GetID finds for that text in the Description column.
			AddressintCityID1   = RelateFunctions.GetID("City", "Description", cmbTown.Text);
			AddressstrCity1		= cmbTown.Text;
			AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
			AddressstrCounty1	= cmbCounty.Text;
			AddressstrPostCode1	= txtPinCode.Text;
			AddressintCountryID1= RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
			AddressstrCountry1	= cmbCountry.Text;
			AddressintUserID = 0;
		}
		#endregion
		#region Get the current Address id
		/// <summary>
		/// Gets the address ID.
		/// </summary>
		/// <param name="memStreet">The member memo.</param>
		/// <param name="cmbTown">The town.</param>
		/// <param name="cmbCountry">The country.</param>
		/// <param name="cmbCounty">The county.</param>
		/// <param name="txtPinCode">The pin code.</param>
		/// <returns></returns>
		private int GetAddressID(
			DevExpress.XtraEditors.MemoEdit memStreet, 
			DevExpress.XtraEditors.ComboBoxEdit cmbTown,
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry,
			DevExpress.XtraEditors.ComboBoxEdit cmbCounty,
			DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			// Resets the buffer, fills it from the controls, and returns the ID of an Address row
			// matching every field, or 0 when none matches. The recorded SQL error is shown only
			// when the result is 0 or less and a message exists. AddressintID ends up holding the
			// returned ID.
			Address();
			SetAddressData(
				memStreet, 
				cmbTown,
				cmbCountry,
				cmbCounty,
				txtPinCode);
			int iAddrID = GetDuplicateAddressID();
			if (iAddrID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
			{
				RelateMessage.ShowException(
					"Read Address", 
					AddressstrErrMsg);
			}
			return iAddrID;
		}
		#endregion
		#region Check existing address
		/// <summary>
		/// Gets the duplicate.
		/// </summary>
		/// <returns></returns>
		private int GetDuplicateAddressID()
		{
			// Same exact-match search as AddressGetDuplicateAddressID, except that AddressintID is
			// set to 0 when no row matches, so 0 means no duplicate.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			string strSQLString;
			System.Data.SqlClient.SqlConnection sqlConn;
			System.Data.SqlClient.SqlCommand objSQLComm = null;
			sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			System.Data.SqlClient.SqlDataReader objSQLReader = null;
			try
			{
				if (sqlConn.State != ConnectionState.Closed)
					sqlConn.Close();
				strSQLString = "SELECT ID FROM ADDRESS ";
				strSQLString += "WHERE ";
				// Address 1
				if (AddressstrAddress11 == "")
					strSQLString += "(Addr11 Is Null OR Addr11 = '') ";
				else
					strSQLString += "Addr11 = @Addr11 ";
				// Address 2
				if (AddressstrAddress12 == "")
					strSQLString += "and (Addr12 Is Null OR Addr12 = '') ";
				else
					strSQLString += "and Addr12 = @Addr12 ";
				// Address 3
				if (AddressstrAddress13 == "")
					strSQLString += "and (Addr13 Is Null OR Addr13 = '') ";
				else
					strSQLString += "and Addr13 = @Addr13 ";
				// Address 4
				if (AddressstrAddress14 == "")
					strSQLString += "and (Addr14 Is Null OR Addr14 = '') ";
				else
					strSQLString += "and Addr14 = @Addr14 ";
				// City1 
				if (AddressstrCity1 == "")
					strSQLString += "and (City1 Is Null OR City1 = '') ";
				else
					strSQLString += "and City1 = @City1 ";
				// County1 
				if (AddressstrCounty1 == "")
					strSQLString += "and (County1 Is Null OR County1 = '') ";
				else
					strSQLString += "and County1 = @County1 ";
				// PostCode1 
				if (AddressstrPostCode1 == "")
					strSQLString += "and (PostCode1 Is Null OR PostCode1 = '') ";
				else
					strSQLString += "and PostCode1 = @PostCode1 ";
				// Country1
				if (AddressstrCountry1 == "")
					strSQLString += "and (Country1 Is Null OR Country1 = '') ";
				else
					strSQLString += "and Country1 = @Country1 ";

				objSQLComm = new System.Data.SqlClient.SqlCommand(strSQLString, sqlConn);
				// Address 1
				if (AddressstrAddress11 != "")
					AddressAddCharParameter(objSQLComm, "@Addr11", AddressstrAddress11);
				// Address 2
				if (AddressstrAddress12 != "")
					AddressAddCharParameter(objSQLComm, "@Addr12", AddressstrAddress12);
				// Address 3
				if (AddressstrAddress13 != "")
					AddressAddCharParameter(objSQLComm, "@Addr13", AddressstrAddress13);
				// Address 4
				if (AddressstrAddress14 != "")
					AddressAddCharParameter(objSQLComm, "@Addr14", AddressstrAddress14);
				// City1 
				if (AddressstrCity1 != "")
					AddressAddCharParameter(objSQLComm, "@City1", AddressstrCity1);
				// County1 
				if (AddressstrCounty1 != "")
					AddressAddCharParameter(objSQLComm, "@County1", AddressstrCounty1);
				// PostCode1 
				if (AddressstrPostCode1 != "")
					AddressAddCharParameter(objSQLComm, "@PostCode1", AddressstrPostCode1);
				// Country1 
				if (AddressstrCountry1 != "")
					AddressAddCharParameter(objSQLComm, "@Country1", AddressstrCountry1);

				objSQLComm.Connection.Open();
				objSQLReader = objSQLComm.ExecuteReader();

				if (objSQLReader != null)
				{
					if (objSQLReader.Read())
					{
						AddressintID = System.Int32.Parse(objSQLReader["ID"].ToString());
					}
					else
					{
						AddressintID = 0;
					}
					objSQLReader.Close();
				}
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				sqlConn.Close();
				objSQLComm.Dispose();
				return AddressintID;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				AddressstrErrMsg = e.Message;
				sqlConn.Close();
				objSQLComm.Dispose();
				return AddressintID;
			}
		}

		private void AddressAddCharParameter(
			System.Data.SqlClient.SqlCommand objCmd,
			string strParameterName,
			string strValue)
		{
			// Same rule as AddCharParameter: null becomes empty VarChar text, and any other value
			// is sent as given.
			if (strValue == null)
			{
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
			}
			else
			{
				strValue.Trim();
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
			}
		}
		#endregion
		/// <summary>
		/// Determines whether [is blank address] [the specified txt_ address].
		/// </summary>
		/// <param name="txt_Address">The txt_ address.</param>
		/// <param name="objComboCountry">The obj combo country.</param>
		/// <param name="objComboCounty">The obj combo county.</param>
		/// <param name="objComboCity">The obj combo city.</param>
		/// <param name="objTextPincode">The obj text pincode.</param>
		/// <param name="intTabNo">The int tab no.</param>
		/// <returns></returns>
		private bool IsBlankAddress(
			DevExpress.XtraEditors.MemoEdit txt_Address,
			DevExpress.XtraEditors.ComboBoxEdit objComboCountry,
			DevExpress.XtraEditors.ComboBoxEdit objComboCounty,
			DevExpress.XtraEditors.ComboBoxEdit objComboCity,
			DevExpress.XtraEditors.TextEdit objTextPincode,
			int intTabNo)
		{
			// Joins the trimmed non-blank memo lines with the trimmed town, county, post code and
			// country; an empty result means a blank address. For an intTabNo other than 1 nothing
			// is joined, so the result is true. Example: a memo of spaces and empty combos join to
			// "" and count as blank.
			bool bResult = false;
			string strName = "";

			if ( intTabNo == 1)
			{
				for( int iCount = 0; iCount < txt_Address.Lines.Length; iCount++)
				{
					if(txt_Address.Lines[iCount].ToString().Trim() != "")
					{
						strName += txt_Address.Lines[iCount].ToString().Trim();
					}
				}
				strName = strName + objComboCity.Text.Trim() + objComboCounty.Text.Trim() + objTextPincode.Text.Trim() + objComboCountry.Text.Trim();
			}

			if (strName == "")
			{
				bResult = true;
			}
			return bResult;
		}

		private void OpenLookup(
			string strCaption,
			string strTable,
			int intPage,
			bool boolIsStandard)
		{
			// Opens frm_GenLkpBrw on a table, pre-filled from the matching combo. Afterwards it
			// reloads combos and writes a description back: the chosen one on OK, or the trimmed
			// pre-fill on Cancel. Only page 1 reads or writes the combos, so other pages open an
			// empty lookup and change no text.
			System.String strValue = "";
			frm_GenLkpBrw objGenericLookup = new frm_GenLkpBrw(
					strCaption,
					strTable,
					boolIsStandard);

			#region Logic code implementing when the user defined text, and selcted lookup button for country, county, and city.
			// Before the county lookup opens, if the typed town isn't a known city and the country
			// is blank, the county's country is filled in. The country is cleared when
			// CountyGetCountryID finds none or fails.
			if (strTable == "County")
			{
				// To check the City, county, and Country relation
				if(intPage ==1)
				{
					strValue = cmb_BusinessCounty.Text.Trim();
					string strCity = cmb_BusinessTown.Text.Trim();
					if (RelateFunctions.GetID("City", "Description", strCity) <= 0)
					{
						string strCountry = cmb_BusinessCountry.Text.Trim();

						if (strCountry == "")
						{
							this.County();
							// County() nulls the connection, so it must be assigned again before
							// CountyGetCountryID runs.
							CountysqlConn = BriteRel.Conn;
							strCountyDescription = strValue.Trim();
							int intCountryID = CountyGetCountryID();
							if (intCountryID > 0)
							{
								cmb_BusinessCountry.Text = RelateFunctions.GetString("Country", "Description", intCountryID).Trim();
							}
							else
							{
								cmb_BusinessCountry.Text = "";
							}
						}
					}
				}
			}
			else if (strTable == "City")
			{
				// The town is used as the pre-fill only when county or country has text. With both
				// blank the lookup opens empty, and on Cancel the town combo is set to "".
				if (intPage ==1)
				{
					if (cmb_BusinessCounty.Text.Trim().Length > 0)
					{
						if (intPage == 1)
						{
							strValue = cmb_BusinessTown.Text.Trim();
						}
					}
					else if (cmb_BusinessCountry.Text.Trim().Length > 0)
					{
						if (intPage == 1)
						{
							strValue = cmb_BusinessTown.Text.Trim();
						}
					}
				}
			}
			else
			{
				if (intPage == 1)
				{
					strValue = cmb_BusinessCountry.Text.Trim();
				}
			}
			#endregion

			objGenericLookup.Description = strValue.Trim();
			if (objGenericLookup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    		{
				strValue = objGenericLookup.Description.Trim();
				if (strTable == "Country" && intPage == 1)
				{
					AddressFunctionstrCountry = strValue.Trim();
				}
				if (strTable == "County" && intPage == 1)
				{
					AddressFunctionstrCounty = strValue.Trim();
				}
				if (strTable == "City" && intPage == 1)
				{
					AddressFunctionstrCity = strValue.Trim();
				}
			}
			objGenericLookup.Dispose();
			// The looked-up table's combo is reloaded, and the country combo is also reloaded when
			// the table is County or City. The text is assigned only after these reloads.
			if (strTable == "Country")
			{
			   // Refreshing the Country ComboBox
				RefreshCombo(cmb_BusinessCountry, "Country");
			}
			if (strTable == "County")
			{
				// Refreshing the county ComboBox
				RefreshCombo(cmb_BusinessCounty, "County");
			}
			if (strTable == "City")
			{
				// Refreshing the city ComboBox
				RefreshCombo(cmb_BusinessTown, "City");
			}
			if (strTable != "Country")
			{
				// Refreshing the Country ComboBox
				RefreshCombo(cmb_BusinessCountry, "Country");
			}
			if (strTable == "Country" && intPage == 1)
			{
				cmb_BusinessCountry.Text = strValue.Trim();
			}
			if (strTable == "County" && intPage == 1)
			{
				cmb_BusinessCounty.Text = strValue.Trim();
			}
			if (strTable == "City" && intPage == 1)
			{
				cmb_BusinessTown.Text = strValue.Trim();
			}
		}

		private void OnLookupButtonClick(string strButtonName)
		{
			// The country lookup opens with boolIsStandard true, county and town with false, and
			// focus then returns to the matching combo; any other name does nothing.
			if (strButtonName == "Pg1Country")
			{
				OpenLookup("Country","Country", 1, true);
				cmb_BusinessCountry.Focus();
			}

			if (strButtonName == "Pg1County")
			{
				OpenLookup("County","County", 1, false);
				cmb_BusinessCounty.Focus();
			}

			if (strButtonName == "Pg1Town")
			{
				OpenLookup("Town/City","City", 1, false);
				cmb_BusinessTown.Focus();
			}
		}

		#region populate combo lookups
		public static bool PopulateAddressCollectionCombo(
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry, 
			DevExpress.XtraEditors.ComboBoxEdit cmbCounty,
			DevExpress.XtraEditors.ComboBoxEdit cmbTown)
		{
			// Fills the three combos from their tables' Description columns and returns true
			// unconditionally.
			RelateFunctions.PopulateCombo(cmbCountry, "Country", "Description");
			RelateFunctions.PopulateCombo(cmbCounty, "County", "Description");
			RelateFunctions.PopulateCombo(cmbTown, "City", "Description");
			return true;
		}
		#endregion

		#region Text/Selecte Index Changes for all combo
		#region This paert comes when the city changes (City)
		/// <summary>
		/// Called when [city selected].
		/// </summary>
		/// <param name="objCountryCombo">The obj country combo.</param>
		/// <param name="objCountyCombo">The obj county combo.</param>
		/// <param name="objCityCombo">The obj city combo.</param>
		/// <param name="intPage">The int page.</param>
		private void OnCitySelected(
			DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, 
			DevExpress.XtraEditors.ComboBoxEdit objCountyCombo, 
			DevExpress.XtraEditors.ComboBoxEdit objCityCombo, 
			int intPage)
		{
			// On page 1 the typed town is stored in AddressFunctionstrCity. A non-blank town then
			// has its county and country filled by SetCountyCountry, and the town combo gets the
			// trimmed stored name back.
			if (intPage == 1)
			{
				AddressFunctionstrCity = objCityCombo.Text.Trim();
			}
			if (objCityCombo.Text.Trim().Length > 0)
			{
				SetCountyCountry(objCountryCombo, objCountyCombo, objCityCombo, intPage);
				if (intPage == 1)
				{
					objCityCombo.Text = AddressFunctionstrCity.Trim();
				}
			}	
		}

		/// <summary>
		/// Sets the county country.
		/// </summary>
		/// <param name="objComboCountry">The obj combo country.</param>
		/// <param name="objComboCounty">The obj combo county.</param>
		/// <param name="objComboCity">The obj combo city.</param>
		/// <param name="intPage">The int page.</param>
		private void  SetCountyCountry(
			DevExpress.XtraEditors.ComboBoxEdit objComboCountry, 
			DevExpress.XtraEditors.ComboBoxEdit objComboCounty, 
			DevExpress.XtraEditors.ComboBoxEdit objComboCity, 
			int intPage)
		{
			string strCountryDescription = "";
			string strCountyDescription = "";
			string strCityDescription = "";
			// Sets the county and country combos from the stored town's City row. Example: a town
			// with CityID 5 whose row holds CountyID 3 and CountryID 0 sets the county combo to
			// county 3's description and leaves the country combo alone. An unknown town or a
			// failed fetch changes no combo, but still blanks the stored county and country,
			// because both locals were cleared first.
			if (intPage == 1)
			{
				strCountryDescription = AddressFunctionstrCountry;
				strCountyDescription = AddressFunctionstrCounty;
				strCityDescription = AddressFunctionstrCity;
			}
			if (strCityDescription.Trim().Length > 0)
			{
				System.Int32 intCountyID = 0;
				System.Int32 intCountryID = 0;
				System.Int32 intCityID = 0;
				strCountyDescription = "";
				strCountryDescription = "";
				intCityID = System.Int32.Parse(RelateFunctions.GetID(
					"City", "Description", strCityDescription).ToString());
				if (intCityID > 0)
				{
					City();
					// City() nulls the shared connection and resets the description to " ", so the
					// fetch below filters by the city ID alone.
					CitysqlConn = BriteRel.Conn;
					intCityCityID = intCityID;
					if (CityFetchData())
					{
						intCountyID = intCityCountyID;
						intCountryID = intCityCountryID;
						if (intCountyID > 0)
						{
							strCountyDescription = RelateFunctions.GetString(
								"County", "Description", intCountyID);
							objComboCounty.Text = strCountyDescription.Trim();
						}
						else
						{
							// With no county ID this sets the county combo to "", since the
							// description was blanked above.
							objComboCounty.Text = strCountyDescription.Trim();
						}
						if (intCountryID > 0)
						{
							strCountryDescription = RelateFunctions.GetString(
								"Country", "Description", intCountryID);
							objComboCountry.Text = strCountryDescription.Trim();
						}
					}
				}
			}
			if (intPage == 1)
			{
				AddressFunctionstrCountry = strCountryDescription;
				AddressFunctionstrCounty = strCountyDescription;
			}
		}
		#endregion
		#region This part comes when the county changes
		private void OnCountySelected(
			DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, 
			DevExpress.XtraEditors.ComboBoxEdit objCountyCombo, 
			DevExpress.XtraEditors.ComboBoxEdit objCityCombo, 
			int intPage)
		{
			// For a non-blank county it stores the name and looks up its country; when one is
			// found, the country combo and AddressFunctionstrCountry get that country's
			// description. The stored town is then checked against the county. A blank county with
			// a blank country reloads every city into the town combo, or empties the town list
			// when the county list has no items.
			System.Int32 intCountryID = 0;

			if (intPage == 1)
			{
				AddressFunctionstrCounty = objCountyCombo.Text.Trim();
			}

			if (objCountyCombo.Text .Trim().Length>  0)
			{
				County();
				CountysqlConn = BriteRel.Conn;
				if (intPage == 1)
				{
					strCountyDescription = AddressFunctionstrCounty;
				}
				intCountryID = System.Int32.Parse(CountyGetCountryID().ToString());
				if (intCountryID > 0 && intPage == 1)
				{
					AddressFunctionstrCountry = RelateFunctions.GetString("Country", "Description", intCountryID);
					objCountryCombo.Text = AddressFunctionstrCountry.Trim();
				}
				PopulateSelectedCityByCounty(objCountryCombo, objCountyCombo, objCityCombo, intPage);
			}
			else
			{
				if (objCountryCombo.Text.Trim().Length == 0)
				{
					if (objCountyCombo.Properties.Items.Count > 0)
					{
						RelateFunctions.PopulateCombo(objCityCombo, "City", "Description");
					}
					else
					{
						objCityCombo.Properties.Items.Clear();
					}
				}
			}
		}
		#endregion

		#region OnCitySelectedIndexChanged
		private void OnCitySelectedIndexChanged(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboTown, int intPage)
		{
			// Page 1 only: handles the town change, and if the town is blank afterwards, runs the
			// county handler too.
			if (intPage == 1)
			{
                OnCitySelected(objComboCountry, objComboCounty, objComboTown, 1);
				if (objComboTown.Text.Trim() == "")
				{
                    OnCountySelectedIndexChanged(objComboCountry, objComboCounty, objComboTown, 1);
				}
			}
		}
		#endregion
		#region OnCountySelectedIndexChanged
		private void OnCountySelectedIndexChanged(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboTown, int intPage)
		{
			// Runs the county handling, then puts the stored county name back into the combo. When
			// the stored county is blank and the town's City row has a non-zero CountyID, the town
			// is cleared, so a town linked to a county isn't kept with an empty county.
			if (intPage == 1)
			{
                OnCountySelected(objComboCountry, objComboCounty, objComboTown, 1);
				objComboCounty.Text = AddressFunctionstrCounty.Trim();
				if (AddressFunctionstrCounty.Trim().Length == 0)
				{
					// Single quotes are doubled so that the typed name can sit inside the quoted
					// Description literal.
					if (RelateFunctions.GetIntFieldValue("City", "CountyID", "Where Description = '" + objComboTown.Text.Replace("'", "''") + "'") != 0)
					{
						objComboTown.Text = "";
					}
				}
			}
		}
		#endregion
		#region On Selected index change of country Combo
		private void OnCountrySelected(DevExpress.XtraEditors.ComboBoxEdit objCountryCombo, DevExpress.XtraEditors.ComboBoxEdit objCountyCombo, DevExpress.XtraEditors.ComboBoxEdit objCityCombo, int intPage)
		{
			// For a known country it runs PopulateSelectedCounty. If the county text is then not
			// in the county list, the county is cleared and the town is checked against the
			// country, and cleared as well if it isn't in the town list; otherwise the town is
			// checked against the county. An unknown country reloads every county.
			if (intPage == 1)
			{
				AddressFunctionstrCountry = objCountryCombo.Text.Trim();
			}
			if (RelateFunctions.GetID("Country", "Description", objCountryCombo.Text.Trim()) > 0)
			{
				PopulateSelectedCounty(objCountryCombo, objCountyCombo, objCityCombo, intPage);
				if ((objCountyCombo.Properties.Items.IndexOf(objCountyCombo.Text.Trim()) < 0))
				{
					objCountyCombo.Text = "";
					PopulateSelectedCityByCountry(objCountryCombo, objCountyCombo, objCityCombo, intPage);
					if ((objCityCombo.Properties.Items.IndexOf(objCityCombo.Text.Trim()) < 0))
					{
						objCityCombo.Text = "";
					}
				}
				else
				{
					PopulateSelectedCityByCounty(objCountryCombo, objCountyCombo, objCityCombo, intPage);
				}
			}
			else
			{
				RelateFunctions.PopulateCombo(objCountyCombo, "County", "Description");
			}
		}		
		#endregion
		#region Populate the City ComboBox when the user selects the county
		private void PopulateSelectedCityByCounty(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
		{
			// Loads nothing: it only clears the town when the stored town's City row has a
			// CountyID different from the selected county's ID, then stores the result. Example:
			// stored town with CountyID 4 and a county resolving to ID 7 clears both the combo and
			// AddressFunctionstrCity. A blank stored town is left as is.
			System.Int32 intCountyID = 0;
			string strCityDescription = "";
			if (intPage == 1)
			{
				strCityDescription = AddressFunctionstrCity;
			}
			intCountyID = RelateFunctions.GetID("County", "Description", objComboCounty.Text.Trim());
			if (strCityDescription != "" &&
				RelateFunctions.GetIntFieldValue("City", "CountyID", "Where Description = '" + (strCityDescription ?? "").Replace("'", "''") + "'") != intCountyID)
			{
				objComboCity.Text = "";
				strCityDescription = "";
			}
			if (intPage == 1)
			{
				AddressFunctionstrCity = strCityDescription;
			}
		}
		#endregion
		#region Populate the city combo when the user selects the country
		private void PopulateSelectedCityByCountry(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
		{
			// Clears the town when the town list is empty, or when the stored town's City row has
			// a CountryID other than the selected country's ID. Unlike the county variant, it runs
			// the comparison even for a blank stored town.
			int intCountryID = 0;
			string strCityDescription = "";
			if (intPage == 1)
			{
				strCityDescription = AddressFunctionstrCity;
			}
			intCountryID = RelateFunctions.GetID("Country", "Description", objComboCountry.Text.Trim());
			if (objComboCity.Properties.Items.Count == 0)
			{
				objComboCity.SelectedIndex = -1;
				objComboCity.Text = "";
				strCityDescription = "";
			}
			if (RelateFunctions.GetIntFieldValue("City", "CountryID", "Where Description = '" + (strCityDescription ?? "").Replace("'", "''") + "'") != intCountryID)
			{
				objComboCity.Text = "";
				strCityDescription = "";
			}
			if (intPage == 1)
			{
				AddressFunctionstrCity = strCityDescription;
			}
		}
		#endregion
		#region Populating the City and country by selecting county
		private void PopulateSelectedCounty(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int intPage)
		{
			// Only acts when a country has text. An empty county list clears county and town, both
			// the combos and the stored names. Then, if the stored county's County row has a
			// different CountryID, only the county combo text is cleared and
			// AddressFunctionstrCounty keeps its value.
			System.Int32 intCountryID = 0;
			string strCountyDescription = "";
			if (intPage == 1)
			{
				strCountyDescription = AddressFunctionstrCounty;
			}
			if (objComboCountry.Text.Trim().Length > 0)
			{
				intCountryID = RelateFunctions.GetID("Country", "Description", objComboCountry.Text.Trim());
				if (objComboCounty.Properties.Items.Count == 0)
				{
					objComboCounty.SelectedIndex = -1;
					objComboCity.SelectedIndex = -1;
					if (intPage == 1)
					{
						AddressFunctionstrCounty = "";
						AddressFunctionstrCity = "";
					}
					objComboCounty.Text = "";
					objComboCity.Text = "";
				}
				if (RelateFunctions.GetIntFieldValue("County", "CountryID", "Where Description = '" + (strCountyDescription ?? "").Replace("'", "''") + "'") != intCountryID)
				{
					objComboCounty.Text = "";
					strCountyDescription = "";
				}
			}
		}
		#endregion
		#region OnCountrySelectedIndexChanged
		private void OnCountrySelectedIndexChanged(
			DevExpress.XtraEditors.ComboBoxEdit objComboCountry,
			DevExpress.XtraEditors.ComboBoxEdit objComboCounty,
			DevExpress.XtraEditors.ComboBoxEdit objComboTown, int intPage)
		{
			// Page 1 only; forwards to OnCountrySelected.
			if (intPage == 1)
			{
                OnCountrySelected(objComboCountry, objComboCounty, objComboTown, 1);
			}
		}

		#endregion
		#region OnCountryTextChanged - Populaing the combo box city
		/// <summary>
		/// Called when [country text changed].
		/// </summary>
		/// <param name="objComboCountry">The obj combo country.</param>
		/// <param name="objComboCounty">The obj combo county.</param>
		/// <param name="objComboCity">The obj combo city.</param>
		private void OnCountryTextChanged(
			DevExpress.XtraEditors.ComboBoxEdit objComboCountry, 
			DevExpress.XtraEditors.ComboBoxEdit objComboCounty, 
			DevExpress.XtraEditors.ComboBoxEdit objComboCity)
		{
			// A blank country reloads the county and town combos with every entry; non-blank text
			// changes nothing here.
			if (objComboCountry.Text.Trim().Length == 0)
			{
				RelateFunctions.PopulateCombo(objComboCounty, "County", "Description");
				RelateFunctions.PopulateCombo(objComboCity, "City", "Description");
			}
		}

		/// <summary>
		/// Called when [country text changed].
		/// </summary>
		/// <param name="objComboCountry">The obj combo country.</param>
		/// <param name="objComboCounty">The obj combo county.</param>
		/// <param name="objComboTown">The obj combo town.</param>
		/// <param name="iPage">The i page.</param>
		private void OnCountryTextChanged(
			DevExpress.XtraEditors.ComboBoxEdit objComboCountry,
			DevExpress.XtraEditors.ComboBoxEdit objComboCounty,
			DevExpress.XtraEditors.ComboBoxEdit objComboTown, int iPage)
		{
			// Page 1 only; forwards to the three-combo overload.
			if (iPage == 1)
			{
                OnCountryTextChanged(objComboCountry, objComboCounty, objComboTown);
			}
		}

		#endregion
		#region When the user selects the country
		private void OnCountyTextChanged(DevExpress.XtraEditors.ComboBoxEdit objComboCountry, DevExpress.XtraEditors.ComboBoxEdit objComboCounty, DevExpress.XtraEditors.ComboBoxEdit objComboCity, int iPage)
		{
			// Acts only when the county is cleared: with no country the town combo gets every
			// city, otherwise the country selection logic runs again to recheck county and town
			// against that country.
			if (objComboCounty.Text.Trim().Length == 0)
			{
				if (objComboCountry.Text.Trim().Length == 0)
				{
					RelateFunctions.PopulateCombo(objComboCity, "City", "Description");
				}
				else
				{
					OnCountrySelected(objComboCountry, objComboCounty, objComboCity, iPage);
				}
			}
		}
		#endregion
		#endregion

		#region properties
		public string Mode
		{
			get { return strMode; }
			set { strMode = value; }
		}
		/// <summary>
		/// In the client constructor this holds a client ID, not an address ID; SaveAddress
		/// replaces it with the new address ID after an insert.
		/// </summary>
		public int ID
		{
			get { return intID; }
			set { intID = value; }
		}


		#endregion

		#region basic constructor
		/// <summary>
		/// Opens in EntryMode for AddressID with a fully reset buffer. When BriteRel.CheckOut is
		/// "Yes" the form is made read-only, OK is hidden and Cancel becomes Close.
		/// </summary>
		public frm_AddressLkpDlg(string EntryMode, int AddressID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Select the Mode
			this.Mode = EntryMode;
			// Select the ID
			this.ID = AddressID;
			this.Address();

			// if this form is already checked out and we still want to enable, it allow
			if (BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btn_OK.Visible = false;
				btn_Cancel.Text = "Close";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="frm_AddressLkpDlg"/> class.
		/// </summary>
		/// <param name="ClientID">The client ID.</param>
		public frm_AddressLkpDlg(int ClientID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Select the Mode
			this.Mode = "View";
			// Select the ID
			this.ID = ClientID;
			// Client view: the caption shows the client's Name and OK is hidden. Load keeps this
			// caption because it retitles only non-View modes, and it reads no row outside Edit
			// mode, so the address fields start empty.
			this.Address();

			// Select the name of the form
			this.Text = "Client" 
				+ " - " + RelateFunctions.GetString(
				"Client", 
				"Name", 
				this.ID);
			btn_OK.Visible = false;
			btn_Cancel.Text = "&Close";

			// if this form is already checked out and we still want to enable, it allow
			if (BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btn_OK.Visible = false;
				btn_Cancel.Text = "Close";
			}

		}
		#endregion

		#region basic dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Designer code
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lbl_Name = new System.Windows.Forms.Label();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.txt_BusinessAddress = new DevExpress.XtraEditors.MemoEdit();
            this.txt_BusinessPinCode = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_BusinessCountry = new System.Windows.Forms.Label();
            this.lbl_BusinessCounty = new System.Windows.Forms.Label();
            this.lbl_BusinessTown = new System.Windows.Forms.Label();
            this.lbl_BusinessAddress = new System.Windows.Forms.Label();
            this.cmb_BusinessCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_BusinessCounty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_BusinessTown = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessPinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessTown.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Name.Location = new System.Drawing.Point(30, -60);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(34, 13);
            this.lbl_Name.TabIndex = 68;
            this.lbl_Name.TabStop = true;
            this.lbl_Name.Text = "Name";
            // 
            // txt_Name
            // 
            this.txt_Name.EditValue = "";
            this.txt_Name.Location = new System.Drawing.Point(109, -64);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 50;
            this.txt_Name.Size = new System.Drawing.Size(218, 20);
            this.txt_Name.TabIndex = 1;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Controls.Add(this.txt_BusinessAddress);
            this.pnl_Body.Controls.Add(this.txt_BusinessPinCode);
            this.pnl_Body.Controls.Add(this.label1);
            this.pnl_Body.Controls.Add(this.lbl_BusinessCountry);
            this.pnl_Body.Controls.Add(this.lbl_BusinessCounty);
            this.pnl_Body.Controls.Add(this.lbl_BusinessTown);
            this.pnl_Body.Controls.Add(this.lbl_BusinessAddress);
            this.pnl_Body.Controls.Add(this.cmb_BusinessCountry);
            this.pnl_Body.Controls.Add(this.cmb_BusinessCounty);
            this.pnl_Body.Controls.Add(this.cmb_BusinessTown);
            this.pnl_Body.Controls.Add(this.btn_Cancel);
            this.pnl_Body.Controls.Add(this.btn_OK);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(354, 221);
            this.pnl_Body.TabIndex = 69;
            // 
            // txt_BusinessAddress
            // 
            this.txt_BusinessAddress.EditValue = "";
            this.txt_BusinessAddress.Location = new System.Drawing.Point(121, 9);
            this.txt_BusinessAddress.Name = "txt_BusinessAddress";
            this.txt_BusinessAddress.Properties.WordWrap = false;
            this.txt_BusinessAddress.Size = new System.Drawing.Size(224, 61);
            this.txt_BusinessAddress.TabIndex = 168;
            this.txt_BusinessAddress.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_BusinessPinCode
            // 
            this.txt_BusinessPinCode.EditValue = "";
            this.txt_BusinessPinCode.EnterMoveNextControl = true;
            this.txt_BusinessPinCode.Location = new System.Drawing.Point(121, 138);
            this.txt_BusinessPinCode.Name = "txt_BusinessPinCode";
            this.txt_BusinessPinCode.Size = new System.Drawing.Size(224, 20);
            this.txt_BusinessPinCode.TabIndex = 171;
            this.txt_BusinessPinCode.TextChanged += new System.EventHandler(this.txt_BusinessPinCode_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "Post Code";
            // 
            // lbl_BusinessCountry
            // 
            this.lbl_BusinessCountry.AutoSize = true;
            this.lbl_BusinessCountry.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BusinessCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCountry.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCountry.Location = new System.Drawing.Point(9, 169);
            this.lbl_BusinessCountry.Name = "lbl_BusinessCountry";
            this.lbl_BusinessCountry.Size = new System.Drawing.Size(46, 13);
            this.lbl_BusinessCountry.TabIndex = 176;
            this.lbl_BusinessCountry.TabStop = true;
            this.lbl_BusinessCountry.Text = "Country";
            this.lbl_BusinessCountry.Click += new System.EventHandler(this.CountryLookupButton_Click);
            // 
            // lbl_BusinessCounty
            // 
            this.lbl_BusinessCounty.AutoSize = true;
            this.lbl_BusinessCounty.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BusinessCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCounty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCounty.Location = new System.Drawing.Point(9, 110);
            this.lbl_BusinessCounty.Name = "lbl_BusinessCounty";
            this.lbl_BusinessCounty.Size = new System.Drawing.Size(42, 13);
            this.lbl_BusinessCounty.TabIndex = 175;
            this.lbl_BusinessCounty.TabStop = true;
            this.lbl_BusinessCounty.Text = "County";
            this.lbl_BusinessCounty.Click += new System.EventHandler(this.CountyLookupButton_Click);
            // 
            // lbl_BusinessTown
            // 
            this.lbl_BusinessTown.AutoSize = true;
            this.lbl_BusinessTown.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BusinessTown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessTown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessTown.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessTown.Location = new System.Drawing.Point(9, 81);
            this.lbl_BusinessTown.Name = "lbl_BusinessTown";
            this.lbl_BusinessTown.Size = new System.Drawing.Size(56, 13);
            this.lbl_BusinessTown.TabIndex = 174;
            this.lbl_BusinessTown.TabStop = true;
            this.lbl_BusinessTown.Text = "Town/City";
            this.lbl_BusinessTown.Click += new System.EventHandler(this.TownLookupButton_Click);
            // 
            // lbl_BusinessAddress
            // 
            this.lbl_BusinessAddress.AutoSize = true;
            this.lbl_BusinessAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BusinessAddress.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_BusinessAddress.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_BusinessAddress.ForeColor = System.Drawing.Color.Black;
            this.lbl_BusinessAddress.Location = new System.Drawing.Point(9, 9);
            this.lbl_BusinessAddress.Name = "lbl_BusinessAddress";
            this.lbl_BusinessAddress.Size = new System.Drawing.Size(90, 13);
            this.lbl_BusinessAddress.TabIndex = 173;
            this.lbl_BusinessAddress.TabStop = true;
            this.lbl_BusinessAddress.Text = "Business Address";
            // 
            // cmb_BusinessCountry
            // 
            this.cmb_BusinessCountry.EnterMoveNextControl = true;
            this.cmb_BusinessCountry.Location = new System.Drawing.Point(121, 168);
            this.cmb_BusinessCountry.Name = "cmb_BusinessCountry";
            this.cmb_BusinessCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessCountry.Size = new System.Drawing.Size(224, 20);
            this.cmb_BusinessCountry.TabIndex = 172;
            this.cmb_BusinessCountry.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            this.cmb_BusinessCountry.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.cmb_BusinessCountry_Spin);
            this.cmb_BusinessCountry.TextChanged += new System.EventHandler(this.cmb_TextChanged);
            // 
            // cmb_BusinessCounty
            // 
            this.cmb_BusinessCounty.EnterMoveNextControl = true;
            this.cmb_BusinessCounty.Location = new System.Drawing.Point(121, 109);
            this.cmb_BusinessCounty.Name = "cmb_BusinessCounty";
            this.cmb_BusinessCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCounty.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessCounty.Size = new System.Drawing.Size(224, 20);
            this.cmb_BusinessCounty.TabIndex = 170;
            this.cmb_BusinessCounty.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            this.cmb_BusinessCounty.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.cmb_BusinessCounty_Spin);
            this.cmb_BusinessCounty.TextChanged += new System.EventHandler(this.cmb_TextChanged);
            // 
            // cmb_BusinessTown
            // 
            this.cmb_BusinessTown.EnterMoveNextControl = true;
            this.cmb_BusinessTown.Location = new System.Drawing.Point(121, 80);
            this.cmb_BusinessTown.Name = "cmb_BusinessTown";
            this.cmb_BusinessTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessTown.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessTown.Size = new System.Drawing.Size(224, 20);
            this.cmb_BusinessTown.TabIndex = 169;
            this.cmb_BusinessTown.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            this.cmb_BusinessTown.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.cmb_BusinessTown_Spin);
            this.cmb_BusinessTown.TextChanged += new System.EventHandler(this.cmb_TextChanged);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(270, 192);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 167;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(190, 192);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 166;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frm_AddressLkpDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(354, 221);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.txt_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(370, 260);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(370, 260);
            this.Name = "frm_AddressLkpDlg";
            this.Text = "Address Details";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_AddressLkpDlg_Closing);
            this.Load += new System.EventHandler(this.frm_AddressLkpDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessPinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessTown.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#region Assign values to the Controls

		/// <summary>
		/// Only loads the three combo lists; Load calls it before any fetched row is shown.
		/// </summary>
		private void PopulateData()
		{
			PopulateAddressCollectionCombo(cmb_BusinessCountry, cmb_BusinessCounty, cmb_BusinessTown);
		}
		#endregion

		#region Page control events

		/// <summary>
		/// Also wired to the address memo's TextChanged, so editing the street lines marks the form
		/// changed.
		/// </summary>
		private void txt_Name_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		/// <summary>
		/// All three combos share this handler and cmb_SelectedIndexChanged, so typing or picking
		/// in any of them marks the form changed.
		/// </summary>
		private void cmb_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged=true;
		}

		private void cmb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			boolChanged=true;
		}

		/// <summary>
		/// The underlined Country, County and Town/City labels are wired to these three click
		/// handlers, each opening the page-1 lookup.
		/// </summary>
		private void CountryLookupButton_Click(object sender, System.EventArgs e)
		{
			OpenCountryLookup();
		}

		private void CountyLookupButton_Click(object sender, System.EventArgs e)
		{
			OpenCountyLookup();
		}

		private void TownLookupButton_Click(object sender, System.EventArgs e)
		{
			OpenCityLookup();
		}

		/// <summary>
		/// F3 opens the lookup unless the form is checked out; any other key is ignored. The county
		/// and city variants below follow the same rule.
		/// </summary>
		private void CountryLookupLink_Click(object sender, KeyEventArgs e)
		{
			if(BriteRel.CheckOut == "Yes")
				return;
			else
			if (e.KeyData == Keys.F3)
				OpenCountryLookup();
		}

		/// <summary>
		/// Marking Spin as handled stops the editor's default stepping to the next or previous list
		/// item.
		/// </summary>
		private void cmb_BusinessTown_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void cmb_BusinessCounty_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void cmb_BusinessCountry_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void CountyLookupLink_Click(object sender, KeyEventArgs e)
		{
			if(BriteRel.CheckOut == "Yes")
				return;
			else
			if (e.KeyData == Keys.F3)
				OpenCountyLookup();
		}

		private void CityLookupLink_Click(object sender, KeyEventArgs e)
		{
			if(BriteRel.CheckOut == "Yes")
				return;
			else
			if (e.KeyData == Keys.F3)
				OpenCityLookup();
		}

		private void OpenCountryLookup()
		{
			OnLookupButtonClick("Pg1Country");
		}

		private void OpenCountyLookup()
		{
			OnLookupButtonClick("Pg1County");
		}

		private void OpenCityLookup()
		{
			OnLookupButtonClick("Pg1Town");
		}

		/// <summary>
		/// Fills the combos, then in Edit mode reads the row with ID and shows it, or reports the
		/// recorded error. Non-View modes get a caption such as "Edit Address Details".
		/// </summary>
		private void frm_AddressLkpDlg_Load(object sender, System.EventArgs e)
		{
			PopulateData();

			// Moving the data from the table to the text boxes, checkboxes, etc
			if (Mode=="Edit")
			{
				AddressintID = ID;
			    if(AddressFetchData()==true)
				{
					// Show the content in the table
					ShowData();
				}
				else
				{
					// A missing row returns false without any exception, so the message shown in
					// that case can be empty.
					RelateMessage.ShowException("Read Address", AddressstrErrMsg);
				}
			}

			if (Mode != "View")
			{
				this.Text = Mode + " Address Details";
			}
			
			// We don't want a changed value to fire when we are showing the records 
			boolChanged = false;
			pnl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		}

		private void ShowData()
		{
			GetAddressToControl();
		}
		/// <summary>
		/// Gets the address to control.
		/// </summary>
		private void GetAddressToControl()
		{
			// Rebuilds the memo from the four street fields, dropping blank ones. Example: "1 High
			// St", "", "Flat 2", "" show as two lines, and a later save stores them as Addr11 and
			// Addr12. The combos are then set from the stored names, not from the IDs.
			string[] result = new string[4];
			System.Collections.ArrayList arrListAddress  = new System.Collections.ArrayList();
			result[0] = AddressstrAddress11.Trim();
			result[1] = AddressstrAddress12.Trim();
			result[2] = AddressstrAddress13.Trim();
			result[3] = AddressstrAddress14.Trim();
			txt_BusinessAddress.Properties.ScrollBars = ScrollBars.None;
			for (int iCnt=0; iCnt < 4; iCnt ++)
			{
				if (result[iCnt].Trim () !="" )
				{
					arrListAddress.Add (result[iCnt]);
				}
			}
			string[] strFullAddress  = new string [arrListAddress.Count];
			for (int Counter = 0; Counter < arrListAddress.Count; Counter++)
			{
				strFullAddress[Counter] =  arrListAddress[Counter].ToString().Trim();
			}
			txt_BusinessAddress.Lines = strFullAddress;

			cmb_BusinessTown.Text = AddressstrCity1.Trim();
			cmb_BusinessCounty.Text = AddressstrCounty1.Trim();
			txt_BusinessPinCode.Text = AddressstrPostCode1.Trim();
			cmb_BusinessCountry.Text = AddressstrCountry1.Trim();
		}

		#endregion

		#region Closing and Event
		/// <summary>
		/// Prompts only when something changed and the mode isn't View. Yes saves and keeps the
		/// form open if the save fails, Cancel keeps it open, and No closes without saving.
		/// </summary>
		private void frm_AddressLkpDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(boolChanged&& Mode != "View")
			{
				DialogResult result;
				result=RelateMessage.MsgSaveChanges();
				if(result==DialogResult.Yes)
				{			
					if (!SaveData())
					{
						e.Cancel=true;
					}
				}
				if(result==DialogResult.Cancel)
					e.Cancel=true;
			}
		}
		/// <summary>
		/// Closes with OK only after a successful save; because SaveData clears boolChanged, the
		/// Closing handler then doesn't prompt. A failed save leaves the dialog open.
		/// </summary>
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			if (SaveData())
			{
				DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Clearing the flag first means the Closing handler won't offer to save.
			boolChanged=false;
			this.Close();
		}
		#endregion

		#region Saving Data to the Database

		/// <summary>
		/// An unchanged form counts as saved. Otherwise it validates and saves, then clears the
		/// flag on success. Any unexpected exception is shown in full and reported as failure, and
		/// the cursor is reset on every path.
		/// </summary>
		private bool SaveData()
		{
			if (!boolChanged)
				return true;
			try
			{
				Cursor.Current=Cursors.WaitCursor;
				//To check whether the data entered in the data entry screen is valid
				if(IsValidData())
				{
					if (!SaveAddress())
					{
						return false;
					}
					boolChanged = false;
					return true;
				}
				else
				{
					return false;
				}
			}
			catch(Exception Ex)
			{
				RelateMessage.MsgError(Ex.ToString());
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Validation is skipped when Cancel has focus. Otherwise it rejects an all-blank address,
		/// and an address that exactly matches an Address row other than ID, focusing the memo in
		/// both cases.
		/// </summary>
		private bool IsValidData()
		{
			bool boolDataValid = true;

			if (btn_Cancel.Focused == true)
			{
				return true;
			}
			// To check for the blank address
			// Tab No 1 for Client address
			if(IsBlankAddress(txt_BusinessAddress, cmb_BusinessCountry, cmb_BusinessCounty, cmb_BusinessTown, txt_BusinessPinCode, 1))
			{
				RelateMessage.MsgEnter(
					"Valid Address");
				boolDataValid = false;
				RelateFunctions.SetFocus(txt_BusinessAddress);
				return false;
			}
			if (IsDuplicateAddress())
			{
				// This Address already exists
				RelateMessage.MsgInformation(
					"This Address already exists");
				boolDataValid = false;
				RelateFunctions.SetFocus(txt_BusinessAddress);
				return false;
			}
			return boolDataValid;
		}

        private bool IsDuplicateAddress()
        {
            // Example: editing row 15 without changes finds 15, which isn't a duplicate; text
            // identical to row 22 returns 22, which is. With ID 0, as in Add, any match counts as
            // a duplicate.
            int iAddrID = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPinCode);
            if (iAddrID > 0 &&
                iAddrID != this.ID)
            {
                return true;
            }
            return false;
        }

		/// <summary>
		/// Saves the address.
		/// </summary>
		private bool SaveAddress()
		{
			// Add inserts the address and then sets ID from a fresh exact-match search. Edit
			// writes nothing when the text still matches this row. If it matches no row, the row
			// is updated in place. If it matches a different row, the method returns true without
			// writing. View mode writes nothing and returns true.
			if (strMode == "Add")
			{
				if (InsertAddressDetails(
					txt_BusinessAddress,
					cmb_BusinessTown,
					cmb_BusinessCountry,
					cmb_BusinessCounty,
					txt_BusinessPinCode))
				{
					ID = GetAddressID(
						txt_BusinessAddress,
						cmb_BusinessTown,
						cmb_BusinessCountry,
						cmb_BusinessCounty,
						txt_BusinessPinCode);
				}
				else
				{
					RelateMessage.ShowException("Add New Address", AddressstrErrMsg);
					return false;
				}
			}
			else if (strMode == "Edit")
			{
				// check whether this address exists
                int iAddressID = GetAddressID(
                    txt_BusinessAddress,
                    cmb_BusinessTown,
                    cmb_BusinessCountry,
                    cmb_BusinessCounty,
                    txt_BusinessPinCode);
				if (intID == iAddressID &&
					iAddressID > 0)
				{
					return true;
				}
				if (iAddressID == 0)
				{
					// intID serves as both the source ID and the address ID; since "Address"
					// differs from "Client", no Client row is excluded from the count.
					if (!IsAddressUsedByOther("Address", intID, intID))
					{
						// Update the Address
						if (!UpdateAddressDetails( 
							txt_BusinessAddress,
							cmb_BusinessTown,
							cmb_BusinessCountry,
							cmb_BusinessCounty,
							txt_BusinessPinCode,
							intID))
						{
							RelateMessage.ShowException("Update Address", AddressstrErrMsg);
							return false;
						}
					}
					else
					{
						// Cancel aborts, Yes inserts a new row, and any other answer updates the
						// existing row in place.
						DialogResult result = 
							RelateMessage.MsgAddressChange();
						if (result == DialogResult.Cancel)
						{
							return false;
						}
						// Just update the address details , Affects only this person
						else if (result != DialogResult.Yes)
						{
							if (!UpdateAddressDetails( 
								txt_BusinessAddress,
								cmb_BusinessTown,
								cmb_BusinessCountry,
								cmb_BusinessCounty,
								txt_BusinessPinCode,
								intID))
							{
								RelateMessage.ShowException("Update Address", AddressstrErrMsg);
								return false;
							}
						}
						// Insert new address. Enables the ability to maintain both old and new address details
						else
						{
							if (!InsertAddressDetails(
								txt_BusinessAddress,
								cmb_BusinessTown,
								cmb_BusinessCountry,
								cmb_BusinessCounty,
								txt_BusinessPinCode))
							{
								RelateMessage.ShowException("Add New Address", AddressstrErrMsg);
								return false;
							}
							// AddressintID holds the identity from the insert, so ID moves to the
							// new row and the old row is left unchanged.
							ID = AddressintID;
						}
					}
				}
			}
			return true;
		}
		#endregion



		/// <summary>
		/// Post code edits mark the form changed, like the other fields.
		/// </summary>
		private void txt_BusinessPinCode_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}
	}
}
