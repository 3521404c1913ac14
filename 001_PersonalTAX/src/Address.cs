/*
 * Holds one postal address in memory and moves it to and from the Address table of a SQL Server
 * database, through a connection the caller supplies with the Connection property. Each data
 * method opens that shared connection, runs one command kept in a shared field and closes the
 * connection again, so the connection must be set before any of them runs, and calls on one
 * instance share that command field. Writes run inside a transaction that is rolled back on a
 * SqlException. A failed SQL command is reported by a false, zero or empty result, with its text
 * left in ErrorMsg. The class also checks for duplicate addresses and for addresses still
 * referenced by other tables, resolves city and county names to keys, and gathers e-mail addresses
 * and mobile numbers from the contact tables for recipient lists.
 */
namespace Personal_TAX
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using PT_WinDataLayer;
    using PT_BusinessLayer;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports;

    /// <summary>
    /// The properties mirror the Address columns (Address11 maps to Addr11, and so on). ID is the
    /// table's identity key and RefID is a random number drawn just before insert.
    /// InitializeFieldValue sets the private fields to blanks, with Assigned "Yes" and every
    /// numeric key 0.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// Identity key of the row; 0 means no stored row yet. InsertData fills it from the
        /// identity the insert generates, and GetDuplicateAddressID can overwrite it with a
        /// matching row's key. HasData, FetchData, UpdateData, DeleteData and the reference checks
        /// all key on it.
        /// </summary>
        private int intID;
        /// <summary>
        /// Filled by GenerateID at the start of InsertData and read back by FetchData; GetID uses
        /// it to find a row's ID again.
        /// </summary>
        private int intRefID;
        /// <summary>
        /// City, county and country are each kept as a numeric key and as text. FetchData stores 0
        /// when a key column is NULL, and GetBlankAddressID treats 0 as no city, county or country.
        /// </summary>
        private int intCityID1;
        private int intCountyID1;
        private int intCountryID1;
        private string strAddress11;
        private string strAddress12;
        private string strAddress13;
        private string strAddress14;
        private string strCity1;
        private string strCounty1;
        private string strPostCode1;
        private string strCountry1;
        /// <summary>
        /// Stored as text. InitializeFieldValue sets it to "Yes", and InsertData and UpdateData
        /// write whatever it holds.
        /// </summary>
        private string strAssigned;
        /// <summary>
        /// Written to CreatedBy and LastChangedBy on insert and to LastChangedBy on update; the
        /// reset in InitializeFieldValue puts it back to 0.
        /// </summary>
        private int intUserID;

        /// <summary>
        /// Set only through the write-only Connection property. The data methods dereference it
        /// without a null check, so it must be assigned before the first one runs.
        /// </summary>
        private SqlConnection sqlConn = null;
        /// <summary>
        /// Replaced by a new command in every data method and disposed at the end; catch blocks
        /// dispose whatever command it currently points to.
        /// </summary>
        private SqlCommand objSQlComm = null;
        /// <summary>
        /// Holds the transaction of the latest write. Its Connection becomes null once it is
        /// committed or rolled back, and the catch blocks check this before calling Rollback.
        /// </summary>
        private SqlTransaction sqlTran = null;

        /// <summary>
        /// Last error text. Failing methods overwrite it but successful ones leave it alone, so an
        /// old message can remain until InitializeFieldValue clears it.
        /// </summary>
        private string strErrMsg;

        /// <summary>
        /// A new instance has ID 0, no connection and blank address fields.
        /// </summary>
        public Address()
        {
            intID = 0;
            sqlConn = null;
            objSQlComm = null;
            InitializeFieldValue();
        }

        /// <summary>
        /// Resets every address field, RefID, UserID and ErrorMsg, but keeps ID and the connection.
        /// FetchData calls it before reading, so UserID is 0 after a fetch and must be set again
        /// before UpdateData if LastChangedBy is to record a user.
        /// </summary>
        public void InitializeFieldValue()
        {
            intRefID = 0;
            strAddress11 = "";
            strAddress12 = "";
            strAddress13 = "";
            strAddress14 = "";
            intCityID1 = 0;
            strCity1 = "";
            intCountyID1 = 0;
            strCounty1 = "";
            strPostCode1 = "";
            intCountryID1 = 0;
            strCountry1 = "";
            strAssigned = "Yes";
            intUserID = 0;
            strErrMsg = "";
        }

        #region Properties
        public int ID
        {
            get { return intID; }
            set { intID = value; }
        }

        public int RefID
        {
            get { return intRefID; }
            set { intRefID = value; }
        }

        public string Address11
        {
            get { return strAddress11; }
            set { strAddress11 = value; }
        }

        public string Address12
        {
            get { return strAddress12; }
            set { strAddress12 = value; }
        }

        public string Address13
        {
            get { return strAddress13; }
            set { strAddress13 = value; }
        }

        public string Address14
        {
            get { return strAddress14; }
            set { strAddress14 = value; }
        }

        public int CityID1
        {
            get { return intCityID1; }
            set { intCityID1 = value; }
        }

        public string City1
        {
            get { return strCity1; }
            set { strCity1 = value; }
        }

        public int CountyID1
        {
            get { return intCountyID1; }
            set { intCountyID1 = value; }
        }

        public string County1
        {
            get { return strCounty1; }
            set { strCounty1 = value; }
        }

        public string PostCode1
        {
            get { return strPostCode1; }
            set { strPostCode1 = value; }
        }

        public int CountryID1
        {
            get { return intCountryID1; }
            set { intCountryID1 = value; }
        }

        public string Country1
        {
            get { return strCountry1; }
            set { strCountry1 = value; }
        }

        public string Assigned
        {
            get { return strAssigned; }
            set { strAssigned = value; }
        }

        public int UserID
        {
            get { return intUserID; }
            set { intUserID = value; }
        }

        /// <summary>
        /// Write-only. Every data method opens and closes this same object, and each of their
        /// success paths leaves it closed again.
        /// </summary>
        public SqlConnection Connection
        {
            set { sqlConn = value; }
        }

        /// <summary>
        /// Several methods store Ex.Message here. The list and reference methods store Ex.ToString,
        /// which also carries the exception type and stack trace.
        /// </summary>
        public string ErrorMsg
        {
            get { return strErrMsg; }
            set { strErrMsg = value; }
        }
        #endregion

        #region Validate Input Data
        private bool ValidateData()
        {
            return true;
        }
        #endregion Validate Input Data

        /// <summary>
        /// Random.Next(1, 99999999) returns a value from 1 up to 99999998, so RefID is positive
        /// after this call.
        /// </summary>
        public bool GenerateID()
        {
            int intKey = 0;
            System.Random genKey = new System.Random();
            intKey = genKey.Next(1, 99999999);
            RefID = intKey;
            if (RefID == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts Address rows whose ID equals the ID property and returns true when the count is
        /// above zero. On a SqlException it returns false and sets ErrorMsg, so false means either
        /// no row or a failed query.
        /// </summary>
        public bool HasData()
        {
            // The wait cursor is set back to the default on both the success path and the
            // SqlException path.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            string sqlStmt;
            bool boolRetValue = false;
            SqlDataReader objSQLReader = null;

            try
            {
                // The connection is closed first because SqlConnection.Open throws on a connection
                // that is already open, and the command below opens it itself.
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                // The parameter is typed Int and bound from the ID property.
                sqlStmt = "SELECT COUNT(*) AS CNT FROM ADDRESS WHERE ID = @ID";
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                objSQlComm.Parameters["@ID"].Value = ID;
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader != null)
                {
                    // COUNT(*) without grouping yields exactly one row, so this loop runs once.
                    // CNT is read through its text form before int.Parse.
                    while (objSQLReader.Read())
                    {
                        if (int.Parse(objSQLReader["CNT"].ToString()) > 0)
                        {
                            boolRetValue = true;
                        }
                    }
                    objSQLReader.Close();
                }

                System.Windows.Forms.Cursor.Current = Cursors.Default;
                sqlConn.Close();
                objSQlComm.Dispose();
                return boolRetValue;
            }
            catch (SqlException Ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                ErrorMsg = Ex.Message;
                sqlConn.Close();
                objSQlComm.Dispose();
                return boolRetValue;
            }
        }

        /// <summary>
        /// Reports whether another Address row has the same four lines, city, county and country as
        /// this object; PostCode1 is not compared. A blank property matches rows where the column
        /// is NULL or empty. When ID is above zero the record's own row is excluded, so an edited
        /// record does not match itself.
        /// </summary>
        public bool IsDuplicateNameAddress()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            string sqlStmt;
            bool boolRetValue = false;
            SqlDataReader objSQLReader = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                sqlStmt = "SELECT COUNT(*) AS CNT FROM ADDRESS ";
                sqlStmt = sqlStmt + "WHERE  ";
                // Each property chooses between a blank test and a parameter comparison. The first
                // clause follows WHERE directly, so it has no leading "and"; every later clause
                // starts with one. Example: Address11 "1 High St" with everything else blank gives
                // WHERE Addr11 = @Addr11 and (Addr12 Is Null OR Addr12 = '') and so on through
                // Country1.
                if (Address11 == "")
                {
                    // A null property is not equal to "", so it takes the parameter branch.
                    // AddCharParameter then binds an empty string, which matches a stored '' but
                    // not NULL.
                    sqlStmt = sqlStmt + "(Addr11 Is Null OR Addr11 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "Addr11 = @Addr11 ";
                }

                if (Address12 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr12 Is Null OR Addr12 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr12 = @Addr12 ";
                }

                if (Address13 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr13 Is Null OR Addr13 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr13 = @Addr13 ";
                }

                if (Address14 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr14 Is Null OR Addr14 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr14 = @Addr14 ";
                }

                if (City1 == "")
                {
                    sqlStmt = sqlStmt + "and (City1 Is Null OR City1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and City1 = @City1 ";
                }

                if (County1 == "")
                {
                    sqlStmt = sqlStmt + "and (County1 Is Null OR County1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and County1 = @County1 ";
                }

                if (Country1 == "")
                {
                    sqlStmt = sqlStmt + "and (Country1 Is Null OR Country1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Country1 = @Country1 ";
                }

                // Without this exclusion a saved address would always find its own row and report
                // itself as a duplicate.
                if (ID > 0)
                {
                    sqlStmt = sqlStmt + "and ID != @ID";
                }

                // Parameters are added under the same non-empty tests used to build the text. The
                // two sets of tests must stay in step, because a placeholder with no parameter
                // makes SQL Server reject the batch as an undeclared variable.
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                if (Address11 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr11", Address11);
                }
                if (Address12 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr12", Address12);
                }
                if (Address13 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr13", Address13);
                }
                if (Address14 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr14", Address14);
                }
                if (City1 != "")
                {
                    AddCharParameter(objSQlComm, "@City1", City1);
                }
                if (County1 != "")
                {
                    AddCharParameter(objSQlComm, "@County1", County1);
                }
                if (Country1 != "")
                {
                    AddCharParameter(objSQlComm, "@Country1", Country1);
                }
                if (ID > 0)
                {
                    AddIntParameter(objSQlComm, "@ID", ID);
                }
                // The command's connection is the shared sqlConn, so this opens the same object
                // that was closed above.
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader != null)
                {
                    while (objSQLReader.Read())
                    {
                        // A count of one or more is a duplicate. The result is false both when
                        // nothing matches and when a SqlException occurs.
                        if (int.Parse(objSQLReader["CNT"].ToString()) >= 1)
                        {
                            boolRetValue = true;
                        }
                    }
                    objSQLReader.Close();
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                sqlConn.Close();
                objSQlComm.Dispose();

                return boolRetValue;
            }
            catch (SqlException Ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                ErrorMsg = Ex.Message;
                sqlConn.Close();
                objSQlComm.Dispose();
                return boolRetValue;
            }
        }

        /// <summary>
        /// Builds the same statement and parameters as IsDuplicateNameAddress: it compares the four
        /// lines, city, county and country, ignores PostCode1 and skips the record's own row when
        /// ID is above zero. The two methods are separate, so a change to one comparison rule does
        /// not reach the other.
        /// </summary>
        public bool IsDuplicateAddress()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            string sqlStmt;
            bool boolRetValue = false;
            SqlDataReader objSQLReader = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                sqlStmt = "SELECT COUNT(*) AS CNT FROM ADDRESS ";
                sqlStmt = sqlStmt + "WHERE ";
                if (Address11 == "")
                {
                    sqlStmt = sqlStmt + "(Addr11 Is Null OR Addr11 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "Addr11 = @Addr11 ";
                }

                if (Address12 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr12 Is Null OR Addr12 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr12 = @Addr12 ";
                }

                if (Address13 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr13 Is Null OR Addr13 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr13 = @Addr13 ";
                }

                if (Address14 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr14 Is Null OR Addr14 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr14 = @Addr14 ";
                }

                if (City1 == "")
                {
                    sqlStmt = sqlStmt + "and (City1 Is Null OR City1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and City1 = @City1 ";
                }

                if (County1 == "")
                {
                    sqlStmt = sqlStmt + "and (County1 Is Null OR County1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and County1 = @County1 ";
                }

                if (Country1 == "")
                {
                    sqlStmt = sqlStmt + "and (Country1 Is Null OR Country1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Country1 = @Country1 ";
                }

                if (ID > 0)
                {
                    sqlStmt = sqlStmt + "and ID != @ID";
                }

                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                if (Address11 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr11", Address11);
                }
                if (Address12 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr12", Address12);
                }
                if (Address13 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr13", Address13);
                }
                if (Address14 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr14", Address14);
                }
                if (City1 != "")
                {
                    AddCharParameter(objSQlComm, "@City1", City1);
                }
                if (County1 != "")
                {
                    AddCharParameter(objSQlComm, "@County1", County1);
                }
                if (Country1 != "")
                {
                    AddCharParameter(objSQlComm, "@Country1", Country1);
                }
                if (ID > 0)
                {
                    AddIntParameter(objSQlComm, "@ID", ID);
                }
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader != null)
                {
                    while (objSQLReader.Read())
                    {
                        if (int.Parse(objSQLReader["CNT"].ToString()) >= 1)
                        {
                            boolRetValue = true;
                        }
                    }
                    objSQLReader.Close();
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                sqlConn.Close();
                objSQlComm.Dispose();

                return boolRetValue;
            }
            catch (SqlException Ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                ErrorMsg = Ex.Message;
                sqlConn.Close();
                objSQlComm.Dispose();
                return boolRetValue;
            }
        }

        /// <summary>
        /// Looks for a row matching all four lines, city, county, postcode and country, and writes
        /// the first match's key into the ID property. The return value is that property. When
        /// nothing matches, or the query fails, ID keeps what it held before: a fresh object
        /// returns 0, but one with ID 15 still returns 15.
        /// </summary>
        public int GetDuplicateAddressID()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            string sqlStmt;
            SqlDataReader objSQLReader = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                sqlStmt = "SELECT ID FROM ADDRESS ";
                sqlStmt = sqlStmt + "WHERE ";
                if (Address11 == "")
                {
                    sqlStmt = sqlStmt + "(Addr11 Is Null OR Addr11 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "Addr11 = @Addr11 ";
                }

                if (Address12 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr12 Is Null OR Addr12 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr12 = @Addr12 ";
                }

                if (Address13 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr13 Is Null OR Addr13 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr13 = @Addr13 ";
                }

                if (Address14 == "")
                {
                    sqlStmt = sqlStmt + "and (Addr14 Is Null OR Addr14 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Addr14 = @Addr14 ";
                }

                if (City1 == "")
                {
                    sqlStmt = sqlStmt + "and (City1 Is Null OR City1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and City1 = @City1 ";
                }

                if (County1 == "")
                {
                    sqlStmt = sqlStmt + "and (County1 Is Null OR County1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and County1 = @County1 ";
                }

                // Unlike the two duplicate checks, the postcode is compared here, so two addresses
                // that differ only in postcode count as different.
                if (PostCode1 == "")
                {
                    sqlStmt = sqlStmt + "and (PostCode1 Is Null OR PostCode1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and PostCode1 = @PostCode1 ";
                }

                if (Country1 == "")
                {
                    sqlStmt = sqlStmt + "and (Country1 Is Null OR Country1 = '') ";
                }
                else
                {
                    sqlStmt = sqlStmt + "and Country1 = @Country1 ";
                }

                // The current record is not excluded, so an address that is already saved matches
                // its own row and returns its own key.
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                if (Address11 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr11", Address11);
                }
                if (Address12 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr12", Address12);
                }
                if (Address13 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr13", Address13);
                }
                if (Address14 != "")
                {
                    AddCharParameter(objSQlComm, "@Addr14", Address14);
                }
                if (City1 != "")
                {
                    AddCharParameter(objSQlComm, "@City1", City1);
                }
                if (County1 != "")
                {
                    AddCharParameter(objSQlComm, "@County1", County1);
                }
                if (PostCode1 != "")
                {
                    AddCharParameter(objSQlComm, "@PostCode1", PostCode1);
                }
                if (Country1 != "")
                {
                    AddCharParameter(objSQlComm, "@Country1", Country1);
                }
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader != null)
                {
                    // Only the first row is read. With no ORDER BY, the server decides which of
                    // several matching rows comes first.
                    if (objSQLReader.Read())
                    {
                        ID = int.Parse(objSQLReader["ID"].ToString());
                    }
                    objSQLReader.Close();
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                sqlConn.Close();
                objSQlComm.Dispose();

                return ID;
            }
            catch (SqlException Ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                ErrorMsg = Ex.Message;
                sqlConn.Close();
                objSQlComm.Dispose();
                return ID ;
            }
        }

        /// <summary>
        /// Draws a new RefID, opens the connection if needed and inserts every field in one
        /// transaction, then reads the generated identity back into ID. It returns true after the
        /// commit. On a SqlException the transaction is rolled back, ErrorMsg is set and the result
        /// is false; exceptions of other types are not caught here.
        /// </summary>
        public bool InsertData()
        {
            if (!this.ValidateData()) return false;
            SqlDataReader objSQLReader = null;
            try
            {
                GenerateID();

                // Unlike the read methods, this only opens the connection when it is closed; it
                // does not close and reopen it first.
                if (sqlConn.State == ConnectionState.Closed) sqlConn.Open();
                // The insert and the identity read share this transaction, so a failure in either
                // leaves no row behind once the rollback runs.
                sqlTran = sqlConn.BeginTransaction();

                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;

                string sqlStmt = "INSERT INTO Address (RefID, Addr11, Addr12, Addr13, Addr14, ";
                sqlStmt = sqlStmt + "CityID1, City1, CountyID1, County1, PostCode1, CountryID1, Country1, ";
                sqlStmt = sqlStmt + "Assigned, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                sqlStmt = sqlStmt + "VALUES (@RefID, @Addr11, @Addr12, @Addr13, @Addr14, @CityID1, @City1,";
                sqlStmt = sqlStmt + "@CountyID1, @County1, @PostCode1, @CountryID1, @Country1, ";
                sqlStmt = sqlStmt + "@Assigned, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                // The trailing SELECT runs in the same batch, so the identity comes back as a
                // result row on the same connection and transaction. That is why the command is
                // executed as a reader.
                sqlStmt = sqlStmt + "SELECT @@IDENTITY AS ID";
                objSQlComm.CommandText = sqlStmt;

                // RefID is stored with the row so that GetID can find the row's key by it later.
                AddIntParameter(objSQlComm, "@RefID", RefID);
                AddCharParameter(objSQlComm, "@Addr11", this.Address11);
                AddCharParameter(objSQlComm, "@Addr12", this.Address12);
                AddCharParameter(objSQlComm, "@Addr13", this.Address13);
                AddCharParameter(objSQlComm, "@Addr14", this.Address14);
                AddIntParameter(objSQlComm, "@CityID1", this.CityID1);
                AddCharParameter(objSQlComm, "@City1", this.City1);
                AddIntParameter(objSQlComm, "@CountyID1", this.CountyID1);
                AddCharParameter(objSQlComm, "@County1", this.County1);
                AddCharParameter(objSQlComm, "@PostCode1", this.PostCode1);
                AddIntParameter(objSQlComm, "@CountryID1", this.CountryID1);
                AddCharParameter(objSQlComm, "@Country1", this.Country1);
                AddCharParameter(objSQlComm, "@Assigned", this.Assigned);
                AddIntParameter(objSQlComm, "@CreatedBy", this.UserID);
                // Two separate DateTime.Now calls, so CreatedOn and LastChangedOn can differ by
                // the time between them.
                AddDateParameter(objSQlComm, "@CreatedOn", System.DateTime.Now);
                AddIntParameter(objSQlComm, "@LastChangedBy", this.UserID);
                AddDateParameter(objSQlComm, "@LastChangedOn", System.DateTime.Now);

                objSQLReader = objSQlComm.ExecuteReader();
                // If the batch returns no row, ID keeps its previous value and the method still
                // commits and returns true.
                if (objSQLReader.Read())
                {
                    ID = System.Convert.ToInt32(objSQLReader["ID"]);
                }
                // The reader is closed before Commit because the connection cannot run another
                // request while a reader is open on it.
                objSQLReader.Close();
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (SqlException Ex)
            {
                ErrorMsg = Ex.Message.ToString();
                // sqlTran can still hold a finished transaction from an earlier call when Open or
                // BeginTransaction fails. Its null Connection then skips Rollback, which would
                // otherwise throw.
                if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
                if (objSQlComm != null) objSQlComm.Dispose();
                sqlConn.Close();
                return false;
            }
        }

        /// <summary>
        /// Removes every EMailGroup row with the given GroupName in one transaction. It returns
        /// true whether or not any row matched; only a SqlException gives false.
        /// </summary>
        public bool DeleteGroup(string strGroupName)
        {
            try
            {
                if (sqlConn.State == ConnectionState.Closed) sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();

                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;

                string sqlStmt = "DELETE FROM EMailGroup WHERE GroupName = @GroupName";
                objSQlComm.CommandText = sqlStmt;
                objSQlComm.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
                objSQlComm.Parameters["@GroupName"].Value = strGroupName;
                objSQlComm.ExecuteNonQuery();
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (SqlException Ex)
            {
                ErrorMsg = Ex.Message.ToString();
                if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
                sqlConn.Close();
                if (objSQlComm != null) objSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Same pattern as DeleteGroup, against SMSGroup.
        /// </summary>
        public bool DeleteSMSGroup(string strGroupName)
        {
            try
            {
                if (sqlConn.State == ConnectionState.Closed) sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();

                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;

                string sqlStmt = "DELETE FROM SMSGroup WHERE GroupName = @GroupName";
                objSQlComm.CommandText = sqlStmt;
                objSQlComm.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
                objSQlComm.Parameters["@GroupName"].Value = strGroupName;
                objSQlComm.ExecuteNonQuery();
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (SqlException Ex)
            {
                ErrorMsg = Ex.Message.ToString();
                if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
                sqlConn.Close();
                if (objSQlComm != null) objSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Builds one UNION query over Staff, Client, Job, Supplier, Contact, Solicitor, Banker,
        /// Office, VATOffice, TaxOffice and MailSettings, first for Email1 and then for Email2. The
        /// rows become a five-column table of Name, Email1, Type, Source and ID. Passing true adds
        /// each EMailGroup name as a row of Type "Group" with no address and ID 0. Because UNION
        /// removes repeated rows, a record whose two e-mail fields hold the same address appears
        /// once.
        /// </summary>
        public System.Data.DataTable FetchGridData(bool boolGroupAlso)
        {
            System.Data.DataTable retTable = new DataTable();

            // A UNION takes its column names from its first SELECT. Every row, whichever table it
            // came from, is therefore read below through the names Name, Email1, Type, Source and
            // ID.
            string strSQLComm = "SELECT DISTINCT N.Name,N.Email1, 'Ind' as Type, 'Staff' as Source, N.ID FROM Staff N ";
            strSQLComm += "Where N.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email1, 'Ind' as Type, 'Client' as Source, C.ID FROM Client C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name, N.Email1, 'Ind' as Type, 'Job' as Source, N.ID FROM Job N ";
            strSQLComm += "Where N.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email1, 'Ind' as Type, 'Supplier' as Source, C.ID FROM Supplier C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name, C.Email1, 'Ind' as Type,  ";
            // Contacts are grouped by name and address. A pair held by one contact row keeps that
            // row's Type as Source and its ID; a pair shared by several rows collapses to Source
            // "Contact" and ID 0. Example: two contact rows with the same name and address give
            // one row, with Source "Contact" and ID 0.
            strSQLComm += "Source  = CASE WHEN Count(C.ID) = 1 THEN Min(C.Type) ELSE 'Contact' END, ";
            strSQLComm += "ID  = CASE WHEN Count(C.ID) = 1 THEN Min(C.ID) ELSE 0 END ";
            strSQLComm += "FROM Contact C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' ";
            // Contacts of these four types are left out of this branch; the Solicitor, Banker,
            // VATOffice and TaxOffice tables have their own branches.
            strSQLComm += "and C.ContactType not in ('Banker','Solicitor','Tax Office', 'VAT Office' ) ";
            strSQLComm += "Group by N.Name, C.Email1 ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email1, 'Ind' as Type, 'Solicitor' as Source, C.ID FROM Solicitor C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email1, 'Ind' as Type, 'Banker' as Source, C.ID FROM Banker C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Description as Name,C.Email1, 'Ind' as Type, 'Office' as Source, C.ID FROM Office C ";
            strSQLComm += "Where C.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email1, 'Ind' as Type, 'VATOffice' as Source, C.ID FROM VATOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email1, 'Ind' as Type, 'TaxOffice' as Source, C.ID FROM TaxOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,N.Email2, 'Ind' as Type, 'Staff' as Source, N.ID FROM Staff N ";
            strSQLComm += "Where N.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email2, 'Ind' as Type, 'Client' as Source, C.ID FROM Client C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name, N.Email2, 'Ind' as Type, 'Job' as Source, N.ID FROM Job N ";
            strSQLComm += "Where N.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email2, 'Ind' as Type, 'Supplier' as Source, C.ID FROM Supplier C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name, C.Email2, 'Ind' as Type,  ";
            strSQLComm += "Source  = CASE WHEN Count(C.ID) = 1 THEN Min(C.Type) ELSE 'Contact' END, ";
            strSQLComm += "ID  = CASE WHEN Count(C.ID) = 1 THEN Min(C.ID) ELSE 0 END ";
            strSQLComm += "FROM Contact C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "and C.ContactType not in ('Banker','Solicitor','Tax Office', 'VAT Office' ) ";
            strSQLComm += "Group by N.Name, C.Email2 ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email2, 'Ind' as Type, 'Solicitor' as Source, C.ID FROM Solicitor C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email2, 'Ind' as Type, 'Banker' as Source, C.ID FROM Banker C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Description as Name,C.Email2, 'Ind' as Type, 'Office' as Source, C.ID FROM Office C ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email2, 'Ind' as Type, 'VATOffice' as Source, C.ID FROM VATOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Email2, 'Ind' as Type, 'TaxOffice' as Source, C.ID FROM TaxOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' ";
            strSQLComm += "union ";
            // Addresses from MailSettings are listed under the name of the Staff row they belong
            // to.
            strSQLComm += "SELECT DISTINCT S.Name, M.EMail, 'Ind' as Type, 'Staff' as Source, S.ID FROM MailSettings M ";
            strSQLComm += "inner join Staff S on M.StaffID=S.ID ";
            strSQLComm += "Where M.EMail <> '' ";
            // Group names are added only on request, and each gets an empty address and ID 0.
            if (boolGroupAlso)
            {
                strSQLComm += "union ";
                strSQLComm += "Select DISTINCT GroupName as Name, '' as EMail, ";
                strSQLComm += "'Group' as Type, 'EMailGroup' as Source, 0 as ID From EMailGroup ";
            }
            strSQLComm += " ORDER BY N.Name ";

            String strName = "";
            String strEMail = "";
            String strType = "";
            String strSource = "";
            int iID = 0;

            try
            {
                // The connection is closed and reopened so that the command starts on a freshly
                // opened connection, whatever state an earlier call left it in.
                if (sqlConn.State == ConnectionState.Open) sqlConn.Close();
                sqlConn.Open();
                objSQlComm = new SqlCommand(strSQLComm, sqlConn);
                SqlDataReader rdrEMail = objSQlComm.ExecuteReader();
                // The columns are added only after ExecuteReader succeeds. If the query fails, the
                // table comes back with no columns as well as no rows.
                retTable.Columns.Add("Name", System.Type.GetType("System.String"));
                retTable.Columns.Add("Email1", System.Type.GetType("System.String"));
                retTable.Columns.Add("Type", System.Type.GetType("System.String"));
                retTable.Columns.Add("Source", System.Type.GetType("System.String"));
                retTable.Columns.Add("ID", System.Type.GetType("System.Int32"));
                while (rdrEMail.Read())
                {
                    strName = rdrEMail["Name"].ToString().Trim();
                    strEMail = rdrEMail["Email1"].ToString().Trim();
                    strType = rdrEMail["Type"].ToString().Trim();
                    strSource = rdrEMail["Source"].ToString().Trim();
                    // The ID arrives through ToString and Convert.ToInt32; group rows carry the
                    // literal 0.
                    iID = System.Convert.ToInt32(rdrEMail["ID"].ToString().Trim());

                    // Group rows need only a name, since their address is always the empty
                    // literal. Person rows need both a name and an address after trimming, so
                    // whitespace-only values are dropped.
                    if(strType == "Group")
                    {
                        if(strName.Length > 0)
                        {
                            retTable.Rows.Add(new object[] { strName, strEMail, strType, strSource, iID });
                        }
                    }
                    else
                    {
                        if (strName.Length > 0 && strEMail.Length > 0)
                        {
                            retTable.Rows.Add(new object[] { strName, strEMail, strType, strSource, iID });
                        }
                    }
                }
                rdrEMail.Close();
                sqlConn.Close();
                objSQlComm.Dispose();


            }
            catch (Exception Ex)
            {
                // Any exception is caught, its full text goes to strErrMsg, and the rows read so
                // far are still returned.
                this.strErrMsg = Ex.ToString();
            }

            return retTable;

        }



        /// <summary>
        /// Works like FetchGridData for mobile numbers. A UNION over the Mobile1 and Mobile2
        /// columns of the contact tables gives a three-column table of Name, Mobile1 and Type. When
        /// asked, SMSGroup names follow as "Group" rows with an empty number. Rows without a name
        /// or a number are dropped after trimming.
        /// </summary>
        public System.Data.DataTable FetchMobileNos(bool boolGroupAlso)
        {
            System.Data.DataTable retTable = new DataTable();

            // Staff rows carry their own Name column; the other tables get the name through NameID
            // and the Name table.
            string strSQLComm = "SELECT DISTINCT S.Name,S.Mobile1, 'Ind' as Type FROM Staff S ";
            strSQLComm += "Where S.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Client C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile1 <> '' ";
            strSQLComm += "union ";
            // Job rows take their name from the client the job belongs to, joined through Client
            // and then Name.
            strSQLComm += "SELECT DISTINCT N.Name,J.Mobile1, 'Ind' as Type FROM Job J ";
            strSQLComm += "inner join Client C on J.ClientID=C.ID ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where J.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Supplier C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Contact C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Solicitor C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM Banker C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM VATOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile1, 'Ind' as Type FROM TaxOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile1 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT S.Name,S.Mobile2, 'Ind' as Type FROM Staff S ";
            strSQLComm += "Where S.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Client C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,J.Mobile2, 'Ind' as Type FROM Job J ";
            strSQLComm += "inner join Client C on J.ClientID=C.ID ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where J.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Supplier C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Contact C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Solicitor C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM Banker C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Description as Name,C.Mobile2, 'Ind' as Type FROM Office C ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM VATOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT N.Name,C.Mobile2, 'Ind' as Type FROM TaxOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Mobile2 <> '' ";
            if (boolGroupAlso)
            {
                strSQLComm += "union ";
                strSQLComm += "Select DISTINCT GroupName as Name, '' as Mobile, ";
                strSQLComm += "'Group' as Type From SMSGroup ";
            }
            // With UNION this ORDER BY sorts the combined result, by the Name column of the first
            // SELECT.
            strSQLComm += "ORDER BY Name ";

            String strName = "";
            String strMobile = "";
            String strType = "";

            try
            {
                if (sqlConn.State == ConnectionState.Open) sqlConn.Close();
                sqlConn.Open();
                objSQlComm = new SqlCommand(strSQLComm, sqlConn);
                SqlDataReader rdrMobile = objSQlComm.ExecuteReader();
                retTable.Columns.Add("Name", System.Type.GetType("System.String"));
                // The number column is called Mobile1 for every row, including Mobile2 values and
                // group rows, because the first SELECT fixes the names.
                retTable.Columns.Add("Mobile1", System.Type.GetType("System.String"));
                retTable.Columns.Add("Type", System.Type.GetType("System.String"));
                while (rdrMobile.Read())
                {
                    strName = rdrMobile["Name"].ToString().Trim();
                    strMobile = rdrMobile["Mobile1"].ToString().Trim();
                    strType = rdrMobile["Type"].ToString().Trim();
                    if(strType == "Group")
                    {
                        if(strName.Length > 0)
                        {
                            retTable.Rows.Add(new object[] {strName, strMobile, strType});
                        }
                    }
                    else
                    {
                        if (strName.Length > 0 && strMobile.Length > 0)
                        {
                            retTable.Rows.Add(new object[] { strName, strMobile, strType });
                        }
                    }
                }
                rdrMobile.Close();
                sqlConn.Close();
                objSQlComm.Dispose();


            }
            catch (Exception Ex)
            {
                // Any exception leaves its full text in strErrMsg and returns the table as filled
                // so far, possibly without columns.
                this.strErrMsg = Ex.ToString();
            }

            return retTable;

        }

        public string ValidateEMailAddress(string strEMailAddress)
        {
            System.Data.DataTable tblEMail = new System.Data.DataTable();
            string strEMail = "";

            // A failure inside FindEMailAddress shows up here as zero rows, so the input is
            // returned unchanged.
            tblEMail = FindEMailAddress(strEMailAddress);
            if (tblEMail.Rows.Count > 0)
            {
                // When the name has several addresses, the one returned depends on the row order
                // of the UNION, which has no ORDER BY.
                strEMail = tblEMail.Rows[0]["Email1"].ToString();
            }
            else
            {
                strEMail = strEMailAddress;
            }
            return strEMail;
        }

        /// <summary>
        /// Collects the non-empty Email1 and Email2 values of every Staff, Client, Supplier,
        /// Contact, Solicitor, Banker, Office, VATOffice and TaxOffice record whose name equals the
        /// given one, as a one-column table named Email1. Names come from the Name table, except
        /// that Staff uses its own Name column and Office its Description. Job and MailSettings are
        /// not searched.
        /// </summary>
        public System.Data.DataTable FindEMailAddress(string strRecipientName)
        {
            System.Data.DataTable retTable = new DataTable();

            string strSQLComm = "SELECT DISTINCT S.Email1 FROM Staff S ";
            strSQLComm += "Where S.Email1 <> '' and S.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM Client C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM Supplier C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM Contact C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM Solicitor C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM Banker C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM Office C ";
            strSQLComm += "Where C.Email1 <> '' and C.Description = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM VATOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email1 FROM TaxOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email1 <> '' and N.Name = @pName ";
            strSQLComm += "union ";

            strSQLComm += "SELECT DISTINCT S.Email2 FROM Staff S ";
            strSQLComm += "Where S.Email2 <> '' and S.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM Client C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM Supplier C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM Contact C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM Solicitor C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM Banker C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM Office C ";
            strSQLComm += "Where C.Email2 <> '' and C.Description = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM VATOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' and N.Name = @pName ";
            strSQLComm += "union ";
            strSQLComm += "SELECT DISTINCT C.Email2 FROM TaxOffice C ";
            strSQLComm += "inner join Name N on C.NameID=N.ID ";
            strSQLComm += "Where C.Email2 <> '' and N.Name = @pName ";

            String strEMail = "";

            try
            {
                if (sqlConn.State == ConnectionState.Open) sqlConn.Close();
                sqlConn.Open();
                objSQlComm = new SqlCommand(strSQLComm, sqlConn);
                // One parameter serves every branch, since all of them compare against @pName.
                AddCharParameter(objSQlComm, "@pName", strRecipientName);
                SqlDataReader rdrEMail = objSQlComm.ExecuteReader();
                // As in the other list methods, the column exists only once the query has run. A
                // failure leaves a table with no columns and no rows, so ValidateEMailAddress sees
                // a row count of 0.
                retTable.Columns.Add("Email1", System.Type.GetType("System.String"));
                while (rdrEMail.Read())
                {
                    strEMail = rdrEMail["Email1"].ToString().Trim();
                    if (strEMail.Length > 0)
                    {
                        retTable.Rows.Add(new object[] { strEMail });
                    }
                }
                rdrEMail.Close();
                sqlConn.Close();
                objSQlComm.Dispose();


            }
            catch (Exception Ex)
            {
                this.strErrMsg = Ex.ToString();
            }

            return retTable;

        }

        /// <summary>
        /// Loads the row whose key is ID into the properties. When HasData finds no row for a
        /// positive ID, the method returns false before touching any field; otherwise every field
        /// is reset and then overwritten from the row. With ID 0 the check is passed over, normally
        /// no row is found, and the method returns true with all fields blank.
        /// </summary>
        public bool FetchData()
        {
            // HasData also returns false when its query fails, so a positive ID with a failing
            // database returns false here as well.
            if (!this.HasData() && ID > 0) return false;

            this.InitializeFieldValue();

            string sqlStmt;
            SqlDataReader objSQLReader = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                sqlStmt = "SELECT * FROM Address WHERE ID = @AddrID";
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                objSQlComm.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                // intID is the field behind the ID property, so this is the same key HasData
                // checked.
                objSQlComm.Parameters["@AddrID"].Value = intID;
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                // ExecuteReader either returns a reader or throws, so this branch is taken and
                // true is returned even when the loop read nothing.
                if (objSQLReader != null)
                {
                    while (objSQLReader.Read())
                    {
                        // RefID has no empty-value fallback, so the row must hold a number there;
                        // the key columns below map NULL to 0 instead.
                        RefID = int.Parse(objSQLReader["RefID"].ToString());
                        Address11 = StripSpaces(objSQLReader["Addr11"].ToString());
                        Address12 = StripSpaces(objSQLReader["Addr12"].ToString());
                        Address13 = StripSpaces(objSQLReader["Addr13"].ToString());
                        Address14 = StripSpaces(objSQLReader["Addr14"].ToString());
                        // A NULL column reads as DBNull, whose ToString is an empty string, so the
                        // length test turns NULL into 0.
                        if (objSQLReader["CityID1"].ToString().Length > 0)
                        {
                            CityID1 = System.Convert.ToInt32(objSQLReader["CityID1"].ToString());
                        }
                        else
                        {
                            CityID1 = 0;
                        }
                        City1 = StripSpaces(objSQLReader["City1"].ToString());
                        if (objSQLReader["CountyID1"].ToString().Length > 0)
                        {
                            CountyID1 = System.Convert.ToInt32(objSQLReader["CountyID1"].ToString());
                        }
                        else
                        {
                            CountyID1 = 0;
                        }
                        County1 = StripSpaces(objSQLReader["County1"].ToString());
                        PostCode1 = StripSpaces(objSQLReader["PostCode1"].ToString());
                        if(objSQLReader["CountryID1"].ToString().Length > 0)
                        {
                            CountryID1 = System.Convert.ToInt32(objSQLReader["CountryID1"].ToString());
                        }
                        else
                        {
                            CountryID1 = 0;
                        }
                        Country1 = StripSpaces(objSQLReader["Country1"].ToString());
                        Assigned = StripSpaces(objSQLReader["Assigned"].ToString());
                    }
                    objSQLReader.Close();
                    sqlConn.Close();
                    objSQlComm.Dispose();
                    return true;
                }
                sqlConn.Close();
                objSQlComm.Dispose();
                return false;
            }
            catch (SqlException Ex)
            {
                ErrorMsg = Ex.Message.ToString();
                sqlConn.Close();
                objSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Trims surrounding whitespace; a null input gives "" through the catch.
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
        /// Returns the ID of the first row whose RefID equals the RefID property. It returns 0 when
        /// there is no such row and -1 when the query fails, so a missing row can be told apart
        /// from an error.
        /// </summary>
        public int GetID()
        {
            int intAddrID = 0;
            string sqlStmt;
            SqlDataReader objSQLReader = null;

            try
            {
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }

                sqlStmt = "SELECT ID FROM Address WHERE RefID = @RefID";
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                objSQlComm.Parameters.Add(new SqlParameter("@RefID", SqlDbType.Int));
                objSQlComm.Parameters["@RefID"].Value = intRefID;
                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader != null)
                {
                    // Only the first matching row is read, and the order is left to the server.
                    if (objSQLReader.Read())
                    {
                        intAddrID = System.Convert.ToInt32(objSQLReader["ID"].ToString());
                    }
                    objSQLReader.Close();
                }
                sqlConn.Close();
                objSQlComm.Dispose();
                return intAddrID;
            }
            catch (SqlException Ex)
            {
                ErrorMsg = Ex.Message.ToString();
                sqlConn.Close();
                objSQlComm.Dispose();
                return -1;
            }
        }

        /// <summary>
        /// Overwrites every stored column of the row keyed by ID except RefID, CreatedBy and
        /// CreatedOn. LastChangedBy is stamped with UserID and LastChangedOn with the current time.
        /// A true result only means the statement ran: an ID with no row updates nothing and still
        /// returns true.
        /// </summary>
        public bool UpdateData()
        {
            if (!this.ValidateData()) return false;

            try
            {
                // The connection is opened only if closed, and the update runs in its own
                // transaction, rolled back on a SqlException.
                if (sqlConn.State == ConnectionState.Closed) sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();

                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;

                string sqlStmt = "UPDATE Address SET ";
                sqlStmt = sqlStmt + "Addr11 = @Addr11, Addr12 = @Addr12, Addr13 = @Addr13, Addr14 = @Addr14, ";
                sqlStmt = sqlStmt + "CityID1 = @CityID1, City1 = @City1, CountyID1 = @CountyID1, County1 = @County1, ";
                sqlStmt = sqlStmt + "PostCode1 = @PostCode1, CountryID1 = @CountryID1, Country1 = @Country1, ";
                sqlStmt = sqlStmt + "Assigned = @Assigned, LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                sqlStmt = sqlStmt + "WHERE ID = @AddrKey";
                objSQlComm.CommandText = sqlStmt;
                AddCharParameter(objSQlComm, "@Addr11", Address11);
                AddCharParameter(objSQlComm, "@Addr12", Address12);
                AddCharParameter(objSQlComm, "@Addr13", Address13);
                AddCharParameter(objSQlComm, "@Addr14", Address14);
                AddIntParameter(objSQlComm, "@CityID1", CityID1);
                AddCharParameter(objSQlComm, "@City1", City1);
                AddIntParameter(objSQlComm, "@CountyID1", CountyID1);
                AddCharParameter(objSQlComm, "@County1", County1);
                AddCharParameter(objSQlComm, "@PostCode1", PostCode1);
                AddIntParameter(objSQlComm, "@CountryID1", CountryID1);
                AddCharParameter(objSQlComm, "@Country1", Country1);
                AddCharParameter(objSQlComm, "@Assigned", Assigned);
                AddIntParameter(objSQlComm, "@LastChangedBy", UserID);
                AddDateParameter(objSQlComm, "@LastChangedOn", System.DateTime.Now);
                // The row is chosen by ID alone; RefID plays no part in an update.
                AddIntParameter(objSQlComm, "@AddrKey", ID);
                objSQlComm.ExecuteNonQuery();
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (SqlException Ex)
            {
                ErrorMsg = Ex.Message.ToString();
                if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
                sqlConn.Close();
                if (objSQlComm != null) objSQlComm.Dispose();
                return false;
            }
        }


        /// <summary>
        /// Binds a DateTime parameter. A date in year 1, such as default(DateTime) or
        /// DateTime.MinValue, is sent as NULL; any later date is sent as itself.
        /// </summary>
        private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            if (dtValue.Year > 1)
            {
                objCmd.Parameters[strParameterName].Value = dtValue;
            }
            else
            {
                objCmd.Parameters[strParameterName].Value = System.Convert.DBNull;
            }
            return;
        }

        /// <summary>
        /// Binds a VarChar parameter whose value is never null: a null or empty string is sent as
        /// "". No size is set, so the provider takes the size from the value.
        /// </summary>
        private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            int iLength;
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                iLength = strValue.Length;
                if (iLength > 0)
                {
                    objCmd.Parameters[strParameterName].Value = strValue;
                }
                else
                {
                    objCmd.Parameters[strParameterName].Value = "";
                }
            }
        }


        /// <summary>
        /// Binds an Int parameter. Zero is sent as 0, not NULL, which is how the numeric keys of a
        /// blank address reach the table.
        /// </summary>
        private void AddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Deletes the Address row keyed by ID in one transaction and returns true even when no row
        /// had that key. It makes no reference check of its own; IsAddressDeletable holds those
        /// checks.
        /// </summary>
        public bool DeleteData()
        {
            try
            {
                if (sqlConn.State == ConnectionState.Closed) sqlConn.Open();
                sqlTran = sqlConn.BeginTransaction();

                objSQlComm = new SqlCommand();
                objSQlComm.Connection = sqlConn;
                objSQlComm.Transaction = sqlTran;

                string sqlStmt = "DELETE FROM Address WHERE ID = @AddressKey";
                objSQlComm.CommandText = sqlStmt;
                objSQlComm.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
                objSQlComm.Parameters["@AddressKey"].Value = this.intID;
                objSQlComm.ExecuteNonQuery();
                sqlTran.Commit();
                sqlConn.Close();
                objSQlComm.Dispose();
                return true;
            }
            catch (SqlException Ex)
            {
                ErrorMsg = Ex.Message.ToString();
                if (sqlTran != null && sqlTran.Connection != null) sqlTran.Rollback();
                sqlConn.Close();
                if (objSQlComm != null) objSQlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Checks the twelve tables that can point at this address, in a fixed order, and stops at
        /// the first one that blocks deletion, leaving the reason in ErrorMsg. The table named by
        /// strOption may hold one reference, the record that owns the address; any other table with
        /// a reference blocks. Example: with strOption "Client" and one Client row and one Staff
        /// row using the address, the Client check passes with a count of 1, then the Staff check
        /// fails with "Address already exists for Staff, cannot delete".
        /// </summary>
        public bool IsAddressDeletable(string strOption)
        {
            // IsAddressExists reports true when its query fails, while GetAddressCount reports 0.
            // An error therefore blocks deletion through any table except the one named by
            // strOption, and the refusal message replaces the error text in ErrorMsg.
            if (IsAddressExists("Client"))
            {
                if (strOption == "Client")
                {
                    if (GetAddressCount("Client") > 1)
                    {
                        ErrorMsg = "Address already exists for other Clients, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Client, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("Staff"))
            {
                if (strOption == "Staff")
                {
                    if (GetAddressCount("Staff") > 1)
                    {
                        ErrorMsg = "Address already exists for other Staff, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Staff, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("Supplier"))
            {
                if (strOption == "Supplier")
                {
                    if (GetAddressCount("Supplier") > 1)
                    {
                        ErrorMsg = "Address already exists for other Suppliers, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Supplier, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("Job"))
            {
                if (strOption == "Job")
                {
                    if (GetAddressCount("Job") > 1)
                    {
                        ErrorMsg = "Address already exists for other Jobs, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Job, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("RecurringJob"))
            {
                if (strOption == "RecurringJob")
                {
                    if (GetAddressCount("RecurringJob") > 1)
                    {
                        ErrorMsg = "Address already exists for other RecurringJobs, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for RecurringJob, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("Banker"))
            {
                if (strOption == "Banker")
                {
                    if (GetAddressCount("Banker") > 1)
                    {
                        ErrorMsg = "Address already exists for other Bankers, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Banker, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("Solicitor"))
            {
                if (strOption == "Solicitor")
                {
                    if (GetAddressCount("Solicitor") > 1)
                    {
                        ErrorMsg = "Address already exists for other Solicitors, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Solicitor, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("Office"))
            {
                if (strOption == "Office")
                {
                    if (GetAddressCount("Office") > 1)
                    {
                        ErrorMsg = "Address already exists for other Offices, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Office, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("TaxOffice"))
            {
                if (strOption == "TaxOffice")
                {
                    if (GetAddressCount("TaxOffice") > 1)
                    {
                        ErrorMsg = "Address already exists for other Tax Offices, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Tax Office, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("VATOffice"))
            {
                if (strOption == "VATOffice")
                {
                    if (GetAddressCount("VATOffice") > 1)
                    {
                        ErrorMsg = "Address already exists for other VAT Offices, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for VAT Office, cannot delete";
                    return false;
                }
            }
            if (IsAddressExists("Contact"))
            {
                if (strOption == "Contact")
                {
                    if (GetAddressCount("Contact") > 1)
                    {
                        ErrorMsg = "Address already exists for other Contacts, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Contact, cannot delete";
                    return false;
                }
            }
            // Settings is checked last, under the same one-reference rule as the other tables.
            if (IsAddressExists("Settings"))
            {
                if (strOption == "Settings")
                {
                    if (GetAddressCount("Settings") > 1)
                    {
                        ErrorMsg = "Address already exists for other Settings, cannot delete";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "Address already exists for Settings, cannot delete";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Counts rows of the given table that use this address in AddrID1, AddrID2 or, for every
        /// table but Staff, AddrID3. The table name is joined into the SQL text; within this class
        /// it is called only from IsAddressDeletable, with literal names.
        /// </summary>
        private bool IsAddressExists(string strTableName)
        {
            SqlDataReader objSQLReader = null;
            int retCount = 0;
            string sqlStmt = "";

            sqlStmt = "SELECT COUNT(*) AS RECCOUNT from " + strTableName + " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
            // Staff is queried on two address columns, so AddrID3 is added only for the other
            // tables.
            if (strTableName != "Staff")
            {
                sqlStmt = sqlStmt + " or AddrID3 = @AddressKey";
            }
            try
            {
                // The shared connection is closed before being reopened because Open throws on a
                // connection that is already open.
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                if (objSQlComm.Connection.State != ConnectionState.Closed)
                {
                    objSQlComm.Connection.Close();
                }

                objSQlComm.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
                objSQlComm.Parameters["@AddressKey"].Value = this.ID;

                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader.Read())
                {
                    // COUNT(*) gives one row, which is parsed through its text form.
                    retCount = System.Convert.ToInt32(objSQLReader["RECCOUNT"].ToString());
                }
                objSQLReader.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                if (retCount > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                ErrorMsg = Ex.ToString();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                // A failed query returns true, so an error counts as the address being in use.
                return true;
            }

        }

        /// <summary>
        /// Runs the same search as IsAddressExists but returns the count itself; COUNT(ID) skips
        /// rows whose ID is NULL. A failed query returns 0.
        /// </summary>
        private int GetAddressCount(string strTableName)
        {
            SqlDataReader objSQLReader = null;
            int retCount = 0;
            string sqlStmt = "";

            sqlStmt = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
            if (strTableName != "Staff")
            {
                sqlStmt = sqlStmt + "or AddrID3 = @AddressKey";
            }
            try
            {
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                if (objSQlComm.Connection.State != ConnectionState.Closed)
                {
                    objSQlComm.Connection.Close();
                }

                objSQlComm.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
                objSQlComm.Parameters["@AddressKey"].Value = this.ID;

                objSQlComm.Connection.Open();
                objSQLReader = objSQlComm.ExecuteReader();
                if (objSQLReader.Read())
                {
                    retCount = System.Convert.ToInt32(objSQLReader["RECCOUNT"].ToString());
                }
                objSQLReader.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                return retCount;
            }
            catch (Exception Ex)
            {
                ErrorMsg = Ex.ToString();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                return 0;
            }
        }

        public bool SetLock()
        {
            return true;
        }

        public bool ReleaseLock()
        {
            return true;
        }

        /// <summary>
        /// Always returns exactly one row when the query succeeds: the first matching city with its
        /// county and country, or a row of zeros and blanks when there is no match. On a SQL error
        /// the table is returned with no rows. A city with no county or country gets 0 for the
        /// missing ID.
        /// </summary>
        public System.Data.DataTable ValidateCity(string strCityName)
        {
            System.Data.DataTable retTable = new DataTable();
            // The columns are created before the query, unlike the list methods, so even a failed
            // lookup returns a table with these six columns.
            retTable.Columns.Add("CityID", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("CityName", System.Type.GetType("System.String"));
            retTable.Columns.Add("CountyID", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("CountyName", System.Type.GetType("System.String"));
            retTable.Columns.Add("CountryID", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("CountryName", System.Type.GetType("System.String"));

            // The left joins keep a city whose county or country is missing; the missing name then
            // reads as an empty string.
            string strStmt = "SELECT A.ID, A.Description, A.CountyID, B.Description as CountyName, A.CountryID, C.Description as CountryName FROM CITY A Left Join County B on A.CountyID = B.ID Left Join Country C on A.CountryID = C.ID WHERE A.Description = @Description";
            SqlCommand objCmd = null;

            try
            {
                objCmd = new SqlCommand(strStmt, this.sqlConn);
                if (sqlConn.State == ConnectionState.Open) sqlConn.Close();
                sqlConn.Open();
                objCmd.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objCmd.Parameters["@Description"].Value = strCityName;
                SqlDataReader rdrCity = objCmd.ExecuteReader();
                if(rdrCity != null)
                {
                    // Matching is by exact Description, and only the first row is used when
                    // several cities share a name.
                    if (rdrCity.Read()) //Return a row only if city is matched
                    {
                        retTable.Rows.Add(new object[]
                        {
                            System.Convert.ToInt32(rdrCity["ID"].ToString()),
                            rdrCity["Description"].ToString(),
                            rdrCity["CountyID"].ToString().Length > 0 ? System.Convert.ToInt32(rdrCity["CountyID"].ToString()) : 0,
                            rdrCity["CountyName"].ToString(),
                            rdrCity["CountryID"].ToString().Length > 0 ? System.Convert.ToInt32(rdrCity["CountryID"].ToString()) : 0,
                            rdrCity["CountryName"].ToString()
                        });
                    }
                    else //Return blank row if city does not exist
                    {
                        // A CityID of 0 is what tells a caller that nothing matched, since a row
                        // is present either way.
                        retTable.Rows.Add(new object[]
                        {
                            0,"",0,"",0,""
                        }
                        );
                    }
                }
                rdrCity.Close();

            }
            catch (SqlException Ex)
            {
                this.ErrorMsg = Ex.Message.ToString();
            }
            finally
            {
                // The finally block closes the connection and disposes the command on both the
                // success path and the SqlException path.
                sqlConn.Close();
                objCmd.Dispose();
            }
            return retTable;
        }

        /// <summary>
        /// Resolves a county name the same way ValidateCity resolves a city, returning the same
        /// six-column shape. A match fills the county and country columns; no match gives a row of
        /// zeros and blanks; a SqlException leaves the table with no rows and the message in
        /// ErrorMsg.
        /// </summary>
        public System.Data.DataTable ValidateCounty(string strCountyName)
        {
            System.Data.DataTable retTable = new DataTable();
            retTable.Columns.Add("CityID", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("CityName", System.Type.GetType("System.String"));
            retTable.Columns.Add("CountyID", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("CountyName", System.Type.GetType("System.String"));
            retTable.Columns.Add("CountryID", System.Type.GetType("System.Int32"));
            retTable.Columns.Add("CountryName", System.Type.GetType("System.String"));

            // Only the country is joined. A county without one gets country key 0 and an empty
            // name.
            string strStmt = "SELECT A.ID, A.Description, A.CountryID, B.Description as CountryName FROM COUNTY A Left Join Country B on A.CountryID = B.ID WHERE A.Description = @Description";
            SqlCommand objCmd = null;

            try
            {
                objCmd = new SqlCommand(strStmt, this.sqlConn);
                if (sqlConn.State == ConnectionState.Open) sqlConn.Close();
                sqlConn.Open();
                objCmd.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
                objCmd.Parameters["@Description"].Value = strCountyName;
                SqlDataReader rdrCounty= objCmd.ExecuteReader();
                if(rdrCounty != null)
                {
                    if (rdrCounty.Read())
                    {
                        // The city columns are always 0 and "" for a county lookup.
                        retTable.Rows.Add(new object[]
                        {
                            0,"",
                            System.Convert.ToInt32(rdrCounty["ID"].ToString()),
                            rdrCounty["Description"].ToString(),
                            rdrCounty["CountryID"].ToString().Length > 0 ? System.Convert.ToInt32(rdrCounty["CountryID"].ToString()) : 0,
                            rdrCounty["CountryName"].ToString()
                        });
                    }
                    else
                    {
                        retTable.Rows.Add(new object[]
                        {
                            0,"",0,"",0,""
                        }
                        );
                    }
                }
                rdrCounty.Close();

            }
            catch (SqlException Ex)
            {
                this.ErrorMsg = Ex.Message.ToString();
            }
            finally
            {
                sqlConn.Close();
                objCmd.Dispose();
            }
            return retTable;
        }

        public int ValidateCountry(string strCountryName)
        {
            return 0;
        }

        /// <summary>
        /// Counts rows of strObjectTableName that use the given address key and returns true when
        /// any exist. The name must look like a plain identifier (a letter or underscore, then
        /// letters, digits or underscores), or the result is false without a query. When the source
        /// and object tables are the same, except for Settings, the row intSourceTableID is left
        /// out. Example: "Client", "Client", 7, 42 asks whether any client other than 7 uses
        /// address 42.
        /// </summary>
        public bool IsAddressExists(string strSourceTableName, string strObjectTableName, int intSourceTableID, int intAddrID)
        {
            int retCount = 0;
            string sqlStmt;

            // A null name also returns false without touching the connection.
            if (strObjectTableName == null || !System.Text.RegularExpressions.Regex.IsMatch(strObjectTableName, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                return false;
            }

            // The address tests sit in parentheses, so any AND condition added after them applies
            // to all of the OR branches together.
            sqlStmt = "SELECT COUNT(*) AS RECCNT from " + strObjectTableName + " Where (AddrID1 = @AddrID or AddrID2 = @AddrID ";
            if (strObjectTableName != "Staff")
            {
                sqlStmt = sqlStmt + "or AddrID3 = @AddrID) ";
            }
            else
            {
                sqlStmt = sqlStmt + ") ";
            }
            // The same test decides both this AND clause and the @ID parameter below. The two must
            // agree, or the batch refers to an undeclared variable.
            if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
            {
                sqlStmt = sqlStmt + "AND ID <> @ID";
            }

            // When the source is one of these four kinds and the table being checked is Contact,
            // contacts whose ContactType equals the source name are not counted.
            if (strSourceTableName == "Banker" || strSourceTableName == "Solicitor" || strSourceTableName == "TaxOffice" || strSourceTableName == "VATOffice")
            {
                if (strObjectTableName == "Contact")
                    sqlStmt = sqlStmt + "AND ContactType <> '" + strSourceTableName + "' ";
            }

            try
            {
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                if (objSQlComm.Connection.State != ConnectionState.Closed)
                {
                    objSQlComm.Connection.Close();
                }
                objSQlComm.Parameters.Add(new SqlParameter("@AddrID", SqlDbType.Int));
                objSQlComm.Parameters["@AddrID"].Value = intAddrID;
                if (strSourceTableName != "Settings" && strSourceTableName == strObjectTableName)
                {
                    objSQlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    objSQlComm.Parameters["@ID"].Value = intSourceTableID;
                }
                // The connection is opened through the command, which holds the shared sqlConn.
                objSQlComm.Connection.Open();
                SqlDataReader rdrAddr= objSQlComm.ExecuteReader();
                if (rdrAddr.Read())
                {
                    retCount = System.Convert.ToInt32(rdrAddr["RECCNT"].ToString());
                }
                rdrAddr.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                if (retCount> 0)
                {
                    return true;
                }
                return false;
            }
            catch (SqlException Ex)
            {
                objSQlComm.Connection.Close();
                this.ErrorMsg = Ex.Message.ToString();
                // A failed query returns false, the opposite of the private overload, so here an
                // error reads as the address being unused.
                return false;
            }

        }

        /// <summary>
        /// Returns the key of one Address row with no lines, no postcode, and city, county and
        /// country keys of 0. It returns 0 when no such row exists or the query fails. Rows whose
        /// key columns are NULL do not match, since NULL = 0 is not true. The text columns City1,
        /// County1 and Country1 are not tested.
        /// </summary>
        public int GetBlankAddressID()
        {
            int retID = 0;
            string sqlStmt = "SELECT TOP 1 ID FROM ADDRESS WHERE (ADDR11='' OR ADDR11 IS NULL) AND (ADDR12='' OR ADDR12 IS NULL) AND (ADDR13='' OR ADDR13 IS NULL) AND (ADDR14='' OR ADDR14 IS NULL) AND (PostCode1='' OR PostCode1 IS NULL) AND CITYID1=0 AND COUNTYID1=0 AND COUNTRYID1=0";

            try
            {
                // Uses the shared connection, closing it first if it is open, because Open throws
                // otherwise.
                objSQlComm = new SqlCommand(sqlStmt, sqlConn);
                if (objSQlComm.Connection.State != ConnectionState.Closed)
                {
                    objSQlComm.Connection.Close();
                }
                objSQlComm.Connection.Open();
                SqlDataReader  rdrAddr = objSQlComm.ExecuteReader();
                // TOP 1 with no ORDER BY leaves it to the server which blank row is returned when
                // there are several.
                if (rdrAddr.Read())
                {
                    retID = System.Convert.ToInt32(rdrAddr["ID"].ToString());
                }
                rdrAddr.Close();
                objSQlComm.Connection.Close();
                objSQlComm.Dispose();
                return retID;
            }
            catch (SqlException Ex)
            {
                objSQlComm.Connection.Close();
                this.ErrorMsg = Ex.Message.ToString();
                return 0;
            }
        }

    }
}
