/*
 * Saves a client's business and residence addresses to the Address table and links them to the
 * Client row, using one set of Address* fields as a shared working buffer. SetAddressData fills
 * the buffer from the form's editors and AddressFetchData fills it from a stored row.
 * GetDuplicateAddressID, AddressInsertData and AddressUpdateData read the buffer, so it must be
 * filled before they are called. Results pass between methods through AddressintID, and
 * SqlException text passes through AddressstrErrMsg. UpdateAddress drives the address flow, while
 * UpdateClientAddress and ClientUpdateData write to Client, all on the shared BriteRel.Conn
 * connection.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth : frm_Master
    {
        #region AddressMaster DB operations
        /// <summary>
        /// Finds an Address row whose eight text columns equal the current Address* fields and
        /// returns its ID, or 0 when none matches. The ID columns are not compared. On
        /// SqlException, the message goes to AddressstrErrMsg and 0 is returned.
        /// </summary>
        int GetDuplicateAddressID()
        {
            // Shows the wait cursor during the query; the success path and the SqlException path
            // both restore the default cursor before returning.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SqlConnection objCon = new SqlConnection();
            SqlCommand objCmd = null;
            objCon = new SqlConnection();
            // The command runs on the shared BriteRel.Conn, which replaces the SqlConnection
            // objects created on the lines above.
            objCon = BriteRel.Conn;

            String strSQL;
            SqlDataReader objDataReader = null;

            try
            {
                // The shared connection is closed first because SqlConnection.Open throws when the
                // connection is already open, and this method opens it just before ExecuteReader.
                if (objCon.State != System.Data.ConnectionState.Closed)
                {
                    objCon.Close();
                }

                strSQL = "SELECT ID FROM ADDRESS ";
                strSQL = strSQL + "WHERE ";

                // An empty field adds a clause that matches NULL or '', and a nonempty field adds
                // an equality on a parameter; only the first clause has no leading "and". Example:
                // Addr11 "1 High St" with all other fields "" gives "WHERE Addr11 = @Addr11 and
                // (Addr12 Is Null OR Addr12 = '') ...", and only @Addr11 is bound.
                if (AddressstrAddress11 == "")
                {
                    strSQL = strSQL + "(Addr11 Is Null OR Addr11 = '') ";
                }
                else
                {
                    strSQL = strSQL + "Addr11 = @Addr11 ";
                }

                if (AddressstrAddress12 == "")
                {
                    strSQL = strSQL + "and (Addr12 Is Null OR Addr12 = '') ";
                }
                else
                {
                    strSQL = strSQL + "and Addr12 = @Addr12 ";
                }

                if (AddressstrAddress13 == "")
                {
                    strSQL = strSQL + "and (Addr13 Is Null OR Addr13 = '') ";
                }
                else
                {
                    strSQL = strSQL + "and Addr13 = @Addr13 ";
                }

                if (AddressstrAddress14 == "")
                {
                    strSQL = strSQL + "and (Addr14 Is Null OR Addr14 = '') ";
                }
                else
                {
                    strSQL = strSQL + "and Addr14 = @Addr14 ";
                }

                if (AddressstrCity1 == "")
                {
                    strSQL = strSQL + "and (City1 Is Null OR City1 = '') ";
                }
                else
                {
                    strSQL = strSQL + "and City1 = @City1 ";
                }

                if (AddressstrCounty1 == "")
                {
                    strSQL = strSQL + "and (County1 Is Null OR County1 = '') ";
                }
                else
                {
                    strSQL = strSQL + "and County1 = @County1 ";
                }

                if (AddressstrPostCode1 == "")
                {
                    strSQL = strSQL + "and (PostCode1 Is Null OR PostCode1 = '') ";
                }
                else
                {
                    strSQL = strSQL + "and PostCode1 = @PostCode1 ";
                }

                if (AddressstrCountry1 == "")
                {
                    strSQL = strSQL + "and (Country1 Is Null OR Country1 = '') ";
                }
                else
                {
                    strSQL = strSQL + "and Country1 = @Country1 ";
                }

                // Each parameter is added under exactly the condition that put its name into the
                // WHERE text above, so both sets of tests must change together. A null field fails
                // the == "" test, so it gets an equality clause, and AddressAddCharParameter binds
                // "" for it.
                objCmd = new SqlCommand(strSQL, objCon);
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
                objDataReader = objCmd.ExecuteReader();
                if (objDataReader != null)
                {
                    // The query has no ORDER BY, so when several rows match, the ID of whichever
                    // row the server returns first is used.
                    if (objDataReader.Read())
                    {
                        AddressintID = int.Parse((objDataReader["ID"]).ToString());
                    }
                    else
                    {
                        AddressintID = 0;
                    }

                    objDataReader.Close();
                }

                System.Windows.Forms.Cursor.Current = Cursors.Default;
                objCon.Close();
                objCmd.Dispose();
                return AddressintID;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AddressstrErrMsg = SQLexc.Message;
                AddressintID = 0;
                objCon.Close();
                objCmd.Dispose();
                return AddressintID;
            }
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

            // RelateFunctions.GetID receives the table name, the Description column and the typed
            // text, and its result is stored as the lookup ID next to the text itself.
            AddressintCityID1 = RelateFunctions.GetID("City", "Description", cmbTown.Text);
            AddressstrCity1 = cmbTown.Text;
            AddressintCountyID1 = RelateFunctions.GetID("County", "Description", cmbCounty.Text);
            AddressstrCounty1 = cmbCounty.Text;
            AddressstrPostCode1 = txtPinCode.Text;
            AddressintCountryID1 = RelateFunctions.GetID("Country", "Description", cmbCountry.Text);
            AddressstrCountry1 = cmbCountry.Text;

            // The insert and the update write this value to CreatedBy and LastChangedBy, so both
            // are stored as 0.
            AddressintUserID = 0;
        }

        /// <summary>
        /// Stores a random number from 1 to 99999998 in AddressintRefID (Random.Next excludes its
        /// upper bound), and the insert writes that number to the RefID column. A new Random is
        /// created on each call.
        /// </summary>
        private bool AddressGenerateID()
        {
            Random objRandom = new Random();
            int iRecVal;

            iRecVal = objRandom.Next(1, 99999999);

            AddressintRefID = iRecVal;

            if (AddressintRefID == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts the buffered address inside a transaction and leaves the new identity in
        /// AddressintID. Returns true after a real insert and also for a blank address, when no row
        /// is written and AddressintID is 0. Returns false only on SqlException, after a rollback,
        /// with the message in AddressstrErrMsg.
        /// </summary>
        private bool AddressInsertData()
        {
            SqlConnection objCon;
            SqlCommand objCmd = null;
            SqlTransaction objtrans = null;
            objCon = new SqlConnection();
            objCon = BriteRel.Conn;
            SqlDataReader objDataReader = null;

            try
            {
                // A fresh RefID is generated for every insert.
                AddressGenerateID();
                // The connection is opened only if it is closed; an open shared connection is
                // reused as it is.
                if (objCon.State == System.Data.ConnectionState.Closed)
                    objCon.Open();

                objtrans = objCon.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Connection = objCon;
                objCmd.Transaction = objtrans;

                string strSQL = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
                strSQL += "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                strSQL += "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";

                strSQL += "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                strSQL += "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                strSQL += "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";

                // The identity is read back in the same batch on the same connection, so
                // ExecuteReader returns it as a single column named ID.
                strSQL += "SELECT @@IDENTITY AS ID";

                objCmd.CommandText = strSQL;

                // Every Address* text field must be non-null here, because Trim on null throws
                // NullReferenceException. The SqlException handler does not catch that, and only
                // the catch in InsertAddressDetails turns it into false.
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
                AddressAddDateParameter(objCmd, "@CreatedOn", System.DateTime.Now);
                AddressAddIntParameter(objCmd, "@LastChangedBy", AddressintUserID);
                AddressAddDateParameter(objCmd, "@LastChangedOn", System.DateTime.Now);

                // An address counts as blank when all eight text fields are empty after trimming
                // and all three lookup IDs are 0. The parameters are already bound, but the
                // transaction is rolled back before any statement runs, so nothing is written.
                if (AddressstrAddress11.Trim().Length == 0 && AddressstrAddress12.Trim().Length == 0 && AddressstrAddress13.Trim().Length == 0 && AddressstrAddress14.Trim().Length == 0 && AddressintCityID1 == 0 && AddressstrCity1.Trim().Length == 0 && AddressintCountyID1 == 0 && AddressstrCounty1.Trim().Length == 0 && AddressstrPostCode1.Trim().Length == 0 && AddressintCountryID1 == 0 && AddressstrCountry1.Trim().Length == 0)
                {
                    AddressintID = 0;
                    objtrans.Rollback();
                    objCon.Close();
                    objCmd.Dispose();
                    return true;
                }

                objDataReader = objCmd.ExecuteReader();
                if (objDataReader.Read())
                {
                    // SetValue converts the returned identity. If Read finds no row, AddressintID
                    // keeps its previous value.
                    AddressintID = SetValue(objDataReader["ID"]);
                }

                objDataReader.Close();

                objtrans.Commit();
                objCon.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                AddressstrErrMsg = SQLexc.Message.ToString();
                if (objtrans != null) objtrans.Rollback();
                if (objCmd != null) objCmd.Dispose();
                objCon.Close();
                return false;
            }
        }

        /// <summary>
        /// Adds a VarChar parameter. A null value is bound as "" rather than DBNull, so text
        /// columns receive empty strings, not NULL.
        /// </summary>
        private void AddressAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }

            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            // A date whose year is 1, such as default(DateTime) or DateTime.MinValue, is bound as
            // DBNull; any later date is bound as it is.
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// Fills the buffer from the editors and inserts it. On true, AddressintID holds the new
        /// ID, or 0 for a blank address. Any exception, not only SqlException, becomes false, and
        /// in that case AddressstrErrMsg keeps whatever message was stored last.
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
        /// Loads Address row intAddressID into the buffer and reports whether all eight text fields
        /// are empty after trimming; the ID columns are ignored. As a side effect it overwrites the
        /// Address* buffer and AddressintID, so a caller that wants to insert editor values must
        /// refill the buffer afterwards, which InsertAddressDetails does through SetAddressData.
        /// </summary>
        bool IsBlankAddress(int intAddressID)
        {
            bool boIsBlank = false;
            SqlConnection objCon = new SqlConnection();
            objCon = BriteRel.Conn;

            Address();
            AddressintID = intAddressID;
            AddressFetchData();

            // Example: a row whose only value is PostCode1 "AB1" concatenates to "AB1", so it is
            // not blank. If AddressFetchData returns false without loading a row, the test runs on
            // the fields as they already stood.
            if (AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim() + AddressstrCity1.Trim() + AddressstrCounty1.Trim() + AddressstrPostCode1.Trim() + AddressstrCountry1.Trim() == "")
            {
                boIsBlank = true;
            }

            return boIsBlank;
        }

        /// <summary>
        /// Counts rows in strObjectTableName whose address columns reference intAddrID and returns
        /// true when there is at least one. When source and object table are the same and the
        /// source is not Settings, the row intSourceTableID is left out of the count. A
        /// SqlException stores its message and returns false, which reads the same as "not used".
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            int iCount = 0;
            SqlConnection objCon;
            SqlCommand objCmd = null;
            objCon = new SqlConnection();
            objCon = BriteRel.Conn;

            // The table name is joined into the SQL text rather than bound, so it must name a real
            // table; only the IDs and the contact type are parameters. Staff is matched on AddrID1
            // and AddrID2 only, and every other table on AddrID3 as well.
            string strSQL = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            if (strObjectTableName != "Staff")
            {
                strSQL += "or AddrID3 = @AddrID) ";
            }
            else
            {
                strSQL += ") ";
            }

            // Example: ("Client", "Client", 5, 12) gives "... Where (AddrID1 = @AddrID or AddrID2
            // = @AddrID or AddrID3 = @AddrID) AND ID <> @ID", which counts clients other than 5
            // that use address 12.
            if (strSourceTableName != "Settings")
            {
                if (strSourceTableName == strObjectTableName)
                {
                    strSQL += "AND ID <> @ID";
                }
            }

            // When a Banker, Solicitor, TaxOffice or VATOffice address is checked against Contact,
            // contacts whose ContactType equals that source name are not counted.
            if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                {
                    strSQL = strSQL + "AND ContactType <> @ContactType ";
                }
            }

            try
            {
                objCmd = new SqlCommand(strSQL, objCon);
                // The shared connection is closed if it is open, so that the Open below does not
                // throw.
                if (objCmd.Connection.State != System.Data.ConnectionState.Closed)
                {
                    objCmd.Connection.Close();
                }

                objCmd.Parameters.Add(new SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = intAddrID;

                // These parameter conditions mirror the conditions that built the SQL above, and
                // both must change together.
                if (strSourceTableName != "Settings")
                {
                    if (strSourceTableName == strObjectTableName)
                    {
                        objCmd.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                        objCmd.Parameters["@ID"].Value = intSourceTableID;
                    }
                }

                if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
                {
                    if (strObjectTableName == "Contact")
                    {
                        objCmd.Parameters.Add(new SqlParameter("@ContactType", System.Data.SqlDbType.VarChar));
                        objCmd.Parameters["@ContactType"].Value = strSourceTableName;
                    }
                }

                objCmd.Connection.Open();
                SqlDataReader objDataReader = objCmd.ExecuteReader();

                if (objDataReader.Read())
                {
                    iCount = SetValue(objDataReader["RECCNT"].ToString());
                }

                objDataReader.Close();
                objCmd.Connection.Close();
                objCmd.Dispose();

                if (iCount > 0)
                {
                    return true;
                }

                return false;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                objCmd.Connection.Close();
                AddressstrErrMsg = SQLexc.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Only the Client table is checked. strSourceTable decides, through IsAddressExists,
        /// whether the row intSourceID is excluded from the count.
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID) == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// AddressintID is set before SetAddressData, which leaves it alone, so the update targets
        /// intAddressID. AddressstrAssigned is not read from the editors and keeps whatever value
        /// the buffer already holds.
        /// </summary>
        private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown, DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            bool isSuccess = true;
            AddressintID = intAddressID;

            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

            if (!AddressUpdateData())
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// Overwrites every address column of row AddressintID except RefID, CreatedBy and
        /// CreatedOn, inside a transaction. The affected-row count is not checked, so an ID with no
        /// row still returns true. Only a SqlException returns false, after a rollback.
        /// </summary>
        private bool AddressUpdateData()
        {
            SqlConnection objCon;
            SqlCommand objCmd = null;
            SqlTransaction objtrans = null;
            objCon = new SqlConnection();
            objCon = BriteRel.Conn;

            try
            {
                if (objCon.State == System.Data.ConnectionState.Closed)
                    objCon.Open();

                objtrans = objCon.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Connection = objCon;
                objCmd.Transaction = objtrans;

                string strSQL = "UPDATE Address SET ";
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
                AddressAddDateParameter(objCmd, "@LastChangedOn", System.DateTime.Now);
                AddressAddIntParameter(objCmd, "@AddrKey", AddressintID);

                objCmd.ExecuteNonQuery();

                objtrans.Commit();
                objCon.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                AddressstrErrMsg = SQLexc.Message.ToString();
                if (objtrans != null) objtrans.Rollback();
                objCon.Close();
                if (objCmd != null) objCmd.Dispose();
                return false;
            }
        }
        #endregion

        #region ClientMaster DB operations
        /// <summary>
        /// Resolves the business address to ClientintAddrID1 and the residence address to
        /// ClientintAddrID3 on objPTaxPersonalInfo. A nonzero GetAddressID result is used directly.
        /// Otherwise a new row is inserted when the client has no ID yet. Insert failures are shown
        /// through RelateMessage.ShowException, and the method still returns true.
        /// </summary>
        private bool UpdateAddress()
        {
            int iBAddrID = GetAddressID(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode);
            int iResAddrID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);

            #region Business/Other DB ops
            if (iBAddrID != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID1 = iBAddrID;
            }
            else
            {
                if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                {
                    // The new ID comes back through the shared AddressintID field set by
                    // AddressInsertData; it is 0 when the editors were blank.
                    if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode) == true)
                    {
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        iBAddrID = objPTaxPersonalInfo.ClientintAddrID1;
                        // The residence ID is looked up again after this insert, because the
                        // Address table has just gained a row.
                        iResAddrID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                    }
                }

                // This branch runs when no lookup matched, iBAddrID is 0, and the client already
                // holds a business ID. A fresh row is inserted only if IsBlankAddress reports
                // blank for iBAddrID.
                if (objPTaxPersonalInfo.ClientintAddrID1 != iBAddrID)
                {
                    if (iBAddrID > 0)
                    {
                        AddressintID = (iBAddrID);
                        objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                    }
                    else
                    {
                        // IsBlankAddress reloads the buffer from the database, and
                        // InsertAddressDetails then refills it from the editors before inserting.
                        if (IsBlankAddress(iBAddrID))
                        {
                            if (InsertAddressDetails(txt_BusinessAddress, cmb_BusinessTown, cmb_BusinessCountry, cmb_BusinessCounty, txt_BusinessPostCode) == true)
                            {
                                objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                                iBAddrID = objPTaxPersonalInfo.ClientintAddrID1;
                                iResAddrID = GetAddressID(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode);
                            }
                            else
                            {
                                RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg);
                            }
                        }
                    }
                }
            }
            #endregion

            #region Home/Alt DB ops
            // Follows the same steps as the business block, using the residence editors and
            // ClientintAddrID3. No lookup follows the residence insert, because nothing later
            // reads iResAddrID again.
            if (iResAddrID != 0)
            {
                objPTaxPersonalInfo.ClientintAddrID3 = iResAddrID;
            }
            else
            {
                if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                {
                    if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode) == true)
                    {
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        iResAddrID = objPTaxPersonalInfo.ClientintAddrID3;
                    }
                    else
                    {
                        RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                    }
                }

                if (objPTaxPersonalInfo.ClientintAddrID3 != iResAddrID)
                {
                    if (iResAddrID > 0)
                    {
                        AddressintID = (iResAddrID);
                        objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                    }
                    else
                    {
                        if (IsBlankAddress(iResAddrID))
                        {
                            if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode) == true)
                            {
                                objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                                iResAddrID = objPTaxPersonalInfo.ClientintAddrID3;
                            }
                            else
                            {
                                RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg);
                            }
                        }
                    }
                }
            }
            #endregion

            #region General
            // The personal record takes the business ID as its first address and the residence ID
            // as its second.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
            #endregion

            return true;
        }

        /// <summary>
        /// Writes intNewID to the Client row BriteRel.ClientID. It goes to AddrID1 when strAddType
        /// is exactly "Business" and to AddrID3 for any other value. Any exception is rolled back
        /// and swallowed, so the caller gets no sign of failure.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            SqlConnection objCon;
            SqlCommand objCmd = null;
            SqlTransaction objtrans = null;
            objCon = new SqlConnection();
            objCon = BriteRel.Conn;

            try
            {
                // An open shared connection is closed and then reopened, so the transaction begins
                // on a connection this method has just opened.
                if (objCon.State == System.Data.ConnectionState.Open)
                {
                    objCon.Close();
                }

                objCon.Open();
                objtrans = objCon.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = objtrans;
                objCmd.Connection = objCon;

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

                objtrans.Commit();
                objCon.Close();
                objCmd.Dispose();
            }
            catch
            {
                if (objtrans != null) objtrans.Rollback();
                if (objCmd != null) objCmd.Dispose();
                objCon.Close();
            }
        }
        #endregion

        #region Address Master

        /// <summary>
        /// Loads Address row AddressintID into the buffer. For a positive ID with no row, or when
        /// the existence check fails, it returns false and leaves the buffer untouched. For an ID
        /// of 0 or less it still calls AddressInitializeFieldValue and runs the query. A
        /// SqlException stores its message and returns false.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objCon;
            SqlCommand objCmd = null;

            objCon = new SqlConnection();
            objCon = BriteRel.Conn;

            if (!AddressHasData())
            {
                if (AddressintID > 0)
                {
                    return false;
                }
            }

            AddressInitializeFieldValue();
            SqlDataReader objDataReader = null;

            try
            {
                if (objCon.State != System.Data.ConnectionState.Closed)
                {
                    objCon.Close();
                }

                objCmd = new SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objCon);
                objCmd.Parameters.Add(new SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = AddressintID;

                objCmd.Connection.Open();
                objDataReader = objCmd.ExecuteReader();

                if (objDataReader != null)
                {
                    // If several rows were returned, the buffer would end up holding the values of
                    // the last one read.
                    while (objDataReader.Read())
                    {
                        // A NULL RefID becomes 0. The other columns rely on DBNull.ToString()
                        // returning "", so a NULL text column loads as "" and a NULL ID column
                        // fails the length test and loads as 0.
                        if (System.Convert.IsDBNull(objDataReader["RefID"]))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = int.Parse((objDataReader["RefID"]).ToString());
                        }

                        AddressstrAddress11 = StripSpaces(objDataReader["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objDataReader["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objDataReader["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objDataReader["Addr14"].ToString());

                        if ((objDataReader["CityID1"]).ToString().Length > 0)
                        {
                            AddressintCityID1 = SetValue((objDataReader["CityID1"]).ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }
                        AddressstrCity1 = StripSpaces((objDataReader["City1"]).ToString());
                        if ((objDataReader["CountyID1"]).ToString().Length > 0)
                        {
                            AddressintCountyID1 = SetValue((objDataReader["CountyID1"]).ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }
                        AddressstrCounty1 = StripSpaces((objDataReader["County1"]).ToString());
                        AddressstrPostCode1 = StripSpaces((objDataReader["PostCode1"]).ToString());
                        if ((objDataReader["CountryID1"]).ToString().Length > 0)
                        {
                            AddressintCountryID1 = SetValue((objDataReader["CountryID1"]).ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }
                        AddressstrCountry1 = StripSpaces((objDataReader["Country1"]).ToString());
                        AddressstrAssigned = StripSpaces((objDataReader["Assigned"]).ToString());
                    }

                    objDataReader.Close();
                    objCon.Close();
                    objCmd.Dispose();
                    return true;
                }

                objCon.Close();
                objCmd.Dispose();
                return false;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                AddressstrErrMsg = SQLexc.Message.ToString();
                objCon.Close();
                objCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Reports whether an Address row with ID AddressintID exists, using COUNT(*). On
        /// SqlException it stores the message and returns false, so callers cannot tell an error
        /// from a missing row.
        /// </summary>
        private bool AddressHasData()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            bool boRec = false;
            SqlDataReader objDataReader = null;

            SqlConnection objCon;
            SqlCommand objCmd = null;

            objCon = new SqlConnection();
            objCon = BriteRel.Conn;

            try
            {
                if (objCon.State != System.Data.ConnectionState.Closed)
                {
                    objCon.Close();
                }

                objCmd = new SqlCommand("SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID", objCon);
                objCmd.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = AddressintID;

                objCmd.Connection.Open();
                objDataReader = objCmd.ExecuteReader();

                if (objDataReader != null)
                {
                    while (objDataReader.Read())
                    {
                        // Example: a CNT of 1 sets boRec to true, and a CNT of 0 leaves it false.
                        boRec = (int.Parse((objDataReader["CNT"]).ToString()) > 0);
                    }

                    objDataReader.Close();
                }

                System.Windows.Forms.Cursor.Current = Cursors.Default;
                objCon.Close();
                objCmd.Dispose();
                return boRec;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AddressstrErrMsg = SQLexc.Message;
                objCon.Close();
                objCmd.Dispose();
                return boRec;
            }
        }

        #endregion

        #region Client Master

        /// <summary>
        /// Trims a value and turns null into "": Trim on null throws NullReferenceException, and
        /// the catch returns the empty string instead.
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

        private void ClientAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        private void ClientAddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            // Applies the same year-1-to-DBNull rule as AddressAddDateParameter.
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// Unlike AddressAddCharParameter, this has no null check, so a null value throws at Trim
        /// before any parameter is added. Empty strings are bound as "".
        /// </summary>
        private void ClientAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        /// <summary>
        /// Does nothing and returns false unless NameMasterintID is positive. Otherwise it writes
        /// NameID and the contact fields to the Client row BriteRel.ClientID.
        /// </summary>
        private bool ClientUpdateData()
        {
            if (NameMasterintID <= 0)
            {
                return false;
            }

            SqlConnection objCon;
            SqlCommand objCmd = null;
            SqlTransaction objtrans = null;
            objCon = new SqlConnection();
            objCon = BriteRel.Conn;

            try
            {
                // The shared connection is closed if open and then reopened for the transaction.
                if (objCon.State == System.Data.ConnectionState.Open)
                {
                    objCon.Close();
                }

                objCon.Open();
                objtrans = objCon.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = objtrans;
                objCmd.Connection = objCon;

                objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                objCmd.CommandText += "Phone1=@Phone1, Phone2=@Phone2, Mobile1=@Mobile1, Mobile2=@Mobile2, Fax=@Fax, Email1=@Email1, Email2=@Email2, Web=@Web, Other1=@Other1, Other2=@Other2 ";

                objCmd.CommandText += "Where ID = @ID";

                ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(objCmd, "@NameID", NameMasterintID);
                // Each contact property is trimmed before binding. A null property throws here,
                // and the catch-all then rolls back and returns false.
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

                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();

                objtrans.Commit();
                objCon.Close();
                objCmd.Dispose();
                
                return true;
            }
            catch
            {
                // Every exception type, not only SqlException, arrives here. No message is stored,
                // so failure shows only through the false result.
                if (objtrans != null) objtrans.Rollback();
                if (objCmd != null) objCmd.Dispose();
                objCon.Close();
                return false;
            }
        }
        #endregion
    }
}
