using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.IO;

namespace Personal_TAX
{
    /// <summary>
    /// Provides routines for accessing PTAX registration Data
    /// </summary>
    public class PTAXRegistration
    {
        #region Private Variables

        /// <summary>
        /// Reader shared by every data method; each method closes it before issuing the next query
        /// on the same connection, because a SqlConnection without multiple active result sets
        /// carries only one open reader at a time.
        /// </summary>
        SqlDataReader objReader;
        /// <summary>
        /// Caller-supplied connection used by IsEmpty, FetchData, InsertData, UpdateData and
        /// DeleteData; each closes it if open, reopens it and leaves it open on return, while
        /// SaveRegReqStatus opens its own.
        /// </summary>
        SqlConnection objConnection;

        string strSQL;
        SqlCommand objCommand;
        SqlTransaction objTransaction;
        /// <summary>
        /// Sentinel for "no date", a year-1 value set in the constructor; AddDateParameter sends it
        /// as DBNull and CalcSerialNo falls back to today when FirstLoggedOn still holds it.
        /// </summary>
        readonly DateTime dtNull;

        // Declare all fields
        // Variable to hold primary key.
        int intID;
        DateTime dtRenewalDate;
        bool boolUnlimitedClient;
        int intNoClients;
        int intNoStaffs;
        int intNoUsers;
        /// <summary>
        /// Written to the legacy SerialNo column by InsertData and UpdateData, but FetchData reads
        /// that same column into strActivationKey, not into this field.
        /// </summary>
        string strSerialNo;
        string strDemoData;
        DateTime dtFirstLoggedOn;
        /// <summary>
        /// Stored text flag; the value "No" (after trimming) suppresses the renewal warning in
        /// FetchData, and any other text leaves it on.
        /// </summary>
        string strShowWarning;

        // other variables and properties
        string strErrMsg;
        /// <summary>
        /// Results of FetchData's renewal check, exposed read-only through ShowWarningMessage and
        /// DaysRemaining; FetchData sets them only when the warning is raised and does not clear
        /// them otherwise.
        /// </summary>
        bool boolShowWarning;
        int intDaysRemaining;

        //Add ticked module to the registration
        bool boolCoreModules;
        bool boolBookKeping;
        bool boolAuditWorkingPaper;
        bool boolICAI;
        bool boolFixedAssetReg;
        bool boolLoanReg;

        int intCoreModulesUsers;
        int intBookKepingUsers;
        int intAuditWorkingPaperUsers;
        int intICAIUsers;
        int intFixedAssetRegUsers;
        int intLoanRegUsers;
        DateTime dtDBCreateDate;
        /// <summary>
        /// Set by FetchData when the renewal date is before today or, for the legacy form, when the
        /// recomputed key differs from the stored one; reset to false at the start of each
        /// FetchData.
        /// </summary>
        bool boolRegistrationExpired;
        /// <summary>
        /// True when the registration lives in ProductRegistration; set by IsEmpty and FetchData
        /// and read by SaveRegReqStatus to pick which table it updates.
        /// </summary>
        bool boolNewRegistrationMethod;
        string strNewActivationKey;
        /// <summary>
        /// Name/count pairs, both columns stored as strings; FetchData fills it from whichever form
        /// it loads, and the insert and update routines rebuild it before serializing it into
        /// strRegistrationInfo.
        /// </summary>
        DataTable dtblOptions;
        /// <summary>
        /// Holds the decrypted XML after FetchData, but the encrypted text after InsertData(true)
        /// or UpdateData(true), since both assign SerializeTableToString's encrypted result here.
        /// </summary>
        string strRegistrationInfo;
        string strEmail1;
        string strRequestSent;
        DateTime dtRequestSentOn;
        /// <summary>
        /// Practice name and code, with strEmail1, are copied from the Settings table by FetchData
        /// and InsertData(true) and written into the option rows; UpdateData does not read
        /// Settings, so it relies on one of those having run first.
        /// </summary>
        string strPracticeName;
        /// <summary>
        /// For the legacy form this is the stored SerialNo column, which FetchData compares with
        /// the key recomputed from CalcSerialNo(false).
        /// </summary>
        string strActivationKey;
        string strPracticeCode;

        #endregion

        #region Properties
        /// <summary>
        /// Resets the registration fields to defaults: dates to the dtNull sentinel, counts and
        /// strings to zero and empty, module user counts to one except ICAIUsers at zero, and core
        /// modules on. It also replaces dtblOptions with a new empty two-column table, so a table
        /// set earlier through RegOptions is dropped.
        /// </summary>
        public void InitDatabaseFields()
        {
            dtRenewalDate = dtNull;
            intNoClients = 0;
            intNoStaffs = 0;
            intNoUsers = 0;
            strSerialNo = "";
            strDemoData = "";
            dtFirstLoggedOn = dtNull;
            strErrMsg = "";
            strShowWarning = "";
            boolShowWarning = false;
            intDaysRemaining = 0;

            boolCoreModules = true;
            boolBookKeping = false;
            boolAuditWorkingPaper = false;
            boolICAI = false;
            boolFixedAssetReg = false;
            boolFixedAssetReg = false;

            intCoreModulesUsers = 1;
            intBookKepingUsers = 1;
            intAuditWorkingPaperUsers = 1;
            intICAIUsers = 0;
            intFixedAssetRegUsers = 1;
            intLoanRegUsers = 1;
            dtDBCreateDate = dtNull;
            boolRegistrationExpired = false;
            boolNewRegistrationMethod = false;
            strNewActivationKey = "";
            strRegistrationInfo = "";
            strEmail1 = "";
            strRequestSent = "";
            dtRequestSentOn = dtNull;
            strPracticeName = "";
            strActivationKey = "";
            strPracticeCode = "";

            dtblOptions = new DataTable();
            // These column names must match the element names FetchData reads back from the parsed
            // XML in its newer-form branch.
            dtblOptions.Columns.Add("OptionName", Type.GetType("System.String"));
            dtblOptions.Columns.Add("OptionCount", Type.GetType("System.String"));
        }

        public int ID
        {
            get
            {
                return intID;
            }
            set
            {
                intID = value;
            }
        }

        public DateTime RenewalDate
        {
            get
            {
                return dtRenewalDate;
            }
            set
            {
                dtRenewalDate = value;
            }
        }

        public bool UnlimitedClient
        {
            get
            {
                return boolUnlimitedClient;
            }
            set
            {
                boolUnlimitedClient = value;
            }
        }

        public int NoClients
        {
            get
            {
                return intNoClients;
            }
            set
            {
                intNoClients = value;
            }
        }

        public int NoStaffs
        {
            get
            {
                return intNoStaffs;
            }
            set
            {
                intNoStaffs = value;
            }
        }

        public int NoUsers
        {
            get
            {
                return intNoUsers;
            }
            set
            {
                intNoUsers = value;
            }
        }

        public string SerialNo
        {
            get
            {
                return strSerialNo;
            }
            set
            {
                strSerialNo = value;
            }
        }

        public string DemoData
        {
            get
            {
                return strDemoData;
            }
            set
            {
                strDemoData = value;
            }
        }

        public DateTime FirstLoggedOn
        {
            get
            {
                return dtFirstLoggedOn;
            }
            set
            {
                dtFirstLoggedOn = value;
            }
        }

        /// <summary>
        /// The getter returns the text trimmed while the setter stores it as given, so callers
        /// comparing with "Yes" or "No" see no padding.
        /// </summary>
        public string ShowWarning
        {
            get
            {
                return strShowWarning.Trim();
            }
            set
            {
                strShowWarning = value;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return strErrMsg;
            }
            set
            {
                strErrMsg = value;
            }
        }

        /// <summary>
        /// Whole days from today to the renewal date, computed by FetchData when it raises the
        /// warning; negative once the date has passed.
        /// </summary>
        public int DaysRemaining
        {
            get
            {
                return intDaysRemaining;
            }
        }

        /// <summary>
        /// True once FetchData finds the renewal date less than a month away or already past and
        /// ShowWarning is not "No".
        /// </summary>
        public bool ShowWarningMessage
        {
            get
            {
                return boolShowWarning;
            }
        }

        public bool CoreModules
        {
            get
            {
                return boolCoreModules;
            }
            set
            {
                boolCoreModules = value;
            }
        }

        public bool BookKeping
        {
            get
            {
                return boolBookKeping;
            }
            set
            {
                boolBookKeping = value;
            }
        }

        public bool AuditWorkingPaper
        {
            get
            {
                return boolAuditWorkingPaper;
            }
            set
            {
                boolAuditWorkingPaper = value;
            }
        }

        public bool ICAI
        {
            get
            {
                return boolICAI;
            }
            set
            {
                boolICAI = value;
            }
        }

        public bool FixedAssetReg
        {
            get
            {
                return boolFixedAssetReg;
            }
            set
            {
                boolFixedAssetReg = value;
            }
        }
        public bool LoanReg
        {
            get
            {
                return boolLoanReg;
            }
            set
            {
                boolLoanReg = value;
            }
        }
        public int CoreModulesUsers
        {
            get
            {
                return intCoreModulesUsers;
            }
            set
            {
                intCoreModulesUsers = value;
            }
        }

        public int BookKepingUsers
        {
            get
            {
                return intBookKepingUsers;
            }
            set
            {
                intBookKepingUsers = value;
            }
        }

        public int AuditWorkingPaperUsers
        {
            get
            {
                return intAuditWorkingPaperUsers;
            }
            set
            {
                intAuditWorkingPaperUsers = value;
            }
        }

        public int ICAIUsers
        {
            get
            {
                return intICAIUsers;
            }
            set
            {
                intICAIUsers = value;
            }
        }

        public int FixedAssetRegUsers
        {
            get
            {
                return intFixedAssetRegUsers;
            }
            set
            {
                intFixedAssetRegUsers = value;
            }
        }
        public int LoanRegUsers
        {
            get
            {
                return intLoanRegUsers;
            }
            set
            {
                intLoanRegUsers = value;
            }
        }
        public DateTime DBCreateDate
        {
            get
            {
                return dtDBCreateDate;
            }
            set
            {
                dtDBCreateDate = value;
            }
        }
        /// <summary>
        /// Read-only; recomputed on each FetchData call from the renewal date and, for the legacy
        /// form, the key comparison.
        /// </summary>
        public bool RegistrationExpired
        {
            get
            {
                return boolRegistrationExpired;
            }
        }
        /// <summary>
        /// Reflects the last IsEmpty or FetchData call, and decides which table SaveRegReqStatus
        /// writes to.
        /// </summary>
        public bool NewRegistrationMethod
        {
            get
            {
                return boolNewRegistrationMethod;
            }
        }
        public string NewActivationKey
        {
            get
            {
                return strNewActivationKey;
            }
            set
            {
                strNewActivationKey = value;
            }
        }
        /// <summary>
        /// After FetchData this lists what was loaded: for the legacy form the rows are built from
        /// individual columns, for the newer form every parsed XML row is copied.
        /// </summary>
        public DataTable RegOptions
        {
            get
            {
                return dtblOptions;
            }
            set
            {
                dtblOptions = value;
            }
        }
        public string RegistrationInfo
        {
            get
            {
                return strRegistrationInfo;
            }
            set
            {
                strRegistrationInfo = value;
            }
        }
        public string Email1
        {
            get
            {
                return strEmail1;
            }
            set
            {
                strEmail1 = value;
            }
        }
        public string RequestSent
        {
            get
            {
                return strRequestSent;
            }
            set
            {
                strRequestSent = value;
            }
        }
        public DateTime RequestSentOn
        {
            get
            {
                return dtRequestSentOn;
            }
            set
            {
                dtRequestSentOn = value;
            }
        }
        /// <summary>
        /// Legacy SerialNo value as loaded by FetchData; it is compared with the computed key
        /// rather than shown as the serial.
        /// </summary>
        public string ActivationKey
        {
            get
            {
                return strActivationKey;
            }
            set
            {
                strActivationKey = value;
            }
        }
        #endregion

        #region Constructors
        public PTAXRegistration()
        {
            objTransaction = null;

            // Assigned before InitDatabaseFields runs, because that reset copies dtNull into every
            // date field.
            dtNull = new DateTime(1, 1, 1);

            InitDatabaseFields();
        }
        #endregion

        #region Collection Properties

        /// <summary>
        /// Must be assigned before any data method; the property only stores the reference, and the
        /// class does not dispose it.
        /// </summary>
        public SqlConnection Connection
        {
            set
            {
                objConnection = value;
            }
            get
            {
                return objConnection;
            }
        }
        #endregion

        #region String Builder Routines
        /// <summary>
        /// Adds a VarChar parameter holding the string, or DBNull when the string is null or has
        /// zero length, so empty fields are stored as NULL rather than as empty text.
        /// </summary>
        private void AddVarCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = System.Convert.DBNull;
            }
            else
            {
                strValue.Trim();

                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : System.Convert.DBNull);
            }
        }
        /// <summary>
        /// Booleans are stored as the text "Yes" or "No" in a VarChar parameter; FetchData's legacy
        /// branch compares UnlimitedClient with "Yes" to read it back.
        /// </summary>
        private void AddboolParameter(SqlCommand objCmd, string strParameterName, bool boolValue)
        {
            if (boolValue)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "Yes";
            }
            else
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "No";
            }
            return;
        }
        /// <summary>
        /// Any date in year 1, such as dtNull, is sent as DBNull; every later date goes through
        /// unchanged.
        /// </summary>
        private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }
        /// <summary>
        /// Zero is sent as the number 0, not NULL, unlike the string and date helpers.
        /// </summary>
        private void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }
        #endregion

        #region Fetch Data Routine
        /// <summary>
        /// Decides whether Logon must create a registration. It counts legacy PTAXRegistration rows
        /// first; if there are none it marks the newer form and counts ProductRegistration rows for
        /// 'PTAX', returning true only when both counts are zero. Any exception is recorded in
        /// ErrorMsg and also returns true, so Logon then tries to insert defaults.
        /// </summary>
        private bool IsEmpty()
        {
            strSQL = "SELECT Count(*) as RecNumber FROM PTAXRegistration";

            int intCount = 0;
            strErrMsg = "";

            try
            {
                if (objConnection.State == ConnectionState.Open)
                {
                    objConnection.Close();
                }
                // Closing an already open connection first ends any reader still open on it from
                // an earlier call before this query runs.
                objConnection.Open();

                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    intCount = System.Convert.ToInt32(objReader["RecNumber"].ToString());
                }
                objReader.Close();

                if (intCount == 0)
                {
                    // Set before the second count, so even when both tables are empty the flag
                    // already names the newer form that Logon's InsertData(true) will write.
                    boolNewRegistrationMethod = true;

                    objCommand.CommandText = "SELECT Count(*) as RecNumber FROM ProductRegistration WHERE ProductName = 'PTAX'";
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        intCount = System.Convert.ToInt32(objReader["RecNumber"].ToString());
                    }
                    objReader.Close();
                    objCommand.Dispose();

                    if (intCount == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    boolNewRegistrationMethod = false;
                    objCommand.Dispose();
                    return false;
                }
            }
            catch (Exception ex)
            {
                strErrMsg = ex.ToString();
                return true;
            }
        }
        /// <summary>
        /// Loads the stored registration into the fields and RegOptions and returns true, or
        /// records the exception in ErrorMsg and returns false. Settings and the database create
        /// date are read first because both feed the serial number and option rows. A
        /// ProductRegistration row, if found, selects the newer form, and only otherwise is the
        /// legacy table read. The warning and expiry flags are computed last from whichever form
        /// was loaded.
        /// </summary>
        public bool FetchData()
        {
            DateTime dt = new DateTime(1, 1, 1);
            string strKeyInfo;
            string strActKey;

            boolNewRegistrationMethod = false;
            boolRegistrationExpired = false;
            string strOptionName;
            string strOptionCount;

            // Empty table passed to CalcActivationKeyNew, so if that method reaches its fallback
            // it counts no ticked options and keeps its row count at 1.
            DataTable dtblSerial = new DataTable();
            dtblSerial.Columns.Add("OptionName", Type.GetType("System.String"));
            dtblSerial.Columns.Add("OptionCount", Type.GetType("System.String"));

            // Clearing first keeps repeated calls from accumulating option rows.
            dtblOptions.Rows.Clear();
            try
            {
                if (objConnection.State == ConnectionState.Open)
                {
                    objConnection.Close();
                }

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;

                objConnection.Open();

                // Get Setting information
                objCommand.CommandText = "SELECT PracticeCode,PracticeName, Email1 FROM Settings";
                objReader = objCommand.ExecuteReader();
                // Only the first Settings row is read; NULL values become empty strings.
                if (objReader.Read())
                {
                    if (!(System.Convert.IsDBNull(objReader["PracticeName"])))
                    {
                        strPracticeName = objReader["PracticeName"].ToString().Trim();
                    }
                    else
                    {
                        strPracticeName = "";
                    }
                    if (!(System.Convert.IsDBNull(objReader["PracticeCode"])))
                    {
                        strPracticeCode = objReader["PracticeCode"].ToString().Trim();
                    }
                    else
                    {
                        strPracticeCode = "";
                    }
                    if (!(System.Convert.IsDBNull(objReader["PracticeName"])))
                    {
                        strEmail1 = objReader["Email1"].ToString().Trim();
                    }
                    else
                    {
                        strEmail1 = "";
                    }
                }
                objReader.Close();

                objCommand.Parameters.Clear();
                // The database's creation date from sys.databases, matched by
                // BriteRel.DatabaseName, is what CalcSerialNo(true) turns into the serial, so it
                // is read before any SerialNumber row is built.
                objCommand.CommandText = "SELECT create_date FROM sys.databases WHERE name = @DBName";
                this.AddVarCharParameter(objCommand, "@DBName", BriteRel.DatabaseName);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    // If no database of that name is found, dtDBCreateDate keeps its previous
                    // value, which is dtNull after construction.
                    dtDBCreateDate = System.Convert.ToDateTime(objReader["create_date"]);
                }
                objReader.Close();

                strSQL = "SELECT RegistrationInfo, DemoData, ShowWarning, Email1, RequestSent, RequestSentOn " +
                            "FROM ProductRegistration WHERE ProductName = 'PTAX'";
                objCommand.CommandText = strSQL;

                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    // Finding a row here is what selects the newer form; the encrypted
                    // RegistrationInfo is decrypted now and parsed as XML further down.
                    boolNewRegistrationMethod = true;

                    strRegistrationInfo = Personal_TAX.Encrypt.doDecrypt(objReader["RegistrationInfo"].ToString().Trim());

                    strDemoData = objReader["DemoData"].ToString().Trim();
                    strShowWarning = objReader["ShowWarning"].ToString().Trim();
                    strEmail1 = objReader["Email1"].ToString().Trim();
                    if (!(System.Convert.IsDBNull(objReader["RequestSent"])))
                    {
                        strRequestSent = objReader["RequestSent"].ToString().Trim();

                    }
                    else
                    {
                        strRequestSent = "";
                    }
                    if (!(System.Convert.IsDBNull(objReader["RequestSentOn"])))
                    {
                        dtRequestSentOn = System.Convert.ToDateTime(objReader["RequestSentOn"]);
                    }
                    else
                    {
                        dtRequestSentOn = dtNull;
                    }
                }
                objReader.Close();

                // Legacy form: values come from the first PTAXRegistration row, and most of them
                // also become display rows in dtblOptions. If there is no row either, the fields
                // keep their earlier values and only the renewal checks below run.
                if (!boolNewRegistrationMethod)
                {
                    objCommand.Parameters.Clear();
                    strSQL = "SELECT ID, RenewalDate, NoClients, NoStaffs, NoUsers, SerialNo, DemoData, FirstLoggedOn, ";
                    strSQL += "ShowWarning, UnlimitedClient , RequestSent, RequestSentOn FROM PTAXRegistration";

                    objCommand.CommandText = strSQL;

                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        // The legacy SerialNo column holds the activation key checked at the end
                        // of this method, not the serial shown to the user.
                        strActivationKey = objReader["SerialNo"].ToString().Trim();

                        strDemoData = objReader["DemoData"].ToString();
                        strShowWarning = objReader["ShowWarning"].ToString();
                        if (!(System.Convert.IsDBNull(objReader["RequestSent"])))
                        {
                            strRequestSent = objReader["RequestSent"].ToString().Trim();

                        }
                        else
                        {
                            strRequestSent = "";
                        }
                        if (!(System.Convert.IsDBNull(objReader["RequestSentOn"])))
                        {
                            dtRequestSentOn = System.Convert.ToDateTime(objReader["RequestSentOn"]);
                        }
                        else
                        {
                            dtRequestSentOn = dtNull;
                        }

                        //calculate serialnumber
                        strKeyInfo = CalcSerialNo(true);
                        // CalcSerialNo returns 16 digits, grouped here into four blocks of four;
                        // 1234567812345678 becomes 1234-5678-1234-5678. This display serial comes
                        // from the database create date, while the key check below uses
                        // CalcSerialNo(false).
                        strKeyInfo = strKeyInfo.Substring(0, 4) + "-" + strKeyInfo.Substring(4, 4) + "-" + strKeyInfo.Substring(8, 4) + "-" + strKeyInfo.Substring(12, 4);

                        dtblOptions.Rows.Add(new object[] { "PracticeCode", strPracticeCode });
                        dtblOptions.Rows.Add(new object[] { "PracticeName", strPracticeName });
                        dtblOptions.Rows.Add(new object[] { "EMail", strEmail1 });
                        dtblOptions.Rows.Add(new object[] { "Product", "PTAX" });
                        dtblOptions.Rows.Add(new object[] { "SerialNumber", strKeyInfo });


                        // Unlimited clients add a "true" row and skip the client count; otherwise
                        // the count row is added only when the column text is not empty, and a
                        // NULL column reads as empty text through ToString.
                        if ((objReader["UnlimitedClient"].ToString() == "Yes"))
                        {
                            boolUnlimitedClient = true;
                            dtblOptions.Rows.Add(new object[] { "UnlimitedClient", "true" });
                        }
                        else
                        {
                            boolUnlimitedClient = false;
                            dtblOptions.Rows.Add(new object[] { "UnlimitedClient", "false" });
                            if ((objReader["NoClients"].ToString().Length > 0))
                            {
                                intNoClients = System.Convert.ToInt32(objReader["NoClients"].ToString());
                                dtblOptions.Rows.Add(new object[] { "NumberClients", intNoClients.ToString() });
                            }
                        }

                        if ((objReader["NoUsers"].ToString().Length > 0))
                        {
                            intNoUsers = System.Convert.ToInt32(objReader["NoUsers"].ToString());
                            dtblOptions.Rows.Add(new object[] { "NumberUsers", intNoUsers.ToString() });
                        }

                        // Dates are converted through their text form in the current culture; a
                        // NULL column gives empty text and leaves the field unchanged.
                        if ((objReader["RenewalDate"].ToString().Length > 0))
                        {
                            dtRenewalDate = Convert.ToDateTime(objReader["RenewalDate"].ToString());
                            dtblOptions.Rows.Add(new object[] { "RenewalDate", dtRenewalDate.ToString() });
                        }
                        if ((objReader["FirstLoggedOn"].ToString().Length > 0))
                        {
                            dtFirstLoggedOn = Convert.ToDateTime(objReader["FirstLoggedOn"].ToString());
                        }
                    }
                    objReader.Close();
                }
                else
                {
                    // Newer form: every row of the decrypted XML is copied into dtblOptions, and
                    // the recognised names also set the matching fields; other names such as
                    // PracticeCode are only copied.
                    dtblOptions.Rows.Clear();

                    DataSet dsOpt = new DataSet();
                    XmlTextReader xmlReader = new XmlTextReader(new StringReader(strRegistrationInfo));
                    xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                    // The reader refuses DTDs and has no XmlResolver, so parsing does not load any
                    // external entity or document.
                    xmlReader.XmlResolver = null;
                    // ReadXml infers the table from the XML, so the first table's columns are the
                    // OptionName and OptionCount elements written by SerializeTableToString.
                    dsOpt.ReadXml(xmlReader);

                    foreach (DataRow dr in dsOpt.Tables[0].Rows)
                    {
                        strOptionName = dr["OptionName"].ToString().Trim();
                        strOptionCount = dr["OptionCount"].ToString().Trim();

                        if (strOptionName == "NumberClients")
                        {
                            // SetIntegerValue turns text that does not parse into 0 instead of
                            // failing the whole load.
                            intNoClients = SetIntegerValue(strOptionCount);
                        }
                        else if (strOptionName == "UnlimitedClient")
                        {
                            // Matches any value containing the lowercase text "true"; an unlimited
                            // licence also forces the client count to zero.
                            if (strOptionCount.IndexOf("true") >= 0)
                            {
                                boolUnlimitedClient = true;
                                intNoClients = 0;
                            }
                            else
                            {
                                boolUnlimitedClient = false;
                            }
                        }
                        else if (strOptionName == "NumberStaff")
                        {
                            intNoStaffs = SetIntegerValue(strOptionCount);
                        }
                        else if (strOptionName == "NumberUsers")
                        {
                            intNoUsers = SetIntegerValue(strOptionCount);
                        }
                        else if (strOptionName == "RenewalDate")
                        {
                            // A value that does not parse gives the year-1 date from
                            // SetDateTimeValue.
                            dtRenewalDate = SetDateTimeValue(strOptionCount);
                        }

                        dtblOptions.Rows.Add(new object[] { strOptionName, strOptionCount });
                    }
                }

                // The warning is raised when today falls within the month before the renewal date
                // or after it, unless ShowWarning is "No"; a renewal date ten days ahead gives
                // DaysRemaining 10, and one five days past gives -5. A renewal date still at year
                // 1 makes AddMonths throw, so FetchData returns false with the exception text in
                // ErrorMsg.
                if (RenewalDate.AddMonths(-1) < DateTime.Today && strShowWarning.Trim() != "No")
                {
                    boolShowWarning = true;
                    intDaysRemaining = (dtRenewalDate.Date - DateTime.Today).Days;
                }
                // Expiry compares with today's date at midnight, so the registration still counts
                // as valid on the renewal day itself.
                if (dtRenewalDate < DateTime.Today)
                {
                    boolRegistrationExpired = true;
                }
                else
                {
                    // Only the legacy form is checked against a key: the serial from the first
                    // log-on date, or today if none, goes through CalcActivationKeyNew with the
                    // client and user counts and the renewal date, and any difference from the
                    // stored SerialNo marks the registration expired.
                    if (!boolNewRegistrationMethod)
                    {
                        strKeyInfo = CalcSerialNo(false);
                        strActKey = CalcActivationKeyNew(strKeyInfo, intNoClients, dtRenewalDate, intNoUsers, 0, 0, 0, 0, 0, 0, dtblSerial);
                        if (strActivationKey != strActKey)
                        {
                            boolRegistrationExpired = true;
                        }
                    }
                }

                objCommand.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.ToString();
                return false;
            }
        }
        #endregion

        #region Insert and Update Data Routines

        /// <summary>
        /// Writes a new registration from the current field values and returns true, or stores the
        /// exception text in ErrorMsg and returns false. With boolNewMethod it builds the option
        /// table and saves it encrypted in a ProductRegistration row; otherwise it inserts one
        /// PTAXRegistration row with a column per field.
        /// </summary>
        public bool InsertData(bool boolNewMethod)
        {
            try
            {
                if (objConnection.State == ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;

                string strKeyInfo = "";

                if (boolNewMethod)
                {
                    // The create date must be loaded before CalcSerialNo(true), which turns it
                    // into a file time.
                    objCommand.CommandText = "SELECT create_date FROM sys.databases WHERE name = @DBName";
                    this.AddVarCharParameter(objCommand, "@DBName", BriteRel.DatabaseName);
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        dtDBCreateDate = System.Convert.ToDateTime(objReader["create_date"]);
                    }
                    objReader.Close();

                    strKeyInfo = CalcSerialNo(true);
                    strKeyInfo = strKeyInfo.Substring(0, 4) + "-" + strKeyInfo.Substring(4, 4) + "-" + strKeyInfo.Substring(8, 4) + "-" + strKeyInfo.Substring(12, 4);

                    objCommand.Parameters.Clear();
                    // Get Setting information
                    strSQL = "SELECT PracticeCode,PracticeName, Email1 FROM Settings";
                    objCommand.CommandText = strSQL; objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        if (!(System.Convert.IsDBNull(objReader["PracticeName"])))
                        {
                            strPracticeName = objReader["PracticeName"].ToString().Trim();
                        }
                        else
                        {
                            strPracticeName = "";
                        }
                        if (!(System.Convert.IsDBNull(objReader["PracticeCode"])))
                        {
                            strPracticeCode = objReader["PracticeCode"].ToString().Trim();
                        }
                        else
                        {
                            strPracticeCode = "";
                        }
                        if (!(System.Convert.IsDBNull(objReader["PracticeName"])))
                        {
                            strEmail1 = objReader["Email1"].ToString().Trim();
                        }
                        else
                        {
                            strEmail1 = "";
                        }
                    }
                    objReader.Close();

                    dtblOptions.Rows.Clear();
                    dtblOptions.Rows.Add(new object[] { "PracticeCode", strPracticeCode });
                    dtblOptions.Rows.Add(new object[] { "PracticeName", strPracticeName });
                    dtblOptions.Rows.Add(new object[] { "EMail", strEmail1 });
                    dtblOptions.Rows.Add(new object[] { "Product", "PTAX" });
                    dtblOptions.Rows.Add(new object[] { "SerialNumber", strKeyInfo });
                    dtblOptions.Rows.Add(new object[] { "UnlimitedClient", boolUnlimitedClient.ToString() });
                    // Counts and the renewal date are stored as text in the current culture's
                    // format and parsed back by FetchData through SetIntegerValue and
                    // SetDateTimeValue.
                    dtblOptions.Rows.Add(new object[] { "NumberClients", intNoClients.ToString() });
                    dtblOptions.Rows.Add(new object[] { "NumberUsers", intNoUsers.ToString() });
                    dtblOptions.Rows.Add(new object[] { "RenewalDate", dtRenewalDate.ToString() });

                    // The table is serialized and encrypted, so from here strRegistrationInfo
                    // holds the encrypted text.
                    strRegistrationInfo = SerializeTableToString(dtblOptions);

                    // Only RegistrationInfo is encrypted; the demo, warning, e-mail and request
                    // columns are stored beside it as given.
                    objCommand.CommandText = "INSERT INTO ProductRegistration (ProductName, RegistrationInfo, DemoData, ShowWarning, Email1, RequestSent, RequestSentOn) ";
                    objCommand.CommandText += "VALUES ('PTAX', @RegistrationInfo, @DemoData, @ShowWarning, @Email1, @RequestSent, @RequestSentOn)";

                    this.AddVarCharParameter(objCommand, "@RegistrationInfo", strRegistrationInfo);
                    this.AddVarCharParameter(objCommand, "@DemoData", strDemoData);
                    this.AddVarCharParameter(objCommand, "@ShowWarning", strShowWarning);
                    this.AddVarCharParameter(objCommand, "@Email1", strEmail1);
                    this.AddVarCharParameter(objCommand, "@RequestSent", strRequestSent);
                    this.AddDateParameter(objCommand, "@RequestSentOn", dtRequestSentOn);

                    objCommand.ExecuteNonQuery();

                    objCommand.Parameters.Clear();
                }
                else
                {
                    // Legacy insert writes every field as its own column, with booleans as
                    // "Yes"/"No" and year-1 dates as NULL through the parameter helpers.
                    strSQL = "INSERT INTO PTAXRegistration ( ";
                    strSQL += "RenewalDate, NoClients, NoStaffs, NoUsers, SerialNo, DemoData, FirstLoggedOn, ShowWarning, ";
                    strSQL += " UnlimitedClient) Values (";
                    strSQL += " @RenewalDate, @NoClients, @NoStaffs, @NoUsers, @SerialNo, @DemoData, @FirstLoggedOn, @ShowWarning, ";
                    strSQL += " @UnlimitedClient ) SELECT @@IDENTITY AS ID";

                    objCommand.CommandText = strSQL;

                    this.AddDateParameter(objCommand, "@RenewalDate", dtRenewalDate);
                    this.AddIntParameter(objCommand, "@NoClients", intNoClients);
                    this.AddIntParameter(objCommand, "@NoStaffs", intNoStaffs);
                    this.AddIntParameter(objCommand, "@NoUsers", intNoUsers);
                    this.AddVarCharParameter(objCommand, "@SerialNo", strSerialNo);
                    this.AddVarCharParameter(objCommand, "@DemoData", strDemoData);
                    this.AddDateParameter(objCommand, "@FirstLoggedOn", dtFirstLoggedOn);
                    this.AddVarCharParameter(objCommand, "@ShowWarning", strShowWarning);
                    this.AddboolParameter(objCommand, "@UnlimitedClient", boolUnlimitedClient);

                    objCommand.ExecuteNonQuery();
                }

                objCommand.Parameters.Clear();
                objCommand.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.ToString();
                objCommand.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Writes the current fields back over the stored registration. In the newer form strSLNO
        /// becomes the SerialNumber option; the legacy branch does not use it. The connection is
        /// opened before the try, so a failure there throws to the caller instead of returning
        /// false.
        /// </summary>
        public bool UpdateData(bool boolNewMethod, string strSLNO)
        {
            int intRecNo = 0;

            if (objConnection.State == ConnectionState.Open)
            {
                objConnection.Close();
            }

            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            objConnection.Open();


            try
            {
                if (boolNewMethod)
                {
                    dtblOptions.Rows.Clear();
                    dtblOptions.Rows.Add(new object[] { "PracticeCode", strPracticeCode });
                    dtblOptions.Rows.Add(new object[] { "PracticeName", strPracticeName });
                    dtblOptions.Rows.Add(new object[] { "EMail", strEmail1 });
                    dtblOptions.Rows.Add(new object[] { "Product", "PTAX" });
                    dtblOptions.Rows.Add(new object[] { "SerialNumber", strSLNO });

                    // Unlimited clients are stored with a client count of "0", matching what
                    // FetchData sets when it reads "true".
                    if (boolUnlimitedClient)
                    {
                        dtblOptions.Rows.Add(new object[] { "UnlimitedClient", "true" });
                        dtblOptions.Rows.Add(new object[] { "NumberClients", "0" });
                    }
                    else
                    {
                        dtblOptions.Rows.Add(new object[] { "UnlimitedClient", "false" });
                        dtblOptions.Rows.Add(new object[] { "NumberClients", intNoClients.ToString() });
                    }

                    dtblOptions.Rows.Add(new object[] { "NumberUsers", intNoUsers.ToString() });
                    dtblOptions.Rows.Add(new object[] { "RenewalDate", dtRenewalDate.ToString() });

                    strRegistrationInfo = SerializeTableToString(dtblOptions);
                    // Counting existing 'PTAX' rows turns the write into an insert when none
                    // exists and an update otherwise, so the method also works on a database that
                    // has no newer-form row yet.
                    objCommand.CommandText = "SELECT Count(*) as RecNumber FROM ProductRegistration WHERE ProductName = 'PTAX'";
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        intRecNo = System.Convert.ToInt32(objReader["RecNumber"].ToString());
                    }
                    objReader.Close();

                    if (intRecNo == 0)
                    {
                        objCommand.CommandText = "INSERT INTO ProductRegistration (ProductName, RegistrationInfo, DemoData, ShowWarning, Email1, RequestSent, RequestSentOn) ";
                        objCommand.CommandText += "VALUES ('PTAX', @RegistrationInfo, @DemoData, @ShowWarning, @Email1, @RequestSent, @RequestSentOn)";
                    }
                    else
                    {
                        objCommand.CommandText = "UPDATE ProductRegistration Set RegistrationInfo = @RegistrationInfo, ";
                        objCommand.CommandText += "DemoData = @DemoData, ShowWarning = @ShowWarning, Email1 = @Email1, ";
                        objCommand.CommandText += "RequestSent = @RequestSent, RequestSentOn = @RequestSentOn";
                        objCommand.CommandText += " WHERE ProductName = 'PTAX'";
                    }
                    // Parameters are added after the statement is chosen, and both statements use
                    // the same names, so one set serves either case.
                    this.AddVarCharParameter(objCommand, "@RegistrationInfo", strRegistrationInfo);
                    this.AddVarCharParameter(objCommand, "@DemoData", strDemoData);
                    this.AddVarCharParameter(objCommand, "@ShowWarning", strShowWarning);
                    this.AddVarCharParameter(objCommand, "@Email1", strEmail1);
                    this.AddVarCharParameter(objCommand, "@RequestSent", strRequestSent);
                    this.AddDateParameter(objCommand, "@RequestSentOn", dtRequestSentOn);

                    objCommand.ExecuteNonQuery();

                    objCommand.Parameters.Clear();
                }
                else
                {

                    // The update has no WHERE clause, so every PTAXRegistration row receives these
                    // values.
                    strSQL = "UPDATE PTAXRegistration Set RenewalDate = @RenewalDate, NoClients = @NoClients, NoStaffs = @NoStaffs, NoUsers = @NoUsers, ";
                    strSQL += " SerialNo=@SerialNo, DemoData=@DemoData, FirstLoggedOn=@FirstLoggedOn, ShowWarning=@ShowWarning, ";
                    strSQL += " UnlimitedClient = @UnlimitedClient ";
                    objCommand.CommandText = strSQL;

                    this.AddDateParameter(objCommand, "@RenewalDate", dtRenewalDate);
                    this.AddIntParameter(objCommand, "@NoClients", intNoClients);
                    this.AddIntParameter(objCommand, "@NoStaffs", intNoStaffs);
                    this.AddIntParameter(objCommand, "@NoUsers", intNoUsers);
                    this.AddVarCharParameter(objCommand, "@SerialNo", strSerialNo);
                    this.AddVarCharParameter(objCommand, "@DemoData", strDemoData);
                    this.AddDateParameter(objCommand, "@FirstLoggedOn", dtFirstLoggedOn);
                    this.AddVarCharParameter(objCommand, "@ShowWarning", strShowWarning);
                    this.AddboolParameter(objCommand, "@UnlimitedClient", boolUnlimitedClient);

                    objCommand.ExecuteNonQuery();
                    objCommand.Parameters.Clear();
                }
                objCommand.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.ToString();
                objCommand.Dispose();
                return false;
            }
        }
        #endregion

        #region Delete Data Routine

        /// <summary>
        /// Removes every legacy PTAXRegistration row inside a transaction, committing on success
        /// and rolling back on error; the ProductRegistration row is not touched.
        /// </summary>
        public bool DeleteData()
        {
            try
            {
                if (objConnection.State == ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();

                objCommand = new SqlCommand();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;

                objCommand.CommandText = "DELETE FROM PTAXRegistration";
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();

                objTransaction.Commit();
                objCommand.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.ToString();
                objTransaction.Rollback();
                objCommand.Dispose();
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Records whether a registration request was sent and when, in the table
        /// NewRegistrationMethod points at, using its own connection from BriteRel.ConnectionString
        /// rather than Connection. On success it copies the values to BriteRel.RegistrationStatus
        /// and to the local fields. Any failure returns false without setting ErrorMsg.
        /// </summary>
        public bool SaveRegReqStatus(string ReqStatus, DateTime SentDate)
        {
            bool blnStatus = false;
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (boolNewRegistrationMethod)
            {
                // The newer form also rewrites Email1 from the current field; the legacy statement
                // changes only the request columns.
                strSQL = "UPDATE ProductRegistration SET Email1 = @Email1, RequestSent = @RequestSent, RequestSentOn = @RequestSentOn WHERE ProductName = 'PTAX'";
            }
            else
            {
                strSQL = "UPDATE PTAXRegistration SET RequestSent = @RequestSent, RequestSentOn = @RequestSentOn ";
            }

            SqlCommand scUpdReq = new SqlCommand(strSQL, conn);

            try
            {
                conn.Open();
                RelateFunctions.AddCharParameter(scUpdReq, "@Email1", strEmail1);
                RelateFunctions.AddCharParameter(scUpdReq, "@RequestSent", ReqStatus);
                RelateFunctions.AddDateParameter(scUpdReq, "@RequestSentOn", SentDate);

                scUpdReq.ExecuteNonQuery();
                // An error while updating BriteRel.RegistrationStatus is swallowed, so it cannot
                // turn an update already saved in the database into a false result.
                try
                {
                    BriteRel.RegistrationStatus.RequestSent = ReqStatus;
                    BriteRel.RegistrationStatus.RequestSentOn = SentDate;
                }
                catch { };

                strRequestSent = ReqStatus;
                dtRequestSentOn = SentDate;

                blnStatus = true;
            }
            catch
            {
                blnStatus = false;
            }
            finally
            {
                // Runs whether or not the update succeeded, closing and disposing the connection
                // and command created above.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Dispose();
                scUpdReq.Dispose();
            }
            return blnStatus;
        }

        /// <summary>
        /// When IsEmpty reports no registration in either table, this seeds a trial that renews one
        /// year from today with five clients, staff and users, demo data and warnings on, and saves
        /// it in the newer form; otherwise it loads the existing one with FetchData. It returns the
        /// result of whichever call ran, and after seeding the warning and expiry flags stay at
        /// their defaults because FetchData is not called.
        /// </summary>
        public bool Logon()
        {
            if (IsEmpty())
            {
                RenewalDate = DateTime.Today.AddYears(1);
                UnlimitedClient = false;
                NoClients = 5;
                NoStaffs = 5;
                NoUsers = 5;
                DemoData = "Yes";
                FirstLoggedOn = DateTime.Now;
                ShowWarning = "Yes";
                return InsertData(true); 
            }
            else
            {
                return FetchData();
            }
        }

        /// <summary>
        /// Calculates the Serial Number of the Database, used for registration
        /// </summary>
        public string CalcSerialNo(bool boolNewMethod)
        {
            // Builds the 16-digit serial from a file time: for the newer form the database create
            // date minus the value RelateFunctions.GetAscii returns for "PTAX", for the legacy
            // form the first log-on time.
            int intAsc;
            long lngSrlNo;
            string strVal = "";
            string strTemp;

            if (boolNewMethod)
            {
                // dtDBCreateDate must hold a real date here, since ToFileTime throws for dates
                // before 1601, which includes the year-1 sentinel.
                lngSrlNo = dtDBCreateDate.ToFileTime() - RelateFunctions.GetAscii("PTAX");
                strTemp = lngSrlNo.ToString();
            }
            else
            {
                // Year 1 means no log-on date was stored, so today's date is used instead.
                if (FirstLoggedOn.Year == 1)
                {
                    strTemp = (DateTime.Today.ToFileTime()).ToString();
                }
                else
                {
                    strTemp = (FirstLoggedOn.ToFileTime()).ToString();
                }
            }

            // Each digit after the first is multiplied by its position and the products are
            // appended; the text 13245 gives 3, 4, 12 and 20, so 341220. The loop starts at index
            // 1, so the first digit never contributes.
            int intLength = strTemp.Length;
            if (intLength > 0)
            {
                for (int i = 1; i < intLength; i++)
                {
                    intAsc = Convert.ToInt32(strTemp.Substring(i, 1)) * i;
                    strVal = strVal + intAsc.ToString();
                }
            }

            // Only the first 16 characters are kept; Substring throws if the products add up to
            // fewer.
            return strVal.Substring(0, 16);
        }

        /// <summary>
        /// Derives a key of the form xxxx-xxxx-xxxx-xxxx from a digit string, the client and total
        /// user counts, the renewal date and how many rows of dtblTickOptions have an OptionCount
        /// above zero. Each stage multiplies digits by a value taken from part of a product and
        /// concatenates the results.
        /// </summary>
        public string CalcActivationKey(string strKey, int intNoClients, DateTime dtRenewalDate, int intTotalUser, int intAWPUser, int intICAIUser, int intBookepingUser,
                                    int intCoreModulesUser, int intFARUser, int intLRUser, DataTable dtblTickOptions)
        {
            int intVal;
            int intStart = 1478;
            int intMul;
            string strMulti;
            string strCode;
            int intRecNo = 1;
            int intLen;
            long lngNoClients;

            // intRecNo starts at 1 and gains one for each option row whose count is above zero;
            // OptionCount must be numeric text, or Convert.ToInt32 throws.
            foreach (DataRow dr in dtblTickOptions.Rows)
            {
                strMulti = dr["OptionName"].ToString().Trim();
                if (Convert.ToInt32(dr["OptionCount"].ToString()) > 0)
                {
                    intRecNo = intRecNo + 1;
                }
            }

            // The first four digits of 1478 times the row count become the base: with one ticked
            // row, 1478 × 2 = 2956, and adding 5 clients gives 2961.
            lngNoClients = intStart * intRecNo;

            intStart = Convert.ToInt32((lngNoClients.ToString()).Substring(0, 4));
            intStart = intStart + intNoClients;

            // The multiplier is the three digits after the first of intStart × intTotalUser; with
            // no ticked rows and 5 clients, 1483 × 5 = 7415 gives 415. The product needs at least
            // four digits, so a zero user count makes Substring throw.
            lngNoClients = intStart * intTotalUser;
            intMul = Convert.ToInt32((lngNoClients.ToString()).Substring(1, 3));

            strCode = "";
            intLen = strKey.Length;
            // Each key digit after the first is multiplied by that value and the results are
            // concatenated; strKey must contain only digits, so a dashed key throws here.
            for (int i = 1; i < intLen; i++)
            {
                intVal = Convert.ToInt32(strKey.Substring(i, 1)) * intMul;
                strCode = strCode + intVal.ToString();
            }

            // The second multiplier is four digits, starting at the third, of the renewal date's
            // file time, or of today's when the renewal date is year 1.
            long lngRenewalDate;
            if (dtRenewalDate.Year == 1)
            {
                lngRenewalDate = (DateTime.Today.ToFileTime());
            }
            else
            {
                lngRenewalDate = (dtRenewalDate.ToFileTime());
            } intMul = Convert.ToInt32((lngRenewalDate.ToString()).Substring(2, 4));
            strMulti = "";

            intLen = strCode.Length;
            // The same digit-times-multiplier pass runs over strCode, again skipping its first
            // digit, and the first 16 characters are grouped into four blocks of four.
            for (int i = 1; i < intLen; i++)
            {
                intVal = Convert.ToInt32(strCode.Substring(i, 1)) * intMul;
                strMulti = strMulti + intVal.ToString();
            }

            strMulti = strMulti.Substring(0, 4) + "-" + strMulti.Substring(4, 4) + "-" + strMulti.Substring(8, 4) + "-" + strMulti.Substring(12, 4);
            return strMulti;
        }

        /// <summary>
        /// Turns one group of a serial into a four-character group of the key. Unlike
        /// CalcActivationKey it uses every digit of the group, a fixed intRecNo of 1, and a
        /// multiplier of 1478 plus the client and user counts.
        /// </summary>
        string CalculateActivationKeyPartly(string strKey, int intNoClients, DateTime dtRenewalDate, int intTotalUser, int intAWPUser, int intICAIUser, int intBookepingUser,
                                    int intCoreModulesUser, int intFARUser, int intLRUser)
        {
            int intVal = 0;
            int intStart = 1478;
            int intMul;
            string strMulti;
            string strDigit;
            string strCode;
            int intRecNo = 1;
            int intLen;
            long lngNoClients;

            // With intRecNo fixed at 1 this step leaves intStart at 1478 before the counts are
            // added; for 5 clients and 5 users it becomes 1488.
            lngNoClients = intStart * intRecNo;
            intStart = Convert.ToInt32((lngNoClients.ToString()).Substring(0, 4));
            intStart = intStart + intNoClients + intTotalUser;

            strCode = "";
            intLen = strKey.Length;
            // Each group digit times intStart is appended; a group 12 with intStart 1488 gives
            // 1488 and 2976, so strCode is 14882976.
            for (int intCount = 0; intCount < intLen; intCount++)
            {
                strMulti = strKey.Substring(intCount, 1);
                intVal = Convert.ToInt32(strMulti) * intStart;
                strCode = strCode + intVal.ToString();
            }

            long lngRenewalDate;
            // There is no year-1 substitute here: a renewal date before 1601 makes ToFileTime
            // throw, which sends CalcActivationKeyNew into its fallback.
            lngRenewalDate = (dtRenewalDate.ToFileTime());
            intMul = Convert.ToInt32((lngRenewalDate.ToString()).Substring(2, 4));
            strMulti = "";
            intLen = strCode.Length;
            // intVal is not reset, so the running total starts from the last product of the
            // previous loop (2976 in the example); each digit of strCode after the first adds
            // digit × intMul, and every running total is appended.
            for (int intCount = 1; intCount < intLen; intCount++)
            {
                strDigit = strCode.Substring(intCount, 1);
                intVal = intVal + (Convert.ToInt32(strDigit) * intMul);
                strMulti = strMulti + intVal.ToString();

            }
            // Text shorter than four characters is padded on the right with zeros, and then only
            // the last four characters are kept, so each group yields exactly four.
            if (strMulti.Length < 4)
            {
                strMulti = strMulti + "0000".Substring(0, 4 - strMulti.Length);
            }
            strMulti = strMulti.Substring(strMulti.Length - 4);
            return strMulti;
        }


        /// <summary>
        /// Produces the key FetchData compares for the legacy form. A key of 16 or more characters
        /// is split into dash-separated groups, each group goes through
        /// CalculateActivationKeyPartly, and the results are joined with dashes. A shorter key, or
        /// any exception on that path, runs the CalcActivationKey algorithm in the catch block
        /// instead.
        /// </summary>
        public string CalcActivationKeyNew(string strKey, int intNoClients, DateTime dtRenewalDate, int intTotalUser, int intAWPUser, int intICAIUser, int intBookepingUser,
                                   int intCoreModulesUser, int intFARUser, int intLRUser, DataTable dtblTickOptions)
        {
            try
            {
                if (strKey.Length >= 16)
                {
                    if (strKey.IndexOf("-") == -1)
                    {
                        // Undashed keys get dashes after characters 4, 8 and 12; the positions 9
                        // and 14 allow for dashes already inserted, so 1234567812345678 becomes
                        // 1234-5678-1234-5678. Characters beyond the 16th stay in the last group.
                        strKey = strKey.Insert(4, "-");
                        strKey = strKey.Insert(9, "-");
                        strKey = strKey.Insert(14, "-");
                    }

                    string[] strKeyCode = strKey.Split('-');
                    string strResult = "";

                    foreach (string strKCd in strKeyCode)
                    {
                        strResult += CalculateActivationKeyPartly(strKCd, intNoClients, dtRenewalDate, intTotalUser, intAWPUser, intICAIUser, intBookepingUser,
                                        intCoreModulesUser, intFARUser, intLRUser) + "-";
                    }
                    // Removes the trailing dash added after the last group.
                    strResult = strResult.Remove(strResult.Length-1);
                    return strResult;
                }
                else
                {
                    // Thrown only to reach the fallback in the catch block below.
                    throw new Exception();
                }
            }
            catch
            {
                // Fallback with the same steps as CalcActivationKey: tick-option count, client and
                // user multiplier, then renewal-date multiplier, ending in four blocks of four.
                int intVal = 0;
                int intStart = 1478;
                int intMul;
                string strMulti;
                string strCode;
                int intRecNo = 1;
                int intLen;
                long lngNoClients;

                foreach (DataRow dr in dtblTickOptions.Rows)
                {
                    strMulti = dr["OptionName"].ToString().Trim();
                    if (Convert.ToInt32(dr["OptionCount"].ToString()) > 0)
                    {
                        intRecNo = intRecNo + 1;
                    }
                }

                lngNoClients = intStart * intRecNo;

                intStart = Convert.ToInt32((lngNoClients.ToString()).Substring(0, 4));
                intStart = intStart + intNoClients;

                lngNoClients = intStart * intTotalUser;
                intMul = Convert.ToInt32((lngNoClients.ToString()).Substring(1, 3));

                strCode = "";
                // If the fallback was reached because strKey contains a dash or another non-digit,
                // Convert.ToInt32 throws again here and the exception leaves the method.
                intLen = strKey.Length;
                for (int i = 1; i < intLen; i++)
                {
                    intVal = Convert.ToInt32(strKey.Substring(i, 1)) * intMul;
                    strCode = strCode + intVal.ToString();
                }

                long lngRenewalDate;
                if (dtRenewalDate.Year == 1)
                {
                    lngRenewalDate = (DateTime.Today.ToFileTime());
                }
                else
                {
                    lngRenewalDate = (dtRenewalDate.ToFileTime());
                } intMul = Convert.ToInt32((lngRenewalDate.ToString()).Substring(2, 4));
                strMulti = "";

                intLen = strCode.Length;
                for (int i = 1; i < intLen; i++)
                {
                    intVal = Convert.ToInt32(strCode.Substring(i, 1)) * intMul;
                    strMulti = strMulti + intVal.ToString();
                }

                strMulti = strMulti.Substring(0, 4) + "-" + strMulti.Substring(4, 4) + "-" + strMulti.Substring(8, 4) + "-" + strMulti.Substring(12, 4);
                return strMulti;
            }
        }

        /// <summary>
        /// Converts to int, returning 0 for DBNull or for any value Convert.ToInt32 rejects; "12"
        /// gives 12 and "abc" gives 0.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int intVal = 0;

            if (!System.Convert.IsDBNull(Val))
            {
                try
                {
                    intVal = Convert.ToInt32(Val);
                }
                catch { }
            }
            return intVal;
        }

        /// <summary>
        /// Returns the year-1 date when the value cannot be converted, the same value the dtNull
        /// sentinel uses elsewhere.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime dtVal = new DateTime(1, 1, 1);

            try
            {
                dtVal = Convert.ToDateTime(Val);
            }
            catch { }
            return dtVal;
        }

        /// <summary>
        /// Renames the passed table to Registration (the caller's table keeps that name), writes
        /// its rows as XML to memory, reads the text back and returns it encrypted by
        /// Personal_TAX.Encrypt.doEncrypt. FetchData reverses this with doDecrypt and
        /// DataSet.ReadXml.
        /// </summary>
        public string SerializeTableToString(DataTable dtblOpt)
        {
            dtblOpt.TableName = "Registration";

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            dtblOpt.WriteXml(stream, true);
            // The stream must be rewound before reading, or ReadToEnd would start at the end and
            // return an empty string.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            string xmlContents = new StreamReader(stream).ReadToEnd();

            Personal_TAX.Encrypt.doEncrypt(xmlContents);
            return Personal_TAX.Encrypt.doEncrypt(xmlContents);
        }
    }
}
