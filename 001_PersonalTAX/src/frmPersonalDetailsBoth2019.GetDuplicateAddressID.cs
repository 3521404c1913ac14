/*
 * Turns addresses typed into the form's controls into Address table rows, finding, inserting or
 * updating them, and links the resulting IDs to the client's business and residential slots. The
 * Address-prefixed fields form one shared buffer: SetAddressData fills it from controls,
 * AddressFetchData fills it from a row, and the insert, update and lookup methods read it, so a
 * fill must come before the write that uses it. The database methods work on the shared connection
 * BriteRel.Conn rather than one of their own. UpdateAddress resolves both addresses through
 * GetAddressID, InsertAddressDetails and IsBlankAddress.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using PT_BusinessLayer;

using DevExpress.XtraEditors.Repository;
namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2019 : frm_Master
	{
		/// <summary>
		/// Returns the ID of the first Address row whose eight text columns equal the buffered
		/// fields, or 0 when none matches or a SqlException occurs; the result is also left in
		/// AddressintID. SetAddressData should run first so the buffer holds the values to match.
		/// </summary>
		private int GetDuplicateAddressID()
		{
			// The wait cursor is set back to the default on both the success path and the SQL
			// error path.
			Cursor.Current = Cursors.WaitCursor;
			System.Data.SqlClient.SqlConnection objLocalConn;
			System.Data.SqlClient.SqlCommand objCmd = null;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			string strSQL;
			System.Data.SqlClient.SqlDataReader dreader = null;
			try
			{
				// The shared connection is closed first so that the Open call further down starts
				// from a closed state.
				if ((objLocalConn.State != System.Data.ConnectionState.Closed))
				{
					objLocalConn.Close();
				}
				strSQL = "SELECT ID FROM ADDRESS ";
				strSQL += "WHERE ";
				// An empty field matches both NULL and '' in its column, because an equality test
				// against '' alone would miss NULL columns. For example, with only Addr11 "1 High
				// St" and City1 "Leeds" filled, the WHERE clause holds two parameter tests and six
				// Is Null OR '' tests.
				if ((AddressstrAddress11 == ""))
				{
					strSQL += "(Addr11 Is Null OR Addr11 = '') ";
				}
				else
				{
					strSQL += ("Addr11 = @Addr11 ");
				}
				if ((AddressstrAddress12 == ""))
				{
					strSQL += "and (Addr12 Is Null OR Addr12 = '') ";
				}
				else
				{
					strSQL += ("and Addr12 = @Addr12 ");
				}
				if ((AddressstrAddress13 == ""))
				{
					strSQL += "and (Addr13 Is Null OR Addr13 = '') ";
				}
				else
				{
					strSQL += ("and Addr13 = @Addr13 ");
				}
				if ((AddressstrAddress14 == ""))
				{
					strSQL += "and (Addr14 Is Null OR Addr14 = '') ";
				}
				else
				{
					strSQL += ("and Addr14 = @Addr14 ");
				}
				if ((AddressstrCity1 == ""))
				{
					strSQL += "and (City1 Is Null OR City1 = '') ";
				}
				else
				{
					strSQL += ("and City1 = @City1 ");
				}
				if ((AddressstrCounty1 == ""))
				{
					strSQL += "and (County1 Is Null OR County1 = '') ";
				}
				else
				{
					strSQL += ("and County1 = @County1 ");
				}
				if ((AddressstrPostCode1 == ""))
				{
					strSQL += "and (PostCode1 Is Null OR PostCode1 = '') ";
				}
				else
				{
					strSQL += ("and PostCode1 = @PostCode1 ");
				}
				if ((AddressstrCountry1 == ""))
				{
					strSQL += "and (Country1 Is Null OR Country1 = '') ";
				}
				else
				{
					strSQL += ("and Country1 = @Country1 ");
				}
				objCmd = new System.Data.SqlClient.SqlCommand(strSQL, objLocalConn);
				// Parameters are added under the same conditions used to build the text above, so
				// each placeholder gets exactly one value and no unused parameter is sent.
				if ((AddressstrAddress11 != ""))
				{
					AddressAddCharParameter(objCmd, "@Addr11", AddressstrAddress11);
				}
				if ((AddressstrAddress12 != ""))
				{
					AddressAddCharParameter(objCmd, "@Addr12", AddressstrAddress12);
				}
				if ((AddressstrAddress13 != ""))
				{
					AddressAddCharParameter(objCmd, "@Addr13", AddressstrAddress13);
				}
				if ((AddressstrAddress14 != ""))
				{
					AddressAddCharParameter(objCmd, "@Addr14", AddressstrAddress14);
				}
				if ((AddressstrCity1 != ""))
				{
					AddressAddCharParameter(objCmd, "@City1", AddressstrCity1);
				}
				if ((AddressstrCounty1 != ""))
				{
					AddressAddCharParameter(objCmd, "@County1", AddressstrCounty1);
				}
				if ((AddressstrPostCode1 != ""))
				{
					AddressAddCharParameter(objCmd, "@PostCode1", AddressstrPostCode1);
				}
				if ((AddressstrCountry1 != ""))
				{
					AddressAddCharParameter(objCmd, "@Country1", AddressstrCountry1);
				}
				objCmd.Connection.Open();
				dreader = objCmd.ExecuteReader();
				// Only the first row is read; if several rows hold the same text, the first one
				// the server returns wins.
				if ((dreader != null))
				{
					if ((dreader.Read()))
					{
						AddressintID = int.Parse((dreader["ID"].ToString()));
					}
					else
					{
						AddressintID = 0;
					}
					dreader.Close();
				}
				Cursor.Current = Cursors.Default;
				objLocalConn.Close();
				objCmd.Dispose();
			}
			catch (System.Data.SqlClient.SqlException SQLexc)
			{
				Cursor.Current = Cursors.Default;
				// The error text is kept in AddressstrErrMsg for the caller to show, while the 0
				// result looks the same as "no match".
				AddressstrErrMsg = SQLexc.Message;
				AddressintID = 0;
				objLocalConn.Close();
				objCmd.Dispose();
			}
			return AddressintID;
		}

		/// <summary>
		/// Copies one address from the form controls into the buffer fields. The street memo is
		/// split by line: lines one to four go to the four street fields, missing lines become
		/// empty and any line past the fourth is dropped, so a three-line memo leaves
		/// AddressstrAddress14 empty. Town, county and country are stored both as text and as an ID
		/// from RelateFunctions.GetID on the Description column of their table. The user ID is
		/// reset to 0, which insert and update write as CreatedBy and LastChangedBy.
		/// </summary>
		private void SetAddressData(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, 
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			if ((memStreet.Lines.Length >= 4))
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = memStreet.Lines[1].ToString();
				AddressstrAddress13 = memStreet.Lines[2].ToString();
				AddressstrAddress14 = memStreet.Lines[3].ToString();
			}
			if ((memStreet.Lines.Length == 3))
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = memStreet.Lines[1].ToString();
				AddressstrAddress13 = memStreet.Lines[2].ToString();
				AddressstrAddress14 = "";
			}
			if ((memStreet.Lines.Length == 2))
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = memStreet.Lines[1].ToString();
				AddressstrAddress13 = "";
				AddressstrAddress14 = "";
			}
			if ((memStreet.Lines.Length == 1))
			{
				AddressstrAddress11 = memStreet.Lines[0].ToString();
				AddressstrAddress12 = "";
				AddressstrAddress13 = "";
				AddressstrAddress14 = "";
			}
			if ((memStreet.Lines.Length == 0))
			{
				AddressstrAddress11 = "";
				AddressstrAddress12 = "";
				AddressstrAddress13 = "";
				AddressstrAddress14 = "";
			}
			AddressintCityID1  = RelateFunctions.GetID("City", "Description", cmbTown.Text);
			AddressstrCity1 = cmbTown.Text;
			AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
			AddressstrCounty1 = cmbCounty.Text;
			AddressstrPostCode1 = txtPinCode.Text;
			AddressintCountryID1  = RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
			AddressstrCountry1 = cmbCountry.Text;
			AddressintUserID = 0;
		}

		/// <summary>
		/// Sets AddressintRefID to a random number from 1 to 99999998, since Random.Next excludes
		/// its upper bound; a new Random seeded from the clock is made on each call.
		/// </summary>
		private bool AddressGenerateID()
		{
			int intResult = 0;
			Random objRnd = new Random();
			intResult = objRnd.Next(1, 99999999);
			AddressintRefID = intResult;
			if ((AddressintRefID == 0))
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Inserts the buffered address as a new Address row inside a transaction and stores its
		/// new identity in AddressintID. Returns true both for a real insert and for an all-blank
		/// address, where no row is written and AddressintID is 0. Returns false with
		/// AddressstrErrMsg set on a SqlException.
		/// </summary>
		private bool AddressInsertData()
		{
			System.Data.SqlClient.SqlConnection objLocalConn;
			System.Data.SqlClient.SqlCommand objCommand = null;
			System.Data.SqlClient.SqlTransaction Tx = null;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			System.Data.SqlClient.SqlDataReader dreader = null;
			try
			{
				// A fresh RefID is drawn before the statement is built so the new row receives it
				// through @RefID.
				AddressGenerateID();
				// Unlike the lookups, this path reuses the shared connection if it is already open
				// and opens it only when closed.
				if ((objLocalConn.State == System.Data.ConnectionState.Closed))
				{
					objLocalConn.Open();
				}
				Tx = objLocalConn.BeginTransaction();
				objCommand = new System.Data.SqlClient.SqlCommand();
				objCommand.Connection = objLocalConn;
				objCommand.Transaction = Tx;
				//Generate the Insert statement
				string strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
				strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
				strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
				strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
				strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
				strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
				// SELECT @@IDENTITY runs in the same batch as the INSERT, so ExecuteReader below
				// returns the new row's ID as a one-row result named ID.
				strSQL += "SELECT @@IDENTITY AS ID";
				objCommand.CommandText = strSQL;
				AddressAddIntParameter(objCommand, "@RefID", AddressintRefID);
				AddressAddCharParameter(objCommand, "@Addr11", AddressstrAddress11.Trim());
				AddressAddCharParameter(objCommand, "@Addr12", AddressstrAddress12.Trim());
				AddressAddCharParameter(objCommand, "@Addr13", AddressstrAddress13.Trim());
				AddressAddCharParameter(objCommand, "@Addr14", AddressstrAddress14.Trim());
				AddressAddIntParameter(objCommand, "@CityID1", AddressintCityID1);
				AddressAddCharParameter(objCommand, "@City1", AddressstrCity1.Trim());
				AddressAddIntParameter(objCommand, "@CountyID1", AddressintCountyID1);
				AddressAddCharParameter(objCommand, "@County1", AddressstrCounty1.Trim());
				AddressAddCharParameter(objCommand, "@PostCode1", AddressstrPostCode1.Trim());
				AddressAddIntParameter(objCommand, "@CountryID1", AddressintCountryID1);
				AddressAddCharParameter(objCommand, "@Country1", AddressstrCountry1.Trim());
				AddressAddCharParameter(objCommand, "@Assigned", AddressstrAssigned.Trim());
				AddressAddIntParameter(objCommand, "@CreatedBy", AddressintUserID);
				// Both time stamps take the local clock time at the moment each parameter is
				// built, and both user columns get the same user ID.
				AddressAddDateParameter(objCommand, "@CreatedOn", DateTime.Now);
				AddressAddIntParameter(objCommand, "@LastChangedBy", AddressintUserID);
				AddressAddDateParameter(objCommand, "@LastChangedOn", DateTime.Now);
				//don't insert if all address parameters are blank or NULL
				if ((AddressstrAddress11.Trim().Length == 0 && AddressstrAddress12.Trim().Length == 0 && 
					AddressstrAddress13.Trim().Length == 0 && AddressstrAddress14.Trim().Length == 0 && 
					AddressintCityID1 == 0 && AddressstrCity1.Trim().Length == 0 && 
					AddressintCountyID1 == 0 && AddressstrCounty1.Trim().Length == 0 && 
					AddressstrPostCode1.Trim().Length == 0 && AddressintCountryID1 == 0 && 
					AddressstrCountry1.Trim().Length == 0))
				{
					AddressintID = 0;
					return true;
				}
				// The blank check above runs after the parameters are built but before this call,
				// so an all-blank address never reaches the table; a city, county or country
				// counts as blank only when its ID is 0 and its text is empty.
				dreader = objCommand.ExecuteReader();
				if ((dreader.Read()))
				{
					// If no row is read, AddressintID keeps whatever value it held before.
					AddressintID = SetValue(dreader["ID"]);
				}
				dreader.Close();
				Tx.Commit();
				objLocalConn.Close();
				objCommand.Dispose();
				return true;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				AddressstrErrMsg = e.Message.ToString();
				// Tx is still null if Open or BeginTransaction throws, so it is rolled back only
				// when the transaction has started.
				Tx?.Rollback();
				objCommand?.Dispose();
				objLocalConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Adds a VarChar parameter and stores a null value as '' rather than NULL, so text columns
		/// written through it hold '' for missing values; the lookup in GetDuplicateAddressID
		/// matches both forms.
		/// </summary>
		private void AddressAddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, 
			string strValue)
		{
			if ((strValue == null))
			{
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
			}
			else
			{
				strValue.Trim();
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
				// Any non-null string, empty or not, is stored as given; the insert and update
				// callers trim before passing.
				objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
			}
		}

		private void AddressAddIntParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, 
			int iValue)
		{
			objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}

		/// <summary>
		/// Adds a DateTime parameter; a date in year 1, such as default(DateTime), is sent as
		/// DBNull so the column stores NULL.
		/// </summary>
		private void AddressAddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, 
			DateTime dtValue)
		{
			objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
			
		}

		/// <summary>
		/// Fills the buffer from the given controls and inserts it as a new Address row; on true,
		/// AddressintID holds the new ID, or 0 for a blank address. AddressstrErrMsg is set only
		/// for SQL errors.
		/// </summary>
		private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			try
			{
				SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode );
				if ((AddressInsertData() == false))
				{
					return false;
				}
				return true;
			}
			catch
			{
				// Any other exception, such as one from SetAddressData, also ends as false.
				return false;
			}
		}
		
		/// <summary>
		/// Loads the Address row with the given ID into the buffer, overwriting what it held, and
		/// reports whether all eight text fields are empty after trimming. For ID 0,
		/// AddressFetchData goes past its existence check, so the answer then rests on the values
		/// AddressInitializeFieldValue leaves plus any row with ID 0.
		/// </summary>
		private bool IsBlankAddress(int intAddressID)
		{
			bool blnIsBlankAddress = false;
			System.Data.SqlClient.SqlConnection objLocalConn;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			Address();
			AddressintID = intAddressID;
			AddressFetchData();
			// Joining the trimmed fields tests all eight at once: the result is empty only when
			// each one is. The ID columns are not checked.
			if ((AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim() + AddressstrCity1.Trim() + AddressstrCounty1.Trim() + AddressstrPostCode1.Trim() + AddressstrCountry1.Trim()) == "")
			{
				blnIsBlankAddress = true;
			}
			return blnIsBlankAddress;
		}

		/// <summary>
		/// Counts rows of strObjectTableName that point at address intAddrID through AddrID1,
		/// AddrID2 or, for any table but Staff, AddrID3, and returns true when the count is above
		/// 0. Returns false with AddressstrErrMsg set on a SqlException.
		/// </summary>
		private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
		{
			int cnt = 0;
			bool blnFilterContactType = false;
			System.Data.SqlClient.SqlConnection objLocalConn;
			System.Data.SqlClient.SqlCommand objCmd = null;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			string strSQL = ("SELECT COUNT(*) AS RECCNT from " + (strObjectTableName + (" Where (AddrID1 = @AddrID or AddrID2 = @AddrID ")));
			if ((strObjectTableName != "Staff"))
			{
				strSQL += "or AddrID3 = @AddrID) ";
			}
			else
			{
				strSQL += ") ";
			}
			// When source and object are the same table, other than Settings, the source record
			// itself is left out by ID. Example: ("Client", "Client", 5, 12) gives Where (AddrID1
			// = @AddrID or AddrID2 = @AddrID or AddrID3 = @AddrID) AND ID <> @ID, with @AddrID 12
			// and @ID 5.
			if ((strSourceTableName != "Settings" && strSourceTableName == strObjectTableName))
			{
				strSQL += "AND ID <> @ID";
			}
			//Exception for Solicitors, BankersDetails and Contacts Tables
			if ((strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice"))
			{
				// For a Banker, Solicitor, TaxOffice or VATOffice source checked against Contact,
				// contacts whose ContactType equals the source table name are left out. This case
				// never meets the same-table clause, because that clause would need the source to
				// be Contact.
				if ((strObjectTableName == "Contact"))
				{
					strSQL = strSQL + "AND ContactType <> @ContactType ";
					blnFilterContactType = true;
				}
			}
			try
			{
				objCmd = new System.Data.SqlClient.SqlCommand(strSQL, objLocalConn);
				if ((objCmd.Connection.State != System.Data.ConnectionState.Closed))
				{
					objCmd.Connection.Close();
				}
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
				objCmd.Parameters["@AddrID"].Value = intAddrID;
				// Repeats the condition used when the SQL was built, so @ID exists exactly when
				// its placeholder does.
				if ((strSourceTableName != "Settings" && strSourceTableName == strObjectTableName))
				{
					objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
					objCmd.Parameters["@ID"].Value = intSourceTableID;
				}
				if (blnFilterContactType)
				{
					objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ContactType", System.Data.SqlDbType.VarChar));
					objCmd.Parameters["@ContactType"].Value = strSourceTableName;
				}
				objCmd.Connection.Open();
				System.Data.SqlClient.SqlDataReader dreader = objCmd.ExecuteReader();
				if ((dreader.Read()))
				{
					// SetValue turns the COUNT text into an int; cnt stays 0 if no row is read.
					cnt = SetValue(dreader["RECCNT"].ToString());
				}
				dreader.Close();
				objCmd.Connection.Close();
				objCmd.Dispose();
				if ((cnt > 0))
				{
					//Address ID is used by other {strObjectTableName}
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (System.Data.SqlClient.SqlException SQLexc)
			{
				objCmd.Connection.Close();
				AddressstrErrMsg = SQLexc.Message.ToString();
				return false;
			}
		}

		/// <summary>
		/// Checks the Client table only: true when some Client row references iAddrID in one of its
		/// three slots, not counting the source row when the source is also Client.
		/// </summary>
		private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
		{
			bool blnIsAddressUsedByOther = false;

			if ((IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID) == true))
			{
				blnIsAddressUsedByOther = true;
			}
			return blnIsAddressUsedByOther;
		}

		/// <summary>
		/// Overwrites the Address row with ID intAddressID with the address now in the controls.
		/// The row ID stays the same, so every record pointing at it sees the new text. Returns
		/// false when AddressUpdateData hits a SqlException.
		/// </summary>
		private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
		{
			bool blnUpdateAddressDetails = true;
			AddressintID = intAddressID;
			SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
			if ((AddressUpdateData() == false))
			{
				blnUpdateAddressDetails = false;
			}
			return blnUpdateAddressDetails;
		}

		/// <summary>
		/// Writes the buffered fields over the Address row whose ID is AddressintID, inside a
		/// transaction. RefID, CreatedBy and CreatedOn are not in the SET list, so they keep their
		/// insert-time values. An ID that matches no row updates nothing and still returns true.
		/// </summary>
		private bool AddressUpdateData()
		{
			System.Data.SqlClient.SqlConnection objLocalConn;
			System.Data.SqlClient.SqlCommand objCommand = null;
			System.Data.SqlClient.SqlTransaction Tx = null;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			try
			{
				if ((objLocalConn.State == System.Data.ConnectionState.Closed))
				{
					objLocalConn.Open();
				}
				Tx = objLocalConn.BeginTransaction();
				objCommand = new System.Data.SqlClient.SqlCommand();
				objCommand.Connection = objLocalConn;
				objCommand.Transaction = Tx;
				//Generate the update statement
				string strSQL = "UPDATE Address SET ";
				strSQL += "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
				strSQL += "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
				strSQL += "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
				strSQL += "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
				strSQL += "WHERE ID = @AddrKey";
				objCommand.CommandText = strSQL;
				AddressAddCharParameter(objCommand, "@Addr11", AddressstrAddress11.Trim());
				AddressAddCharParameter(objCommand, "@Addr12", AddressstrAddress12.Trim());
				AddressAddCharParameter(objCommand, "@Addr13", AddressstrAddress13.Trim());
				AddressAddCharParameter(objCommand, "@Addr14", AddressstrAddress14.Trim());
				AddressAddIntParameter(objCommand, "@CityID1", AddressintCityID1);
				AddressAddCharParameter(objCommand, "@City1", AddressstrCity1.Trim());
				AddressAddIntParameter(objCommand, "@CountyID1", AddressintCountyID1);
				AddressAddCharParameter(objCommand, "@County1", AddressstrCounty1.Trim());
				AddressAddCharParameter(objCommand, "@PostCode1", AddressstrPostCode1.Trim());
				AddressAddIntParameter(objCommand, "@CountryID1", AddressintCountryID1);
				AddressAddCharParameter(objCommand, "@Country1", AddressstrCountry1.Trim());
				AddressAddCharParameter(objCommand, "@Assigned", AddressstrAssigned.Trim());
				AddressAddIntParameter(objCommand, "@LastChangedBy", AddressintUserID);
				AddressAddDateParameter(objCommand, "@LastChangedOn", DateTime.Now);
				AddressAddIntParameter(objCommand, "@AddrKey", AddressintID);
				objCommand.ExecuteNonQuery();
				Tx.Commit();
				objLocalConn.Close();
				objCommand.Dispose();
				return true;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				AddressstrErrMsg = e.Message.ToString();
				Tx?.Rollback();
				objLocalConn.Close();
				objCommand?.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Resolves the business and residential addresses in the controls to Address row IDs:
		/// business goes to ClientintAddrID1 and residential to ClientintAddrID3, and both are then
		/// copied to the personal slots. For each address, all-blank controls clear the ID, a
		/// nonzero GetAddressID result is used as is, and a 0 result leads to an insert when the
		/// client slot is still 0. Insert failures are shown to the user, and the method returns
		/// true in every case.
		/// </summary>
		private bool UpdateAddress()
		{
			int intBusinessID = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
			int intResID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

			// All five business controls blank means there is no business address, so the client
			// and personal slots are set to 0 rather than pointing at an empty row.
			if ((txt_BusinessAddress.Text.Trim().Length == 0 && cmb_BusinessTown.Text.Trim().Length == 0 && cmb_BusinessCountry.Text.Trim().Length == 0 && cmb_BusinessCounty.Text.Trim().Length == 0 && txt_BusinessPostCode.Text.Trim().Length == 0))
			{
				intBusinessID = 0;
				objPTaxPersonalInfo.ClientintAddrID1 = 0;
				objPTaxPersonalInfo.PersonalintAddrID1 = 0;
			}
			else if ((intBusinessID != 0))
			{
				objPTaxPersonalInfo.ClientintAddrID1 = intBusinessID;
			}
			else
			{
				//No matching address was found that's why the intAddresssID = 0
				int intBusinessID2 = objPTaxPersonalInfo.ClientintAddrID1;
				// With no match and no ID yet in the slot, a new row is inserted and its ID
				// becomes the business address.
				if ((objPTaxPersonalInfo.ClientintAddrID1 == 0))
				{
					if ((InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode) == true))
					{
						objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
						intBusinessID = objPTaxPersonalInfo.ClientintAddrID1;
						// The residential ID is taken again after the insert, so the residential
						// branch below works from a value read with the new row already in the
						// table.
						intResID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
					}
					else
					{
						RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
					}
				}
				// After a successful insert the slot and intBusinessID are equal, so this block is
				// skipped. It is entered when the client already had a business address ID and no
				// match was found. intBusinessID is then 0, so IsBlankAddress(0) decides whether a
				// new row replaces the old ID or the old ID is kept.
				if ((objPTaxPersonalInfo.ClientintAddrID1 != intBusinessID))
				{
					if ((intBusinessID > 0))
					{
						AddressintID = intBusinessID;
						objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
					}
					else
					{
						if ((IsBlankAddress(intBusinessID) == true))
						{
							if ((InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode) == true))
							{
								objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
								intBusinessID = objPTaxPersonalInfo.ClientintAddrID1;
								intResID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
							}
							else
							{
								RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
							}
						}
					}
				}
			}

			// The residential address goes through the same steps as the business address, using
			// ClientintAddrID3. Nothing is recomputed after a residential insert.
			if ((txt_ResAddress.Text.Trim().Length == 0 && cmb_ResTown.Text.Trim().Length == 0 && cmb_ResCountry.Text.Trim().Length == 0 && cmb_ResCounty.Text.Trim().Length == 0 && txt_ResPostCode.Text.Trim().Length == 0))
			{
				intResID = 0;
				objPTaxPersonalInfo.ClientintAddrID3 = 0;
				objPTaxPersonalInfo.PersonalintAddrID2 = 0;
			}
			else if ((intResID != 0))
			{
				objPTaxPersonalInfo.ClientintAddrID3 = intResID;
			}
			else
			{
				int intResID2 = objPTaxPersonalInfo.ClientintAddrID3;
				if ((objPTaxPersonalInfo.ClientintAddrID3 == 0))
				{
					if ((InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode) == true))
					{
						objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
						intResID = objPTaxPersonalInfo.ClientintAddrID3;
					}
					else
					{
						RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
					}
				}
				if ((objPTaxPersonalInfo.ClientintAddrID3 != intResID))
				{
					if ((intResID > 0))
					{
						AddressintID = intResID;
						objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
					}
					else
					{
						if ((IsBlankAddress(intResID) == true))
						{
							if ((InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode) == true))
							{
								objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
								intResID = objPTaxPersonalInfo.ClientintAddrID3;
							}
							else
							{
								RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
							}
						}
					}
				}
			}
			// The personal slots always mirror the client slots, including any 0 set above.
			objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
			objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
			return true;
		}

		/// <summary>
		/// Points the current client's (BriteRel.ClientID) AddrID1 at intNewID when strAddType is
		/// "Business", and AddrID3 for any other value. Runs in a transaction on the shared
		/// connection, which is closed and reopened first.
		/// </summary>
		private void UpdateClientAddress(int intNewID, string strAddType)
		{
			System.Data.SqlClient.SqlConnection objLocalConn;
			System.Data.SqlClient.SqlCommand objCommand = null;
			System.Data.SqlClient.SqlTransaction Tx = null;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			string strSQL;
			try
			{
				if ((objLocalConn.State == System.Data.ConnectionState.Open))
				{
					objLocalConn.Close();
				}
				objLocalConn.Open();
				Tx = objLocalConn.BeginTransaction();
				objCommand = new System.Data.SqlClient.SqlCommand();
				objCommand.Transaction = Tx;
				objCommand.Connection = objLocalConn;
				strSQL = "UPDATE Client Set ";
				if ((strAddType == "Business"))
				{
					strSQL += " AddrID1 = @AddrID1";
				}
				else
				{
					strSQL += " AddrID3 = @AddrID3";
				}
				strSQL += " Where ID = @ID";
				objCommand.CommandText = strSQL;
				// Parameter names match the single SET column chosen above, so exactly one address
				// placeholder is filled.
				ClientAddIntParameter(objCommand, "@ID", BriteRel.ClientID);
				if ((strAddType == "Business"))
				{
					ClientAddIntParameter(objCommand, "@AddrID1", intNewID);
				}
				else
				{
					ClientAddIntParameter(objCommand, "@AddrID3", intNewID);
				}
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				Tx.Commit();
				objLocalConn.Close();
				objCommand.Dispose();
			}
			catch
			{
				// Any exception is swallowed after the rollback, so the caller gets no sign that
				// the update failed.
				Tx?.Rollback();
				objCommand?.Dispose();
				objLocalConn.Close();
			}
		}

		/// <summary>
		/// Loads the Address row with ID AddressintID into the buffer fields and returns true once
		/// the query completes, even if no row matched. Returns false without touching the buffer
		/// when AddressintID is positive and no such row exists, and false with AddressstrErrMsg
		/// set on a SqlException.
		/// </summary>
		public bool AddressFetchData()
		{
			System.Data.SqlClient.SqlConnection objLocalConn;
			System.Data.SqlClient.SqlCommand objCmd = null;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			// For an ID of 0 or below, a failed existence check does not stop the fetch, so the
			// buffer is still reinitialized and queried.
			if ((AddressHasData() == false))
			{
				if ((AddressintID > 0))
				{
					return false;
				}
			}
			AddressInitializeFieldValue();
			System.Data.SqlClient.SqlDataReader dreader = null;
			try
			{
				if ((objLocalConn.State != System.Data.ConnectionState.Closed))
				{
					objLocalConn.Close();
				}
				objCmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objLocalConn);
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
				objCmd.Parameters["@AddrID"].Value = AddressintID;
				objCmd.Connection.Open();
				dreader = objCmd.ExecuteReader();
				if ((dreader != null))
				{
					while ((dreader.Read()))
					{
						// A NULL RefID becomes 0. NULL text columns become "" because
						// DBNull.ToString() returns an empty string, and the same empty text sends
						// the ID columns to 0.
						if ((System.Convert.IsDBNull(dreader["RefID"])))
						{
							AddressintRefID = 0;
						}
						else
						{
							AddressintRefID = int.Parse((dreader["RefID"].ToString()));
						}
						AddressstrAddress11 = (StripSpaces(dreader["Addr11"].ToString()));
						AddressstrAddress12 = (StripSpaces(dreader["Addr12"].ToString()));
						AddressstrAddress13 = (StripSpaces(dreader["Addr13"].ToString()));
						AddressstrAddress14 = (StripSpaces(dreader["Addr14"].ToString()));
						if ((dreader["CityID1"].ToString() != ""))
						{
							AddressintCityID1 = SetValue((dreader["CityID1"].ToString()));
						}
						else
						{
							AddressintCityID1 = 0;
						}
						AddressstrCity1 = StripSpaces(dreader["City1"].ToString());
						if ((dreader["CountyID1"].ToString() != ""))
						{
							AddressintCountyID1 = SetValue((dreader["CountyID1"].ToString()));
						}
						else
						{
							AddressintCountyID1 = 0;
						}
						AddressstrCounty1 = StripSpaces(dreader["County1"].ToString());
						AddressstrPostCode1 = StripSpaces(dreader["PostCode1"].ToString());
						if ((dreader["CountryID1"].ToString() != ""))
						{
							AddressintCountryID1 = SetValue((dreader["CountryID1"].ToString()));
						}
						else
						{
							AddressintCountryID1 = 0;
						}
						AddressstrCountry1 = StripSpaces(dreader["Country1"].ToString());
						AddressstrAssigned = (StripSpaces(dreader["Assigned"].ToString()));
					}
					dreader.Close();
					objLocalConn.Close();
					objCmd.Dispose();
					return true;
				}
				else
				{
					objLocalConn.Close();
					objCmd.Dispose();
					return false;
				}
			}
			catch (System.Data.SqlClient.SqlException SQLexc)
			{
				AddressstrErrMsg = SQLexc.Message.ToString();
				objLocalConn.Close();
				objCmd.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Returns whether an Address row with ID AddressintID exists, using COUNT(*). Shows the
		/// wait cursor while it runs and restores the default cursor on both success and SQL error;
		/// on error it returns the value found so far, which is false unless the count was already
		/// read.
		/// </summary>
		private bool AddressHasData()
		{
			Cursor.Current = Cursors.WaitCursor;
			bool hasData = false;
			System.Data.SqlClient.SqlDataReader dreader = null;
			System.Data.SqlClient.SqlConnection objLocalConn;
			System.Data.SqlClient.SqlCommand objCmd = null;
			objLocalConn = new System.Data.SqlClient.SqlConnection();
			objLocalConn = BriteRel.Conn;
			try
			{
				if ((objLocalConn.State != System.Data.ConnectionState.Closed))
				{
					objLocalConn.Close();
				}
				objCmd = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", objLocalConn);
				objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
				objCmd.Parameters["@ID"].Value = AddressintID;
				objCmd.Connection.Open();
				dreader = objCmd.ExecuteReader();
				if ((dreader != null))
				{
					while ((dreader.Read()))
					{
						// CNT is parsed from its text; a count of one or more means the row
						// exists.
						hasData = (int.Parse(dreader["CNT"].ToString()) > 0);
					}
					dreader.Close();
				}
				Cursor.Current = Cursors.Default;
				objLocalConn.Close();
				objCmd.Dispose();
				return hasData;
			}
			catch (System.Data.SqlClient.SqlException SQLexc)
			{
				Cursor.Current = Cursors.Default;
				AddressstrErrMsg = SQLexc.Message;
				objLocalConn.Close();
				objCmd.Dispose();
				return hasData;
			}
		}

		/// <summary>
		/// Trims a value; for a null, Trim throws, and the catch returns "" instead.
		/// </summary>
		string StripSpaces(string strValue)
		{
			try
			{
				string strResult = strValue.Trim();
				return strResult;
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Adds an Int parameter for the Client update in UpdateClientAddress, the same way
		/// AddressAddIntParameter does for Address.
		/// </summary>
		private void ClientAddIntParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, 
			int iValue)
		{
			objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}

		/// <summary>
		/// Adds a DateTime parameter and sends DBNull for a year-1 date, as AddressAddDateParameter
		/// does.
		/// </summary>
		private void ClientAddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, 
			DateTime dtValue)
		{
			objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
		}

		/// <summary>
		/// Adds a VarChar parameter whose value is the string as given, whether empty or not.
		/// </summary>
		private void ClientAddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, 
			string strValue)
		{
			strValue.Trim();
			objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
		}

	}
}
