/*
 * Checks the mobile number typed on the personal details form, saves a spouse name to the current
 * Client row, and turns the form's business and residential address controls into rows of the
 * Address table. Address work runs through one set of private fields: SetAddressData copies a memo
 * and four combo or text controls into them, GetDuplicateAddressID looks for an Address row
 * holding exactly those values, and AddressInsertData or AddressUpdateData writes them, leaving
 * the row's key in AddressintID. UpdateAddress drives this for both addresses and records the
 * resulting IDs in objPTaxPersonalInfo. The address methods share the BriteRel.Conn connection,
 * opening and closing it themselves, while UpdateSpouseName opens a connection of its own.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Microsoft.Identity.Client;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2024 : frm_Master
    {

         
        private DevExpress.XtraEditors.TextEdit txt_surnamespouse;
        /// <summary>
        /// Business address controls that UpdateAddress passes as one group to GetAddressID and
        /// InsertAddressDetails. The memo supplies up to four street lines and the combos supply
        /// town, county and country text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCounty;
        private DevExpress.XtraEditors.TextEdit txt_BusinessPostCode;
        private DevExpress.XtraEditors.MemoEdit txt_BusinessAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessTown;
        /// <summary>
        /// Receives the address IDs that UpdateAddress settles on: ClientintAddrID1 and
        /// PersonalintAddrID1 for the business address, ClientintAddrID3 and PersonalintAddrID2 for
        /// the residential one.
        /// </summary>
        clsPTaxPersonalInfo objPTaxPersonalInfo = new clsPTaxPersonalInfo();
        /// <summary>
        /// Set by UpdateSpouseName, which assigns objCommand before calling AddIntParameter and
        /// AddCharParameter. Those helpers add to this field rather than taking a command argument.
        /// </summary>
        SqlConnection objConnection;
        SqlCommand objCommand;

        #region VALIDATE PHONE AND MOBILE

        

        /// <summary>
        /// Shows a message and moves focus back to the mobile box when the number fails a check. It
        /// returns nothing, so a caller learns of a failure only through that message and focus
        /// change.
        /// </summary>
        private void ValidateMobile()
        {
            string candidate = this.txt_Mobile.Text;
            // Spaces are removed before both checks, so "+12 3456 789012" is tested as
            // "+123456789012", a plus and 12 digits, which passes.
            candidate = candidate.Replace(" ", "");
            // A plus sign followed by 10 to 17 digits and nothing else. "+123" (3 digits) fails,
            // and so do letters, dashes or brackets anywhere in the number.
            string ValidateMobileNumberRegex = "^\\+\\d{10,17}$";
            var validateMobileNumber = new System.Text.RegularExpressions.Regex(ValidateMobileNumberRegex);
            var match = validateMobileNumber.Match(candidate);

            //Validate Mobile Number
            var containPlus = candidate.Trim().IndexOf("+");
            // This test only looks for a plus anywhere in the text. "0123456789" stops here with
            // the country-code message, while "12+3456789012" passes this test but fails the regex
            // and gets "Invalid mobile number.".
            if (containPlus < 0)
            {
                RelateMessage.MsgInformation("Mobile Number should have leading '+Country Code'");
                this.txt_Mobile.Focus();
                return;
            }

            if (!match.Success)
            {
                RelateMessage.MsgInformation("Invalid mobile number.");
                this.txt_Mobile.Focus();
                return;
            }

        }

        /// <summary>
        /// Writes the trimmed spouse surname box into Client.SpouseName for the row whose ID is
        /// BriteRel.ClientID. An empty box stores an empty string, not NULL, and any exception is
        /// shown to the user and not rethrown.
        /// </summary>
        private void UpdateSpouseName()
        {
            try
            {
                // The command is built on a new private connection rather than the shared
                // BriteRel.Conn, so this update does not disturb the shared connection's
                // state.
                objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";
                // objCommand must already be assigned here, since both helpers add to the field.
                // SqlClient binds parameters by name, so adding @ID before @SpouseName does not
                // matter.
                AddIntParameter("@ID", BriteRel.ClientID);
                AddCharParameter("@SpouseName", this.txt_surnamespouse.Text.Trim());
                objCommand.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                RelateMessage.MsgError(e1.ToString());
            }
            objConnection.Close();
            objConnection.Dispose();
            objCommand?.Dispose();
        }

        private void AddIntParameter(string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// A null value and an all-space value both end up as an empty VarChar string, so this
        /// helper never sends NULL. Any other value is sent trimmed.
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = "";
                return;
            }
            strValue = strValue.Trim();
            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCommand.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        #endregion


        #region ADDRESS

        /// <summary>
        /// Key of the Address row last found, inserted, fetched or chosen for update. UpdateAddress
        /// reads it right after InsertAddressDetails returns to learn the new row's ID.
        /// AddressInitializeFieldValue does not reset it.
        /// </summary>
        private int AddressintID;
        private int AddressintRefID;
        private int AddressintCityID1;
        private int AddressintCountyID1;
        private int AddressintCountryID1;
        private string AddressstrAddress11;
        private string AddressstrAddress12;
        private string AddressstrAddress13;
        private string AddressstrAddress14;
        private string AddressstrCity1;
        private string AddressstrCounty1;
        private string AddressstrPostCode1;
        private string AddressstrCountry1;
        /// <summary>
        /// Reset to "Yes" on initialisation and written to the Assigned column on both insert and
        /// update. SetAddressData does not touch it, so after a fetch it keeps the value read from
        /// the database.
        /// </summary>
        private string AddressstrAssigned;
        private int AddressintUserID;
        /// <summary>
        /// Holds the message of the last SqlException caught by the address methods. Address()
        /// clears it, so a message shown by GetAddressID comes from that lookup only.
        /// </summary>
        private string AddressstrErrMsg;

        
        /// <summary>
        /// Resets every address value field to empty or zero and Assigned to "Yes". It leaves
        /// AddressintID alone, so AddressFetchData can call it after the caller has set the ID to
        /// load.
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
        /// Clears the fields, loads them from the given controls and returns the ID of an Address
        /// row with identical values, or 0 when none matches. A lookup error is shown to the user
        /// and also gives 0.
        /// </summary>
        private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
               DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            this.Address();
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            int intAddressID = GetDuplicateAddressID();
            // The non-short-circuit & evaluates both sides. The message shows only when no ID was
            // found and the lookup stored an error text, so a plain "no match" stays silent.
            if (intAddressID <= 0 & AddressstrErrMsg.ToString().Trim() != "")
            {
                RelateMessage.ShowException("Read Address", AddressstrErrMsg);
            }
            return intAddressID;
        }

        /// <summary>
        /// Builds a SELECT whose WHERE clause has one condition for each of the eight text fields.
        /// It reads the first matching ID into AddressintID and returns it, and returns 0 when
        /// nothing matches or a SqlException occurs.
        /// </summary>
        private int GetDuplicateAddressID()
        {

            // The wait cursor is set back to default on both the success path and the SqlException
            // path below.
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection objConn;
            SqlCommand objCmd = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            string strSQl;
            SqlDataReader objDR = null;

            try
            {
                // BriteRel.Conn is shared with the other address methods, so it is closed
                // first. Otherwise the Open call further down would throw on a connection that is
                // already open.
                if (objConn.State != 0) objConn.Close();
                strSQl = "SELECT ID FROM ADDRESS ";
                strSQl = strSQl + "WHERE ";
                // An empty field matches columns that are NULL or ''. A non-empty field gets an
                // equality placeholder. For example, street "1 High St" with every other field
                // empty yields "Addr11 = @Addr11 and (Addr12 Is Null OR Addr12 = '') ...".
                if (AddressstrAddress11 == "")
                {
                    strSQl = strSQl + "(Addr11 Is Null OR Addr11 = '') ";
                }
                else
                {
                    strSQl = strSQl + "Addr11 = @Addr11 ";
                }

                if (AddressstrAddress12 == "")
                {
                    strSQl = strSQl + "and (Addr12 Is Null OR Addr12 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Addr12 = @Addr12 ";
                }

                if (AddressstrAddress13 == "")
                {
                    strSQl = strSQl + "and (Addr13 Is Null OR Addr13 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Addr13 = @Addr13 ";
                }

                if (AddressstrAddress14 == "")
                {
                    strSQl = strSQl + "and (Addr14 Is Null OR Addr14 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Addr14 = @Addr14 ";
                }

                if (AddressstrCity1 == "")
                {
                    strSQl = strSQl + "and (City1 Is Null OR City1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and City1 = @City1 ";
                }

                if (AddressstrCounty1 == "")
                {
                    strSQl = strSQl + "and (County1 Is Null OR County1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and County1 = @County1 ";
                }

                if (AddressstrPostCode1 == "")
                {
                    strSQl = strSQl + "and (PostCode1 Is Null OR PostCode1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and PostCode1 = @PostCode1 ";
                }

                if (AddressstrCountry1 == "")
                {
                    strSQl = strSQl + "and (Country1 Is Null OR Country1 = '') ";
                }
                else
                {
                    strSQl = strSQl + "and Country1 = @Country1 ";
                }


                objCmd = new SqlCommand(strSQl, objConn);
                // Parameters are added under exactly the same emptiness tests used to build the
                // WHERE clause, so each placeholder has a value. A field of only spaces takes the
                // placeholder branch and is sent trimmed as '', so it matches '' but not NULL.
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
                objDR = objCmd.ExecuteReader();
                if (objDR != null)
                {
                    // Only the first row is read. If several Address rows hold the same values,
                    // whichever the server returns first becomes the ID, since the query has no
                    // ORDER BY.
                    if (objDR.Read())
                    {
                        AddressintID = int.Parse(objDR["ID"].ToString());
                    }
                    else
                    {
                        AddressintID = 0;
                    }
                    objDR.Close();
                }
                Cursor.Current = Cursors.Default;
                objConn.Close();
                objCmd.Dispose();
            }
            catch (SqlException SQLExc)
            {
                Cursor.Current = Cursors.Default;
                AddressstrErrMsg = SQLExc.Message;
                AddressintID = 0;
                objConn.Close();
                objCmd.Dispose();
            }
            return AddressintID;
        }

        private void SetAddressData(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
         DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            // write data to internal prop
            if (memStreet.Lines.Length >= 4)
            {
                AddressstrAddress11 = memStreet.Lines[0].ToString();
                AddressstrAddress12 = memStreet.Lines[1].ToString();
                AddressstrAddress13 = memStreet.Lines[2].ToString();
                AddressstrAddress14 = memStreet.Lines[3].ToString();
            }

            // The blocks below together cover 0, 1, 2, 3 and 4 or more lines, so all four street
            // fields are overwritten on every call.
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
            // The user ID is always 0 here, so CreatedBy and LastChangedBy are written as 0 by
            // both insert and update.
            AddressintUserID = 0;
        }

        /// <summary>
        /// Picks a random RefID for the next insert. Random.Next(1, 99999999) returns a value from
        /// 1 to 99999998, since the upper bound is exclusive.
        /// </summary>
        private bool AddressGenerateID()
        {
            int intRandomNo = 0;
            Random objRandomNumber = new Random();
            intRandomNo = objRandomNumber.Next(1, 99999999);
            AddressintRefID = intRandomNo;
            if (AddressintRefID == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts the address fields as a new Address row inside a transaction on BriteRel.Conn
        /// and puts the new identity into AddressintID. It returns false with AddressstrErrMsg set
        /// when a SqlException occurs.
        /// </summary>
        private bool AddressInsertData()
        {
            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            SqlDataReader objDR = null;
            try
            {
                AddressGenerateID();
                // A State of 0 is ConnectionState.Closed, so the shared connection is opened only
                // if it is not already open.
                if (objConn.State == 0) objConn.Open();
                objTran = objConn.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;
                objCmd.Transaction = objTran;

                string strSQl = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
                strSQl = strSQl + "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                strSQl = strSQl + "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSQl = strSQl + "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                strSQl = strSQl + "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                strSQl = strSQl + "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                // The INSERT and the identity SELECT run as one batch on the same connection and
                // transaction, so the reader below gets the ID of the row just inserted.
                strSQl = strSQl + "SELECT @@IDENTITY AS ID";
                objCmd.CommandText = strSQl;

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



                // When every street line, city, county, post code and country is empty and all
                // three lookup IDs are 0, no row is written. The method reports success with
                // AddressintID set to 0.
                if (AddressstrAddress11.Trim().Length == 0 & AddressstrAddress12.Trim().Length == 0 &
                    AddressstrAddress13.Trim().Length == 0 & AddressstrAddress14.Trim().Length == 0 &
                    AddressintCityID1 == 0 & AddressstrCity1.Trim().Length == 0 &
                    AddressintCountyID1 == 0 & AddressstrCounty1.Trim().Length == 0 & AddressstrPostCode1.Trim().Length == 0 &
                    AddressintCountryID1 == 0 & AddressstrCountry1.Trim().Length == 0)
                {
                    AddressintID = 0;
                    return true;
                }
                objDR = objCmd.ExecuteReader();
                if (objDR.Read())
                {
                    AddressintID = SetValue(objDR["ID"]);
                }

                objDR.Close();
                // The transaction is committed only after the reader has been closed and the new
                // ID read.
                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                AddressstrErrMsg = SQLExc.Message.ToString();
                objTran?.Rollback();
                objCmd?.Dispose();
                objConn.Close();
                return false;
            }
        }

        private void AddressAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue = strValue.Trim();
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        private void AddressAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Year 1 means DateTime.MinValue or an unset value, which is sent as NULL. Here the method
        /// is always passed DateTime.Now.
        /// </summary>
        private void AddressAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }

        /// <summary>
        /// Loads the fields from the controls and inserts them, returning false on a failed insert
        /// or on any exception. It does not clear the fields first, but SetAddressData overwrites
        /// every value it writes.
        /// </summary>
        private bool InsertAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
         DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode)
        {
            try
            {
                SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
                if (AddressInsertData() != true)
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
        /// Reports whether the Address row with this ID holds no text in any of its eight text
        /// columns. It resets the fields, sets AddressintID and fetches the row. If no row is
        /// found, the fields keep their blank starting values and the result is true.
        /// </summary>
        private bool IsBlankAddress(int intAddressID)
        {
            bool Result = false;
            SqlConnection objConn;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            //initialize data
            this.Address();
            AddressintID = intAddressID;
            AddressFetchData();
            // Concatenating the trimmed parts means the result is true only when every part is
            // empty. For example, a post code alone ("AB1") makes it false.
            if (AddressstrAddress11.Trim() + AddressstrAddress12.Trim() + AddressstrAddress13.Trim() + AddressstrAddress14.Trim() +
                AddressstrCity1.Trim() +
                 AddressstrCounty1.Trim() +
                AddressstrPostCode1.Trim() +
                AddressstrCountry1.Trim() == "")
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Counts rows in strObjectTableName that reference intAddrID in any address column and
        /// returns true when the count is above zero. On a SqlException it stores the message and
        /// returns false, the same answer as "not used".
        /// </summary>
        private bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            //Returns True if Any duplicate found
            int i = 0;
            bool blnContactTypeFilter = false;

            SqlConnection objConn;
            SqlCommand objCmd = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            // A table name cannot be passed as a SQL parameter, so strObjectTableName is placed
            // into the text directly. Staff rows are checked on AddrID1 and AddrID2 only, other
            // tables on AddrID3 as well.
            string strSQl = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            if (strObjectTableName != "Staff")
            {
                strSQl = strSQl + "or AddrID3 = @AddrID) ";
            }
            else
            {
                strSQl = strSQl + ") ";
            }
            // When checking a table against itself, the source row is excluded so that a record
            // does not count as a duplicate of itself. For example, source and object "Client"
            // with ID 5 adds "AND ID <> @ID" with @ID = 5. A Settings source is never excluded
            // this way.
            if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
            {
                strSQl = strSQl + "AND ID <> @ID";
            }

            //'In case of bankers, tax/Vat Offfice, Solicitor Allow address to be used in Contact Intex Table...
            if (strSourceTableName == "Banker" | strSourceTableName == "Solicitor" | strSourceTableName == "TaxOffice" | strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                {
                    strSQl = strSQl + "AND ContactType <> @ContactType ";
                    blnContactTypeFilter = true;
                }
            }
            try
            {
                objCmd = new SqlCommand(strSQl, objConn);
                // The shared connection is closed first because the Open call below would throw on
                // one that is already open.
                if (objCmd.Connection.State != 0) objCmd.Connection.Close();

                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = intAddrID;
                if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
                {
                    objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
                    objCmd.Parameters["@ID"].Value = intSourceTableID;
                }
                if (blnContactTypeFilter)
                {
                    objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ContactType", System.Data.SqlDbType.VarChar));
                    // The ContactType filter compares against the source table's own name, so a
                    // Banker source skips Contact rows whose ContactType is "Banker".
                    objCmd.Parameters["@ContactType"].Value = strSourceTableName;
                }
                objCmd.Connection.Open();
                SqlDataReader objDR = objCmd.ExecuteReader();
                if (objDR.Read())
                {
                    i = SetValue(objDR["RECCNT"].ToString());
                }

                objDR.Close();
                objCmd.Connection.Close();
                objCmd.Dispose();

                if (i > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                objCmd.Connection.Close();
                AddressstrErrMsg = SQLExc.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Only the Client table is checked. For example, ("Client", 5, 40) returns true if any
        /// client other than ID 5 uses address 40 in AddrID1, AddrID2 or AddrID3.
        /// </summary>
        private bool IsAddressUsedByOther(string strSourceTable, int intSourceID, int iAddrID)
        {
            //Returns True if Any duplicate found
            if (IsAddressExists(strSourceTable, "Client", intSourceID, iAddrID)) return true;

            return false;
        }

        /// <summary>
        /// Sets AddressintID to the row to change, loads the controls into the fields and runs the
        /// UPDATE. It returns false when AddressUpdateData fails.
        /// </summary>
        private bool UpdateAddressDetails(DevExpress.XtraEditors.MemoEdit memStreet, DevExpress.XtraEditors.ComboBoxEdit cmbTown,
         DevExpress.XtraEditors.ComboBoxEdit cmbCountry, DevExpress.XtraEditors.ComboBoxEdit cmbCounty, DevExpress.XtraEditors.TextEdit txtPinCode, int intAddressID)
        {
            bool blnReturn = true;
            AddressintID = intAddressID;
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            if (AddressUpdateData() != true)
            {
                blnReturn = false;
            }
            return blnReturn;
        }

        /// <summary>
        /// Overwrites every address column, Assigned and the last-changed pair for the row whose ID
        /// is AddressintID, inside a transaction. RefID and the created columns are left as they
        /// were.
        /// </summary>
        private bool AddressUpdateData()
        {
            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;

            objConn = new SqlConnection();
            objConn = BriteRel.Conn;

            try
            {
                if (objConn.State == 0) objConn.Open();
                objTran = objConn.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;
                objCmd.Transaction = objTran;

                string strSQl = "UPDATE Address SET ";
                strSQl = strSQl + "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                strSQl = strSQl + "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                strSQl = strSQl + "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                strSQl = strSQl + "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                strSQl = strSQl + "WHERE ID = @AddrKey";
                objCmd.CommandText = strSQl;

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

                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                AddressstrErrMsg = SQLExc.Message.ToString();
                objTran?.Rollback();
                objConn.Close();
                objCmd?.Dispose();
                return false;
            }
        }






        #region MAIN FUNCTIONS for Address

        /// <summary>
        /// Settles on an Address ID for the business address and then for the residential one. For
        /// each, it uses a matching existing row if one exists, and otherwise inserts a new row. It
        /// stores the IDs in objPTaxPersonalInfo and always returns true, reporting insert failures
        /// only through messages.
        /// </summary>
        private bool UpdateAddress()
        {
            //'Determine Client Business Address ID----------------
            int intBusinessAddressID = 0;
            // Both lookups run before any insert. The residential lookup is repeated after a
            // business insert, because the new row may now match the residential inputs.
            int intOtherAddressID = 0;

            //Get Business Address ------------------------------
            intBusinessAddressID = GetAddressID(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode);



            //Get Other Address -----------------------------
            intOtherAddressID = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);


            //------------------Business Address
            if (this.txt_BusinessAddress.Text.Trim().Length == 0 && this.cmb_BusinessTown.Text.Trim().Length == 0 &&
                this.cmb_BusinessCountry.Text.Trim().Length == 0 && this.cmb_BusinessCounty.Text.Trim().Length == 0 &&
                this.txt_BusinessPostCode.Text.Trim().Length == 0)
            {
                // All five business inputs empty means no business address, so both business ID
                // properties are cleared without touching the database.
                intBusinessAddressID = 0;
                objPTaxPersonalInfo.ClientintAddrID1 = 0;

                objPTaxPersonalInfo.PersonalintAddrID1 = 0;


            }
            else
            {
                // A non-zero ID here means an identical Address row already exists, so it is
                // reused and nothing is inserted.
                if (intBusinessAddressID != 0)
                {
                    objPTaxPersonalInfo.ClientintAddrID1 = intBusinessAddressID;
                }
                else
                {
                    // The client has no business address yet, so one is inserted. For example, an
                    // insert returning ID 57 sets both ClientintAddrID1 and intBusinessAddressID
                    // to 57, and the comparison below then finds them equal.
                    if (objPTaxPersonalInfo.ClientintAddrID1 == 0)
                    {
                        if (InsertAddressDetails(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode) == true)
                        {
                            // Repeating the lookup lets a residential address that is identical to
                            // the business one reuse the row just inserted, rather than adding a
                            // second copy.
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                            intBusinessAddressID = objPTaxPersonalInfo.ClientintAddrID1;
                            // Fetch OtherAddressID
                            intOtherAddressID = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg.ToString());
                        }
                    }
                    //'If prop AddrID1 is different from intbusinessaddressid then address has been updated.
                    if (objPTaxPersonalInfo.ClientintAddrID1 != intBusinessAddressID)
                    {
                        // In this branch intBusinessAddressID is 0 whenever it is reached, because
                        // a non-zero lookup result was taken by the outer if, so control goes to
                        // the blank check.
                        if (intBusinessAddressID > 0)
                        {
                            AddressintID = intBusinessAddressID;
                            objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                        }
                        else
                        {
                            // With ID 0 the blank check runs against an ID that the shown code
                            // never assigns. After it returns, InsertAddressDetails reloads the
                            // fields from the controls, so the insert uses the form's values and
                            // not the fetched ones.
                            if (IsBlankAddress(intBusinessAddressID) == true)
                            {
                                if (InsertAddressDetails(this.txt_BusinessAddress, this.cmb_BusinessTown, this.cmb_BusinessCountry, this.cmb_BusinessCounty, this.txt_BusinessPostCode) == true)
                                {
                                    objPTaxPersonalInfo.ClientintAddrID1 = AddressintID;
                                    intBusinessAddressID = objPTaxPersonalInfo.ClientintAddrID1;
                                    //Fetch OtherAddressID
                                    intOtherAddressID = GetAddressID(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode);
                                }
                                else
                                {
                                    RelateMessage.ShowException("Add Client Business Address", AddressstrErrMsg.ToString());
                                }
                            }
                        }
                    }
                }
            }


            //----------------------------Residential Address
            if (this.txt_ResAddress.Text.Trim().Length == 0 && this.cmb_ResTown.Text.Trim().Length == 0 &&
                this.cmb_ResCountry.Text.Trim().Length == 0 && this.cmb_ResCounty.Text.Trim().Length == 0 &&
                this.txt_ResPostCode.Text.Trim().Length == 0)
            {

                // All five residential inputs empty means no residential address, so both
                // properties that hold it are cleared.
                intOtherAddressID = 0;
                objPTaxPersonalInfo.ClientintAddrID3 = 0;

                objPTaxPersonalInfo.PersonalintAddrID2 = 0;


            }
            else
            {
                // The residential address follows the same steps as the business one: reuse a
                // matching row, insert when the client has no ID yet, or insert when the stored ID
                // differs and the lookup found nothing.
                if (intOtherAddressID != 0)
                {
                    objPTaxPersonalInfo.ClientintAddrID3 = intOtherAddressID;
                }
                else
                {
                    if (objPTaxPersonalInfo.ClientintAddrID3 == 0)
                    {
                        if (InsertAddressDetails(this.txt_ResAddress, this.cmb_ResTown, this.cmb_ResCountry, this.cmb_ResCounty, this.txt_ResPostCode) == true)
                        {
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                            intOtherAddressID = objPTaxPersonalInfo.ClientintAddrID3;
                        }
                        else
                        {
                            RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg.ToString());
                        }
                    }
                    //'If prop AddrID3 is different from intOtheraddressid then address has been updated.
                    if (objPTaxPersonalInfo.ClientintAddrID3 != intOtherAddressID)
                    {
                        if (intOtherAddressID > 0)
                        {
                            AddressintID = intOtherAddressID;
                            objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                        }
                        else
                        {
                            // As with the business address, InsertAddressDetails reloads the
                            // fields from the residential controls before inserting, whatever this
                            // blank check fetched.
                            if (IsBlankAddress(intOtherAddressID) == true)
                            {
                                if (InsertAddressDetails(txt_ResAddress, cmb_ResTown, cmb_ResCountry, cmb_ResCounty, txt_ResPostCode) == true)
                                {
                                    objPTaxPersonalInfo.ClientintAddrID3 = AddressintID;
                                    intOtherAddressID = objPTaxPersonalInfo.ClientintAddrID3;
                                }
                                else
                                {
                                    RelateMessage.ShowException("Add Client Other Address", AddressstrErrMsg.ToString());
                                }
                            }
                        }
                    }
                }
            }

            // The Personal properties always end up mirroring the Client ones. Residential uses
            // AddrID3 on the client side but AddrID2 on the personal side.
            objPTaxPersonalInfo.PersonalintAddrID1 = objPTaxPersonalInfo.ClientintAddrID1;
            objPTaxPersonalInfo.PersonalintAddrID2 = objPTaxPersonalInfo.ClientintAddrID3;
            return true;
        }

        #endregion

        /// <summary>
        /// Points the current client (BriteRel.ClientID) at a new address ID in one transaction.
        /// "Business" updates AddrID1, and any other string, including null, updates AddrID3. Any
        /// exception rolls back and is shown to the user.
        /// </summary>
        private void UpdateClientAddress(int intNewID, string strAddType)
        {
            //Update Client Table with new address id.
            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction objTran = null;

            objConn = new SqlConnection();
            objConn = BriteRel.Conn;

            try
            {
                // The shared connection is closed if open and then reopened so the transaction
                // starts on a fresh session. Any work another method left open on it ends here.
                if (objConn.State == System.Data.ConnectionState.Open) { objConn.Close(); }
                objConn.Open();
                objTran = objConn.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Transaction = objTran;
                objCmd.Connection = objConn;
                objCmd.CommandText = "UPDATE Client Set ";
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
                objTran.Commit();
                objConn.Close();
                objCmd.Dispose();
            }
            catch (Exception e1)
            {
                objTran?.Rollback();
                objCmd?.Dispose();
                objConn.Close();
                RelateMessage.MsgError(e1.ToString());
            }
        }



        /// <summary>
        /// Loads the Address row with ID AddressintID into the fields and returns true after a
        /// successful read, even when no row matched, in which case the fields stay at their reset
        /// values. It returns false when the early check below stops it or a SqlException occurs.
        /// </summary>
        public bool AddressFetchData()
        {
            SqlConnection objConn;
            SqlCommand objCmd = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            // Returns false without querying when AddressHasData does not return true and the ID
            // is positive. With an ID of 0 or below, the query always runs.
            if (AddressHasData() != true && AddressintID > 0)
            {
                return false;
            }
            // The reset comes after the early check and before the query, so a missing row leaves
            // blank fields rather than values from an earlier address.
            AddressInitializeFieldValue();
            SqlDataReader objDR = null;
            try
            {
                if (objConn.State != 0) objConn.Close();
                objCmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM Address WHERE ID = @AddrID", objConn);
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddrID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@AddrID"].Value = AddressintID;
                objCmd.Connection.Open();
                objDR = objCmd.ExecuteReader();
                if (objDR != null)
                {
                    // ID is matched with equality, so the loop runs at most once for a unique key.
                    // For a repeated ID, the last row read would win.
                    while (objDR.Read())
                    {
                        // A NULL RefID becomes 0. A non-null value must parse as an int, or
                        // int.Parse throws a FormatException, which this method's SqlException
                        // handler does not catch.
                        if (System.Convert.IsDBNull(objDR["RefID"]))
                        {
                            AddressintRefID = 0;
                        }
                        else
                        {
                            AddressintRefID = int.Parse(objDR["RefID"].ToString());
                        }
                        AddressstrAddress11 = StripSpaces(objDR["Addr11"].ToString());
                        AddressstrAddress12 = StripSpaces(objDR["Addr12"].ToString());
                        AddressstrAddress13 = StripSpaces(objDR["Addr13"].ToString());
                        AddressstrAddress14 = StripSpaces(objDR["Addr14"].ToString());
                        // ToString on a DBNull gives an empty string, so a length of 0 marks a
                        // NULL lookup ID, which becomes 0.
                        if (objDR["CityID1"].ToString().Length > 0)
                        {
                            AddressintCityID1 = SetValue(objDR["CityID1"].ToString());
                        }
                        else
                        {
                            AddressintCityID1 = 0;
                        }
                        AddressstrCity1 = StripSpaces(objDR["City1"].ToString());
                        if (objDR["CountyID1"].ToString().Length > 0)
                        {
                            AddressintCountyID1 = SetValue(objDR["CountyID1"].ToString());
                        }
                        else
                        {
                            AddressintCountyID1 = 0;
                        }
                        AddressstrCounty1 = StripSpaces(objDR["County1"].ToString());
                        AddressstrPostCode1 = StripSpaces(objDR["PostCode1"].ToString());
                        if (objDR["CountryID1"].ToString().Length > 0)
                        {
                            AddressintCountryID1 = SetValue(objDR["CountryID1"].ToString());
                        }
                        else
                        {
                            AddressintCountryID1 = 0;
                        }
                        AddressstrCountry1 = StripSpaces(objDR["Country1"].ToString());
                        AddressstrAssigned = StripSpaces(objDR["Assigned"].ToString());
                    }
                    objDR.Close();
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
            catch (System.Data.SqlClient.SqlException SQLExc)
            {
                AddressstrErrMsg = SQLExc.Message.ToString();
                objConn.Close();
                objCmd.Dispose();
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Residential address controls, used by UpdateAddress in the same way as the business
        /// group above.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCounty;
        private DevExpress.XtraEditors.TextEdit txt_ResPostCode;
        private DevExpress.XtraEditors.MemoEdit txt_ResAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResTown;
        /// <summary>
        /// Read by ValidateMobile, which also moves focus back here after a failed check.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
    }
}
