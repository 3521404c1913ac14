/*
 * Saves a client's or spouse's name record, finds or inserts address records, and validates
 * contact fields for a personal-details form. Name saving works through shared NameMaster fields:
 * an add resets them, takes the name from one of two text boxes and inserts a row. An update first
 * fetches the existing row into those fields, replaces the name and change stamp, then writes
 * every field back. Address work follows the same pattern with Address fields: SetAddressData
 * copies the editors in, GetDuplicateAddressID searches for an identical row, and
 * AddressInsertData stores a new one. The database methods catch SqlException and record its
 * message in an ErrMsg field instead of throwing.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2013 : frm_Master
	{
		#region Save a NameMaster
		/// <summary>
		/// Add a new Name Master record.
		/// </summary>
		private bool AddNameMaster(bool boolSelf)
		{
			// Clears every NameMaster field first, so title, first name and other parts left from
			// an earlier fetch are not inserted with the new name; only the combined name is then
			// filled in.
			NameMasterInitDatabaseFields();

			// boolSelf picks the source box: true takes the client's name from txt_Name, false
			// takes the spouse's from txt_surnamespouse.
			if (boolSelf)
			{
				NameMasterstrName = this.txt_Name.Text.Trim();
			}
			else
			{
				NameMasterstrName = this.txt_surnamespouse.Text.Trim();
			}

			NameMasterstrNameUsedBy = "";

			// User ID 0 goes into both CreatedBy and LastChangedBy in the insert, and both
			// timestamps are the current time.
			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;

			// On success NameMasterintID holds the new row's identity; on failure the SQL message
			// is already in NameMasterstrErrMsg, it is shown here and false is returned.
			if (NameMasterInsertData(boolSelf))
			{
				return true;
			}
			else
			{
				RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
				return false;
			}

		}

		/// <summary>
		/// Inserts the NameMaster fields as one Name row inside a transaction on the shared
		/// connection and stores the generated ID in NameMasterintID. It returns false with
		/// NameMasterstrErrMsg set only for a SqlException; other exceptions propagate to the
		/// caller.
		/// </summary>
		private bool NameMasterInsertData(bool boolSelf)
		{
			SqlConnection objConn;
			SqlCommand objCmd;
			SqlTransaction objTrns = null;
			objCmd = new SqlCommand();
			objConn = new SqlConnection();
			objConn = BriteRel.Conn;

			try
			{
				SqlDataReader objReader = null;
				// BriteRel.Conn is shared across methods, so it is closed and reopened to
				// begin a fresh transaction.
				if (objConn.State == ConnectionState.Open)
				{
					objConn.Close();
				}

				objConn.Open();
				objTrns = objConn.BeginTransaction();
				objCmd = new SqlCommand();
				objCmd.Transaction = objTrns;
				objCmd.Connection = objConn;


				// The trailing SELECT @@IDENTITY makes the same batch return the identity of the
				// inserted row, which is why the command runs through ExecuteReader rather than
				// ExecuteNonQuery.
				objCmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, " +
					"FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, " +
					"InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) " +
					"VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, " +
					"@Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, " +
					"@CreatedOn, @LastChangedBy, @LastChangedOn) " +
					"SELECT @@IDENTITY AS ID";


				// Every string field is trimmed before binding, and the helper turns a null into
				// an empty string, so these columns receive '' rather than NULL.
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
				NameMasterAddIntParameter(objCmd, "@CreatedBy", NameMasterintUserID);
				NameMasterAddDateParameter(objCmd, "@CreatedOn", NameMasterdtCreatedOn);
				NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				objReader = objCmd.ExecuteReader();

				// If the batch yields no row, NameMasterintID keeps the 0 set by the reset.
				if (objReader.Read())
				{
					NameMasterintID = SetValue(objReader["ID"]);
				}

				objCmd.Parameters.Clear();

				// The reader is closed before Commit because SqlClient does not allow the
				// transaction to commit while a reader is still open on its connection.
				objReader.Close();
				objTrns.Commit();
				objConn.Close();

				objCmd.Dispose();

				return true;
			}
			catch (SqlException objErr)
			{
				NameMasterstrErrMsg = objErr.Message.ToString();
				// objTrns is still null when the failure happens before BeginTransaction, for
				// example in Open, so a rollback is attempted only once a transaction exists.
				if (objTrns != null) objTrns.Rollback();
				objCmd.Dispose();
				objConn.Close();
				return false;
			}

		}
		#endregion

		#region Save a NameMaster
		/// <summary>
		/// Update an NameMaster record.
		/// </summary>
		/// <param name="intNameID">ID of the NameMaster row to update.</param>
		private bool UpdateNameMaster(bool boolSelf, int intNameID)
		{
			// A failed read is reported and stops the update.
			if (!NameMasterFetchData(intNameID))
			{
				RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
				return false;
			}

			// The fetch has already loaded every column of the row into the NameMaster fields.
			// Only the combined name is replaced, so title, first name, gender and the rest are
			// written back unchanged.
			if (boolSelf)
			{
				NameMasterstrName = this.txt_Name.Text.Trim();
			}
			else
			{
				NameMasterstrName = this.txt_surnamespouse.Text.Trim();
			}

			// LastChangedBy is written as 0 and LastChangedOn as the current time.
			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;

			if (this.NameMasterUpdateData())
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
		/// Follows the same fetch-then-update flow as UpdateNameMaster, but writes through
		/// NameMasterUpdateDataNew. That method takes title, first, middle and last name, suffix,
		/// gender and salutations from the form's strNew fields instead of the fetched values.
		/// TitleID and SuffixID still come from the fetched row.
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
				NameMasterstrName = this.txt_Name.Text.Trim();
			}
			else
			{
				NameMasterstrName = this.txt_surnamespouse.Text.Trim();
			}

			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;

			if (this.NameMasterUpdateDataNew())
			{
				return true;
			}
			else
			{
				RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Resets the NameMaster fields to empty strings and zeros before a fetch or insert. The
		/// date fields and NameMasterstrSQL are not touched here; callers set the dates themselves.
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
		/// Fetches "client name" information based on the given id.
		/// </summary>
		/// <param name="intNameID">ID of the client name information to fetch.</param>
		private bool NameMasterFetchData(int intNameID)
		{
			// Because of the reset, a missing row leaves every field empty and NameMasterintID at
			// 0 while the method still returns true. Only NameMasterintID being 0 shows that no
			// row was read.
			NameMasterInitDatabaseFields();

			NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
			NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
			// Title and Suffix are read from the NameTitle and NameSuffix descriptions, not from
			// the Name row's own Title and Suffix columns. The left joins keep the row even when
			// TitleID or SuffixID has no match.
			NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
			NameMasterstrSQL += "FROM Name N ";
			NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
			NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
			NameMasterstrSQL += "Where N.ID = @ID ";

			SqlDataReader objReader;
			SqlConnection objConn = new SqlConnection();
			objConn = BriteRel.Conn;
			SqlCommand objCmd = new SqlCommand();

			try
			{
				objCmd = new SqlCommand(NameMasterstrSQL, objConn);
				// The shared connection is closed from any non-closed state, so the Open below
				// does not fail on a connection that is already open.
				if (objCmd.Connection.State != ConnectionState.Closed)
				{
					objCmd.Connection.Close();
				}
				objCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				objCmd.Parameters["@ID"].Value = intNameID;
				objCmd.Connection.Open();
				objReader = objCmd.ExecuteReader();

				if (objReader.Read())
				{
					NameMasterintID = int.Parse(objReader["ID"].ToString());
					NameMasterstrName = objReader["Name"].ToString();
					// A NULL TitleID reads as an empty string, so the int is parsed only when text
					// is present and otherwise stays 0; SuffixID below follows the same rule.
					if (objReader["TitleID"].ToString().Length > 0)
					{
						NameMasterintTitleID = int.Parse(objReader["TitleID"].ToString());
					}
					NameMasterstrTitle = objReader["Title"].ToString();
					NameMasterstrFirstName = objReader["FirstName"].ToString();
					NameMasterstrMiddleName = objReader["MiddleName"].ToString();
					NameMasterstrLastName = objReader["LastName"].ToString();
					if (objReader["SuffixID"].ToString().Length > 0)
					{
						NameMasterintSuffixID = int.Parse(objReader["SuffixID"].ToString());
					}
					NameMasterstrSuffix = objReader["Suffix"].ToString();
					NameMasterstrGender = objReader["Gender"].ToString();
					NameMasterstrFormalSalutation = objReader["FormalSalutation"].ToString();
					NameMasterstrInformalSalutation = objReader["InformalSalutation"].ToString();
					NameMasterstrNameUsedBy = objReader["NameUsedBy"].ToString();
					objReader.Close();
				}
				objCmd.Dispose();
				return true;
			}
			catch (SqlException objErr)
			{
				NameMasterstrErrMsg = objErr.Message.ToString();
				objCmd.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Binds a VarChar parameter. A null value is sent as an empty string, and an empty value
		/// is sent as an empty string too.
		/// </summary>
		private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
				return;
			}
			else
			{
				strValue.Trim();
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
			}
		}
		private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}
		/// <summary>
		/// Binds a DateTime parameter. For example, default(DateTime) has Year 1 and is sent as
		/// DBNull, so the column becomes NULL; DateTime.Now has a later year and is sent unchanged.
		/// </summary>
		private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			// DO NOT SAVE "01/01/0001" into the DATABASE
			objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
		}

		/// <summary>
		/// Actually Updates the Client NameMaster.
		/// </summary>
		private bool NameMasterUpdateData()
		{
			// Writes all NameMaster fields back to the Name row whose ID is NameMasterintID,
			// inside a transaction on the shared connection. On SqlException it records the
			// message, rolls back and returns false.
			SqlConnection objConn;
			SqlCommand objCmd;
			SqlTransaction objTrns = null;
			objCmd = new SqlCommand();
			objConn = new SqlConnection();
			objConn = BriteRel.Conn;

			try
			{
				if (objConn.State == ConnectionState.Open)
				{
					objConn.Close();
				}
				
				objConn.Open();
				objTrns = objConn.BeginTransaction();
				objCmd.Transaction = objTrns;
				objCmd.Connection = objConn;

				// Of the audit columns, only LastChangedBy and LastChangedOn are set, so CreatedBy
				// and CreatedOn in the row stay as they were.
				objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, " +
					"SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, " +
					"MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, " +
					"Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, " +
					"NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, " +
					"LastChangedOn = @LastChangedOn Where ID = @ID";

				// The WHERE clause uses NameMasterintID, which is set by the preceding
				// NameMasterFetchData; if no row was read, it is 0 and no row is changed.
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

				objTrns.Commit();

				objCmd.Dispose();
				return true;
			}
			catch (SqlException ex)
			{
				NameMasterstrErrMsg = ex.Message.ToString();
				if (objTrns != null) objTrns.Rollback();
				objCmd.Dispose();
				objConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Uses the same transaction and error handling as NameMasterUpdateData; only the source of
		/// the name-part parameters below differs.
		/// </summary>
		private bool NameMasterUpdateDataNew()
		{
			SqlConnection objConn;
			SqlCommand objCmd;
			SqlTransaction objTrns = null;
			objCmd = new SqlCommand();
			objConn = new SqlConnection();
			objConn = BriteRel.Conn;

			try
			{
				if (objConn.State == ConnectionState.Open)
				{
					objConn.Close();
				}

				objConn.Open();
				objTrns = objConn.BeginTransaction();
				objCmd.Transaction = objTrns;
				objCmd.Connection = objConn;

				objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, " +
					"SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, " +
					"MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, " +
					"Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, " +
					"NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, " +
					"LastChangedOn = @LastChangedOn Where ID = @ID";

				NameMasterAddIntParameter(objCmd, "@ID", NameMasterintID);
				NameMasterAddCharParameter(objCmd, "@Name", NameMasterstrName.Trim());
				NameMasterAddIntParameter(objCmd, "@TitleID", NameMasterintTitleID);
				NameMasterAddIntParameter(objCmd, "@SuffixID", NameMasterintSuffixID);
				// Title through InformalSalutation come from the form's strNew fields, while ID,
				// TitleID, SuffixID and NameUsedBy come from the fetched NameMaster fields.
				NameMasterAddCharParameter(objCmd, "@Title", this.strNewTitle.Trim());
				NameMasterAddCharParameter(objCmd, "@FirstName", this.strNewFirstName.Trim());
				NameMasterAddCharParameter(objCmd, "@MiddleName", this.strNewMiddleName.Trim());
				NameMasterAddCharParameter(objCmd, "@LastName", this.strNewLastName.Trim());
				NameMasterAddCharParameter(objCmd, "@Suffix", this.strNewSuffix.Trim());
				NameMasterAddCharParameter(objCmd, "@Gender", this.strNewGender.Trim());
				NameMasterAddCharParameter(objCmd, "@FormalSalutation", this.strNewFormalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@InformalSalutation", this.strNewInformalSalutation.Trim());
				NameMasterAddCharParameter(objCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
				NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();

				objTrns.Commit();

				objCmd.Dispose();
				return true;
			}
			catch (SqlException ex)
			{
				NameMasterstrErrMsg = ex.Message.ToString();
				if (objTrns != null) objTrns.Rollback();
				objCmd.Dispose();
				objConn.Close();
				return false;
			}
		}

		#region Common Events
		private void txt_Name_TextChanged(object sender, System.EventArgs e)
		{
			// Any edit to the name box marks the form as changed through boolChanged.
			boolChanged = true;
		}
		private void txt_EMail_Leave(object sender, EventArgs e)
		{
			// An empty e-mail box is left as it is, with no validation.
			if (txt_EMail.Text != "")
			{
				ValidateEmail();
			}

		}
		private void ValidateEmail()
		{
			string userEmail = this.txt_EMail.Text;
			Regex check = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
			Match result = check.Match(userEmail);
			if (!result.Success)
			{
				// On a mismatch the message is shown and focus returns to the e-mail box; nothing
				// else is changed.
				RelateMessage.MsgInformation("Invalid Email Address");
				txt_EMail.Focus();
			}
			else
			{
				// If Web has nothing and email is valid populate website
				if (this.txt_Web.Text.Trim().Length == 0)
				{
					// A valid address fills the web box only when it is blank, so a web address
					// the user has already typed is kept.
					this.txt_Web.Text = RelateFunctions.GetWebFromEMail(this.txt_EMail.Text.Trim());
				}
			}
		}
		/// <summary>
		/// Setting Handled suppresses the key. The kept keys are any char.IsNumber character,
		/// backspace (8), Enter (13) and '+'. Spaces are blocked here, and ValidateMobile strips
		/// them anyway.
		/// </summary>
		private void txt_Mobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8
				&& e.KeyChar != (char)13 && e.KeyChar != '+')
			{
				e.Handled = true;
			}

			// base.OnKeyPress raises the form's own KeyPress event with the same arguments once
			// the filter has run.
			base.OnKeyPress(e);
		}

		private void txt_Mobile_Leave(object sender, System.EventArgs e)
		{
			// Mobile validation runs only when the box is non-empty and BriteRel.UseEsigning is
			// set.
			if (txt_Mobile.Text != "")
			{
				if (BriteRel.UseEsigning)
				{
					ValidateMobile();
				}
			}
		}
		private void ValidateMobile()
		{
			string strMobiletemp = this.txt_Mobile.Text;
			// Spaces are removed before both checks, so "+12 3456 7890" is tested as
			// "+1234567890".
			strMobiletemp = strMobiletemp.Replace(" ", "");
			Regex checkmobile = new Regex(@"^\+\d{10,17}$"); // stop 0 from coming first, it should be country code
			// The match is computed here but consulted only after the '+' check. The pattern is a
			// leading '+' followed by 10 to 17 digits and nothing else: +1234567890 (10 digits)
			// passes, while +123456789 (9 digits) fails.
			Match myResult = checkmobile.Match(strMobiletemp);

			// In MobilePhone Validation of mobile number must have leading Country Code.
			if (strMobiletemp.Trim().IndexOf("+") < 0) // Leading + must be there.
			{
				// This test only checks that a '+' appears somewhere; the regex is what requires
				// it to come first.
				RelateMessage.MsgInformation("Mobile Number should have leading '+Country Code'");
				txt_Mobile.Focus();
				return;
			}

			// If there is Something in Mobile Phone then Validate.		
			if (!myResult.Success)
			{
				// A failed match shows the message and returns focus to the mobile box.
				RelateMessage.MsgInformation("Invalid mobile number.");
				txt_Mobile.Focus();
			}

		}
		private void txt_Phone1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same key filter as the mobile box: digits, backspace, Enter and '+' pass, and every
			// other key is suppressed.
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8
				&& e.KeyChar != (char)13 && e.KeyChar != '+')
			{
				e.Handled = true;
			}

			base.OnKeyPress(e);
		}
		#endregion

		/// <summary>
		/// Copies the trimmed spouse name box into Client.SpouseName for the row whose ID is
		/// BriteRel.ClientID, without a transaction. Any exception is shown as a message box with
		/// its full text, and the connection and command are closed and disposed after the try.
		/// </summary>
		private void UpdateSpouseName()
		{
			try
			{
				// Unlike the Name and Address methods, this opens its own connection from the
				// connection string instead of the shared BriteRel.Conn.
				objConnection = new SqlConnection(BriteRel.ConnectionString);
				objConnection.Open();
				objCommand = new SqlCommand();
				objCommand.Connection = objConnection;
				objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";

				// AddIntParameter and AddCharParameter add to the objCommand field, so they work
				// only after objCommand has been assigned above.
				AddIntParameter("@ID", BriteRel.ClientID);
				AddCharParameter("@SpouseName", this.txt_surnamespouse.Text.Trim());

				objCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				RelateMessage.MsgError(ex.ToString());
			}

			objConnection.Close();
			objConnection.Dispose();
			objCommand.Dispose();
		}

		/// <summary>
		/// Allows the Subclass to Add an Int Parameter to a SQL Query.
		/// </summary>
		/// <param name="strParameterName">Name of the Parameter.</param>
		/// <param name="intValue">Value of the Parameter.</param>
		private void AddIntParameter(string strParameterName, int intValue)
		{
			objCommand.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
			objCommand.Parameters[strParameterName].Value = intValue;
		}


		/// <summary>
		/// Allov the Sub Class To Add a Char Parameter To a SQL Query.
		/// </summary>
		/// <param name="strParameterName">The name of the parameter.</param>
		/// <param name="strValue">The Value of the Parameter.</param>
		private void AddCharParameter(string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCommand.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
				objCommand.Parameters[strParameterName].Value = "";
				return;
			}
			else
			{

				// The trimmed value is what gets bound: "  abc " is sent as "abc", and a value of
				// only spaces becomes ''.
				strValue = strValue.Trim();
				objCommand.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
				objCommand.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
			}
		}
		/// <summary>
		/// Initializes the variables associated with an Address.
		/// </summary>
		private void AddressInitializeFieldValue()
		{
			// Resets the Address fields, with Assigned defaulting to "Yes" and the user ID to 0.
			// AddressintID is not reset here, so it keeps the result of the last lookup or insert
			// until one of those sets it again.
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
		/// Initializes the Address fields.
		/// </summary>
		private void Address()
		{
			AddressInitializeFieldValue();
		}

		/// <summary>
		/// Returns the ID of an existing Address matching the given GUI objects.
		/// </summary>
		private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)

		{
			// The steps run in this order: reset the Address fields, copy the editors into them,
			// then search. The search reads only the fields that SetAddressData sets.
			this.Address();
			SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
			int intDuplicateID = GetDuplicateAddressID();
			// An error is shown only when no ID came back and a SQL message was recorded; a plain
			// no-match returns 0 silently. Because the reset clears AddressstrErrMsg first, a
			// message left from an earlier call does not trigger a report.
			if (intDuplicateID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
			{
				RelateMessage.ShowException("Read Address", AddressstrErrMsg);
			}
			return intDuplicateID;

		}

		/// <summary>
		/// Validates existing Address to see if it's duplicate.
		/// </summary>
		private int GetDuplicateAddressID()
		{
			// Shows a wait cursor during the lookup and restores the default cursor on both the
			// success and the SqlException paths.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			SqlConnection objConn;
			SqlCommand objCmd = null;
			objConn = new SqlConnection();
			objConn = BriteRel.Conn;
			string strSQL;
			SqlDataReader objReader = null;
			try
			{
				if (objConn.State != ConnectionState.Closed)
				{
					objConn.Close();
				}

				strSQL = "SELECT ID FROM ADDRESS ";
				strSQL += "WHERE ";
				// Each field adds one condition: an empty field matches rows where the column is
				// NULL or '', and a filled one matches the column exactly. For example, with only
				// Addr11 and City1 filled, the WHERE compares those two to parameters and requires
				// every other column to be blank.
				if (AddressstrAddress11 == "")
				{
					strSQL += "(Addr11 Is Null OR Addr11 = '') ";
				}
				else
				{
					strSQL += "Addr11 = @Addr11 ";
				}
				if (AddressstrAddress12 == "")
				{
					strSQL += "and (Addr12 Is Null OR Addr12 = '') ";
				}
				else
				{
					strSQL += "and Addr12 = @Addr12 ";
				}
				if (AddressstrAddress13 == "")
				{
					strSQL += "and (Addr13 Is Null OR Addr13 = '') ";
				}
				else
				{
					strSQL += "and Addr13 = @Addr13 ";
				}
				if (AddressstrAddress14 == "")
				{
					strSQL += "and (Addr14 Is Null OR Addr14 = '') ";
				}
				else
				{
					strSQL += "and Addr14 = @Addr14 ";
				}
				if (AddressstrCity1 == "")
				{
					strSQL += "and (City1 Is Null OR City1 = '') ";
				}
				else
				{
					strSQL += "and City1 = @City1 ";
				}
				if (AddressstrCounty1 == "")
				{
					strSQL += "and (County1 Is Null OR County1 = '') ";
				}
				else
				{
					strSQL += "and County1 = @County1 ";
				}
				if (AddressstrPostCode1 == "")
				{
					strSQL += "and (PostCode1 Is Null OR PostCode1 = '') ";
				}
				else
				{
					strSQL += "and PostCode1 = @PostCode1 ";
				}
				if (AddressstrCountry1 == "")
				{
					strSQL += "and (Country1 Is Null OR Country1 = '') ";
				}
				else
				{
					strSQL += "and Country1 = @Country1 ";
				}

				// Parameters are added under exactly the same conditions that put a placeholder
				// into the SQL, so the two stay in step; a parameter without its placeholder, or
				// the reverse, would break the query.
				objCmd = new SqlCommand(strSQL, objConn);
				if (AddressstrAddress11 != "")
				{
					AddressAddCharParameter(objCmd, "@Addr11", AddressstrAddress11);
				}
				if (AddressstrAddress12 != "")
				{
					AddressAddCharParameter(objCmd, "@Addr12", AddressstrAddress12);
				}
				if (AddressstrAddress13 != "")
				{
					AddressAddCharParameter(objCmd, "@Addr13", AddressstrAddress13);
				}
				if (AddressstrAddress14 != "")
				{
					AddressAddCharParameter(objCmd, "@Addr14", AddressstrAddress14);
				}
				if (AddressstrCity1 != "")
				{
					AddressAddCharParameter(objCmd, "@City1", AddressstrCity1);
				}
				if (AddressstrCounty1 != "")
				{
					AddressAddCharParameter(objCmd, "@County1", AddressstrCounty1);
				}
				if (AddressstrPostCode1 != "")
				{
					AddressAddCharParameter(objCmd, "@PostCode1", AddressstrPostCode1);
				}
				if (AddressstrCountry1 != "")
				{
					AddressAddCharParameter(objCmd, "@Country1", AddressstrCountry1);
				}

				objCmd.Connection.Open();

				objReader = objCmd.ExecuteReader();

				if (objReader != null)
				{
					if (objReader.Read())
					{
						// Only the first returned row is read. If several identical addresses
						// exist, which ID comes back is not fixed, since the query has no ORDER
						// BY.
						AddressintID = int.Parse(objReader["ID"].ToString());
					}
					else
					{
						AddressintID = 0;
					}
					objReader.Close();

				}

				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				objConn.Close();
				objCmd.Dispose();

			}
			catch (SqlException objErr)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				AddressstrErrMsg = objErr.Message;
				AddressintID = 0;
				objConn.Close();
				objCmd.Dispose();
			}
			// When a SqlException is caught, AddressintID is set to 0 and
			// AddressstrErrMsg is set. GetAddressID reports the error only when the returned ID is
			// 0 or less.
			return AddressintID;
		}

		/// <summary>
		/// Sets Address data from the GUI objects.
		/// </summary>
		private void SetAddressData(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
			DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty,
			DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			// Maps the memo's first four lines to Address11 to Address14 and blanks the slots
			// beyond the line count; lines after the fourth are dropped. For example, a three-line
			// memo fills 11 to 13 and sets 14 to ''.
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

			// City, county and country each keep both an ID looked up by description through
			// RelateFunctions.GetID and the raw combo text. The duplicate search compares the
			// text, while the insert stores both.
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
		/// Generates an AddressID (RefID) for the AddressMaster.
		/// </summary>
		private bool AddressGenerateID()
		{

			int intValue = 0;
			Random intRandomID;
			intRandomID = new Random();
			// A new Random is built on each call. Random.Next excludes its upper bound, so the
			// value lies between 1 and 99999998, is never 0, and the method returns true.
			intValue = intRandomID.Next(1, 99999999);

			AddressintRefID = intValue;
			if (AddressintRefID == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Actually Inserts the Address in the Database.
		/// </summary>
		private bool AddressInsertData()
		{
			// Inserts the Address fields as a new row with a random RefID inside a transaction and
			// stores the identity in AddressintID. Unlike the Name methods, it opens the shared
			// connection only when it is closed, instead of closing and reopening it.
			SqlConnection objConn;
			SqlCommand objCmd = null;
			SqlTransaction objTrns = null;

			objConn = new SqlConnection();
			objConn = BriteRel.Conn;

			SqlDataReader objReader = null;

			try
			{
				AddressGenerateID();

				if (objConn.State == ConnectionState.Closed)
				{
					objConn.Open();
				}
				objTrns = objConn.BeginTransaction();
				objCmd = new SqlCommand();
				objCmd.Connection = objConn;
				objCmd.Transaction = objTrns;

				string strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
				strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
				strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
				strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
				strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
				strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
				strSQL += "SELECT @@IDENTITY AS ID";
				objCmd.CommandText = strSQL;

				AddressAddIntParameter(objCmd, "@RefID", AddressintRefID);
				AddressAddCharParameter(objCmd, "@Addr11", AddressstrAddress11.Trim());
				AddressAddCharParameter(objCmd, "@Addr12", AddressstrAddress12.Trim());
				AddressAddCharParameter(objCmd, "@Addr13", AddressstrAddress13.Trim());
				AddressAddCharParameter(objCmd, "@Addr14", AddressstrAddress14.Trim());
				AddressAddIntParameter(objCmd, "@CityID1", AddressintCityID1);
				AddressAddCharParameter(objCmd, "@City1", AddressstrCity1.Trim());
				AddressAddIntParameter(objCmd, "@CountyID1", AddressintCountyID1);
				AddressAddCharParameter(objCmd, "@County1", AddressstrCounty1.Trim());
				AddressAddCharParameter(objCmd, "@PostCode1", AddressstrPostCode1.Trim());
				AddressAddIntParameter(objCmd, "@CountryID1", AddressintCountryID1);
				AddressAddCharParameter(objCmd, "@Country1", AddressstrCountry1.Trim());
				AddressAddCharParameter(objCmd, "@Assigned", AddressstrAssigned.Trim());
				AddressAddIntParameter(objCmd, "@CreatedBy", AddressintUserID);
				AddressAddDateParameter(objCmd, "@CreatedOn", DateTime.Now);
				AddressAddIntParameter(objCmd, "@LastChangedBy", AddressintUserID);
				AddressAddDateParameter(objCmd, "@LastChangedOn", DateTime.Now);

				// An empty Address is not stored.
				if ( 
					AddressstrAddress11.Trim().Length <= 0 &&
					AddressstrAddress12.Trim().Length <= 0 &&
					AddressstrAddress13.Trim().Length <= 0 &&
					AddressstrAddress14.Trim().Length <= 0 &&
					AddressintCityID1 == 0 &&
					AddressstrCity1.Trim().Length <= 0 &&
					AddressintCountyID1 == 0 &&
					AddressstrCounty1.Trim().Length <= 0 &&
					AddressstrPostCode1.Trim().Length <= 0 &&
					AddressintCountryID1 == 0 &&
					AddressstrCountry1.Trim().Length <= 0
					)
				{
					// The all-blank case counts as success with AddressintID 0. The transaction
					// begun above is rolled back, and the parameters already bound are never
					// executed, so no row is written.
					AddressintID = 0;
					objTrns.Rollback();
					objCmd.Dispose();
					objConn.Close();
					return true;
				}

				// As with the name insert, the trailing SELECT @@IDENTITY returns the new row's ID
				// in the same batch. If no row comes back, AddressintID keeps its earlier value.
				objReader = objCmd.ExecuteReader();
				if (objReader.Read())
				{
					AddressintID = SetValue(objReader["ID"]);
				}


				objReader.Close();
				objTrns.Commit();
				objConn.Close();
				objCmd.Dispose();
				return true;
			}
			catch (SqlException objErr)
			{
				AddressstrErrMsg = objErr.Message.ToString();
				if (objTrns != null) objTrns.Rollback();
				if (objCmd != null) objCmd.Dispose();
				objConn.Close();
				return false;
			}
		}

	    /// <summary>
	    /// Shared by UpdateSpouseName and the AddIntParameter and AddCharParameter helpers, which
	    /// bind to whichever command is stored here.
	    /// </summary>
	    private SqlCommand objCommand;
	    private SqlConnection objConnection;
	}
}
