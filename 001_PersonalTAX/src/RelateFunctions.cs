/*
 * Static helper routines for the tax program, built on shared static state in BriteRel (connection
 * string, shared Conn, ClientID, PTaxYearID, StaffID and the period dates). They cover several
 * areas: storing server and database names in the current user's registry, formatting record-count
 * captions and dates, building typed SqlCommand parameters, and running SQL against the PTAX
 * tables for period locks, period repair, address and name link lookups, dataset passwords, open
 * or check-out state and saved grid layouts. The query methods feed their values through the
 * Add*Parameter helpers. ValidateDatasetPassword only prompts while DatasetOpened is not 'Yes',
 * and OpenDataset is what sets that flag, so the password check only has effect if it runs before
 * OpenDataset.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Security;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;
namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Shared UI defaults. They are reset by SetDefaultValues, which runs on every construction
        /// of a RelateFunctions instance, so all instances share one copy.
        /// </summary>
        private static bool boolIsReadOnly;
        private static bool boolIsEnabled;
        private static Color objBackClr;
        private static Color objForeClr;
        private const string SEPARATOR = "    "; // separate dataset name from path   

        /// <summary>
        /// Public static location strings shared across the class; none of the methods shown here
        /// read or write them.
        /// </summary>
        public static string strCity;
        public static string strCounty;
        public static string strCountry;
        public static string strCity2;
        public static string strCounty2;
        public static string strCountry2;
        public static string strCity3;
        public static string strCounty3;
        public static string strCountry3;

        /// <summary>
        /// Private static name parts held at class level; the methods shown here do not assign
        /// them.
        /// </summary>
        private static string strTitle;
        private static string strFirstName;
        private static string strMiddleName;
        private static string strLastName;
        private static string strSuffix;

        /// <summary>
        /// Shared state for the standard lookup routine. It is kept in statics, so StandardLookup
        /// must clear it before each use or values from the previous lookup would carry over.
        /// </summary>
        private static OpenFileDialog openFileDialog;
        private static SqlDataReader StandardLookupsqlReader;
        private static string strStandardLookupSQL, strStandardLookupTableName, strStandardLookupFieldName, strStandardLookupItem, strStandardLookupCatType, strStandardLookupErrMsg;
        private static int intStandardLookupID;
        private static SqlConnection StandardLookupsqlConn;
        private static SqlCommand StandardLookupsqlComm;
        /// <summary>
        /// Win32 LockWindowUpdate suspends painting of one window at a time. Passing IntPtr.Zero
        /// releases the lock; LockWindow and UnLockWindow wrap it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool LockWindowUpdate(IntPtr hWnd);
        // prepare values for a standard lookup
        private static void StandardLookup()
        {
            // Every lookup field is reset to empty, zero or null, so the next lookup starts with
            // no table, SQL, connection or error message left from the previous one.
            strStandardLookupTableName = "";
            strStandardLookupFieldName = "";
            strStandardLookupItem = "";
            intStandardLookupID = 0;
            strStandardLookupCatType = "";
            StandardLookupsqlConn = null;
            StandardLookupsqlComm = null;
            strStandardLookupSQL = "";
            strStandardLookupErrMsg = "";
        }

        // get database server name from registry or database local
        public static string GetDatabaseName(string strGroup)
        {
            // Reads from the current user's hive only, under the path held in strRegPath.
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objSubKey;
            // Any group other than "Local" falls through to the Network key, so an unknown group
            // name never fails here.
            if (strGroup == "Local")
            {
                objSubKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "Local" + "\\DatabaseName");
            }
            else
            {
                objSubKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "Network" + "\\DatabaseName");
            }
            
            // A missing subkey is not an error: the method falls back to the built-in default
            // database name.
            if (objSubKey != null)
            {
                return objSubKey.GetValue("DatabaseName").ToString();
            }
            else
            {
                return "DRIVE_TAX";
            }
        }
        // get server name from registy or server local
        public static string GetServerName(string strGroup)
        {
            // Mirrors GetDatabaseName, but reads the ServerName value.
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objSubKey;
            if (strGroup == "Local")
            {
                objSubKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "Local" + "\\ServerName");
            }
            else
            {
                objSubKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "Network" + "\\ServerName");
            }

            // With no stored key, an empty server name is returned, unlike the database lookup,
            // which has a named default.
            if (objSubKey != null)
            {
                return objSubKey.GetValue("ServerName").ToString();
            }
            else
            {
                return "";
            }
        }
        // ready to connect database
        public static void SetDatabaseName(string strGroup, string strDatabaseName)
        {
            // Unlike the getters, the setters recognise three groups; any group other than Local
            // or Network is written under "Current".
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objSubKey;
            if (strGroup == "Local")
            {
                // CreateSubKey opens the key if it exists and creates it otherwise, so the first
                // save needs no setup step.
                objSubKey = objRegistry.CreateSubKey(strRegPath + "\\Data\\" + "Local" + "\\DatabaseName");
            }
            else if (strGroup == "Network")
            {
                objSubKey = objRegistry.CreateSubKey(strRegPath + "\\Data\\" + "Network" + "\\DatabaseName");
            }
            else
            {
                objSubKey = objRegistry.CreateSubKey(strRegPath + "\\Data\\" + "Current" + "\\DatabaseName");
            }
            objSubKey.SetValue("DatabaseName", strDatabaseName);
        }
        // next step...ready to connect server
        public static void SetServerName(string strGroup, string strServerName)
        {
            // Same three-way group split as SetDatabaseName, storing the server name under the
            // ServerName subkey.
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objSubKey;
            if (strGroup == "Local")
            {
                objSubKey = objRegistry.CreateSubKey(strRegPath + "\\Data\\" + "Local" + "\\ServerName");
            }
            else if (strGroup == "Network")
            {
                objSubKey = objRegistry.CreateSubKey(strRegPath + "\\Data\\" + "Network" + "\\ServerName");
            }
            else
            {
                objSubKey = objRegistry.CreateSubKey(strRegPath + "\\Data\\" + "Current" + "\\ServerName");
            }
            objSubKey.SetValue("ServerName", strServerName);
        }
        /// <summary>
        /// Records the full executable path (startup folder plus the fixed exe file name) under the
        /// Application subkey.
        /// </summary>
        public static void SaveApplicationName()
        {
            RegistryKey objRegistryKey;
            string strAppName;
            objRegistryKey = Registry.CurrentUser.CreateSubKey(strRegPath + "\\Application");
            strAppName = Application.StartupPath + "\\" + "Personal Tax.exe";
            objRegistryKey.SetValue("Application", strAppName);
        }
        // 18/05/2012 - Made this function public as it is called from NBSWR.
        public static void SetRecordCountStatus(int TotalRecords)
        {
            if (BriteRel.RecordStatusPanel == null)
            {
                return;
            }
            // A negative count blanks the caption with a single space instead of showing a number.
            // For example, -1 gives " ", 0 gives "No Record", 1 gives "1 Record" and 5 gives "5
            // Records".
            if (TotalRecords < 0)
            {
                BriteRel.RecordStatusPanel.Caption = " ";
                return;
            }
            if (TotalRecords == 0)
            {
                BriteRel.RecordStatusPanel.Caption = "No Record";
                return;
            }
            if (TotalRecords == 1)
            {
                BriteRel.RecordStatusPanel.Caption = TotalRecords.ToString() + " Record";
                return;
            }
            if (TotalRecords > 1)
            {
                BriteRel.RecordStatusPanel.Caption = TotalRecords.ToString() + " Records";
                return;
            }
        }
        /// <summary>
        /// Builds the same captions as SetRecordCountStatus but returns the text instead of
        /// touching the status bar. Every int falls into one of the four branches, so the final
        /// return only covers the compiler's path check.
        /// </summary>
        public static string SetClientRecordCountStatus(int TotalRecords)
        {
            string strClientRecordCount = "";
            if (TotalRecords < 0)
            {
                strClientRecordCount = " ";
                return strClientRecordCount;
            }

            if (TotalRecords == 0)
            {
                strClientRecordCount = "No Record";
                return strClientRecordCount;
            }
            if (TotalRecords == 1)
            {
                strClientRecordCount = TotalRecords.ToString() + " Record";
                return strClientRecordCount;
            }
            if (TotalRecords > 1)
            {
                strClientRecordCount = TotalRecords.ToString() + " Records";
                return strClientRecordCount;
            }
            return strClientRecordCount;
        }
        /// <summary>
        /// Produces a zero-padded three-part date string, or an empty string for the 1/1/1900
        /// placeholder date. The text comes from the current culture's short date format, so the
        /// parts are split on '/' in the order that format prints them.
        /// </summary>
        public static string ConvertDateToString(DateTime dtDate)
        {
            string strDateString = "";
            string strDay = "";
            string strMonth = "";
            string strYear = "";
            int intPos = 0;
            try
            {
                strDateString = dtDate.Date.ToShortDateString();
            }
            catch
            {
                strDateString = "";
            }
            // Both the unpadded and padded forms of the 1/1/1900 placeholder are blanked,
            // whichever form the culture prints.
            if (strDateString == "1/1/1900")
            {
                strDateString = "";
            }
            if (strDateString == "01/01/1900")
            {
                strDateString = "";
            }
            if (strDateString.Length > 0)
            {
                try
                {
                    // The first segment runs up to the first '/', the second up to the next '/',
                    // and the rest is the year. For example, "5/3/YYYY" gives "5", "3" and "YYYY",
                    // then is rebuilt as "05/03/YYYY".
                    intPos = strDateString.IndexOf("/");
                    strDay = strDateString.Substring(0, intPos);
                    strMonth = strDateString.Substring(intPos + 1, strDateString.IndexOf("/", intPos + 1) - intPos - 1);
                    strYear = strDateString.Substring(strDay.Length + strMonth.Length + 2);
                    if (strDay.Length == 1)
                    {
                        strDay = "0" + strDay;
                    }
                    if (strMonth.Length == 1)
                    {
                        strMonth = "0" + strMonth;
                    }
                    strDateString = strDay + "/" + strMonth + "/" + strYear;
                }
                catch
                {
                }
            }
            return strDateString;
        }

        // 09/02/11 - Added new function LockWindow and UnLockWindow    
        public static void LockWindow(IntPtr hWnd)
        {
            LockWindowUpdate(hWnd);
        }
        public static void UnLockWindow()
        {
            LockWindowUpdate(IntPtr.Zero);
        }
        /// <summary>
        /// Constructing an instance resets the shared static defaults, because SetDefaultValues
        /// writes static fields.
        /// </summary>
        public RelateFunctions()
        {
            SetDefaultValues();
        }
        protected static void SetDefaultValues()
        {
            // The defaults are editable and enabled, with the system window background and text
            // colours.
            boolIsReadOnly = false;
            boolIsEnabled = true;

            objBackClr = SystemColors.Window;
            objForeClr = SystemColors.WindowText;
        }

        public static void SetBriteRel()
        {
        }

        /// <summary>
        /// The current year is the year of the shared period end date.
        /// </summary>
        public static int CurrentYear()
        {
            return BriteRel.PeriodEndDate.Year;
        }

        /// <summary>
        /// The comparative year is the year of the day before the period start. A period starting
        /// on the first day of a year therefore gives the previous year, and a period starting
        /// mid-year gives that same year.
        /// </summary>
        public static int ComparativeYear()
        {
            DateTime dtStartDate = BriteRel.PeriodStartDate;
            dtStartDate = dtStartDate.AddDays(-1);
            return dtStartDate.Year;
        }

        /// <summary>
        /// Marks the client's tax year as version-updated. Each call opens and closes its own
        /// connection instead of using the shared BriteRel.Conn.
        /// </summary>
        private static void UpdateVersionUpdate(int ClientID, int PTaxYearID)
        {
            SqlConnection objSQLConnection = new SqlConnection(BriteRel.ConnectionString);
            if (objSQLConnection.State == ConnectionState.Closed)
            {
                objSQLConnection.Open();
            }
            SqlCommand objSQLComm = new SqlCommand("Update PTAXAccountingYear set VersionUpdated = 'Yes' where clientid=" + ClientID.ToString() + " and PTaxYearID=" + PTaxYearID.ToString(), objSQLConnection);
            objSQLComm.ExecuteNonQuery();
            objSQLComm.Dispose();
            objSQLConnection.Close();
            objSQLConnection.Dispose();
         }
        /// <summary>
        /// Writes the check-out flag for one client and tax year. The flag value goes through a
        /// VarChar parameter, while the IDs are written into the SQL text.
        /// </summary>
        public static void UpdateClientCheckOutStatus(int ClientID, int PTaxYearID, string strCheckOutStatus)
        {
            SqlConnection objSQLConnection = new SqlConnection(BriteRel.ConnectionString);
            if (objSQLConnection.State == ConnectionState.Closed)
            {
                objSQLConnection.Open();
            }
            SqlCommand objSQLComm = new SqlCommand("Update PTAXAccountingYear set CheckOut = @CheckOut where clientid=" + ClientID.ToString() + " and PTaxYearID=" + PTaxYearID.ToString(), objSQLConnection);
            RelateFunctions.AddCharParameter(objSQLComm, "@CheckOut", strCheckOutStatus);
            objSQLComm.ExecuteNonQuery();
            objSQLComm.Dispose();
            objSQLConnection.Close();
            objSQLConnection.Dispose();

        }
        /// <summary>
        /// Builds a seven-slot address array. Slots 0-4 hold the four address lines and the city,
        /// slot 5 holds county and postcode joined by a space (or the postcode alone when the
        /// county is blank), and slot 6 is always empty.
        /// </summary>
        private static string[] GetAddress(string strAddr1, string strAddr2, string strAddr3, string strAddr4, string strCity, string strCounty, string strPostCode)
        {
            string[] strArrayOrigAddr = new string[7];
            string[] strArrayFinalAddr = new string[7];
            int intArrayPos;
            for (int i = 0; i <= 6; i++)
            {
                strArrayFinalAddr[i] = "";
            }

            strArrayOrigAddr[0] = DoubleAmpersand(strAddr1);
            strArrayOrigAddr[1] = DoubleAmpersand(strAddr2);
            strArrayOrigAddr[2] = DoubleAmpersand(strAddr3);
            strArrayOrigAddr[3] = DoubleAmpersand(strAddr4);
            strArrayOrigAddr[4] = DoubleAmpersand(strCity);
            // 30/09/2012 - added trim on strCounty
            if (strCounty.Trim().Length > 0)
            {
                strArrayOrigAddr[5] = DoubleAmpersand(strCounty) + " " + DoubleAmpersand(strPostCode);
                strArrayOrigAddr[5] = strArrayOrigAddr[5].Trim();
            }
            else
            {
                strArrayOrigAddr[5] = DoubleAmpersand(strPostCode);
                strArrayOrigAddr[5] = strArrayOrigAddr[5].Trim();
            }
            strArrayOrigAddr[6] = "";
            intArrayPos = 0;
            for (int i = 0; i <= 6; i++)
            {
                if (strArrayOrigAddr[i] != "")
                {
                    strArrayFinalAddr[intArrayPos] = strArrayOrigAddr[i];
                }
                else
                {
                    strArrayFinalAddr[intArrayPos] = "";
                }
                intArrayPos++;
            }
            return strArrayFinalAddr;
        }
        // Check if the practice year period has been locked.
        // If the selected period is within the locked practice yaer
        // return true, otherwise return false

        public static bool IsPeriodLocked(DateTime dtCheckDate)
        {
            bool boolIsPeriodLocked = false;
            int intRecCount = 0;
            string strSQL = "SELECT COUNT(*) AS RECCOUNT from PTAXPeriodsDate " +
                            " Where PeriodFromDate<=@PeriodFromDate and PeriodToDate>=@PeriodToDate and IsLocked='Yes' and Clientid=@Clientid and PTaxYearID=@PTaxYearID ";
            SqlConnection sqlConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand sqlComm1= new SqlCommand(strSQL, sqlConnection);
            // On any failure the catch only releases resources. intRecCount then stays 0, so a
            // database error reports the period as unlocked.
            try
            {
                if (sqlConnection.State == ConnectionState.Open) sqlConnection.Close();
                sqlConnection.Open();
                RelateFunctions.AddIntParameter(sqlComm1, "@ClientID", BriteRel.ClientID);
                RelateFunctions.AddIntParameter(sqlComm1, "@PTaxYearID", BriteRel.PTaxYearID);
                RelateFunctions.AddDateParameter(sqlComm1, "@PeriodFromDate", dtCheckDate);
                RelateFunctions.AddDateParameter(sqlComm1, "@PeriodToDate", dtCheckDate);
                SqlDataReader sqlRead1 = null;
                sqlRead1 = sqlComm1.ExecuteReader();

                if (sqlRead1.Read()) intRecCount = Convert.ToInt32(sqlRead1["RECCOUNT"].ToString());
                sqlRead1.Close();
                sqlConnection.Close();
                sqlConnection.Dispose();
                sqlComm1.Dispose();
            }
            catch
            {
                sqlConnection.Close();
                sqlConnection.Dispose();
                sqlComm1.Dispose();
            }


            // Any positive count means locked. Overlapping locked periods return true just as a
            // single one does.
            if (intRecCount > 0)
            {
                boolIsPeriodLocked = true;
            }
            else
            {
                boolIsPeriodLocked = false;
            }
            return boolIsPeriodLocked;
        }

        // 06/06/2010 - Check the PTAXPeriodsDate table and determine if there are any invalid dates. 
        // This is to catch exceptional cases which cannot be caught by normal error handling.
        // If found, delete those records and add one YTD record having the same start and end dates as the PTAXAccountingYear table
        public static bool IsValidPeriodExist()
        {
            bool boolPeriodValid = true;
            int intRecCount = 0;
            string strSQL = "SELECT COUNT(*) AS RECCOUNT from PTAXPeriodsDate Where Clientid=@Clientid and PTaxYearID=@PTaxYearID";
            
            SqlConnection sqlConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand sqlComm1= new SqlCommand(strSQL, sqlConnection);
            try
            {
                sqlConnection.Open();
                RelateFunctions.AddIntParameter(sqlComm1, "@ClientID", BriteRel.ClientID);
                RelateFunctions.AddIntParameter(sqlComm1, "@PTaxYearID", BriteRel.PTaxYearID);
                SqlDataReader sqlRead1 = null;
                sqlRead1 = sqlComm1.ExecuteReader();
                if (sqlRead1.Read()) intRecCount = Convert.ToInt32(sqlRead1["RECCOUNT"].ToString());
                // The reader must be closed before the same connection runs another command,
                // because an open SqlDataReader blocks further commands on its connection.
                sqlRead1.Close();

                if (intRecCount < 1)
                {
                    // no PTAXPeriodsdate record exist
                    boolPeriodValid = false;
                }
                else
                {
                    sqlComm1.CommandText = "Select PracticeYearStart, PracticeYearEnd, PeriodNo, PeriodFromDate, PeriodToDate from PTAXPeriodsDate " +
                                       " Where ClientID = " + BriteRel.ClientID.ToString() + " AND PTaxYearID = " + BriteRel.PTaxYearID.ToString() +
                                       " Order By PeriodNo ";
                    sqlRead1 = sqlComm1.ExecuteReader();

                    // The scan stops at the first bad row. The catch also counts a conversion
                    // failure, such as a NULL date column, as invalid.
                    while (sqlRead1.Read())
                    {
                        try
                        {
                            if (RelateFunctions.IsInValidDate(Convert.ToDateTime(sqlRead1["PracticeYearStart"])))
                            {
                                boolPeriodValid = false;
                                break;
                            }                            
                            if (RelateFunctions.IsInValidDate(Convert.ToDateTime(sqlRead1["PracticeYearEnd"])))
                            {
                                boolPeriodValid = false;
                                break;
                            }
                            intRecCount = Convert.ToInt32(sqlRead1["PeriodNo"]);
                            if (intRecCount < 1)
                            {
                                boolPeriodValid = false;
                                break;
                            }
                            if (RelateFunctions.IsInValidDate(Convert.ToDateTime(sqlRead1["PeriodFromDate"])))
                            {
                                boolPeriodValid = false;
                                break;
                            }
                            if (RelateFunctions.IsInValidDate(Convert.ToDateTime(sqlRead1["PeriodToDate"])))
                            {
                                boolPeriodValid = false;
                                break;
                            }
                        }
                        catch
                        {
                            boolPeriodValid = false;
                            break;
                        }
                    }
                    sqlRead1.Close();
                    sqlRead1 = null;
                    // The command object is reused for every statement, so its parameters are
                    // cleared between statements. Each statement then carries only the parameters
                    // it declares.
                    sqlComm1.Parameters.Clear();
                    // The delete runs only when rows existed but failed the checks. When there
                    // were no rows there is nothing to delete and the flow goes straight to the
                    // insert.
                    if (!boolPeriodValid)
                    {
                        // delete PTAXPeriodsdate records
                        strSQL = "Delete from PTAXPeriodsDate where ClientID = @ClientID and PTaxYearID = @PTaxYearID";
                        sqlComm1.CommandText = strSQL;
                        RelateFunctions.AddIntParameter(sqlComm1, "@ClientID", BriteRel.ClientID);
                        RelateFunctions.AddIntParameter(sqlComm1, "@PTaxYearID", BriteRel.PTaxYearID);
                        sqlComm1.ExecuteNonQuery();
                        sqlComm1.Parameters.Clear();
                    }
                }
                // The replacement row spans the shared period start and end dates as period 1
                // "YTD", unlocked and stamped with the current staff ID and time.
                if (!boolPeriodValid)
                {
                    strSQL = "INSERT INTO PTAXPeriodsDate (PracticeYearStart, PracticeYearEnd, PeriodNo,  PeriodCode ,PeriodDesc, ClientID, PTaxYearID, PeriodFromDate, PeriodToDate, IsLocked, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) " +
                                   "VALUES    (@PracticeYearStart, @PracticeYearEnd, @PeriodNo, @PeriodCode, @PeriodDesc, @ClientID, @PTaxYearID, @PeriodFromDate, @PeriodToDate, @IsLocked, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                    sqlComm1.CommandText = strSQL;
                    RelateFunctions.AddDateParameter(sqlComm1, "@PracticeYearStart", BriteRel.PeriodStartDate);
                    RelateFunctions.AddDateParameter(sqlComm1, "@PracticeYearEnd", BriteRel.PeriodEndDate);
                    RelateFunctions.AddIntParameter(sqlComm1, "@PeriodNo", 1);
                    // 07/11/2014 - Added Period Code
                    RelateFunctions.AddCharParameter(sqlComm1, "@PeriodCode", "YTD");
                    RelateFunctions.AddCharParameter(sqlComm1, "@PeriodDesc", "Year to Date");
                    RelateFunctions.AddIntParameter(sqlComm1, "@ClientID", BriteRel.ClientID);
                    RelateFunctions.AddIntParameter(sqlComm1, "@PTaxYearID", BriteRel.PTaxYearID);
                    RelateFunctions.AddDateParameter(sqlComm1, "@PeriodFromDate", BriteRel.PeriodStartDate);
                    RelateFunctions.AddDateParameter(sqlComm1, "@PeriodToDate", BriteRel.PeriodEndDate);

                    RelateFunctions.AddCharParameter(sqlComm1, "@IsLocked", "No");

                    RelateFunctions.AddIntParameter(sqlComm1, "@CreatedBy", BriteRel.StaffID);
                    RelateFunctions.AddDateParameter(sqlComm1, "@CreatedOn", DateTime.Now);
                    RelateFunctions.AddIntParameter(sqlComm1, "@LastChangedBy", BriteRel.StaffID);
                    RelateFunctions.AddDateParameter(sqlComm1, "@LastChangedOn", DateTime.Now);
                    sqlComm1.ExecuteNonQuery();
                    sqlComm1.Parameters.Clear();
                }
                sqlConnection.Close();
                sqlConnection.Dispose();
                sqlComm1.Dispose();
            }
            catch
            {
                sqlConnection.Close();
                sqlConnection.Dispose();
                sqlComm1.Dispose();
            }
            return boolPeriodValid;
        }
        /// <summary>
        /// Returns the AddrID of the newest (highest ID) address link of the given reference and
        /// address type that is active on the given date, or 0 when none matches, the AddrID is
        /// NULL, or a SqlException occurs. A NULL DateFrom or DateTo counts as open-ended.
        /// </summary>
        public static int GetAddressLinkID(DateTime dtCurrentDate, int intRefID, string strRefType, string strAddrType)
        {
            int intAddrLinkID = 0;
            SqlDataReader myReader = null;
            SqlCommand myComm = null;
            string strSQL = "select Addrid as ID from addresslink where id = " +
                            "(SELECT Max(ID) from Addresslink where RefType=@RefType and AddrType=@AddrType and RefID=" + intRefID.ToString() + " and (DateFrom <=@DateFrom or DateFrom is null) and (DateTo >=@DateTo or DateTo is null)) ";
            // The shared BriteRel.Conn is closed first so that Open below does not throw on
            // a connection left open.
            if (BriteRel.Conn.State != System.Data.ConnectionState.Closed)
            {
                BriteRel.Conn.Close();
            }
            // Only the date part of the given time is bound, so a link ending on that day still
            // matches at any time of day.
            myComm = new SqlCommand(strSQL, BriteRel.Conn);
            RelateFunctions.AddCharParameter(myComm, "@RefType", strRefType);
            RelateFunctions.AddCharParameter(myComm, "@AddrType", strAddrType);
            RelateFunctions.AddDateParameter(myComm, "@DateTo", dtCurrentDate.Date);
            RelateFunctions.AddDateParameter(myComm, "@DateFrom", dtCurrentDate.Date);
            try
            {
                BriteRel.Conn.Open();
                myReader = myComm.ExecuteReader();

                if (myReader.Read())
                {
                    if (!Convert.IsDBNull(myReader["ID"]))
                    {
                        intAddrLinkID = Convert.ToInt32(myReader["ID"].ToString());
                    }
                }
                myReader.Close();
                myComm.Dispose();
            }
            catch (SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in loading client address Data " + ex.Message);
            }
            return intAddrLinkID;
        }
        /// <summary>
        /// Returns the AddrID of the newest link whose active span overlaps the range from
        /// dtDateFrom to dtDateTo, or 0 as in the single-date overload.
        /// </summary>
        public static int GetAddressLinkID(DateTime dtDateFrom, DateTime dtDateTo, int intRefID, string strRefType, string strAddrType)
        {
            int intAddrLinkID = 0;
            SqlDataReader myReader = null;
            SqlCommand myComm = null;
            // The four OR branches cover these cases: a link with no start that ends on or after
            // the range start, a link with no end that starts on or before the range end, a link
            // that starts before the range and ends inside or after its start, and a link that
            // starts inside the range. For example, a link running March to May overlaps an
            // April-June range through the third branch.
            string strSQL = "select Addrid as ID from addresslink where id = " +
                            "(SELECT Max(ID) from Addresslink where RefType=@RefType and AddrType=@AddrType and RefID=" + intRefID.ToString() +
                            " and ((DateFrom is null and (DateTo is null or DateTo >= @DateFrom)) or " +
                            "      (DateTo is null and DateFrom <= @DateTo) or " +
                            "      (DateFrom <= @DateFrom and DateTo >= @DateFrom) or " +
                            "      (DateFrom >= @DateFrom and DateFrom <=@DateTo)))";
            if (BriteRel.Conn.State != System.Data.ConnectionState.Closed)
            {
                BriteRel.Conn.Close();
            }
            myComm = new SqlCommand(strSQL, BriteRel.Conn);
            RelateFunctions.AddCharParameter(myComm, "@RefType", strRefType);
            RelateFunctions.AddCharParameter(myComm, "@AddrType", strAddrType);
            // Unlike the single-date overload, the full DateTime values are bound here, so times
            // are not stripped.
            RelateFunctions.AddDateParameter(myComm, "@DateTo", dtDateTo);
            RelateFunctions.AddDateParameter(myComm, "@DateFrom", dtDateFrom);
            try
            {
                BriteRel.Conn.Open();
                myReader = myComm.ExecuteReader();

                if (myReader.Read())
                {
                    if (!Convert.IsDBNull(myReader["ID"]))
                    {
                        intAddrLinkID = Convert.ToInt32(myReader["ID"].ToString());
                    }
                }
                myReader.Close();
                myComm.Dispose();
            }
            catch (SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in loading client address Data " + ex.Message);
            }
            return intAddrLinkID;
        }

        /// <summary>
        /// The same newest-active-on-date rule as GetAddressLinkID, applied to NameLink by
        /// reference type and ID only. It returns 0 when there is no match.
        /// </summary>
        public static int GetNameLinkID(DateTime dtCurrentDate, int intRefID, string strRefType)
        {
            int intNameLinkID = 0;
            SqlDataReader myReader = null;
            SqlCommand myComm = null;
            string strSQL = "select NameID as ID from namelink where id = " +
                            "(SELECT Max(ID) from NameLink where RefType=@RefType and RefID=" + intRefID.ToString() + " and (DateFrom <=@DateFrom or DateFrom is null) and (DateTo >=@DateTo or DateTo is null)) ";
            if (BriteRel.Conn.State != System.Data.ConnectionState.Closed)
            {
                BriteRel.Conn.Close();
            }
            myComm = new SqlCommand(strSQL, BriteRel.Conn);
            RelateFunctions.AddCharParameter(myComm, "@RefType", strRefType);
            RelateFunctions.AddDateParameter(myComm, "@DateTo", dtCurrentDate.Date);
            RelateFunctions.AddDateParameter(myComm, "@DateFrom", dtCurrentDate.Date);
            try
            {
                BriteRel.Conn.Open();
                myReader = myComm.ExecuteReader();

                if (myReader.Read())
                {
                    if (!Convert.IsDBNull(myReader["ID"]))
                    {
                        intNameLinkID = Convert.ToInt32(myReader["ID"].ToString());
                    }
                }
                myReader.Close();
                myComm.Dispose();
            }
            catch (SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in loading Name Data " + ex.Message);
            }
            return intNameLinkID;
        }
        /// <summary>
        /// Returns the trimmed Password of the client's tax year, or an empty string when no row
        /// exists. Database exceptions are not caught here.
        /// </summary>
        public static string GetDataSetPassword(int intClientID, int intPTaxYearID)
        {
            SqlCommand myComm;
            SqlConnection Conn;
            SqlDataReader rdr;
            string strDatasetPassword = "";
            myComm = new SqlCommand();
            Conn = new SqlConnection(BriteRel.ConnectionString);
            myComm.Connection = Conn;
            string strSQL;
            strSQL = "Select Password from PTAXAccountingYear where  ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
            myComm.CommandText = strSQL;
            myComm.Connection.Open();
            rdr = myComm.ExecuteReader();
            if (rdr.Read())
            {
                strDatasetPassword = rdr["Password"].ToString().Trim();
            }
            rdr.Close();
            myComm.Dispose();
            Conn.Close();
            Conn.Dispose();
            return strDatasetPassword;
        }
        /// <summary>
        /// Returns true without prompting when the year is already flagged as opened or has no
        /// password. Otherwise it shows the password dialog modally and returns whatever that
        /// dialog reports.
        /// </summary>
        public static bool ValidateDatasetPassword(int intClientID, int intPTaxYearID)
        {
            bool boolValid = true;
            string strDatasetPassword = "";
            string strDataSetOpened = "";
            SqlCommand myComm;
            SqlConnection Conn;
            SqlDataReader rdr;
            myComm = new SqlCommand();
            Conn = new SqlConnection(BriteRel.ConnectionString);
            myComm.Connection = Conn;
            string strSQL;
            strSQL = "Select Password, DatasetOpened from PTAXAccountingYear where  ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
            myComm.CommandText = strSQL;
            myComm.Connection.Open();
            rdr = myComm.ExecuteReader();
            if (rdr.Read())
            {
                strDatasetPassword = rdr["Password"].ToString().Trim();
                strDataSetOpened = rdr["DatasetOpened"].ToString().Trim();
            }
            rdr.Close();
            myComm.Dispose();
            Conn.Close();
            Conn.Dispose();
            // An empty password (after trimming) means no protection. The dialog is created only
            // when a password exists and DatasetOpened is not 'Yes'.
            if ((strDataSetOpened != "Yes") && (strDatasetPassword.Length > 0))
            {
                frm_DatasetPasswordDlg datasetPasswordDlg = new frm_DatasetPasswordDlg(intClientID, intPTaxYearID, BriteRel.strThemeSkinName);
                datasetPasswordDlg.ShowDialog();
                boolValid = datasetPasswordDlg.boolValid;
            }
            return boolValid;
        }
        /// <summary>
        /// Claims the client's tax year for a staff member, or offers read-only access when someone
        /// else holds it. It returns false only when the user declines read-only mode or an
        /// exception occurs. BriteRel.CheckOutStatus ends as "Yes" only on the read-only path.
        /// </summary>
        public static bool OpenDataset(int intClientID, int intPTaxYearID, int intStaffID)
        {
            // Check if the same staff or other staff has opened this same client dataset
            int intLastStaffID = 0; 
            bool boolOpenDataSet = true;
            string strLastName = "";
            string strSQL = "";
            SqlCommand sqlComm = new SqlCommand();
            SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
            Conn.Open();
            sqlComm.Connection = Conn;
            BriteRel.CheckOutStatus = "No";
            try
            {
                // A year not flagged 'Yes' is free to claim.
                if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID = " + intClientID.ToString() + " AND PTaxYearID = " + intPTaxYearID.ToString()) != "Yes")
                {
                    // First every year this staff member currently holds is released by clearing
                    // the flag and the StaffID. Then this year is marked as theirs, so one staff
                    // member holds at most one opened year through this method.
                    strSQL = "Update PTAXAccountingYear Set DatasetOpened = 'No', StaffID = 0 Where  StaffID = " + intStaffID.ToString();
                    sqlComm.CommandText = strSQL;
                    sqlComm.ExecuteNonQuery();
                    sqlComm.Parameters.Clear();
                    strSQL = "Update PTAXAccountingYear Set DatasetOpened = 'Yes' , StaffID = " + intStaffID.ToString() + " Where  ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
                    sqlComm.CommandText = strSQL;
                    sqlComm.ExecuteNonQuery();
                    sqlComm.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                    boolOpenDataSet = true;
                    // This branch also sets BriteRel.CheckOut, a different field from the
                    // CheckOutStatus reset at the start.
                    BriteRel.CheckOut = "No"; 
                }
                else
                {
                    // Check if the same staff or other staff has opened this same client dataset
                    sqlComm.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                    intLastStaffID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                    // The same staff member reopening their own claimed year gets full access
                    // without a prompt.
                    if (intLastStaffID == intStaffID)
                    {
                        boolOpenDataSet = true;
                        BriteRel.CheckOutStatus = "No";
                    }
                    else
                    {
                        strLastName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intLastStaffID.ToString());
                        // The holder's name is looked up in Staff by the stored StaffID. Answering
                        // Yes opens the year read-only, and any other answer refuses the open.
                        if (RelateMessage.MsgConfirmation("This Tax Year is currently opened by " + strLastName.Trim() + " ,\ndo you want to open in read-only mode?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            BriteRel.CheckOutStatus = "Yes";
                            boolOpenDataSet = true;
                        }
                        else
                        {
                            boolOpenDataSet = false;
                        }

                    }
                }
            }
            catch ( Exception ex)
            {
                boolOpenDataSet = false;
                sqlComm.Dispose();
                Conn.Close();
                Conn.Dispose();
                RelateMessage.ShowException("Open Tax Year", ex.Message);
            }
            return boolOpenDataSet;
        }
        // 1/12/09 - Added new function AddDateParameter
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            if (dtValue.Year > 1)
            {
                objCmd.Parameters[strParameterName].Value = dtValue;
            }
            else
            {
                objCmd.Parameters[strParameterName].Value = Convert.DBNull;
            }
        }

        // 1/12/09 - Added new function AddCharParameter
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            // A null string is sent as an empty VarChar, not as DBNull, so the column receives ''
            // and never NULL through this helper.
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                if (strValue.Length > 0)
                {
                    objCmd.Parameters[strParameterName].Value = strValue;
                }
                else
                {
                    objCmd.Parameters[strParameterName].Value = "";
                }
            }
        }

        // 1/12/09 - Added new function AddIntParameter
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            // The parameter is typed Int and given the value directly; there is no special case,
            // so 0 is sent as 0.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        // 1/12/09 - Added new function AddDblParameter
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            // SqlDbType.Float is SQL Server's 8-byte float, matching a C# double, so the value is
            // sent without narrowing.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        // 27/04/10 - New function RestoreBandedGridView
        public static bool RestoreBandedGridView(BandedGridView  gvw_BandedGridView, string strGridName, int intClientID, int intPTaxYearID)
        {
            bool boolLayoutRestored = false;
            try
            {
                SqlConnection sqlConnection = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader sqlRead = null;
                string strGridPath = "";
                string strGridSettings = "";
                // An empty grid name skips the lookup and returns false. A null name throws on
                // Length and is reported by the catch below.
                if (strGridName.Length > 0)
                {
                    SqlCommand sqlComm = new SqlCommand("Select Settings from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() + " and GridName=@GridName and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString(), sqlConnection);
                    RelateFunctions.AddCharParameter(sqlComm, "@GridName", strGridName);
                    sqlConnection.Open();
                    sqlRead = sqlComm.ExecuteReader();
                    if (sqlRead.Read())
                    {
                        strGridSettings = sqlRead["Settings"].ToString();
                        // The saved XML is written to a time-named file in LocalApplicationData
                        // because the grid restores from a file path. The file is deleted right
                        // after restoring.
                        if (strGridSettings.Trim().Length > 0)
                        {
                            strGridPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                            CreateXMLFile(strGridPath, strGridSettings);
                            gvw_BandedGridView.RestoreLayoutFromXml(strGridPath);
                            if (File.Exists(strGridPath))
                            {
                                File.Delete(strGridPath);
                            }
                            boolLayoutRestored = true;
                        }
                    }
                    sqlRead.Close();
                    sqlRead = null;
                    sqlComm.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
            }
            catch ( Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return boolLayoutRestored;
        }
        /// <summary>
        /// Restores a TreeList from the staff member's default layout row, the row keyed by
        /// ClientID 0 and PTaxYearID 0. It then clears that row's Settings column.
        /// </summary>
        public static bool RestoreDefaultTreeListView(TreeList gtd_TreeList, string strGridName)
        {
            bool boolLayoutRestored = false;
            try
            {
                SqlConnection sqlConnection = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader sqlRead = null;
                SqlCommand sqlComm = null;
                string strSQL = "";
                string strGridPath = "";
                string strGridSettings = "";
                if (strGridName.Length > 0)
                {
                    strSQL = "Select DefaultSettings from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() + " and GridName = @GridName and ClientID = 0 and PTaxYearID = 0 ";
                    sqlComm = new SqlCommand(strSQL, sqlConnection);
                    RelateFunctions.AddCharParameter(sqlComm, "@GridName", strGridName);
                    sqlConnection.Open();
                    sqlRead = sqlComm.ExecuteReader();
                    // Unlike the banded restore, there is no blank check: any row found is written
                    // out and applied even when DefaultSettings is empty, and true is returned.
                    if (sqlRead.Read())
                    {
                        strGridSettings = sqlRead["DefaultSettings"].ToString();
                        strGridPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                        CreateXMLFile(strGridPath, strGridSettings);
                        gtd_TreeList.RestoreLayoutFromXml(strGridPath);
                        if (File.Exists(strGridPath))
                        {
                            File.Delete(strGridPath);
                        }
                        boolLayoutRestored = true;
                    }
                    // The reader is closed and the connection reopened before the update because
                    // the same command and connection are reused.
                    sqlRead.Close();
                    sqlRead = null;
                    sqlConnection.Close();
                    // The update runs whether or not a default row was found; with no matching row
                    // it changes nothing.
                    strSQL = "update PTAXgridsettings set Settings = '' where staffid = " + BriteRel.StaffID.ToString() + " and GridName = @GridName and ClientID = 0 and PTaxYearID = 0 ";
                    sqlComm.Parameters.Clear();
                    sqlComm.CommandText = strSQL;
                    RelateFunctions.AddCharParameter(sqlComm, "@GridName", strGridName);
                    sqlConnection.Open();
                    sqlComm.ExecuteNonQuery();
                    sqlConnection.Close();
                    sqlComm.Dispose();
                    sqlConnection.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return boolLayoutRestored;
        }
    }
}
