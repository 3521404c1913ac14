/*
 * Handles address and client persistence and input checks for a personal tax details form. Every
 * database method uses the shared BriteRel.Conn connection. UpdateAddress resolves the business
 * and residential address IDs, inserting Address rows where needed, and copies the results into
 * objPTaxPersonalInfo. UpdateAddressDetails and AddressUpdateData write one Address row, and
 * AddressFetchData (after AddressHasData) loads one row into the Address* fields, so AddressintID
 * must be set before either is called. SQL errors are stored in AddressstrErrMsg, and each
 * validator sets BriteRel.Validate to true and shows the panel holding the failing field.
 */
using System;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2008 : frm_Master
    {
        #region Address section

        /// <summary>
        /// Counts the rows in strObjectTableName whose address columns hold intAddrID and returns
        /// true when that count is above zero. strSourceTableName and intSourceTableID decide which
        /// rows are left out of the count. Only SqlException is caught; it returns false and stores
        /// the message in AddressstrErrMsg.
        /// </summary>
        bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            int intRecCount = 0;

            SqlConnection objSQConn;
            SqlCommand objSQL = null;

            objSQConn = new SqlConnection();
            // Every method in this section works on the shared BriteRel.Conn and closes it
            // before returning, so none can rely on it staying open between calls.
            objSQConn = BriteRel.Conn;

            // Example: source "Client", object "Client", ID 5 gives "SELECT COUNT(*) AS RECCNT
            // from Client Where (AddrID1 = @AddrID or AddrID2 = @AddrID or AddrID3 = @AddrID) AND
            // ID <> @ID". The opening bracket is closed by one of the two branches below.
            string strSQL = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";

            // Staff rows are matched on AddrID1 and AddrID2 only. Every other table also matches
            // AddrID3.
            if (strObjectTableName != "Staff")
            {
                strSQL += "or AddrID3 = @AddrID) ";
            }
            else
            {
                strSQL += ") ";
            }

            // When the address is checked against its own table, the row that owns it
            // (intSourceTableID) is left out, so a row never counts as sharing with itself.
            // Settings is never filtered this way.
            if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
            {
                strSQL += "AND ID <> @ID";
            }

            // For these four source names, Contact rows whose ContactType equals the source name
            // are left out of the count. The name is written into the SQL text as a quoted
            // literal.
            if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" ||
                strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                {
                    strSQL += "AND ContactType <> '" + strSourceTableName + "' ";
                }
            }

            try
            {
                objSQL = new SqlCommand(strSQL, objSQConn);
                // The shared connection may have been left open by another caller. Calling Open on
                // an already open SqlConnection throws, so it is closed first and then opened
                // below.
                if (objSQL.Connection.State != ConnectionState.Closed)
                {
                    objSQL.Connection.Close();
                }

                objSQL.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objSQL.Parameters["@AddrID"].Value = intAddrID;
                // This condition must match the one that added "AND ID <> @ID" to the SQL text.
                // Otherwise the command either lacks a declared @ID or carries an unused
                // parameter.
                if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
                {
                    objSQL.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQL.Parameters["@ID"].Value = intSourceTableID;
                }

                objSQL.Connection.Open();

                SqlDataReader objSQLReader = objSQL.ExecuteReader();
                if (objSQLReader.Read())
                {
                    // COUNT(*) always returns exactly one row, so Read succeeds and RECCNT is
                    // converted through SetValue. If Read fails, intRecCount stays 0 and the
                    // method returns false.
                    intRecCount = SetValue(objSQLReader["RECCNT"].ToString());
                }
                objSQLReader.Close();
                objSQL.Connection.Close();
                objSQL.Dispose();

                if (intRecCount > 0)
                {
                    //Used by other
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException SQLex)
            {
                // A query failure returns false, the same result as "not used elsewhere". Callers
                // can only tell the two apart by AddressstrErrMsg.
                objSQL.Connection.Close();
                AddressstrErrMsg = SQLex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Only the Client table is checked, across AddrID1 to AddrID3. If strSourceTable is
        /// "Client", the row intSourceID is excluded, so the result means another client shares the
        /// address.
        /// </summary>
        bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the five editor controls into the Address* fields through SetAddressData, then
        /// saves them over Address row intAddressID. Returns false when AddressUpdateData fails,
        /// with the reason left in AddressstrErrMsg.
        /// </summary>
        bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
                                  DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty,
                                  DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            bool Retvalue = true;
            // AddressUpdateData uses AddressintID as the WHERE key, so it must be assigned before
            // the save.
            AddressintID = intAddressID;
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (!AddressUpdateData())
            {
                Retvalue = false;
            }

            return Retvalue;
        }

        /// <summary>
        /// Writes the Address* fields over the Address row whose ID is AddressintID, inside a
        /// transaction, and stamps who changed it and when. Returns true after commit. A
        /// SqlException rolls back and returns false.
        /// </summary>
        bool AddressUpdateData()
        {
            SqlConnection objSQLConn;
            SqlCommand objSQLComm = null;
            SqlTransaction objSQLTran = null;

            objSQLConn = new SqlConnection();
            objSQLConn = BriteRel.Conn;

            try
            {
                // Unlike the other methods here, this one does not close and reopen the
                // connection. It opens only when the connection is closed and otherwise reuses the
                // open one.
                if (objSQLConn.State == ConnectionState.Closed)
                {
                    objSQLConn.Open();
                }

                objSQLTran = objSQLConn.BeginTransaction();

                objSQLComm = new SqlCommand();
                objSQLComm.Connection = objSQLConn;
                objSQLComm.Transaction = objSQLTran;

                string strSQL = "UPDATE Address SET ";

                strSQL += "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                strSQL += "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                strSQL += "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                strSQL += "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                // Only the first address set (Addr11 to Addr14 and the *1 city, county, country
                // and post code columns) is written. Other Address columns keep their values.
                strSQL += "WHERE ID = @AddrKey";

                objSQLComm.CommandText = strSQL;

                // Each string field is trimmed before binding. A null field throws
                // NullReferenceException here, which the SqlException handler does not catch.
                AddressAddCharParameter(objSQLComm, "@Addr11", AddressstrAddress11.Trim());
                AddressAddCharParameter(objSQLComm, "@Addr12", AddressstrAddress12.Trim());
                AddressAddCharParameter(objSQLComm, "@Addr13", AddressstrAddress13.Trim());
                AddressAddCharParameter(objSQLComm, "@Addr14", AddressstrAddress14.Trim());
                AddressAddIntParameter(objSQLComm, "@CityID1", AddressintCityID1);
                AddressAddCharParameter(objSQLComm, "@City1", AddressstrCity1.Trim());
                AddressAddIntParameter(objSQLComm, "@CountyID1", AddressintCountyID1);
                AddressAddCharParameter(objSQLComm, "@County1", AddressstrCounty1.Trim());
                AddressAddCharParameter(objSQLComm, "@PostCode1", AddressstrPostCode1.Trim());
                AddressAddIntParameter(objSQLComm, "@CountryID1", AddressintCountryID1);
                AddressAddCharParameter(objSQLComm, "@Country1", AddressstrCountry1.Trim());
                AddressAddCharParameter(objSQLComm, "@Assigned", AddressstrAssigned.Trim());
                AddressAddIntParameter(objSQLComm, "@LastChangedBy", AddressintUserID);
                // LastChangedOn uses the local machine clock. LastChangedBy comes from
                // AddressintUserID.
                AddressAddDateParameter(objSQLComm, "@LastChangedOn", System.DateTime.Now);
                AddressAddIntParameter(objSQLComm, "@AddrKey", AddressintID);

                objSQLComm.ExecuteNonQuery();
                objSQLTran.Commit();
                objSQLConn.Close();
                objSQLComm.Dispose();
                return true;
            }
            catch (SqlException SQLex)
            {
                AddressstrErrMsg = SQLex.Message.ToString();
                // The rollback runs only if BeginTransaction had succeeded. The connection is then
                // closed so later callers find it in a known state.
                if (objSQLTran != null) objSQLTran.Rollback();
                objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Resolves the address IDs for the client's business slot (ClientintAddrID1) and
        /// residential slot (ClientintAddrID3) from the form's two address groups. GetAddressID is
        /// tried first; InsertAddressDetails is used when no ID is found and the slot is empty. The
        /// results are mirrored into PersonalintAddrID1 and PersonalintAddrID2.
        /// </summary>
        bool UpdateAddress()
        {
            int intBusiID = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
            int intResID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
            
            // A non-zero lookup result is taken as the business address as it stands. No insert or
            // update is made.
            if (intBusiID != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID1 = intBusiID;
            }
            else
            {                
                // When the lookup finds nothing and the client has no business address yet, a new
                // Address row is inserted. Its ID is read back from AddressintID.
                if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                {
                    if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                    {
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        intBusiID = objPTaxPersonalInfo.ClientintAddrID1;

                        // The residential lookup runs again after the insert, because the new
                        // business row may now match the residential entry. This keeps a
                        // residential address identical to the business one from being inserted a
                        // second time.
                        intResID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                    }
                }

                // After a successful insert both values are equal, so this block is reached mainly
                // when the client already had a business ID but the entered address matched no
                // row. In that case IsBlankAddress(intBusiID) decides whether a fresh row is
                // inserted.
                if (objPTaxPersonalInfo.ClientintAddrID1 != intBusiID)
                {
                    if (intBusiID > 0)
                    {
                        AddressintID = intBusiID;
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                    }
                    else if (IsBlankAddress(intBusiID))
                    {
                        if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            intBusiID = objPTaxPersonalInfo.ClientintAddrID1;

                            intResID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            // The residential slot follows the same steps as the business slot. No lookup is
            // repeated afterwards, because nothing else depends on the residential ID.
            if (intResID != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID3 = intResID;
            }
            else 
            {
                if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                {
                    if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                    {
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        intResID = objPTaxPersonalInfo.ClientintAddrID3;
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                    }
                }

                if (objPTaxPersonalInfo.ClientintAddrID3 != intResID)
                {
                    if (intResID > 0)
                    {
                        AddressintID = intResID;
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                    }
                    else if (IsBlankAddress(intResID))
                    {
                        if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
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

            // The personal record's two address IDs always end up equal to the client's business
            // and residential IDs, including when an insert failed and the old or zero value
            // remains.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
            
            // Always returns true. Insert failures are reported only through
            // RelateMessage.ShowException.
            return true;
            
        }

        /// <summary>
        /// Points the current client's (BriteRel.ClientID) business slot AddrID1 at
        /// intNewID. For any other strAddType, including null, the residential slot AddrID3 is used
        /// instead. Errors roll back and are swallowed; the caller gets no result.
        /// </summary>
        void UpdateClientAddress(int intNewID, string strAddType)
        {
            SqlConnection objSQLConn;
            SqlCommand objSQComm = null;
            SqlTransaction objSQTrans = null;

            objSQLConn = new SqlConnection();
            objSQLConn = BriteRel.Conn;

            try
            {
                // Closing first and then opening means the transaction always starts on a freshly
                // opened connection, even if another caller left it open.
                if (objSQLConn.State == ConnectionState.Open)
                {
                    objSQLConn.Close();
                }
                objSQLConn.Open();

                objSQTrans = objSQLConn.BeginTransaction();

                objSQComm = new SqlCommand();
                objSQComm.Transaction = objSQTrans;
                objSQComm.Connection = objSQLConn;

                objSQComm.CommandText = "UPDATE Client Set ";

                // Only the exact, case-sensitive string "Business" selects AddrID1. Anything else
                // writes AddrID3.
                if (strAddType == "Business")
                {
                    objSQComm.CommandText += " AddrID1 = @AddrID1";
                }
                else
                {
                    objSQComm.CommandText += " AddrID3 = @AddrID3";
                }

                objSQComm.CommandText += " Where ID = @ID";

                // SqlClient binds parameters by name, so adding @ID before the address parameter
                // does not matter.
                ClientAddIntParameter(objSQComm, "@ID", BriteRel.ClientID);

                if (strAddType == "Business")
                {
                    ClientAddIntParameter(objSQComm, "@AddrID1", intNewID);
                }
                else
                {
                    ClientAddIntParameter(objSQComm, "@AddrID3", intNewID);
                }

                objSQComm.ExecuteNonQuery();
                // The parameters are cleared before the command is disposed. No later statement
                // reuses this command.
                objSQComm.Parameters.Clear();

                objSQTrans.Commit();
                objSQLConn.Close();
                objSQComm.Dispose();
            }
            catch
            {
                // Every failure is swallowed after the rollback, so a caller cannot tell whether
                // the client row changed.
                if (objSQTrans != null) objSQTrans.Rollback();
                if (objSQComm != null) objSQComm.Dispose();
                objSQLConn.Close();
            }
        }

        /// <summary>
        /// Loads the Address row with ID AddressintID into the Address* fields. Returns false when
        /// a positive ID has no row or a SqlException occurs, and true otherwise.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objSQConn;
            SqlCommand objSQL = null;

            objSQConn = new SqlConnection();
            objSQConn = BriteRel.Conn;

            // AddressHasData always runs its own count query first, because it is the left
            // operand. A positive ID with no matching row stops here before the fields are reset.
            // An ID of zero or less continues whatever the count.
            if (!AddressHasData() && AddressintID > 0)
            {
                return false;
            }

            // The fields are reset before the query, so when no row is read they keep their
            // initial values and the method still returns true.
            AddressInitializeFieldValue();

            SqlDataReader objSQLReader = null;

            try
            {
                if (objSQConn.State != ConnectionState.Closed)
                {
                    objSQConn.Close();
                }
                objSQL = new SqlCommand("SELECT * FROM Address WHERE ID = @AddrID",
                    objSQConn);

                objSQL.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objSQL.Parameters["@AddrID"].Value = AddressintID;

                objSQL.Connection.Open();

                objSQLReader = objSQL.ExecuteReader();
                if (objSQLReader != null)
                {
                    // The loop copies every row it reads. Should more than one row match, the last
                    // one's values remain in the fields.
                    while (objSQLReader.Read())
                    {
                        // A NULL RefID becomes 0. Any other value is parsed with Int32.Parse,
                        // which throws on text that is not an integer; that exception is not a
                        // SqlException, so it escapes this method.
                        if (Convert.IsDBNull(objSQLReader["RefID"]))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = Int32.Parse(objSQLReader["RefID"].ToString());
                        }

                        AddressstrAddress11 = StripSpaces(objSQLReader["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objSQLReader["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objSQLReader["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objSQLReader["Addr14"].ToString());

                        // DBNull.ToString() returns an empty string, so a NULL CityID1 has length
                        // 0 and maps to 0. A value such as 42 goes through SetValue. CountyID1 and
                        // CountryID1 below follow the same rule.
                        if (objSQLReader["CityID1"].ToString().Length > 0)
                        {
                            AddressintCityID1 = SetValue(objSQLReader["CityID1"].ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }

                        AddressstrCity1 = StripSpaces(objSQLReader["City1"].ToString());

                        if (objSQLReader["CountyID1"].ToString().Length > 0)
                        {
                            AddressintCountyID1 = SetValue(objSQLReader["CountyID1"].ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }

                        AddressstrCounty1 = StripSpaces(objSQLReader["County1"].ToString());
                        AddressstrPostCode1 = StripSpaces(objSQLReader["PostCode1"].ToString());

                        if (objSQLReader["CountryID1"].ToString().Length > 0)
                        {
                            AddressintCountryID1 = SetValue(objSQLReader["CountryID1"].ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }

                        AddressstrCountry1 = StripSpaces(objSQLReader["Country1"].ToString());

                        AddressstrAssigned = StripSpaces(objSQLReader["Assigned"].ToString());

                    }
                    objSQLReader.Close();
                    objSQConn.Close();
                    objSQL.Dispose();

                    return true;
                }
                else
                {
                    objSQConn.Close();
                    objSQL.Dispose();

                    return false;
                }
            }
            catch (SqlException SQLex)
            {
                AddressstrErrMsg = SQLex.Message.ToString();
                objSQConn.Close();
                objSQL.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Counts Address rows whose ID equals AddressintID and returns true when there is at least
        /// one. On a SqlException it records the message and returns false.
        /// </summary>
        bool AddressHasData()
        {
            // The wait cursor is reset to the default on both the success path and the
            // SqlException path. Other exceptions leave it showing.
            Cursor.Current = Cursors.WaitCursor;

            bool IsRecordFound = false;

            SqlDataReader objSQLReader = null;

            SqlConnection objSQConn;
            SqlCommand objSQL = null;

            objSQConn = new SqlConnection();
            objSQConn = BriteRel.Conn;
            try
            {
                if (objSQConn.State != ConnectionState.Closed)
                {
                    objSQConn.Close();
                }
                objSQL = new SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", objSQConn);
                objSQL.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                objSQL.Parameters["@ID"].Value = AddressintID;

                objSQL.Connection.Open();

                objSQLReader = objSQL.ExecuteReader();
                if (objSQLReader != null)
                {
                    while (objSQLReader.Read())
                    {
                        // COUNT returns one row, so the loop runs once. For example, CNT "1" gives
                        // true and "0" gives false.
                        IsRecordFound = ((Int32.Parse(objSQLReader["CNT"].ToString())) > 0);
                    }
                    objSQLReader.Close();
                }

                Cursor.Current = Cursors.Default;

                objSQConn.Close();
                objSQL.Dispose();
                return IsRecordFound;
            }
            catch (SqlException SQLEX)
            {
                Cursor.Current = Cursors.Default;

                AddressstrErrMsg = SQLEX.Message;
                objSQConn.Close();
                objSQL.Dispose();
                return IsRecordFound;
            }
        }

        /// <summary>
        /// Trims strValue. A null input makes Trim throw NullReferenceException, which is caught,
        /// so the result is "" instead.
        /// </summary>
        string StripSpaces(string strValue)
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
        /// Adds an Int parameter named strParameterName to objCmd and then looks it up by that name
        /// to set the value. A name already present on the command makes the indexer return the
        /// first parameter added under it.
        /// </summary>
        void ClientAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        void ClientAddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            // A DateTime whose Year is 1, such as default(DateTime), is stored as NULL. Every
            // later date is sent as it is.
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : (object)DBNull.Value;
        }

        void ClientAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            // The value sent is strValue as passed, not trimmed here, so callers trim before
            // calling. An empty string is stored as an empty string, not NULL.
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
        }

        
        /// <summary>
        /// Writes NameMasterintID and the contact fields of objPTaxPersonalInfo to client row
        /// BriteRel.ClientID. Returns false without touching the database when
        /// NameMasterintID &lt;= 0. Any exception, including a null contact field reaching Trim,
        /// rolls back and returns false.
        /// </summary>
        bool ClientUpdateData()
        {
            if (NameMasterintID <= 0)
            {
                return false;
            }
            SqlConnection objSQLConn;
            SqlCommand objSQLComm = null;
            SqlTransaction objSQLTran = null;

            objSQLConn = new SqlConnection();
            objSQLConn = BriteRel.Conn;

            try
            {
                // As in UpdateClientAddress, the connection is closed and then reopened so the
                // transaction starts on a fresh open.
                if (objSQLConn.State == ConnectionState.Open)
                {
                    objSQLConn.Close();
                }
                objSQLConn.Open();

                objSQLTran = objSQLConn.BeginTransaction();

                objSQLComm = new SqlCommand();
                objSQLComm.Transaction = objSQLTran;
                objSQLComm.Connection = objSQLConn;

                // NameID and the ten contact columns are written together in one statement. @ID
                // limits the update to the current client's row.
                objSQLComm.CommandText = "UPDATE Client Set NameID = @NameID, ";

                objSQLComm.CommandText += "Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";

                objSQLComm.CommandText += "Where ID = @ID";

                ClientAddIntParameter(objSQLComm, "@ID", BriteRel.ClientID);

                ClientAddIntParameter(objSQLComm, "@NameID", NameMasterintID);

                ClientAddCharParameter(objSQLComm, "@Phone1", objPTaxPersonalInfo.Phone1.Trim());
                ClientAddCharParameter(objSQLComm, "@Phone2", objPTaxPersonalInfo.Phone2.Trim());
                ClientAddCharParameter(objSQLComm, "@Mobile1", objPTaxPersonalInfo.Mobile1.Trim());
                ClientAddCharParameter(objSQLComm, "@Mobile2", objPTaxPersonalInfo.Mobile2.Trim());
                ClientAddCharParameter(objSQLComm, "@Fax", objPTaxPersonalInfo.Fax.Trim());
                ClientAddCharParameter(objSQLComm, "@Email1", objPTaxPersonalInfo.Email1.Trim());
                ClientAddCharParameter(objSQLComm, "@Email2", objPTaxPersonalInfo.Email2.Trim());
                ClientAddCharParameter(objSQLComm, "@Web", objPTaxPersonalInfo.Web.Trim());
                ClientAddCharParameter(objSQLComm, "@Other1", objPTaxPersonalInfo.Other1.Trim());
                ClientAddCharParameter(objSQLComm, "@Other2", objPTaxPersonalInfo.Other2.Trim());

                objSQLComm.ExecuteNonQuery();
                objSQLComm.Parameters.Clear();

                objSQLTran.Commit();
                objSQLConn.Close();
                objSQLComm.Dispose();

                return true;
            }
            catch
            {
                if (objSQLTran != null) objSQLTran.Rollback();
                if (objSQLComm != null) objSQLComm.Dispose();
                objSQLConn.Close();
                return false;
            }
        }


        #endregion

        private void chk_nohighearner_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets boolChanged so the form records that the high-earner checkbox was changed.
        /// </summary>
        private void chk_highearner_Click(object sender, System.EventArgs e)
        {
            boolChanged = true;
        }

        #region Validations

        /// <summary>
        /// Checks the taxpayer's PPS number: it must be non-empty, differ from the spouse's number,
        /// and be 8 or 9 characters long. On any failure BriteRel.Validate is set to true,
        /// the message is shown, the self-details panel is brought up with the field focused, and
        /// false is returned.
        /// </summary>
        bool validate1()
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }

            // The number is checked after trimming, so surrounding spaces are ignored here and in
            // the comparison with the spouse's number.
            string strPPS = txt_ppsnself.Text.Trim();

            if (strPPS.Length > 0)
            {
                // The string comparison is ordinal and case-sensitive, so "1234567T" and
                // "1234567t" count as different numbers.
                if (txt_ppsnself.Text.Trim() == txt_ppsnspouse.Text.Trim())
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) cannot be same as PPS No. (Spouse)");
                    this.PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_PersonalDetailsSelf.Visible = true;
                    pnl_PersonalDetailsSelf.Top = 18;
                    pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                    txt_ppsnself.Focus();
                    return false;
                }

                // Eight characters: the eighth (index 7) must be an ASCII letter from A to Z, and
                // the first seven go through SetValue. For example, "1234567T" passes the letter
                // test and calls SetValue("1234567").
                if (strPPS.Length == 8)
                {
                    string strPPSN2 = strPPS.Substring(7, 1);

                    try
                    {
                        char chrTest = Convert.ToChar(strPPSN2.ToString());
                        if (chrTest < 'A' || chrTest > 'Z')
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                            this.PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_PersonalDetailsSelf.Visible = true;
                            pnl_PersonalDetailsSelf.Top = 18;
                            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                            txt_ppsnself.Focus();
                            return false;
                        }
                        // SetValue's return value is discarded. Only an exception it throws
                        // matters, and that is reported by the catch below as a format error.
                        SetValue(strPPS.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                        this.PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_PersonalDetailsSelf.Visible = true;
                        pnl_PersonalDetailsSelf.Top = 18;
                        pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                        txt_ppsnself.Focus();
                        return false;
                    }

                }
                else if (strPPS.Length == 9)
                {
                    // Nine characters: both index 7 and index 8 are checked, for example
                    // "1234567TA".
                    string strPPSN2 = strPPS.Substring(7, 1);
                    string strPPFinalChar = strPPS.Substring(8, 1);

                    try
                    {
                        char chrTest = Convert.ToChar(strPPSN2.ToString());
                        char chrFinalChar = Convert.ToChar(strPPFinalChar.ToString());
                        // Char.IsUpper accepts any Unicode uppercase letter, so this branch
                        // accepts letters that the 8-character branch's A-to-Z test rejects.
                        if (!Char.IsUpper(chrTest) || !Char.IsUpper(chrFinalChar))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                            this.PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_PersonalDetailsSelf.Visible = true;
                            pnl_PersonalDetailsSelf.Top = 18;
                            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                            txt_ppsnself.Focus();
                            return false;
                        }
                        SetValue(strPPS.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                        this.PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_PersonalDetailsSelf.Visible = true;
                        pnl_PersonalDetailsSelf.Top = 18;
                        pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                        txt_ppsnself.Focus();
                        return false;
                    }
                }
                else if (strPPS.Length > 9 || strPPS.Length < 8)
                {
                    // Only lengths other than 8 and 9 reach here, because both were handled above.
                    // For example, a 7-character entry gets the length message.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) must be 8 or 9 characters long");
                    this.PanelVisibleFalse();
                    pnl_Link.Visible = false;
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
                // A blank taxpayer PPS number always fails, unlike the spouse's number in
                // validate4, which may be left empty.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("PPS No. cannot be blank");

                this.PanelVisibleFalse();
                pnl_Link.Visible = false;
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
        /// When the marital status text is exactly "Married", an assessment type must be chosen. On
        /// failure it sets BriteRel.Validate, shows the self-details panel and focuses
        /// cmb_assessment.
        /// </summary>
        bool validate3()
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }

            if (cmb_status.Text == "Married")
            {

                // Index 0 counts as no selection, the same as -1 (nothing selected). Only an index
                // of 1 or more passes.
                if (cmb_assessment.SelectedIndex == 0 || cmb_assessment.SelectedIndex == -1)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("If ‘Marital Status’ is ‘Married”, you must select ‘Tax Assessment Type’");
                    this.PanelVisibleFalse();
                    pnl_Link.Visible = false;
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

        /// <summary>
        /// Checks the spouse's PPS number with the same format rules as validate1. An empty entry
        /// is accepted. On failure the spouse panel is shown, the field is focused and then the
        /// message appears.
        /// </summary>
        bool validate4()
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }

            string strPPS = txt_ppsnspouse.Text.Trim();

            if (strPPS.Length > 0)
            {
                // This duplicate check is the same as in validate1, so a shared number fails
                // whichever validator runs first.
                if (txt_ppsnself.Text.Trim() == txt_ppsnspouse.Text.Trim())
                {
                    BriteRel.Validate = true;
                    this.PanelVisibleFalse();
                    // The body is sized to include the spouse panel's Left and Top offsets plus 2,
                    // unlike the self panel sizing. pnl_Link is not hidden on this path.
                    pnl_PersonalDetailsSpouse.Visible = true;
                    pnl_PersonalDetailsSpouse.Top = 18;
                    pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                    txt_ppsnspouse.Focus();
                    RelateMessage.MsgInformation("PPS No. (Spouse) cannot be same as PPS No. (Self)");
                    return false;
                }

                if (strPPS.Length == 8)
                {
                    string strPPSN2 = strPPS.Substring(7, 1);

                    try
                    {
                        char chrTest = Convert.ToChar(strPPSN2.ToString());
                        // Same rule as the taxpayer's 8-character case: index 7 must be from A to
                        // Z, and any exception from SetValue on the first seven characters is
                        // reported as a format error.
                        if (chrTest < 'A' || chrTest > 'Z')
                        {
                            BriteRel.Validate = true;
                            this.PanelVisibleFalse();
                            pnl_PersonalDetailsSpouse.Visible = true;
                            pnl_PersonalDetailsSpouse.Top = 18;
                            pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                            txt_ppsnspouse.Focus();
                            RelateMessage.MsgInformation("PPS No. (Spouse) is not in correct format");
                            return false;
                        }
                        SetValue(strPPS.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        this.PanelVisibleFalse();
                        pnl_PersonalDetailsSpouse.Visible = true;
                        pnl_PersonalDetailsSpouse.Top = 18;
                        pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                        txt_ppsnspouse.Focus();
                        RelateMessage.MsgInformation("PPS No. (Spouse) is not in correct format");
                        return false;
                    }


                }
                else if (strPPS.Length == 9)
                {
                    string strPPSN2 = strPPS.Substring(7, 1);
                    string strPPFinalChar = strPPS.Substring(8, 1);

                    try
                    {
                        char chrTest = Convert.ToChar(strPPSN2.ToString());
                        char chrFinalChar = Convert.ToChar(strPPFinalChar.ToString());
                        // As in validate1, the 9-character form uses Char.IsUpper on indexes 7 and
                        // 8, which is wider than the A-to-Z test used for 8 characters.
                        if (!Char.IsUpper(chrTest) || !Char.IsUpper(chrFinalChar))
                        {
                            BriteRel.Validate = true;
                            this.PanelVisibleFalse();
                            pnl_PersonalDetailsSpouse.Visible = true;
                            pnl_PersonalDetailsSpouse.Top = 18;
                            pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                            txt_ppsnspouse.Focus();
                            RelateMessage.MsgInformation("PPS No. (Spouse) is not in correct format");
                            return false;
                        }
                        SetValue(strPPS.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        this.PanelVisibleFalse();
                        pnl_PersonalDetailsSpouse.Visible = true;
                        pnl_PersonalDetailsSpouse.Top = 18;
                        pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                        txt_ppsnspouse.Focus();
                        RelateMessage.MsgInformation("PPS No. (Spouse) is not in correct format");
                        return false;
                    }
                }
                else if (strPPS.Length > 9 || strPPS.Length < 9)
                {
                    // By this point only lengths other than 8 and 9 are left, so every such
                    // non-empty spouse number fails here.
                    BriteRel.Validate = true;
                    this.PanelVisibleFalse();
                    pnl_PersonalDetailsSpouse.Visible = true;
                    pnl_PersonalDetailsSpouse.Top = 18;
                    pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                    txt_ppsnspouse.Focus();
                    RelateMessage.MsgInformation("PPS No. (Spouse) must be 8 or 9 characters long");
                    return false;
                }

            }


            return true;
        }

        /// <summary>
        /// Checks that the current-year world income is not below the Ireland income. A blank or
        /// zero world income skips the check.
        /// </summary>
        bool validate7()
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }

            double dblWorldIncome = 0;
            double dblIrelandIncome = 0;

            if (txt_incomeworld_cy.Text.Length > 0)
            {
                // SetDoubleValue converts the text. An empty box keeps the value 0 because the
                // call is skipped.
                dblWorldIncome = SetDoubleValue(txt_incomeworld_cy.Text.ToString());

            }

            if (txt_incomeireland_cy.Text.Length > 0)
            {
                dblIrelandIncome = SetDoubleValue(txt_incomeireland_cy.Text.ToString());
            }

            // Example: world 50000 and Ireland 60000 fails. World 0 (or blank) with Ireland 60000
            // passes. World 60000 with Ireland 60000 passes, because equal values are allowed.
            if (dblWorldIncome > 0 && dblWorldIncome < dblIrelandIncome)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("World Income must be greater than or equal to Ireland Income");
                this.PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NonResidentSpouse.Visible = true;
                pnl_NonResidentSpouse.Top = 18;
                // The non-resident spouse panel is shown at Top 18, and the body is sized to its
                // width plus 2 and its height plus Top plus 2 so the panel fits.
                pnl_Body.Width = pnl_NonResidentSpouse.Width + 2;
                pnl_Body.Height = pnl_NonResidentSpouse.Height + pnl_NonResidentSpouse.Top + 2;
                txt_incomeworld_cy.Focus();
                return false;
            }


            return true;

        }
        #endregion
    }
}
