/*
 * Holds the data-access and input-check code for a form with client and spouse details. To rename
 * a Name row, NameMasterFetchData loads the row into the NameMaster* fields, the caller puts new
 * text in NameMasterstrName, and NameMasterUpdateData or NameMasterUpdateDataNew writes the row
 * back inside a transaction. Address work shares the Address* fields: Address() resets them,
 * SetAddressData fills them from the editor controls, and then GetDuplicateAddressID looks for a
 * matching row or AddressInsertData adds one. Most database calls run on the shared BriteRel.Conn
 * and close it before reopening; UpdateSpouseName opens its own connection. A SqlException is
 * stored in an error-message field and reported as false, not rethrown.
 */
#region "Using Directives"

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
#endregion

namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmPersonalDetailsBoth2008.
    /// </summary>
    public partial class frmPersonalDetailsBoth2008 : frm_Master
    {
        #region "NameMaster Methods"
        /// <summary>
        /// Loads the Name row and replaces only its Name with the client's text (boolSelf true) or
        /// the spouse surname text. Every other field is written back as read. Returns false when
        /// the read or the update fails, after showing the error.
        /// </summary>
        bool UpdateNameMaster(bool boolSelf, int intNameID)
        {  
            // A failed read is reported and the method returns without updating.
            if (!NameMasterFetchData(intNameID))
            {
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }
            //Name
            if (boolSelf)
            {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }
            // The UPDATE writes NameMasterintUserID as LastChangedBy and NameMasterdtLastChangedOn
            // as LastChangedOn, so both are set here after the fetch, which has just reset the
            // user ID to 0.
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = System.DateTime.Now;
            NameMasterdtLastChangedOn = System.DateTime.Now;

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
        /// Works like UpdateNameMaster, but the write goes through NameMasterUpdateDataNew. That
        /// method takes title, first, middle and last name, suffix, gender and both salutations
        /// from the strNew* fields, not from the row just read, and calls Trim on each. Those
        /// fields need values before this call.
        /// </summary>
        bool UpdateNameMasterNew(bool boolSelf, int intNameID)
        {
            if (!NameMasterFetchData(intNameID))
            {
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }
            //Name
            if (boolSelf)
            {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = System.DateTime.Now;
            NameMasterdtLastChangedOn = System.DateTime.Now;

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
        /// Sets every text field to "" and every ID to 0. A fetch that finds no row then leaves
        /// blanks, not values from the name read before it. The two date fields are not touched
        /// here.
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
        /// Resets the NameMaster fields and reads one Name row by ID. NameTitle and NameSuffix
        /// supply the Title and Suffix descriptions. Returns true when the query runs, even if no
        /// row matches; the fields then keep their reset values, including NameMasterintID 0, and a
        /// following update targets ID 0.
        /// </summary>
        private bool NameMasterFetchData(int intNameID)
        {
            NameMasterInitDatabaseFields();

            // The left joins keep the Name row when TitleID or SuffixID has no lookup row. Title
            // and Suffix then come back as DBNull, which ToString turns into "".
            NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
            NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
            NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
            NameMasterstrSQL += "FROM Name N ";
            NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
            NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
            NameMasterstrSQL += "Where N.ID = @ID ";

            SqlDataReader objSQLDataReader;
            SqlConnection objConnection = new SqlConnection();
            // The command runs on the shared BriteRel.Conn, so the state it finds depends on
            // whichever method used that connection last.
            objConnection = BriteRel.Conn;
            SqlCommand objCommand = new SqlCommand();
            try
            {
                objCommand = new SqlCommand(NameMasterstrSQL, objConnection);
                // Closing first lets the Open below start from a closed state. Calling Open on an
                // already open SqlConnection throws InvalidOperationException.
                if (objCommand.Connection.State != ConnectionState.Closed)
                    objCommand.Connection.Close();

                objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                objCommand.Parameters["@ID"].Value = intNameID;

                objCommand.Connection.Open();
                objSQLDataReader = objCommand.ExecuteReader();
                if (objSQLDataReader.Read())
                {
                    NameMasterintID = int.Parse( objSQLDataReader["ID"].ToString());
                    NameMasterstrName = objSQLDataReader["Name"].ToString();
                    // A NULL TitleID reads as DBNull, whose ToString is "". The length test then
                    // keeps the ID at 0, and int.Parse never sees an empty string.
                    if (objSQLDataReader["TitleID"].ToString().Length > 0)
                    {
                        NameMasterintTitleID = int.Parse(objSQLDataReader["TitleID"].ToString());
                    }
                    NameMasterstrTitle = objSQLDataReader["Title"].ToString();
                    NameMasterstrFirstName = objSQLDataReader["FirstName"].ToString();
                    NameMasterstrMiddleName = objSQLDataReader["MiddleName"].ToString();
                    NameMasterstrLastName = objSQLDataReader["LastName"].ToString();
                    // Same guard as TitleID: a NULL SuffixID leaves NameMasterintSuffixID at 0,
                    // and the update writes 0 back.
                    if (objSQLDataReader["SuffixID"].ToString().Length > 0)
                    {
                        NameMasterintSuffixID = int.Parse(objSQLDataReader["SuffixID"].ToString());
                    }
                    NameMasterstrSuffix = objSQLDataReader["Suffix"].ToString();
                    NameMasterstrGender = objSQLDataReader["Gender"].ToString();
                    NameMasterstrFormalSalutation = objSQLDataReader["FormalSalutation"].ToString();
                    NameMasterstrInformalSalutation = objSQLDataReader["InformalSalutation"].ToString();
                    NameMasterstrNameUsedBy = objSQLDataReader["NameUsedBy"].ToString();
                    objSQLDataReader.Close();
                }
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objSQLException)
            {
                // Only SqlException is caught. The message goes to NameMasterstrErrMsg for the
                // caller to pass to RelateMessage.ShowException.
                NameMasterstrErrMsg = objSQLException.Message.ToString();
                objCommand.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Adds a VarChar parameter. A null value is sent as "" rather than DBNull, so the column
        /// gets an empty string and not NULL.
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
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
            return;
        }

        /// <summary>
        /// Adds an Int parameter with the value as given. Zero is sent as 0, not as NULL.
        /// </summary>
        private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// A date whose Year is 1, such as default(DateTime), is sent as DBNull. Any later date is
        /// sent unchanged.
        /// </summary>
        private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }

        /// <summary>
        /// Writes every NameMaster field back to the Name row whose ID is NameMasterintID, in one
        /// transaction. Success returns true; a SqlException rolls back, stores the message and
        /// returns false.
        /// </summary>
        private bool NameMasterUpdateData()
        {          
            SqlConnection objConnection;
            SqlCommand objCommand;
            SqlTransaction myTrans = null;

            objCommand = new SqlCommand();
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                // Closes the shared connection if it is open so that Open below does not throw.
                // Any reader still open on it is closed with it.
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command's Transaction is set. That is why the transaction
                // is assigned here before the command runs.
                myTrans = objConnection.BeginTransaction();
                objCommand.Transaction = myTrans;

                objCommand.Connection = objConnection;

                // Both the lookup IDs and the text columns Title and Suffix are written. The
                // UPDATE is keyed only on ID, so it changes at most the one row with that ID.
                objCommand.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                // Parameters are matched by name, so their order need not follow the SQL text.
                // Each text value is trimmed here, so spaces stored in the row are stripped when
                // it is saved.
                NameMasterAddIntParameter(objCommand, "@ID", NameMasterintID);
                NameMasterAddCharParameter(objCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCommand, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(objCommand, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(objCommand, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(objCommand, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(objCommand, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(objCommand, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(objCommand, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(objCommand, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(objCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();

                // The UPDATE is a single statement. The transaction only groups it with the
                // rollback in the catch block below.
                myTrans.Commit();
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objSQLException)
            {
                // Rolls back only when BeginTransaction got far enough to set myTrans. Then the
                // shared connection is closed, so the next caller finds it closed.
                NameMasterstrErrMsg = objSQLException.Message.ToString();
                if (myTrans != null)
                    myTrans.Rollback();
                objCommand.Dispose();
                objConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Identical to NameMasterUpdateData except for where eight of the text columns come from;
        /// those are taken from the strNew* fields.
        /// </summary>
        private bool NameMasterUpdateDataNew()
        {
            SqlConnection objConnection;
            SqlCommand objCommand;
            SqlTransaction myTrans = null;

            objCommand = new SqlCommand();
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                myTrans = objConnection.BeginTransaction();
                objCommand.Transaction = myTrans;

                objCommand.Connection = objConnection;

                objCommand.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                NameMasterAddIntParameter(objCommand, "@ID", NameMasterintID);
                NameMasterAddCharParameter(objCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCommand, "@SuffixID", NameMasterintSuffixID);
                // From here to FormalSalutation and InformalSalutation the values come from the
                // strNew* fields, not from the NameMaster fields loaded by the fetch. The ID,
                // Name, TitleID, SuffixID and NameUsedBy still come from the fetched row.
                NameMasterAddCharParameter(objCommand, "@Title", strNewTitle.Trim());
                NameMasterAddCharParameter(objCommand, "@FirstName", strNewFirstName.Trim());
                NameMasterAddCharParameter(objCommand, "@MiddleName", strNewMiddleName.Trim());
                NameMasterAddCharParameter(objCommand, "@LastName", strNewLastName.Trim());
                NameMasterAddCharParameter(objCommand, "@Suffix", strNewSuffix.Trim());
                NameMasterAddCharParameter(objCommand, "@Gender", strNewGender.Trim());
                NameMasterAddCharParameter(objCommand, "@FormalSalutation", strNewFormalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@InformalSalutation", strNewInformalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(objCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();

                myTrans.Commit();
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objSQLException)
            {
                NameMasterstrErrMsg = objSQLException.Message.ToString();
                if (myTrans != null)
                    myTrans.Rollback();
                objCommand.Dispose();
                objConnection.Close();
                return false;
            }
        }
        #endregion "NameMaster Methods"

        #region "Event Handlers"

        /// <summary>
        /// Any edit to the name box sets boolChanged.
        /// </summary>
        private void txt_Name_TextChanged(object sender, System.EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Validation runs only when the box is not empty, so the email address may be left blank.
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
            string email = txt_EMail.Text;
            Regex rEmail = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

            Match m = rEmail.Match(email);

            if (!m.Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                // On failure the text is kept and focus goes back to the box so the user can
                // correct it.
                txt_EMail.Focus();
            }
            else
            {
                // The web box is filled from the email address only while it is empty, so a web
                // address already typed is never overwritten.
                if (txt_Web.Text.Trim().Length == 0)
                {
                    txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_EMail.Text.Trim());
                }
            }
        }

        private void txt_Mobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Allows digits, backspace (8), Enter (13) and '+'. Any other key is marked handled so
            // the box does not take it. char.IsNumber also accepts non-ASCII numeric characters
            // such as superscript digits.
            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != 13 & e.KeyChar != '+')
            {
                e.Handled = true;
            }
            // Also passes the same event arguments to the form's own OnKeyPress.
            base.OnKeyPress(e);
        }
        private void txt_Mobile_Leave(object sender, System.EventArgs e)
        {
            // Mobile numbers are checked only when the box is not empty and BriteRel.UseEsigning
            // is on. Otherwise any digits and '+' entered are accepted.
            if (txt_Mobile.Text != "" && BriteRel.UseEsigning)
            {
                ValidateMobile();
            }
        }
        /// <summary>
        /// Spaces are removed before any check. Example: "+44 7700 900123" becomes "+447700900123",
        /// a '+' followed by 12 digits, which fits the 10 to 17 digits the pattern allows.
        /// </summary>
        private void ValidateMobile()
        {
            string mobnum = txt_Mobile.Text;
            mobnum = mobnum.Replace(" ","");
          
            Regex rEmail = new Regex(@"^\+\d{10,17}$");
            Match mob = rEmail.Match(mobnum);
            
            // A number with no '+' at all gets its own message about the country code, and the
            // method returns before the pattern check. A '+' in any other place than the first
            // character passes this test but fails the pattern below.
            if(mobnum.Trim().IndexOf("+") < 0)
            {
                RelateMessage.MsgInformation("Mobile Number should have leading '+Country Code'");
                txt_Mobile.Focus();
                return;
            }

            // Covers numbers that have a '+' but the wrong shape: fewer than 10 or more than 17
            // digits, or other characters after the spaces are removed.
            if (!mob.Success)
            {
                RelateMessage.MsgInformation("Invalid mobile number.");
                txt_Mobile.Focus();
            }
        }

        private void txt_Phone1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same key filter as the mobile box: digits, backspace, Enter and '+' only.
            if (!char.IsNumber(e.KeyChar) &(e.KeyChar != 8) & (e.KeyChar != 13)  & (e.KeyChar != '+'))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Writes the trimmed spouse surname text into the Client row. No transaction is used, and
        /// the one UPDATE takes effect as soon as it runs.
        /// </summary>
        private void UpdateSpouseName()
        {
            try
            {
                // This uses its own connection from ConnectionString, not the shared
                // BriteRel.Conn. It assigns the form-level objConnection and objCommand,
                // which AddIntParameter and AddCharParameter write into.
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                // Only SpouseName of the current client (BriteRel.ClientID) changes. Any
                // exception is shown as an error, and the close and dispose calls below still run.
                objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";

                AddIntParameter("@ID", BriteRel.ClientID);
                AddCharParameter("@SpouseName", txt_surnamespouse.Text.Trim());
                
                // The number of affected rows is not read, so a ClientID with no matching row
                // still completes without a message.
                objCommand.ExecuteNonQuery();

            }
            catch (Exception exc)
            {
                RelateMessage.MsgError(exc.ToString());
            }

            objConnection.Close();
            objConnection.Dispose();
            objCommand.Dispose();
        }

        /// <summary>
        /// Adds an Int parameter to the form-level objCommand. objCommand must already exist, as it
        /// does inside UpdateSpouseName.
        /// </summary>
        private void AddIntParameter(string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Adds a VarChar parameter to the form-level objCommand. The value is trimmed and kept,
        /// and null becomes "".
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
            objCommand.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }
        #endregion "Event Handlers"

        #region "Address Method"

        /// <summary>
        /// Resets the Address fields before a lookup or insert. Assigned defaults to "Yes", the
        /// value AddressInsertData writes. AddressintID is not reset here; the lookup and
        /// IsBlankAddress set it themselves.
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
        /// Only resets the Address fields. GetAddressID and IsBlankAddress call it first so that
        /// earlier values cannot leak into the next operation.
        /// </summary>
        private void Address()
        {
            this.AddressInitializeFieldValue();
        }
        /// <summary>
        /// Resets the fields, fills them from the given controls and looks for an existing Address
        /// row with the same text parts. Returns that row's ID, or 0. An error is shown only when
        /// the result is 0 and a message was recorded, so "no match" stays silent.
        /// </summary>
        private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            this.Address();
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

            int intAddressID=0;
            intAddressID = GetDuplicateAddressID();

            if (intAddressID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
            {
                RelateMessage.ShowException("Read Address", AddressstrErrMsg);
            }
            return intAddressID;
        }
        private int GetDuplicateAddressID()
        {
            // The wait cursor is set back to Default on both the success and the SqlException
            // path.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            SqlConnection objConnection;
            SqlCommand objCommand = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            string strSql;
            SqlDataReader objSQLDataReader = null;
            try
            {
                // The shared connection is closed first so that the Open further down does not
                // throw on an open connection.
                if (objConnection.State != ConnectionState.Closed)
                    objConnection.Close();
                strSql = "SELECT ID FROM ADDRESS ";
                strSql += "WHERE ";
                if (AddressstrAddress11 == "")
                    strSql += "(Addr11 Is Null OR Addr11 = '') ";
                else
                    strSql += "Addr11 = @Addr11 ";

                if (AddressstrAddress12 == "")
                    strSql += "and (Addr12 Is Null OR Addr12 = '') ";
                else
                    strSql += "and Addr12 = @Addr12 ";

                if (AddressstrAddress13 == "")
                    strSql += "and (Addr13 Is Null OR Addr13 = '') ";
                else
                    strSql += "and Addr13 = @Addr13 ";

                if (AddressstrAddress14 == "")
                    strSql += "and (Addr14 Is Null OR Addr14 = '') ";
                else
                    strSql += "and Addr14 = @Addr14 ";

                if (AddressstrCity1 == "")
                    strSql += "and (City1 Is Null OR City1 = '') ";
                else
                    strSql += "and City1 = @City1 ";

                if (AddressstrCounty1 == "")
                    strSql += "and (County1 Is Null OR County1 = '') ";
                else
                    strSql += "and County1 = @County1 ";

                if (AddressstrPostCode1 == "")
                    strSql += "and (PostCode1 Is Null OR PostCode1 = '') ";
                else
                    strSql += "and PostCode1 = @PostCode1 ";

                if (AddressstrCountry1 == "")
                    strSql += "and (Country1 Is Null OR Country1 = '') ";
                else
                    strSql += "and Country1 = @Country1 ";

                // Parameters are added under the same tests as the SQL branches above. If a
                // non-blank field had no parameter, the server would reject the query because the
                // variable is not declared.
                objCommand = new SqlCommand(strSql, objConnection);
                if (AddressstrAddress11 != "")
                {
                    AddressAddCharParameter(objCommand, "@Addr11", AddressstrAddress11);
                }
                if (AddressstrAddress12 != "")
                {
                    AddressAddCharParameter(objCommand, "@Addr12", AddressstrAddress12);
                }
                if (AddressstrAddress13 != "")
                {
                    AddressAddCharParameter(objCommand, "@Addr13", AddressstrAddress13);
                }
                if (AddressstrAddress14 != "")
                {
                    AddressAddCharParameter(objCommand, "@Addr14", AddressstrAddress14);
                }
                if (AddressstrCity1 != "")
                {
                    AddressAddCharParameter(objCommand, "@City1", AddressstrCity1);
                }
                if (AddressstrCounty1 != "")
                {
                    AddressAddCharParameter(objCommand, "@County1", AddressstrCounty1);
                }
                if (AddressstrPostCode1 != "")
                {
                    AddressAddCharParameter(objCommand, "@PostCode1", AddressstrPostCode1);
                }
                if (AddressstrCountry1 != "")
                {
                    AddressAddCharParameter(objCommand, "@Country1", AddressstrCountry1);
                }

                objCommand.Connection.Open();
                objSQLDataReader = objCommand.ExecuteReader();
                if (objSQLDataReader != null)
                {
                    // Only the first matching row is read. With no ORDER BY, the row returned when
                    // several match depends on the server. No match gives 0.
                    if (objSQLDataReader.Read())
                    {
                        AddressintID = int.Parse(objSQLDataReader["ID"].ToString());
                    }
                    else
                    {
                        AddressintID = 0;
                    }
                    objSQLDataReader.Close();
                }

                System.Windows.Forms.Cursor.Current = Cursors.Default;
                objConnection.Close();
                objCommand.Dispose();

            }
            catch (SqlException objSQLException)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AddressstrErrMsg = objSQLException.Message;
                // On a SqlException the ID is 0 and the message is kept, which makes GetAddressID
                // show the error.
                AddressintID = 0;
                objConnection.Close();
                objCommand.Dispose();

            }
            return AddressintID;
        }
        /// <summary>
        /// Copies up to four memo lines into Addr11 to Addr14 and sets the unused ones to "".
        /// Example: two lines fill Addr11 and Addr12 and clear Addr13 and Addr14; five lines keep
        /// only the first four. The town, county and country IDs come from RelateFunctions.GetID,
        /// given the table name, the Description column and the text.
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
        /// Random.Next(1, 99999999) excludes its upper bound, so RefID falls in 1 to 99999998. It
        /// is never 0, and the method always returns true.
        /// </summary>
        private bool AddressGenerateID()
        {
            int intRefID = 0;

            System.Random ran = new System.Random();

            intRefID = ran.Next(1, 99999999);

            AddressintRefID = intRefID;

            if (AddressintRefID == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Inserts one Address row from the Address fields in a transaction and puts the new
        /// identity into AddressintID. Returns true on success and on the all-blank skip. On a
        /// SqlException it rolls back, keeps the message and returns false.
        /// </summary>
        private bool AddressInsertData()
        {
            SqlConnection objConnection;
            SqlCommand objCommand = null;
            SqlTransaction myTrans = null;

            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            SqlDataReader objSQLDataReader = null;

            try
            {
                AddressGenerateID();
                // The shared connection is opened only when closed, unlike the fetch and update
                // methods, which close it and open it again.
                if (objConnection.State == ConnectionState.Closed)
                    objConnection.Open();

                myTrans = objConnection.BeginTransaction();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.Transaction = myTrans;

                string strSQL;
                strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
                strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                // @@IDENTITY gives the last identity value created in this session. The batch
                // returns it as a one-row result set, which is why ExecuteReader is used instead
                // of ExecuteNonQuery.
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
                AddressAddDateParameter(objCommand, "@CreatedOn", DateTime.Now);
                AddressAddIntParameter(objCommand, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(objCommand, "@LastChangedOn", DateTime.Now);


                // When every address part is blank and every ID is zero, the insert is not sent to the
                // server. AddressintID is set to 0 and the method still returns true, so callers
                // must treat ID 0 as "no address".
                if (AddressstrAddress11.Trim().Length == 0 && AddressstrAddress12.Trim().Length == 0 && AddressstrAddress13.Trim().Length == 0 && AddressstrAddress14.Trim().Length == 0
                    && AddressintCityID1 == 0 && AddressstrCity1.Trim().Length == 0 && AddressintCountyID1 == 0 && AddressstrCounty1.Trim().Length == 0
                    && AddressstrPostCode1.Trim().Length == 0 && AddressintCountryID1 == 0 && AddressstrCountry1.Trim().Length == 0)
                {
                    AddressintID = 0;
                    // Rolling back the unused transaction releases it before the early return.
                    myTrans.Rollback();
                    return true;

                }
                else
                {
                    objSQLDataReader = objCommand.ExecuteReader();
                    if (objSQLDataReader.Read())
                    {
                        AddressintID = SetValue(objSQLDataReader["ID"]);
                    }
                    objSQLDataReader.Close();
                }

                myTrans.Commit();
                objConnection.Close();
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objSQLException)
            {
                AddressstrErrMsg = objSQLException.Message.ToString();
                if (myTrans != null)
                    myTrans.Rollback();
                if (objCommand != null)
                    objCommand.Dispose();
                objConnection.Close();
                return false;
            }
        }
        /// <summary>
        /// Same behaviour as NameMasterAddCharParameter: VarChar, with null sent as "".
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
            return;
        }
        private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }
        /// <summary>
        /// Same behaviour as NameMasterAddDateParameter: a date in year 1 is sent as DBNull.
        /// </summary>
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }
        #endregion "Address Method"

        #region "Functions"
        /// <summary>
        /// Fills the Address fields from the controls and inserts a new row; the new ID ends up in
        /// AddressintID. Any exception, not only a SqlException, becomes false. The fields are not
        /// reset first. SetAddressData overwrites every field the insert reads except Assigned,
        /// which keeps its last value, and RefID, which AddressInsertData regenerates.
        /// </summary>
        private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            try
            {
                SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

                if (!AddressInsertData())
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Loads the address with the given ID through AddressFetchData and returns true when all
        /// eight text parts, trimmed and joined, are empty; the ID columns are ignored. Address()
        /// resets the parts first, so any part the fetch does not fill counts as blank.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            bool Flag = false;
            SqlConnection objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            Address();
            AddressintID = intAddressID;
            AddressFetchData();
            if (AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim() + AddressstrCity1.Trim() + AddressstrCounty1.Trim() + AddressstrPostCode1.Trim() + AddressstrCountry1.Trim() == "")
            {
                Flag = true;
            }
            return Flag;
        }
        #endregion "Functions"

        /// <summary>
        /// Form-level command and connection used by UpdateSpouseName, AddIntParameter and
        /// AddCharParameter. Other methods declare locals with the same names, which hide these
        /// fields inside those methods.
        /// </summary>
        private SqlCommand objCommand;
        private SqlConnection objConnection;
    }
}
