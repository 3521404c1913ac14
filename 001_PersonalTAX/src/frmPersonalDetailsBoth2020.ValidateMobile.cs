/*
 * Validates a mobile number, saves the spouse name on the client row, and maps the form's business
 * and residential address editors to rows in the Address table, storing the resulting IDs on
 * objPTaxPersonalInfo. The address helpers share the Address* fields: Address() resets them,
 * SetAddressData fills them from the editors, and the lookup, insert, update and fetch methods
 * read them and return their result in AddressintID and AddressstrErrMsg. UpdateAddress drives the
 * address flow: it looks up a matching row and reuses it, or inserts a new one. Most database work
 * goes through the shared BriteRel.Conn, which each helper closes and reopens itself. The spouse
 * update instead uses the class-level objConnection and objCommand fields, which the two
 * non-Address parameter helpers also write to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2020 : frm_Master
    {
        /// <summary>
        /// Only shows a message and moves focus to the mobile box when the number is rejected; it
        /// returns nothing, so the caller cannot tell whether the check passed.
        /// </summary>
        private void ValidateMobile()
        {
            string strP = txt_Mobile.Text;
            // Spaces are removed before matching, so "+12 3456 789012" becomes "+123456789012": a
            // plus sign and 12 digits, which fits the pattern.
            strP = strP.Replace(" ", "");

            // The pattern needs the whole string to be a '+' followed by 10 to 17 digits, with
            // nothing else before or after.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\+\d{10,17}$");

            System.Text.RegularExpressions.Match m = r.Match(strP);
            // This test finds a '+' anywhere, so "12+3456789012" passes here but still fails the
            // pattern below and gets the "Invalid mobile number." message.
            if (strP.Trim().IndexOf("+") < 0)
            {
                RelateMessage.MsgInformation("Mobile Number should have leading '+Country Code'");
                txt_Mobile.Focus();
                return;
            }
            if (!m.Success)
            {
                RelateMessage.MsgInformation("Invalid mobile number.");
                txt_Mobile.Focus();
            }
            return;
        }
        /// <summary>
        /// Writes the trimmed spouse surname to the Client row whose ID is BriteRel.ClientID, on a
        /// new connection held in the class-level objConnection field.
        /// </summary>
        private void UpdateSpouseName()
        {
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                // A new command is created on each call, so parameters from an earlier call do not
                // build up on the shared field.
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";
                // Both parameter helpers add to the objCommand field, so they need the command
                // created above before they are called.
                AddIntParameter("@ID", BriteRel.ClientID);
                AddCharParameter("@SpouseName", txt_surnamespouse.Text.Trim());
                objCommand.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                // A failure is only shown to the user as the full exception text; the method goes
                // on to close the connection either way.
                RelateMessage.MsgError(Ex.ToString());
            }
            // These run after both the success path and the catch block, so the connection is
            // released whether or not the update worked.
            objConnection.Close();
            objConnection.Dispose();
            objCommand?.Dispose();

            return;
        }

        /// <summary>
        /// Adds a typed Int parameter to the class-level objCommand, then sets its value by looking
        /// the parameter up by name.
        /// </summary>
        private void AddIntParameter(string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
            return;
        }
        /// <summary>
        /// A null value is sent as an empty string rather than DBNull, and surrounding whitespace
        /// is trimmed, so "  Smith " is stored as "Smith" and "   " as "".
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
        /// <summary>
        /// Resets every Address* field except AddressintID, so an ID set before the reset survives
        /// it; AddressstrAssigned starts as "Yes" and AddressintUserID as 0.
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
        /// Returns the ID of an existing Address row whose text fields match the given editors
        /// exactly, or 0 when none matches.
        /// </summary>
        private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            // Resetting first clears AddressstrErrMsg, so any error reported below comes only from
            // this lookup.
            Address();
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            int intDuplRef = GetDuplicateAddressID();
            // The error is shown only when no ID came back and the lookup recorded a database
            // error message; "not found" with no error is silent.
            if (intDuplRef <= 0 && AddressstrErrMsg.ToString().Trim() != "")
            {
                RelateMessage.ShowException("Read Address", AddressstrErrMsg);
            }
            return intDuplRef;
        }
        /// <summary>
        /// Builds one WHERE condition per text field of the current Address* values and reads the
        /// first matching ID into AddressintID. Only the text columns are compared, not the City,
        /// County and Country ID columns.
        /// </summary>
        private int GetDuplicateAddressID()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection objConnection = new SqlConnection();
            // The newly created connection is discarded in favour of the shared
            // BriteRel.Conn, so every address helper works on the same connection object.
            objConnection = BriteRel.Conn;
            SqlCommand objCommand = null;
            string strSQL;
            SqlDataReader objReader = null;
            try
            {
                // The connection is closed first because the command opens it again below, and
                // opening a connection that is already open throws.
                if (objConnection.State != ConnectionState.Closed)
                {
                    objConnection.Close();
                }

                strSQL = "SELECT ID FROM ADDRESS ";
                strSQL += "WHERE ";
                // An empty field matches a column that is either NULL or an empty string. A filled
                // field is compared exactly through a parameter.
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

                // Parameters are added under the same empty and non-empty tests used to build the
                // SQL, so each placeholder in the text has a matching parameter. For example, if
                // only Addr11 and PostCode1 are filled, just @Addr11 and @PostCode1 are added.
                objCommand = new SqlCommand(strSQL, objConnection);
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
                objReader = objCommand.ExecuteReader();
                if (objReader != null)
                {
                    // Only the first matching row is read; when several identical addresses exist,
                    // whichever row the database returns first is used.
                    if (objReader.Read())
                    {
                        AddressintID = Int32.Parse(objReader["ID"].ToString());
                    }
                    else
                    {
                        AddressintID = 0;
                    }
                    objReader.Close();
                }
                Cursor.Current = Cursors.Default;
                objConnection.Close();
                objCommand.Dispose();
            }
            catch (System.Data.SqlClient.SqlException objErr)
            {
                Cursor.Current = Cursors.Default;
                AddressstrErrMsg = objErr.Message;
                AddressintID = 0;
                objConnection.Close();
                objCommand.Dispose();
            }

            return AddressintID;
        }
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

            // Each place name is looked up in its table by description to get an ID, while the
            // typed text itself is also kept. The text fields are what GetDuplicateAddressID
            // compares.
            AddressintCityID1 = RelateFunctions.GetID("City", "Description", cmbTown.Text);
            AddressstrCity1 = cmbTown.Text;
            AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
            AddressstrCounty1 = cmbCounty.Text;
            AddressstrPostCode1 = txtPinCode.Text;
            AddressintCountryID1 = RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
            AddressstrCountry1 = cmbCountry.Text;
            // The user ID is always set to 0 here. Both AddressInsertData and AddressUpdateData
            // write it as the creator and last editor.
            AddressintUserID = 0;
        }
        /// <summary>
        /// Fills AddressintRefID with a random number. Random.Next excludes its upper bound, so the
        /// value falls between 1 and 99999998.
        /// </summary>
        private bool AddressGenerateID()
        {
            int RecKey = 0;
            // A new Random is created on each call, seeded from the clock, and only one number is
            // drawn from it.
            Random rndKey = new Random();
            RecKey = rndKey.Next(1, 99999999);
            AddressintRefID = RecKey;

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
        /// Inserts the current Address* values as a new row in a transaction on BriteRel.Conn. On
        /// success AddressintID holds the new row's ID; on a SQL error it returns false and
        /// AddressstrErrMsg holds the message.
        /// </summary>
        private bool AddressInsertData()
        {
            SqlConnection objConnection;
            SqlCommand objCommand = null;
            SqlTransaction objTrans = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            SqlDataReader objReader = null;
            try
            {
                // The RefID is generated before the insert, so each call stores a fresh random
                // RefID.
                AddressGenerateID();
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }

                objTrans = objConnection.BeginTransaction();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.Transaction = objTrans;
                //Address
                string strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
                strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                // The SELECT @@IDENTITY after the INSERT makes the command return a one-row result
                // holding the new ID, which is why it is run with ExecuteReader below.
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
                // When every text and ID field is empty, nothing is written. AddressintID becomes
                // 0 and true is returned, so a blank address counts as success with no row.
                if (AddressstrAddress11.Trim().Length == 0 && AddressstrAddress12.Trim().Length == 0 && AddressstrAddress13.Trim().Length == 0 &&
                    AddressstrAddress14.Trim().Length == 0 && AddressintCityID1 == 0 && AddressstrCity1.Trim().Length == 0 && AddressintCountyID1 == 0 &&
                    AddressstrCounty1.Trim().Length == 0 && AddressstrPostCode1.Trim().Length == 0 && AddressintCountryID1 == 0 && AddressstrCountry1.Trim().Length == 0)
                {
                    AddressintID = 0;
                    return true;
                }
                else
                {
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        // AddressintID carries the new ID back to callers; UpdateAddress copies it
                        // into ClientintAddrID1 or ClientintAddrID3.
                        AddressintID = SetValue(objReader["ID"]);
                    }
                    objReader.Close();
                    objTrans.Commit();
                    objConnection.Close();
                    objCommand.Dispose();
                    return true;
                }
            }
            catch (SqlException objErr)
            {
                // objTrans is null if the failure came before BeginTransaction, hence the
                // null-conditional rollback.
                AddressstrErrMsg = objErr.Message.ToString();
                objTrans?.Rollback();
                objCommand?.Dispose();
                objConnection.Close();
                return false;
            }


        }

        /// <summary>
        /// Adds a VarChar parameter to the given command. A null value is sent as an empty string,
        /// and an empty value is also sent as "" rather than DBNull.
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
        /// <summary>
        /// A date whose year is 1, such as default(DateTime), is sent as DBNull; any later date is
        /// sent as it is. DateTime.Now, which the callers here pass, is always sent as a date.
        /// </summary>
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : Convert.DBNull;
        }


        /// <summary>
        /// Fills the Address* fields from the editors and inserts them as a new row. The new ID is
        /// left in AddressintID, and any exception, not just a SQL one, gives false.
        /// </summary>
        private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            try
            {
                SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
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
        /// <summary>
        /// Fetches the Address row with the given ID and reports true when all its text fields are
        /// empty after trimming.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            {
                bool blReturn = false;
                SqlConnection objConnection;
                objConnection = new SqlConnection();
                objConnection = BriteRel.Conn;
                // Address() runs before AddressintID is set because the reset leaves AddressintID
                // alone but clears the text fields.
                Address();
                AddressintID = intAddressID;
                AddressFetchData();
                // If AddressFetchData finds no row or returns early, the fields keep their reset
                // empty values, so the result is true. For example, ID 0 gives true unless a row
                // with ID 0 exists.
                if (AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() +
                    AddressstrAddress14.Trim() + AddressstrCity1.Trim() + AddressstrCounty1.Trim() +
                    AddressstrPostCode1.Trim() + AddressstrCountry1.Trim() == "")
                {
                    blReturn = true;
                }
                return blReturn;
            }
        }
        /// <summary>
        /// Counts rows in strObjectTableName that point to intAddrID through any of their address
        /// columns, and returns true when the count is above 0.
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            int intReturn = 0;
            bool blnContactType = false;
            SqlConnection objConnection;
            SqlCommand objCommand = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            string strSQL = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            // The Staff table is searched on AddrID1 and AddrID2 only; every other table also
            // checks AddrID3.
            if (strObjectTableName != "Staff")
            {
                strSQL += "or AddrID3 = @AddrID) ";
            }
            else
            {
                strSQL += ") ";
            }
            // When both table names are the same and not Settings, the source row is left out. For
            // example, with ("Client", "Client", 5, 9), client 5 using address 9 does not count,
            // but another client using it does.
            if (strSourceTableName != "Settings")
            {
                if (strSourceTableName == strObjectTableName)
                {
                    strSQL += "AND ID <> @ID";
                }
            }
            // When a Banker, Solicitor, TaxOffice or VATOffice entry is checked against Contact,
            // contacts whose ContactType equals the source table name are left out of the count.
            if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                {
                    strSQL = strSQL + "AND ContactType <> @ContactType ";
                    blnContactType = true;
                }
            }
            try
            {
                objCommand = new SqlCommand(strSQL, objConnection);
                if (objCommand.Connection.State != ConnectionState.Closed)
                {
                    objCommand.Connection.Close();
                }
                objCommand.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objCommand.Parameters["@AddrID"].Value = intAddrID;
                if (strSourceTableName != "Settings")
                {
                    if (strSourceTableName == strObjectTableName)
                    {
                        objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                        objCommand.Parameters["@ID"].Value = intSourceTableID;
                    }
                }
                if (blnContactType)
                {
                    objCommand.Parameters.Add(new SqlParameter("@ContactType", SqlDbType.VarChar));
                    objCommand.Parameters["@ContactType"].Value = strSourceTableName;
                }
                objCommand.Connection.Open();
                SqlDataReader objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    intReturn = SetValue((objReader["RECCNT"]).ToString());
                }
                objReader.Close();
                objCommand.Connection.Close();
                objCommand.Dispose();
                if (intReturn > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.SqlClient.SqlException objErr)
            {
                objCommand.Connection.Close();
                AddressstrErrMsg = objErr.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// Checks only the Client table, passing strSourceTable and intSourceID through, so for a
        /// "Client" source the client's own row is left out.
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// AddressintID is set before SetAddressData, which does not change it, so the UPDATE below
        /// targets intAddressID.
        /// </summary>
        private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            bool blnReturn = true;
            AddressintID = intAddressID;
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (!AddressUpdateData())
            {
                blnReturn = false;
            }
            return blnReturn;
        }
        /// <summary>
        /// Overwrites the row with ID AddressintID with the current Address* values inside a
        /// transaction. RefID and the Created columns are left unchanged.
        /// </summary>
        private bool AddressUpdateData()
        {
            SqlConnection objConnection;
            SqlCommand objCommand = null;
            SqlTransaction objTrans = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }
                objTrans = objConnection.BeginTransaction();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.Transaction = objTrans;
                //Address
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
                // Assigned takes whatever AddressstrAssigned holds at this point: "Yes" after a
                // reset, or the value read by AddressFetchData.
                AddressAddCharParameter(objCommand, "@Assigned", AddressstrAssigned.Trim());
                AddressAddIntParameter(objCommand, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(objCommand, "@LastChangedOn", DateTime.Now);
                AddressAddIntParameter(objCommand, "@AddrKey", AddressintID);
                // The number of affected rows is not checked, so a key that matches no row still
                // commits and returns true.
                objCommand.ExecuteNonQuery();
                objTrans.Commit();
                objConnection.Close();
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objErr)
            {
                AddressstrErrMsg = objErr.Message.ToString();
                objTrans?.Rollback();
                objConnection.Close();
                objCommand?.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Resolves the business address into ClientintAddrID1 and the residential address into
        /// ClientintAddrID3, reusing an identical existing Address row where one exists. It then
        /// copies both IDs into the Personal fields and always returns true.
        /// </summary>
        private bool UpdateAddress()
        {
            // Both lookups run up front. After the second one, the Address* fields hold the
            // residential values until InsertAddressDetails overwrites them.
            int intBAddID = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
            int intOAddID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
            // An all-empty business section clears both business ID fields, and no row is looked
            // up or inserted for it.
            if (txt_BusinessAddress.Text.Trim().Length == 0 && cmb_BusinessTown.Text.Trim().Length == 0 &&
                cmb_BusinessCountry.Text.Trim().Length == 0 && cmb_BusinessCounty.Text.Trim().Length == 0 &&
                txt_BusinessPostCode.Text.Trim().Length == 0)
            {
                intBAddID = 0;
                objPTaxPersonalInfo.ClientintAddrID1 = 0;
                objPTaxPersonalInfo.PersonalintAddrID1 = 0;
            }
            else
            {
                if (intBAddID != 0)
                {
                    // Address already exists
                    objPTaxPersonalInfo.ClientintAddrID1 = intBAddID;
                }
                else
                {
                    // No business ID is recorded yet and no identical row exists, so a new row is
                    // inserted.
                    if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                    {
                        // New Address
                        if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            intBAddID = objPTaxPersonalInfo.ClientintAddrID1;
                            // The residential lookup is repeated after the insert so that a
                            // residential address identical to the new business address finds and
                            // reuses that row instead of adding a second one.
                            intOAddID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                        }

                    }
                    // After a successful insert above, intBAddID equals ClientintAddrID1 and this
                    // block is skipped. It is entered when the client already had a business ID
                    // but the edited address matches no row. In that case the blank check below
                    // runs on ID 0, and when it returns true the edited address is inserted as a
                    // new row, leaving the old row as it is.
                    if (objPTaxPersonalInfo.ClientintAddrID1 != intBAddID)
                    {
                        // Existing Address
                        if (intBAddID > 0)
                        {
                            AddressintID = intBAddID;
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        }
                        else
                        {
                            // Not in Use - check for blank
                            if (IsBlankAddress(intBAddID))
                            {
                                if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                                {
                                    objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                                    intBAddID = objPTaxPersonalInfo.ClientintAddrID1;
                                    intOAddID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

                                }
                                else
                                {
                                    RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                                }
                            }
                        }
                    }
                }
            }

            // main address
            if (txt_ResAddress.Text.Trim().Length == 0 && cmb_ResTown.Text.Trim().Length == 0 &&
                cmb_ResCountry.Text.Trim().Length == 0 && cmb_ResCounty.Text.Trim().Length == 0 &&
                txt_ResPostCode.Text.Trim().Length == 0)
            {
                intOAddID = 0;
                objPTaxPersonalInfo.ClientintAddrID3 = 0;
                objPTaxPersonalInfo.PersonalintAddrID2 = 0;
            }
            else
            {
                if (intOAddID != 0)
                {
                    // Address already exists
                    objPTaxPersonalInfo.ClientintAddrID3 = intOAddID;
                }
                else
                {
                    if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                    {
                        // New Address
                        if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                            intOAddID = objPTaxPersonalInfo.ClientintAddrID3;
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                        }
                    }
                    // As for the business address, this block runs when an earlier residential ID
                    // exists but the edited address matches no row. A new row is then inserted
                    // instead of changing the old one.
                    if (objPTaxPersonalInfo.ClientintAddrID3 != intOAddID)
                    {
                        // Existing Address
                        if (intOAddID > 0)
                        {
                            AddressintID = intOAddID;
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        }
                        else
                        {
                            // Not in Use - check for blank
                            if (IsBlankAddress(intOAddID))
                            {
                                if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                                {
                                    objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                                    intOAddID = objPTaxPersonalInfo.ClientintAddrID3;
                                }
                                else
                                {
                                    RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                                }
                            }
                        }
                    }
                }
            }

            // The Personal IDs always mirror the Client IDs at the end, including 0 for a blank
            // section.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
            return true;
        }
        /// <summary>
        /// Writes intNewID into the current client's AddrID1 when strAddType is exactly "Business",
        /// and into AddrID3 for any other value.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            SqlConnection objConnection;
            SqlCommand objCommand = null;
            SqlTransaction objTrans = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                // The shared connection is closed if it is open and then opened again, so the
                // transaction always starts on a freshly opened connection.
                if (objConnection.State == ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                objTrans = objConnection.BeginTransaction();
                objCommand = new SqlCommand();
                objCommand.Transaction = objTrans;
                objCommand.Connection = objConnection;
                objCommand.CommandText = "UPDATE Client Set ";
                if (strAddType == "Business")
                {
                    objCommand.CommandText += " AddrID1 = @AddrID1";
                }
                else
                {
                    objCommand.CommandText += " AddrID3 = @AddrID3";
                }
                objCommand.CommandText += " Where ID = @ID";

                ClientAddIntParameter(objCommand, "@ID", BriteRel.ClientID);
                if (strAddType == "Business")
                {
                    ClientAddIntParameter(objCommand, "@AddrID1", intNewID);
                }
                else
                {
                    ClientAddIntParameter(objCommand, "@AddrID3", intNewID);
                }

                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                objTrans.Commit();
                objConnection.Close();
                objCommand.Dispose();

            }
            catch
            {
                objTrans?.Rollback();
                objCommand?.Dispose();
                objConnection.Close();
            }
        }
        /// <summary>
        /// Loads the Address row with ID AddressintID into the Address* fields. It returns false on
        /// a SQL error, on a null reader, or when AddressHasData is false for a positive ID.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objConnection;
            SqlCommand objCommand = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;

            // On that early return the fields are not reset and keep whatever they held before;
            // otherwise they are cleared before the read.
            if (!AddressHasData() && AddressintID > 0)
            {
                return false;
            }
            else
            {
                AddressInitializeFieldValue();
            }

            SqlDataReader objReader = null;

            try
            {
                if (objConnection.State != ConnectionState.Closed)
                {
                    objConnection.Close();
                }
                objCommand = new SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objConnection);
                objCommand.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objCommand.Parameters["@AddrID"].Value = AddressintID;
                objCommand.Connection.Open();
                objReader = objCommand.ExecuteReader();
                if (objReader != null)
                {
                    // Every returned row is read in turn, so if several rows came back the last
                    // one's values would remain. When no row matches, the fields stay reset and
                    // true is still returned.
                    while (objReader.Read())
                    {
                        // A NULL RefID becomes 0. The ID columns below use an empty ToString()
                        // test, which also catches NULL because DBNull converts to "".
                        if (Convert.IsDBNull(objReader["RefID"]))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = Int32.Parse(objReader["RefID"].ToString());
                        }
                        AddressstrAddress11 = StripSpaces(objReader["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objReader["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objReader["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objReader["Addr14"].ToString());
                        if (objReader["CityID1"].ToString().Length > 0)
                        {
                            AddressintCityID1 = SetValue(objReader["CityID1"].ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }
                        AddressstrCity1 = StripSpaces(objReader["City1"].ToString());
                        if (objReader["CountyID1"].ToString().Length > 0)
                        {
                            AddressintCountyID1 = SetValue(objReader["CountyID1"].ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }
                        AddressstrCounty1 = StripSpaces(objReader["County1"].ToString());
                        AddressstrPostCode1 = StripSpaces(objReader["PostCode1"].ToString());
                        if (objReader["CountryID1"].ToString().Length > 0)
                        {
                            AddressintCountryID1 = SetValue(objReader["CountryID1"].ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }
                        AddressstrCountry1 = StripSpaces(objReader["Country1"].ToString());
                        AddressstrAssigned = StripSpaces(objReader["Assigned"].ToString());
                    }
                    objReader.Close();
                    objConnection.Close();
                    objCommand.Dispose();
                    // True here means the query ran; it does not mean a row was found, which is
                    // why IsBlankAddress relies on the field contents instead.
                    return true;
                }
                else
                {
                    objConnection.Close();
                    objCommand.Dispose();
                    return false;
                }
            }
            catch (SqlException objErr)
            {
                AddressstrErrMsg = objErr.Message.ToString();
                objConnection.Close();
                objCommand.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Class-level command and connection used only by UpdateSpouseName, AddIntParameter and
        /// AddCharParameter. The address helpers declare locals with the same names that hide these
        /// fields.
        /// </summary>
        private SqlCommand objCommand;
        private SqlConnection objConnection;
    }
}
