/*
 * Saves the form's business and residence addresses and the client's contact fields, and checks
 * two of the form's entries. Editor values go through SetAddressData into the Address-prefixed
 * fields, which AddressInsertData, AddressUpdateData and AddressFetchData write from or fill.
 * UpdateAddress chooses between reusing the ID that GetAddressID returns and inserting a new
 * Address row, then copies the chosen IDs onto objPTaxPersonalInfo. Each database method here
 * opens BriteRel.Conn itself and closes it before returning, so none relies on it staying open
 * between calls. validate1 and validate3 show a message on failure, bring the self details panel
 * forward and focus the offending editor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2010 : frm_Master
    {
        /// <summary>
        /// Adds a DateTime parameter, but sends DBNull when the year is 1, which is the year of
        /// default(DateTime) and DateTime.MinValue, so an unset date is stored as NULL. SQL
        /// Server's datetime type cannot hold year 1. Example: DateTime.Now is sent as is, while
        /// default(DateTime) becomes NULL.
        /// </summary>
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : Convert.DBNull;
        }

        /// <summary>
        /// Copies the five editors into the Address fields and inserts them as a new row. Any
        /// exception is swallowed and reported only as false, so callers show AddressstrErrMsg,
        /// which this method never sets itself. UpdateAddress reads AddressintID after a true
        /// result as the ID of the inserted row.
        /// </summary>
        private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, 
            DevExpress.XtraEditors.ComboBoxEdit cmbCountry,DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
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
        /// Reloads the Address fields from row intAddressID and returns true when all eight text
        /// parts are empty after trimming: four lines, city, county, post code and country. This
        /// overwrites whatever the Address fields held, so it must not run between SetAddressData
        /// and an insert or update that depends on those values.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            bool blsResult = false;
            SqlConnection Conn = new SqlConnection();
            Conn = BriteRel.Conn;

            Address();


            // AddressFetchData takes its row key from AddressintID, so the ID has to be assigned
            // before the fetch.
            AddressintID = intAddressID;
            AddressFetchData();

            // The joined string is empty only when every part is empty; a post code alone, for
            // example, makes the address count as not blank.
            if (AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim()+AddressstrCity1.Trim()+AddressstrCounty1.Trim()+AddressstrPostCode1.Trim()+AddressstrCountry1.Trim() == "")
            {
                blsResult = true;
            }
            return blsResult;
        }

        /// <summary>
        /// Returns true when at least one row of strObjectTableName points at intAddrID through its
        /// address columns. The Staff table is searched on AddrID1 and AddrID2 only, and every
        /// other table on AddrID3 as well. When both table names are equal and the source is not
        /// Settings, row intSourceTableID is left out so a record does not count itself. A false
        /// result means either no match or a failed query; after a SqlException the message is in
        /// AddressstrErrMsg.
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            int intRecordCount = 0;

            SqlConnection Conn;
            SqlCommand Cmd = null;
            string strQryCmd;
            SqlDataReader dr;

            Conn = new SqlConnection();
            Conn = BriteRel.Conn;
            // Example with both names "Client": SELECT COUNT(*) AS RECCNT from Client Where
            // (AddrID1 = @AddrID or AddrID2 = @AddrID or AddrID3 = @AddrID) AND ID <> @ID.
            strQryCmd = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            if (strObjectTableName != "Staff")
            {
                strQryCmd = strQryCmd + "or AddrID3 = @AddrID) ";
            }
            else strQryCmd = strQryCmd + ") ";

            if (strSourceTableName != "Settings")
            {
                if (strSourceTableName == strObjectTableName)
                {
                    strQryCmd = strQryCmd + "AND ID <> @ID";
                }
            }

            // When a Banker, Solicitor, TaxOffice or VATOffice source is checked against Contact,
            // contact rows whose ContactType equals the source name are left out of the count.
            if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" ||
                strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                {
                    strQryCmd = strQryCmd + "AND ContactType <> '" + strSourceTableName + "' ";
                }
            }

            try
            {
                Cmd = new SqlCommand(strQryCmd, Conn);
                // Every method here shares BriteRel.Conn. It is closed first because
                // SqlConnection.Open throws when the connection is already open.
                if (Cmd.Connection.State != ConnectionState.Closed)
                {
                    Cmd.Connection.Close();
                }
                Cmd.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                Cmd.Parameters["@AddrID"].Value = intAddrID;
                // @ID is added under the same two conditions that added "AND ID <> @ID" above. The
                // parameter list must keep matching the query text.
                if (strSourceTableName != "Settings")
                {
                    if (strSourceTableName == strObjectTableName)
                    {
                        Cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                        Cmd.Parameters["@ID"].Value = intSourceTableID;
                    }
                }
                Cmd.Connection.Open();
                dr = Cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The count is read back as text and converted through SetValue; when the
                    // reader returns no row, the count stays 0 and the result is false.
                    intRecordCount = SetValue(dr["RECCNT"].ToString());
                }
                dr.Close();
                Cmd.Connection.Close();
                Cmd.Dispose();
                if (intRecordCount > 0) return true;
                return false;
            }
            catch (SqlException e)
            {
                Cmd.Connection.Close();
                AddressstrErrMsg = e.Message.ToString();
                return false;
            }

        }

        /// <summary>
        /// Looks only in the Client table. With strSourceTable "Client", row intSourceID is
        /// excluded, so the result is true only when another client references iAddrID. A query
        /// error also yields false.
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {

            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID) == true)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, 
            DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, 
            DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            bool blnRes = true;

            AddressintID = intAddressID;


            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (!AddressUpdateData())
            {
                blnRes = false;
            }

            return blnRes;
        }

        /// <summary>
        /// Overwrites every column of Address row AddressintID from the Address fields in one
        /// transaction, and stamps LastChangedBy with AddressintUserID and LastChangedOn with the
        /// current time. A SqlException is rolled back and reported as false with AddressstrErrMsg
        /// set; other exception types propagate. When no row has that ID, zero rows change and the
        /// method still returns true.
        /// </summary>
        private bool AddressUpdateData()
        {
            SqlConnection Conn;
            SqlCommand objCmd = null;
            SqlTransaction objTransaction = null;
            Conn = new SqlConnection();
            Conn = BriteRel.Conn;

            try
            {
                // Unlike the other methods here, an already open connection is reused instead of
                // being closed and reopened.
                if (Conn.State == ConnectionState.Closed)
                {
                    Conn.Open();
                }

                objTransaction = Conn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Connection = Conn;
                objCmd.Transaction = objTransaction;
                string strCmd = "UPDATE Address SET ";

                strCmd = strCmd + "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                strCmd = strCmd + "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                strCmd = strCmd + "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                strCmd = strCmd + "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                strCmd = strCmd + "WHERE ID = @AddrKey";

                objCmd.CommandText = strCmd;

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
                // DateTime.Now never has year 1, so this value is never sent as NULL.
                AddressAddDateParameter(objCmd, "@LastChangedOn", DateTime.Now);
                AddressAddIntParameter(objCmd, "@AddrKey", AddressintID);

                objCmd.ExecuteNonQuery();

                objTransaction.Commit();

                Conn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (SqlException e)
            {
                AddressstrErrMsg = e.Message.ToString();
                // The transaction is null when Open or BeginTransaction itself failed, and then
                // there is nothing to roll back.
                if (objTransaction != null) objTransaction.Rollback();
                Conn.Close();
                if (objCmd != null) objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Resolves the business address into ClientintAddrID1 and the residence address into
        /// ClientintAddrID3, then mirrors both into the Personal address IDs. For each address, a
        /// nonzero ID from GetAddressID is used directly. With 0, a client with no address yet gets
        /// a new row inserted from the editors, and its ID is taken from AddressintID. Insert
        /// failures are shown with RelateMessage.ShowException rather than returned, so the method
        /// returns true in every case.
        /// </summary>
        private bool UpdateAddress()
        {
            int iBusinessAddrId = GetAddressID(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode);
            int iResidenceAddrId = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);

            //If "Business Address" has changed
            if (iBusinessAddrId != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID1 = iBusinessAddrId;
            }
            else
            {
                if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                {
                    if (InsertAddressDetails(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode))
                    {
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        iBusinessAddrId = objPTaxPersonalInfo.ClientintAddrID1;

                        //Check if Residence Address has changed
                        iResidenceAddrId = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                    }
                }

                // Here iBusinessAddrId is still 0 unless the insert above succeeded, in which case
                // it equals ClientintAddrID1 and this block is skipped. A client that already had
                // a business address ID therefore arrives with 0, and IsBlankAddress decides
                // whether a new row is inserted.
                if (objPTaxPersonalInfo.ClientintAddrID1 != iBusinessAddrId)
                {
                    if (iBusinessAddrId > 0)
                    {
                        AddressintID = iBusinessAddrId;
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                    }
                    else if (IsBlankAddress(iBusinessAddrId))
                    {
                        if (InsertAddressDetails(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            iBusinessAddrId = objPTaxPersonalInfo.ClientintAddrID1;

                            //Check if Residence Address has changed
                            iResidenceAddrId = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            //If "Residence Address has changed
            if (iResidenceAddrId != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID3 = iResidenceAddrId;
            }
            else
            {
                if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                {
                    if (InsertAddressDetails(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode))
                    {
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        iResidenceAddrId = objPTaxPersonalInfo.ClientintAddrID3;
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                    }
                }

                // Same decision as for the business address: after a successful insert the two IDs
                // match and this block is skipped. An existing residence ID with a 0 lookup goes
                // to the IsBlankAddress check.
                if (objPTaxPersonalInfo.ClientintAddrID3 != iResidenceAddrId)
                {
                    if (iResidenceAddrId > 0)
                    {
                        AddressintID = iResidenceAddrId;
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                    }
                    else if (IsBlankAddress(iResidenceAddrId))
                    {
                        if (InsertAddressDetails(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode))
                        {
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                            iResidenceAddrId = objPTaxPersonalInfo.ClientintAddrID3;
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                        }
                    }
                }
            }

            // The business address becomes Personal address 1 and the residence address, held in
            // Client slot 3, becomes Personal address 2.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;

            return true;
        }

        /// <summary>
        /// Points the current client's address column at intNewID inside a transaction. "Business"
        /// selects AddrID1, and any other value, null included, selects AddrID3. Every exception is
        /// rolled back and swallowed, so the caller gets no sign that the update failed.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            SqlConnection Conn;
            SqlCommand objCmd = null;
            SqlTransaction objTransaction = null;
            Conn = new SqlConnection();

            Conn = BriteRel.Conn;

            try
            {
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();
                }

                Conn.Open();

                objTransaction = Conn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = objTransaction;
                objCmd.Connection = Conn;
                objCmd.CommandText = "UPDATE Client Set ";
                // The same test picks both the column in the SET clause and the parameter name
                // below, so the two always agree.
                if (strAddType == "Business")
                {
                    objCmd.CommandText = objCmd.CommandText + " AddrID1 = @AddrID1";
                }
                else
                {
                    objCmd.CommandText = objCmd.CommandText + " AddrID3 = @AddrID3";
                }

                objCmd.CommandText = objCmd.CommandText + " Where ID = @ID";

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
                objTransaction.Commit();
                Conn.Close();
                objCmd.Dispose();

            }
            catch
            {
                if (objTransaction != null) objTransaction.Rollback();
                if (objCmd != null) objCmd.Dispose();
                Conn.Close();
            }
        }

        /// <summary>
        /// Loads Address row AddressintID into the Address fields. When no such row exists and the
        /// ID is positive, it returns false before resetting anything, so the fields keep their
        /// earlier values. Otherwise it resets them with AddressInitializeFieldValue and reads the
        /// row. A query that returns no rows, for example for ID 0, still returns true with the
        /// reset values. A SqlException returns false and sets AddressstrErrMsg.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection Conn;
            SqlCommand objCmd = null;
            Conn = new SqlConnection();

            Conn = BriteRel.Conn;

            // AddressHasData also returns false after a SqlException, so a query error with a
            // positive ID also ends here.
            if (!AddressHasData())
            {
                if (AddressintID > 0)
                {
                    return false;
                }
            }
            AddressInitializeFieldValue();

            SqlDataReader dr = null;

            try
            {
                if (Conn.State != ConnectionState.Closed)
                {
                    Conn.Close();
                }

                objCmd = new SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", Conn);
                objCmd.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = AddressintID;

                objCmd.Connection.Open();
                dr = objCmd.ExecuteReader();
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        // RefID is tested for DBNull because int.Parse on the empty text of a NULL
                        // would throw a FormatException, which the SqlException handler below does
                        // not catch.
                        if (Convert.IsDBNull(dr["RefID"]))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = int.Parse(dr["RefID"].ToString());
                        }

                        // DBNull.ToString() returns an empty string, so NULL text columns become
                        // "" in the fields.
                        AddressstrAddress11 = StripSpaces(dr["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(dr["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(dr["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(dr["Addr14"].ToString());
                        // An empty string here means the column was NULL; such IDs are stored as
                        // 0, as they are for county and country below.
                        if (dr["CityID1"].ToString().Length > 0)
                        {
                            AddressintCityID1 = SetValue(dr["CityID1"].ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }
                        AddressstrCity1 = StripSpaces(dr["City1"].ToString());

                        if (dr["CountyID1"].ToString().Length > 0)
                        {
                            AddressintCountyID1 = SetValue(dr["CountyID1"].ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }
                        AddressstrCounty1 = StripSpaces(dr["County1"].ToString());

                        AddressstrPostCode1 = StripSpaces(dr["PostCode1"].ToString());

                        if (dr["CountryID1"].ToString().Length > 0)
                        {
                            AddressintCountryID1 = SetValue(dr["CountryID1"].ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }
                        AddressstrCountry1 = StripSpaces(dr["Country1"].ToString());

                        AddressstrAssigned = StripSpaces(dr["Assigned"].ToString());
                    }
                    dr.Close();
                    Conn.Close();
                    objCmd.Dispose();
                    return true;
                }
                else
                {
                    Conn.Close();
                    objCmd.Dispose();
                    return false;
                }
            }
            catch (SqlException e)
            {
                AddressstrErrMsg = e.Message.ToString();
                Conn.Close();
                objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns true when Address contains a row whose ID is AddressintID. The wait cursor is
        /// shown during the query and reset to the default on the success path and on a
        /// SqlException. A query error returns false with AddressstrErrMsg set.
        /// </summary>
        private bool AddressHasData()
        {
            Cursor.Current = Cursors.WaitCursor;
            bool blnRes = false;

            SqlDataReader dr = null;
            SqlConnection Conn;
            SqlCommand objCmd = null;
            Conn = new SqlConnection();
            Conn = BriteRel.Conn;

            try
            {
                if (Conn.State != ConnectionState.Closed)
                {
                    Conn.Close();
                }

                objCmd = new SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", Conn);
                objCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = AddressintID;

                objCmd.Connection.Open();

                dr = objCmd.ExecuteReader();
                if (dr != null)
                {
                    // COUNT(*) returns exactly one row, so this loop runs once and sets the result
                    // from that count.
                    while (dr.Read())
                    {
                        if (int.Parse(dr["CNT"].ToString()) > 0)
                        {
                            blnRes = true;
                        }
                        else
                        {
                            blnRes = false;
                        }
                    }
                    dr.Close();
                }
                Cursor.Current = Cursors.Default;
                Conn.Close();
                objCmd.Dispose();
                return blnRes;
            }
            catch (SqlException e)
            {
                Cursor.Current = Cursors.Default;

                AddressstrErrMsg = e.Message;
                Conn.Close();
                objCmd.Dispose();
                return blnRes;
            }
        }

        /// <summary>
        /// Strip white spaces from string
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns>String value</returns>
        private string StripSpaces(string strValue)
        {
            // A null input makes Trim throw, and the catch turns that into an empty string. Any
            // other value is returned with surrounding white space removed.
            try { return strValue.Trim(); }
            catch { return ""; }
        }

        /// <summary>
        /// Sends the int as given: 0 is stored as 0, not as NULL.
        /// </summary>
        private void ClientAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }
        /// <summary>
        /// Applies the same rule as AddressAddDateParameter: a year of 1 is sent as NULL.
        /// </summary>
        private void ClientAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : Convert.DBNull;
        }

        /// <summary>
        /// Trims the value and sends it as VarChar. Both branches of the conditional yield the same
        /// text, so empty input is stored as an empty string, not NULL. A null value throws at
        /// Trim.
        /// </summary>
        private void ClientAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue = strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";

        }

        /// <summary>
        /// Writes the phone, mobile, fax, email, web and other fields from objPTaxPersonalInfo onto
        /// Client row BriteRel.ClientID in one transaction. The non-sole-trader path also sets
        /// NameID from NameMasterintID, and returns false without touching the database when that
        /// ID is 0 or less. The sole-trader path leaves NameID unchanged. Any exception, including
        /// one from Trim on a null contact value, is rolled back and reported as false.
        /// </summary>
        private bool ClientUpdateData(bool blsoletrader)
        {
            if (blsoletrader == false )
            {
                if (NameMasterintID <= 0) return false;
            }

            SqlConnection Conn;
            SqlCommand objCmd = null;
            SqlTransaction objTransaction = null;
            Conn = new SqlConnection();
            Conn = BriteRel.Conn;

            try
            {
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();
                }

                Conn.Open();

                objTransaction = Conn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = objTransaction;
                objCmd.Connection = Conn;
                if(blsoletrader == false)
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
                    objCmd.CommandText +="UPDATE Client Set Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";

                    objCmd.CommandText = objCmd.CommandText + "Where ID = @ID";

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
                Conn.Close();
                objCmd.Dispose();
                return true;

            }
            catch
            {
                if (objTransaction != null) objTransaction.Rollback();
                if (objCmd != null) objCmd.Dispose();
                Conn.Close();
                return false;
            }
        }

        private void chk_nohighearner_Click(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// Sets boolChanged to mark that the form has been edited.
        /// </summary>
        private void chk_highearner_Click(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        #region validation

        /// <summary>
        /// Checks the value in txt_ppsnself: it must not be blank, must differ from txt_ppsnspouse,
        /// and must be 8 or 9 characters long with trailing capital letters. Each failure sets
        /// BriteRel.Validate to true, shows a message, hides the panels through PanelVisibleFalse,
        /// shows pnl_PersonalDetailsSelf at top 18, sizes pnl_Body to that panel plus 2 in width
        /// and 5 in height, focuses the editor and returns false.
        /// </summary>
        private bool validate1()
        {
            if (BriteRel.Validate == false)
            {
                BriteRel.Validate = false;
            }

            string strText1 = txt_ppsnself.Text.Trim();
            if (strText1.Length > 0)
            {
                // The comparison is exact after trimming, so values that differ only in letter
                // case do not count as the same.
                if (txt_ppsnself.Text.Trim() == txt_ppsnspouse.Text.Trim())
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) cannot be same as PPS No. (Spouse)");
                    PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_PersonalDetailsSelf.Visible = true;
                    this.pnl_PersonalDetailsSelf.Top = 18;
                    this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                    this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                    txt_ppsnself.Focus();
                    return false;
                }

                // 1234567a
                if (strText1.Length == 8)
                {
                    // For 8 characters the eighth must lie in 'A' to 'Z'. "1234567A" passes, while
                    // "1234567a" fails because 'a' comes after 'Z'.
                    string strLastChar = strText1.Substring(7, 1);
                    try
                    {
                        char C = Convert.ToChar(strLastChar.ToString());
                        if ((C >= 'A')
                            && (C <= 'Z'))
                        {
                        }
                        else
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                            PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_PersonalDetailsSelf.Visible = true;
                            this.pnl_PersonalDetailsSelf.Top = 18;
                            this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                            this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                            txt_ppsnself.Focus();
                            return false;
                        }

                        // The result is not used. Only an exception from SetValue on the first
                        // seven characters matters, and the catch below reports it as a format
                        // error.
                        SetValue(strText1.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_PersonalDetailsSelf.Visible = true;
                        this.pnl_PersonalDetailsSelf.Top = 18;
                        this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                        this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                        txt_ppsnself.Focus();
                        return false;
                    }
                }
                // 1234567ab
                else if (strText1.Length == 9)
                {
                    string strLastButOneChar = strText1.Substring(7, 1);
                    string strLastChar = strText1.Substring(8, 1);
                    try
                    {
                        // For 9 characters the last two must both satisfy char.IsUpper, which
                        // accepts any Unicode uppercase letter, not only 'A' to 'Z'. "1234567AB"
                        // passes, while "1234567A1" fails.
                        char C = Convert.ToChar(strLastButOneChar.ToString());
                        char NC = Convert.ToChar(strLastChar.ToString());
                        if ((char.IsUpper(C)) && (char.IsUpper(NC)))
                        {
                        }
                        else
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                            PanelVisibleFalse();
                            this.pnl_Link.Visible = false;
                            this.pnl_PersonalDetailsSelf.Visible = true;
                            this.pnl_PersonalDetailsSelf.Top = 18;
                            this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                            this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                            txt_ppsnself.Focus();
                            return false;
                        }

                        SetValue(strText1.Substring(0, 7));
                    }
                    catch
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("PPS No. (Self) is not in correct format");
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = false;
                        this.pnl_PersonalDetailsSelf.Visible = true;
                        this.pnl_PersonalDetailsSelf.Top = 18;
                        this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                        this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                        txt_ppsnself.Focus();
                        return false;
                    }
                }
                else if ((strText1.Length > 9) || (strText1.Length < 8))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("PPS No. (Self) must be 8 or 9 characters long");
                    PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_PersonalDetailsSelf.Visible = true;
                    this.pnl_PersonalDetailsSelf.Top = 18;
                    this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                    this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                    txt_ppsnself.Focus();
                    return false;
                }
            }
            else
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("PPS No. cannot be blank");
                PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                this.pnl_PersonalDetailsSelf.Visible = true;
                this.pnl_PersonalDetailsSelf.Top = 18;
                this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                txt_ppsnself.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires a tax assessment choice when cmb_status.Text is exactly "Married". Index -1 (no
        /// selection) and index 0 both count as no choice. Other statuses pass without a check. A
        /// failure sets BriteRel.Validate, shows the self details panel the same way validate1
        /// does, and focuses cmb_assessment.
        /// </summary>
        private bool validate3()
        {

            if (BriteRel.Validate == false)
            {
                BriteRel.Validate = false;
            }

            // if status is  married then Assessment Type cannot be blank
            if (cmb_status.Text == "Married")
            {
                if ((cmb_assessment.SelectedIndex == 0) || (cmb_assessment.SelectedIndex == -1))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("If ‘Marital Status’ is ‘Married”, you must select ‘Tax Assessment Type’");
                    PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    this.pnl_PersonalDetailsSelf.Visible = true;
                    this.pnl_PersonalDetailsSelf.Top = 18;
                    this.pnl_Body.Width = this.pnl_PersonalDetailsSelf.Width + 2;
                    this.pnl_Body.Height = this.pnl_PersonalDetailsSelf.Height + 5;
                    cmb_assessment.Focus();
                    return false;
                }
            }

            return true;
        }

        #endregion

    }
}
