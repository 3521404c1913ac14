/*
 * Loads, saves and checks a client's business and residential addresses and contact details, and
 * validates the self PPS number and the marital-status fields for a personal-details form.
 * UpdateAddress works out an Address row ID for each of the two addresses, either one found by
 * GetAddressID or one newly inserted through InsertAddressDetails, and stores them on
 * objPTaxPersonalInfo. Reads fill a set of Address-prefixed fields that these methods share, so a
 * fetch overwrites whatever an earlier call left there, and AddressstrErrMsg keeps the last
 * database error message. All the SQL runs on the one connection BriteRel.Conn, which each method
 * closes or opens to suit itself and closes again when it is done. The validate methods set
 * BriteRel.Validate to true when a check fails, bring the self-details panel to the front and put
 * focus on the field at fault.
 */
using System;
using System.Data;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2011 : frm_Master
    {
        /// <summary>
        /// Adds a DateTime parameter, but sends DBNull for any date in year 1, so an unset DateTime
        /// (default value 0001-01-01) is stored as NULL while a real date such as today's goes
        /// through unchanged.
        /// </summary>
        private void AddressAddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? (object)dtValue : Convert.DBNull);
        }

        /// <summary>
        /// Copies the five controls into the shared Address fields with SetAddressData and then
        /// inserts a row with AddressInsertData. Any exception is swallowed and reported as false.
        /// After a true result, UpdateAddress reads AddressintID as the ID of the row just added.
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
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the address row with the given ID into the shared Address fields, which replaces
        /// their earlier values, and returns true when the eight text parts all trim to nothing.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            bool functionReturnValue = false;

            System.Data.SqlClient.SqlConnection cnnX = new System.Data.SqlClient.SqlConnection();
            cnnX = BriteRel.Conn;
            this.Address();
            // AddressFetchData reads AddressintID, so it must be set before the fetch.
            AddressintID = intAddressID;

            AddressFetchData();
            // The trimmed parts are joined and compared with "". For example, "  " for street and
            // "" for every other part joins to "", so the address counts as blank.
            if ((AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim() + AddressstrCity1.Trim() + AddressstrCounty1.Trim() + AddressstrPostCode1.Trim() + AddressstrCountry1.Trim()) == "")
            {
                functionReturnValue = true;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Counts the rows of strObjectTableName that refer to intAddrID in AddrID1 or AddrID2, and
        /// also in AddrID3 for every table except Staff, and returns true when at least one does.
        /// The table names go into the SQL text, while the IDs are passed as parameters. On a
        /// SqlException it stores the message in AddressstrErrMsg and returns false.
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            int intRecCnt = 0;
            System.Data.SqlClient.SqlConnection cnn;
            System.Data.SqlClient.SqlCommand objCmd = null;

            cnn = new System.Data.SqlClient.SqlConnection();
            cnn = BriteRel.Conn;

            string strSQL;
            // The opening parenthesis is closed by one of the two branches below. For Staff the
            // clause becomes "(AddrID1 = @AddrID or AddrID2 = @AddrID ) ", and for other tables it
            // also covers AddrID3.
            strSQL = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            if ((strObjectTableName != "Staff"))
            {
                strSQL += "or AddrID3 = @AddrID) ";
            }
            else
            {
                strSQL += ") ";
            }
            // When the source and object tables match, the source row itself is left out of the
            // count. For example, Client checking Client with source ID 12 adds "AND ID <> @ID",
            // so the client's own reference to the address does not count as another use. Settings
            // never gets this exclusion.
            if (((strSourceTableName != "Settings") && (strSourceTableName == strObjectTableName)))
            {
                strSQL += "AND ID <> @ID";
            }
            // For the four listed office types, Contact rows of that same type are left out. This
            // clause and the ID exclusion never both apply, because this one needs the object
            // table to be Contact while the source is one of the four other names.
            if (((strSourceTableName == "Banker") || (strSourceTableName == "Solicitor") || (strSourceTableName == "TaxOffice") || (strSourceTableName == "VATOffice")))
            {
                if ((strObjectTableName == "Contact"))
                {
                    strSQL = strSQL + "AND ContactType <> '" + strSourceTableName + "' ";
                }
            }
            try
            {
                objCmd = new System.Data.SqlClient.SqlCommand(strSQL, cnn);
                // BriteRel.Conn is one shared connection. Each method here closes it first
                // so it can open it itself and close it again when done.
                if ((objCmd.Connection.State) != ConnectionState.Closed)
                {
                    objCmd.Connection.Close();
                }

                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = intAddrID;

                // This test must match the one that added "AND ID <> @ID", so that @ID is supplied
                // exactly when the SQL refers to it.
                if (((strSourceTableName != "Settings") && (strSourceTableName == strObjectTableName)))
                {
                    objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int));
                    objCmd.Parameters["@ID"].Value = intSourceTableID;
                }
                objCmd.Connection.Open();
                System.Data.SqlClient.SqlDataReader objReader = objCmd.ExecuteReader();
                if (objReader.Read())
                {
                    // The count is read as text and turned into an int by SetValue. If no row is
                    // read, intRecCnt stays 0 and the result is false.
                    intRecCnt = SetValue(objReader["RECCNT"].ToString());
                }
                objReader.Close();
                objCmd.Connection.Close();
                objCmd.Dispose();
                if (intRecCnt > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The connection is closed here so that the next method finds the shared
                // connection in a known state.
                objCmd.Connection.Close();
                AddressstrErrMsg = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Only the Client table is checked, so "used" here means that some client row other than
        /// the source one refers to the address.
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID))
            {
                return true;
            }
            
            return false;
        }        

        /// <summary>
        /// AddressintID is set first because AddressUpdateData uses it as the key of the row to
        /// overwrite. Unlike the insert path, exceptions other than the SqlException handled inside
        /// are not caught here.
        /// </summary>
        private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            bool blnOK = true;

            AddressintID = intAddressID;
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (!AddressUpdateData())
            {
                blnOK = false;
            }
            return blnOK;
        }

        /// <summary>
        /// Opens the shared connection only if it is closed, then runs a single UPDATE of all the
        /// address columns inside a transaction and commits it. On a SqlException it rolls back,
        /// stores the message and returns false. Other exception types are not caught.
        /// </summary>
        private bool AddressUpdateData()
        {
            System.Data.SqlClient.SqlConnection cnn;
            System.Data.SqlClient.SqlCommand objCmd = null;
            System.Data.SqlClient.SqlTransaction objTrans = null;

            cnn = new System.Data.SqlClient.SqlConnection();
            cnn = BriteRel.Conn;
            try
            {
                if (cnn.State == ConnectionState.Closed)
                {
                    cnn.Open();
                }
                objTrans = cnn.BeginTransaction();
                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Connection = cnn;
                objCmd.Transaction = objTrans;

                string strSQL;
                // save city/town, county and country details
                strSQL = "UPDATE Address SET ";
                strSQL += "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                strSQL += "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                strSQL += "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                strSQL += "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                strSQL += "WHERE ID = @AddrKey";
                objCmd.CommandText = strSQL;

                // Text values are trimmed before they are bound. The three ID columns take the int
                // fields just as they are.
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
                // DateTime.Now is never in year 1, so LastChangedOn always gets a real date and
                // never NULL.
                AddressAddDateParameter(objCmd, "@LastChangedOn", DateTime.Now);
                AddressAddIntParameter(objCmd, "@AddrKey", AddressintID);

                objCmd.ExecuteNonQuery();
                objTrans.Commit();
                cnn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                AddressstrErrMsg = ex.Message.ToString();
                if (objTrans != null) objTrans.Rollback();
                cnn.Close();
                if (objCmd != null) objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Works out the business address (ClientintAddrID1) and the residential address
        /// (ClientintAddrID3) in the same way. A nonzero ID from GetAddressID is taken directly.
        /// Otherwise, if the client has no ID yet, a new row is inserted from the controls. A
        /// failed insert only shows a message, and the method still returns true.
        /// </summary>
        private bool UpdateAddress()
        {
            int intBusinessAddrID = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
            int intResAddrID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

            if (intBusinessAddrID != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID1 = intBusinessAddrID;
            }
            else
            {
                // This branch runs only when the lookup found nothing (0) and the client has no
                // business address yet. A successful insert sets AddressintID, which becomes the
                // client's ID.
                if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                {
                    if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                    {
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        intBusinessAddrID = objPTaxPersonalInfo.ClientintAddrID1;
                        // The residential lookup is run again because the Address table has just
                        // changed, so the earlier result may no longer hold.
                        intResAddrID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                    }
                }
                // After an insert, the two IDs are equal, so this block runs only when the client
                // already had a nonzero business ID and the lookup returned 0. IsBlankAddress is
                // then called with that 0, and a new row is inserted when it reports blank.
                if (objPTaxPersonalInfo.ClientintAddrID1 != intBusinessAddrID)
                {
                    if (intBusinessAddrID > 0)
                    {
                        AddressintID = intBusinessAddrID;
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                    }
                    else if (IsBlankAddress(intBusinessAddrID))
                    {
                        if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            intBusinessAddrID = objPTaxPersonalInfo.ClientintAddrID1;
                            intResAddrID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            // Mirrors the business logic for the residential address, except that no other lookup
            // needs refreshing afterwards.
            if (intResAddrID != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID3 = intResAddrID;
            }
            else
            {
                if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                {
                    if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                    {
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        intResAddrID = objPTaxPersonalInfo.ClientintAddrID3;
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                    }
                }
                if (objPTaxPersonalInfo.ClientintAddrID3 != intResAddrID)
                {
                    if (intResAddrID > 0)
                    {
                        AddressintID = intResAddrID;
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                    }
                    else if (IsBlankAddress(intResAddrID))
                    {
                        if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                            intResAddrID = objPTaxPersonalInfo.ClientintAddrID3;
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            // The business ID goes to PersonalintAddrID1 and the residential ID, kept in the
            // client's AddrID3, goes to PersonalintAddrID2. The slot numbers differ on purpose and
            // must stay paired this way.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
            return true;
        }

        /// <summary>
        /// Sets one address column on the current client row (BriteRel.ClientID). "Business" writes
        /// AddrID1, and any other string writes AddrID3. The shared connection is closed and
        /// reopened first. Any exception is rolled back and swallowed, so the caller gets no sign
        /// of failure.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            System.Data.SqlClient.SqlConnection cnn;
            System.Data.SqlClient.SqlCommand objCmd = null;
            System.Data.SqlClient.SqlTransaction objTrans = null;
            cnn = new System.Data.SqlClient.SqlConnection();
            cnn = BriteRel.Conn;
            try
            {
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
                cnn.Open();
                objTrans = cnn.BeginTransaction();
                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Transaction = objTrans;
                objCmd.Connection = cnn;

                objCmd.CommandText = "UPDATE Client Set ";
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
                cnn.Close();
                objCmd.Dispose();
            }
            catch
            {
                if (objTrans != null) objTrans.Rollback();
                if (objCmd != null) objCmd.Dispose();
                cnn.Close();
            }
        }

        // Fetch data for address
        public bool AddressFetchData()
        {
            // First checks that the row exists. If it does not and AddressintID is positive, it
            // returns false before AddressInitializeFieldValue, so the fields keep their earlier
            // values. For an ID of zero or below it goes on to reset the fields and run the query.
            // It returns true even when the query gives no row.
            System.Data.SqlClient.SqlConnection cnn;
            System.Data.SqlClient.SqlCommand objCmd = null;

            cnn = new System.Data.SqlClient.SqlConnection();
            cnn = BriteRel.Conn;
            if (!AddressHasData())
            {
                if (AddressintID > 0)
                {
                    return false;
                }
            }

            AddressInitializeFieldValue();
            System.Data.SqlClient.SqlDataReader objReader = null;
            try
            {
                if (cnn.State != ConnectionState.Closed)
                {
                    cnn.Close();
                }
                objCmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", cnn);
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = AddressintID;
                objCmd.Connection.Open();
                objReader = objCmd.ExecuteReader();
                if (objReader != null)
                {
                    // A row ID should match at most one row. If there were more, the last row read
                    // would decide the field values.
                    while (objReader.Read())
                    {
                        // A NULL RefID becomes 0, since int.Parse would fail on the empty text
                        // that DBNull gives.
                        if ((Convert.IsDBNull(objReader["RefID"])))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = int.Parse(objReader["RefID"].ToString());
                        }

                        AddressstrAddress11 = StripSpaces(objReader["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objReader["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objReader["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objReader["Addr14"].ToString());
                        // DBNull.ToString() gives "", so a NULL ID column fails this length test
                        // and is set to 0 without calling SetValue.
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
                    cnn.Close();
                    objCmd.Dispose();
                    return true;
                }
                else
                {
                    cnn.Close();
                    objCmd.Dispose();
                    return false;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                AddressstrErrMsg = ex.Message.ToString();
                cnn.Close();
                objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Counts the Address rows whose ID equals AddressintID and shows a wait cursor while it
        /// does so. The cursor goes back to default on both the normal path and the SqlException
        /// path. On a SqlException it returns false unless a count had already been read.
        /// </summary>
        private bool AddressHasData()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            bool blnHasData = false;
            System.Data.SqlClient.SqlDataReader objReader = null;
            System.Data.SqlClient.SqlConnection cnn;
            System.Data.SqlClient.SqlCommand objCmd = null;

            cnn = new System.Data.SqlClient.SqlConnection();
            cnn = BriteRel.Conn;

            try
            {
                if ((cnn.State != ConnectionState.Closed))
                {
                    cnn.Close();
                }
                objCmd = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", cnn);
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = AddressintID;
                objCmd.Connection.Open();
                objReader = objCmd.ExecuteReader();
                if ((objReader != null))
                {
                    while (objReader.Read())
                    {
                        blnHasData = (int.Parse(objReader["CNT"].ToString()) > 0);
                    }
                    objReader.Close();
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                cnn.Close();
                objCmd.Dispose();
                return blnHasData;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                AddressstrErrMsg = ex.Message;
                cnn.Close();
                objCmd.Dispose();
                return blnHasData;
            }
        }

        /// <summary>
        /// Trims the value. Any exception, such as the NullReferenceException that Trim throws on a
        /// null string, gives "" instead.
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

        /// <summary>
        /// Adds an Int parameter under the given name and gives it the value. The name must not
        /// already be on the command, because the value is set by looking the name up.
        /// </summary>
        private void ClientAddIntParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Works the same way as AddressAddDateParameter: a year-1 date is sent as DBNull.
        /// </summary>
        private void ClientAddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? (object)dtValue : Convert.DBNull);
        }

        /// <summary>
        /// Adds a VarChar parameter holding strValue. The callers in this file trim the text before
        /// passing it in. A null strValue throws before any parameter is added.
        /// </summary>
        private void ClientAddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        /// <summary>
        /// Updates the current client row (BriteRel.ClientID) with the phone, mobile, fax, email,
        /// web and other fields from objPTaxPersonalInfo. When blsoletrader is false it also sets
        /// NameID, and it refuses with false, without touching the database, if NameMasterintID is
        /// 0 or less. Any exception is rolled back and gives false.
        /// </summary>
        private bool ClientUpdateData(bool blsoletrader)
        {
            if ((!blsoletrader && (NameMasterintID <= 0)))
            {
                return false;
            }
            System.Data.SqlClient.SqlConnection cnn;
            System.Data.SqlClient.SqlCommand objCmd = null;
            System.Data.SqlClient.SqlTransaction objTrans = null;
            cnn = new System.Data.SqlClient.SqlConnection();
            cnn = BriteRel.Conn;
            try
            {
                // The shared connection is closed if open and then reopened, so the transaction
                // starts on a fresh open.
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
                cnn.Open();
                objTrans = cnn.BeginTransaction();
                objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Transaction = objTrans;
                objCmd.Connection = cnn;                

                if (!blsoletrader)
                {
                    objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                    objCmd.CommandText += "Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";
                    objCmd.CommandText += "Where ID = @ID";

                    ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                    ClientAddIntParameter(objCmd, "@NameID", NameMasterintID);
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
                    // A new SqlCommand starts with empty CommandText, so += here builds the same
                    // text as plain assignment would.
                    objCmd.CommandText += "UPDATE Client Set Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";
                    objCmd.CommandText += "Where ID = @ID";
                    
                    ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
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
                // The parameters are cleared before commit so that the command object holds none
                // once this is done.
                objCmd.Parameters.Clear();
                objTrans.Commit();
                cnn.Close();
                objCmd.Dispose();
                return true;
            }
            catch
            {
                if (objTrans != null) objTrans.Rollback();
                if (objCmd != null) objCmd.Dispose();
                cnn.Close();
                return false;
            }
        }

        private void chk_nohighearner_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on the high-earner check box only sets boolChanged and changes nothing else
        /// here.
        /// </summary>
        private void chk_highearner_Click(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Checks the self PPS number. It must not be blank or equal to the spouse's, must be 8 or
        /// 9 characters, and its eighth character (and ninth, if present) must be a capital letter.
        /// Every failure sets BriteRel.Validate to true, shows the self-details panel,
        /// focuses the field and returns false.
        /// </summary>
        private bool validate1()
        {
            // This only assigns false when Validate is already false, so it never clears a true
            // left by an earlier check.
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            string str = txt_ppsnself.Text.Trim();
            if (str.Length > 0)
            {
                // Because str is not empty at this point, a blank spouse number can never match
                // here.
                if (txt_ppsnself.Text.Trim() == txt_ppsnspouse.Text.Trim())
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) cannot be same as PPS No. (Spouse)");
                    // Each failure path resets the layout the same way. PanelVisibleFalse hides
                    // the panels and the link panel is hidden. The self-details panel is shown at
                    // top 18, pnl_Body is sized to it plus 2 pixels of width and 5 of height, and
                    // focus goes to the field.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_PersonalDetailsSelf.Visible = true;
                    pnl_PersonalDetailsSelf.Top = 18;
                    pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                    txt_ppsnself.Focus();
                    return false;
                }

                // For an 8-character number such as "1234567A", only the character at index 7 is
                // checked, here 'A'.
                if (str.Length == 8)
                {
                    string str2 = str.Substring(7, 1);
                    try
                    {
                        char ch2 = Convert.ToChar(str2.ToString());
                        // The check compares char codes, so only the plain letters A to Z pass. A
                        // lowercase 'a' or an accented capital fails.
                        if ((ch2 < Convert.ToChar("A")) || (ch2 > Convert.ToChar("Z")))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_PersonalDetailsSelf.Visible = true;
                            pnl_PersonalDetailsSelf.Top = 18;
                            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                            txt_ppsnself.Focus();
                            return false;
                        }
                        // The first seven characters go to SetValue and the result is thrown away.
                        // Any exception it raises lands in the catch below as a format error.
                        this.SetValue(str.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_PersonalDetailsSelf.Visible = true;
                        pnl_PersonalDetailsSelf.Top = 18;
                        pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                        txt_ppsnself.Focus();
                        return false;
                    }
                }
                else if (str.Length == 9)
                {
                    // For a 9-character number such as "1234567AB", the characters at index 7 and
                    // 8 are checked.
                    string str3 = str.Substring(7, 1);
                    string str4 = str.Substring(8, 1);
                    try
                    {
                        char ch3 = Convert.ToChar(str3.ToString());
                        char ch4 = Convert.ToChar(str4.ToString());
                        // Char.IsUpper accepts any Unicode uppercase letter, so this branch is
                        // looser than the A to Z range test used for 8 characters.
                        if ((!Char.IsUpper(ch3)) || (!Char.IsUpper(ch4)))
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_PersonalDetailsSelf.Visible = true;
                            pnl_PersonalDetailsSelf.Top = 18;
                            pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                            pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                            txt_ppsnself.Focus();
                            return false;
                        }
                        this.SetValue(str.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_PersonalDetailsSelf.Visible = true;
                        pnl_PersonalDetailsSelf.Top = 18;
                        pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                        txt_ppsnself.Focus();
                        return false;
                    }
                }
                else if ((str.Length > 9) || (str.Length < 8))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) must be 8 or 9 characters long");
                    PanelVisibleFalse();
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
                // An empty or whitespace-only number fails before any format check runs.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("PPS No. cannot be blank");
                PanelVisibleFalse();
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
        /// Requires a Tax Assessment Type when the status is married. Index 0 counts the same as no
        /// selection (-1), so the first list entry is not a valid choice. Only the exact text
        /// "Married" in cmb_status starts the check.
        /// </summary>
        private bool validate3()
        {
            // As in validate1, this never resets a true Validate left by an earlier check.
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            if (cmb_status.Text == "Married")
            {
                if ((cmb_assessment.SelectedIndex == 0) || (cmb_assessment.SelectedIndex == -1))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("If ‘Marital Status’ is 'Married'/'In a Civil Partnership', you must select ‘Tax Assessment Type’");
                    PanelVisibleFalse();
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
    }
}
