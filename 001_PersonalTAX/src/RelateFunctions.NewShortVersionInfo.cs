/*
 * Static helpers for the tax application, grouped into one partial class: version and log output,
 * culture-aware date text, database lookups against BriteRel.ConnectionString, and per-user
 * settings kept in the registry under strRegPath. Each database helper opens its own connection
 * and closes it once its reader has been consumed. The exception is the list-box lookup, which
 * passes its connection, table and field through shared static StandardLookup fields.
 * PopulateSelectiveData must set those fields before StandardLookupFillSelectedData reads them.
 * The recent-client list strClient is also shared: MostRecentlyClient edits it,
 * ClientSaveInRegistry writes it out and then empties it, and ClientLoadFromRegistry rebuilds it
 * from the registry.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.Data;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        #region BDE Addon Functions

        #region Upgrade Function

        public static double NewShortVersionInfo()
        {
            try
            {
                AssemblyName MyAssembly = Assembly.GetExecutingAssembly().GetName();
                return Convert.ToDouble(MyAssembly.Version.Major.ToString() + "." + MyAssembly.Version.Build.ToString());
            }
            catch
            {
                return Convert.ToDouble(0);
            }
        }

        #endregion

        #region Write To Log File

        public static void WriteToLogFile(string strLine)
        {
            try
            {
                // The log file sits next to the executable and is opened for writing without
                // truncation, so earlier entries survive.
                FileStream objFileStream = new FileStream(String.Concat(Application.StartupPath, "\\", "PTAX_Log.txt"), FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter objStreamWriter = new StreamWriter(objFileStream);
                // Moving to the end of the stream before writing turns OpenOrCreate into an
                // append; without it each line would overwrite the start of the file.
                objStreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                // Each entry is stamped with the local time in the current culture's default
                // format, then " - ", then the caller's text.
                objStreamWriter.WriteLine(DateTime.Now.ToString() + " - " + strLine);
                objStreamWriter.Flush();
                objStreamWriter.Close();
                objFileStream.Close();
            }
            catch (Exception ex)
            {
                // Any I/O failure is shown to the user rather than rethrown, so a failed log write
                // never stops the caller.
                RelateMessage.MsgInformation("An error has occured while writing to log file\n" + ex.Message);
            }
        }

        #endregion

        #region Get Last Day Date Of The Month & Date With CurrentCulture

        /// <summary>
        /// Returns the number of days in the month of the given date; only the month and year are
        /// read, so the day and time do not matter.
        /// </summary>
        public static int GetLastDayOfMonth(System.DateTime Date)
        {
            int iYear = Date.Year;
            int iMonth = Date.Month;
            int iResult;

            switch (iMonth)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    iResult = 31;
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    iResult = 30;
                    break;
                // Only February reaches this branch, because every other month is listed above.
                // Its length depends on the year, so a leap year gives 29 and any other year gives
                // 28.
                default:
                    if (DateTime.IsLeapYear(iYear))
                        iResult = 29;
                    else
                        iResult = 28;
                    break;
            }

            return iResult;
        }

        /// <summary>
        /// Joins the three given parts in the order the current culture's short date pattern uses,
        /// with that culture's separator. When the pattern cannot be read, the order is day, month,
        /// year.
        /// </summary>
        public static string GetDate(string Day, string Month, string Year)
        {
            // Get Short Date in string format in the current culture.
            string shortDate = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
            // Get Date Separator eg: dd-mm-yyy is '-' in the current culture.
            string dateSeparator = DateTimeFormatInfo.CurrentInfo.DateSeparator.ToString();
            // The positional parsing below assumes exactly two separators in the pattern.
            // GetOccurance's result is compared with 2, and any other count falls back to
            // day-month-year order.
            if (GetOccurance(shortDate, dateSeparator) != 2)
            {
                return Day + dateSeparator + Month + dateSeparator + Year;
            }
            else
            {
                try
                {
                    // If there are 2 separator use that to seperate the date.
                    //it will identify the formate and return the date as per the forme
                    //we have used try catch block because for certain culture the search 
                    //may return wrong position or exception is thrown
                    int FirstSeperatorPos = shortDate.IndexOf(dateSeparator);
                    // The letter just after each separator names the second and third parts.
                    // Taking only the first letter is enough because the pattern letters d, M and
                    // y repeat, for example "dd" or "yyyy".
                    int LastSeparatorPos = shortDate.LastIndexOf(dateSeparator);
                    // Traced for the pattern "M/d/yyyy" with "/": the first letter M gives Month +
                    // "/". The first separator is at index 1, so index 2 holds d and adds Day +
                    // "/". The last separator is at index 3, so index 4 holds y and adds Year. The
                    // result is Month/Day/Year.
                    string tmpStr = "";

                    //Day
                    if (shortDate.Substring(0, 1).ToUpper() == "D") tmpStr = Day + dateSeparator;
                    //month
                    if (shortDate.Substring(0, 1).ToUpper() == "M") tmpStr = Month + dateSeparator;
                    // These tests compare after ToUpper, so "d", "D", "m", "M", "y" and "Y" all
                    // match. A pattern that starts with any other letter leaves tmpStr empty at
                    // this point.
                    if (shortDate.Substring(0, 1).ToUpper() == "Y") tmpStr = Year + dateSeparator;

                    //=============================
                    //Day
                    if (shortDate.Substring(FirstSeperatorPos + 1, 1).ToUpper() == "D") tmpStr = tmpStr + Day + dateSeparator;
                    //month
                    if (shortDate.Substring(FirstSeperatorPos + 1, 1).ToUpper() == "M") tmpStr = tmpStr + Month + dateSeparator;
                    //year
                    if (shortDate.Substring(FirstSeperatorPos + 1, 1).ToUpper() == "Y") tmpStr = tmpStr + Year + dateSeparator;

                    //Day
                    if (shortDate.Substring(LastSeparatorPos + 1, 1).ToUpper() == "D") tmpStr += Day;
                    //month
                    if (shortDate.Substring(LastSeparatorPos + 1, 1).ToUpper() == "M") tmpStr += Month;
                    //year
                    if (shortDate.Substring(LastSeparatorPos + 1, 1).ToUpper() == "Y") tmpStr += Year;

                    // The built text is kept only when all three inputs appear in it; otherwise
                    // the day-month-year fallback is returned. The check is a substring search, so
                    // a short part that also occurs inside a longer one, such as "1" within
                    // "2011", can count as present.
                    if (tmpStr.Trim() == "")
                        return Day + dateSeparator + Month + dateSeparator + Year;
                    else if ((tmpStr.IndexOf(Day) >= 0) && (tmpStr.IndexOf(Month) >= 0) && (tmpStr.IndexOf(Year) >= 0))
                        return tmpStr;
                    else
                        return Day + dateSeparator + Month + dateSeparator + Year;
                }
                catch
                {
                    // Substring can throw when a separator is the last character of the pattern,
                    // because there is nothing after it to read; that case lands here with the
                    // same fallback.
                    return Day + dateSeparator + Month + dateSeparator + Year;
                }
            }
        }

        #endregion

        #region Check Validation

        /// <summary>
        /// Returns true when no other row of strTable already holds strFieldValue in strFieldName.
        /// It returns false on any match and also on a SqlException, so callers treat a database
        /// error as "not unique".
        /// </summary>
        public static bool CheckValidated(string strTable, string strFieldName, string strFieldValue, int intID)
        {
            SqlDataReader sqlRter = null;
            int intCount = 0;
            string strQuery = "";
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                // Table and field names are placed into the query text as given, so callers must
                // pass real identifiers. Only the value and the ID go in as parameters.
                strQuery = "SELECT COUNT(" + strFieldName;
                strQuery = strQuery + ") AS CNT FROM " + strTable;
                // A blank or whitespace value skips the WHERE on the field, so the count covers
                // every row of the table, minus the excluded ID when intID is positive.
                if (strFieldValue.Trim() != "")
                    strQuery = strQuery + " WHERE " + strFieldName + "=@Value";
                // A positive intID excludes that row, so a record being edited does not clash with
                // itself. For field "Code", value "ABC" and intID 5 the query is SELECT
                // COUNT(Code) AS CNT FROM T WHERE Code=@Value AND ID !=@ID. An ID of 0 or less
                // adds no exclusion.
                if (intID > 0)
                {
                    // The ID condition must begin with WHERE when no field condition came before
                    // it, and with AND otherwise, or the SQL would be malformed.
                    if (strFieldValue.Trim() != "")
                        strQuery += " AND ID !=@ID ";
                    else
                        strQuery += " WHERE ID !=@ID ";
                }

                SqlCommand sqlComm = new SqlCommand(strQuery, sqlConn);
                // The parameters are added under the same conditions that put their placeholders
                // into the query, so every placeholder has a value and no unused parameter is
                // sent.
                if (strFieldValue.Trim() != "")
                {
                    sqlComm.Parameters.Add(new SqlParameter("@Value", SqlDbType.VarChar));
                    sqlComm.Parameters["@Value"].Value = strFieldValue;
                }
                if (intID > 0)
                {
                    sqlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                    sqlComm.Parameters["@ID"].Value = intID;
                }

                sqlComm.Connection.Open();
                sqlRter = sqlComm.ExecuteReader();
                if (sqlRter != null)
                {
                    if (sqlRter.Read())
                        intCount = Convert.ToInt32(sqlRter["CNT"].ToString());
                    sqlRter.Close();
                }
                sqlComm.Dispose();
                sqlConn.Dispose();

                // One or more matching rows means the value is already taken.
                if (intCount >= 1)
                    return false;
                else
                    return true;
            }
            catch (SqlException er)
            {
                // Only SqlException is caught. Other exceptions, such as a null strFieldValue
                // reaching Trim, propagate to the caller.
                RelateMessage.MsgInformation(er.Message);
                sqlConn.Dispose();
                return false;
            }
        }
        #endregion

        #region Ascii
        /// <summary>
        /// Concatenates the decimal ASCII code of every character and parses the digits as one
        /// integer. For example, "AB" gives bytes 65 and 66, the text "6566", and the result 6566.
        /// </summary>
        public static int GetAscii(string strString)
        {
            // Put Ascii into string 
            string strAsciiValue;
            strAsciiValue = "";

            // Check For Empty Value
            if (strString.Length == 0) return 0;

            // Using ASCII Encoding to get the Asciii val
            ASCIIEncoding objAsciiEndcoding = new ASCIIEncoding();

            // ASCIIEncoding turns characters outside 0-127 into '?', so all non-ASCII characters
            // produce the same code, 63.
            byte[] arrByte = objAsciiEndcoding.GetBytes(strString);

            for (int i = 0; i < arrByte.Length; i++)
            {
                // Each byte adds two or three digits. Strings of about four or more characters can
                // go past the int range, and then the conversion below throws OverflowException to
                // the caller.
                strAsciiValue += Convert.ToString(arrByte[i]);
            }

            // Convert String To Int
            return Convert.ToInt32(strAsciiValue);
        }
        #endregion

        #region Access Right

        /// <summary>
        /// Decides whether a group may use a function by reading the Ticked column of
        /// PTAXAccessRight. A super user is allowed without any query.
        /// </summary>
        public static bool GetAccessRight(string strAccessGroup, string strFunction)
        {
            if (BriteRel.SuperUser) { return true; }
            // Access defaults to allowed. When no row exists, or every matching row has a NULL
            // Ticked, the method returns true.
            bool bolStatus = true;
            SqlConnection sqlConnPop;
            sqlConnPop = new SqlConnection(BriteRel.ConnectionString);
            if (sqlConnPop.State != ConnectionState.Closed) sqlConnPop.Close();

            string strSQL = "SELECT Ticked FROM PTAXAccessRight WHERE GroupName=@GroupName and FunctionName=@FunctionName ";

            SqlCommand sqlCommPop = new SqlCommand();
            sqlCommPop.CommandText = strSQL;
            sqlCommPop.Connection = sqlConnPop;
            sqlCommPop.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
            // A null group or function name is sent as an empty string, so the query runs and
            // simply finds no row.
            sqlCommPop.Parameters["@GroupName"].Value = strAccessGroup ?? "";
            sqlCommPop.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
            sqlCommPop.Parameters["@FunctionName"].Value = strFunction ?? "";

            try
            {
                sqlCommPop.Connection.Open();

                SqlDataReader Reader = null;

                Reader = sqlCommPop.ExecuteReader();
                // When several rows match, the last non-NULL Ticked read decides. Only the exact
                // text "Yes" after trimming grants access; "yes" or "Y" deny it.
                while (Reader.Read())
                {
                    if (!Convert.IsDBNull(Reader["Ticked"]))
                    {
                        if (Reader["Ticked"].ToString().Trim() == "Yes")
                        {
                            bolStatus = true;
                        }
                        else
                        {
                            bolStatus = false;
                        }
                    }
                }
                Reader.Close();
                sqlCommPop.Dispose();
                sqlConnPop.Close();
            }

            catch (SqlException ErrMsg)
            {
                // After a SqlException the message is shown and the method returns bolStatus as it
                // stands, which is true unless a row had already been read.
                RelateMessage.MsgInformation(ErrMsg.Message);
                sqlCommPop.Dispose();
                sqlConnPop.Close();
            }

            return bolStatus;
        }

        /// <summary>
        /// Runs the same PTAXAccessRight lookup as GetAccessRight with the same defaults, but has
        /// no super-user shortcut, so the stored permission of the group is returned even for a
        /// super user.
        /// </summary>
        public static bool CheckAccessRight(string strAccessGroup, string strFunction)
        {

            bool bolStatus = true;
            SqlConnection sqlConnPop;
            sqlConnPop = new SqlConnection(BriteRel.ConnectionString);
            if (sqlConnPop.State != ConnectionState.Closed) sqlConnPop.Close();

            string strSQL = "SELECT Ticked FROM PTAXAccessRight WHERE GroupName=@GroupName and FunctionName=@FunctionName ";

            SqlCommand sqlCommPop = new SqlCommand();
            sqlCommPop.CommandText = strSQL;
            sqlCommPop.Connection = sqlConnPop;
            sqlCommPop.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
            sqlCommPop.Parameters["@GroupName"].Value = strAccessGroup ?? "";
            sqlCommPop.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
            sqlCommPop.Parameters["@FunctionName"].Value = strFunction ?? "";

            try
            {
                sqlCommPop.Connection.Open();

                SqlDataReader Reader = null;

                Reader = sqlCommPop.ExecuteReader();
                while (Reader.Read())
                {
                    if (!Convert.IsDBNull(Reader["Ticked"]))
                    {
                        // As in GetAccessRight, only a trimmed, exact "Yes" grants access, and the
                        // last non-NULL row read wins.
                        if (Reader["Ticked"].ToString().Trim() == "Yes")
                        {
                            bolStatus = true;
                        }
                        else
                        {
                            bolStatus = false;
                        }
                    }
                }
                Reader.Close();
                sqlCommPop.Dispose();
                sqlConnPop.Close();
            }

            catch (SqlException ErrMsg)
            {
                RelateMessage.MsgInformation(ErrMsg.Message);
                sqlCommPop.Dispose();
                sqlConnPop.Close();
            }

            return bolStatus;
        }


        #endregion

        #region Common Get Id
        //<summary>
        //Retrieve Id - Get Id from a Table
        //Argument:
        //strTable - Table
        //strField - Field 
        //strText - Actual Text 
        //</summary>
        public static int GetID(string strTable, string strField, string strText)
        {

            // Declare variables
            int intValue;
            // 0 is returned when no row matches, so callers can treat 0 as "not found".
            intValue = 0;

            // Declare and Open Database Connection
            SqlConnection sqlConnPop;
            sqlConnPop = new SqlConnection(BriteRel.ConnectionString);
            if (sqlConnPop.State != ConnectionState.Closed) sqlConnPop.Close();

            // SQL Statement
            string strSQL = "SELECT ID FROM " + strTable + " WHERE " + strField + " = @SearchText ";

            // Execute SQL Statment
            SqlCommand sqlCommPop = new SqlCommand();
            sqlCommPop.CommandText = strSQL;
            sqlCommPop.Connection = sqlConnPop;
            sqlCommPop.Parameters.Add(new SqlParameter("@SearchText", SqlDbType.VarChar));
            // Only the search text is parameterised. The table and field are put into the SQL as
            // given and must be valid identifiers.
            sqlCommPop.Parameters["@SearchText"].Value = strText;

            try
            {
                sqlCommPop.Connection.Open();

                SqlDataReader Reader = null;

                Reader = sqlCommPop.ExecuteReader();
                if (Reader != null)
                {
                    // When several rows match, the loop keeps overwriting intValue, so the ID of
                    // the last row returned wins.
                    while (Reader.Read())
                    {
                        intValue = Convert.ToInt32(Reader["ID"]);
                    }
                }
                sqlCommPop.Dispose();
                return intValue;
            }
            catch (SqlException ErrMsg)
            {
                RelateMessage.MsgInformation(ErrMsg.Message);
                sqlCommPop.Dispose();
                return intValue;
            }
            finally
            {
                // The finally block closes the connection on both the success and the SqlException
                // path. Exceptions other than SqlException also pass through it before reaching
                // the caller.
                sqlConnPop.Close();
            }
        }

        //<summary>
        //Retrieve Id - Get Id from a Table
        //Argument:
        //strTable - Table
        //strField - Field 
        //strText - Actual Text 
        //</summary>
        public static int GetNameID(string strTable, string strField, string strText, int intClientID)
        {

            // Declare variables
            int intValue;
            intValue = 0;

            // Declare and Open Database Connection
            SqlConnection sqlConnPop;
            sqlConnPop = new SqlConnection(BriteRel.ConnectionString);
            if (sqlConnPop.State != ConnectionState.Closed) sqlConnPop.Close();

            // SQL Statement
            string strSQL = "SELECT ID FROM " + strTable + " WHERE " + strField + " = @SearchText ";

            // Execute SQL Statment
            SqlCommand sqlCommPop = new SqlCommand();
            sqlCommPop.CommandText = strSQL;
            sqlCommPop.Connection = sqlConnPop;
            sqlCommPop.Parameters.Add(new SqlParameter("@SearchText", SqlDbType.VarChar));
            sqlCommPop.Parameters["@SearchText"].Value = strText;

            try
            {
                sqlCommPop.Connection.Open();

                SqlDataReader Reader = null;

                Reader = sqlCommPop.ExecuteReader();
                if (Reader != null)
                {
                    while (Reader.Read())
                    {
                        // As in GetID, several matches leave the ID of the last row read.
                        intValue = Convert.ToInt32(Reader["ID"]);
                    }
                }
                sqlCommPop.Dispose();
                return intValue;
            }
            catch (SqlException ErrMsg)
            {
                RelateMessage.MsgInformation(ErrMsg.Message);
                sqlCommPop.Dispose();
                return intValue;
            }
            finally
            {
                sqlConnPop.Close();
            }
        }
        
        /// <summary>
        /// A null input becomes an empty string. Otherwise the value is trimmed before its length
        /// is compared, so surrounding spaces never count toward intMaxLen.
        /// </summary>
        public static string GetMaxValue(string strValue, int intMaxLen)
        {
            if (strValue == null) return "";
            strValue = strValue.Trim();
            if (strValue.Length > intMaxLen)
            {
                return strValue.Substring(0, intMaxLen - 1);
            }
            return strValue ;
        }

        //<summary>
        //Retrieve Id - Get Id from a Table
        //Argument:
        //strTable - Table
        //strQuery - Where Clause To Search
        //</summary>
        public static int GetID(string strTable, string strQuery)
        {

            // Declare variables
            int intValue;
            intValue = 0;

            // Declare and Open Database Connection
            SqlConnection sqlConnPop;
            sqlConnPop = new SqlConnection(BriteRel.ConnectionString);
            if (sqlConnPop.State != ConnectionState.Closed) sqlConnPop.Close();

            // SQL Statement
            string strSQL = "SELECT ID FROM " + strTable + " " + strQuery;

            // Execute SQL Statment
            SqlCommand sqlCommPop = new SqlCommand();
            sqlCommPop.CommandText = strSQL;
            sqlCommPop.Connection = sqlConnPop;

            try
            {
                sqlCommPop.Connection.Open();

                SqlDataReader Reader = null;

                Reader = sqlCommPop.ExecuteReader();
                if (Reader != null)
                {
                    // The ID of the last row read is returned, or 0 when the clause matches
                    // nothing.
                    while (Reader.Read())
                    {
                        intValue = Convert.ToInt32(Reader["ID"]);
                    }
                }
                sqlCommPop.Dispose();
                sqlConnPop.Close();
                return intValue;
            }
            catch (SqlException ErrMsg)
            {
                RelateMessage.MsgInformation(ErrMsg.Message);
                sqlCommPop.Dispose();
                return intValue;
            }
        }
        #endregion

        #region Save Default Client Side Bar
        /// <summary>
        /// Reads the saved side bar size from the current user's registry. It stays at 170 when the
        /// key is missing or the stored value cannot be parsed as an integer.
        /// </summary>
        public static int GetMainSideBarLength()
        {
            // Declare variables
            int intValue = 170;

            RegistryKey rkTK2000 = Registry.CurrentUser.OpenSubKey(strRegPath + "\\UserOption\\MainSideBar");
            if (rkTK2000 != null)
            {
                try
                {
                    // The value is stored as text by SetMainSideBarLength, so it is parsed back
                    // here. A missing value makes ToString throw, which the empty catch absorbs,
                    // and the default is kept.
                    intValue = Convert.ToInt32(rkTK2000.GetValue("MainSideBar").ToString());
                }
                catch
                {
                    //Empty
                }
            }
            return intValue;
        }

        public static void SetMainSideBarLength(int intValue)
        {
            // CreateSubKey opens the key or creates it, so the first save works on a machine with
            // no earlier settings.
            RegistryKey rkTK2000 = Registry.CurrentUser.CreateSubKey(strRegPath + "\\UserOption\\MainSideBar");
            rkTK2000.SetValue("MainSideBar", intValue.ToString());
        }

        #endregion

        #region Save Journal Notes
        public static void SetJournalNotes(string strDialogName, string strValue)
        {
            // The dialog name is used both as the subkey and as the value name inside it, matching
            // the layout GetUserOption reads.
            RegistryKey rkTK2000 = Registry.CurrentUser.CreateSubKey(strRegPath + "\\UserOption\\" + strDialogName);
            rkTK2000.SetValue(strDialogName, strValue);
        }
        #endregion

        #region User Option

        /// <summary>
        /// Looks up the value stored by SetUserOption or SetJournalNotes for this dialog name, and
        /// returns an empty string when the subkey does not exist.
        /// </summary>
        public static string GetUserOption(string strDialogName)
        {
            RegistryKey rkTK2000 = Registry.CurrentUser.OpenSubKey(strRegPath + "\\UserOption\\" + strDialogName);
            if (rkTK2000 != null)
            {
                return rkTK2000.GetValue(strDialogName).ToString();
            }
            
            return "";
        }

        public static void SetUserOption(string strDialogName, string strValue)
        {
            // Stores under UserOption\<dialog name> a value of the same name. Writing again
            // replaces the earlier value.
            RegistryKey rkTK2000 = Registry.CurrentUser.CreateSubKey(strRegPath + "\\UserOption\\" + strDialogName);
            rkTK2000.SetValue(strDialogName, strValue);
        }

        #endregion

        #region Populate Combobox With Selected Data

        /// <summary>
        /// Fills the list box with values of one field from rows whose condition field equals the
        /// given integer. It returns true when the lookup query ran and false otherwise.
        /// </summary>
        public static bool PopulateSelectiveData(System.Windows.Forms.ListBox objListBox, string strTableName, string strFieldToAdd, string strCondFieldName, int intCondFieldValue)
        {
            SqlConnection sqlConn = null;
            try
            {
                // StandardLookup runs first, and the shared StandardLookup fields are assigned
                // after it. StandardLookupFillSelectedData reads only those fields for its
                // connection, table and field, so this order must be kept.
                StandardLookup();
                sqlConn = new SqlConnection(BriteRel.ConnectionString);
                StandardLookupsqlConn = sqlConn;
                strStandardLookupTableName = strTableName;
                strStandardLookupFieldName = strFieldToAdd;
                // The list is emptied before filling, so repeated calls replace the entries rather
                // than adding to them.
                objListBox.Items.Clear();

                if (StandardLookupFillSelectedData(objListBox, strCondFieldName, intCondFieldValue) == true)
                {
                    sqlConn.Dispose();
                    return true;
                }

                sqlConn.Dispose();
                return false;
            }
            catch 
            {
                sqlConn.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Works only after PopulateSelectiveData, or another caller, has set
        /// StandardLookupsqlConn, strStandardLookupTableName and strStandardLookupFieldName. The
        /// condition value goes in as an integer parameter.
        /// </summary>
        public static bool StandardLookupFillSelectedData
        (System.Windows.Forms.ListBox lbx_General, string strCondFieldName, int intCondFieldValue)
        {
            StandardLookupsqlReader = null;
            try
            {
                // A connection left open by an earlier lookup is closed first, because opening a
                // connection that is already open throws.
                if (StandardLookupsqlConn.State == ConnectionState.Open)
                {
                    StandardLookupsqlConn.Close();
                }

                // Rows come back sorted by the listed field, so the list box shows them in
                // database sort order.
                strStandardLookupSQL = "SELECT " + strStandardLookupFieldName + " FROM " + strStandardLookupTableName + " WHERE " + strCondFieldName + " = @Value ";
                strStandardLookupSQL = strStandardLookupSQL + " Order By " + strStandardLookupFieldName;
                StandardLookupsqlComm = new SqlCommand(strStandardLookupSQL, StandardLookupsqlConn);
                StandardLookupsqlComm.Parameters.Add(new SqlParameter("@Value", SqlDbType.Int));
                StandardLookupsqlComm.Parameters["@Value"].Value = intCondFieldValue;

                StandardLookupsqlComm.Connection.Open();
                StandardLookupsqlReader = StandardLookupsqlComm.ExecuteReader();

                if (StandardLookupsqlReader != null)
                {
                    
                    while (StandardLookupsqlReader.Read())
                    {
                        // Values that are empty or only whitespace are skipped. Duplicates are not
                        // filtered, so the same text can appear more than once.
                        if ((StandardLookupsqlReader[strStandardLookupFieldName].ToString().Trim()).Length > 0)
                        {
                            lbx_General.Items.Add(StandardLookupsqlReader[strStandardLookupFieldName].ToString());
                        }
                        
                    }
                    StandardLookupsqlReader.Close();
                    StandardLookupsqlComm.Dispose();
                    // True means the query ran, not that any rows were found; a table with no
                    // matches still returns true with an empty list.
                    return true;
                }

                StandardLookupsqlReader.Close();
                //Close the connection else it will be locked
                StandardLookupsqlConn.Close();
                StandardLookupsqlComm.Dispose();

                return false;
            }
            catch (SqlException ErrMsg)
            {
                // The SqlException text is kept in strStandardLookupErrMsg instead of being shown,
                // so the caller decides whether to report it.
                strStandardLookupErrMsg = ErrMsg.Message;
                StandardLookupsqlComm.Dispose();
                return false;
            }
        }

        #region Drop Down List - Populate the Combobox With Selected data

        /// <summary>
        /// Combo box version of the lookup. It loads the field through a DataSet and returns true
        /// only when at least one row was found.
        /// </summary>
        public static bool PopulateSelectiveData(System.Windows.Forms.ComboBox objCombo, string strTableName, string strFieldToAdd, string strCondFieldName, int intCondFieldValue)
        {
            // Get Data From DataSet
            System.Data.DataSet dsView = new System.Data.DataSet();
            bool bolValue = false;

            // Create SQL Statmenet
            string strSQL = "SELECT " + strFieldToAdd + " FROM " + strTableName + " WHERE " + strCondFieldName + " = " + intCondFieldValue.ToString() + " ORDER BY " + strFieldToAdd;

            // Loop Through To Add All Code In List
            string strText;

            // Database Connection
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter sqlAda = new SqlDataAdapter();

            sqlAda.SelectCommand = new SqlCommand(strSQL, sqlConn);

            try
            {
                // The connection is new, so this close does not normally run. The open that
                // follows is needed for Fill to use it.
                if (sqlConn.State == System.Data.ConnectionState.Open) sqlConn.Close();
                sqlConn.Open();
                sqlAda.Fill(dsView);
                objCombo.Items.Clear();

                // If Return Data
                if (dsView.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRowCollection dr_Both = dsView.Tables[0].Rows;
                    for (int i = 0; i <= dsView.Tables[0].Rows.Count - 1; i++)
                    {
                        strText = dr_Both[i][0].ToString();
                        // Each value is trimmed before it is added. The text check below compares
                        // against these trimmed entries.
                        objCombo.Items.Add(strText.Trim());
                        bolValue = true;
                    }
                }

                // Text the user typed or left from earlier that is not among the new items is
                // cleared, so the box never shows a value outside the list.
                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                sqlConn.Close();
                sqlConn.Dispose();
                sqlAda.Dispose();
                return bolValue;
            }
            catch (SqlException ErrMsg)
            {
                RelateMessage.MsgError(ErrMsg.Message);
                sqlConn.Close();
                sqlConn.Dispose();
                sqlAda.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Same steps as the WinForms combo version, applied to a DevExpress ComboBoxEdit through
        /// its Properties.Items collection.
        /// </summary>
        public static bool PopulateSelectiveData(DevExpress.XtraEditors.ComboBoxEdit objCombo, string strTableName, string strFieldToAdd, string strCondFieldName, int intCondFieldValue)
        {
            // Get Data From DataSet
            System.Data.DataSet dsView = new System.Data.DataSet();
            bool bolValue = false;

            // Create SQL Statmenet
            string strSQL = "SELECT " + strFieldToAdd + " FROM " + strTableName + " WHERE " + strCondFieldName + " = " + intCondFieldValue.ToString() + " ORDER BY " + strFieldToAdd;

            // Loop Through To Add All Code In List
            string strText;

            // Database Connection
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter sqlAda = new SqlDataAdapter();

            sqlAda.SelectCommand = new SqlCommand(strSQL, sqlConn);

            try
            {
                if (sqlConn.State == System.Data.ConnectionState.Open) sqlConn.Close();
                sqlConn.Open();
                sqlAda.Fill(dsView);
                // Old items are cleared first, so repeated calls replace the list.
                objCombo.Properties.Items.Clear();

                // If Return Data
                if (dsView.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRowCollection dr_Both = dsView.Tables[0].Rows;
                    for (int i = 0; i <= dsView.Tables[0].Rows.Count - 1; i++)
                    {
                        strText = dr_Both[i][0].ToString();
                        objCombo.Properties.Items.Add(strText.Trim());
                        bolValue = true;
                    }
                }

                // Current text that does not match one of the freshly loaded items is cleared.
                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                sqlConn.Close();
                sqlConn.Dispose();
                sqlAda.Dispose();
                return bolValue;
            }
            catch (SqlException ErrMsg)
            {
                RelateMessage.MsgError(ErrMsg.Message);
                sqlConn.Close();
                sqlConn.Dispose();
                sqlAda.Dispose();
                return false;
            }
        }
        #endregion
        #endregion 

        #region Standard Get combobox text

        /// <summary>
        /// Returns the Code and Description of the row with the given ID, joined by SEPARATOR. It
        /// returns an empty string when there is no such row or any error occurs, since the catch
        /// takes all exceptions.
        /// </summary>
        public static string GetDescComboText(string strTableName, int intID)
        {
            string strCode = "Code";
            string strDescription = "Description";
            string strReturnValue = "";

            // The column names are fixed, so any table passed in must have Code and Description
            // columns.
            string strQuery = "SELECT " + strCode + "," + strDescription + " FROM " + strTableName + " WHERE ID = @ID ";

            // Connection
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);

            // Command
            SqlCommand sqlCommPop = new SqlCommand(strQuery, sqlConn);
            sqlCommPop.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            sqlCommPop.Parameters["@ID"].Value = intID;
            try
            {
                // Check Connection
                if (sqlConn.State == System.Data.ConnectionState.Closed)
                {
                    sqlConn.Open();
                }

                System.Data.SqlClient.SqlDataReader Reader = null;
                Reader = sqlCommPop.ExecuteReader();
                while (Reader.Read())
                {
                    // Should more than one row share the ID, the last row read sets the result.
                    strReturnValue = Reader[strCode].ToString() + SEPARATOR + Reader[strDescription].ToString();
                }
                Reader.Close();
                sqlCommPop.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
                return strReturnValue;
            }
            catch
            {
                sqlCommPop.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
                return strReturnValue;
            }
        }

        #endregion

        #region Operation For Client

        /// <summary>
        /// Maintain 10 elements in Array hence No Duplicate Enteries
        /// </summary>
        public static void MostRecentlyClient(int intClientID)
        {
            // If No Element Their In The Array
            if (strClient.Count == 0)
            {
                strClient.Add(intClientID.ToString());
            }
            else
            {
                // An ID already in the list is removed first, so it is not repeated and is
                // re-added at the end.
                for (int i = 0; i < strClient.Count; i++)
                {
                    if (intClientID.ToString() == strClient[i].ToString().Trim())
                    {
                        strClient.RemoveAt(i);
                        break;
                    }
                }

                // For example, with ten entries and a new ID, the oldest at index 0 is dropped and
                // the new ID is appended. Re-adding an existing ID leaves nine after the removal,
                // so nothing else is evicted.
                if (strClient.Count < 10)
                {
                    strClient.Add(intClientID.ToString());
                }
                else
                {
                    strClient.RemoveAt(0);
                    strClient.Add(intClientID.ToString());
                }
            }
        }

        /// <summary>
        /// Save The Client Number Into Registry
        /// </summary>
        public static void ClientSaveInRegistry()
        {
            try
            {
                // Old values are removed first, so a shorter list does not leave stale
                // higher-numbered entries behind.
                RelateFunctions.ClientDeleteFromRegistry();

                if (strClient.Count > 0)
                {
                    RegistryKey rkFundManager = Registry.CurrentUser.CreateSubKey(strRegPath + "\\LastClient");
                    int intCounter = 0;

                    for (int i = 0; i < strClient.Count; i++)
                    {
                        intCounter = i + 1;
                        string strKey = "Client" + intCounter.ToString();
                        rkFundManager.SetValue(strKey, strClient[i]);
                    }

                    // The in-memory list is emptied after saving, so it has to be reloaded with
                    // ClientLoadFromRegistry before MostRecentlyClient is used again.
                    strClient.Clear();
                }
            }
            catch
            {
                // Ignore The Errors
            }

        }

        /// <summary>
        /// Save Client ID into Registry
        /// </summary>
        public static void ClientIDSaveInRegistry()
        {
            try
            {
                if (IsClientInRegistry() == true)
                    ClientIDDeleteFromRegistry();

                RegistryKey rkFundManager = Registry.CurrentUser.CreateSubKey(strRegPath + "\\Client");
                string strKey = "ClientID";

                rkFundManager.SetValue(strKey, BriteRel.ClientID);

                // Save Tax Year ID as well
                strKey = "PTaxYearID";
                rkFundManager.SetValue(strKey, BriteRel.PTaxYearID);
            }
            catch
            {
                // Ignore Errors;
            }
        }

        /// <summary>
        /// Stores the given status text under ReturnStatus, overwriting the previous value.
        /// Failures are ignored.
        /// </summary>
        public static void ClientReturnStatusSaveInRegistry(string strStatus)
        {
            try
            {
                Microsoft.Win32.RegistryKey objSoftware = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey objSubKey = objSoftware.CreateSubKey(strRegPath + "\\ReturnStatus");
                string strKey = "ReturnStatus";
                objSubKey.SetValue(strKey,strStatus);
                objSoftware.Close();
            }
            catch
            {
                // Ignore Errors;
            }
        }

        /// <summary>
        /// Reads the status saved by ClientReturnStatusSaveInRegistry. It returns "No" when the key
        /// or value is missing, because the resulting null access throws and is caught.
        /// </summary>
        public static string ClientReturnStatusLoadFromRegistry()
        {
            string strKey;
            string RetStatus = "No";

            try
            {
                Microsoft.Win32.RegistryKey objSoftware = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey objSubKey = objSoftware.OpenSubKey(strRegPath + "\\ReturnStatus", true);
                strKey = "ReturnStatus";
                RetStatus = objSubKey.GetValue(strKey).ToString();
                objSoftware.Close();
            }

            catch
            {
                //Ignore The eerrors
            }

            return RetStatus;
        }
 

  /// <summary>
        /// Load Client Numbers From Registry
        /// </summary>
        /// <returns>Array List of Client Numbers</returns>
        public static System.Collections.ArrayList ClientLoadFromRegistry()
        {
            try
            {
                if (strClient.Count > 0)
                {
                    strClient.Clear();
                }

                Microsoft.Win32.RegistryKey objSoftware = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey objSubKey = objSoftware.OpenSubKey(strRegPath + "\\LastClient", true);

                int intValueCount = 0;
                int intCounter = 0;

                // Reading assumes the values are named Client1 to ClientN with no gaps, as
                // ClientSaveInRegistry writes them. A gap or a missing key throws, is caught, and
                // returns whatever had been loaded up to that point.
                intValueCount = objSubKey.ValueCount;
                for (int i = 0; i < intValueCount; i++)
                {
                    intCounter = i + 1;
                    string strKey = "Client" + intCounter.ToString();
                    strClient.Add(objSubKey.GetValue(strKey).ToString());
                }
                objSoftware.Close();
            }
            catch 
            {
                //Ignore The errors
            }
            return strClient;
        }

        /// <summary>
        /// Load Client From Registry
        /// </summary>
        public static void ClientIDLoadFromRegistry()
        {
            try
            {
                Microsoft.Win32.RegistryKey objSoftware = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey objSubKey = objSoftware.OpenSubKey(strRegPath + "\\Client", true);

                // Both values are read whenever any value exists, so a key holding only one of
                // them throws in the conversion and leaves the earlier fields as they were.
                if (objSubKey.ValueCount > 0)
                {
                    BriteRel.ClientID = Convert.ToInt32(objSubKey.GetValue("ClientID").ToString());
                    BriteRel.PTaxYearID = Convert.ToInt32(objSubKey.GetValue("PTaxYearID").ToString());
                }
                else
                {
                    BriteRel.ClientID = 0;
                    BriteRel.PTaxYearID = 0;
                }

                objSoftware.Close();

            }
            catch
            {
                //Ignore The errors
            }
        }

        /// <summary>
        /// Check If Client Is Inside Registry
        /// </summary>
        public static bool IsClientInRegistry()
        {
            bool bolValue = false;
            try
            {
                Microsoft.Win32.RegistryKey objSoftware = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey objSubKey = objSoftware.OpenSubKey(strRegPath + "\\Client", true);

                if (objSubKey.ValueCount > 0)
                {
                    bolValue = true;
                }

                objSoftware.Close();
            }
            catch
            {
                bolValue = false;
                //Ignore
            }
            return bolValue;
        }

        /// <summary>
        /// Delete From Array List
        /// </summary>
        public static void DeleteFromArrayList(int ClientID)
        {
            for (int i = 0; i < strClient.Count; i++)
            {
                if (Convert.ToInt32(strClient[i]) == ClientID)
                {
                    strClient.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Delete From Array List
        /// </summary>
        public static void TaxYearDeleteFromArrayList(int ClientID, int intYearID)
        {
            for (int i = 0; i < strTaxReturn.Count; i++)
            {
                if (Convert.ToInt32(strTaxReturn[i]) == ClientID && Convert.ToInt32(strTaxReturnYearId[i]) == intYearID)
                {
                    // Both lists are cut at the same index so their entries stay aligned for later
                    // lookups.
                    strTaxReturn.RemoveAt(i);
                    strTaxReturnYearId.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Clear The Clients From Registry
        /// </summary>
        public static void ClientDeleteFromRegistry()
        {
            //Counter
            int intCounter = 0;
            int intCountFundManager = 0;

            try
            {
                Microsoft.Win32.RegistryKey objSubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath + "\\LastClient", true);

                if (objSubKey != null)
                {
                    int intValueCount = objSubKey.ValueCount;
                    for (intCounter = 0; intCounter < intValueCount; intCounter++)
                    {
                        intCountFundManager = intCounter + 1;
                        string strKey = "Client" + intCountFundManager.ToString();
                        objSubKey.DeleteValue(strKey);
                    }
                }
            }

            catch
            {
                //Ignore The errors
            }
        }

        /// <summary>
        /// Clear The Client ID
        /// </summary>
        public static void ClientIDDeleteFromRegistry()
        {
            try
            {
                Microsoft.Win32.RegistryKey objSubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath + "\\Client", true);

                if (objSubKey != null)
                {
                    string strKey = "ClientID";
                    objSubKey.DeleteValue(strKey);
                    strKey = "PTaxYearID";
                    objSubKey.DeleteValue(strKey);
                }
            }
            catch
            {
                //Ignore The errors
            }
        }
        #endregion

        #region Get Date Formate

        /// <summary>
        /// Returns a date format string with "dd", "MM" and "yy" in the order of the current
        /// culture's short date pattern, joined by its separator. The year always comes out as two
        /// digits whatever the culture shows.
        /// </summary>
        public static string GetDateFormat()
        {
            // Get Short Date in string format in the current culture.
            string shortDate = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
            // Get Date Separator eg: dd-mm-yyy is '-' in the current culture.
            string dateSeparator = DateTimeFormatInfo.CurrentInfo.DateSeparator.ToString();
            if (GetOccurance(shortDate, dateSeparator) != 2)
            {
                // Without exactly two separators the order cannot be read by position, so day,
                // month, year is used.
                return "dd" + dateSeparator + "MM" + dateSeparator + "yy";
            }
            else
            {
                try
                {
                    // If there are 2 separator use that to seperate the date.
                    //it will identify the formate and return the date as per the format
                    //we have used try catch block because for certain culture the search 
                    //may return wrong position or exception is thrown
                    int FirstSeperatorPos = shortDate.IndexOf(dateSeparator);
                    int LastSeparatorPos = shortDate.LastIndexOf(dateSeparator);
                    // Same scan as GetDate. For "M/d/yyyy" with "/" it builds "MM/" from the first
                    // letter, adds "dd/" from the letter after index 1, and adds "yy" from the
                    // letter after index 3, giving "MM/dd/yy".
                    string tmpStr = "";

                    //Day
                    if (shortDate.Substring(0, 1).ToUpper() == "D") tmpStr = "dd" + dateSeparator;
                    //month
                    if (shortDate.Substring(0, 1).ToUpper() == "M") tmpStr = "MM" + dateSeparator;
                    if (shortDate.Substring(0, 1).ToUpper() == "Y") tmpStr = "yy" + dateSeparator;

                    //=============================
                    //Day
                    if (shortDate.Substring(FirstSeperatorPos + 1, 1).ToUpper() == "D") tmpStr = tmpStr + "dd" + dateSeparator;
                    //month
                    if (shortDate.Substring(FirstSeperatorPos + 1, 1).ToUpper() == "M") tmpStr = tmpStr + "MM" + dateSeparator;
                    //year
                    if (shortDate.Substring(FirstSeperatorPos + 1, 1).ToUpper() == "Y") tmpStr = tmpStr + "yy" + dateSeparator;

                    //Day
                    if (shortDate.Substring(LastSeparatorPos + 1, 1).ToUpper() == "D") tmpStr += "dd";
                    //month
                    if (shortDate.Substring(LastSeparatorPos + 1, 1).ToUpper() == "M") tmpStr += "MM";
                    //year
                    if (shortDate.Substring(LastSeparatorPos + 1, 1).ToUpper() == "Y") tmpStr += "yy";
                    
                    // A result missing any of the three tokens is replaced by the day-month-year
                    // default.
                    if (tmpStr.Trim() == "")
                        return "dd" + dateSeparator + "MM" + dateSeparator + "yy";
                    else if ((tmpStr.IndexOf("dd") >= 0) && (tmpStr.IndexOf("MM") >= 0) && (tmpStr.IndexOf("yy") >= 0))
                        return tmpStr;
                    else
                        return "dd" + dateSeparator + "MM" + dateSeparator + "yy";
                }
                catch
                {
                    // A separator at the end of the pattern makes Substring throw, and this
                    // default is returned instead.
                    return "dd" + dateSeparator + "MM" + dateSeparator + "yy";
                }
            }
        }

        #endregion

        #region Get Date In DD/MM/YYYY Formats

        /// <summary>
        /// Parses a fixed-layout string: the day from characters 0-1, the month from 3-4 and the
        /// year from 6-9. The separator characters at positions 2 and 5 are never checked.
        /// </summary>
        public static DateTime GetDateInDDMMYYYYFormat(string strDateInDDMMYYYYFormat)
        {
            int iDay = 1;
            int iMonth = 1;
            int iYear = 1;
            DateTime dtDDMMYYYY = new DateTime(0);

            try
            {
                // Strings shorter than ten characters are not parsed at all, so every part stays 1
                // and the result is day 1, month 1, year 1.
                if (strDateInDDMMYYYYFormat.Length > 9)
                {
                    try
                    {
                        // Each part falls back to 1 on its own when it cannot be parsed. For
                        // example, a ten-character string whose first two characters are not
                        // digits still keeps its month and year but gets day 1.
                        iDay = Convert.ToInt32(strDateInDDMMYYYYFormat.Substring(0, 2));
                    }
                    catch { iDay = 1; }

                    try
                    {
                        iMonth = Convert.ToInt32(strDateInDDMMYYYYFormat.Substring(3, 2));
                    }
                    catch { iMonth = 1; }

                    try
                    {
                        iYear = Convert.ToInt32(strDateInDDMMYYYYFormat.Substring(6, 4));
                    }
                    catch { iYear = 1; }
                }

                // Parts that parse but do not form a real date, such as day 31 with month 2, throw
                // here. The error is shown and the initial value is returned, which is also day 1,
                // month 1, year 1.
                dtDDMMYYYY = new DateTime(iYear, iMonth, iDay);
            }
            catch (Exception ex)
            {
                RelateMessage.MsgError(ex.Message);
            }
            return dtDDMMYYYY;
        }
        #endregion
        #region Get Default Description - from a Date

        /// <summary>
        /// To Get Default Journal Description - For Deposit, Dividend, Withdrawal & Purchase/Sell Units
        /// </summary>
        /// <param name="dtDate"></param>
        /// <returns></returns>
        public static string GetDefaultDescription(System.DateTime dtDate)
        {
            int iDay = 0;
            string strDescription = "";

            try
            {
                iDay = dtDate.Day;

                // 1, 21 and 31 take "st", 2 and 22 take "nd", and 3 and 23 take "rd". Everything
                // else, including 11, 12 and 13, falls through to "th" below.
                switch (iDay)
                {
                    case 1:
                    case 21:
                    case 31:
                        strDescription = iDay + "st";
                        break;
                    default:
                        break;
                }

                if (iDay == 2 || iDay == 22)
                    strDescription = iDay + "nd";

                if (iDay == 3 || iDay == 23)
                    strDescription = iDay + "rd";

                // An empty description at this point means no other suffix matched, so "th" is the
                // default.
                if (strDescription.Length == 0)
                    strDescription = iDay + "th";


                // Each month name carries spaces on both sides, so the year can be appended
                // directly after it.
                if (dtDate.Month == 1)
                    strDescription += " January ";
                if (dtDate.Month == 2)
                    strDescription += " February ";
                if (dtDate.Month == 3)
                    strDescription += " March ";
                if (dtDate.Month == 4)
                    strDescription += " April ";
                if (dtDate.Month == 5)
                    strDescription += " May ";
                if (dtDate.Month == 6)
                    strDescription += " June ";
                if (dtDate.Month == 7)
                    strDescription += " July ";
                if (dtDate.Month == 8)
                    strDescription += " August ";
                if (dtDate.Month == 9)
                    strDescription += " September ";
                if (dtDate.Month == 10)
                    strDescription += " October ";
                if (dtDate.Month == 11)
                    strDescription += " November ";
                if (dtDate.Month == 12)
                    strDescription += " December ";

                strDescription += dtDate.Year.ToString();
            }
            catch
            {
                //Ignore errors
            }

            return strDescription;
        }
        #endregion
        #region Delete Temp Files

        /// <summary>
        /// Tries to delete every file directly in the folder and returns how many files were found,
        /// not how many were deleted. Subfolders are not touched.
        /// </summary>
        public static int DeleteTempFiles(string strTempDirectory)
        {
            // A missing or inaccessible folder makes GetFiles throw, and the exception reaches the
            // caller.
            string[] arrFiles = Directory.GetFiles(strTempDirectory);

            int intFileCount = arrFiles.Length;
            if (intFileCount > 0)
            {
                for (int i = 0; i < intFileCount; i++)
                {
                    FileInfo finfo = new FileInfo(arrFiles[i]);
                    try
                    {
                        // Each file is deleted on its own, so one that cannot be deleted, for
                        // example because it is in use, does not stop the rest.
                        finfo.Delete();
                    }
                    catch 
                    {
                    }
                }
            }

            return intFileCount;
        }

        #endregion
        #region SetValues
        //<summary>
        //Set The value To Zero If Null
        //Argument:
        //Val - Value for data conversion
        //</summary>
        private static double SetDoubleValue(object Val)
        {
            double Value = 0;
            try
            {
                Value = Convert.ToDouble(Val);
            }
            catch
            {
            }
            return Value;
        }

        /// <summary>
        /// Converts a value to a DateTime, falling back to day 1, month 1, year 1 when the
        /// conversion fails.
        /// </summary>
        private static System.DateTime SetDateTimeValue(object Val)
        {
            System.DateTime Value = new DateTime(1, 1, 1);
            try
            {
                Value = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return Value;
        }

        /// <summary>
        /// Converts a value to int, falling back to 0 on any conversion failure, including text
        /// that is not a number and values outside the int range.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int Value = 0;
            try
            {
                Value = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return Value;
        }

        #endregion
        #endregion
    }
}
