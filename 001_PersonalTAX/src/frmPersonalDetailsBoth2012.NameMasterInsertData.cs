/*
 * Reads and writes rows of the Name, Client and Address tables for a personal-details form, and
 * checks the e-mail, mobile and phone boxes as the user types or leaves them. The NameMaster and
 * Address methods pass data through form fields rather than through parameters: a fetch or
 * SetAddressData fills the fields, and the insert or update methods then send whatever those
 * fields hold. An update must therefore follow a fetch of the same row, so that the columns the
 * caller does not change keep their stored values. Most database methods close and reopen the
 * shared BriteRel.Conn. UpdateSpouseName instead opens its own connection, held in the objCommand
 * and objConnection fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Personal_TAX;
namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2012 : frm_Master	
	{
	
		#region NameMaster
		private bool NameMasterInsertData(bool boolSelf)
		{
			SqlConnection objConn;
			SqlCommand objCmd;
			SqlTransaction objTran = null;
			
			objCmd = new SqlCommand();
			objConn = new SqlConnection();
			objConn = BriteRel.Conn;

			try
			{
				SqlDataReader objDataRecordsReceived = null;
				if (objConn.State == System.Data.ConnectionState.Open)
				{
					// The shared connection is closed first so that Open below does not throw when
					// a previous query left it open.
					objConn.Close();
				}
				objConn.Open();
				objTran = objConn.BeginTransaction();
			
				objCmd = new SqlCommand();
				objCmd.Transaction = objTran;
				objCmd.Connection = objConn;
				// The trailing SELECT @@IDENTITY runs in the same batch, so ExecuteReader returns
				// the new row's ID as a one-row result set.
				objCmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, " +
					"Title, FirstName, MiddleName, LastName, Suffix, Gender, " +
					"FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, " +
					"CreatedOn, LastChangedBy, LastChangedOn) " +
					"VALUES (@Name, @TitleID, @SuffixID, " +
					"@Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, " +
					"@FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, " +
					"@CreatedOn, @LastChangedBy, @LastChangedOn) " +
					"SELECT @@IDENTITY AS ID";

				NameMasterAddCharParameter(objCmd, "@Name", NameMasterstrName.Trim());
				NameMasterAddIntParameter(objCmd, "@TitleID", NameMasterintTitleID);
				NameMasterAddIntParameter(objCmd, "@SuffixID", NameMasterintSuffixID);
				NameMasterAddCharParameter(objCmd, "@Title", NameMasterstrTitle.Trim());
				NameMasterAddCharParameter(objCmd, "@FirstName", NameMasterstrFirstName.Trim());
				NameMasterAddCharParameter(objCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
				NameMasterAddCharParameter(objCmd, "@LastName", NameMasterstrLastName.Trim());
				NameMasterAddCharParameter(objCmd, "@Suffix", NameMasterstrSuffix.Trim());
				NameMasterAddCharParameter(objCmd, "@Gender", NameMasterstrGender.Trim());
				NameMasterAddCharParameter(objCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
				// CreatedBy and LastChangedBy both take NameMasterintUserID, so a new row starts
				// with the same creator and last editor.
				NameMasterAddIntParameter(objCmd, "@CreatedBy", NameMasterintUserID);
				NameMasterAddDateParameter(objCmd, "@CreatedOn", NameMasterdtCreatedOn);
				NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				objDataRecordsReceived = objCmd.ExecuteReader();

				// If the batch returns no row, NameMasterintID keeps the value it had before this
				// call.
				if (objDataRecordsReceived.Read())
				{
					NameMasterintID = SetValue(objDataRecordsReceived["ID"]);
				}

				objCmd.Parameters.Clear();
				// The reader is closed before Commit, because the connection cannot run the commit
				// while a reader is still open on it.
				objDataRecordsReceived.Close();
				objTran.Commit();
				objConn.Close();
				objCmd.Dispose();
				
				return true;
			}
			catch (SqlException SQLExc)
			{
				NameMasterstrErrMsg = SQLExc.Message.ToString();
				if (objTran != null) objTran.Rollback();
				objCmd.Dispose();
				objConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Reloads the stored Name row and replaces only its Name column with the self or spouse
		/// text box, chosen by boolSelf. It then writes the row back through NameMasterUpdateData.
		/// Every other column is sent back exactly as it was fetched. Each failure shows a message
		/// and returns false.
		/// </summary>
		private bool UpdateNameMaster(bool boolSelf, int intNameID)
		{
			// The fetch must come first, because NameMasterUpdateData writes every column from the
			// NameMaster fields. Without it, stale or empty field values would overwrite the
			// stored ones.
			if (!NameMasterFetchData(intNameID))
			{
				RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
				return false;
			}
			
			if (boolSelf)
			{
				NameMasterstrName = txt_Name.Text.Trim();
			}
			else
			{
				NameMasterstrName = txt_surnamespouse.Text.Trim();
			}
			
			// The update writes a user ID of 0 and the current time as LastChangedBy and
			// LastChangedOn.
			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;

			if (NameMasterUpdateData())
			{
				return true;
			}
			else
			{
				RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
				return false;
			}
		}

		/// <summary>
		/// Same flow as UpdateNameMaster, but saves through NameMasterUpdateDataNew. That method
		/// takes Title, the name parts, Suffix, Gender and both salutations from the strNew fields.
		/// Name, the two IDs and NameUsedBy still come from the fetched row.
		/// </summary>
		private bool UpdateNameMasterNew(bool boolSelf, int intNameID)
		{
			if (!NameMasterFetchData(intNameID))
			{
				RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
				return false;
			}
			
			if (boolSelf)
			{
				NameMasterstrName = txt_Name.Text.Trim();
			}
			else
			{
				NameMasterstrName = txt_surnamespouse.Text.Trim();
			}
			
			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;

			if (NameMasterUpdateDataNew())
			{
				return true;
			}
			else
			{
				RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
				return false;
			}
		}

		/// <summary>
		/// Resets every NameMaster field to empty or zero, including the error message. The date
		/// fields are not touched here.
		/// </summary>
		private void NameMasterInitDatabaseFields()								
		{
			NameMasterintID = 0;
			NameMasterstrName = "";
			NameMasterintTitleID = 0;
			NameMasterstrTitle = "";
			NameMasterstrFirstName = "";
			NameMasterstrMiddleName = "";
			NameMasterstrLastName = "";
			NameMasterintSuffixID = 0;
			NameMasterstrSuffix = "";
			NameMasterstrGender = "";
			NameMasterstrFormalSalutation = "";
			NameMasterstrInformalSalutation = "";
			NameMasterstrNameUsedBy = "";
			NameMasterintUserID = 0;
			NameMasterstrErrMsg = "";
		}

		/// <summary>
		/// Loads one Name row by ID into the NameMaster fields. The row's Title and Suffix text
		/// come from the NameTitle and NameSuffix descriptions through left joins, so a row without
		/// a matching lookup still loads, with those fields empty. If no row matches, it still
		/// returns true; the fields stay at the values just reset, and NameMasterintID is 0.
		/// </summary>
		private bool NameMasterFetchData(int intNameID)
		{
			// Resetting first means fields from an earlier fetch cannot leak into this one when
			// the row is missing or some columns are NULL.
			NameMasterInitDatabaseFields();

			NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
			NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
			NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
			NameMasterstrSQL += "FROM Name N ";
			NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
			NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
			NameMasterstrSQL += "Where N.ID = @ID ";

			SqlDataReader dtrNameDetails;

			SqlConnection conn = new SqlConnection();
			conn = BriteRel.Conn;

			SqlCommand cmdNameDetails = new SqlCommand();
			
			try
			{
				cmdNameDetails = new SqlCommand(NameMasterstrSQL, conn);

				// BriteRel.Conn is shared by other queries and may already be open. Calling
				// Open on an open SqlConnection throws, so the connection is closed first.
				if (cmdNameDetails.Connection.State != System.Data.ConnectionState.Closed)
				{
					cmdNameDetails.Connection.Close();
				}
				cmdNameDetails.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				cmdNameDetails.Parameters["@ID"].Value= intNameID;
				
				cmdNameDetails.Connection.Open();
				dtrNameDetails = cmdNameDetails.ExecuteReader();

				if (dtrNameDetails.Read())
				{
					NameMasterintID = int.Parse(dtrNameDetails["ID"].ToString());
					NameMasterstrName = dtrNameDetails["Name"].ToString();
					// A NULL TitleID turns into an empty string through ToString(), so the length
					// test leaves NameMasterintTitleID at 0 instead of letting int.Parse throw.
					// SuffixID below is handled the same way.
					if (dtrNameDetails["TitleID"].ToString().Length > 0)
					{
						NameMasterintTitleID = int.Parse(dtrNameDetails["TitleID"].ToString());
					}
					NameMasterstrTitle = dtrNameDetails["Title"].ToString();
					NameMasterstrFirstName = dtrNameDetails["FirstName"].ToString();
					NameMasterstrMiddleName = dtrNameDetails["MiddleName"].ToString();
					NameMasterstrLastName = dtrNameDetails["LastName"].ToString();
					if (dtrNameDetails["SuffixID"].ToString().Length > 0)
					{
						NameMasterintSuffixID = int.Parse(dtrNameDetails["SuffixID"].ToString());
					}
					NameMasterstrSuffix = dtrNameDetails["Suffix"].ToString();
					NameMasterstrGender = dtrNameDetails["Gender"].ToString();
					NameMasterstrFormalSalutation = dtrNameDetails["FormalSalutation"].ToString();
					NameMasterstrInformalSalutation = dtrNameDetails["InformalSalutation"].ToString();
					NameMasterstrNameUsedBy = dtrNameDetails["NameUsedBy"].ToString();
					dtrNameDetails.Close();
				}

				cmdNameDetails.Dispose();
				
				return true;
			}
			catch (SqlException SQLexc)
			{
				NameMasterstrErrMsg = SQLexc.Message.ToString();
				cmdNameDetails.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Adds a VarChar parameter. A null value is sent as an empty string, so the column gets ''
		/// rather than NULL. The callers trim their values before passing them in.
		/// </summary>
		private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue==null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
				return;
			}

			strValue.Trim();

			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
		}
		
		private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}
		
		/// <summary>
		/// A default DateTime has Year 1, so such an unset value is sent as DBNull and the column
		/// stays NULL. Any later year is sent as given.
		/// </summary>
		private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : Convert.DBNull);
		}

	    /// <summary>
	    /// Overwrites every editable column of the Name row whose ID is NameMasterintID with the
	    /// current NameMaster fields, inside a transaction on the shared connection. CreatedBy and
	    /// CreatedOn are not part of the SET list, so they keep their stored values. On a
	    /// SqlException it rolls back, closes the connection and returns false, with the message
	    /// saved in NameMasterstrErrMsg.
	    /// </summary>
	    private bool NameMasterUpdateData()
		{
			SqlConnection objConn;
			SqlCommand objCmd;
			SqlTransaction objTran = null;
			
			objCmd = new SqlCommand();
			objConn = new SqlConnection();
			objConn = BriteRel.Conn;

			try
			{
				if (objConn.State == System.Data.ConnectionState.Open)
				{
					objConn.Close();
				}
				objConn.Open();
				objTran = objConn.BeginTransaction();

				objCmd.Transaction = objTran;
				objCmd.Connection = objConn;
				objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, " +
					"SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, " +
					"MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, " +
					"Gender = @Gender, FormalSalutation = @FormalSalutation, " +
					"InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, " + 
					" LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn " +
					"Where ID = @ID";

				// @ID comes from NameMasterintID, which a prior NameMasterFetchData sets. If that
				// fetch found no row, the ID is 0 and the UPDATE matches no row.
				NameMasterAddIntParameter(objCmd, "@ID", NameMasterintID);
				NameMasterAddCharParameter(objCmd, "@Name", NameMasterstrName.Trim());
				NameMasterAddIntParameter(objCmd, "@TitleID", NameMasterintTitleID);
				NameMasterAddIntParameter(objCmd, "@SuffixID", NameMasterintSuffixID);
				NameMasterAddCharParameter(objCmd, "@Title", NameMasterstrTitle.Trim());
				NameMasterAddCharParameter(objCmd, "@FirstName", NameMasterstrFirstName.Trim());
				NameMasterAddCharParameter(objCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
				NameMasterAddCharParameter(objCmd, "@LastName", NameMasterstrLastName.Trim());
				NameMasterAddCharParameter(objCmd, "@Suffix", NameMasterstrSuffix.Trim());
				NameMasterAddCharParameter(objCmd, "@Gender", NameMasterstrGender.Trim());
				NameMasterAddCharParameter(objCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
				NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();
				objTran.Commit();

				objCmd.Dispose();
				
				return true;
			}
			catch (SqlException SQLExc)
			{
				NameMasterstrErrMsg = SQLExc.Message.ToString();
				if (objTran != null) objTran.Rollback();
				objCmd.Dispose();
				objConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Same UPDATE as NameMasterUpdateData. The only difference is that the Title, name-part,
		/// Suffix, Gender and salutation parameters come from the strNew fields. Those fields must
		/// be non-null, because .Trim() is called on each one.
		/// </summary>
		private bool NameMasterUpdateDataNew()
		{
			SqlConnection objConn;
			SqlCommand objCmd;
			SqlTransaction objTran = null;
			
			objCmd = new SqlCommand();
			objConn = new SqlConnection();
			objConn = BriteRel.Conn;

			try
			{
				if (objConn.State == System.Data.ConnectionState.Open)
				{
					objConn.Close();
				}
				objConn.Open();
				objTran = objConn.BeginTransaction();

				objCmd.Transaction = objTran;
				objCmd.Connection = objConn;
				objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, " +
					"SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, " +
					"MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, " +
					"Gender = @Gender, FormalSalutation = @FormalSalutation, " +
					"InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, " + 
					" LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn " +
					"Where ID = @ID";

				NameMasterAddIntParameter(objCmd, "@ID", NameMasterintID);
				NameMasterAddCharParameter(objCmd, "@Name", NameMasterstrName.Trim());
				NameMasterAddIntParameter(objCmd, "@TitleID", NameMasterintTitleID);
				NameMasterAddIntParameter(objCmd, "@SuffixID", NameMasterintSuffixID);
				NameMasterAddCharParameter(objCmd, "@Title", strNewTitle.Trim());
				NameMasterAddCharParameter(objCmd, "@FirstName", strNewFirstName.Trim());
				NameMasterAddCharParameter(objCmd, "@MiddleName", strNewMiddleName.Trim());
				NameMasterAddCharParameter(objCmd, "@LastName", strNewLastName.Trim());
				NameMasterAddCharParameter(objCmd, "@Suffix", strNewSuffix.Trim());
				NameMasterAddCharParameter(objCmd, "@Gender", strNewGender.Trim());
				NameMasterAddCharParameter(objCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@InformalSalutation", strNewInformalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
				NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();
				objTran.Commit();

				objCmd.Dispose();

				return true;
			}
			catch (SqlException SQLExc)
			{
				NameMasterstrErrMsg = SQLExc.Message.ToString();
				if (objTran != null) objTran.Rollback();
				objCmd.Dispose();
				objConn.Close();
				return false;
			}
		}
	 	#endregion

		/// <summary>
		/// Marks the form as having unsaved changes whenever the name text changes.
		/// </summary>
		private void txt_Name_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		/// <summary>
		/// Validation runs only when the box holds text, so the user can leave the e-mail box empty
		/// without a warning.
		/// </summary>
		private void txt_EMail_Leave(object sender, System.EventArgs e)
		{
			if (txt_EMail.Text != "")
			{
				ValidateEmail();
			}	
		}

		private void ValidateEmail()
		{
			string InputAddress=txt_EMail.Text;
			
			Regex re = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
			Match m = re.Match(InputAddress);
			if (!m.Success)
			{
				RelateMessage.MsgInformation("Invalid Email Address");
				// Focus returns to the e-mail box so the user corrects it before moving on. This
				// does not block leaving the box again.
				txt_EMail.Focus();
				return;
			}
			else
			{
				if (txt_Web.Text.Trim().Length == 0)
				{
					txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_EMail.Text.Trim());
				}
			}
		}
		
		/// <summary>
		/// Rejects every key except numeric characters, backspace (8), Enter (13) and '+'. Setting
		/// Handled stops a rejected key from reaching the text box. The event is then passed on to
		/// the form's own OnKeyPress.
		/// </summary>
		private void txt_Mobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(!Char.IsNumber(e.KeyChar) & !(e.KeyChar == (char) 8) & !(e.KeyChar == (char) 13) & !(e.KeyChar == '+'))
			{
				e.Handled = true;
			}
			base.OnKeyPress (e);
		}
		
		/// <summary>
		/// The mobile format is checked only when e-signing is turned on and the box is not empty.
		/// </summary>
		private void txt_Mobile_Leave(object sender, System.EventArgs e)
		{
			if (txt_Mobile.Text != "" && BriteRel.UseEsigning)
			{
				ValidateMobile();
			}
		}
		
		/// <summary>
		/// Spaces are removed first, then two checks run in order. The first check needs a '+'
		/// somewhere in the text. The second needs the whole text to be '+' followed by 10 to 17
		/// digits. For example, "+12 345 678 901" becomes "+12345678901" (11 digits) and passes.
		/// "12345678901" fails the first check, and "+123" fails the second.
		/// </summary>
		private void ValidateMobile()
		{
			string InputNumber = txt_Mobile.Text;
			InputNumber = InputNumber.Replace(" ", "");

			Regex RegEx = new Regex(@"^\+\d{10,17}$");
			Match m = RegEx.Match(InputNumber);
			if (InputNumber.Trim().IndexOf("+") < 0)
			{
				RelateMessage.MsgInformation("Mobile Number should have leading '+Country Code'");
				txt_Mobile.Focus();
				return;
			}
			if (!m.Success)
			{
				RelateMessage.MsgInformation("Invalid mobile number.");
				txt_Mobile.Focus();
				return;
			}
		}

		/// <summary>
		/// Same key filter as the mobile box: numeric characters, backspace, Enter and '+' only.
		/// </summary>
		private void txt_Phone1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(!Char.IsNumber(e.KeyChar) & !(e.KeyChar == (char) 8) & !(e.KeyChar == (char) 13) & !(e.KeyChar == '+'))
			{
				e.Handled = true;
			}
			base.OnKeyPress (e);
		}
		
		/// <summary>
		/// Writes the spouse text box into Client.SpouseName for the current BriteRel.ClientID,
		/// without a transaction. Any exception is shown to the user and not rethrown. The
		/// connection and command are closed and disposed after the try block whether or not the
		/// update succeeded.
		/// </summary>
		private void UpdateSpouseName()
		{
			try
			{
				// This uses its own connection built from ConnectionString, not the shared
				// BriteRel.Conn. The query below therefore does not disturb a reader open
				// on the shared connection.
				objConnection = new SqlConnection(BriteRel.ConnectionString);
				objConnection.Open();
				// objCommand must be assigned before AddIntParameter and AddCharParameter run,
				// because both add their parameters to this field.
				objCommand = new SqlCommand();
				objCommand.Connection = objConnection;

				objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";

				AddIntParameter("@ID", BriteRel.ClientID);
				AddCharParameter("@SpouseName", txt_surnamespouse.Text.Trim());
				
				objCommand.ExecuteNonQuery();
			}
			catch (System.Exception e)
			{
				RelateMessage.MsgError(e.ToString());
			}
			
			objConnection.Close();
			objConnection.Dispose();
			objCommand.Dispose();
		}
		
		/// <summary>
		/// Adds an Int parameter to the shared objCommand field, so it works only after
		/// UpdateSpouseName has created that command.
		/// </summary>
		private void AddIntParameter(string strParameterName, int intValue)
		{
			objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCommand.Parameters[strParameterName].Value=intValue;
		}

		/// <summary>
		/// Adds a trimmed VarChar parameter to objCommand. A null value becomes an empty string, so
		/// the column receives '' rather than NULL.
		/// </summary>
		private void AddCharParameter(string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCommand.Parameters[strParameterName].Value = "";
				return;
			}
			else
			{
				strValue = strValue.Trim();
				
				objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCommand.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
			}
		}
		
		#region Address Class
		/// <summary>
		/// Clears every Address field and sets Assigned to "Yes", the value a later insert writes
		/// for that column.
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
		
		private void Address()
		{
			AddressInitializeFieldValue();
		}
		
		/// <summary>
		/// Resets the Address fields, copies the street, town, county, country and postcode
		/// controls into them, and looks for an existing Address row with exactly those values.
		/// Returns that row's ID, or 0 when none matches. An error message is shown only when the
		/// ID is 0 or less and the lookup recorded a SQL error; a plain miss stays silent.
		/// </summary>
		private int GetAddressID(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode)
		{
			this.Address();

			SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

			int intID = GetDuplicateAddressID();
			if (intID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
			{
				RelateMessage.ShowException("Read Address", AddressstrErrMsg);
			}
			
			return intID;
		}
		
		private int GetDuplicateAddressID()
		{
			Cursor.Current = Cursors.WaitCursor;

			SqlConnection conn;
			SqlCommand cmd = null;
		
			conn = new SqlConnection();
			conn = BriteRel.Conn;
				
			string strSQL;
			SqlDataReader objDataRecordsReceived = null;
		
			try
			{
				if (conn.State != System.Data.ConnectionState.Closed)
				{
					conn.Close();
				}

				strSQL = "SELECT ID FROM ADDRESS ";
				strSQL += "WHERE ";
				if (AddressstrAddress11 == "")
					strSQL += "(Addr11 Is Null OR Addr11 = '') ";
				else
					strSQL += "Addr11 = @Addr11 ";
			
				if (AddressstrAddress12 == "")
					strSQL += "and (Addr12 Is Null OR Addr12 = '') ";
				else
					strSQL += "and Addr12 = @Addr12 ";
			
				if (AddressstrAddress13 == "")
					strSQL += "and (Addr13 Is Null OR Addr13 = '') ";
				else
					strSQL += "and Addr13 = @Addr13 ";
			
				if (AddressstrAddress14 == "")
					strSQL += "and (Addr14 Is Null OR Addr14 = '') ";
				else
					strSQL += "and Addr14 = @Addr14 ";
			
				if (AddressstrCity1 == "")
					strSQL += "and (City1 Is Null OR City1 = '') ";
				else
					strSQL += "and City1 = @City1 ";
			
				if (AddressstrCounty1 == "")
					strSQL += "and (County1 Is Null OR County1 = '') ";
				else
					strSQL += "and County1 = @County1 ";
			
				if (AddressstrPostCode1 == "")
					strSQL += "and (PostCode1 Is Null OR PostCode1 = '') ";
				else
					strSQL += "and PostCode1 = @PostCode1 ";
			
				if (AddressstrCountry1 == "")
					strSQL += "and (Country1 Is Null OR Country1 = '') ";
				else
					strSQL += "and Country1 = @Country1 ";

                cmd = new SqlCommand(strSQL, conn);
						
				// Parameters are added only for non-empty fields, matching the placeholders that
				// the WHERE clause includes. Adding one for an empty field would leave an extra
				// parameter that the query never uses.
				if (AddressstrAddress11 != "")
				{
					AddressAddCharParameter(cmd, "@Addr11", AddressstrAddress11);
				}
			
				if (AddressstrAddress12 != "")
				{
					AddressAddCharParameter(cmd, "@Addr12", AddressstrAddress12);
				}
			
				if (AddressstrAddress13 != "")
				{
					AddressAddCharParameter(cmd, "@Addr13", AddressstrAddress13);
				}
			
				if (AddressstrAddress14 != "")
				{
					AddressAddCharParameter(cmd, "@Addr14", AddressstrAddress14);
				}
			
				if (AddressstrCity1 != "")
				{
					AddressAddCharParameter(cmd, "@City1", AddressstrCity1);
				}
			
				if (AddressstrCounty1 != "")
				{
					AddressAddCharParameter(cmd, "@County1", AddressstrCounty1);
				}
			
				if (AddressstrPostCode1 != "")
				{
					AddressAddCharParameter(cmd, "@PostCode1", AddressstrPostCode1);
				}
			
				if (AddressstrCountry1 != "")
				{
					AddressAddCharParameter(cmd, "@Country1", AddressstrCountry1);
				}
			
				cmd.Connection.Open();
				objDataRecordsReceived = cmd.ExecuteReader();
				if (objDataRecordsReceived != null)
				{
					if (objDataRecordsReceived.Read())
					{
						AddressintID = int.Parse(objDataRecordsReceived["ID"].ToString());
					}
					else
					{
						AddressintID = 0;
					}
					objDataRecordsReceived.Close();
				}
				Cursor.Current = Cursors.Default;
				conn.Close();
				cmd.Dispose();
			}
			catch (SqlException SQLexc)
			{
				Cursor.Current = Cursors.Default;
				AddressstrErrMsg = SQLexc.Message;
				AddressintID = 0;
				conn.Close();
				cmd.Dispose();
			}

			return AddressintID;
		}
		
		/// <summary>
		/// Splits the street memo into four address lines. If the memo has more than four lines,
		/// only the first four are kept. Fewer lines leave the remaining fields empty. The town,
		/// county and country IDs are obtained by passing the table name, "Description" and the
		/// displayed text to RelateFunctions.GetID, and the text itself is stored next to each ID.
		/// </summary>
		private void SetAddressData(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode)
		{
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
			if (memStreet.Lines.Length == 0)
			{
				AddressstrAddress11 = "";
				AddressstrAddress12 = "";
				AddressstrAddress13 = "";
				AddressstrAddress14 = "";
			}
			AddressintCityID1 = RelateFunctions.GetID("City", "Description", cmbTown.Text);
			AddressstrCity1 = cmbTown.Text;
			AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
			AddressstrCounty1 = cmbCounty.Text;
			AddressstrPostCode1 = txtPinCode.Text;
			AddressintCountryID1 = RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
			AddressstrCountry1 = cmbCountry.Text;
			AddressintUserID = 0;
		}

		/// <summary>
		/// Random.Next(1, 99999999) returns a value from 1 through 99999998, which becomes RefID
		/// for the next insert. A new Random is created on each call.
		/// </summary>
		private bool AddressGenerateID()
		{
			Int32 minNumber = 0;
			Random random = new Random();
			minNumber = random.Next(1,99999999);
			AddressintRefID = minNumber;
			if (AddressintRefID == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Inserts the Address fields as a new row inside a transaction and stores the new identity
		/// in AddressintID. Unlike the other methods, it opens the shared connection only when it
		/// is closed, and leaves an open one as it is. When every text field is blank and every ID
		/// is 0, nothing is inserted: AddressintID becomes 0 and the method still returns true.
		/// Callers therefore treat an ID of 0 as "no address" rather than as a failure.
		/// </summary>
		private bool AddressInsertData()
		{
			SqlConnection conn;
			SqlCommand cmd = null;
			SqlTransaction objTran = null;
		
			conn = new SqlConnection();
			conn = BriteRel.Conn;
				
			SqlDataReader objDataRecordsReceived = null;
		
			try
			{
				// A fresh random RefID is generated for each insert attempt, including one that
				// turns out blank and is rolled back.
				AddressGenerateID();
				

				if (conn.State == System.Data.ConnectionState.Closed)
				{
					conn.Open();
				}
				objTran = conn.BeginTransaction();
			
				cmd = new SqlCommand();
				cmd.Connection = conn;
				cmd.Transaction = objTran;
			
				string SQLstring;
				SQLstring = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
				SQLstring += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
				SQLstring += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
				SQLstring += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
				SQLstring += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
				SQLstring += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
				SQLstring += "SELECT @@IDENTITY AS ID";

				cmd.CommandText = SQLstring;
				
				AddressAddIntParameter(cmd, "@RefID", AddressintRefID);
				AddressAddCharParameter(cmd, "@Addr11", AddressstrAddress11.Trim());
				AddressAddCharParameter(cmd, "@Addr12", AddressstrAddress12.Trim());
				AddressAddCharParameter(cmd, "@Addr13", AddressstrAddress13.Trim());
				AddressAddCharParameter(cmd, "@Addr14", AddressstrAddress14.Trim());
				AddressAddIntParameter(cmd, "@CityID1", AddressintCityID1);
				AddressAddCharParameter(cmd, "@City1", AddressstrCity1.Trim());
				AddressAddIntParameter(cmd, "@CountyID1", AddressintCountyID1);
				AddressAddCharParameter(cmd, "@County1", AddressstrCounty1.Trim());
				AddressAddCharParameter(cmd, "@PostCode1", AddressstrPostCode1.Trim());
				AddressAddIntParameter(cmd, "@CountryID1", AddressintCountryID1);
				AddressAddCharParameter(cmd, "@Country1", AddressstrCountry1.Trim());
				AddressAddCharParameter(cmd, "@Assigned", AddressstrAssigned.Trim());
				AddressAddIntParameter(cmd, "@CreatedBy", AddressintUserID);
				AddressAddDateParameter(cmd, "@CreatedOn", DateTime.Now);
				AddressAddIntParameter(cmd, "@LastChangedBy", AddressintUserID);
				AddressAddDateParameter(cmd, "@LastChangedOn", DateTime.Now);
				
				if (AddressstrAddress11.Trim().Length == 0
					&& AddressstrAddress12.Trim().Length == 0
					&& AddressstrAddress13.Trim().Length == 0
					&& AddressstrAddress14.Trim().Length == 0
					&& AddressintCityID1 == 0
					&& AddressstrCity1.Trim().Length == 0
					&& AddressintCountyID1 == 0
					&& AddressstrCounty1.Trim().Length == 0
					&& AddressstrPostCode1.Trim().Length == 0
					&& AddressintCountryID1 == 0
					&& AddressstrCountry1.Trim().Length == 0
					)
				{
					AddressintID = 0;
					// The transaction was opened before the blank check, so it is rolled back here
					// to end it without writing anything.
					objTran.Rollback();
					conn.Close();
					cmd.Dispose();
					return true;
				}
				else
				{
					objDataRecordsReceived = cmd.ExecuteReader();
					if (objDataRecordsReceived.Read())
					{
						// The identity comes from the trailing SELECT @@IDENTITY in the same
						// batch.
						AddressintID = SetValue(objDataRecordsReceived["ID"]);
					}

					objDataRecordsReceived.Close();
				}
				
				objTran.Commit();
				conn.Close();
				cmd.Dispose();
				return true;
			}
			catch (SqlException SQLExc)
			{
				AddressstrErrMsg = SQLExc.Message.ToString();
				if (objTran != null) objTran.Rollback();
				if (cmd != null) cmd.Dispose();
				conn.Close();
				return false;
			}
		}
		
		/// <summary>
		/// Same rule as NameMasterAddCharParameter: a null value is sent as an empty VarChar, and
		/// other values are sent as passed in.
		/// </summary>
		private void AddressAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
				return;
			}
			strValue.Trim();

			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
		}
		
		private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}
		#endregion
	    /// <summary>
	    /// UpdateSpouseName creates the command and connection held in these fields.
	    /// AddIntParameter and AddCharParameter add to this command.
	    /// </summary>
	    private SqlCommand objCommand;
	    private SqlConnection objConnection;
	}
}
