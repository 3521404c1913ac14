/*
 * Loads, checks and stores the PTAX registration in SQL Server using two storage schemes. One is a
 * single-row PTAXRegistration table checked against a locally computed activation key. The other
 * is a ProductRegistration row whose encrypted RegistrationInfo and licence keys are either
 * verified online through DesktopLicensing or read as an XML option list. Logon is the entry
 * point: IsEmpty decides between seeding a five-client demo record through InsertData(true) and
 * loading through FetchData, and both set NewRegistrationMethod, which SaveRegReqStatus later uses
 * to pick its table. All database methods share the caller-assigned Connection and the objCommand,
 * objReader and strSQL fields, so calls must not overlap. Failures come back as a false result, or
 * true from IsEmpty, with the exception text in ErrorMsg.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public class PTAXRegistrationRelate
    {
        /// <summary>
        /// These database objects are instance fields shared by every data method rather than
        /// locals; each method overwrites them before use, so two calls on one instance must not
        /// run at the same time.
        /// </summary>
        SqlDataReader objReader;
        /// <summary>
        /// Supplied by the caller through the Connection property and dereferenced without a null
        /// check, so it must be set before Logon, FetchData, InsertData, UpdateData or DeleteData.
        /// </summary>
        SqlConnection objConnection;
        string strSQL;
        SqlCommand objCommand;
        /// <summary>
        /// Only DeleteData begins and commits a transaction; every other command runs without one.
        /// </summary>
        SqlTransaction objTransaction;
        /// <summary>
        /// Year-1 date used throughout as the "no date" marker; AddDateParameter writes any year-1
        /// date as SQL NULL, and CalcSerialNo and the key routines replace a year-1 date with
        /// today.
        /// </summary>
        DateTime dtNull;

        #region Properties
        //private member variable
        private int intID;
        /// <summary>
        /// Compared with today in FetchData to raise the renewal warning and to mark the
        /// registration expired.
        /// </summary>
        private DateTime dtRenewalDate;
        /// <summary>
        /// InitDatabaseFields leaves this flag alone; whenever it is set true during loading,
        /// NoClients is forced to 0.
        /// </summary>
        private bool boolUnlimitedClient;
        private int intNoClients;
        private int intNoStaffs;
        private int intNoUsers;
        /// <summary>
        /// Written to the SerialNo column by the PTAXRegistration insert and update; FetchData
        /// reads that column into strActivationKey instead of here.
        /// </summary>
        private string strSerialNo;
        private string strDemoData;
        private DateTime dtFirstLoggedOn;
        /// <summary>
        /// Text flag for the renewal warning; FetchData skips the warning when its trimmed value is
        /// exactly "No".
        /// </summary>
        private string strShowWarning;
        private string strErrMsg;
        /// <summary>
        /// Computed only by FetchData and exposed read-only through ShowWarningMessage and
        /// DaysRemaining.
        /// </summary>
        private bool boolShowWarning;
        private int intDaysRemaining;

        /// <summary>
        /// Module flags and the per-module user counts below are only given defaults here and
        /// copied out by ConvertToPTAXRegistration; no method in this class reads them from or
        /// writes them to the database.
        /// </summary>
        private bool boolCoreModules;
        private bool boolBookKeping;
        private bool boolAuditWorkingPaper;
        private bool boolICAI;
        private bool boolFixedAssetReg;
        private bool boolLoanReg;

        private int intCoreModulesUsers;
        private int intBookKepingUsers;
        private int intAuditWorkingPaperUsers;
        private int intICAIUsers;
        private int intFixedAssetRegUsers;
        private int intLoanRegUsers;
        /// <summary>
        /// Creation date of the current database, read from sys.databases; it seeds the serial
        /// number that CalcSerialNo(true) produces.
        /// </summary>
        private DateTime dtDBCreateDate;

        /// <summary>
        /// Set by FetchData from the renewal date, the local key comparison or the online licence
        /// check; a successful load can still return true with this set.
        /// </summary>
        private bool boolRegistrationExpired;
        /// <summary>
        /// True when the PTAX registration lives in ProductRegistration rather than
        /// PTAXRegistration; set by IsEmpty and FetchData and read by SaveRegReqStatus.
        /// </summary>
        private bool boolNewRegistrationMethod;


        private string strNewActivationKey;
        /// <summary>
        /// Two string columns, OptionName and OptionCount; rebuilt by FetchData and InsertData and
        /// serialized into RegistrationInfo.
        /// </summary>
        private DataTable dtblOptions;
        /// <summary>
        /// Plain text after FetchData decrypts it, holding either the XML option list or the JSON
        /// from the licence service; InsertData and UpdateData leave the encrypted form in this
        /// field.
        /// </summary>
        private string strRegistrationInfo;
        private string strEmail1;
        private string strRequestSent;
        private DateTime dtRequestSentOn;


        private string strPracticeName;
        private string strActivationKey;
        private string strPracticeCode;

        /// <summary>
        /// The two keys are decrypted in memory by FetchData, while InsertData and UpdateData
        /// overwrite them with their encrypted form, so after either call these fields hold
        /// ciphertext until the next FetchData.
        /// </summary>
        private string strServerkey;
        private string strlicensekey;
        private string strCustomerID;
        private string strSubscriptionID;
        /// <summary>
        /// Upper-cased subscription state from the licence response; a blank state is stored as
        /// "ACTIVE".
        /// </summary>
        private string strMaxioState;


        /// <summary>
        /// Resets the in-memory registration to defaults: empty strings, zero counts, the year-1
        /// date, the core module on, per-module user counts of 1 (ICAI 0) and a new empty options
        /// table. It does not touch intID or the unlimited-client flag.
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


            strServerkey = "";
            strlicensekey = "";
            strCustomerID = "";
            strSubscriptionID = "";
            strMaxioState = "";

            // A new table replaces any table assigned earlier through RegOptions; its two columns
            // match what FetchData and InsertData add rows to.
            dtblOptions = new DataTable();
            dtblOptions.Columns.Add("OptionName", System.Type.GetType("System.String"));
            dtblOptions.Columns.Add("OptionCount", System.Type.GetType("System.String"));
        }

        public int ID
        {
            get { return intID; }
            set { intID = value; }
        }
        public DateTime RenewalDate
        {
            get { return dtRenewalDate; }
            set { dtRenewalDate = value; }
        }
        public bool UnlimitedClient
        {
            get { return boolUnlimitedClient; }
            set { boolUnlimitedClient = value; }
        }

        public int NoClients
        {
            get { return intNoClients; }
            set { intNoClients = value; }
        }
        public int NoStaffs
        {
            get { return intNoStaffs; }
            set { intNoStaffs = value; }
        }
        public int NoUsers
        {
            get { return intNoUsers; }
            set { intNoUsers = value; }
        }
        public string SerialNo
        {
            get { return strSerialNo; }
            set { strSerialNo = value; }
        }
        public string DemoData
        {
            get { return strDemoData; }
            set { strDemoData = value; }
        }
        public DateTime FirstLoggedOn
        {
            get { return dtFirstLoggedOn; }
            set { dtFirstLoggedOn = value; }
        }
        public string ShowWarning
        {
            // Only the getter trims; the stored value keeps its padding, and FetchData trims it
            // separately when testing for "No".
            get { return strShowWarning.Trim(); }
            set { strShowWarning = value; }
        }
        public string ErrorMsg
        {
            get { return strErrMsg; }
            set { strErrMsg = value; }
        }
        public int DaysRemaining
        {
            // Set only when FetchData raises the renewal warning; negative once the renewal date
            // has passed.
            get { return intDaysRemaining; }
        }
        public bool ShowWarningMessage
        {
            get { return boolShowWarning; }
        }


        public bool CoreModules
        {
            get { return boolCoreModules; }
            set { boolCoreModules = value; }
        }
        public bool BookKeping
        {
            get { return boolBookKeping; }
            set { boolBookKeping = value; }
        }
        public bool AuditWorkingPaper
        {
            get { return boolAuditWorkingPaper; }
            set { boolAuditWorkingPaper = value; }
        }
        public bool ICAI
        {
            get { return boolICAI; }
            set { boolICAI = value; }
        }
        public bool FixedAssetReg
        {
            get { return boolFixedAssetReg; }
            set { boolFixedAssetReg = value; }
        }
        public bool LoanReg
        {
            get { return boolLoanReg; }
            set { boolLoanReg = value; }
        }

        public int CoreModulesUsers
        {
            get { return intCoreModulesUsers; }
            set { intCoreModulesUsers = value; }
        }
        public int BookKepingUsers
        {
            get { return intBookKepingUsers; }
            set { intBookKepingUsers = value; }
        }
        public int AuditWorkingPaperUsers
        {
            get { return intAuditWorkingPaperUsers; }
            set { intAuditWorkingPaperUsers = value; }
        }
        public int ICAIUsers
        {
            get { return intICAIUsers; }
            set { intICAIUsers = value; }
        }
        public int FixedAssetRegUsers
        {
            get { return intFixedAssetRegUsers; }
            set { intFixedAssetRegUsers = value; }
        }
        public int LoanRegUsers
        {
            get { return intLoanRegUsers; }
            set { intLoanRegUsers = value; }
        }
        public DateTime DBCreateDate
        {
            get { return dtDBCreateDate; }
            set { dtDBCreateDate = value; }
        }

        public bool RegistrationExpired
        {
            // No setter; only FetchData changes this flag.
            get { return boolRegistrationExpired; }
            
        }
        public bool NewRegistrationMethod
        {
            get { return boolNewRegistrationMethod; }
        }

        public string NewActivationKey
        {
            get { return strNewActivationKey; }
            set { strNewActivationKey = value; }
        }
        public DataTable RegOptions
        {
            get { return dtblOptions; }
            set { dtblOptions = value; }
        }
        public string RegistrationInfo
        {
            get { return strRegistrationInfo; }
            set { strRegistrationInfo = value; }
        }
        public string Email1
        {
            get { return strEmail1; }
            set { strEmail1 = value; }
        }
        public string RequestSent
        {
            get { return strRequestSent; }
            set { strRequestSent = value; }
        }
        public DateTime RequestSentOn
        {
            get { return dtRequestSentOn; }
            set { dtRequestSentOn = value; }
        }
        public string ActivationKey
        {
            get { return strActivationKey; }
            set { strActivationKey = value; }
        }

        public string Serverkey { get => strServerkey; set => strServerkey = value; }
        /// <summary>
        /// Holds plain text after FetchData and ciphertext after InsertData(true) or
        /// UpdateData(true).
        /// </summary>
        public string licensekey { get => strlicensekey; set => strlicensekey = value; }
        public string CustomerID { get => strCustomerID; set => strCustomerID = value; }
        public string SubscriptionID { get => strSubscriptionID; set => strSubscriptionID = value; }
        public string MaxioState { get => strMaxioState; set => strMaxioState = value; }
        #endregion

        /// <summary>
        /// dtNull must be assigned before InitDatabaseFields, because that method copies it into
        /// every date field.
        /// </summary>
        public PTAXRegistrationRelate()
        {
            objTransaction = null;
            dtNull = new DateTime(1, 1, 1);
            InitDatabaseFields();
        }

        /// <summary>
        /// The caller owns this connection; each data method closes it if it is open and reopens
        /// it, and most leave it open on return.
        /// </summary>
        public SqlConnection Connection
        {
            get { return objConnection; }
            set { objConnection = value; }
        }

        /// <summary>
        /// Null and zero-length strings go to SQL as NULL; any other string, including one of only
        /// spaces, is sent unchanged as VarChar.
        /// </summary>
        private void AddVarCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = Convert.DBNull;
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : Convert.DBNull;
            }
        }
        /// <summary>
        /// Booleans are stored as the text "Yes" or "No"; FetchData reads UnlimitedClient back by
        /// comparing with "Yes".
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
        }
        /// <summary>
        /// A year-1 date is sent as NULL, so the dtNull sentinel round-trips as a database NULL.
        /// </summary>
        private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : Convert.DBNull;
        }

        private void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Returns true only when neither PTAXRegistration nor the PTAX row of ProductRegistration
        /// has a record. As a side effect it sets boolNewRegistrationMethod: true when the old
        /// table is empty, even if the new row is missing. Example: old table 0 rows and new row
        /// present sets the flag and returns false; old table 1 row clears the flag and returns
        /// false.
        /// </summary>
        private bool IsEmpty()
        {
            // Is registration empty - on new database
            strSQL = "SELECT Count(*) as RecNumber FROM PTAXRegistration";
            int intNumRecords = 0;
            strErrMsg = "";

            try
            {
                // Closing first means the following Open always starts from a closed connection,
                // whatever state the previous call left it in.
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    intNumRecords = Convert.ToInt32(objReader["RecNumber"].ToString());
                }
                objReader.Close();
                // Only an empty old table leads to the ProductRegistration check; any row there
                // means the old scheme is in use.
                if (intNumRecords == 0)
                {
                    this.boolNewRegistrationMethod = true;
                    objCommand.CommandText = "SELECT Count(*) as RecNumber FROM ProductRegistration WHERE ProductName = 'PTAX'";
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        intNumRecords = Convert.ToInt32(objReader["RecNumber"].ToString());
                    }
                    objReader.Close();
                    objCommand.Dispose();
                    if(intNumRecords==0)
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
                    this.boolNewRegistrationMethod = false;
                    objCommand.Dispose();
                    return false;
                }
            }
            catch (Exception err)
            {
                this.strErrMsg = err.ToString();
                // An error counts as empty, so Logon will then try to seed a demo record with
                // InsertData(true).
                return true;
            }
        }

        /// <summary>
        /// Loads Settings, the database creation date and the PTAX ProductRegistration row, in that
        /// order. If a licence key exists, it checks it online, falling back to the stored JSON.
        /// Otherwise it reads the old PTAXRegistration row or the XML option list, then raises the
        /// renewal warning and tests expiry. It returns false only on an exception; an expired
        /// registration still returns true with RegistrationExpired set.
        /// </summary>
        public bool FetchData()
        {
            // Open connection
            DateTime dtNull = new DateTime(1, 1, 1);
            string strKey = "", strNewCheckKey = "";
            String strTemp;
            this.boolNewRegistrationMethod = false;
            this.boolRegistrationExpired = false;
            String strOptName = "";
            String strOptCount = "";
            String strCountry = "";
            // This options table stays empty, so the option-count loop in CalcActivationKeyNew
            // adds nothing and its option factor stays 1.
            DataTable dtblTickOptions = new DataTable();
            dtblTickOptions.Columns.Add("OptionName", System.Type.GetType("System.String"));
            dtblTickOptions.Columns.Add("OptionCount", System.Type.GetType("System.String"));

            // Only the options rows are cleared; counts, dates and flags keep their earlier values
            // when the data read below lacks them.
            this.dtblOptions.Rows.Clear();

            try
            {

                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();

                objCommand = new SqlCommand();
                objCommand.Connection = this.objConnection;
                objConnection.Open();

                // Only the first Settings row is used; the values feed the options table and may
                // be overwritten by the ProductRegistration row.
                objCommand.CommandText = "SELECT PracticeCode,PracticeName, Email1 FROM Settings";
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    if (!Convert.IsDBNull(objReader["PracticeName"]))
                        strPracticeName = objReader["PracticeName"].ToString().Trim();
                    else
                        strPracticeName = "";
                    if (!Convert.IsDBNull(objReader["PracticeCode"]))
                        strPracticeCode = objReader["PracticeCode"].ToString().Trim();
                    else
                        strPracticeCode = "";
                    if (!Convert.IsDBNull(objReader["PracticeName"]))
                        strEmail1 = objReader["Email1"].ToString().Trim();
                    else
                        strEmail1 = "";
                }
                objReader.Close();

                objCommand.Parameters.Clear();
                objCommand.CommandText = "SELECT create_date FROM sys.databases WHERE name = @DBName";
                // The creation date read here is what CalcSerialNo(true) uses further down.
                this.AddVarCharParameter(objCommand, "@DBName", BriteRel.DatabaseName);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    dtDBCreateDate = Convert.ToDateTime(objReader["create_date"]);
                }
                objReader.Close();

                // Fetch data
                strSQL = "SELECT RegistrationInfo, DemoData, ShowWarning, Email1, RequestSent, RequestSentOn,MaxioLicAuth,MaxioSerAuth,MaxioCustomerID,MaxioSubscriptionID FROM ProductRegistration WHERE ProductName = 'PTAX'";
                objCommand.CommandText = strSQL;
                objReader = objCommand.ExecuteReader();
                // Finding this row marks the new scheme even when the old table also has data, and
                // its Email1 replaces the one from Settings.
                if (objReader.Read())
                {
                    this.boolNewRegistrationMethod = true;
                    try
                    {
                        // A decryption failure leaves an empty string; on the XML path that makes
                        // ReadXml throw, so FetchData returns false.
                        strRegistrationInfo = Encrypt.doDecrypt(objReader["RegistrationInfo"].ToString().Trim());
                    }
                    catch
                    {
                        strRegistrationInfo = "";
                    }
                    strDemoData = objReader["DemoData"].ToString().Trim();
                    strShowWarning = objReader["ShowWarning"].ToString().Trim();
                    strEmail1 = objReader["Email1"].ToString().Trim();
                    if (!Convert.IsDBNull(objReader["RequestSent"]))
                        strRequestSent = objReader["RequestSent"].ToString().Trim();
                    else
                        strRequestSent = "";
                    if (!Convert.IsDBNull(objReader["RequestSentOn"]))
                        dtRequestSentOn = Convert.ToDateTime(objReader["RequestSentOn"]);
                    else
                        dtRequestSentOn = dtNull;
                    // Stored keys are decrypted only when non-blank, so a NULL or empty column
                    // stays an empty string.
                    strServerkey = Convert.IsDBNull(objReader["MaxioSerAuth"]) ? "" : objReader["MaxioSerAuth"].ToString();
                    if (strServerkey.Trim() != "")
                    {
                        strServerkey = Encrypt.doDecrypt(objReader["MaxioSerAuth"].ToString().Trim());
                    }
                    strlicensekey = Convert.IsDBNull(objReader["MaxioLicAuth"]) ? "" : objReader["MaxioLicAuth"].ToString();
                    if (strlicensekey.Trim() != "")
                    {
                        strlicensekey = Encrypt.doDecrypt(strlicensekey);
                    }
                    strCustomerID = Convert.IsDBNull(objReader["MaxioCustomerID"]) ? "" : objReader["MaxioCustomerID"].ToString();
                    strSubscriptionID = Convert.IsDBNull(objReader["MaxioSubscriptionID"]) ? "" : objReader["MaxioSubscriptionID"].ToString();
                }
                objReader.Close();
                // handles license check
                if (strlicensekey.Trim() != "")
                {
                    // strCountry is always empty at this point, so the licence check always runs
                    // with "eur".
                    if (strCountry == "")
                    {
                        strCountry = "eur";
                    }
                    strCountry = strCountry.ToLower();
                    // The Mode app setting is passed to the licence service; a missing or empty
                    // value becomes "DEVELOPMENT".
                    string strMode = System.Configuration.ConfigurationManager.AppSettings.Get("Mode");
                    if (strMode == null)
                    {
                        strMode = "";
                    }
                    if (strMode == "")
                    {
                        strMode = "DEVELOPMENT";
                    }
                    DesktopLicensing.LicenseInfo licensetest = new DesktopLicensing.LicenseInfo();
                    DesktopLicensing.RegistrationDLLResponse jsonResponse = null;
                    try
                    {
                        // Any exception from the online check is swallowed. A null response, or
                        // one without Environment, falls back to parsing the cached
                        // strRegistrationInfo as JSON. A good response replaces
                        // strRegistrationInfo with the fresh JSON, which a later UpdateData(true)
                        // stores encrypted.
                        jsonResponse = licensetest.CheckRegStatusReturnJSON(strlicensekey, strServerkey, strCountry, strMode);
                    }
                    catch { }
                    if (jsonResponse == null || jsonResponse.Environment == null)
                    {
                        jsonResponse = licensetest.JSONtoClass(strRegistrationInfo);
                    }
                    else
                    {
                        strRegistrationInfo = licensetest.ReturnJSON;
                    }
                    // An allocated quantity of 99999 or more is treated as unlimited and zeroes
                    // NoClients; a smaller quantity does not clear an unlimited flag set earlier.
                    DesktopLicensing.Component objcomp = licensetest.GetComponentDetails("Number of Clients", jsonResponse);
                    if (objcomp != null)
                    {
                        this.NoClients = objcomp.AllocatedQuantity;
                        if (objcomp.AllocatedQuantity >= 99999)
                        {
                            this.UnlimitedClient = true;
                            this.NoClients = 0;
                        }
                    }
                    objcomp = licensetest.GetComponentDetails("Number of Staff", jsonResponse);
                    if (objcomp != null)
                    {
                        this.NoStaffs = objcomp.AllocatedQuantity;
                    }
                    // The user component is looked up by the singular name first and then the
                    // plural, so either spelling in the response is accepted.
                    objcomp = licensetest.GetComponentDetails("Number of User", jsonResponse);
                    if (objcomp == null)
                    {
                        objcomp = licensetest.GetComponentDetails("Number of Users", jsonResponse);
                    }
                    if (objcomp != null)
                    {
                        this.NoUsers = objcomp.AllocatedQuantity;
                    }
                    // Without a subscription licence in the response, the renewal date, IDs, state
                    // and expiry flag keep their previous values, and this path never computes the
                    // renewal warning.
                    if (jsonResponse != null && jsonResponse.SubscriptionLicense != null)
                    {

                        this.RenewalDate = jsonResponse.SubscriptionLicense.LicenseRenewalDate;
                        // A default year-1 renewal date falls back to NextAssessmentAt.
                        if (this.RenewalDate == Convert.ToDateTime(new DateTime(1, 1, 1)))
                        {
                            this.RenewalDate = jsonResponse.SubscriptionLicense.NextAssessmentAt;
                        }
                        this.CustomerID = SetString(jsonResponse.SubscriptionLicense.Customer.Id);
                        this.SubscriptionID = SetString(jsonResponse.SubscriptionLicense.Id);
                        this.MaxioState = SetString(jsonResponse.SubscriptionLicense.State);
                        this.MaxioState = this.MaxioState.Trim().Length > 0 ? this.MaxioState.ToUpper() : "ACTIVE";
                        // Expiry on this path comes solely from the service's validity flag, not
                        // from comparing dates.
                        this.boolRegistrationExpired = !jsonResponse.LicenseKeyIsValid;
                    }
                }
                else
                {
                    // No licence key and no ProductRegistration row means the registration lives
                    // in the old PTAXRegistration table.
                    if (!this.boolNewRegistrationMethod)
                    {
                        objCommand.Parameters.Clear();
                        strSQL = "SELECT ID, RenewalDate, NoClients, NoStaffs, NoUsers, SerialNo, DemoData, FirstLoggedOn, ";
                        strSQL += "ShowWarning, UnlimitedClient , RequestSent, RequestSentOn FROM PTAXRegistration";
                        objCommand.CommandText = strSQL;
                        objReader = objCommand.ExecuteReader();
                        if (objReader.Read())
                        {
                            // The SerialNo column holds the stored activation key, which is
                            // compared below with the key recomputed from FirstLoggedOn.
                            strActivationKey = objReader["SerialNo"].ToString().Trim();
                            strDemoData = objReader["DemoData"].ToString();
                            strShowWarning = objReader["ShowWarning"].ToString();
                            if (!Convert.IsDBNull(objReader["RequestSent"]))
                                strRequestSent = objReader["RequestSent"].ToString().Trim();
                            else
                                strRequestSent = "";
                            if (!Convert.IsDBNull(objReader["RequestSentOn"]))
                                dtRequestSentOn = Convert.ToDateTime(objReader["RequestSentOn"]);
                            else
                                dtRequestSentOn = dtNull;
                            strTemp = CalcSerialNo(true);
                            // The 16-digit serial is shown in four dashed groups, e.g.
                            // 1234567890123456 becomes 1234-5678-9012-3456.
                            strTemp = strTemp.Substring(0, 4) + "-" + strTemp.Substring(4, 4) + "-" + strTemp.Substring(8, 4) + "-" + strTemp.Substring(12, 4);
                            dtblOptions.Rows.Add(new object[] { "PracticeCode", strPracticeCode });
                            dtblOptions.Rows.Add(new object[] { "PracticeName", strPracticeName });
                            dtblOptions.Rows.Add(new object[] { "EMail", strEmail1 });
                            dtblOptions.Rows.Add(new object[] { "Product", "PTAX" });
                            dtblOptions.Rows.Add(new object[] { "SerialNumber", strTemp });
                            // The client count is read only when the record is not unlimited; an
                            // empty column (NULL) leaves the current count in place.
                            if (objReader["UnlimitedClient"].ToString() == "Yes")
                            {
                                this.boolUnlimitedClient = true;
                                dtblOptions.Rows.Add(new object[] { "UnlimitedClient", "true" });
                            }
                            else
                            {
                                this.boolUnlimitedClient = false;
                                dtblOptions.Rows.Add(new object[] { "UnlimitedClient", "false" });
                                if (objReader["NoClients"].ToString().Length > 0)
                                {
                                    this.intNoClients = Convert.ToInt32(objReader["NoClients"].ToString());
                                    dtblOptions.Rows.Add(new object[] { "NumberClients", this.intNoClients.ToString() });
                                }
                            }
                            if (objReader["NoUsers"].ToString().Length > 0)
                            {
                                this.intNoUsers = Convert.ToInt32(objReader["NoUsers"].ToString());
                                dtblOptions.Rows.Add(new object[] { "NumberUsers", this.intNoUsers.ToString() });
                            }
                            if (objReader["RenewalDate"].ToString().Length > 0)
                            {
                                // Dates are parsed from their string form, so the result depends
                                // on the current culture.
                                dtRenewalDate = Convert.ToDateTime(objReader["RenewalDate"].ToString());
                                dtblOptions.Rows.Add(new object[] { "RenewalDate", dtRenewalDate.ToString() });
                            }
                            if (objReader["FirstLoggedOn"].ToString().Length > 0)
                            {
                                dtFirstLoggedOn = Convert.ToDateTime(objReader["FirstLoggedOn"].ToString());
                            }
                        }
                        objReader.Close();
                    }
                    else
                    {
                        // New scheme without a licence key: the decrypted RegistrationInfo is read
                        // as XML, the first table's rows set counts and dates by OptionName, and
                        // every row, known or not, is copied into the options table.
                        this.dtblOptions.Rows.Clear();
                        DataSet dsOpt = new DataSet();
                        dsOpt.ReadXml(new System.Xml.XmlTextReader(new StringReader(strRegistrationInfo)) { DtdProcessing = System.Xml.DtdProcessing.Prohibit });
                        foreach (DataRow rwOpt in dsOpt.Tables[0].Rows)
                        {
                            strOptName = rwOpt["OptionName"].ToString().Trim();
                            strOptCount = rwOpt["OptionCount"].ToString().Trim();
                            if (strOptName == "NumberClients")
                            {
                                this.NoClients = SetIntegerValue(strOptCount);
                            }
                            else if (strOptName == "UnlimitedClient")
                            {
                                if (strOptCount.IndexOf("true") >= 0)
                                {
                                    this.boolUnlimitedClient = true;
                                    this.NoClients = 0;
                                }
                                else
                                {
                                    this.boolUnlimitedClient = false;
                                }
                            }
                            else if (strOptName == "NumberStaff")
                            {
                                this.NoStaffs = SetIntegerValue(strOptCount);
                            }
                            else if (strOptName == "NumberUsers")
                            {
                                this.NoUsers = SetIntegerValue(strOptCount);
                            }
                            else if (strOptName == "RenewalDate")
                            {
                                // An unparseable date comes back as year 1.
                                this.RenewalDate = SetDateTimeValue(strOptCount);
                            }
                            dtblOptions.Rows.Add(new object[] { strOptName, strOptCount });
                        }

                    }
                    // Check if the registration details are correct
                    if (this.RenewalDate.AddMonths(-1) < DateTime.Today)
                    {
                        if (strShowWarning.Trim() != "No")
                        {
                            boolShowWarning = true;
                            intDaysRemaining = (dtRenewalDate - DateTime.Today).Days;
                        }
                    }
                    // Expiry by date is checked for both the old table and the XML list, but not
                    // for the online-licence path above.
                    if (this.dtRenewalDate < DateTime.Today)
                    {
                        //The subscription date has expired.
                        this.boolRegistrationExpired = true;
                    }
                    else
                    {
                        // Only the old scheme verifies the stored activation key, recomputing it
                        // from the FirstLoggedOn serial, client and user counts and renewal date
                        // with all module counts zero; any mismatch marks it expired.
                        if (!this.boolNewRegistrationMethod)
                        {
                            strKey = CalcSerialNo(false);
                            strNewCheckKey = CalcActivationKeyNew(strKey, this.intNoClients, this.dtRenewalDate, this.intNoUsers, 0, 0, 0, 0, 0, 0, dtblTickOptions);
                            if (this.strActivationKey != strNewCheckKey)
                            {
                                this.boolRegistrationExpired = true;
                            }
                        }
                    }
                }


                objCommand.Dispose();

                return true;
            }
            catch (Exception err)
            {
                this.strErrMsg = err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Converts any value to text with Convert.ToString, so null gives an empty string, and any
        /// conversion exception is swallowed and also gives an empty string.
        /// </summary>
        public static String SetString(object obj)
        {
            String value = "";
            try
            {
                value = Convert.ToString(obj);
            }
            catch
            {

            }
            return value;
        }

        /// <summary>
        /// With boolNewMethod it rebuilds the options table from Settings and current fields,
        /// serializes and encrypts it into RegistrationInfo, encrypts the keys in place and inserts
        /// the PTAX ProductRegistration row. Otherwise it inserts one PTAXRegistration row from the
        /// current fields. It returns false with ErrorMsg on any exception.
        /// </summary>
        public bool InsertData(bool boolNewMethod)
        {

            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                objCommand = new SqlCommand();
                objCommand.Connection = this.objConnection;

                string strSerNo = "";
                if (boolNewMethod)
                {
                    // The creation date must be read before CalcSerialNo(true), which derives the
                    // serial from it.
                    objCommand.CommandText = "SELECT create_date FROM sys.databases WHERE name = @DBName";
                    this.AddVarCharParameter(objCommand, "@DBName", BriteRel.DatabaseName);
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        dtDBCreateDate = Convert.ToDateTime(objReader["create_date"]);
                    }
                    objReader.Close();
                    strSerNo = CalcSerialNo(true);
                    strSerNo = strSerNo.Substring(0, 4) + "-" + strSerNo.Substring(4, 4) + "-" + strSerNo.Substring(8, 4) + "-" + strSerNo.Substring(12, 4);
                    objCommand.Parameters.Clear();
                    strSQL = "SELECT PracticeCode,PracticeName, Email1 FROM Settings";
                    objCommand.CommandText = strSQL;
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        if (!Convert.IsDBNull(objReader["PracticeName"]))
                            strPracticeName = objReader["PracticeName"].ToString().Trim();
                        else
                            strPracticeName = "";
                        if (!Convert.IsDBNull(objReader["PracticeCode"]))
                            strPracticeCode = objReader["PracticeCode"].ToString().Trim();
                        else
                            strPracticeCode = "";
                        if (!Convert.IsDBNull(objReader["PracticeName"]))
                            strEmail1 = objReader["Email1"].ToString().Trim();
                        else
                            strEmail1 = "";
                    }
                    objReader.Close();

                    // The row names written here are the ones FetchData's XML path recognises;
                    // dates use DateTime.ToString in the current culture.
                    dtblOptions.Rows.Clear();
                    dtblOptions.Rows.Add(new object[] { "PracticeCode", strPracticeCode });
                    dtblOptions.Rows.Add(new object[] { "PracticeName", strPracticeName });
                    dtblOptions.Rows.Add(new object[] { "EMail", strEmail1 });
                    dtblOptions.Rows.Add(new object[] { "Product", "PTAX" });
                    dtblOptions.Rows.Add(new object[] { "SerialNumber", strSerNo });
                    // bool.ToString writes "True" or "False".
                    dtblOptions.Rows.Add(new object[] { "UnlimitedClient", this.boolUnlimitedClient.ToString() });
                    dtblOptions.Rows.Add(new object[] { "NumberClients", this.intNoClients.ToString() });
                    dtblOptions.Rows.Add(new object[] { "NumberUsers", this.intNoUsers.ToString() });
                    dtblOptions.Rows.Add(new object[] { "RenewalDate", this.dtRenewalDate.ToString() });
                    // SerializeTableToString returns encrypted text, so RegistrationInfo now holds
                    // ciphertext, ready for the insert.
                    this.strRegistrationInfo = this.SerializeTableToString(this.dtblOptions);
                    // Keys are replaced by their encrypted form in the fields themselves, not in
                    // copies.
                    if (strlicensekey.Trim() != "")
                    {
                        strlicensekey = Encrypt.doEncrypt(strlicensekey);
                    }
                    if (strServerkey.Trim() != "")
                    {
                        strServerkey = Encrypt.doEncrypt(strServerkey);
                    }
                    objCommand.CommandText = "INSERT INTO ProductRegistration (ProductName, RegistrationInfo, DemoData, ShowWarning, Email1, RequestSent, RequestSentOn,MaxioLicAuth,MaxioSerAuth,MaxioCustomerID,MaxioSubscriptionID) ";
                    objCommand.CommandText += "VALUES ('PTAX', @RegistrationInfo, @DemoData, @ShowWarning, @Email1, @RequestSent, @RequestSentOn,@MaxioLicAuth,@MaxioSerAuth,@MaxioCustomerID,@MaxioSubscriptionID)";
                    this.AddVarCharParameter(objCommand, "@RegistrationInfo", this.strRegistrationInfo);
                    this.AddVarCharParameter(objCommand, "@DemoData", this.strDemoData);
                    this.AddVarCharParameter(objCommand, "@ShowWarning", this.strShowWarning);
                    this.AddVarCharParameter(objCommand, "@Email1", this.strEmail1);
                    this.AddVarCharParameter(objCommand, "@RequestSent", this.strRequestSent);
                    this.AddDateParameter(objCommand, "@RequestSentOn", this.dtRequestSentOn);
                    this.AddVarCharParameter(objCommand, "@MaxioLicAuth", strlicensekey);
                    this.AddVarCharParameter(objCommand, "@MaxioSerAuth", strServerkey);
                    this.AddVarCharParameter(objCommand, "@MaxioCustomerID", strCustomerID);
                    this.AddVarCharParameter(objCommand, "@MaxioSubscriptionID", strSubscriptionID);
                    objCommand.ExecuteNonQuery();
                    objCommand.Parameters.Clear();
                }
                else
                {

                    // Insert data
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
            catch (Exception err)
            {
                this.strErrMsg = err.ToString();
                
                objCommand.Dispose();
                
                return false;
            }
        }

        /// <summary>
        /// Writes the current fields back to whichever scheme boolNewMethod names. The connection
        /// is opened before the try block, so a failure to open surfaces as an exception rather
        /// than a false result.
        /// </summary>
        public bool UpdateData(bool boolNewMethod, string strSLNO)
        {
            int iCount = 0;
            if (objConnection.State == ConnectionState.Open)
                objConnection.Close();

            objCommand = new SqlCommand();
            objCommand.Connection = this.objConnection;
            objConnection.Open();

            try
            {

                // Update
                if (boolNewMethod)
                {
                    // The keys and RegistrationInfo are encrypted in place, so they must hold
                    // plain text on entry, as FetchData leaves them.
                    if (strlicensekey.Trim() != "")
                    {
                        strlicensekey = Encrypt.doEncrypt(strlicensekey);
                    }
                    if (strServerkey.Trim() != "")
                    {
                        strServerkey = Encrypt.doEncrypt(strServerkey);
                    }
                    try
                    {
                        strRegistrationInfo = Encrypt.doEncrypt(strRegistrationInfo);
                    }
                    catch
                    {
                        // A failed encryption is saved as an empty value, which
                        // AddVarCharParameter sends as NULL.
                        strRegistrationInfo = "";
                    }
                    objCommand.CommandText = "SELECT Count(*) as RecNumber FROM ProductRegistration WHERE ProductName = 'PTAX'";
                    objReader = objCommand.ExecuteReader();
                    if (objReader.Read())
                    {
                        iCount = Convert.ToInt32(objReader["RecNumber"].ToString());
                    }
                    objReader.Close();
                    // With no PTAX row yet, the same parameter set feeds an insert instead of an
                    // update.
                    if (iCount == 0)
                    {
                        objCommand.CommandText = "INSERT INTO ProductRegistration (ProductName, RegistrationInfo, DemoData, ShowWarning, Email1, RequestSent, RequestSentOn,MaxioLicAuth,MaxioSerAuth,MaxioCustomerID,MaxioSubscriptionID) ";
                        objCommand.CommandText += "VALUES ('PTAX', @RegistrationInfo, @DemoData, @ShowWarning, @Email1, @RequestSent, @RequestSentOn,@MaxioLicAuth,@MaxioSerAuth,@MaxioCustomerID,@MaxioSubscriptionID)";
                    }
                    else
                    {
                        objCommand.CommandText = "UPDATE ProductRegistration Set RegistrationInfo = @RegistrationInfo, ";
                        objCommand.CommandText += "DemoData = @DemoData, ShowWarning = @ShowWarning, Email1 = @Email1, ";
                        objCommand.CommandText += "RequestSent = @RequestSent, RequestSentOn = @RequestSentOn,MaxioLicAuth=@MaxioLicAuth,MaxioSerAuth=@MaxioSerAuth , MaxioCustomerID=@MaxioCustomerID , MaxioSubscriptionID =@MaxioSubscriptionID WHERE ProductName = 'PTAX'";
                    }
                    this.AddVarCharParameter(objCommand, "@RegistrationInfo", this.strRegistrationInfo);
                    this.AddVarCharParameter(objCommand, "@DemoData", this.strDemoData);
                    this.AddVarCharParameter(objCommand, "@ShowWarning", this.strShowWarning);
                    this.AddVarCharParameter(objCommand, "@Email1", this.strEmail1);
                    this.AddVarCharParameter(objCommand, "@RequestSent", this.strRequestSent);
                    this.AddDateParameter(objCommand, "@RequestSentOn", this.dtRequestSentOn);
                    this.AddVarCharParameter(objCommand, "@MaxioLicAuth", strlicensekey);
                    this.AddVarCharParameter(objCommand, "@MaxioSerAuth", strServerkey);
                    this.AddVarCharParameter(objCommand, "@MaxioCustomerID", strCustomerID);
                    this.AddVarCharParameter(objCommand, "@MaxioSubscriptionID", strSubscriptionID);
                    objCommand.ExecuteNonQuery();
                    objCommand.Parameters.Clear();

                }
                else
                {
                    // The update has no WHERE clause, so it rewrites every row in
                    // PTAXRegistration.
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
            catch (Exception err)
            {
                this.strErrMsg = err.ToString();
                
                objCommand.Dispose();
                
                return false;
            }
        }

        /// <summary>
        /// Removes all rows from the old PTAXRegistration table inside a transaction and rolls back
        /// on failure; ProductRegistration is not touched.
        /// </summary>
        public bool DeleteData()
        {
            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();

                objCommand = new SqlCommand();
                objCommand.Transaction = this.objTransaction;
                objCommand.Connection = this.objConnection;
                objCommand.CommandText = "DELETE FROM PTAXRegistration";
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();

                this.objTransaction.Commit();
                objCommand.Dispose();
                
                return true;
            }
            catch (Exception err)
            {
                this.strErrMsg = err.ToString();
                this.objTransaction.Rollback();
                objCommand.Dispose();
                
                return false;
            }
        }

        /// <summary>
        /// Records the registration-request status on its own connection, built from
        /// BriteRel.ConnectionString rather than the shared Connection. The table is chosen by
        /// boolNewRegistrationMethod, so Logon or FetchData should run first. On any database error
        /// it returns false without setting ErrorMsg.
        /// </summary>
        public bool SaveRegReqStatus(string ReqStatus, DateTime SentDate)
        {
            bool boolTemp = false;
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            if (boolNewRegistrationMethod)
            {
                strSQL = "UPDATE ProductRegistration SET Email1 = @Email1, RequestSent = @RequestSent, RequestSentOn = @RequestSentOn WHERE ProductName = 'PTAX'";
            }
            else
            {
                strSQL = "UPDATE PTAXRegistration SET RequestSent = @RequestSent, RequestSentOn = @RequestSentOn ";
            }
            SqlCommand objCmdTemp = new SqlCommand(strSQL, objConn);
            try
            {
                objConn.Open();
                RelateFunctions.AddCharParameter(objCmdTemp, "@Email1", strEmail1);
                RelateFunctions.AddCharParameter(objCmdTemp, "@RequestSent", ReqStatus);
                RelateFunctions.AddDateParameter(objCmdTemp, "@RequestSentOn", SentDate);
                objCmdTemp.ExecuteNonQuery();


                // Failures while copying the status into BriteRel.RegistrationStatusRelate are
                // ignored; the local fields are updated only after the database write succeeds.
                try
                {
                    BriteRel.RegistrationStatusRelate.RequestSent = ReqStatus;
                    BriteRel.RegistrationStatusRelate.RequestSentOn = SentDate;
                }
                catch
                {
                }
                this.strRequestSent = ReqStatus;
                this.dtRequestSentOn = SentDate;
                boolTemp = true;
            }
            catch
            {
                boolTemp = false;
            }
            finally
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Dispose();
                objCmdTemp.Dispose();
            }
            return boolTemp;
        }

        /// <summary>
        /// On a database with no registration, or when IsEmpty fails, it seeds a demo record with 5
        /// clients, staff and users, renewing one year from today, inserted under the new scheme.
        /// Otherwise it loads the existing registration through FetchData. The seeded fields stay
        /// in memory without a FetchData, so RegistrationExpired and the warning stay false.
        /// </summary>
        public bool Logon()
        {
            bool boolBlankData;
            if (IsEmpty())
            {
                boolBlankData = true;
            }
            else
            {
                boolBlankData = false;
            }
            if (boolBlankData)
            {
                this.RenewalDate = DateTime.Today.AddYears(1);
                this.UnlimitedClient = false;
                this.NoClients = 5;
                this.NoStaffs = 5;
                this.NoUsers = 5;
                this.DemoData = "Yes";
                this.FirstLoggedOn = DateTime.Now;
                this.ShowWarning = "Yes";
                this.strlicensekey = "";
                this.strServerkey = "";
                this.strCustomerID = "";
                this.strSubscriptionID = "";
                this.strMaxioState = "";
                return InsertData(true);
            }
            else
            {
                return FetchData();
            }

        }

        /// <summary>
        /// Builds a 16-character serial from a date's file time. For each digit after the first, it
        /// appends that digit times its position. Example: digits 31234 give 1×1, 2×2, 3×3, 4×4,
        /// giving "14916". A file time has enough digits to yield more than 16 characters, and the
        /// first 16 are kept.
        /// </summary>
        public string CalcSerialNo(bool boolNewMethod)
        {
            int iInt;
            long intAscii;
            string strTemp = "", strKeyTemp;

            if (boolNewMethod)
            {
                // The new scheme seeds from the database creation date minus
                // RelateFunctions.GetAscii("PTAX"), so dtDBCreateDate must already be loaded, as
                // FetchData and InsertData(true) do.
                intAscii = dtDBCreateDate.ToFileTime() - RelateFunctions.GetAscii("PTAX");
                strKeyTemp = intAscii.ToString();
            }
            else
            {
                // The old scheme seeds from the first logon date, or from today when none is
                // recorded, so the serial changes from day to day until FirstLoggedOn is set.
                if (this.FirstLoggedOn.Year == 1)
                {
                    strKeyTemp = DateTime.Today.ToFileTime().ToString();
                }
                else
                {
                    strKeyTemp = this.FirstLoggedOn.ToFileTime().ToString();
                }
            }

            int intLen = strKeyTemp.Length;
            if (intLen > 0)
            {
                for (int i = 1; i < intLen; i++)
                {
                    iInt = Convert.ToInt32(strKeyTemp.Substring(i, 1)) * i;
                    strTemp += iInt.ToString();
                }
            }
            return strTemp.Substring(0, 16);
        }

        /// <summary>
        /// Derives a dashed 16-digit activation key from the serial, client and user counts,
        /// renewal date and the number of options with a positive count. Only those inputs are
        /// used. CalcActivationKeyNew repeats this same computation as its fallback.
        /// </summary>
        public string CalcActivationKey(string strKey, int intNoClients, DateTime dtRenewalDate, int intTotalUser, int intAWPUser, int intICAIUser, int intBookepingUser, int intCoreModulesUser, int intFARUser, int intLRUser, DataTable dtblTickOptions)
        {
            // FIRST PART OF ACTIVATION KEY
            int iInt;
            int intRenewDateFactorTotal = 1478;
            int intRenewDateFactor;
            string strFirstPart, strSecondPart;

            int intOptionFactorTotal = 1;

            foreach (DataRow rwOpt in dtblTickOptions.Rows)
            {
                rwOpt["OptionName"].ToString().Trim();
                if (Convert.ToInt32(rwOpt["OptionCount"].ToString()) > 0)
                {
                    intOptionFactorTotal++;
                }
            }
            long test;

            // With an empty options table, 1478×1 keeps 1478. Adding 5 clients gives 1483, and
            // times 5 users gives 7415, whose digits 2 to 4 give a factor of 415. A product under
            // 1000, such as zero users, leaves too few digits, and Substring throws.
            test = intRenewDateFactorTotal * intOptionFactorTotal;
            intRenewDateFactorTotal = Convert.ToInt32(test.ToString().Substring(0, 4));
            intRenewDateFactorTotal = intRenewDateFactorTotal + intNoClients;
            test = intRenewDateFactorTotal * intTotalUser;
            intRenewDateFactorTotal = Convert.ToInt32(test.ToString().Substring(1, 3));
            strFirstPart = "";
            int intClen = strKey.Length;
            // Every digit after the first is multiplied by the factor and the products are
            // concatenated, so each digit adds up to four characters.
            for (int i = 1; i < intClen; i++)
            {
                iInt = Convert.ToInt32(strKey.Substring(i, 1)) * intRenewDateFactorTotal;
                strFirstPart += iInt.ToString();
            }

            // SECOND PART OF ACTIVATION KEY
            long intRenewDateNum;
            if (dtRenewalDate.Year == 1)
            {
                intRenewDateNum = DateTime.Today.ToFileTime();
            }
            else
            {
                intRenewDateNum = dtRenewalDate.ToFileTime();
            }

            // Digits 3 to 6 of the renewal date's file time (today's when unset) become the second
            // multiplier.
            intRenewDateFactor = Convert.ToInt32(intRenewDateNum.ToString().Substring(2, 4));

            strSecondPart = "";
            intClen = strFirstPart.Length;
            for (int i = 1; i < intClen; i++)
            {
                iInt = Convert.ToInt32(strFirstPart.Substring(i, 1)) * intRenewDateFactor;
                strSecondPart += iInt.ToString();
            }
            // Only the first 16 characters are kept, split into four groups of four.
            strSecondPart = strSecondPart.Substring(0, 4) + "-" + strSecondPart.Substring(4, 4) + "-" + strSecondPart.Substring(8, 4) + "-" + strSecondPart.Substring(12, 4);

            return strSecondPart;
        }

        /// <summary>
        /// Computes a four-character key group from one serial group. Every digit, including the
        /// first, is multiplied by 1478 plus clients plus users, and the products are concatenated.
        /// Example: group 1234 with 5 clients and 5 users uses factor 1488 and gives
        /// 1488297644645952.
        /// </summary>
        private string CalculateActivationKeyPartly(string strKey, int intNoClients, DateTime dtRenewalDate, int intTotalUser, int intAWPUser, int intICAIUser, int intBookepingUser, int intCoreModulesUser, int intFARUser, int intLRUser)
        {
            Int32 iInt = 0;
            Int32 intRenewDateFactorTotal = 1478;

            Int32 intRenewDateFactor;
            String strTemp;
            String strFirstPart, strSecondPart;

            Int32 intOptionFactorTotal = 1;

            intRenewDateFactorTotal = intRenewDateFactorTotal * intOptionFactorTotal;
            intRenewDateFactorTotal = Convert.ToInt32(intRenewDateFactorTotal.ToString().Substring(0, 4));
            intRenewDateFactorTotal = intRenewDateFactorTotal + intNoClients + intTotalUser;
            strFirstPart = "";
            Int32 intClen = strKey.Length;
            for (Int32 i = 0; i < intClen; i++)
            {
                strTemp = strKey.Substring(i, 1);
                iInt = Convert.ToInt32(strTemp) * intRenewDateFactorTotal;
                strFirstPart += iInt.ToString();
            }

            long intRenewDateNum;
            // The renewal date has no year-1 fallback here; a date before 1601 makes ToFileTime
            // throw, which sends CalcActivationKeyNew to its fallback branch.
            intRenewDateNum = dtRenewalDate.ToFileTime();

            intRenewDateFactor = Convert.ToInt32(intRenewDateNum.ToString().Substring(2, 4));

            strSecondPart = "";
            intClen = strFirstPart.Length;
            // iInt is not reset, so the running total starts from the last product of the first
            // loop (5952 in the example). Each digit after the first adds digit × date factor, and
            // every running total is appended.
            for (Int32 i = 1; i < intClen; i++)
            {
                strTemp = strFirstPart.Substring(i, 1);
                iInt = iInt + (Convert.ToInt32(strTemp) * intRenewDateFactor);
                strSecondPart += iInt.ToString();
            }
            // A result shorter than four characters is padded with zeros on the right, and the
            // last four characters form the group.
            if (strSecondPart.Length < 4)
            {
                strSecondPart += "0000".Substring(0, 4 - strSecondPart.Length);
            }
            strSecondPart = strSecondPart.Substring(strSecondPart.Length - 4);

            return strSecondPart;
        }

        /// <summary>
        /// For a serial of 16 or more characters it inserts dashes at 4, 9 and 14 when none are
        /// present. It then computes each group with CalculateActivationKeyPartly and joins the
        /// results, e.g. four groups give "aaaa-bbbb-cccc-dddd". A shorter serial, or any
        /// exception, falls back to the single-pass computation below.
        /// </summary>
        public string CalcActivationKeyNew(string strKey, int intNoClients, DateTime dtRenewalDate, int intTotalUser, int intAWPUser, int intICAIUser, int intBookepingUser, int intCoreModulesUser, int intFARUser, int intLRUser, DataTable dtblTickOptions)
        {
            try
            {
                if (strKey.Length >= 16)
                {
                    if (strKey.IndexOf("-") == -1)
                    {
                        strKey = strKey.Insert(4, "-");
                        strKey = strKey.Insert(9, "-");
                        strKey = strKey.Insert(14, "-");
                    }
                    String[] strMulKeys = strKey.Split('-');
                    String strAct = "";
                    String strTemp = "";
                    foreach (string str in strMulKeys)
                    {
                        strTemp = CalculateActivationKeyPartly(str, intNoClients, dtRenewalDate, intTotalUser, intAWPUser, intICAIUser, intBookepingUser, intCoreModulesUser, intFARUser, intLRUser);
                        strAct = strAct + strTemp + "-";
                    }
                    strAct = strAct.Remove(strAct.Length - 1);

                    return strAct;
                }
                else
                {
                    throw new Exception();
                }

            }
            catch
            {
                // FIRST PART OF ACTIVATION KEY
                int iInt;
                int intRenewDateFactorTotal = 1478;
                int intRenewDateFactor;
                string strFirstPart, strSecondPart;

                // How many Options
                int intOptionFactorTotal = 1;
                foreach (DataRow rwOpt in dtblTickOptions.Rows)
                {
                    rwOpt["OptionName"].ToString().Trim();
                    if (Convert.ToInt32(rwOpt["OptionCount"].ToString()) > 0)
                    {
                        intOptionFactorTotal++;
                    }
                }
                long test;

                test = intRenewDateFactorTotal * intOptionFactorTotal;
                intRenewDateFactorTotal = Convert.ToInt32(test.ToString().Substring(0, 4));
                intRenewDateFactorTotal = intRenewDateFactorTotal + intNoClients;
                test = intRenewDateFactorTotal * intTotalUser;
                intRenewDateFactorTotal = Convert.ToInt32(test.ToString().Substring(1, 3));
                strFirstPart = "";
                int intClen = strKey.Length;
                for (int i = 1; i < intClen; i++)
                {
                    iInt = Convert.ToInt32(strKey.Substring(i, 1)) * intRenewDateFactorTotal;
                    strFirstPart += iInt.ToString();
                }

                // SECOND PART OF ACTIVATION KEY
                long intRenewDateNum;
                if (dtRenewalDate.Year == 1)
                {
                    intRenewDateNum = DateTime.Today.ToFileTime();
                }
                else
                {
                    intRenewDateNum = dtRenewalDate.ToFileTime();
                }

                intRenewDateFactor = Convert.ToInt32(intRenewDateNum.ToString().Substring(2, 4));

                strSecondPart = "";
                intClen = strFirstPart.Length;
                for (int i = 1; i < intClen; i++)
                {
                    iInt = Convert.ToInt32(strFirstPart.Substring(i, 1)) * intRenewDateFactor;
                    strSecondPart += iInt.ToString();
                }
                strSecondPart = strSecondPart.Substring(0, 4) + "-" + strSecondPart.Substring(4, 4) + "-" + strSecondPart.Substring(8, 4) + "-" + strSecondPart.Substring(12, 4);

                return strSecondPart;
            }
        }

        /// <summary>
        /// Returns 0 for DBNull or any value Convert.ToInt32 rejects, e.g. "abc" gives 0 and "12"
        /// gives 12.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int intTemp = 0;

            if (!Convert.IsDBNull(Val))
            {
                try
                {
                    intTemp = Convert.ToInt32(Val);
                }
                catch
                {
                }
            }
            return intTemp;
        }

        /// <summary>
        /// Returns the year-1 sentinel when the value cannot be converted to a date.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime dtTemp = new DateTime(1, 1, 1);

            try
            {
                dtTemp = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return dtTemp;
        }

        /// <summary>
        /// Renames the given table to "Registration", which changes the caller's table. It writes
        /// the table as XML that FetchData later reads back with DataSet.ReadXml and returns it
        /// encrypted.
        /// </summary>
        public String SerializeTableToString(DataTable dtblOpt)
        {
            dtblOpt.TableName = "Registration";

            MemoryStream ms = new MemoryStream();
            dtblOpt.WriteXml(ms, true);
            ms.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(ms);
            String strXmlOpt = sr.ReadToEnd();
            Encrypt.doEncrypt(strXmlOpt);
            return Encrypt.doEncrypt(strXmlOpt);
        }


        /// <summary>
        /// Copies the registration fields into a new PTAXRegistration. Any exception during the
        /// copy is swallowed, so the caller may get a partly filled object.
        /// </summary>
        public static PTAXRegistration ConvertToPTAXRegistration(PTAXRegistrationRelate objRegRelate)
        {
            PTAXRegistration objPTAXReg = new PTAXRegistration();
            try
            {
                objPTAXReg.RenewalDate = objRegRelate.RenewalDate;
                objPTAXReg.NoClients = objRegRelate.NoClients;
                objPTAXReg.UnlimitedClient = objRegRelate.UnlimitedClient;
                objPTAXReg.NoStaffs = objRegRelate.NoStaffs;
                objPTAXReg.NoUsers = objRegRelate.NoUsers;
                objPTAXReg.SerialNo = objRegRelate.SerialNo;
                objPTAXReg.DemoData = objRegRelate.DemoData;
                objPTAXReg.FirstLoggedOn = objRegRelate.FirstLoggedOn;
                objPTAXReg.ErrorMsg = objRegRelate.ErrorMsg;
                objPTAXReg.ShowWarning = objRegRelate.ShowWarning;
                objPTAXReg.CoreModules = objRegRelate.CoreModules;
                objPTAXReg.BookKeping = objRegRelate.boolBookKeping;
                objPTAXReg.AuditWorkingPaper = objRegRelate.AuditWorkingPaper;
                objPTAXReg.ICAI = objRegRelate.ICAI;
                objPTAXReg.FixedAssetReg = objRegRelate.FixedAssetReg;
                objPTAXReg.CoreModulesUsers = objRegRelate.CoreModulesUsers;
                objPTAXReg.BookKepingUsers = objRegRelate.BookKepingUsers;
                objPTAXReg.AuditWorkingPaperUsers = objRegRelate.AuditWorkingPaperUsers;
                objPTAXReg.ICAIUsers = objRegRelate.ICAIUsers;
                objPTAXReg.FixedAssetRegUsers = objRegRelate.FixedAssetRegUsers;
                objPTAXReg.LoanRegUsers = objRegRelate.LoanRegUsers;
                objPTAXReg.DBCreateDate = objRegRelate.DBCreateDate;
                objPTAXReg.NewActivationKey = objRegRelate.NewActivationKey;
                objPTAXReg.Email1 = objRegRelate.Email1;
                objPTAXReg.RequestSent = objRegRelate.RequestSent;
                objPTAXReg.RequestSentOn = objRegRelate.RequestSentOn;
                objPTAXReg.ActivationKey = objRegRelate.ActivationKey;
            }
            catch { }
            return objPTAXReg;

        }

        /// <summary>
        /// Builds a registration summary, serializes it to JSON with null properties left out, and
        /// puts it on the clipboard for sending by email. It returns that JSON, or an empty string
        /// when a step fails before serialization.
        /// </summary>
        public static string CopyRegistrationDetails(PTAXRegistrationRelate objRegRelate)
        {
            string strValues = "";
            if (objRegRelate == null)
            {
                Clipboard.SetText(strValues, TextDataFormat.Text);
                return strValues;
            }
            try
            {
                PTAXRegistrationDetails objPTAXReg = new PTAXRegistrationDetails();

                // The practice name is read from Settings through RelateFunctions rather than from
                // this object, and is prefixed with "PTAX-".
                objPTAXReg.PracticeName = "PTAX-" + RelateFunctions.GetStringFieldValue("Settings", "PracticeName", "");
                objPTAXReg.CustomerID = PTAXRegistrationRelate.SetString(objRegRelate.CustomerID);
                objPTAXReg.SubscriptionID = PTAXRegistrationRelate.SetString(objRegRelate.SubscriptionID);
                // Unlimited registrations show the word "Unlimited" instead of the client count.
                objPTAXReg.NumberOfClients = objRegRelate.UnlimitedClient ? "Unlimited" : PTAXRegistrationRelate.SetString(objRegRelate.NoClients);
                objPTAXReg.NumberOfUsers = PTAXRegistrationRelate.SetString(objRegRelate.NoUsers);
                try
                {
                    // A year-1 renewal date means none is set and is shown as an empty string;
                    // otherwise the long date format of the current culture is used.
                    if (objRegRelate.RenewalDate == Convert.ToDateTime(new DateTime(1, 1, 1)))
                    {
                        objPTAXReg.ContractRenewalDate = "";
                    }
                    else
                    {
                        objPTAXReg.ContractRenewalDate = objRegRelate.RenewalDate.ToLongDateString();
                    }
                }
                catch
                {
                    objPTAXReg.ContractRenewalDate = "";
                }
                // Keys are copied as currently held: plain text after FetchData, ciphertext after
                // InsertData(true) or UpdateData(true).
                objPTAXReg.Serverkey = PTAXRegistrationRelate.SetString(objRegRelate.Serverkey);
                objPTAXReg.LicenseKey = PTAXRegistrationRelate.SetString(objRegRelate.licensekey);

                JsonSerializerSettings jsonset = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                strValues = JsonConvert.SerializeObject(objPTAXReg, jsonset);

                // copy the results to the clip board so they can be sent via email
                Clipboard.SetText(strValues, TextDataFormat.Text);
            }
            catch { }
            return strValues;
        }
    }
}
