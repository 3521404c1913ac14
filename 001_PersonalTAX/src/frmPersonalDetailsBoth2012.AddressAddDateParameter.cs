/*
 * Saves the personal-details form's business and residential addresses and the client's contact
 * fields to SQL Server through the shared connection BriteRel.Conn, and checks the PPS No. and
 * assessment-type inputs before saving. UpdateAddress reads the two sets of address controls. For
 * each set it either clears the IDs, reuses an existing address ID, or inserts a new Address row,
 * then copies the chosen IDs into objPTaxPersonalInfo. The Address helpers pass data through
 * shared Address* fields: SetAddressData fills them, AddressintID picks the row, the fetch and
 * update methods read or write them, and database errors are left in AddressstrErrMsg. Every
 * database method closes or opens BriteRel.Conn itself, so calls run one after another on a single
 * connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using System.Data;

namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frmPersonalDetails_Both.
    /// </summary>
    public partial class frmPersonalDetailsBoth2012 : frm_Master
    {
        #region Address
        #region UDF

        /// <summary>
        /// Adds a DateTime parameter, but sends DBNull when the year is 1 or lower. For example,
        /// default(DateTime) has Year 1 and is stored as NULL. The DateTime.Now passed by
        /// AddressUpdateData goes through unchanged.
        /// </summary>
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            if (dtValue.Year > 1)
            {
                objCmd.Parameters[strParameterName].Value = dtValue;
            }
            else
            {
                objCmd.Parameters[strParameterName].Value = System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Copies the five controls into the shared Address fields with SetAddressData, then
        /// inserts them with AddressInsertData. After a true result, UpdateAddress reads
        /// AddressintID as the new row's ID. Any exception from either step is caught, and the
        /// caller sees only false.
        /// </summary>
        private bool InsertAddressDetails(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode)
        {
            try
            {
                SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
                if (!AddressInsertData())
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Check Whether Given Address is Blank
        /// </summary>
        /// <param name="intAddressID"></param>
        /// <returns></returns>
        private bool IsBlankAddress(int intAddressID)
        {
            // Returns true when the stored address with this ID has no text in any of its eight
            // text fields. It reuses the shared Address fields, so it overwrites whatever address
            // data they held before.
            bool bReturn = false;
            SqlConnection objConn = new SqlConnection();

            objConn = BriteRel.Conn;

            // The ID is set after Address() and before AddressFetchData(), because the fetch reads
            // AddressintID to choose the row.
            Address();
            AddressintID = intAddressID;
            AddressFetchData();

            // The eight trimmed fields are joined and tested as one string, so a single non-blank
            // field makes the address non-blank. If AddressFetchData returns early (no row and an
            // ID above zero), the test runs on whatever the fields already held.
            if ((AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim() +
                AddressstrCity1.Trim() + AddressstrCounty1.Trim() + AddressstrPostCode1.Trim() + AddressstrCountry1.Trim()) == "")
            {
                bReturn = true;
            }

            return bReturn;
        }

        /// <summary>
        /// IsAddrExists
        /// </summary>
        /// <param name="strModuleName"></param>
        /// <param name="intAddrID"></param>
        /// <returns></returns>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID , int intAddrID)
        {
            // Counts rows in strObjectTableName that point at intAddrID through one of their
            // address-ID columns, and returns true when that count is above zero.
            int intRecCnt = 0;
            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;
            string strSQL;
            bool bContactType = false;

            objConn = BriteRel.Conn;

            // Example: source "Client", object "Client", ID 5, address 12 builds "...Where
            // (AddrID1 = @AddrID or AddrID2 = @AddrID or AddrID3 = @AddrID) AND ID <> @ID". That
            // counts other clients using address 12, not client 5 itself.
            strSQL = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            // The Staff table is checked on AddrID1 and AddrID2 only. Every other table also
            // checks AddrID3.
            if (strObjectTableName != "Staff")
            {
                strSQL += "or AddrID3 = @AddrID) ";
            }
            else
            {
                strSQL += ") ";
            }
            // When both table names match and the source is not "Settings", the row being edited
            // is excluded by its own ID. Otherwise the row would always count as using its own
            // address. The same condition decides below whether @ID is added.
            if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
            {
                strSQL += "AND ID <> @ID";
            }

            // For these four source tables checked against Contact, contacts whose ContactType
            // equals the source table name are excluded. bContactType records this so the matching
            // parameter is added later.
            if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                {
                    strSQL = strSQL + "AND ContactType <> @ContactType ";
                    bContactType = true;
                }
            }

            try
            {
                objCmd = new SqlCommand(strSQL, objConn);

                // BriteRel.Conn is shared by every method here. It is closed first because
                // SqlConnection.Open throws on a connection that is already open.
                if (objCmd.Connection.State != ConnectionState.Closed)
                {
                    objCmd.Connection.Close();
                }

                objCmd.Parameters.Add(new SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = intAddrID;

                if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
                {
                    objCmd.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                    objCmd.Parameters["@ID"].Value = intSourceTableID;
                }

                if (bContactType)
                {
                    objCmd.Parameters.Add(new SqlParameter("@ContactType", System.Data.SqlDbType.VarChar));
                    objCmd.Parameters["@ContactType"].Value = strSourceTableName;
                }

                objCmd.Connection.Open();
                SqlDataReader objDataReader;
                objDataReader = objCmd.ExecuteReader();

                // COUNT(*) returns exactly one row. SetValue turns its text into the int count.
                if (objDataReader.Read())
                {
                    intRecCnt = SetValue(objDataReader["RECCNT"].ToString());
                }

                objDataReader.Close();
                objCmd.Connection.Close();
                objCmd.Dispose();

                if (intRecCnt > 0)
                {
                    return true;
                }
                return false;
            }
            catch (SqlException objSource)
            {
                objCmd.Connection.Close();
                AddressstrErrMsg = objSource.Message.ToString();
                return false;
            }
        }
        //“IsAddrUsedByOther
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            // check client Info**************************
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID))
                return true;
            else
                return false;
        }

        private bool UpdateAddressDetails(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode, int intAddressID)
        {
            
            // The ID must be set before SetAddressData and AddressUpdateData run, because the
            // UPDATE uses AddressintID as @AddrKey to pick the row to overwrite.
            bool AddressUpdateDetails = true;
            AddressintID = intAddressID;
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (!AddressUpdateData())
            {
                AddressUpdateDetails = false;
            }          
            return AddressUpdateDetails;
        }

        //Update Data Of Address
        private bool AddressUpdateData()
        {
            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;
            string strSQL = "";

            objConn = BriteRel.Conn;
            try
            {
                // Unlike the other methods, this one keeps an already-open connection and opens it
                // only when it is closed. BeginTransaction needs an open connection.
                if (objConn.State == ConnectionState.Closed)
                {
                    objConn.Open();
                }
                objTran = objConn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Connection = objConn;
                objCmd.Transaction = objTran;

                // Rewrites every text and ID column of the row, plus the audit columns, from the
                // shared Address fields. The WHERE on @AddrKey limits the change to the single row
                // chosen by AddressintID.
                strSQL = "UPDATE Address SET ";
                strSQL += "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                strSQL += "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                strSQL += "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                strSQL += "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                strSQL += "WHERE ID = @AddrKey";

                objCmd.CommandText = strSQL;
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
                // DateTime.Now always has a year above 1, so LastChangedOn is never sent as NULL.
                AddressAddDateParameter(objCmd, "@LastChangedOn", System.DateTime.Now);
                AddressAddIntParameter(objCmd, "@AddrKey", AddressintID);

                // The row count is not checked, so an AddressintID that matches no row still
                // commits and returns true.
                objCmd.ExecuteNonQuery();

                objTran.Commit();

                objConn.Close();
                objCmd.Dispose();

                return true;
            }
            catch (SqlException objSource)
            {
                AddressstrErrMsg = objSource.Message.ToString();
                // On a database error the transaction is rolled back, the connection is closed,
                // and false is returned with the message in AddressstrErrMsg. Non-SQL exceptions
                // are not caught here.
                if (objTran != null) objTran.Rollback();
                objConn.Close();
                if (objCmd != null) objCmd.Dispose();
                return false;
            }
        }
        #endregion

        #region Code
        /// <summary>
        /// Works out the client's business address ID (ClientintAddrID1) and residential address ID
        /// (ClientintAddrID3) from the form controls, inserting Address rows when needed. It then
        /// mirrors both IDs into the Personal fields. It always returns true. A failed insert is
        /// only shown as an exception message, and the ID it would have set stays as it was.
        /// </summary>
        private bool UpdateAddress()
        {
            // A nonzero value from GetAddressID is treated below as the ID of an existing address
            // that can be reused, with no insert.
            int AddressID1 = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
            int AddressID3 = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

            // Update Client Address if Changed!!!!!!!! ********************************************
            if (this.txt_BusinessAddress.Text.Trim().Length == 0 && this.cmb_BusinessTown.Text.Trim().Length == 0 && this.cmb_BusinessCountry.Text.Trim().Length == 0 &&
                this.cmb_BusinessCounty.Text.Trim().Length == 0 && this.txt_BusinessPostCode.Text.Trim().Length == 0)
            {
                // When all five business controls are blank, both the client and personal business
                // IDs are cleared. The old Address row itself is not deleted.
                AddressID1 = 0;
                objPTaxPersonalInfo.ClientintAddrID1 = 0;
                objPTaxPersonalInfo.PersonalintAddrID1 = 0;
            }
            else if (AddressID1 != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID1 = AddressID1;
            }
            else
            {
                // A new business row is inserted only when the client has no business ID yet. In
                // that case ClientintAddrID1 takes the new AddressintID.
                if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                {
                    if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                    {
                        this.objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        AddressID1 = this.objPTaxPersonalInfo.ClientintAddrID1 ;
                        // The residential lookup runs again after the insert, so it is made
                        // against the table that now holds the new business row.
                        AddressID3 = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                    }
                }

                // This second check handles a client that already had an ID while the lookup found
                // 0. Example: ClientintAddrID1 is 7 and AddressID1 is 0. Then IsBlankAddress(0)
                // decides whether a fresh row is inserted, and 7 is replaced by the new ID. If the
                // first insert succeeded, the two values already match and this block is skipped.
                if (objPTaxPersonalInfo.ClientintAddrID1 != AddressID1)
                {
                    if (AddressID1 > 0)
                    {
                        AddressintID = AddressID1;
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                    }
                    else if (IsBlankAddress(AddressID1))
                    {
                        if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                        {
                            this.objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            AddressID1 = this.objPTaxPersonalInfo.ClientintAddrID1;
                            AddressID3 = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                        }
                    }
                   
                }
            }

            // Same sequence for the residential address, which maps to ClientintAddrID3 and
            // PersonalintAddrID2. Here no other lookup is repeated after an insert.
            if (this.txt_ResAddress.Text.Trim().Length == 0 && this.cmb_ResTown.Text.Trim().Length == 0 && this.cmb_ResCountry.Text.Trim().Length == 0 &&
                this.cmb_ResCounty.Text.Trim().Length == 0 && this.txt_ResPostCode.Text.Trim().Length == 0)
            {
                AddressID3 = 0;
                objPTaxPersonalInfo.ClientintAddrID3 = 0;
                objPTaxPersonalInfo.PersonalintAddrID2 = 0;
            }
            else if (AddressID3 != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID3 = AddressID3;
            }
            else
            {
                if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                {
                    if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                    {
                        this.objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        AddressID3 = this.objPTaxPersonalInfo.ClientintAddrID3;
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                    }
                }
                // This mirrors the business case. A client with an existing residential ID and a
                // lookup result of 0 gets a new row only when IsBlankAddress(0) returns true.
                if (objPTaxPersonalInfo.ClientintAddrID3 != AddressID3)
                {
                    if (AddressID3 > 0)
                    {
                        AddressintID = AddressID3;
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                    }
                    else if (IsBlankAddress(AddressID3))
                    {
                        if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                        {
                            this.objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                            AddressID3 = this.objPTaxPersonalInfo.ClientintAddrID3;
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                        }
                    }
                    
                }
            }
            // The personal IDs always end up equal to the client IDs. This also overwrites the
            // zeros set above with the same zeros.
            this.objPTaxPersonalInfo.PersonalintAddrID1 = this.objPTaxPersonalInfo.ClientintAddrID1;
            this.objPTaxPersonalInfo.PersonalintAddrID2 = this.objPTaxPersonalInfo.ClientintAddrID3;
            return true;
        }

        /// <summary>
        /// Points the current client (BriteRel.ClientID) at intNewID. "Business" updates AddrID1,
        /// and any other strAddType updates AddrID3. All exceptions are swallowed after rollback,
        /// so the caller cannot tell whether the update happened.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;

            objConn = BriteRel.Conn;
            try
            {
                // An open shared connection is closed and reopened, so this method starts from a
                // fresh open connection before beginning its transaction.
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();

                objTran = objConn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = objTran;
                objCmd.Connection = objConn;
                objCmd.CommandText = "UPDATE Client Set ";
                // The same strAddType test picks both the column in the SQL text and the parameter
                // added below. The two branches must stay in step, or the command will refer to a
                // parameter that was never supplied.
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

                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
            }
            catch
            {
                if (objTran != null) objTran.Rollback();
                if (objCmd != null) objCmd.Dispose();
                objConn.Close();
            }
        }

        /// <summary>
        /// Loads the Address row with ID AddressintID into the shared Address fields. It returns
        /// false only when a positive ID has no row, or on a database error.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;

            objConn = BriteRel.Conn;

            // The existence check comes first, so a positive ID with no row returns before
            // AddressInitializeFieldValue. The fields then keep their previous values. An ID of 0
            // or below skips this early return and goes on to reset the fields and query.
            if (!AddressHasData())
            {
                if (AddressintID > 0)
                {
                    return false;
                }
            }
            // Fields are reset before reading, so any column not filled by the loop keeps its
            // initialized value, not one from an earlier address.
            AddressInitializeFieldValue();
            SqlDataReader objDataReader = null;
            try
            {
                if (objConn.State != ConnectionState.Closed)
                {
                    objConn.Close();
                }
                objCmd = new SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objConn);
                objCmd.Parameters.Add(new SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = AddressintID;

                objCmd.Connection.Open();
                objDataReader = objCmd.ExecuteReader();
                if (objDataReader != null)
                {
                    // Each row read overwrites the same fields, so if several rows matched, the
                    // last one read would win. If no row matches, the method still returns true,
                    // with the fields as initialized.
                    while (objDataReader.Read())
                    {
                        // A NULL RefID becomes 0. Otherwise the text is parsed with Int32.Parse,
                        // which throws on non-numeric text. That exception is not a SqlException,
                        // so the catch below does not handle it.
                        if (System.Convert.IsDBNull(objDataReader["RefID"]))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = Int32.Parse(objDataReader["RefID"].ToString());
                        }

                        // DBNull.ToString() returns an empty string, so NULL text columns become
                        // "" after StripSpaces.
                        AddressstrAddress11 = StripSpaces(objDataReader["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objDataReader["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objDataReader["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objDataReader["Addr14"].ToString());
                        // For the same reason, a NULL ID column gives an empty string here and is
                        // stored as 0. A non-empty value is converted by SetValue.
                        if (objDataReader["CityID1"].ToString().Length > 0)
                        {
                            AddressintCityID1 = SetValue(objDataReader["CityID1"].ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }
                        AddressstrCity1 = StripSpaces(objDataReader["City1"].ToString());
                        if (objDataReader["CountyID1"].ToString().Length > 0)
                        {
                            AddressintCountyID1 = SetValue(objDataReader["CountyID1"].ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }
                        AddressstrCounty1 = StripSpaces(objDataReader["County1"].ToString());
                        AddressstrPostCode1 = StripSpaces(objDataReader["PostCode1"].ToString());
                        if (objDataReader["CountryID1"].ToString().Length > 0)
                        {
                            AddressintCountryID1 = SetValue(objDataReader["CountryID1"].ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }
                        AddressstrCountry1 = StripSpaces(objDataReader["Country1"].ToString());
                        AddressstrAssigned = StripSpaces(objDataReader["Assigned"].ToString());
                    }
                    objDataReader.Close();
                    objConn.Close();
                    objCmd.Dispose();
                    return true;
                }
                objConn.Close();
                objCmd.Dispose();
                return false;
            }
            catch (SqlException sqlEx)
            {
                // On a database error the fields may be only partly loaded, and false is returned
                // with the message in AddressstrErrMsg.
                AddressstrErrMsg = sqlEx.Message.ToString();
                objConn.Close();
                objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns whether an Address row with ID AddressintID exists. It shows the wait cursor
        /// while the count runs.
        /// </summary>
        private bool AddressHasData()
        {
            // The wait cursor is set back to Default on both the success path and the SqlException
            // path.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            bool bHasData = false;
            SqlDataReader objDataReader = null;
            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;
            objConn = BriteRel.Conn;
            try
            {
                if (objConn.State != ConnectionState.Closed)
                {
                    objConn.Close();
                }
                objCmd = new SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", objConn);
                objCmd.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = AddressintID;

                objCmd.Connection.Open();
                objDataReader = objCmd.ExecuteReader();
                if (objDataReader != null)
                {
                    while (objDataReader.Read())
                    {
                        // COUNT(*) gives one row, so this runs once. Any count above zero, for
                        // example 1, gives true.
                        bHasData = Int32.Parse(objDataReader["CNT"].ToString()) > 0;
                    }
                    objDataReader.Close();
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                objConn.Close();
                objCmd.Dispose();
                return bHasData;
            }
            catch (SqlException sqlEx)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                AddressstrErrMsg = sqlEx.Message;
                objConn.Close();
                objCmd.Dispose();
                // bHasData is still false unless the error came after it was set, so a database
                // error reads as "no row".
                return bHasData;
            }
        }

        /// <summary>
        /// Trims the value. A null string throws NullReferenceException on Trim, which is caught,
        /// and "" is returned instead.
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
        #endregion

        #region CLIENT
        private void ClientAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Same rule as AddressAddDateParameter: a year of 1 or lower, as in default(DateTime), is
        /// sent as DBNull.
        /// </summary>
        private void ClientAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            if (dtValue.Year > 1)
            {
                objCmd.Parameters[strParameterName].Value = dtValue;
            }
            else
            {
                objCmd.Parameters[strParameterName].Value = System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Sends the text as a VarChar parameter. Callers pass values already trimmed, and an empty
        /// string is sent as "", not as NULL.
        /// </summary>
        private void ClientAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
        }

        /// <summary>
        /// Writes the client's contact fields from objPTaxPersonalInfo to the Client row
        /// BriteRel.ClientID. When blsoletrader is false it also writes NameID. It returns true
        /// after commit and false on any failure.
        /// </summary>
        private bool ClientUpdateData(bool blsoletrader)
        {
            // When not a sole trader, a NameMasterintID of 0 or below returns false before the
            // database is touched, because NameID would otherwise be set to an invalid value.
            if (!blsoletrader)
            {
                if (NameMasterintID <= 0)
                {
                    return false;
                }
            }

            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;

            objConn = BriteRel.Conn;
            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();

                objTran = objConn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = objTran;
                objCmd.Connection = objConn;

                // The non-sole-trader branch adds "NameID = @NameID, " ahead of the same ten
                // contact columns. The sole-trader branch leaves NameID as stored.
                if (!blsoletrader)
                {
                    objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                    objCmd.CommandText += "Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";
                    objCmd.CommandText += "Where ID = @ID";
                    ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                    ClientAddIntParameter(objCmd, "@NameID", NameMasterintID);
                    //Phone
                    ClientAddCharParameter(objCmd, "@Phone1", objPTaxPersonalInfo.Phone1.Trim());
                    ClientAddCharParameter(objCmd, "@Phone2", objPTaxPersonalInfo.Phone2.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile1", objPTaxPersonalInfo.Mobile1.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile2", objPTaxPersonalInfo.Mobile2.Trim());
                    ClientAddCharParameter(objCmd, "@Fax", objPTaxPersonalInfo.Fax.Trim());
                    ClientAddCharParameter(objCmd, "@Email1", objPTaxPersonalInfo.Email1.Trim());
                    ClientAddCharParameter(objCmd, "@Email2", objPTaxPersonalInfo.Email2.Trim());
                    ClientAddCharParameter(objCmd, "@Web", objPTaxPersonalInfo.Web.Trim());
                    ClientAddCharParameter(objCmd, "@Other1", objPTaxPersonalInfo.Other1.Trim());
                    ClientAddCharParameter(objCmd, "@Other2", objPTaxPersonalInfo.Other2.Trim());
                }
                else
                {
                    // The ten contact values come from objPTaxPersonalInfo and are trimmed here. A
                    // null value there would throw inside the try and lead to rollback and false.
                    objCmd.CommandText += "UPDATE Client Set Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";
                    objCmd.CommandText += "Where ID = @ID";
                    ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                    //Phone
                    ClientAddCharParameter(objCmd, "@Phone1", objPTaxPersonalInfo.Phone1.Trim());
                    ClientAddCharParameter(objCmd, "@Phone2", objPTaxPersonalInfo.Phone2.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile1", objPTaxPersonalInfo.Mobile1.Trim());
                    ClientAddCharParameter(objCmd, "@Mobile2", objPTaxPersonalInfo.Mobile2.Trim());
                    ClientAddCharParameter(objCmd, "@Fax", objPTaxPersonalInfo.Fax.Trim());
                    ClientAddCharParameter(objCmd, "@Email1", objPTaxPersonalInfo.Email1.Trim());
                    ClientAddCharParameter(objCmd, "@Email2", objPTaxPersonalInfo.Email2.Trim());
                    ClientAddCharParameter(objCmd, "@Web", objPTaxPersonalInfo.Web.Trim());
                    ClientAddCharParameter(objCmd, "@Other1", objPTaxPersonalInfo.Other1.Trim());
                    ClientAddCharParameter(objCmd, "@Other2", objPTaxPersonalInfo.Other2.Trim());
                }

                objCmd.ExecuteNonQuery();

                objCmd.Parameters.Clear();

                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch
            {
                // Every exception is caught: the transaction is rolled back if one was started,
                // the command is disposed, and the connection is closed.
                if (objTran != null) objTran.Rollback();
                if (objCmd != null) objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }
        #endregion

        #region Events
        private void chk_nohighearner_Click(object sender, System.EventArgs e)
        {
          
        }

        private void chk_highearner_Click(object sender, System.EventArgs e)
        {
            // Sets the form's shared boolChanged flag. The handler above leaves the flag
            // untouched.
            boolChanged = true;
        }
        #endregion

        #region validation

        /// <summary>
        /// Checks the taxpayer's PPS No.: it must not be blank, must differ from the spouse's, and
        /// must be 8 or 9 characters long. On each failure it sets BriteRel.Validate to
        /// true, shows the self-details panel, focuses the PPS box and returns false.
        /// </summary>
        private bool validate1() // PPS no.
        {
            if (BriteRel.Validate == false)
            {
                BriteRel.Validate = false;
            }
            string strppsn = txt_ppsnself.Text.Trim();
            //Check self Spouse
            if (strppsn.Length > 0)
            {
                // The comparison is exact and case-sensitive after trimming. For example,
                // "1234567A" and "1234567a" count as different numbers.
                if (txt_ppsnself.Text.Trim() == txt_ppsnspouse.Text.Trim())
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) cannot be same as PPS No. (Spouse)");

                    PanelVisibleFalse();
                    this.pnl_Link.Visible = false;

                    pnl_PersonalDetailsSelf.Visible = true;
                    pnl_PersonalDetailsSelf.Top = 18;

                    pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;

                    txt_ppsnself.Focus();
                    return false;
                }

                // For 8 characters, the eighth must be an ASCII capital A to Z (codes 65 to 90).
                // For example, "1234567A" has 'A' (65) and passes, while "1234567a" has 'a' (97)
                // and fails.
                if (strppsn.Length == 8)
                {
                    string strpps = strppsn.Substring(7, 1);

                    try
                    {
                        char cpps = System.Convert.ToChar(strpps.ToString());
                        if (cpps < 65 || cpps > 90)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");

                            PanelVisibleFalse();
                            this.pnl_Link.Visible = false;

                            pnl_PersonalDetailsSelf.Visible = true;
                            pnl_PersonalDetailsSelf.Top = 18;

                            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;

                            txt_ppsnself.Focus();
                            return false;
                        }
                        else
                        {
                            // The first seven characters are passed to SetValue inside the try.
                            // Any exception it throws lands in the catch below and is reported as
                            // a format error. The returned value is not kept.
                            this.SetValue(strppsn.Substring(0, 7));
                        }
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");

                        PanelVisibleFalse();
                        this.pnl_Link.Visible = false;

                        pnl_PersonalDetailsSelf.Visible = true;
                        pnl_PersonalDetailsSelf.Top = 18;

                        pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;

                        txt_ppsnself.Focus();
                        return false;
                    }
                }
                else if (strppsn.Length == 9)
                {
                    // For 9 characters, both the eighth and ninth characters must be upper case.
                    // Char.IsUpper is used here, which also accepts non-ASCII capitals, unlike the
                    // 65 to 90 range test for 8 characters.
                    string strpps1 = strppsn.Substring(7, 1);
                    string strpps2 = strppsn.Substring(8, 1);

                    try
                    {
                        char cpps1 = System.Convert.ToChar(strpps1.ToString());
                        char cpps2 = System.Convert.ToChar(strpps2.ToString());
                        if (Char.IsUpper(cpps1) != true || Char.IsUpper(cpps2) != true)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");

                            PanelVisibleFalse();
                            this.pnl_Link.Visible = false;

                            pnl_PersonalDetailsSelf.Visible = true;
                            pnl_PersonalDetailsSelf.Top = 18;

                            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;

                            txt_ppsnself.Focus();
                            return false;
                        }
                        else
                        {
                            this.SetValue(strppsn.Substring(0, 7));
                        }
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");

                        PanelVisibleFalse();
                        this.pnl_Link.Visible = false;

                        pnl_PersonalDetailsSelf.Visible = true;
                        pnl_PersonalDetailsSelf.Top = 18;

                        pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;

                        txt_ppsnself.Focus();
                        return false;
                    }
                }
                else if ((strppsn.Length > 9) || (strppsn.Length < 8))
                {
                    // This covers every other non-empty length. For example, "1234567" has 7
                    // characters and "1234567ABC" has 10, and both get this message.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) must be 8 or 9 characters long");

                    PanelVisibleFalse();
                    this.pnl_Link.Visible = false;

                    pnl_PersonalDetailsSelf.Visible = true;
                    pnl_PersonalDetailsSelf.Top = 18;

                    pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;

                    txt_ppsnself.Focus();
                    return false;
                }
            }
            else
            {
                // A PPS No. that is blank after trimming fails before any format check.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("PPS No. cannot be blank");

                PanelVisibleFalse();
                this.pnl_Link.Visible = false;

                pnl_PersonalDetailsSelf.Visible = true;
                pnl_PersonalDetailsSelf.Top = 18;

                pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;

                txt_ppsnself.Focus();
                return false;
            }

            return true;
        }


       /// <summary>
       /// Requires a Tax Assessment Type when the marital status is married. On failure it sets
       /// BriteRel.Validate, shows the self-details panel, and focuses cmb_assessment.
       /// </summary>
       private bool validate3() // validation for combo box
       {
            if (BriteRel.Validate == false)
            {
                BriteRel.Validate = false;
            }
            // The check runs only when the combo's text is exactly "Married". Any other text skips
            // it and returns true.
            if (this.cmb_status.Text == "Married")
            {
                // Index -1 means nothing is selected, and index 0 is treated the same way. So the
                // first entry of cmb_assessment does not count as a valid choice.
                if (cmb_assessment.SelectedIndex == 0 || cmb_assessment.SelectedIndex == -1)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("If ‘Marital Status’ is 'Married'/'In a Civil Partnership', you must select ‘Tax Assessment Type’");
                  PanelVisibleFalse();
                  this.pnl_Link.Visible = false;
                  pnl_PersonalDetailsSelf.Visible = true;
                  pnl_PersonalDetailsSelf.Top = 18;
                  pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                  pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                  cmb_assessment.Focus();
                  return false;
                }   
            }
            return true;
        }
        #endregion

    }
}
