/*
 * Maps the business and residence address editors on the personal-details form to rows of the
 * Address table and links them to the client. UpdateAddress drives the flow. GetAddressID copies a
 * memo, three combo boxes and a post-code box into the shared Address* fields through
 * SetAddressData, then GetDuplicateAddressID looks for an existing row with the same values. If
 * none matches, InsertAddressDetails writes a new row and leaves its identity in AddressintID. The
 * helpers share those Address* fields and the single BriteRel.Conn connection, so each call
 * reloads the fields it needs and most of them close or open the connection before use; most SQL
 * errors are kept in AddressstrErrMsg for the caller to show.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

using DevExpress.XtraEditors;
using System.Data.SqlClient;


namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2017 : Personal_TAX.frm_Master
    {
        #region SQL Function

        /// <summary>
        /// Adds a VarChar parameter to the form-level objCommand rather than to a passed command. A
        /// null value is bound as an empty string, so the column receives '' rather than NULL.
        /// Example: "  Smith " binds as "Smith".
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter
                    (strParameterName, System.Data.SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = "";
            }
            else
            {
                // The trimmed result is assigned back here, so whitespace-only input such as "   "
                // ends up bound as "".
                strValue = strValue.Trim();
                objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter
                    (strParameterName, System.Data.SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value =
                    strValue.Length > 0 ? strValue : "";
            }
        }

        #endregion

        #region Functions-Address

        /// <summary>
        /// Resets the Address* working fields to their blank state before a fetch or a lookup.
        /// AddressintID is not among them, so callers set it separately. Assigned defaults to
        /// "Yes", and the stored error message is cleared.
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

        //Function to initialize the class properties.
        private void Address()
        {
            AddressInitializeFieldValue();
        }

        /// <summary>
        /// Reads the given controls into the shared Address* fields and returns the ID of a stored
        /// row with the same values. Because it overwrites those shared fields as a side effect,
        /// later insert calls reload them from the controls through SetAddressData.
        /// </summary>
        private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry,  DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            // Return 0 if address id is not found in exisitng record
            // otherwise return the address id;

            this.Address();
            // The fields must be loaded before GetDuplicateAddressID runs, since it builds its
            // WHERE clause from them.
            SetAddressData(memStreet,cmbTown, cmbCountry, cmbCounty, txtPinCode);
            int iVal;
            iVal = GetDuplicateAddressID();
            // AddressstrErrMsg was cleared by Address() above, so a stale message from an earlier
            // call is not shown here. A plain no-match returns 0 without any message.
            if (iVal <=0 && AddressstrErrMsg.ToString().Trim() != "")
            {
                RelateMessage.ShowException("Read Address", AddressstrErrMsg); 
            }
            return iVal;
        }

        //Gets the address id of another record having a matching line1, line2, line3, line4, pin and country.
        //Returns zero if no other other address has the same values.
        private int GetDuplicateAddressID()
        {
            // The lookup result is written to the shared AddressintID field as well as returned.
            // Callers reading AddressintID later therefore see this lookup's answer until
            // something else overwrites it.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            SqlConnection objConnection = new SqlConnection();
            System.Data.SqlClient.SqlCommand objCmd = null;
            objConnection = new SqlConnection();
            // A new SqlConnection is created and then replaced by the shared BriteRel.Conn, so the
            // query here runs on that one connection object.
            objConnection = BriteRel.Conn;
            string strsql;
            SqlDataReader objRdr = null;
            try
            {
                // BriteRel.Conn is shared across the form. It is closed here so that the Open call
                // further down starts from a closed state, since opening an already open
                // SqlConnection throws. Matching uses only Addr11 to Addr14, City1, County1,
                // PostCode1 and Country1; the lookup IDs and RefID play no part.
                if (objConnection.State != System.Data.ConnectionState.Closed)
                    objConnection.Close();
                    strsql = "SELECT ID FROM ADDRESS ";
                    strsql = strsql + "WHERE ";
                // A blank field matches a NULL or empty column, and a filled field matches by
                // parameter. Example: with Addr11 "1 High St" and all other fields blank, the
                // clause becomes Addr11 = @Addr11 and (Addr12 Is Null OR Addr12 = '') and so on
                // for the seven remaining columns. A row with extra text in any other column
                // therefore does not match.
                if (AddressstrAddress11 == "")
                    strsql = strsql + "(Addr11 Is Null OR Addr11 = '') ";
                else
                    strsql = strsql + "Addr11 = @Addr11 ";
                if (AddressstrAddress12 == "")
                    strsql = strsql + "and (Addr12 Is Null OR Addr12 = '') ";
                else
                    strsql = strsql + "and Addr12 = @Addr12 ";
                if (AddressstrAddress13 == "")
                    strsql = strsql + "and (Addr13 Is Null OR Addr13 = '') ";
                else
                    strsql = strsql + "and Addr13 = @Addr13 ";
                if (AddressstrAddress14 == "")
                    strsql = strsql + "and (Addr14 Is Null OR Addr14 = '') ";
                else
                    strsql = strsql + "and Addr14 = @Addr14 ";
                if (AddressstrCity1 == "")
                    strsql = strsql + "and (City1 Is Null OR City1 = '') ";
                else
                    strsql = strsql + "and City1 = @City1 ";
                if (AddressstrCounty1 == "")
                    strsql = strsql + "and (County1 Is Null OR County1 = '') ";
                else
                    strsql = strsql + "and County1 = @County1 ";
                if (AddressstrPostCode1 == "")
                    strsql = strsql + "and (PostCode1 Is Null OR PostCode1 = '') ";
                else
                    strsql = strsql + "and PostCode1 = @PostCode1 ";
                if (AddressstrCountry1 == "")
                    strsql = strsql + "and (Country1 Is Null OR Country1 = '') ";
                else
                    strsql = strsql + "and Country1 = @Country1 ";

                // Parameters are added only for the fields that used a placeholder above. The two
                // sets of conditions must stay in step, since a placeholder with no parameter
                // makes the query fail.
                objCmd = new System.Data.SqlClient.SqlCommand(strsql, objConnection);
                if (AddressstrAddress11 != "")
                    AddressAddCharParameter(objCmd, "@Addr11", AddressstrAddress11);
                if (AddressstrAddress12 != "")
                    AddressAddCharParameter(objCmd, "@Addr12", AddressstrAddress12);
                if (AddressstrAddress13 != "")
                    AddressAddCharParameter(objCmd, "@Addr13", AddressstrAddress13);
                if (AddressstrAddress14 != "")
                    AddressAddCharParameter(objCmd, "@Addr14", AddressstrAddress14);
                if (AddressstrCity1 != "")
                    AddressAddCharParameter(objCmd, "@City1", AddressstrCity1);
                if (AddressstrCounty1 != "")
                    AddressAddCharParameter(objCmd, "@County1", AddressstrCounty1);
                if (AddressstrPostCode1 != "")
                    AddressAddCharParameter(objCmd, "@PostCode1", AddressstrPostCode1);
                if (AddressstrCountry1 != "")
                    AddressAddCharParameter(objCmd, "@Country1", AddressstrCountry1);
                // The connection is opened through the command, which holds the same shared
                // connection object closed above.
                objCmd.Connection.Open();
                objRdr = objCmd.ExecuteReader();
                if (objRdr != null)
                {
                    // Only the first returned row is read. If several identical addresses are
                    // stored, the ID of whichever row the server returns first is used.
                    if (objRdr.Read())
                        AddressintID = int.Parse(objRdr["ID"].ToString());
                    else
                        AddressintID = 0;
                    objRdr.Close();
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                objConnection.Close();
                objCmd.Dispose();
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                AddressstrErrMsg = er.Message;
                AddressintID = 0;
                objConnection.Close();
                objCmd.Dispose();
            }
            // On a SqlException, 0 is returned and the message is left in AddressstrErrMsg.
            return AddressintID;
        }

        /// <summary>
        /// Copies the editor contents into the Address* fields. Memo lines go in order into Addr11
        /// to Addr14; missing lines are set to "" and lines past the fourth are dropped. Example: a
        /// memo holding "12 High St" and "Flat 2" has Lines.Length 2, giving Addr11 "12 High St",
        /// Addr12 "Flat 2", and Addr13 and Addr14 "". Values are not trimmed here.
        /// </summary>
        private void SetAddressData(DevExpress.XtraEditors.MemoEdit memStreet,DevExpress.XtraEditors.ComboBoxEdit cmbTown,  DevExpress.XtraEditors.ComboBoxEdit cmbCountry,  DevExpress.XtraEditors.ComboBoxEdit cmbCounty,  DevExpress.XtraEditors.TextEdit txtPinCode)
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

            // Each ID comes from RelateFunctions.GetID, called with the table name, "Description"
            // and the combo text. The text itself is kept too, so a row stores both the lookup ID
            // and the typed name.
            AddressintCityID1 = RelateFunctions.GetID("City", "Description", cmbTown.Text);
            AddressstrCity1 = cmbTown.Text;
            AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
            AddressstrCounty1 = cmbCounty.Text;
            AddressstrPostCode1 = txtPinCode.Text;
            AddressintCountryID1 = RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
            AddressstrCountry1 = cmbCountry.Text;
            // The user ID is set to 0 here. The insert stores it as CreatedBy and LastChangedBy,
            // and the update stores it as LastChangedBy.
            AddressintUserID = 0;
        }

        /// <summary>
        /// Sets AddressintRefID to a random number. Random.Next(1, 99999999) excludes its upper
        /// bound, so the value lies between 1 and 99999998.
        /// </summary>
        private bool AddressGenerateID()
        {
            // Generates Address ID
            int intMax = 0;
            Random objRandom = new Random();
            intMax = objRandom.Next(1, 99999999);
            AddressintRefID = intMax;
            if (AddressintRefID == 0)
                return false; // Failed to create an unique ID
            return true;  // Succesfully generates ID
        }

        /// <summary>
        /// Inserts the current Address* fields as a new row inside a transaction and reads the new
        /// identity back into AddressintID. It also returns true when all address texts are blank
        /// and all lookup IDs are zero; in that case no row is written and AddressintID is 0. On a
        /// SqlException it returns false and sets AddressstrErrMsg.
        /// </summary>
        private bool AddressInsertData()
        {
            SqlConnection  objConnection = null;
            System.Data.SqlClient.SqlCommand objCmd = null;
            SqlTransaction objTrans = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            SqlDataReader objRdr = null;
            try
            {
                // A fresh RefID is drawn on each insert attempt.
                AddressGenerateID(); // =Id is only generated when it is going to use that time.
                // Unlike the lookup methods, this opens the shared connection only if it is
                // closed, so an already open connection is reused for the transaction.
                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();
                // The insert and the identity read run in one transaction, which is committed only
                // after the ID has been read.
                objTrans = objConnection.BeginTransaction();
                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Connection = objConnection;
                objCmd.Transaction = objTrans;
                string strsql = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
                strsql =  strsql + "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                strsql =  strsql + "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strsql =  strsql + "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                strsql =  strsql + "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                strsql =  strsql + "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                // The trailing SELECT @@IDENTITY runs in the same batch. ExecuteReader below
                // therefore yields the identity value generated by the insert, as column ID.
                strsql = strsql + "SELECT @@IDENTITY AS ID";
                objCmd.CommandText = strsql;
                AddressAddIntParameter(objCmd, "@RefID", AddressintRefID);
                // Text values are trimmed before binding, so the stored text has no leading or
                // trailing spaces.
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
                // CreatedOn and LastChangedOn both take the current local time from two separate
                // Now calls.
                AddressAddDateParameter(objCmd, "@CreatedOn", System.DateTime.Now);
                AddressAddIntParameter(objCmd, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(objCmd, "@LastChangedOn", System.DateTime.Now);

                // This blank test runs after the parameters are bound but before execution. A
                // fully blank address leaves AddressintID at 0, so a caller reading it gets 0.
                if (AddressstrAddress11.Trim().Length == 0 && AddressstrAddress12.Trim().Length == 0 && AddressstrAddress13.Trim().Length == 0 && AddressstrAddress14.Trim().Length == 0 &&
                     AddressintCityID1 == 0 && AddressstrCity1.Trim().Length == 0 && AddressintCountyID1 == 0 && AddressstrCounty1.Trim().Length == 0 && AddressstrPostCode1.Trim().Length == 0 &&
                     AddressintCountryID1 == 0 && AddressstrCountry1.Trim().Length == 0)
                {
                    AddressintID = 0;
                    return true;
                }

                objRdr = objCmd.ExecuteReader();
                // AddressintID is set only when a row comes back; if none does, it keeps its
                // previous value.
                if (objRdr.Read())
                    AddressintID = SetValue(objRdr["ID"]);
                objRdr.Close();
                // The reader is closed before Commit, because an open reader blocks further use of
                // the connection.
                objTrans.Commit();
                objConnection.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                AddressstrErrMsg = er.Message.ToString();
                // The null-conditional calls cover a failure before the transaction or command
                // existed, such as Open throwing a SqlException.
                objTrans?.Rollback();
                objCmd?.Dispose();
                objConnection.Close();
                return false;
            }
        }

        //Procedures for binding parameter
        private void AddressAddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, string strValue)
        {
            // A null value is bound as an empty string rather than DBNull, so VarChar parameters
            // added by this helper are never NULL.
            if (strValue == null)
            {
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                // strValue is bound as passed. Callers such as the insert and update trim the
                // value before calling.
                objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
            }
        }

        /// <summary>
        /// Binds an Int parameter. A value of 0 is stored as 0, not NULL, so an unresolved city,
        /// county or country ID is saved as 0.
        /// </summary>
        private void AddressAddIntParameter(System.Data.SqlClient.SqlCommand objCmd, String strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Binds a DateTime parameter and maps any date in year 1 to DBNull. Example: DateTime.Now
        /// binds as it is, while DateTime.MinValue or default(DateTime) binds NULL.
        /// </summary>
        private void AddressAddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// Loads the controls into the Address* fields and inserts them. It returns false if either
        /// step throws or the insert reports failure; on success the new ID is in AddressintID.
        /// </summary>
        private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            //cmd for inserting values to database.
            try
            {
                // SetAddressData must run here because earlier calls, such as IsBlankAddress or
                // GetAddressID for the other address, may have overwritten the shared fields.
                SetAddressData(memStreet,cmbTown, cmbCountry, cmbCounty, txtPinCode);
                if (!(AddressInsertData()))
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the row with the given ID into the shared fields and reports whether all of its
        /// text fields are empty after trimming; lookup IDs are ignored. When no row has that ID,
        /// the fields keep the values Address() reset them to, so the result is true. UpdateAddress
        /// relies on this when it passes an unmatched ID.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            bool bVal = false;
            SqlConnection objConnection;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            this.Address();
            AddressintID = intAddressID;
            this.AddressFetchData();
            if (AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() +
                AddressstrAddress14.Trim() + AddressstrCity1.Trim() + AddressstrCounty1.Trim() +
                AddressstrPostCode1.Trim() + AddressstrCountry1.Trim() == "")
                bVal = true;
            return bVal;
        }

        /// <summary>
        /// Counts the rows of strObjectTableName that point to intAddrID in AddrID1 or AddrID2, and
        /// also in AddrID3 unless the table is Staff. It returns true when the count is above zero.
        /// Table names are joined into the SQL text directly, so both must be existing table names.
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            // Return TRUE if ID exists in the Object table
            // Different ID is not checked when Source and Object tables are the same
            int iVal = 0;
            SqlConnection objConnection;
            System.Data.SqlClient.SqlCommand objCmd = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            // Example: object table Client gives SELECT COUNT(*) AS RECCNT from Client Where
            // (AddrID1 = @AddrID or AddrID2 = @AddrID or AddrID3 = @AddrID). For Staff the AddrID3
            // test is omitted.
            string strsql = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            if (strObjectTableName != "Staff")
                strsql = strsql + "or AddrID3 = @AddrID) ";
            else
                strsql = strsql + ") "; 
            // When the source and object tables are the same (Settings excepted), the source row
            // itself is excluded by ID so that an address is not reported as shared with its own
            // record. Example: source and object Client, ID 5 and address 42 add AND ID <> @ID, so
            // the result is true only if another client uses 42.
            if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
                strsql = strsql + "AND ID <> @ID";
            // if both are not same ( sorce & object table)and one of them is company table, then 
            // exclude the content of another table , to keep the content unique in object table. e.g
            // in solicitor and object tax office compare the solicitor table with contact exclude
            // the soliction entries from contact.
            if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
                if (strObjectTableName == "Contact")
                    strsql = strsql + "AND ContactType <> '" + strSourceTableName + "' ";
            try
            {
                objCmd = new System.Data.SqlClient.SqlCommand(strsql, objConnection);
                // The command shares BriteRel.Conn, so the connection is closed first to make the
                // Open below valid.
                if (objCmd.Connection.State != System.Data.ConnectionState.Closed)
                    objCmd.Connection.Close();
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = intAddrID;
                // @ID is added under exactly the condition that added the AND ID <> @ID clause, so
                // both must be changed together.
                if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
                {
                    objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
                    objCmd.Parameters["@ID"].Value = intSourceTableID;
                }
                objCmd.Connection.Open();
                System.Data.SqlClient.SqlDataReader objRdr=  objCmd.ExecuteReader();
                if (objRdr.Read())
                    iVal = SetValue(objRdr["RECCNT"].ToString());
                objRdr.Close();
                objCmd.Connection.Close();
                objCmd.Dispose();
                if (iVal > 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                // On a SqlException the method returns false, which callers read as "not used
                // elsewhere"; the message is kept in AddressstrErrMsg.
                objCmd.Connection.Close();
                AddressstrErrMsg = er.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Checks only the Client table as the object table, passing the caller's source table and
        /// ID through to IsAddressExists.
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID) == true)
                return true;
            return false;
        }

        /// <summary>
        /// Loads the controls into the shared fields and writes them over the existing Address row
        /// intAddressID.
        /// </summary>
        private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet,DevExpress.XtraEditors.ComboBoxEdit cmbTown,  DevExpress.XtraEditors.ComboBoxEdit cmbCountry,  DevExpress.XtraEditors.ComboBoxEdit cmbCounty,  DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            // updates the data to the address table.
            bool bRes = true;
            // This is set before SetAddressData, which leaves AddressintID untouched.
            // AddressUpdateData uses it as @AddrKey.
            AddressintID = intAddressID;
            SetAddressData(memStreet,cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (!(AddressUpdateData()))
                bRes = false;
            return bRes;
        }

        /// <summary>
        /// Updates the row whose ID equals AddressintID, writing every column the insert sets
        /// except RefID, CreatedBy and CreatedOn. An ID with no matching row updates nothing and
        /// still returns true. On a SqlException it rolls back, stores the message and returns
        /// false.
        /// </summary>
        private bool AddressUpdateData()
        {
            SqlConnection objConnection;
            System.Data.SqlClient.SqlCommand objCmd = null;
            SqlTransaction objTrans = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Closed)
                    objConnection.Open();
                // The single UPDATE runs in its own transaction, which is committed right after it
                // executes.
                objTrans = objConnection.BeginTransaction();
                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Connection = objConnection;
                objCmd.Transaction = objTrans;
                string strsql = "UPDATE Address SET ";
                    strsql = strsql + "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                    strsql = strsql + "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                    strsql = strsql + "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                    strsql = strsql + "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                    strsql = strsql + "WHERE ID = @AddrKey";
                objCmd.CommandText = strsql;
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
                AddressAddIntParameter(objCmd, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(objCmd, "@LastChangedOn", DateTime.Now);
                AddressAddIntParameter(objCmd, "@AddrKey", AddressintID);
                objCmd.ExecuteNonQuery();
                objTrans.Commit();
                objConnection.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                AddressstrErrMsg = er.Message.ToString();
                objTrans?.Rollback();
                objConnection.Close();
                objCmd?.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Resolves the business and residence editors to Address IDs and stores them on
        /// objPTaxPersonalInfo: business in ClientintAddrID1 and PersonalintAddrID1, residence in
        /// ClientintAddrID3 and PersonalintAddrID2. An address that matches a stored row reuses
        /// that row, a changed address with no match gets a new row, and an all-blank editor clears
        /// the link. Existing Address rows are never updated here.
        /// </summary>
        private bool UpdateAddress() 
        {
            // CLIENT ADDRESS RECORD 1 : Business Address
            int iCompanyAddID1 = GetAddressID(txt_BusinessAddress,cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);

            // CLIENT ADDRESS RECORD 2 : Residence Address
            int iCompanyAddID2 = GetAddressID(txt_ResAddress,cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

            // Check for Blank record
            if (txt_BusinessAddress.Text.Trim().Length == 0 && cmb_BusinessTown.Text.Trim().Length == 0 && cmb_BusinessCountry.Text.Trim().Length == 0 && cmb_BusinessCounty.Text.Trim().Length == 0 && txt_BusinessPostCode.Text.Trim().Length == 0)
            {
                // All five business controls are blank, so both business links are cleared. The ID
                // comparison below then sees 0 against 0 and does nothing.
                iCompanyAddID1 = 0;
                objPTaxPersonalInfo.ClientintAddrID1 = 0;
                objPTaxPersonalInfo.PersonalintAddrID1 = 0;
            }
            else if (iCompanyAddID1 != 0)
                objPTaxPersonalInfo.ClientintAddrID1 = iCompanyAddID1;
            else if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
            {
                // Reached when no stored row matches and the client had no business address yet.
                // Example: if both editors hold the same new address, the first residence lookup
                // returned 0. After this insert the residence lookup is repeated and now finds the
                // new row, so both links share one Address row.
                if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                {
                    objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                    iCompanyAddID1 = objPTaxPersonalInfo.ClientintAddrID1;
                    iCompanyAddID2 = GetAddressID(txt_ResAddress,cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                }
                else
                {
                    RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                }
            }
            // After the branches above, a mismatch remains only when the client already had a
            // business address and no stored row matches the edited text, so iCompanyAddID1 is
            // then 0 or less.
            if (objPTaxPersonalInfo.ClientintAddrID1 != iCompanyAddID1)
            {
                if (iCompanyAddID1 > 0)
                {
                    AddressintID = iCompanyAddID1;
                    objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                }
                else
                {
                    // IsBlankAddress receives the unmatched ID, finds no row and so reports blank.
                    // A new row is then inserted, and the old row is left unchanged.
                    if (IsBlankAddress(iCompanyAddID1))
                    {
                        if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            iCompanyAddID1 = objPTaxPersonalInfo.ClientintAddrID1;
                            // The residence lookup is repeated for the same reason as after the
                            // first insert.
                            iCompanyAddID2 = GetAddressID(txt_ResAddress,cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            // Check for Blank record
            if (txt_ResAddress.Text.Trim().Length == 0 && cmb_ResTown.Text.Trim().Length == 0 && cmb_ResCountry.Text.Trim().Length == 0 && cmb_ResCounty.Text.Trim().Length == 0 && txt_ResPostCode.Text.Trim().Length == 0)
            {
                // Applies the same blank handling to the residence editors, which map to
                // ClientintAddrID3 and PersonalintAddrID2.
                iCompanyAddID2 = 0;
                objPTaxPersonalInfo.ClientintAddrID3 = 0;
                objPTaxPersonalInfo.PersonalintAddrID2 = 0;
            }

            else if (iCompanyAddID2 != 0)
                objPTaxPersonalInfo.ClientintAddrID3 = iCompanyAddID2;
            else if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
            {
                // Unlike the business branch, no other lookup is redone after this insert, because
                // the business link is already settled.
                if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                {
                    objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                    iCompanyAddID2 = objPTaxPersonalInfo.ClientintAddrID3;
                }
                else
                {
                    RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                }

            }
            // Mirrors the business mismatch handling for the residence address.
            if (objPTaxPersonalInfo.ClientintAddrID3 != iCompanyAddID2)
            {
                if (iCompanyAddID2 > 0)
                {
                    AddressintID = iCompanyAddID2;
                    objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                }
                else
                {
                    if (IsBlankAddress(iCompanyAddID2))
                    {
                        if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                            iCompanyAddID2 = objPTaxPersonalInfo.ClientintAddrID3;
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                        }
                    }
                }
            }
            // The personal IDs are copied from the client IDs last, so they reflect any inserts
            // above. The method returns true even when an insert failed; failures are reported
            // only through the message boxes.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
            return true;
        }

        /// <summary>
        /// Links a new address ID to the client in BriteRel.ClientID. "Business" sets
        /// AddrID1 and any other type sets AddrID3.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            SqlConnection objConnection = new SqlConnection();
            System.Data.SqlClient.SqlCommand objCmd = null;
            SqlTransaction objTrans = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                // The shared connection is closed if it is open and then always opened, so the
                // transaction starts on a freshly opened connection.
                if (objConnection.State == System.Data.ConnectionState.Open)
                    objConnection.Close();

                objConnection.Open();
                objTrans = objConnection.BeginTransaction();
                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Transaction = objTrans;
                objCmd.Connection = objConnection;
                objCmd.CommandText = "UPDATE Client Set ";
                // The SET clause and the parameter added below both branch on strAddType ==
                // "Business", so they name the same placeholder.
                if (strAddType == "Business")
                {
                    objCmd.CommandText += " AddrID1 = @AddrID1";
                }
                else
                {
                    objCmd.CommandText += " AddrID3 = @AddrID3";
                }
                objCmd.CommandText += " Where ID = @ID";
                ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                if (strAddType == "Business")
                {
                    ClientAddIntParameter(objCmd, "@AddrID1", intNewID);
                }
                else
                {
                    ClientAddIntParameter(objCmd, "@AddrID3", intNewID);
                }
                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
                objTrans.Commit();
                objConnection.Close();
                objCmd.Dispose();
            }
            catch
            {
                // Every exception is caught and discarded after the rollback, so a failed link is
                // not reported to the caller.
                objTrans?.Rollback();
                objCmd?.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// Loads the Address row AddressintID into the shared fields. It returns true once the
        /// query has run, even if no row was found, in which case the fields keep their reset
        /// values. A positive ID with no row returns false before the reset, and a SqlException
        /// returns false with the message stored.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objConnection;
            System.Data.SqlClient.SqlCommand objCmd = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            // Zero and negative IDs pass this check and still run the query below.
            if (AddressHasData() == false && AddressintID > 0)
                return false;
            AddressInitializeFieldValue();
            SqlDataReader objRdr = null;

            try
            {
                if (objConnection.State != System.Data.ConnectionState.Closed)
                    objConnection.Close();
                    objCmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objConnection);
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = this.AddressintID;
                objCmd.Connection.Open();
                objRdr = objCmd.ExecuteReader();
                if (objRdr != null)
                {
                    // The loop reads every returned row; if there are several, the last one read
                    // sets the fields.
                    while (objRdr.Read())
                    {
                        // RefID is tested for DBNull because Int32.Parse would fail on the empty
                        // string that DBNull gives from ToString.
                        if ((System.Convert.IsDBNull(objRdr["RefID"]) == true))
                            this.AddressintRefID = 0;
                        else
                            this.AddressintRefID = System.Int32.Parse(objRdr["RefID"].ToString());
                        // Text columns go through StripSpaces, so NULL columns (which ToString
                        // turns into "") and padded values both load as trimmed strings.
                        this.AddressstrAddress11 = StripSpaces(objRdr["Addr11"].ToString());
                        this.AddressstrAddress12 = StripSpaces(objRdr["Addr12"].ToString());
                        this.AddressstrAddress13 = StripSpaces(objRdr["Addr13"].ToString());
                        this.AddressstrAddress14 = StripSpaces(objRdr["Addr14"].ToString());
                        // An empty string here means the column was NULL, and such IDs load as 0.
                        if (objRdr["CityID1"].ToString().Length > 0)
                            this.AddressintCityID1 = this.SetValue(objRdr["CityID1"].ToString());
                        else
                            this.AddressintCityID1 = 0;
                        this.AddressstrCity1 = StripSpaces(objRdr["City1"].ToString());
                        if (objRdr["CountyID1"].ToString().Length > 0)
                            this.AddressintCountyID1 = this.SetValue(objRdr["CountyID1"].ToString());
                        else
                            this.AddressintCountyID1 = 0;
                        this.AddressstrCounty1 = StripSpaces(objRdr["County1"].ToString());
                        this.AddressstrPostCode1 = StripSpaces(objRdr["PostCode1"].ToString());
                        if (objRdr["CountryID1"].ToString().Length > 0)
                            this.AddressintCountryID1 = this.SetValue(objRdr["CountryID1"].ToString());
                        else
                            this.AddressintCountryID1 = 0;
                        this.AddressstrCountry1 = StripSpaces(objRdr["Country1"].ToString());
                        this.AddressstrAssigned = StripSpaces(objRdr["Assigned"].ToString());
                    }
                    objRdr.Close();
                    objConnection.Close();
                    objCmd.Dispose();
                    return true;
                }
                objConnection.Close();
                objCmd.Dispose();
                return false;
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                AddressstrErrMsg = er.Message.ToString();
                objConnection.Close();
                objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Reports whether a row with ID AddressintID exists. COUNT(*) makes exactly one row come
        /// back. On a SqlException it stores the message and returns false unless the count had
        /// already been read.
        /// </summary>
        private bool AddressHasData()
        {
            // The wait cursor is reset to the default on both the success path and the error path.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            bool bRes = false;
            SqlDataReader objRdr = null;
            SqlConnection objConnection;
            System.Data.SqlClient.SqlCommand objCmd = null;
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                if (objConnection.State != System.Data.ConnectionState.Closed)
                    objConnection.Close();
                    objCmd = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", objConnection);
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = this.AddressintID;
                objCmd.Connection.Open();
                objRdr = objCmd.ExecuteReader();
                if (objRdr != null)
                {
                    while (objRdr.Read())
                    {
                        bRes = (System.Int32.Parse(objRdr["CNT"].ToString()) > 0);
                    }
                    objRdr.Close();
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                objConnection.Close();
                objCmd.Dispose();
                return bRes;
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                this.AddressstrErrMsg = er.Message;
                objConnection.Close();
                objCmd.Dispose();
                return bRes;
            }
        }

        /// <summary>
        /// Trims strValue and returns "" when the call throws, which is what happens for a null
        /// strValue.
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

        #endregion

        #region Functions-Client - Bindings

        /// <summary>
        /// Binds the same way as AddressAddIntParameter and is used for Client table commands such
        /// as the one in UpdateClientAddress.
        /// </summary>
        private void ClientAddIntParameter(System.Data.SqlClient.SqlCommand objCmd,
            string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Like AddressAddDateParameter, a date in year 1 binds as DBNull.
        /// </summary>
        private void ClientAddDateParameter(System.Data.SqlClient.SqlCommand objCmd,
            string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// strValue must not be null: there is no null check, so the Trim call throws before any
        /// parameter is added. Otherwise the value is bound as passed.
        /// </summary>
        private void ClientAddCharParameter(System.Data.SqlClient.SqlCommand objCmd,
            string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
        }

        #endregion
    }
}
