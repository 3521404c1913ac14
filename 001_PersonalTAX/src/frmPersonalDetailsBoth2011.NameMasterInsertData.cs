/*
 * Saves and rereads a client's row in the Name table, looks up or inserts rows in the Address
 * table, and checks e-mail and mobile text typed into a personal details form. Name work runs
 * through shared fields: NameMasterFetchData fills the NameMaster* fields from one row,
 * UpdateNameMaster and UpdateNameMasterNew replace the name and write the row back, and
 * NameMasterInsertData adds a row and keeps its new identity in NameMasterintID. Address work
 * follows the same shape: SetAddressData copies controls into Address* fields, then
 * GetDuplicateAddressID looks for an identical row or AddressInsertData adds one. Most database
 * methods use BriteRel.Conn, catch SqlException and keep its message in an ErrMsg field for the
 * caller to show.
 */
#pragma warning disable 0168, 0219
#pragma warning disable 1591, 0612
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using RelateOnlineRegistrationV4;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Personal_TAX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Security.Cryptography;

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2011 : frm_Master
	{
		/// <summary>
		/// Inserts one Name row from the NameMaster* fields inside a transaction and returns true
		/// on success. On success the new identity is left in NameMasterintID. On a SqlException it
		/// keeps the message in NameMasterstrErrMsg, rolls back and returns false. Exceptions of
		/// any other type are not caught here and reach the caller.
		/// </summary>
		private bool NameMasterInsertData(bool boolSelf)
		{
			SqlConnection NameMastercn;							// database connection
			SqlCommand NameMastercmd;						// database command
			SqlDataReader NameMasterdtr = null;					// database reader
			SqlTransaction NameMastertransaction = null;			// database transaction

			NameMastercmd = new SqlCommand();

			NameMastercn = new SqlConnection();
			NameMastercn = BriteRel.Conn;

			try
			{
				// BriteRel.Conn is shared across the form, so it is closed and reopened to
				// get a known state before BeginTransaction, which needs an open connection.
				if (NameMastercn.State == ConnectionState.Open)
				{
					// transaction fails if you close connection elswhere in the program
					NameMastercn.Close();					// make sure it is closed
				}
				NameMastercn.Open();					// start connection
				// Once the connection is open, the insert and the identity read below run in a
				// single transaction.
				NameMastertransaction = NameMastercn.BeginTransaction();

				NameMastercmd = new SqlCommand();				// reset Command for new SQL statement
				NameMastercmd.Transaction = NameMastertransaction;
				NameMastercmd.Connection = NameMastercn;			// add Command to established Connection


				// The trailing SELECT @@IDENTITY makes the insert return a one-row result, which
				// is why ExecuteReader is used rather than ExecuteNonQuery.
				NameMastercmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName,"
					+ " MiddleName, LastName, Suffix, Gender, FormalSalutation,"
					+ " InformalSalutation, NameUsedBy, CreatedBy, CreatedOn,"
					+ " LastChangedBy, LastChangedOn) VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName,"
					+ " @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation,"
					+ " @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn,"
					+ " @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";

				NameMasterAddCharParameter(NameMastercmd, "@Name", NameMasterstrName.Trim());
				NameMasterAddIntParameter(NameMastercmd, "@TitleID", NameMasterintTitleID);
				NameMasterAddIntParameter(NameMastercmd, "@SuffixID", NameMasterintSuffixID);
				NameMasterAddCharParameter(NameMastercmd, "@Title", NameMasterstrTitle.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@FirstName", NameMasterstrFirstName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@MiddleName", NameMasterstrMiddleName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@LastName", NameMasterstrLastName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@Suffix", NameMasterstrSuffix.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@Gender", NameMasterstrGender.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
				NameMasterAddIntParameter(NameMastercmd, "@CreatedBy", NameMasterintUserID);
				// CreatedOn and LastChangedOn go through NameMasterAddDateParameter, so a date
				// left at DateTime.MinValue is stored as NULL rather than as year 1.
				NameMasterAddDateParameter(NameMastercmd, "@CreatedOn", NameMasterdtCreatedOn);
				NameMasterAddIntParameter(NameMastercmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(NameMastercmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				NameMasterdtr = NameMastercmd.ExecuteReader();
				// If no row comes back, NameMasterintID keeps whatever value it held before the
				// call.
				if (NameMasterdtr.Read())
				{
					NameMasterintID = SetValue(NameMasterdtr["ID"]);
				}
				NameMastercmd.Parameters.Clear();				// Clear the parameter list
				// The reader is closed before Commit because the connection cannot run other work
				// while a reader is open on it.
				NameMasterdtr.Close();
				NameMastertransaction.Commit();
				NameMastercn.Close();
				NameMastercmd.Dispose();

				return true;
			}
			catch (SqlException ex)
			{
				NameMasterstrErrMsg = ex.Message.ToString();
				// The transaction is null when Open or BeginTransaction threw, so there is nothing
				// to roll back in that case.
				if (NameMastertransaction != null) NameMastertransaction.Rollback();
				NameMastercmd.Dispose();
				NameMastercn.Close();
				return false;
			}

		}

		/// <summary>
		/// Rereads the stored row so that only Name takes the form's value and every other column
		/// is written back as read. A failed read is reported and stops the update.
		/// </summary>
		private bool UpdateNameMaster(bool boolSelf, int intNameID)
		{
			if (NameMasterFetchData(intNameID) == false)
			{
				RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
				return false;
			}

			if (boolSelf == true)
				NameMasterstrName = txt_Name.Text.Trim();
			else
				NameMasterstrName = txt_surnamespouse.Text.Trim();
			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;
			if (NameMasterUpdateData() == true)
				return true;
			else
			{
				RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
				return false;
			}
		}

		/// <summary>
		/// Works like UpdateNameMaster but writes through NameMasterUpdateDataNew. As a result,
		/// only Name and NameUsedBy come from the fetched row. Title, first, middle and last name,
		/// suffix, gender and both salutations come from the strNew* fields, which must be set
		/// before this is called.
		/// </summary>
		private bool UpdateNameMasterNew(bool boolSelf, int intNameID)
		{
			// Refetching first resets every NameMaster* field and reloads the stored IDs. The
			// later update therefore keys on the row read here, not on stale field values.
			if (NameMasterFetchData(intNameID) == false)
			{
				RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
				return false;
			}

			if (boolSelf == true)
				NameMasterstrName = txt_Name.Text.Trim();
			else
				NameMasterstrName = txt_surnamespouse.Text.Trim();
			// NameMasterintUserID is forced to 0, so LastChangedBy is always written as 0 by this
			// path.
			NameMasterintUserID = 0;
			NameMasterdtCreatedOn = DateTime.Now;
			NameMasterdtLastChangedOn = DateTime.Now;

			if (NameMasterUpdateDataNew() == true)
				return true;
			else
			{
				RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
				return false;
			}
		}

		/// <summary>
		/// Resets every field, NameMasterintID included, so a fetch that finds no row leaves no
		/// earlier key behind.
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
		/// Loads the Name row with key intNameID into the NameMaster* fields and returns true
		/// unless a SqlException occurs. A missing row still returns true, with the fields left at
		/// the defaults from NameMasterInitDatabaseFields and NameMasterintID at 0; callers can
		/// only tell the two cases apart by that 0.
		/// </summary>
		private bool NameMasterFetchData(int intNameID)
		{
			NameMasterInitDatabaseFields();

			NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
			NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
			// Title and Suffix are read as the Description of the NameTitle and NameSuffix rows,
			// not from the Name table's own Title and Suffix columns. An update after this fetch
			// writes those descriptions back into Name.
			NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
			NameMasterstrSQL += "FROM Name N ";
			// Left joins keep the Name row even when TitleID or SuffixID has no match. In that
			// case the Title or Suffix description comes back NULL and is read as "".
			NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
			NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
			NameMasterstrSQL += "Where N.ID = @ID ";

			SqlDataReader NameMasterdtr;
			var NameMastercn = new SqlConnection();
			NameMastercn = BriteRel.Conn;
			SqlCommand NameMastercmd = new SqlCommand();

			try
			{
				NameMastercmd = new SqlCommand(NameMasterstrSQL, NameMastercn);
				// The shared connection is closed if it is in any state other than Closed, so the
				// Open below starts from a known state.
				if (NameMastercmd.Connection.State != ConnectionState.Closed)
					NameMastercmd.Connection.Close();
				NameMastercmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				NameMastercmd.Parameters["@ID"].Value = intNameID;

				NameMastercmd.Connection.Open();
				NameMasterdtr = NameMastercmd.ExecuteReader();

				if (NameMasterdtr.Read())
				{

					NameMasterintID = int.Parse(NameMasterdtr["ID"].ToString());
					NameMasterstrName = NameMasterdtr["Name"].ToString();
					// A NULL TitleID reads as DBNull, whose ToString is "". The length check
					// therefore skips int.Parse and leaves the ID at 0. SuffixID below follows the
					// same rule.
					if (NameMasterdtr["TitleID"].ToString().Length > 0)
						NameMasterintTitleID = int.Parse(NameMasterdtr["TitleID"].ToString());
					NameMasterstrTitle = NameMasterdtr["Title"].ToString();
					NameMasterstrFirstName = NameMasterdtr["FirstName"].ToString();
					NameMasterstrMiddleName = NameMasterdtr["MiddleName"].ToString();
					NameMasterstrLastName = NameMasterdtr["LastName"].ToString();
					if (NameMasterdtr["SuffixID"].ToString().Length > 0)
						NameMasterintSuffixID = int.Parse(NameMasterdtr["SuffixID"].ToString());
					NameMasterstrSuffix = NameMasterdtr["Suffix"].ToString();
					NameMasterstrGender = NameMasterdtr["Gender"].ToString();
					NameMasterstrFormalSalutation = NameMasterdtr["FormalSalutation"].ToString();
					NameMasterstrInformalSalutation = NameMasterdtr["InformalSalutation"].ToString();
					NameMasterstrNameUsedBy = NameMasterdtr["NameUsedBy"].ToString();
					NameMasterdtr.Close();
				}
				NameMastercmd.Dispose();
				return true;
			}
			catch (SqlException ex)
			{
				NameMasterstrErrMsg = ex.Message.ToString();
				NameMastercmd.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Adds a VarChar parameter for the name commands. A null value is sent as "" rather than
		/// DBNull, so these columns are written as empty strings and never as NULL. Callers already
		/// pass trimmed values.
		/// </summary>
		private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
				return;
			}
			strValue.Trim();
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
		}

		private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}

		/// <summary>
		/// Sends DBNull for a date whose Year is 1, which is the year of default(DateTime). For
		/// example, an unset field gives NULL, while DateTime.Now is sent as given.
		/// </summary>
		private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
		}

		/// <summary>
		/// Writes every NameMaster* field back to the Name row whose ID is NameMasterintID, in a
		/// transaction. CreatedBy and CreatedOn are not part of the statement, so they keep their
		/// stored values. The count of affected rows is not checked, so an ID with no row still
		/// returns true.
		/// </summary>
		private bool NameMasterUpdateData()
		{
			SqlConnection NameMastercn;							// database connection
			SqlCommand NameMastercmd;						// database command
			SqlTransaction NameMastertransaction = null;			// database transaction

			NameMastercmd = new SqlCommand();

			NameMastercn = new SqlConnection();
			NameMastercn = BriteRel.Conn;

			try
			{
				if (NameMastercn.State == ConnectionState.Open)
				{
					NameMastercn.Close();					// make sure it is closed
				}
				NameMastercn.Open();					// start connection
				NameMastertransaction = NameMastercn.BeginTransaction();

				NameMastercmd.Transaction = NameMastertransaction;
				NameMastercmd.Connection = NameMastercn;			// add Command to established Connection

				NameMastercmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, "
					+ "Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, "
					+ "Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, "
					+ "InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, "
					+ " LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";
				// @ID takes the key loaded by NameMasterFetchData. After a fetch that found no
				// row, this is 0.
				NameMasterAddIntParameter(NameMastercmd, "@ID", NameMasterintID);
				NameMasterAddCharParameter(NameMastercmd, "@Name", NameMasterstrName.Trim());
				NameMasterAddIntParameter(NameMastercmd, "@TitleID", NameMasterintTitleID);
				NameMasterAddIntParameter(NameMastercmd, "@SuffixID", NameMasterintSuffixID);
				NameMasterAddCharParameter(NameMastercmd, "@Title", NameMasterstrTitle.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@FirstName", NameMasterstrFirstName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@MiddleName", NameMasterstrMiddleName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@LastName", NameMasterstrLastName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@Suffix", NameMasterstrSuffix.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@Gender", NameMasterstrGender.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
				NameMasterAddIntParameter(NameMastercmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(NameMastercmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				NameMastercmd.ExecuteNonQuery();
				NameMastercmd.Parameters.Clear();				// Clear the parameter list
				NameMastertransaction.Commit();
				NameMastercmd.Dispose();

				return true;
			}
			catch (SqlException ex)
			{
				NameMasterstrErrMsg = ex.Message.ToString();
				if (NameMastertransaction != null) NameMastertransaction.Rollback();
				NameMastercmd.Dispose();
				NameMastercn.Close();
				return false;
			}

		}

		/// <summary>
		/// Same statement and error handling as NameMasterUpdateData. Here most text columns take
		/// the strNew* fields in place of the fetched NameMaster* values; ID, Name, TitleID,
		/// SuffixID and NameUsedBy still come from the fetch.
		/// </summary>
		private bool NameMasterUpdateDataNew()
		{
			SqlConnection NameMastercn;							// database connection
			SqlCommand NameMastercmd;						// database command
			SqlTransaction NameMastertransaction = null;			// database transaction

			NameMastercmd = new SqlCommand();

			NameMastercn = new SqlConnection();
			NameMastercn = BriteRel.Conn;

			try
			{
				if (NameMastercn.State == ConnectionState.Open)
				{
					NameMastercn.Close();					// make sure it is closed
				}
				NameMastercn.Open();					// start connection
				NameMastertransaction = NameMastercn.BeginTransaction();

				NameMastercmd.Transaction = NameMastertransaction;
				NameMastercmd.Connection = NameMastercn;			// add Command to established Connection

				NameMastercmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, "
					+ "Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, "
					+ "Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, "
					+ "InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, "
					+ " LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

				NameMasterAddIntParameter(NameMastercmd, "@ID", NameMasterintID);
				NameMasterAddCharParameter(NameMastercmd, "@Name", NameMasterstrName.Trim());
				NameMasterAddIntParameter(NameMastercmd, "@TitleID", NameMasterintTitleID);
				NameMasterAddIntParameter(NameMastercmd, "@SuffixID", NameMasterintSuffixID);
				// Title and Suffix come from strNewTitle and strNewSuffix while TitleID and
				// SuffixID keep the fetched values. The text and the IDs can therefore differ
				// after this update.
				NameMasterAddCharParameter(NameMastercmd, "@Title", strNewTitle.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@FirstName", strNewFirstName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@MiddleName", strNewMiddleName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@LastName", strNewLastName.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@Suffix", strNewSuffix.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@Gender", strNewGender.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@FormalSalutation", strNewFormalSalutation.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@InformalSalutation", strNewInformalSalutation.Trim());
				NameMasterAddCharParameter(NameMastercmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
				NameMasterAddIntParameter(NameMastercmd, "@LastChangedBy", NameMasterintUserID);
				NameMasterAddDateParameter(NameMastercmd, "@LastChangedOn", NameMasterdtLastChangedOn);

				NameMastercmd.ExecuteNonQuery();
				NameMastercmd.Parameters.Clear();				// Clear the parameter list
				NameMastertransaction.Commit();
				NameMastercmd.Dispose();

				return true;
			}
			catch (SqlException ex)
			{
				NameMasterstrErrMsg = ex.Message.ToString();
				if (NameMastertransaction != null) NameMastertransaction.Rollback();
				NameMastercmd.Dispose();
				NameMastercn.Close();
				return false;
			}
		}


		/// <summary>
		/// Any edit to the name box only raises boolChanged; nothing is saved here.
		/// </summary>
		private void txt_Name_TextChanged(object sender, EventArgs e)
		{
			boolChanged = true;
		}

		/// <summary>
		/// The check runs only when the box is left and is not empty, so clearing the address is
		/// always allowed.
		/// </summary>
		private void txt_EMail_Leave(object sender, EventArgs e)
		{
			if (txt_EMail.Text != "")
				ValidateEmail();
		}

		private void ValidateEmail()
		{
			string sEmail = txt_EMail.Text;
			// Set up the regular expression
			Regex regExObject = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
			Match matchObject = regExObject.Match(sEmail);
			if (!matchObject.Success)
			{
				RelateMessage.MsgInformation("Invalid Email Address");
				txt_EMail.Focus();
			}
			else
				if (txt_Web.Text.Trim().Length == 0)
			{
				// The web box is filled only when it is blank, so a value the user typed is never
				// overwritten.
				txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_EMail.Text.Trim());
			}
		}

		private void txt_Mobile_KeyPress(object sender, KeyPressEventArgs e)
		{

			// Suppresses every key except digits, Backspace, Enter and '+'. char.IsNumber also
			// accepts non-ASCII numeric characters, not just 0 to 9.
			if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)Keys.Back)
				 && (e.KeyChar != (char)Keys.Enter) && (e.KeyChar != '+'))
			{
				e.Handled = true;
			}
			// The event is also passed to the form's own OnKeyPress after the filtering above.
			base.OnKeyPress(e);

		}

		private void txt_Mobile_Leave(object sender, EventArgs e)
		{
			// The mobile number is checked only when e-signing is on and the box is not empty.
			if (txt_Mobile.Text != "")
				if (BriteRel.UseEsigning == true)
					ValidateMobile();
		}

		/// <summary>
		/// Spaces are removed before testing. The number must then be '+' followed by 10 to 17
		/// digits. For example, "+12 3456 7890" becomes "+1234567890", which is '+' plus 10 digits
		/// and passes. "+123" fails on length.
		/// </summary>
		private void ValidateMobile()
		{
			string sMobile = txt_Mobile.Text;
			sMobile = sMobile.Replace(" ", "");

			Regex regExObject = new Regex(@"^\+\d{10,17}$");

			Match matchObject = regExObject.Match(sMobile);

			// The missing '+' check comes first so the user gets the more specific message.
			// Because IndexOf looks anywhere in the text, a '+' that is not at the start passes
			// this test and then fails the pattern.
			if (sMobile.Trim().IndexOf("+") < 0)
			{
				RelateMessage.MsgInformation("Mobile Number should have leading '+Country Code'");
				txt_Mobile.Focus();
				return;
			}

			if (!matchObject.Success)
			{
				RelateMessage.MsgInformation("Invalid mobile number.");
				txt_Mobile.Focus();
			}
		}

		private void txt_Phone1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Uses the same key filter as the mobile box: digits, Backspace, Enter and '+' only.
			if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)Keys.Back)
				 && (e.KeyChar != (char)Keys.Enter) && (e.KeyChar != '+'))
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Sets Client.SpouseName for BriteRel.ClientID from the spouse surname box. Any exception
		/// is shown to the user and not rethrown. The connection and command are closed and
		/// disposed after the try block on both paths.
		/// </summary>
		private void UpdateSpouseName()
		{
			try
			{
				// This uses its own connection built from ConnectionString, not the shared
				// BriteRel.Conn, and runs without a transaction.
				objConnection = new SqlConnection(BriteRel.ConnectionString);
				objConnection.Open();
				// objCommand must be created before AddIntParameter and AddCharParameter run,
				// because both write into this field.
				objCommand = new SqlCommand();
				objCommand.Connection = objConnection;

				objCommand.CommandText = "Update Client set SpouseName = @SpouseName"
					+ " Where ID=@ID ";
				AddIntParameter("@ID", BriteRel.ClientID);
				AddCharParameter("@SpouseName", txt_surnamespouse.Text.Trim());

				objCommand.ExecuteNonQuery();


			}
			catch (System.Exception exc)
			{
				RelateMessage.MsgError(exc.ToString());
			}
			objConnection.Close();
			objConnection.Dispose();
			objCommand.Dispose();
		}
		/// <summary>
		/// Adds an Int parameter to the objCommand field, so it applies only to the command
		/// UpdateSpouseName is building.
		/// </summary>
		private void AddIntParameter(string strParameterName, int intValue)
		{
			objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCommand.Parameters[strParameterName].Value = intValue;
		}

		/// <summary>
		/// Unlike the NameMaster and Address versions, this one keeps the trimmed value. Null and
		/// whitespace-only input are both sent as "".
		/// </summary>
		private void AddCharParameter(string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCommand.Parameters[strParameterName].Value = "";
				return;
			}
			strValue = strValue.Trim();
			objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCommand.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
		}

		/// <summary>
		/// Resets the Address* fields before each lookup or insert. AddressstrAssigned defaults to
		/// "Yes", and that value is what AddressInsertData stores.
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
		/// Clears the Address* fields, copies the given controls into them and returns the ID of an
		/// existing identical address, or 0 when none is found. An error message is shown only when
		/// the result is not positive and the lookup recorded a SqlException message.
		/// </summary>
		private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			this.Address();

			SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

			int intID = GetDuplicateAddressID();
			if (intID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
				RelateMessage.ShowException("Read Address", AddressstrErrMsg);

			return intID;
		}

		/// <summary>
		/// Finds an Address row whose street lines, city, county, postcode and country all equal
		/// the current Address* fields and returns its ID, or 0. The result is also kept in
		/// AddressintID. The wait cursor is shown during the query and restored on both the success
		/// and the error path.
		/// </summary>
		private int GetDuplicateAddressID()
		{
			Cursor.Current = Cursors.WaitCursor;
			SqlConnection AddressReadcn;							// database connection
			SqlCommand AddressReadcmd = null;						// database command
			AddressReadcn = new SqlConnection();
			AddressReadcn = BriteRel.Conn;
			string AddressstrSQL;

			SqlDataReader AdressReaddtr = null;

			try
			{

				// make sure we can access data
				if (AddressReadcn.State != ConnectionState.Closed)
					AddressReadcn.Close();

				AddressstrSQL = "SELECT ID FROM ADDRESS ";
				AddressstrSQL += "WHERE ";

				// An empty field matches a column that is NULL or ''. A non-empty field matches by
				// equality through a parameter. For example, a two-line street with city "X" and
				// nothing else produces Addr11 = @Addr11 and Addr12 = @Addr12 and City1 = @City1,
				// with NULL-or-empty tests for the other five columns.
				if (AddressstrAddress11 == "")
					AddressstrSQL += "(Addr11 Is Null OR Addr11 = '') ";
				else
					AddressstrSQL += "Addr11 = @Addr11 ";

				if (AddressstrAddress12 == "")
					AddressstrSQL += "and (Addr12 Is Null OR Addr12 = '') ";
				else
					AddressstrSQL += "and Addr12 = @Addr12 ";

				if (AddressstrAddress13 == "")
					AddressstrSQL += "and (Addr13 Is Null OR Addr13 = '') ";
				else
					AddressstrSQL += "and Addr13 = @Addr13 ";

				if (AddressstrAddress14 == "")
					AddressstrSQL += "and (Addr14 Is Null OR Addr14 = '') ";
				else
					AddressstrSQL += "and Addr14 = @Addr14 ";

				if (AddressstrCity1 == "")
					AddressstrSQL += "and (City1 Is Null OR City1 = '') ";
				else
					AddressstrSQL += "and City1 = @City1 ";

				if (AddressstrCounty1 == "")
					AddressstrSQL += "and (County1 Is Null OR County1 = '') ";
				else
					AddressstrSQL += "and County1 = @County1 ";

				if (AddressstrPostCode1 == "")
					AddressstrSQL += "and (PostCode1 Is Null OR PostCode1 = '') ";
				else
					AddressstrSQL += "and PostCode1 = @PostCode1 ";

				if (AddressstrCountry1 == "")
					AddressstrSQL += "and (Country1 Is Null OR Country1 = '') ";
				else
					AddressstrSQL += "and Country1 = @Country1 ";

				AddressReadcmd = new SqlCommand(AddressstrSQL, AddressReadcn);

				// Parameters are added under the same non-empty tests used above, so every
				// placeholder in the SQL has exactly one matching parameter.
				if (AddressstrAddress11 != "")
					AddressAddCharParameter(AddressReadcmd, "@Addr11", AddressstrAddress11);
				if (AddressstrAddress12 != "")
					AddressAddCharParameter(AddressReadcmd, "@Addr12", AddressstrAddress12);
				if (AddressstrAddress13 != "")
					AddressAddCharParameter(AddressReadcmd, "@Addr13", AddressstrAddress13);
				if (AddressstrAddress14 != "")
					AddressAddCharParameter(AddressReadcmd, "@Addr14", AddressstrAddress14);
				if (AddressstrCity1 != "")
					AddressAddCharParameter(AddressReadcmd, "@City1", AddressstrCity1);
				if (AddressstrCounty1 != "")
					AddressAddCharParameter(AddressReadcmd, "@County1", AddressstrCounty1);
				if (AddressstrPostCode1 != "")
					AddressAddCharParameter(AddressReadcmd, "@PostCode1", AddressstrPostCode1);
				if (AddressstrCountry1 != "")
					AddressAddCharParameter(AddressReadcmd, "@Country1", AddressstrCountry1);

				AddressReadcmd.Connection.Open();
				AdressReaddtr = AddressReadcmd.ExecuteReader();
				if (AdressReaddtr != null)
				{
					// Only the first row is read. The query has no ORDER BY, so when several rows
					// match, the query does not fix which ID is returned.
					if (AdressReaddtr.Read())
					{
						AddressintID = int.Parse(AdressReaddtr["ID"].ToString());
					}
					else
					{
						AddressintID = 0;
					}
					AdressReaddtr.Close();

				}
				Cursor.Current = Cursors.Default;
				AddressReadcn.Close();
				AddressReadcmd.Dispose();

			}

			catch (SqlException ex)
			{
				Cursor.Current = Cursors.Default;
				AddressstrErrMsg = ex.Message;
				AddressintID = 0;
				AddressReadcn.Close();
				AddressReadcmd.Dispose();
			}
			return AddressintID;
		}
		/// <summary>
		/// Copies the street memo and the town, county, country and postcode controls into the
		/// Address* fields. Only the first four memo lines are used, so a fifth line is dropped,
		/// and fewer lines leave the remaining Address1x fields as "". The Length tests are
		/// mutually exclusive, so exactly one block runs.
		/// </summary>
		private void SetAddressData(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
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

			// Each ID comes from RelateFunctions.GetID, given the table name, "Description" and
			// the combo text. The text itself is also kept, and both are stored by
			// AddressInsertData.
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
		/// Random.Next(1, 99999999) returns a value from 1 to 99999998, because the upper bound is
		/// exclusive. AddressintRefID therefore never becomes 0 here, and the method returns true.
		/// </summary>
		private bool AddressGenerateID()
		{
			int intRandom = 0;
			Random RandomNumber = new Random();
			intRandom = RandomNumber.Next(1, 99999999);
			AddressintRefID = intRandom;
			if (AddressintRefID == 0)
			{
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Inserts the Address* fields as a new Address row in a transaction and puts its identity
		/// in AddressintID. An address with every part empty and every ID 0 is not inserted: it
		/// leaves AddressintID at 0 and still returns true. A SqlException sets AddressstrErrMsg,
		/// rolls back and returns false.
		/// </summary>
		private bool AddressInsertData()
		{

			SqlConnection Addresscn;							// database connection
			SqlCommand Addresscmd = null;						// database command
			SqlTransaction Addresstransaction = null;			// database transaction

			Addresscn = new SqlConnection();
			Addresscn = BriteRel.Conn;
			SqlDataReader Addressdtr = null;

			try
			{
				// RefID is generated before the parameters are built, so @RefID gets the new
				// value.
				this.AddressGenerateID();

				// make sure we can access data
				if (Addresscn.State == ConnectionState.Closed)
					Addresscn.Open();

				// Unlike the NameMaster methods, an already open shared connection is reused here
				// rather than closed and reopened.
				Addresstransaction = Addresscn.BeginTransaction();
				Addresscmd = new SqlCommand();
				Addresscmd.Connection = Addresscn;
				Addresscmd.Transaction = Addresstransaction;

				string strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
				strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
				strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
				strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
				strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
				strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
				strSQL += "SELECT @@IDENTITY AS ID";

				Addresscmd.CommandText = strSQL;

				this.AddressAddIntParameter(Addresscmd, "@RefID", AddressintRefID);
				this.AddressAddCharParameter(Addresscmd, "@Addr11", AddressstrAddress11.Trim());
				this.AddressAddCharParameter(Addresscmd, "@Addr12", AddressstrAddress12.Trim());
				this.AddressAddCharParameter(Addresscmd, "@Addr13", AddressstrAddress13.Trim());
				this.AddressAddCharParameter(Addresscmd, "@Addr14", AddressstrAddress14.Trim());
				this.AddressAddIntParameter(Addresscmd, "@CityID1", AddressintCityID1);
				this.AddressAddCharParameter(Addresscmd, "@City1", AddressstrCity1.Trim());
				this.AddressAddIntParameter(Addresscmd, "@CountyID1", AddressintCountyID1);
				this.AddressAddCharParameter(Addresscmd, "@County1", AddressstrCounty1.Trim());
				this.AddressAddCharParameter(Addresscmd, "@PostCode1", AddressstrPostCode1.Trim());
				this.AddressAddIntParameter(Addresscmd, "@CountryID1", AddressintCountryID1);
				this.AddressAddCharParameter(Addresscmd, "@Country1", AddressstrCountry1.Trim());
				this.AddressAddCharParameter(Addresscmd, "@Assigned", AddressstrAssigned.Trim());
				this.AddressAddIntParameter(Addresscmd, "@CreatedBy", AddressintUserID);
				// The two DateTime.Now calls are separate, so CreatedOn and LastChangedOn can
				// differ by a few ticks.
				this.AddressAddDateParameter(Addresscmd, "@CreatedOn", System.DateTime.Now);
				this.AddressAddIntParameter(Addresscmd, "@LastChangedBy", AddressintUserID);
				this.AddressAddDateParameter(Addresscmd, "@LastChangedOn", System.DateTime.Now);

				// This test runs after the parameters are built but before anything is executed.
				// An empty form therefore rolls back an unused transaction and leaves no row.
				if (AddressstrAddress11.Trim().Length == 0 && AddressstrAddress12.Trim().Length == 0 &&
					AddressstrAddress13.Trim().Length == 0 && AddressstrAddress14.Trim().Length == 0 &&
					AddressintCityID1 == 0 && AddressstrCity1.Trim().Length == 0 && AddressintCountyID1 == 0 &&
					AddressstrCounty1.Trim().Length == 0 && AddressstrPostCode1.Trim().Length == 0 &&
					AddressintCountryID1 == 0 && AddressstrCountry1.Trim().Length == 0)
				{
					AddressintID = 0;
					Addresstransaction.Rollback();
					Addresscn.Close();
					Addresscmd.Dispose();
					return true;
				}

				// SELECT @@IDENTITY at the end of the statement returns the new key as a one-row
				// result, which is read into AddressintID.
				Addressdtr = Addresscmd.ExecuteReader();
				if (Addressdtr.Read())
				{
					AddressintID = SetValue(Addressdtr["ID"]);
				}
				Addressdtr.Close();
				Addresstransaction.Commit();
				Addresscn.Close();
				Addresscmd.Dispose();

				return true;
			}

			catch (SqlException ex)
			{
				AddressstrErrMsg = ex.Message.ToString();
				if (Addresstransaction != null) Addresstransaction.Rollback();
				// Addresscmd is still null if the connection or transaction step threw before the
				// command was created.
				if (Addresscmd != null) Addresscmd.Dispose();
				Addresscn.Close();
				return false;
			}
		}

		/// <summary>
		/// Adds a VarChar parameter for the address commands. Null is sent as "" and never as
		/// DBNull.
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
			objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
		}

		private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = iValue;
		}
	    /// <summary>
	    /// objCommand and objConnection are used only by UpdateSpouseName and the AddIntParameter
	    /// and AddCharParameter helpers that fill its command.
	    /// </summary>
	    private SqlCommand objCommand;
	    private SqlConnection objConnection;
	}
}
