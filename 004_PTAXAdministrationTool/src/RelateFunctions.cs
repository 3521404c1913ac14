/*
 * Static helpers for a Windows Forms tax tool. They keep server and database names in the current
 * user's registry, format counts and dates for display, and run SQL Server work for the client and
 * tax year held in BriteRel. Most database methods build their own connection from
 * BriteRel.ConnectionString and read BriteRel.ClientID, PTaxYearID and StaffID. The address and
 * name link lookups instead share the single BriteRel.Conn, closing it before each reopen. The
 * Add*Parameter helpers attach typed values to the SqlCommands of many queries. Grid and tree
 * layouts pass between DevExpress controls and the PTAXgridsettings table through a temporary XML
 * file in the local application data folder.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.IO;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Control defaults held once for the whole class; SetDefaultValues sets them to not
        /// read-only, enabled, and the system window background and window text colours.
        /// </summary>
        private static bool boolIsReadOnly;
        private static bool boolIsEnabled;
        private static Color objBackClr;
        private static Color objForeClr;
        //Lookup Variables
        private const string SEPARATOR = "    ";
        /// <summary>
        /// Three parallel sets of city, county and country strings, all public and static, so every
        /// caller that reads or writes them shares one copy; each starts as an empty string.
        /// </summary>
        public static string strCity = "";
        public static string strCounty = "";
        public static string strCountry = "";
        //Lookup Variables
        public static string strCity2 = "";
        public static string strCounty2 = "";
        public static string strCountry2 = "";
        //Lookup Variables
        public static string strCity3 = "";
        public static string strCounty3 = "";
        public static string strCountry3 = "";
        //special case lookup variables
        static private string strTitle;
        static private string strFirstName;
        static private string strMiddleName;
        static private string strLastName;
        static private string strSuffix;

        static private OpenFileDialog openFileDialog;
       
        //Standard lookup vars
        static private SqlDataReader StandardLookupsqlReader;
        /// <summary>
        /// Working values for the standard lookup; StandardLookup puts each of these back to an
        /// empty string, zero or null, while the reader field above is not touched by it.
        /// </summary>
        static private string strStandardLookupSQL;
        static private string strStandardLookupTableName;
        static private string strStandardLookupFieldName;
        static private string strStandardLookupItem;
        static private int intStandardLookupID;
        static private string strStandardLookupCatType;
        static private SqlConnection StandardLookupsqlConn;
        static private SqlCommand StandardLookupsqlComm;
        static string strStandardLookupErrMsg;
        
        /// <summary>
        /// Win32 LockWindowUpdate stops drawing in the given window until it is called again with a
        /// zero handle; only one window can be locked at a time, so a second lock fails while
        /// another is held.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool LockWindowUpdate(nint hWnd);

        /// <summary>
        /// Resets the standard lookup fields so a new lookup starts from empty text, a zero ID and
        /// no connection or command; it only drops the references and does not close or dispose
        /// anything they held.
        /// </summary>
        static private void StandardLookup()
        {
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

        /// <summary>
        /// Reads the database name from HKEY_CURRENT_USER under strRegPath: the Local key when
        /// strGroup is exactly "Local", and the Network key for any other value, including
        /// "Current", which SetDatabaseName writes but this method never reads. When the key is
        /// absent the name DRIVE_TAX is returned.
        /// </summary>
        public static string GetDatabaseName(string strGroup)
        {
            RegistryKey objSubKey;
            RegistryKey objRegKey = Registry.CurrentUser;
            if (strGroup == "Local")
            {
                objSubKey = objRegKey.OpenSubKey(strRegPath + "\\Data\\Local\\DatabaseName");
            }
            else
            {
                objSubKey = objRegKey.OpenSubKey(strRegPath + "\\Data\\Network\\DatabaseName");
            }
            if (objSubKey != null)
            {
                return objSubKey.GetValue("DatabaseName").ToString();
            }
            return "DRIVE_TAX";
        }
        
        /// <summary>
        /// Same lookup for the server name; with no key the result is an empty string rather than a
        /// default server, so callers must cope with a blank name.
        /// </summary>
        public static string GetServerName(string strGroup)
        {
            RegistryKey objSubKey;
            RegistryKey objRegKey = Registry.CurrentUser;
            if (strGroup == "Local")
            {
                objSubKey = objRegKey.OpenSubKey(strRegPath + "\\Data\\Local\\ServerName");
            }
            else
            {
                objSubKey = objRegKey.OpenSubKey(strRegPath + "\\Data\\Network\\ServerName");
            }
            if (objSubKey != null)
            {
                return objSubKey.GetValue("ServerName").ToString();
            }
            return "";
        }
        /// <summary>
        /// Writes the database name under Local, Network or, for any other group text, Current;
        /// CreateSubKey opens the key when present and creates it when not, so the first save needs
        /// no setup.
        /// </summary>
        public static void SetDatabaseName(string strGroup, string strDatabaseName)
        {
            RegistryKey objSubKey;
            RegistryKey objRegKey = Registry.CurrentUser;
            if (strGroup == "Local")
            {
                objSubKey = objRegKey.CreateSubKey(strRegPath + "\\Data\\Local\\DatabaseName");
            }
            else if (strGroup == "Network")
            {
                objSubKey = objRegKey.CreateSubKey(strRegPath + "\\Data\\Network\\DatabaseName");                
            }
            else
            {
                objSubKey = objRegKey.CreateSubKey(strRegPath + "\\Data\\Current\\DatabaseName");
            }
            objSubKey.SetValue("DatabaseName", strDatabaseName);
        }
        /// <summary>
        /// Server name counterpart of SetDatabaseName with the same three-way choice of key; the
        /// value is written even when it is empty.
        /// </summary>
        public static void SetServerName(string strGroup, string strServerName)
        {
            RegistryKey objSubKey;
            RegistryKey objRegKey = Microsoft.Win32.Registry.CurrentUser;
            if (strGroup == "Local")
            {
                objSubKey = objRegKey.CreateSubKey(strRegPath + "\\Data\\Local\\ServerName");
            }
            else if (strGroup == "Network")
            {
                objSubKey = objRegKey.CreateSubKey(strRegPath + "\\Data\\Network\\ServerName");
            }
            else
            {
                objSubKey = objRegKey.CreateSubKey(strRegPath + "\\Data\\Current\\ServerName");
            }
            objSubKey.SetValue("ServerName", strServerName);
        }
        /// <summary>
        /// Records the full path of Personal Tax.exe in the program's startup folder under the
        /// Application key, whether or not that file exists; for a startup folder D the stored text
        /// is D, a backslash and Personal Tax.exe.
        /// </summary>
        public static void SaveApplicationName()
        {
            string strEXEPath = Application.StartupPath + "\\" + "Personal Tax.exe";
            RegistryKey objRegKey = Registry.CurrentUser.CreateSubKey(strRegPath + "\\" + "Application");
            objRegKey.SetValue("Application", strEXEPath);
        }
        /// <summary>
        /// Builds record count text: below zero gives a single space, zero gives "No Record", one
        /// gives "1 Record", and any larger count such as 12 gives "12 Records"; every int falls
        /// into one branch, so the empty start value is never returned.
        /// </summary>
        public static string SetClientRecordCountStatus(int TotalRecords)
        {
            string strStatusText = "";


            if (TotalRecords < 0)
            {
                strStatusText = " ";
            }
            else if (TotalRecords == 0)
            {
                strStatusText = "No Record";
            }
            else if (TotalRecords == 1)
            {
                strStatusText = TotalRecords.ToString() + " Record";
            }
            else if (TotalRecords > 1)
            {
                strStatusText = TotalRecords.ToString() + " Records";
            }

            return strStatusText;

        }

        /// <summary>
        /// Formats a date as a two-digit first part, a two-digit second part and the year, split on
        /// slashes from the machine's short date pattern; whether day or month comes first follows
        /// that pattern, as the code only pads each piece. A short date of 5/9 with a four-digit
        /// year becomes 05/09 with the same year.
        /// </summary>
        public static string ConvertDateToString(DateTime dtDate)
        {
            string strDate = "";
            string strDay = "";
            string strMonth = "";
            string strYear = "";
            int intPosn = 0;

            try
            {
                strDate = dtDate.Date.ToShortDateString();
            }
            catch
            {
                strDate = "";
            }

            // The 1900 first-of-year value, written unpadded or padded, stands for no date and
            // comes back as an empty string.
            if (strDate == "1/1/1900")
            {
                strDate = "";
            }
            if (strDate == "01/01/1900")
            {
                strDate = "";
            }

            // The first slash ends the first part, the text up to the second slash is the second
            // part, and what follows both parts and slashes is the year. With fewer than two
            // slashes a Substring call throws, the empty catch swallows it and the short date text
            // is returned as the system produced it.
            if (strDate.Length > 0)
            {
                try
                {
                    intPosn = strDate.IndexOf("/");
                    strDay = strDate.Substring(0, intPosn);
                    strMonth = strDate.Substring(intPosn + 1, strDate.IndexOf("/", intPosn + 1) - intPosn - 1);
                    strYear = strDate.Substring(strDay.Length + strMonth.Length + 2, strDate.Length - strDay.Length - strMonth.Length - 2);

                    if (strDay.Length == 1)
                    {
                        strDay = "0" + strDay;
                    }
                    if (strMonth.Length == 1)
                    {
                        strMonth = "0" + strMonth;
                    }

                    strDate = strDay + "/" + strMonth + "/" + strYear;
                }
                catch
                {                    
                }
            }
            return strDate;
        }
        /// <summary>
        /// Freezes redraw of the given window; pair each call with UnLockWindow, since the window
        /// is not repainted until the lock is released.
        /// </summary>
        public static void LockWindow(IntPtr hWnd)
        {
            LockWindowUpdate(hWnd);
        }

        /// <summary>
        /// Releases whichever window is locked by passing a zero handle.
        /// </summary>
        public static void UnLockWindow()
        {
            LockWindowUpdate(IntPtr.Zero);
        }
        /// <summary>
        /// SetDefaultValues rewrites the static defaults shared by every caller, so building any
        /// instance resets them for all.
        /// </summary>
        public RelateFunctions()
        {
            //this calls a method to set members
            SetDefaultValues();
        }

        /// <summary>
        /// Protected and static, so only this class and derived classes can reset the shared
        /// defaults, with or without an instance.
        /// </summary>
        protected static void SetDefaultValues()
        {
            //this subroutine sets the members to defaults
            boolIsReadOnly = false;
            boolIsEnabled = true;
            objBackClr = SystemColors.Window;
            objForeClr = SystemColors.WindowText;
        }

        public static void SetBriteRel()
        {
           
        }
        /// <summary>
        /// The current year is the calendar year in which BriteRel.PeriodEndDate falls; a period
        /// ending in the spring of year Y gives Y.
        /// </summary>
        public static int CurrentYear()
        {
            int intCurrentYear;
            intCurrentYear = BriteRel.PeriodEndDate.Year;
           
            return intCurrentYear;
        }
        /// <summary>
        /// The comparative year is the year of the day before BriteRel.PeriodStartDate: a start on
        /// the first of January of year Y gives Y minus 1, while a start on any later day of Y
        /// gives Y.
        /// </summary>
        public static int ComparativeYear()
        {
            int intComparativeYear;
            DateTime dtComparativeYear;
            dtComparativeYear = BriteRel.PeriodStartDate;
            dtComparativeYear = dtComparativeYear.AddDays(-1);
            intComparativeYear = dtComparativeYear.Year;
              
            return intComparativeYear;
        }

        /// <summary>
        /// Marks the accounting year row of the given client and tax year with VersionUpdated set
        /// to Yes. A freshly built connection is Closed, so the state check always leads to Open.
        /// </summary>
        private static void UpdateVersionUpdate(int ClientID, int PTaxYearID)
        {
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);

            if (sqlConn.State == System.Data.ConnectionState.Closed)
            {
                sqlConn.Open();
            }
            string strSQL = "Update PTAXAccountingYear set VersionUpdated = 'Yes' where clientid=" + ClientID.ToString() + " and PTaxYearID=" + PTaxYearID.ToString();
            SqlCommand sqlComm = new SqlCommand(strSQL, sqlConn);
            sqlComm.ExecuteNonQuery();
            sqlComm.Dispose();
            sqlConn.Close();
            sqlConn.Dispose();
        }

        /// <summary>
        /// Writes the given check-out text to the CheckOut column of one client and tax year;
        /// AddCharParameter turns a null status into an empty string.
        /// </summary>
        public static void UpdateClientCheckOutStatus(int ClientID, int PTaxYearID, string strCheckOutStatus)
        {
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            if (sqlConn.State == System.Data.ConnectionState.Closed)
            {
                sqlConn.Open();
            }
            string strSQL = "Update PTAXAccountingYear set CheckOut = @CheckOut where clientid=" + ClientID.ToString() + " and PTaxYearID=" + PTaxYearID.ToString();
            SqlCommand sqlComm = new SqlCommand(strSQL, sqlConn);
            AddCharParameter(sqlComm, "@CheckOut", strCheckOutStatus);
            sqlComm.ExecuteNonQuery();
            sqlComm.Dispose();
            sqlConn.Close();
            sqlConn.Dispose();
        }

      
        /// <summary>
        /// Builds seven display lines for an address: the four address lines, the city, then county
        /// and postcode on one line, and a last line that is always empty. Each part goes through
        /// DoubleAmpersand before use.
        /// </summary>
        private static string[] GetAddress(string strAddr1, string strAddr2, string strAddr3, string strAddr4, string strCity, string strCounty, string strPostCode)
        {
            string[] arrAddress = new string[7];
            string[] arrFormattedAddress = new string[7];
            int intIndex;

            for (int intLoop = 0; intLoop <= 6; intLoop++)
            {
                arrFormattedAddress[intLoop] = "";
            }

            arrAddress[0] = DoubleAmpersand(strAddr1);
            arrAddress[1] = DoubleAmpersand(strAddr2);
            arrAddress[2] = DoubleAmpersand(strAddr3);
            arrAddress[3] = DoubleAmpersand(strAddr4);

            arrAddress[4] = DoubleAmpersand(strCity);
            // County C with postcode P gives "C P"; a blank county gives P alone; the Trim drops
            // the trailing space when the postcode is blank. Trim is called on strCounty itself,
            // so a null county throws.
            if (strCounty.Trim().Length > 0)
            {
                arrAddress[5] = (DoubleAmpersand(strCounty) + " " + DoubleAmpersand(strPostCode)).Trim();
            }
            else
            {
                arrAddress[5] = (DoubleAmpersand(strPostCode)).Trim();
            }
            arrAddress[6] = "";

            intIndex = 0;
            // Lines are copied in place rather than closing gaps, since intIndex advances on every
            // pass; with a blank second address line the result still has an empty entry at index
            // 1.
            for (int intLoop = 0; intLoop <= 6; intLoop++)
            {
                if (arrAddress[intLoop] != "")
                {
                    arrFormattedAddress[intIndex] = arrAddress[intLoop];
                }
                else
                {
                    arrFormattedAddress[intIndex] = "";
                }
                intIndex = intIndex + 1;
            }
            return arrFormattedAddress;
        }
        public static bool IsPeriodLocked(DateTime dtCheckDate)
        {
            bool boolIsLocked = false;
            int inRecords = 0;
            string strSQL;

            strSQL = "SELECT COUNT(*) AS RECCOUNT from PTAXPeriodsDate "
                     + " Where PeriodFromDate<=@PeriodFromDate and PeriodToDate>=@PeriodToDate and IsLocked='Yes' and "
                     + "Clientid=@Clientid and PTaxYearID=@PTaxYearID ";

            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
           
            SqlCommand sqlComm = new SqlCommand(strSQL, sqlConn);

            SqlDataReader sqlReader = null;
            try
            {
                if (sqlConn.State == System.Data.ConnectionState.Open)
                {
                    sqlConn.Close();
                }

                sqlConn.Open();
                AddIntParameter(sqlComm, "@ClientID", BriteRel.ClientID);
                AddIntParameter(sqlComm, "@PTaxYearID", BriteRel.PTaxYearID);               
                AddDateParameter(sqlComm, "@PeriodFromDate", dtCheckDate);
                AddDateParameter(sqlComm, "@PeriodToDate", dtCheckDate);
               
                sqlReader = sqlComm.ExecuteReader();
                if (sqlReader.Read())
                {
                   // COUNT returns exactly one row, so Read succeeds whenever the query runs; the
                   // count is parsed from its string form.
                   inRecords = Convert.ToInt32(sqlReader["RECCOUNT"].ToString());
                }
                sqlReader.Close();
                sqlConn.Close();
                sqlConn.Dispose();
                sqlComm.Dispose();

            }
            catch
            {
                sqlConn.Close();
                sqlConn.Dispose();
                sqlComm.Dispose();
            }
            if (inRecords > 0)
            {
                boolIsLocked = true;
            }
            else
            {
                boolIsLocked = false;
            }
            return boolIsLocked;
        }
        /// <summary>
        /// Checks that the current client and tax year has usable period rows and returns true only
        /// if existing rows passed every check. When there are none, or any row fails, the existing
        /// rows are deleted and one Year to Date period from BriteRel.PeriodStartDate to
        /// PeriodEndDate is inserted, and the method returns false; so false signals that a rebuild
        /// was attempted, not that no periods remain.
        /// </summary>
        public static bool IsValidPeriodExist()
        {
            bool boolIsValidPeriod = true;
            int intRecords = 0;
            string strSQL;
            //check PTAXPeriodsDate
            strSQL = "SELECT COUNT(*) AS RECCOUNT from PTAXPeriodsDate Where Clientid=@Clientid and PTaxYearID=@PTaxYearID";

            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            
            SqlCommand sqlComm = new SqlCommand(strSQL, sqlConn);
            try
            {
                sqlConn.Open();
                AddIntParameter(sqlComm, "@ClientID", BriteRel.ClientID);
                AddIntParameter(sqlComm, "@PTaxYearID", BriteRel.PTaxYearID);
                SqlDataReader sqlReader = null;
                sqlReader = sqlComm.ExecuteReader();
                if (sqlReader.Read())
                {
                    intRecords = Convert.ToInt32(sqlReader["RECCOUNT"].ToString());
                }
                sqlReader.Close();

                if (intRecords < 1)
                {
                    boolIsValidPeriod = false;

                }
                else
                {
                    // Rows are checked in PeriodNo order, and the loop stops at the first row
                    // whose year or period dates IsInValidDate rejects, whose PeriodNo is below 1,
                    // or whose values cannot be converted. For example, a NULL date makes
                    // Convert.ToDateTime throw and the inner catch marks the set invalid.
                    sqlComm.CommandText = "Select PracticeYearStart, PracticeYearEnd, PeriodNo, PeriodFromDate, PeriodToDate from PTAXPeriodsDate " + 
                                            " Where ClientID = " + BriteRel.ClientID.ToString() + " AND PTaxYearID = " + BriteRel.PTaxYearID.ToString() + " Order By PeriodNo ";
                    sqlReader = sqlComm.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        try
                        {

                            if (IsInValidDate(Convert.ToDateTime(sqlReader["PracticeYearStart"])))
                            {  
                                boolIsValidPeriod = false; break;
                            }
                            if (IsInValidDate(Convert.ToDateTime(sqlReader["PracticeYearEnd"])))
                            {  
                                boolIsValidPeriod = false; break;
                            }
                            // intRecords is reused to hold the PeriodNo of the current row; the
                            // count it held is no longer needed.
                            intRecords = Convert.ToInt32(sqlReader["PeriodNo"]);
                            if (intRecords < 1)
                            {
                                boolIsValidPeriod = false; break;
                            }
                            if (IsInValidDate(Convert.ToDateTime(sqlReader["PeriodFromDate"])))
                            {
                                boolIsValidPeriod = false; break;
                            }
                            if (IsInValidDate(Convert.ToDateTime(sqlReader["PeriodToDate"])))
                            {
                                boolIsValidPeriod = false; break;
                            }
                         }
                        catch
                        {
                            boolIsValidPeriod = false; break;
                        }

                    }
                    sqlReader.Close();
                    sqlReader = null;
                    // Clearing before the delete leaves the command with only the two IDs that
                    // statement binds.
                    sqlComm.Parameters.Clear();
                    if (!boolIsValidPeriod)
                    {
                        strSQL = "Delete from PTAXPeriodsDate where ClientID = @ClientID and PTaxYearID = @PTaxYearID";
                        sqlComm.CommandText = strSQL;
                        AddIntParameter(sqlComm, "@ClientID", BriteRel.ClientID);
                        AddIntParameter(sqlComm, "@PTaxYearID", BriteRel.PTaxYearID);
                        sqlComm.ExecuteNonQuery();
                        sqlComm.Parameters.Clear();
                    }
                }
                // Reached both when no rows were found and after invalid rows were deleted.
                if (!boolIsValidPeriod)
                {
                    strSQL = "INSERT INTO PTAXPeriodsDate (PracticeYearStart, PracticeYearEnd, PeriodNo, PeriodCode, PeriodDesc, ClientID, PTaxYearID, PeriodFromDate, PeriodToDate, IsLocked, " +
                                "CreatedBy, CreatedOn, LastChangedBy, LastChangedOn)" +
                                " VALUES (@PracticeYearStart, @PracticeYearEnd, @PeriodNo, @PeriodCode, @PeriodDesc, @ClientID, @PTaxYearID, @PeriodFromDate, @PeriodToDate, @IsLocked, " +
                                "@CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                                //new period is inserted for whole year
                                sqlComm.CommandText = strSQL;
                                // The new row is period 1 with code YTD, spanning the tax year's
                                // start to its end, unlocked, and with the current staff member as
                                // creator and last changer; a start or end date in year 1 would be
                                // stored as NULL by AddDateParameter.
                                AddDateParameter(sqlComm, "@PracticeYearStart", BriteRel.PeriodStartDate);
                                AddDateParameter(sqlComm, "@PracticeYearEnd", BriteRel.PeriodEndDate);
                                AddIntParameter(sqlComm, "@PeriodNo", 1);
                                AddCharParameter(sqlComm, "@PeriodCode", "YTD");
                                AddCharParameter(sqlComm, "@PeriodDesc", "Year to Date");
                                AddIntParameter(sqlComm, "@ClientID", BriteRel.ClientID);
                                AddIntParameter(sqlComm, "@PTaxYearID", BriteRel.PTaxYearID);
                                AddDateParameter(sqlComm, "@PeriodFromDate", BriteRel.PeriodStartDate);
                                AddDateParameter(sqlComm, "@PeriodToDate", BriteRel.PeriodEndDate);
                                AddCharParameter(sqlComm, "@IsLocked", "No");
                                AddIntParameter(sqlComm, "@CreatedBy", BriteRel.StaffID);
                                AddDateParameter(sqlComm, "@CreatedOn", DateTime.Now);
                                AddIntParameter(sqlComm, "@LastChangedBy", BriteRel.StaffID);
                                AddDateParameter(sqlComm, "@LastChangedOn", DateTime.Now);
                                sqlComm.ExecuteNonQuery();
                                sqlComm.Parameters.Clear();
                }
                sqlConn.Close();
                sqlConn.Dispose();
                sqlComm.Dispose();
            }
            catch
            {
                // On a connection or command failure the objects are released and the flag is
                // returned as it stood, which is still true if the failure came before any row was
                // found invalid.
                sqlConn.Close();
                sqlConn.Dispose();
                sqlComm.Dispose();
            }
            return boolIsValidPeriod;
        }
        /// <summary>
        /// Returns the AddrID of the newest AddressLink row, by highest ID, for the reference and
        /// address type whose date range contains the given day; a NULL DateFrom or DateTo counts
        /// as open-ended. The time of day is dropped first. If no row matches, Max gives NULL, the
        /// outer select returns nothing and the result is 0.
        /// </summary>
        public static int GetAddressLinkID(DateTime dtCurrentDate, int intRefID, string strRefType, string strAddrType)
        {
            int intAddressID = 0;
            SqlDataReader sqlReader = null;
            SqlCommand sqlComm = null;
            string sqlstr1 = "select Addrid as ID from addresslink where id = " +
                                "(SELECT Max(ID) from Addresslink where RefType=@RefType and AddrType=@AddrType" +
                                " and RefID=" + intRefID.ToString() + " and (DateFrom <=@DateFrom or DateFrom is null) and " +
                                "(DateTo >=@DateTo or DateTo is null)) ";

            // The lookups here open BriteRel.Conn without closing it afterwards, so the next call
            // finds it open; closing it first lets Open below succeed whatever state it was left
            // in.
            if (BriteRel.Conn.State != ConnectionState.Closed)
            {
                BriteRel.Conn.Close();
            }
            sqlComm = new SqlCommand(sqlstr1, BriteRel.Conn);
            AddCharParameter(sqlComm, "@RefType", strRefType);
            AddCharParameter(sqlComm, "@AddrType", strAddrType);
            AddDateParameter(sqlComm, "@DateTo", dtCurrentDate.Date);
            AddDateParameter(sqlComm, "@DateFrom", dtCurrentDate.Date);
         
            try
            {
                BriteRel.Conn.Open();
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read())
                {
                    if (!Convert.IsDBNull(sqlReader["ID"]))
                    {
                        intAddressID = Convert.ToInt32(sqlReader["ID"].ToString());
                    }
                }
                sqlReader.Close();
                sqlComm.Dispose();
            }
            catch (SqlException er)
            {
                // Only SQL errors are caught: the cursor is reset, a message is shown and 0 is
                // returned.
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in loading client address Data " + er.Message);
            }
            return intAddressID;
        }

        /// <summary>
        /// Range form: picks the newest link whose dates overlap the span from dtDateFrom to
        /// dtDateTo. A row matches when both ends are open, or its start is open and it ends on or
        /// after dtDateFrom, or its end is open and it starts on or before dtDateTo, or it starts
        /// on or before dtDateFrom and ends on or after it, or it starts inside the span. With days
        /// as numbers, a row 1 to 10 matches a query 5 to 20 through the fourth test, and a row 12
        /// to 30 through the last.
        /// </summary>
        public static int GetAddressLinkID(DateTime dtDateFrom, DateTime dtDateTo, int intRefID, string strRefType, string strAddrType)
        {
            int intAddressID = 0;
            SqlDataReader sqlReader = null;
            SqlCommand sqlComm = null;
            string sqlstr1 = "select Addrid as ID from addresslink where id = " +
                                "(SELECT Max(ID) from Addresslink where RefType=@RefType and AddrType=@AddrType" +
                                " and RefID=" + intRefID.ToString() + 
                                " and ((DateFrom is null and (DateTo is null or DateTo >= @DateFrom)) or " +
                                " (DateTo is null and DateFrom <= @DateTo) or " +
                                " (DateFrom <= @DateFrom and DateTo >= @DateFrom) or " +
                                " (DateFrom >= @DateFrom and DateFrom <=@DateTo)))";

            if (BriteRel.Conn.State != ConnectionState.Closed)
            {
                BriteRel.Conn.Close();
            }
            sqlComm = new SqlCommand(sqlstr1, BriteRel.Conn);
            AddCharParameter(sqlComm, "@RefType", strRefType);
            AddCharParameter(sqlComm, "@AddrType", strAddrType);
            // Unlike the single-date form, the times of day are passed as given rather than cut to
            // the date.
            AddDateParameter(sqlComm, "@DateTo", dtDateTo);
            AddDateParameter(sqlComm, "@DateFrom", dtDateFrom);

            try
            {
                BriteRel.Conn.Open();
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read())
                {
                    if (!Convert.IsDBNull(sqlReader["ID"]))
                    {
                        intAddressID = Convert.ToInt32(sqlReader["ID"].ToString());
                    }
                }
                sqlReader.Close();
                sqlComm.Dispose();
            }
            catch (SqlException er)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in loading client address Data " + er.Message);
            }
            return intAddressID;
        }
        /// <summary>
        /// Name counterpart of the first GetAddressLinkID: returns the NameID of the highest-ID
        /// NameLink row for this reference whose open-ended date range contains the day, or 0 when
        /// none matches or a SQL error is shown.
        /// </summary>
        public static int GetNameLinkID(DateTime dtCurrentDate, int intRefID, string strRefType)
        {
            int intNameLinkID=0;
            SqlDataReader sqlReader = null;
            SqlCommand sqlComm = null;
            string sqlstr1 = "select NameID as ID from namelink where id = " +
                                "(SELECT Max(ID) from NameLink where RefType=@RefType" + 
                                " and RefID=" + intRefID.ToString() + " and (DateFrom <=@DateFrom or DateFrom is null) and " +
                                "(DateTo >=@DateTo or DateTo is null)) ";

            if (BriteRel.Conn.State != ConnectionState.Closed)
            {
                BriteRel.Conn.Close();
            }
            sqlComm = new SqlCommand(sqlstr1, BriteRel.Conn);
            AddCharParameter(sqlComm, "@RefType", strRefType);
            AddDateParameter(sqlComm, "@DateTo", dtCurrentDate.Date);
            AddDateParameter(sqlComm, "@DateFrom", dtCurrentDate.Date);
         
            try
            {
                BriteRel.Conn.Open();
                sqlReader = sqlComm.ExecuteReader();

                if (sqlReader.Read())
                {
                    if (!Convert.IsDBNull(sqlReader["ID"]))
                    {
                        intNameLinkID = Convert.ToInt32(sqlReader["ID"].ToString());
                    }
                }
                sqlReader.Close();
                sqlComm.Dispose();
            }
            catch (SqlException er)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in loading Name Data " + er.Message);
            }
            return intNameLinkID;
        }
        /// <summary>
        /// Reads the trimmed Password value of one client and tax year, or an empty string when no
        /// row exists or the column is NULL. No exception is caught here, so a connection or query
        /// failure reaches the caller.
        /// </summary>
        public static string GetDataSetPassword(int intClientID, int intPTaxYearID)
        {
            string strPassword="";
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCmd = new SqlCommand();
            
            
            objCmd.Connection = objConn;
            string strSQL = "Select Password from PTAXAccountingYear where  ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
            
            objCmd.CommandText = strSQL;
            objCmd.Connection.Open();

            SqlDataReader objDR = objCmd.ExecuteReader();


            if (objDR.Read())
            {
                strPassword = objDR["Password"].ToString().Trim();
            }
            objDR.Close();
            objCmd.Dispose();
            objConn.Close();
            objConn.Dispose();
            return strPassword;
        }
        /// <summary>
        /// Claims a tax year for a staff member. If the year is not flagged DataSetOpened = Yes,
        /// every year this staff member holds is released and this one is marked as opened by them.
        /// If it is already open, the same staff member simply reopens it, while anyone else is
        /// asked whether to open it read-only; declining returns false.
        /// </summary>
        public static bool OpenDataset(int intClientID, int intPTaxYearID, int intStaffID)
        {
            int intDefaultStaff = 0;

            bool boolIsOpened = true;
            String strSQL = "";
            SqlCommand objCmd = new SqlCommand();
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);

            objConn.Open();
            objCmd.Connection = objConn;

            try
            {                
                    // GetStringFieldValue reads DataSetOpened for this client and year; any value
                    // other than Yes, including empty, counts as free.
                    if (RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened",
                                                            " Where ClientID = " + intClientID.ToString() + " AND PTaxYearID = " + intPTaxYearID.ToString()) != "Yes")
                    {
                        // The release must run before the claim: run afterwards, its StaffID
                        // filter would also match the row just claimed and reset it to not opened.
                        strSQL = "Update PTAXAccountingYear Set DatasetOpened = 'No', StaffID = 0 Where  StaffID = " + intStaffID.ToString();
                        objCmd.CommandText = strSQL;
                        objCmd.ExecuteNonQuery();
                        objCmd.Parameters.Clear();
                        strSQL = "Update PTAXAccountingYear Set DatasetOpened = 'Yes' , StaffID = " + intStaffID.ToString() + " Where  ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
                        objCmd.CommandText = strSQL;
                        objCmd.ExecuteNonQuery();
                        objCmd.Dispose();
                        objConn.Close();
                        objConn.Dispose();
                        boolIsOpened = true;
                        // This fresh-claim path sets BriteRel.CheckOut, while the already-open
                        // paths below set BriteRel.CheckOutStatus: No when the holder reopens it,
                        // and Yes when someone else accepts read-only.
                        BriteRel.CheckOut = "No";
                    }
                    else
                    {
                        // The holder is taken from the year's StaffID column; the name in the
                        // prompt comes from the Staff row with that ID.
                        intDefaultStaff = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + intClientID.ToString() + " AND PTaxYearID=" + intPTaxYearID.ToString());
                        if (intDefaultStaff == intStaffID)
                        {
                            boolIsOpened = true;
                            BriteRel.CheckOutStatus = "No";
                        }
                        else
                        {                          
                            string strStaffName="";
                            strStaffName = RelateFunctions.GetStringFieldValue("Staff", "Name", " where ID=" + intDefaultStaff.ToString());
                            if (RelateMessage.MsgConfirmation("This Tax Year is currently opened by " + strStaffName.Trim() + " ,\ndo you want to open in read-only mode?") == DialogResult.Yes)
                            {
                                boolIsOpened = true;
                                BriteRel.CheckOutStatus = "Yes";
                            }
                            else
                            {
                                boolIsOpened = false;
                            }
                        }
                    }
                

            }
            catch (Exception ex)
            {
                // Any exception, including one from the field lookups, is shown and the open is
                // refused.
                boolIsOpened = false;
                objCmd.Dispose();
                objConn.Close();
                objConn.Dispose();
                RelateMessage.ShowException("Open Tax Year", ex.Message);
            }
            return boolIsOpened;
        }
       
        #region DB FUCNTIONS
        
        /// <summary>
        ///  Generic function for adding date fields with default date value
        /// </summary>
        /// <param name="objCmd">Name of the command object for data</param>
        /// <param name="strParameterName">Name of the parameter begining with @XXXX</param>
        /// <param name="dtValue">Date value for the parameter</param>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            // The test is on the year, so any value in year 1, not just the default, is sent as
            // NULL; every other date is sent as given.
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : Convert.DBNull);//default datetime is stored on DB as NULL
        }
        /// <summary>
        ///  Generic function for adding Char(varchar) fields with default empty string value
        /// </summary>
        /// <param name="objCmd">Name of the command object for data</param>
        /// <param name="strParameterName">Name of the parameter begining with @XXXX</param>
        /// <param name="strValue">Valid value for the parameter</param>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            // A null string is bound as an empty varchar rather than NULL, so null and empty text
            // both reach the column as an empty string; other text is bound as it was passed.
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";//for empty string
                return;
            }

            strValue.Trim();

            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");

        }

        /// <summary>
        /// Binds an int as SQL int; zero is sent as 0, not turned into NULL the way a year-1 date
        /// is.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }
        /// <summary>
        /// Binds a double as SQL float, whose 8-byte size matches double.
        /// </summary>
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }
        #endregion

        /// <summary>
        /// Restores a banded grid layout saved for the current staff member, grid name, client and
        /// tax year. The stored XML is written to a temporary file because the DevExpress restore
        /// call reads from a path, and the file is deleted afterwards. Returns true only when a
        /// non-blank layout was applied. An empty grid name skips the database, and any exception
        /// is shown in a message box and gives false.
        /// </summary>
        public static bool RestoreBandedGridView(BandedGridView gvw_BandedGridView, string strGridName,int intClientID, int intPTaxYearID)
        {
            bool boolResult = false;
            try
            {
                SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader sqlReader = null;
                string strTempFileName = "";
                string strSettings="";
                string strSQL;

                if (strGridName.Length > 0)
                {
                    strSQL = "Select Settings from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() +
                                " and GridName=@GridName and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
                    SqlCommand sqlComm = new SqlCommand(strSQL, sqlConn);
                    AddCharParameter(sqlComm, "@GridName", strGridName);
                    sqlConn.Open();
                    sqlReader = sqlComm.ExecuteReader();
                    if (sqlReader.Read())
                    {
                        strSettings = sqlReader["Settings"].ToString();
                        if (strSettings.Trim().Length > 0)
                        {
                            // The format yyyyddmmhhmm is year, day of month, minutes, 12-hour hour
                            // and minutes again; at 2:05 PM on day 9 of year Y the name is Y
                            // followed by 09050205, so calls within the same minute share one file
                            // name.
                            strTempFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                            CreateXMLFile(strTempFileName, strSettings);
                            gvw_BandedGridView.RestoreLayoutFromXml(strTempFileName, null);
                            if (File.Exists(strTempFileName))
                            {
                                File.Delete(strTempFileName);
                            }
                            boolResult = true;
                        }
                    }
                    sqlReader.Close();
                    sqlReader = null;
                    sqlComm.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return boolResult;
        }

        /// <summary>
        /// Applies the staff member's default tree layout, stored in DefaultSettings on the row
        /// with ClientID 0 and PTaxYearID 0, then blanks that row's Settings column. Unlike the
        /// banded grid restore, the layout is applied even when the stored text is empty. The
        /// update runs whether or not a row was read; with no row it changes nothing.
        /// </summary>
        public static bool RestoreDefaultTreeListView(TreeList gtd_TreeList, string strGridName)
        {
            bool boolResult = false;
            
            try
            {
                SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader sqlReader = null;
                SqlCommand sqlComm;
                string strTempFileName = "";
                string strSQL = "";
                string strDefaultSettings="";
                if (strGridName.Length > 0)
                {
                    strSQL = "Select DefaultSettings from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() +
                              " and GridName = @GridName and ClientID = 0 and PTaxYearID = 0 ";
                    sqlComm = new SqlCommand(strSQL, sqlConn);
                    AddCharParameter(sqlComm, "@GridName", strGridName);
                    sqlConn.Open();
                    sqlReader = sqlComm.ExecuteReader();
                    if (sqlReader.Read())
                    {
                        strDefaultSettings = sqlReader["DefaultSettings"].ToString();
                        strTempFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                        CreateXMLFile(strTempFileName, strDefaultSettings);
                        gtd_TreeList.RestoreLayoutFromXml(strTempFileName);
                        if (File.Exists(strTempFileName))
                        {
                            File.Delete(strTempFileName);
                        }
                        boolResult = true;
                    }
                    sqlReader.Close();
                    sqlReader = null;
                    sqlConn.Close();
                    strSQL = "update PTAXgridsettings set Settings = '' where staffid = " + BriteRel.StaffID.ToString() + " and GridName = @GridName and ClientID = 0 and PTaxYearID = 0 ";
                    // The command is reused, so its parameters are cleared and @GridName added
                    // again for the update; the connection is reopened because it was closed after
                    // the read.
                    sqlComm.Parameters.Clear();
                    sqlComm.CommandText = strSQL;
                    AddCharParameter(sqlComm, "@GridName", strGridName);
                    sqlConn.Open();
                    sqlComm.ExecuteNonQuery();
                    sqlConn.Close();
                    sqlComm.Dispose();
                    sqlConn.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return boolResult;
        }

      
        /// <summary>
        /// Stores the banded grid's current layout for this staff member, grid, client and tax
        /// year. The layout is saved to a temporary XML file and its text read back with
        /// ReadXMLFile. A row count then decides between updating existing PTAXgridsettings rows
        /// and inserting a new one. Errors are shown in a message box and not rethrown.
        /// </summary>
        public static void SaveBandedGridView(BandedGridView gvw_BandedGridView, string strGridName, int intClientID, int intPTaxYearID)
        {
            try
            {
                int intRecCount = 0;
                string strTempFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                gvw_BandedGridView.SaveLayoutToXml(strTempFileName, null);

                string strSettings = ReadXMLFile(strTempFileName);

                SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
                SqlDataReader sqlReader = null;

                string strSQL = "Select count(*) as RECCOUNT from PTAXgridsettings where staffid = " + BriteRel.StaffID.ToString() +
                        " and GridName = @GridName and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString();
                SqlCommand sqlComm = new SqlCommand(strSQL, sqlConn);
                AddCharParameter(sqlComm, "@GridName", strGridName);
                sqlConn.Open();
                sqlReader = sqlComm.ExecuteReader();
                if (sqlReader.Read())
                {
                    intRecCount = Convert.ToInt32(sqlReader["RECCOUNT"].ToString());
                }
                sqlReader.Close();
                sqlReader = null;
                sqlConn.Close();

                // A count of one or more updates every matching row with the same layout; a count
                // of zero inserts one.
                if (intRecCount > 0)
                {
                    strSQL = "UPDATE PTAXGridSettings set Settings = @Settings  where StaffID = @StaffID and GridName = @GridName and "+
                                " ClientID = @ClientID and PTaxYearID = @PTaxYearID";
                }
                else
                {
                    strSQL = "INSERT INTO PTAXGridSettings "
                             + " (StaffID, GridName, Settings, ClientID, PTaxYearID) "
                             + " VALUES (@StaffID, @GridName, @Settings, @ClientID, @PTaxYearID) ";
                }

                sqlConn.Open();
                // Clearing drops the @GridName bound for the count, since every parameter of the
                // write is added again below; the layout text is trimmed and sent as ntext.
                sqlComm.Parameters.Clear();
                sqlComm.CommandText = strSQL;
                sqlComm.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
                sqlComm.Parameters.Add(new SqlParameter("@GridName", SqlDbType.VarChar));
                sqlComm.Parameters.Add(new SqlParameter("@Settings", SqlDbType.NText));
                sqlComm.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                sqlComm.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));

                sqlComm.Parameters["@StaffID"].Value = BriteRel.StaffID; ;
                sqlComm.Parameters["@GridName"].Value = strGridName;
                sqlComm.Parameters["@Settings"].Value = strSettings.ToString().Trim();
                sqlComm.Parameters["@ClientID"].Value = intClientID;
                sqlComm.Parameters["@PTaxYearID"].Value = intPTaxYearID;

                sqlComm.ExecuteNonQuery();
                sqlConn.Close();
                sqlComm.Dispose();
                sqlConn.Dispose();

                if (File.Exists(strTempFileName))
                {
                    File.Delete(strTempFileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
