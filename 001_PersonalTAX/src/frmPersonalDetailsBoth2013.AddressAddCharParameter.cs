/*
 * Saves a client's addresses and contact details to SQL Server, and checks the PPS numbers entered
 * for the taxpayer and spouse, as members of the personal details form. Address data moves through
 * the shared Address-prefixed fields: SetAddressData fills them from the editors,
 * AddressInsertData or AddressUpdateData writes them, and AddressFetchData refills them from the
 * Address table. UpdateAddress decides, for the business and the other address blocks, whether to
 * clear, reuse or insert an address ID, then copies the chosen IDs into objPTaxPersonalInfo. Each
 * method here that runs SQL uses the connection from BriteRel.Conn and opens and closes it within
 * the call. The validate methods report a failure by setting BriteRel.Validate, showing the
 * matching panel and returning false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2013 : frm_Master
    {
        #region Address Methods
        /// <summary>
        /// Adds a VarChar parameter and sets its value. A null value is sent as an empty string, so
        /// this helper never sends DBNull for a text column. Callers in this file trim their values
        /// before passing them in.
        /// </summary>
        private void AddressAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? (object)strValue : "";
            }
        }
        /// <summary>
        /// Sends the integer exactly as given, so an ID of 0 is stored as 0 and not as NULL.
        /// </summary>
        private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }
        /// <summary>
        /// A date in year 1, such as default(DateTime), is sent as DBNull. Any other date is sent
        /// unchanged, so DateTime.Now always goes through as a real value.
        /// </summary>
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : Convert.DBNull;
        }

        /// <summary>
        /// Copies the five editors into the Address fields and then inserts them as a new row. Any
        /// exception is caught and turned into false. After a true result, UpdateAddress reads
        /// AddressintID as the key of the new row.
        /// </summary>
        private bool InsertAddressDetails(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode)
        {
            try
            {
                SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
                if (!AddressInsertData())
                    return false;
                return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// Loads address intAddressID into the shared Address fields and reports whether its text
        /// parts are all blank. Address() runs first and the fields are overwritten, so any values
        /// already held in them are lost.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            bool Value = false;

            SqlConnection conn = new SqlConnection();
            conn = BriteRel.Conn;

            Address();
            AddressintID = intAddressID;
            AddressFetchData();

            // All eight parts are trimmed and joined. For example, if every field is empty or only
            // spaces, the result is "" and the method returns true. If only the city is "Cork", it
            // returns false.
            if ((AddressstrAddress11.Trim() +
                  AddressstrAddress12.Trim() +
                  AddressstrAddress13.Trim() +
                  AddressstrAddress14.Trim() +
                  AddressstrCity1.Trim() +
                  AddressstrCounty1.Trim() +
                  AddressstrPostCode1.Trim() +
                  AddressstrCountry1.Trim()) == "")
                Value = true;

            return Value;
        }

        /// <summary>
        /// Counts the rows in strObjectTableName that point at intAddrID through any of their
        /// address columns, and returns true when there is at least one. On a SqlException it
        /// stores the message in AddressstrErrMsg and returns false.
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            int TmpVal = 0;
            SqlConnection tmpConn = new SqlConnection();
            tmpConn = BriteRel.Conn;

            SqlCommand objCmd = null;
            // Staff rows have only AddrID1 and AddrID2, so the third column is added for other
            // tables only. For example, source "Client" checked against object "Client" builds:
            // ... Where (AddrID1 = @AddrID or AddrID2 = @AddrID or AddrID3 = @AddrID) AND ID <>
            // @ID.
            string strRelateData = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            if (strObjectTableName != "Staff")
                strRelateData = strRelateData + "or AddrID3 = @AddrID) ";
            else
                strRelateData = strRelateData + ") ";

            // When the source and object tables are the same, the source record is left out of the
            // count, so a record's own address does not count as in use. Settings is never
            // excluded this way.
            if (strSourceTableName != "Settings")
                if (strSourceTableName == strObjectTableName)
                    strRelateData = strRelateData + "AND ID <> @ID";

            // None of these four sources can equal "Contact", so this clause and the ID clause
            // above never both apply. Contacts of the same type as the source are left out of the
            // count.
            if (strSourceTableName == "Banker" ||
                strSourceTableName == "Solicitor" ||
                strSourceTableName == "TaxOffice" ||
                strSourceTableName == "VATOffice")
                if (strObjectTableName == "Contact")
                    strRelateData = strRelateData + "AND ContactType <> '" + strSourceTableName + "' ";

            try
            {
                objCmd = new SqlCommand(strRelateData, tmpConn);

                // The shared connection is closed first because SqlConnection.Open throws if the
                // connection is already open.
                if (objCmd.Connection.State != ConnectionState.Closed)
                { objCmd.Connection.Close(); }

                objCmd.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = intAddrID;

                // This test must match the one that added "AND ID <> @ID". If they differ, the
                // query refers to @ID without declaring it, or declares @ID without using it.
                if (strSourceTableName != "Settings")
                    if (strSourceTableName == strObjectTableName)
                    {
                        objCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                        objCmd.Parameters["@ID"].Value = intSourceTableID;
                    }

                objCmd.Connection.Open();
                SqlDataReader objReader = objCmd.ExecuteReader();

                if (objReader.Read())
                { TmpVal = SetValue(objReader["RECCNT"].ToString()); }

                objReader.Close();
                objCmd.Connection.Close();
                objCmd.Dispose();

                if (TmpVal > 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException SQLexc)
            {
                objCmd.Connection.Close();
                AddressstrErrMsg = SQLexc.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Checks only the Client table. The source record itself is left out when strSourceTable
        /// is "Client".
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID))
                return true;

            return false;
        }

        private bool UpdateAddressDetails(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode, int intAddressID)
        {
            bool Proceed = true;

            AddressintID = intAddressID;

            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

            if (!AddressUpdateData())
                Proceed = false;

            return Proceed;
        }

        /// <summary>
        /// Writes the shared Address fields to the Address row whose ID is AddressintID, inside a
        /// transaction. LastChangedBy takes AddressintUserID and LastChangedOn takes the current
        /// time. On a SqlException it rolls back, stores the message in AddressstrErrMsg and
        /// returns false.
        /// </summary>
        private bool AddressUpdateData()
        {
            SqlConnection tmpConn = new SqlConnection();
            tmpConn = BriteRel.Conn;

            SqlCommand objCmd = null;
            SqlTransaction objTransaction = null;

            try
            {
                // Unlike the other methods, this one reuses the connection if it is already open
                // and opens it only when it is closed.
                if (tmpConn.State == ConnectionState.Closed)
                    tmpConn.Open();

                objTransaction = tmpConn.BeginTransaction();
                objCmd = new SqlCommand();

                objCmd.Connection = tmpConn;
                objCmd.Transaction = objTransaction;

                string tmpSTSQL = "UPDATE Address SET ";
                tmpSTSQL = tmpSTSQL + "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                tmpSTSQL = tmpSTSQL + "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                tmpSTSQL = tmpSTSQL + "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                tmpSTSQL = tmpSTSQL + "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                tmpSTSQL = tmpSTSQL + "WHERE ID = @AddrKey";

                objCmd.CommandText = tmpSTSQL;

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

                // The row key goes last. Its name, @AddrKey, is different from every column
                // parameter above.
                AddressAddIntParameter(objCmd, "@AddrKey", AddressintID);

                objCmd.ExecuteNonQuery();
                objTransaction.Commit();
                tmpConn.Close();
                objCmd.Dispose();

                return true;
            }
            catch (SqlException SQLexc)
            {
                AddressstrErrMsg = SQLexc.Message.ToString();
                if (objTransaction != null)
                    objTransaction.Rollback();
                tmpConn.Close();
                if (objCmd != null)
                    objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Works out the business and other address IDs from the form editors and stores them on
        /// objPTaxPersonalInfo. The business ID goes to ClientintAddrID1 and the other ID to
        /// ClientintAddrID3. Insert failures are shown to the user but do not change the result,
        /// which is always true.
        /// </summary>
        private bool UpdateAddress()
        {
            // A non-zero result from GetAddressID is taken as the existing address ID to use for
            // that block. Zero means a new row may be needed.
            int iAddID1 = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);//business address
            int iAddID2 = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);//other address

            // If every business editor is blank after trimming, the business address is cleared to
            // 0 and nothing is inserted.
            if (txt_BusinessAddress.Text.Trim().Length == 0 &&
                cmb_BusinessTown.Text.Trim().Length == 0 &&
                cmb_BusinessCountry.Text.Trim().Length == 0 &&
                cmb_BusinessCounty.Text.Trim().Length == 0 &&
                txt_BusinessPostCode.Text.Trim().Length == 0)
            {
                iAddID1 = 0;
                objPTaxPersonalInfo.ClientintAddrID1 = 0;
                objPTaxPersonalInfo.PersonalintAddrID1 = 0;
            }
            else
                if (iAddID1 != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID1 = iAddID1;
            }
            else
            {
                // The client has no business address yet, so a new row is inserted and its key is
                // used.
                if (objPTaxPersonalInfo.ClientintAddrID1 == 0)//is not exists, insert
                {
                    if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))//Values 1 - Business Address
                    {
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        iAddID1 = objPTaxPersonalInfo.ClientintAddrID1;
                        // The other address is looked up again after the insert, because the row
                        // just added can now be the result for those editors. For example, if the
                        // same text is typed in both blocks, the other block then reuses this row
                        // and does not insert a second one.
                        iAddID2 = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                    }
                    else
                        RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                }

                // Reached after a successful insert only when the two IDs differ. It also runs
                // when the client already has a stored ID but GetAddressID returned 0. In that
                // case IsBlankAddress(0) decides whether a new row is inserted. If it returns
                // false, the stored ID is kept.
                if (objPTaxPersonalInfo.ClientintAddrID1 != iAddID1)//if there is change
                {
                    if (iAddID1 > 0)//if it exists
                    {
                        AddressintID = iAddID1;
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                    }
                    else//if address is blank fields
                    {
                        if (IsBlankAddress(iAddID1))
                        {
                            if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode))//Values 1 - Business Address
                            {
                                objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                                iAddID1 = objPTaxPersonalInfo.ClientintAddrID1;
                                iAddID2 = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                            }
                            else
                                RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            // The other block follows the same rules as the business block, but stores its ID in
            // ClientintAddrID3. It is handled last, so nothing is looked up again after its
            // insert.
            if (txt_ResAddress.Text.Trim().Length == 0 &&
                cmb_ResTown.Text.Trim().Length == 0 &&
                cmb_ResCountry.Text.Trim().Length == 0 &&
                cmb_ResCounty.Text.Trim().Length == 0 &&
                txt_ResPostCode.Text.Trim().Length == 0)
            {
                iAddID2 = 0;
                objPTaxPersonalInfo.ClientintAddrID3 = 0;
                objPTaxPersonalInfo.PersonalintAddrID2 = 0;
            }
            else
                if (iAddID2 != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID3 = iAddID2;
            }
            else
            {
                if (objPTaxPersonalInfo.ClientintAddrID3 == 0)//is not exists, insert
                {
                    if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))//Values 2 - Resident Address
                    {
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        iAddID2 = objPTaxPersonalInfo.ClientintAddrID3;
                    }
                    else
                        RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                }

                if (objPTaxPersonalInfo.ClientintAddrID3 != iAddID2)//if there is change
                {
                    if (iAddID2 > 0)//if it exists
                    {
                        AddressintID = iAddID2;
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                    }
                    else//if address is blank fields
                    {
                        if (IsBlankAddress(iAddID2))
                        {
                            if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode))//Values 2 - Resident Address
                            {
                                objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                                iAddID2 = objPTaxPersonalInfo.ClientintAddrID3;
                            }
                            else
                                RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            // The personal IDs always end up equal to the client IDs, including the 0 set for a
            // blank block.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;

            return true;
        }

        /// <summary>
        /// Writes intNewID into the Client row BriteRel.ClientID. It uses AddrID1 when strAddType
        /// is exactly "Business" and AddrID3 for any other value. Any exception is swallowed after
        /// a rollback, so the caller gets no sign of failure.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            SqlConnection tmpConn = new SqlConnection();
            tmpConn = BriteRel.Conn;

            SqlCommand objCmd = null;
            SqlTransaction objTransaction = null;

            try
            {
                // The connection is closed and opened again, so the transaction always starts on a
                // connection this method opened itself.
                if (tmpConn.State == ConnectionState.Open)
                    tmpConn.Close();

                tmpConn.Open();
                objTransaction = tmpConn.BeginTransaction();

                objCmd = new SqlCommand();

                objCmd.Transaction = objTransaction;
                objCmd.Connection = tmpConn;

                objCmd.CommandText = "UPDATE Client Set ";
                if (strAddType == "Business")
                    objCmd.CommandText = objCmd.CommandText + " AddrID1 = @AddrID1";
                else
                    objCmd.CommandText = objCmd.CommandText + " AddrID3 = @AddrID3";

                objCmd.CommandText = objCmd.CommandText + " Where ID = @ID";

                ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                if (strAddType == "Business")
                    ClientAddIntParameter(objCmd, "@AddrID1", intNewID);
                else
                    ClientAddIntParameter(objCmd, "@AddrID3", intNewID);

                objCmd.ExecuteNonQuery();
                // Parameters are cleared after execution. The command is then committed and
                // disposed.
                objCmd.Parameters.Clear();

                objTransaction.Commit();
                tmpConn.Close();
                objCmd.Dispose();
            }
            catch
            {
                if (objTransaction != null)
                    objTransaction.Rollback();
                if (objCmd != null)
                    objCmd.Dispose();
                tmpConn.Close();
            }
        }
        /// <summary>
        /// Loads the Address row whose ID is AddressintID into the shared Address fields. If
        /// AddressintID is positive and no such row exists, it returns false at once and leaves the
        /// fields as they were. Otherwise it initialises the fields and reads the row. It returns
        /// true whether or not a row was found, and false with AddressstrErrMsg set on a
        /// SqlException.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;

            objConn = BriteRel.Conn;

            // AddressHasData opens and closes the same shared connection itself, and must finish
            // before this method opens it again.
            if (!AddressHasData() && AddressintID > 0)
            {
                return false;
            }

            AddressInitializeFieldValue();
            SqlDataReader objReader = null;

            try
            {
                if (objConn.State != ConnectionState.Closed)
                {
                    objConn.Close();
                }

                objCmd = new SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objConn);
                objCmd.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = AddressintID;

                objCmd.Connection.Open();
                objReader = objCmd.ExecuteReader();

                if (objReader != null)
                {
                    // If the query returns no row, the fields keep the values
                    // AddressInitializeFieldValue gave them. If several rows match, the last one
                    // read wins.
                    while (objReader.Read())
                    {
                        // A NULL RefID becomes 0. Any other value is parsed as an int.
                        if (Convert.IsDBNull(objReader["RefID"]) == true)
                        { AddressintRefID = 0; }
                        else
                        { AddressintRefID = int.Parse(objReader["RefID"].ToString()); }

                        // DBNull.ToString() returns an empty string, so NULL text columns become
                        // "" and the rest are trimmed.
                        AddressstrAddress11 = StripSpaces(objReader["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objReader["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objReader["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objReader["Addr14"].ToString());

                        // A NULL ID column also gives an empty string, so the length test turns
                        // NULL into 0. Non-empty text goes through SetValue.
                        if (objReader["CityID1"].ToString().Length > 0)
                        { AddressintCityID1 = SetValue(objReader["CityID1"].ToString()); }
                        else
                        { AddressintCityID1 = 0; }

                        AddressstrCity1 = StripSpaces(objReader["City1"].ToString());

                        if (objReader["CountyID1"].ToString().Length > 0)
                        { AddressintCountyID1 = SetValue(objReader["CountyID1"].ToString()); }
                        else
                        { AddressintCountyID1 = 0; }

                        AddressstrCounty1 = StripSpaces(objReader["County1"].ToString());
                        AddressstrPostCode1 = StripSpaces(objReader["PostCode1"].ToString());

                        if (objReader["CountryID1"].ToString().Length > 0)
                        { AddressintCountryID1 = SetValue(objReader["CountryID1"].ToString()); }
                        else
                        { AddressintCountryID1 = 0; }

                        AddressstrCountry1 = StripSpaces(objReader["Country1"].ToString());

                        AddressstrAssigned = StripSpaces(objReader["Assigned"].ToString());
                    }
                    objReader.Close();
                    objConn.Close();
                    objCmd.Dispose();

                    return true;
                }
                else
                {
                    objConn.Close();
                    objCmd.Dispose();
                    return false;
                }
            }
            catch (SqlException SQLexc)
            {
                AddressstrErrMsg = SQLexc.Message.ToString();
                objConn.Close();
                objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns true when at least one Address row has ID equal to AddressintID. The cursor
        /// shows as busy while the query runs and is reset on both the success and the SqlException
        /// paths.
        /// </summary>
        private bool AddressHasData()
        {
            Cursor.Current = Cursors.WaitCursor;

            bool Value = false;
            SqlDataReader objReader = null;

            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = null;

            objConn = BriteRel.Conn;

            try
            {
                if (objConn.State != ConnectionState.Closed)
                { objConn.Close(); }

                objCmd = new SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", objConn);
                objCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = AddressintID;

                objCmd.Connection.Open();
                objReader = objCmd.ExecuteReader();

                if (objReader != null)
                {
                    while (objReader.Read())
                    {
                        // COUNT(*) gives a single row, so this loop sets Value once. For example,
                        // a count of 1 gives true and a count of 0 gives false.
                        Value = int.Parse(objReader["CNT"].ToString()) > 0;
                    }
                    objReader.Close();
                }

                Cursor.Current = Cursors.Default;

                objConn.Close();
                objCmd.Dispose();

                return Value;
            }
            catch (SqlException SQLexc)
            {
                Cursor.Current = Cursors.Default;
                AddressstrErrMsg = SQLexc.Message;
                objConn.Close();
                objCmd.Dispose();

                return Value;
            }
        }

        /// <summary>
        /// Trims the value. A null string throws inside the try and is returned as "". For example,
        /// " D4 " gives "D4" and null gives "".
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
        #endregion  //end of Address Region

        #region Client Methods
        /// <summary>
        /// The Client helpers below set parameters in the same way as the Address ones.
        /// </summary>
        private void ClientAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }
        private void ClientAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : Convert.DBNull;
        }
        /// <summary>
        /// There is no null branch here, so callers must pass a non-null string. Every caller below
        /// passes a trimmed property value.
        /// </summary>
        private void ClientAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? (object)strValue : "";
        }

        /// <summary>
        /// Saves the contact fields on objPTaxPersonalInfo to the Client row BriteRel.ClientID,
        /// inside a transaction. For a non-sole-trader it also sets NameID, and it returns false
        /// without touching the database when NameMasterintID is not positive. Any exception is
        /// rolled back and reported as false.
        /// </summary>
        private bool ClientUpdateData(bool blsoletrader)
        {
            if ((!(blsoletrader)) && (NameMasterintID <= 0))
            {
                return false;
            }

            SqlConnection tmpConn = new SqlConnection();
            tmpConn = BriteRel.Conn;
            SqlCommand objCmd = null;
            SqlTransaction objTransaction = null;

            try
            {
                if (tmpConn.State == ConnectionState.Open)
                    tmpConn.Close();


                tmpConn.Open();
                objTransaction = tmpConn.BeginTransaction();

                objCmd = new SqlCommand();

                objCmd.Transaction = objTransaction;
                objCmd.Connection = tmpConn;


                if (!(blsoletrader))
                {
                    objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                    objCmd.CommandText = objCmd.CommandText + "Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";
                    objCmd.CommandText = objCmd.CommandText + "Where ID = @ID";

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
                    // A new SqlCommand starts with an empty CommandText, so appending here gives
                    // the same text as assigning it.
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
                objCmd.Parameters.Clear();

                objTransaction.Commit();
                tmpConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch
            {
                if (objTransaction != null)
                    objTransaction.Rollback();
                if (objCmd != null)
                    objCmd.Dispose();
                tmpConn.Close();
                return false;
            }
        }
        #endregion

        #region Event Methods
        private void chk_nohighearner_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks the form as changed when the option is clicked.
        /// </summary>
        private void chk_highearner_Click(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Checks the taxpayer's PPS number in this order: blank, same as spouse, length 8 or 9,
        /// format, then the IsValidPPSN check. Each failure sets BriteRel.Validate, shows
        /// the self panel, focuses the box and returns false.
        /// </summary>
        private bool validate1()
        {
            if (!BriteRel.Validate)
            { BriteRel.Validate = false; }

            if (txt_ppsnself.Text.Trim().Length > 0)
            {
                // The check against the spouse comes before the length and format checks, so two
                // identical numbers always get the duplicate message first.
                if (txt_ppsnself.Text.Trim() == txt_ppsnspouse.Text.Trim())
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) cannot be same as PPS No. (Spouse)");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_PersonalDetailsSelf.Visible = true;
                    pnl_PersonalDetailsSelf.Top = 18;

                    pnl_Body.Width = pnl_PersonalDetailsSelf.Width + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSelf.Height + 5;
                    txt_ppsnself.Focus();
                    return false;
                }

                // The length is measured after trimming. For example, 7 or 10 characters go to the
                // "must be 8 or 9 characters long" message below.
                if (txt_ppsnself.Text.Trim().Length == 8 || txt_ppsnself.Text.Trim().Length == 9)
                {
                    // The format test runs before IsValidPPSN, so a badly formed value gets the
                    // format message and not the invalid-number one.
                    if (!RelateFunctions.IsValidPPSNFormat(txt_ppsnself.Text.Trim()))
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
                    if (!RelateFunctions.IsValidPPSN(txt_ppsnself.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid PPS No. for Self.");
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
        /// Requires a tax assessment type when cmb_status reads exactly "Married". A selected index
        /// of 0 or -1 counts as no choice. On failure it shows the self panel, focuses the combo
        /// box and returns false.
        /// </summary>
        private bool validate3()
        {
            if (!BriteRel.Validate)
            { BriteRel.Validate = false; }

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

        /// <summary>
        /// Checks the spouse PPS number in the same order as validate1, but a blank spouse number
        /// passes. On failure it shows the spouse panel and sizes pnl_Body from that panel's size
        /// plus its Left and Top offsets. It focuses the box before showing the message.
        /// </summary>
        private bool validate4()
        {
            if (!BriteRel.Validate)
            { BriteRel.Validate = false; }


            if (txt_ppsnspouse.Text.Trim().Length > 0)
            {
                if (txt_ppsnself.Text.Trim() == txt_ppsnspouse.Text.Trim())
                {
                    BriteRel.Validate = true;
                    PanelVisibleFalse();
                    pnl_PersonalDetailsSpouse.Visible = true;
                    pnl_PersonalDetailsSpouse.Top = 18;

                    pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                    pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                    txt_ppsnspouse.Focus();
                    RelateMessage.MsgInformation("PPS No. (Spouse) cannot be same as PPS No. (Self)");
                    return false;
                }

                // As for self, only 8 or 9 characters after trimming go on to the format and
                // IsValidPPSN checks.
                if (txt_ppsnspouse.Text.Trim().Length == 8 || txt_ppsnspouse.Text.Trim().Length == 9)
                {
                    if (!RelateFunctions.IsValidPPSNFormat(txt_ppsnspouse.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        PanelVisibleFalse();
                        pnl_PersonalDetailsSpouse.Visible = true;
                        pnl_PersonalDetailsSpouse.Top = 18;

                        pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                        txt_ppsnspouse.Focus();
                        RelateMessage.MsgInformation("PPS No. (Spouse) is not in correct format");
                        return false;
                    }
                    if (!RelateFunctions.IsValidPPSN(txt_ppsnspouse.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        PanelVisibleFalse();
                        pnl_PersonalDetailsSpouse.Visible = true;
                        pnl_PersonalDetailsSpouse.Top = 18;

                        pnl_Body.Width = pnl_PersonalDetailsSpouse.Width + pnl_PersonalDetailsSpouse.Left + 2;
                        pnl_Body.Height = pnl_PersonalDetailsSpouse.Height + pnl_PersonalDetailsSpouse.Top + 2;
                        txt_ppsnspouse.Focus();
                        RelateMessage.MsgInformation("Invalid PPS No. for Spouse.");
                        return false;
                    }
                }
                else
                {
                    BriteRel.Validate = true;
                    PanelVisibleFalse();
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
        #endregion
    }
}
