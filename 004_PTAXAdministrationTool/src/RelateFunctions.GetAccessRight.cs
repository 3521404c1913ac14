/*
 * Static helpers that read access rights from PTAXAccessRight, look up IDs and text in other
 * tables, fill list and combo controls from filtered queries, keep per-user options and a
 * recent-client list under HKEY_CURRENT_USER at strRegPath, and format dates. Every database
 * method except UpdateAWPRefresh builds its own connection from BriteRel.ConnectionString. Most of
 * them report a SqlException through RelateMessage or swallow errors, then return a default value.
 * State shared across calls includes the strClient recent-client list, which MostRecentlyClient,
 * ClientSaveInRegistry and ClientLoadFromRegistry move between memory and the registry. It also
 * includes the StandardLookup fields, which PopulateSelectiveData(ListBox) sets before
 * StandardLookupFillSelectedData reads them, and the BriteRel ClientID and PTaxYearID globals.
 */
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Globalization;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace PTAXAdministrationTool

{
	public partial class RelateFunctions
    {
        #region GetAccessRight
        /// <summary>
        /// Returns whether strAccessGroup may use strFunction. When BriteRel.SuperUser is set, the
        /// database is never queried. Otherwise the default is to allow: with no matching row, or
        /// only rows whose Ticked is NULL, the result stays true. Each non-null Ticked overwrites
        /// the result, so the last such row decides. Only the exact text "Yes" after trimming
        /// allows, so "yes" or "Y" deny.
        /// </summary>
        public static bool GetAccessRight(string strAccessGroup, string strFunction)
        {
            if (BriteRel.SuperUser)
            {
                return true;
            }

            bool result = true;

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }

            string sqlText = "SELECT Ticked FROM PTAXAccessRight WHERE GroupName=@GroupName and FunctionName=@FunctionName ";

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = sqlText;
            sqlComm.Connection = conn;
            sqlComm.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
            // Null group or function names are sent as empty strings, which match only rows stored
            // with empty names.
            sqlComm.Parameters["@GroupName"].Value = strAccessGroup ?? "";
            sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
            sqlComm.Parameters["@FunctionName"].Value = strFunction ?? "";

            try
            {
                sqlComm.Connection.Open();
                SqlDataReader sqlReader = null;
                sqlReader = sqlComm.ExecuteReader();
                while (sqlReader.Read())
                {
                    if (Convert.IsDBNull(sqlReader["Ticked"]) == false)
                    {
                        if (sqlReader["Ticked"].ToString().Trim() == "Yes")
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();
                conn.Close();
            }

            catch (SqlException SQLexc)
            {
                // The message is shown as information and the method still returns result. That is
                // true unless a row denying access was read before the failure.
                RelateMessage.MsgInformation(SQLexc.Message);
                sqlComm.Dispose();
                conn.Close();
            }

            return result;
        }
        #endregion

        #region CheckAccessRight

        /// <summary>
        /// Same query and rules as GetAccessRight but without the SuperUser shortcut, so it reports
        /// the stored setting even when the current user is a super user.
        /// </summary>
        public static bool CheckAccessRight(string strAccessGroup, string strFunction)
        {
            bool result = true;

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }

            string sqlText = "SELECT Ticked FROM PTAXAccessRight WHERE GroupName=@GroupName and FunctionName=@FunctionName ";

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = sqlText;
            sqlComm.Connection = conn;
            sqlComm.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
            sqlComm.Parameters["@GroupName"].Value = strAccessGroup ?? "";
            sqlComm.Parameters.Add(new SqlParameter("@FunctionName", SqlDbType.VarChar));
            sqlComm.Parameters["@FunctionName"].Value = strFunction ?? "";

            try
            {
                sqlComm.Connection.Open();
                SqlDataReader sqlReader = null;
                sqlReader = sqlComm.ExecuteReader();
                while (sqlReader.Read())
                {
                    if (Convert.IsDBNull(sqlReader["Ticked"]) == false)
                    {
                        if (sqlReader["Ticked"].ToString().Trim() == "Yes")
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();
                conn.Close();
            }

            catch (SqlException SQLexc)
            {
                // As in GetAccessRight, a SqlException is shown and the current result, true
                // unless a denying row was already read, is returned.
                RelateMessage.MsgInformation(SQLexc.Message);
                sqlComm.Dispose();
                conn.Close();
            }

            return result;
        }
        #endregion

        #region GetID

        /// <summary>
        /// Returns the ID of the row in strTable whose strField equals strText. Table and column
        /// names are spliced into the SQL text and must be valid identifiers; only the search value
        /// is a parameter. With several matches the loop keeps the ID of the last row returned;
        /// with none the result is 0.
        /// </summary>
        public static int GetID(string strTable, string strField, string strText)
        {
            int result = 0;

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }

            string sqlText = "SELECT ID FROM " + strTable + " WHERE " + strField + " = @SearchText ";

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = sqlText;
            sqlComm.Connection = conn;
            sqlComm.Parameters.Add(new SqlParameter("@SearchText", SqlDbType.VarChar));
            sqlComm.Parameters["@SearchText"].Value = strText;

            try
            {
                sqlComm.Connection.Open();
                SqlDataReader sqlReader = null;
                sqlReader = sqlComm.ExecuteReader();
                if (sqlReader != null)
                {
                    while (sqlReader.Read())
                    {
                        // Only SqlException is caught below, so a conversion failure here, such as
                        // a NULL ID, leaves the method as an exception.
                        result = Convert.ToInt32(sqlReader["ID"]);
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();
                conn.Close();
                return result;
            }

            catch (SqlException SQLexc)
            {
                // After a database error the caller gets 0, or the last ID read before the
                // failure.
                RelateMessage.MsgInformation(SQLexc.Message);

                sqlComm.Dispose();
                conn.Close();
                return result;

            }
        }

        #endregion

        #region GetNameID

        /// <summary>
        /// Runs the same single-column search as GetID, with the same results on no match, several
        /// matches and SqlException.
        /// </summary>
        public static int GetNameID(string strTable, string strField, string strText, int intClientID)

        {
            int result = 0;

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }

            string sqlText = "SELECT ID FROM " + strTable + " WHERE " + strField + " = @SearchText ";

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = sqlText;
            sqlComm.Connection = conn;
            sqlComm.Parameters.Add(new SqlParameter("@SearchText", SqlDbType.VarChar));
            sqlComm.Parameters["@SearchText"].Value = strText;

            try
            {
                sqlComm.Connection.Open();
                SqlDataReader sqlReader = null;
                sqlReader = sqlComm.ExecuteReader();
                if (sqlReader != null)
                {
                    while (sqlReader.Read())
                    {
                        result = Convert.ToInt32(sqlReader["ID"]);
                    }
                }

                sqlReader.Close();
                sqlComm.Dispose();
                conn.Close();
                return result;
            }

            catch (SqlException SQLexc)
            {
                RelateMessage.MsgInformation(SQLexc.Message);

                sqlComm.Dispose();
                conn.Close();
                return result;

            }
        }
        #endregion

        #region GetMaxValue

        /// <summary>
        /// A null input gives "". Trimming happens before the length check, so leading and trailing
        /// spaces neither count toward intMaxLen nor appear in the result. A trimmed string within
        /// the limit comes back unchanged.
        /// </summary>
        public static string GetMaxValue(string strValue, int intMaxLen)
        {
            if (strValue == null)
            {
                return "";
            }

            strValue = strValue.Trim();

            if (strValue.Length > intMaxLen)
            {
                return strValue.Substring(0, intMaxLen - 1);
            }

            return strValue;
        }

        #endregion

        #region GetID By Query

        /// <summary>
        /// strQuery is appended verbatim after the table name, so it must carry its own keyword.
        /// For example, table "Client" with strQuery "WHERE Code = 'A1'" runs "SELECT ID FROM
        /// Client WHERE Code = 'A1'". Any values inside strQuery are formatted by the caller, not
        /// passed as parameters. The last matching ID is returned, or 0 when none match.
        /// </summary>
        public static int GetID(string strTable, string strQuery)
        {
            int result = 0;

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }

            string sqlText = "SELECT ID FROM " + strTable + " " + strQuery;

            SqlCommand sqlComm = new SqlCommand();
            sqlComm.CommandText = sqlText;
            sqlComm.Connection = conn;

            try
            {
                sqlComm.Connection.Open();
                SqlDataReader sqlReader = null;
                sqlReader = sqlComm.ExecuteReader();
                if (sqlReader != null)
                {
                    while (sqlReader.Read())
                    {
                        result = Convert.ToInt32(sqlReader["ID"]);
                    }
                }

                sqlComm.Dispose();
                conn.Close();
                return result;
            }

            catch (SqlException SQLexc)
            {
                RelateMessage.MsgInformation(SQLexc.Message);

                sqlComm.Dispose();
                return result;
            }
        }

        #endregion

        #region User Options

        /// <summary>
        /// Reads the side bar width that SetMainSideBarLength saves. The result stays 170 when the
        /// subkey is missing. The empty catch also keeps 170 when the value is absent (GetValue
        /// returns null, so ToString throws) or is not an integer string.
        /// </summary>
        public static int GetMainSideBarLength()
        {
            int result = 170;

            RegistryKey objRegKey = Registry.CurrentUser.OpenSubKey(strRegPath + "\\UserOption\\MainSideBar");

            if (objRegKey != null)
            {
                try
                {
                    result = Convert.ToInt32(objRegKey.GetValue("MainSideBar").ToString());
                }
                catch
                {
                }
            }

            return result;
        }

        public static void SetMainSideBarLength(int intValue)
        {
            // The width is stored as a string; GetMainSideBarLength converts it back with
            // Convert.ToInt32. CreateSubKey opens the subkey or creates it if missing.
            Registry.CurrentUser.CreateSubKey(strRegPath + "\\UserOption\\MainSideBar").SetValue("MainSideBar", intValue.ToString());
        }

        public static void SetJournalNotes(string strDialogName, string strValue)
        {
            // Writes to the same place as SetUserOption: a value named after the dialog inside a
            // subkey of the same name, so GetUserOption(strDialogName) reads it back.
            Registry.CurrentUser.CreateSubKey(strRegPath + "\\UserOption\\" + strDialogName).SetValue(strDialogName, strValue);
        }

        /// <summary>
        /// Returns "" when no subkey exists for the dialog.
        /// </summary>
        public static string GetUserOption(string strDialogName)
        {
            RegistryKey objRegKey = Registry.CurrentUser.OpenSubKey(strRegPath + "\\UserOption\\" + strDialogName);

            if (objRegKey != null)
            {
                return objRegKey.GetValue(strDialogName).ToString();
            }

            return "";
        }

        /// <summary>
        /// Each dialog gets its own subkey under UserOption, holding one string value named after
        /// the dialog.
        /// </summary>
        public static void SetUserOption(string strDialogName, string strValue)
        {
            Registry.CurrentUser.CreateSubKey(strRegPath + "\\UserOption\\" + strDialogName).SetValue(strDialogName, strValue);
        }

        #endregion

        #region Populate Function

        #region Populate Selective Data
        /// <summary>
        /// Fills objListBox with strFieldToAdd from the strTableName rows where strCondFieldName
        /// equals intCondFieldValue. The work goes through static StandardLookup fields. After
        /// StandardLookup() runs, the new connection and the table and field names are stored in
        /// those fields, and StandardLookupFillSelectedData reads them, so the three assignments
        /// must come before that call. The bare catch turns any exception into false.
        /// </summary>
        public static bool PopulateSelectiveData(ListBox objListBox, string strTableName, string strFieldToAdd, string strCondFieldName, int intCondFieldValue)
        {

            SqlConnection sqlConn = null;

            try
            {
                StandardLookup();

                sqlConn = new SqlConnection(BriteRel.ConnectionString);

                StandardLookupsqlConn = sqlConn;
                strStandardLookupTableName = strTableName;
                strStandardLookupFieldName = strFieldToAdd;

                // The box is cleared before the query runs, so after a failure it is left empty.
                objListBox.Items.Clear();

                // The connection is disposed here on both outcomes, because the fill method leaves
                // it open after a successful read.
                if (StandardLookupFillSelectedData(objListBox, strCondFieldName, intCondFieldValue))
                {
                    sqlConn.Dispose();
                    return true;
                }
                else
                {
                    sqlConn.Dispose();
                    return false;
                }
            }
            catch
            {
                sqlConn.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Requires StandardLookupsqlConn, strStandardLookupTableName and
        /// strStandardLookupFieldName to be set first, as PopulateSelectiveData(ListBox) does. The
        /// condition value goes in as an int parameter, while the table, field and condition column
        /// are spliced into the SQL. Rows come back sorted by the field.
        /// </summary>
        public static bool StandardLookupFillSelectedData(ListBox lbx_General,  string strCondFieldName, int intCondFieldValue)
        {
            StandardLookupsqlReader = null;

            try
            {
                // The shared connection may have been left open by an earlier use. It is closed
                // here because Open on an already open SqlConnection throws.
                if (StandardLookupsqlConn.State == ConnectionState.Open)
                {
                    StandardLookupsqlConn.Close();
                }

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
                        // Empty or whitespace-only values are skipped, but each added value keeps
                        // its original spacing: "  A " is added as "  A ", not "A".
                        if (StandardLookupsqlReader[strStandardLookupFieldName].ToString().Trim().Length > 0)
                        {
                            lbx_General.Items.Add(StandardLookupsqlReader[strStandardLookupFieldName].ToString());

                        }
                    }
                    // The connection stays open on this path; the caller is the one that disposes
                    // it.
                    StandardLookupsqlReader.Close();
                    StandardLookupsqlComm.Dispose();

                    return true;
                }
                else
                {

                    StandardLookupsqlReader.Close();
                    StandardLookupsqlConn.Close();
                    StandardLookupsqlComm.Dispose();

                    return false;
                }
            }
            catch (SqlException SQLexc)
            {
                // The message is stored in strStandardLookupErrMsg rather than shown, so a caller
                // wanting the reason reads that field after a false return. Exceptions other than
                // SqlException propagate, where PopulateSelectiveData(ListBox) catches them.
                strStandardLookupErrMsg = SQLexc.Message;
                StandardLookupsqlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Unlike the list box version, this one loads through a DataAdapter into a DataSet, embeds
        /// intCondFieldValue in the SQL as text, and adds blank values too. It returns true only
        /// when at least one row was added.
        /// </summary>
        public static bool PopulateSelectiveData(System.Windows.Forms.ComboBox objCombo, string strTableName, string strFieldToAdd, string strCondFieldName, int intCondFieldValue)
        {
            DataSet ds = new DataSet();
            var Result = false;
            // For example, table "Town", field "Name", condition "CountyID" and value 4 give
            // "SELECT Name FROM Town WHERE CountyID = 4 ORDER BY Name".
            string sqlText = "SELECT " + strFieldToAdd + " FROM " + strTableName + " WHERE " + strCondFieldName + " = " + intCondFieldValue.ToString() + " ORDER BY " + strFieldToAdd;
            string ComboText;

            SqlConnection SqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter SqlAdap = new SqlDataAdapter();
            SqlAdap.SelectCommand = new SqlCommand(sqlText, SqlConn);

            try
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }

                SqlConn.Open();

                // Fill runs before Items.Clear, so a SqlException leaves the combo's existing
                // items untouched.
                SqlAdap.Fill(ds);

                objCombo.Items.Clear();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    var Row = ds.Tables[0].Rows;

                    for (int intFind = 0; intFind <= ds.Tables[0].Rows.Count - 1; intFind++)
                    {
                        // Only the first column of each row is used, trimmed.
                        ComboText = Row[intFind][0].ToString().Trim();
                        objCombo.Items.Add(ComboText.Trim());
                        Result = true;
                    }
                }

                // After reloading, the current Text is kept only if it matches one of the new
                // items. Otherwise it is cleared, so a value picked under an earlier filter
                // doesn't linger.
                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                SqlConn.Close();
                SqlConn.Dispose();
                SqlAdap.Dispose();

                return Result;
            }
            catch (SqlException SQLexc)
            {
                // Shown through MsgError, unlike the access-right methods, which use
                // MsgInformation.
                RelateMessage.MsgError(SQLexc.Message);
                SqlConn.Close();
                SqlConn.Dispose();
                SqlAdap.Dispose();

                return false;
            }
        }

        /// <summary>
        /// The same steps as the ComboBox overload, applied to the DevExpress editor's
        /// Properties.Items collection.
        /// </summary>
        public static bool PopulateSelectiveData(ComboBoxEdit objCombo, string strTableName, string strFieldToAdd, string strCondFieldName, int intCondFieldValue)
        {
            DataSet ds = new DataSet();
            var Result = false;
            string sqlText = "SELECT " + strFieldToAdd + " FROM " + strTableName + " WHERE " + strCondFieldName + " = " + intCondFieldValue.ToString() + " ORDER BY " + strFieldToAdd;
            string ComboText;

            SqlConnection SqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter SqlAdap = new SqlDataAdapter();
            SqlAdap.SelectCommand = new SqlCommand(sqlText, SqlConn);

            try
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }

                SqlConn.Open();

                SqlAdap.Fill(ds);

                objCombo.Properties.Items.Clear();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    var Row = ds.Tables[0].Rows;

                    for (int intFind = 0; intFind <= ds.Tables[0].Rows.Count - 1; intFind++)
                    {
                        ComboText = Row[intFind][0].ToString().Trim();
                        objCombo.Properties.Items.Add(ComboText.Trim());
                        Result = true;
                    }
                }

                // As with the ComboBox overload, Text is cleared when it is no longer one of the
                // reloaded items.
                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                SqlConn.Close();
                SqlConn.Dispose();
                SqlAdap.Dispose();

                return Result;
            }
            catch (SqlException SQLexc)
            {
                RelateMessage.MsgError(SQLexc.Message);
                SqlConn.Close();
                SqlConn.Dispose();
                SqlAdap.Dispose();

                return false;
            }
        }
            #endregion

        #endregion

        /// <summary>
        /// Returns Code, then SEPARATOR, then Description for the row of strTableName with the
        /// given ID. For example, Code "AB" and Description "Abbey" give "AB" + SEPARATOR +
        /// "Abbey". The table must have Code and Description columns. The result is "" when no row
        /// matches or any exception occurs. With several rows the last one wins.
        /// </summary>
        public static string GetDescComboText(string strTableName, int intID)
        {
            string strSQLCode = "Code";
            string strSQLDesc = "Description";
            string result = "";
            

            string sqlText = "SELECT " + strSQLCode + "," + strSQLDesc + " FROM " + strTableName + " WHERE ID = @ID ";
            
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
 
            SqlCommand sqlComm = new SqlCommand(sqlText, sqlConn);
            sqlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            sqlComm.Parameters["@ID"].Value = intID;

            try
            {
                if (sqlConn.State == System.Data.ConnectionState.Closed)
                { sqlConn.Open(); }

                SqlDataReader sqlReader = null;
                sqlReader = sqlComm.ExecuteReader();

                while (sqlReader.Read())
                {
                    result = sqlReader[strSQLCode].ToString() + SEPARATOR + sqlReader[strSQLDesc].ToString();
                }

                sqlReader.Close();
                sqlComm.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
               
                return result;

            }
            catch
            {
                sqlComm.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();

                return result;
            }
        }

        #region Clients

        /// <summary>
        /// Keeps strClient as a most-recently-used list of up to 10 client IDs stored as strings,
        /// oldest at index 0 and newest at the end. An ID already in the list is moved to the end
        /// rather than duplicated: [3, 5, 8] plus 5 gives [3, 8, 5].
        /// </summary>
        public static void MostRecentlyClient(int intClientID)
        {
            if (strClient.Count == 0)
            {
                strClient.Add(intClientID.ToString());
                return;
            }

            for (int intFind = 0; intFind < strClient.Count; intFind++)
            {
                // Stored entries are trimmed before comparison, so a copy with surrounding spaces
                // still counts as the same client.
                if (intClientID.ToString() == strClient[intFind].ToString().Trim())
                {
                    strClient.RemoveAt(intFind);
                    break;
                }
            }

            // When a duplicate was just removed, the count is below 10 and the ID is appended
            // without dropping anything. A full list of ten plus a new ID drops index 0, the
            // oldest, and then appends.
            if (strClient.Count < 10)
            {
                strClient.Add(intClientID.ToString());
                return;
            }
            strClient.RemoveAt(0);
            strClient.Add(intClientID.ToString());
        }

        /// <summary>
        /// Writes strClient to the LastClient subkey as Client1 to ClientN in list order, so
        /// Client1 is the oldest. The in-memory list is cleared afterwards and stays empty until
        /// ClientLoadFromRegistry runs. Any exception is swallowed.
        /// </summary>
        public static void ClientSaveInRegistry()
        {
            RegistryKey objSubKey;
            string strValueName;
            int intFind = 0;
            int intTotalClient = 0;

            try
            {
                // Old values are removed first so that saving a shorter list leaves no ClientN
                // from an earlier, longer save. With an empty list, only this deletion happens.
                ClientDeleteFromRegistry();

                if (strClient.Count > 0)
                {
                    objSubKey = Registry.CurrentUser.CreateSubKey(strRegPath +  "\\LastClient");
                    for (intFind = 0; intFind < strClient.Count; intFind++)
                    {
                        intTotalClient = intFind + 1;
                        strValueName = "Client" + intTotalClient.ToString();
                        objSubKey.SetValue(strValueName, strClient[intFind]);
                    }

                    strClient.Clear();
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Stores the current BriteRel.ClientID and PTaxYearID under the Client subkey for
        /// ClientIDLoadFromRegistry. Integers passed to SetValue are stored as DWORD values; the
        /// loader goes through ToString, so it reads them either way. Errors are swallowed.
        /// </summary>
        public static void ClientIDSaveInRegistry()
        {
            string strValueName;

            try
            {
                if (IsClientInRegistry())     
                {
                    ClientIDDeleteFromRegistry();
                }

                var objRegKey = Registry.CurrentUser.CreateSubKey(strRegPath + "\\Client");
                strValueName = "ClientID";
                objRegKey.SetValue(strValueName, BriteRel.ClientID);
                strValueName = "PTaxYearID";
                objRegKey.SetValue(strValueName, BriteRel.PTaxYearID);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Saves a status string under the ReturnStatus subkey, which
        /// ClientReturnStatusLoadFromRegistry reads back. Errors are swallowed.
        /// </summary>
        public static void ClientReturnStatusSaveInRegistry(string strStatus)
        {
            string strValueName;

            try
            {

                var objRegistry = Registry.CurrentUser;
                var objRegKey = objRegistry.CreateSubKey(strRegPath + "\\ReturnStatus");
                strValueName = "ReturnStatus";
                objRegKey.SetValue(strValueName, strStatus);
                objRegistry.Close();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Returns "No" when the subkey or value is missing. OpenSubKey then returns null, GetValue
        /// throws, and the empty catch keeps the default.
        /// </summary>
        public static string ClientReturnStatusLoadFromRegistry()
        {
            var result = "No";
            try
            {

                var objRegistry = Registry.CurrentUser;
                var objRegKey = objRegistry.OpenSubKey(strRegPath + "\\ReturnStatus", true);
                var strValueName = "ReturnStatus";
                result = objRegKey.GetValue(strValueName).ToString();
                objRegistry.Close();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Rebuilds strClient from the LastClient values and returns that same list object, so
        /// changes made by the caller affect the shared list. Names Client1 to ClientN are
        /// generated from the value count, matching the layout ClientSaveInRegistry writes. A
        /// missing subkey gives an empty list. A missing value stops loading, keeping the entries
        /// already read.
        /// </summary>
        public static ArrayList ClientLoadFromRegistry()
        {
            try
            {
                if (strClient.Count > 0)
                {
                    strClient.Clear();
                }

                var objRegistry = Registry.CurrentUser;
                var objRegKey = objRegistry.OpenSubKey(strRegPath + "\\LastClient", true);

                int intFind = 0;
                int intTotalClient = 0;
                int intTotalCount = objRegKey.ValueCount;

                for (intFind = 0; intFind < intTotalCount; intFind++)
                {
                    intTotalClient = intFind + 1;
                    string strValueName = "Client" + intTotalClient.ToString();
                    strClient.Add(objRegKey.GetValue(strValueName).ToString());
                }
            
                objRegistry.Close();
            }
            catch
            {
            }

            return strClient;
        }

        /// <summary>
        /// Sets BriteRel.ClientID and PTaxYearID from the Client subkey, or sets both to 0 when the
        /// subkey exists but holds no values. A missing subkey throws inside the try, and the
        /// globals stay unchanged. If ClientID converts but PTaxYearID fails, ClientID has already
        /// been updated.
        /// </summary>
        public static void ClientIDLoadFromRegistry()
        {
  
            try
            {
                var objRegistry = Registry.CurrentUser;
                var objRegKey = objRegistry.OpenSubKey(strRegPath + "\\Client", true);

                if (objRegKey.ValueCount > 0)
                {
                    BriteRel.ClientID = Convert.ToInt32(objRegKey.GetValue("ClientID").ToString());
                    BriteRel.PTaxYearID = Convert.ToInt32(objRegKey.GetValue("PTaxYearID").ToString());
                }
                else
                {
                    BriteRel.ClientID = 0;
                    BriteRel.PTaxYearID = 0;
                }
                
                objRegistry.Close();

            }
            catch
            {

            }
        }

        /// <summary>
        /// True only when the Client subkey exists and holds at least one value. A missing subkey
        /// makes ValueCount throw, which the catch turns into false.
        /// </summary>
        public static bool IsClientInRegistry()
        {
            bool blnResult = false;
            int intTotalCount;

            try
            {
                var objRegistry = Registry.CurrentUser;
                var objRegKey = objRegistry.OpenSubKey(strRegPath + "\\Client", true);
                intTotalCount = objRegKey.ValueCount;
                if (intTotalCount > 0)
                {
                    blnResult = true;
                }
                objRegistry.Close();
            }
            catch
            {
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// Removes entries of strClient equal to ClientID, comparing them as integers. A
        /// non-numeric entry makes Convert.ToInt32 throw to the caller.
        /// </summary>
        public static void DeleteFromArrayList(int ClientID)
        {
            for (int intFind = 0; intFind < strClient.Count; intFind++)
            {
                if (Convert.ToInt32(strClient[intFind]) == ClientID)
                {
                    strClient.RemoveAt(intFind);
                    
                }
            }
        }
        /// <summary>
        /// strTaxReturn and strTaxReturnYearId are parallel lists in which index i of each
        /// describes one client and year pair. An entry is removed only when both match, and it is
        /// removed from both lists at the same index to keep them aligned.
        /// </summary>
        public static void TaxYearDeleteFromArrayList(int ClientID, int intYearID)
        {
            for (int intFind = 0; intFind < strTaxReturn.Count; intFind++)
            {
                if (Convert.ToInt32(strTaxReturn[intFind]) == ClientID && Convert.ToInt32(strTaxReturnYearId[intFind]) == intYearID)
                {
                    strTaxReturn.RemoveAt(intFind);
                    strTaxReturnYearId.RemoveAt(intFind);
                }
            }
        }
        
        /// <summary>
        /// Deletes Client1 to ClientN, where N is the value count at the start, which relies on the
        /// contiguous numbering ClientSaveInRegistry writes. If a name in that range doesn't exist,
        /// DeleteValue throws and the catch silently ends the loop, leaving any later values. A
        /// missing subkey does nothing.
        /// </summary>
        public static void ClientDeleteFromRegistry()
        {
            int intFind = 0;
            int intTotalClient = 0;

            int intTotalCount;
            string strValueName;

            try
            {
                var objRegistry = Registry.CurrentUser;
                var objRegKey = objRegistry.OpenSubKey(strRegPath + "\\LastClient", true);
                if (objRegKey != null)
                {
                    intTotalCount = objRegKey.ValueCount;
                    for (intFind = 0; intFind < intTotalCount; intFind++)
                    {
                        intTotalClient = intFind + 1;
                        strValueName = "Client" + intTotalClient.ToString();
                        objRegKey.DeleteValue(strValueName);
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes both Client values. If ClientID is absent, DeleteValue throws and PTaxYearID is
        /// left in place. A missing subkey does nothing.
        /// </summary>
        public static void ClientIDDeleteFromRegistry()
        {
            string strValueName;

            try
            {
                var objRegistry = Registry.CurrentUser;
                var objRegKey = objRegistry.OpenSubKey(strRegPath + "\\Client", true);
                if (objRegKey != null)
                {
                    strValueName = "ClientID";
                    objRegKey.DeleteValue(strValueName);
                    strValueName = "PTaxYearID";
                    objRegKey.DeleteValue(strValueName);
                }
            }
            catch
            {

            }
        }
        #endregion

        #region Date
        /// <summary>
        /// Builds a pattern with two-digit day, month and year, in the current culture's order and
        /// with its separator. For example, "M/d/yyyy" with "/" gives "MM/dd/yy", and "yyyy-MM-dd"
        /// with "-" gives "yy-MM-dd". Any other result falls back to "dd", separator, "MM",
        /// separator, "yy".
        /// </summary>
        public static string GetDateFormat()
        {
            string strShortDatePattern = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
            string strDateSeparator = System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator.ToString();

            // Exactly two separators are needed so that the first and last separator positions
            // split the pattern into three distinct parts.
            if (GetOccurance(strShortDatePattern, strDateSeparator) != 2)
            {
                return "dd" + strDateSeparator + "MM" + strDateSeparator + "yy";
            }

            try
            {
                // Each part is recognised only by its first letter: at the start, after the first
                // separator and after the last separator. So "d" and "dd" both yield "dd", and
                // "yyyy" yields "yy".
                int intFirstPos = strShortDatePattern.IndexOf(strDateSeparator);
                int intLastPos = strShortDatePattern.LastIndexOf(strDateSeparator);
                string strFormat = "";

                // If the first character is not d, M or y, strFormat stays empty and later parts
                // are appended without it; the all-three check below then rejects the result.
                if (strShortDatePattern.Substring(0, 1).ToUpper() == "D")
                {
                    strFormat = "dd" + strDateSeparator;
                }

                if (strShortDatePattern.Substring(0, 1).ToUpper() == "M")
                {
                    strFormat = "MM" + strDateSeparator;
                }

                if (strShortDatePattern.Substring(0, 1).ToUpper() == "Y")
                {
                    strFormat = "yy" + strDateSeparator;
                }

                if (strShortDatePattern.Substring(intFirstPos + 1, 1).ToUpper() == "D")
                {
                    strFormat = strFormat + "dd" + strDateSeparator;
                }

                if (strShortDatePattern.Substring(intFirstPos + 1, 1).ToUpper() == "M")
                {
                    strFormat = strFormat + "MM" + strDateSeparator;
                }

                if (strShortDatePattern.Substring(intFirstPos + 1, 1).ToUpper() == "Y")
                {
                    strFormat = strFormat + "yy" + strDateSeparator;
                }

                if (strShortDatePattern.Substring(intLastPos + 1, 1).ToUpper() == "D")
                {
                    strFormat = strFormat + "dd";
                }

                if (strShortDatePattern.Substring(intLastPos + 1, 1).ToUpper() == "M")
                {
                    strFormat = strFormat + "MM";
                }

                if (strShortDatePattern.Substring(intLastPos + 1, 1).ToUpper() == "Y")
                {
                    strFormat = strFormat + "yy";
                }

                if (strFormat.Trim() == "")
                {
                    return "dd" + strDateSeparator + "MM" + strDateSeparator + "yy";
                }

                // All three parts must be present, so a pattern that repeats one part and lacks
                // another falls back to the default.
                if (strFormat.IndexOf("dd") >= 0 && strFormat.IndexOf("MM") >= 0 && strFormat.IndexOf("yy") >= 0)
                {
                    return strFormat;
                }
                else
                {
                    return "dd" + strDateSeparator + "MM" + strDateSeparator + "yy";
                }
            }
            catch
            {
                // Reached when a Substring runs past the end, for example when the separator is
                // the pattern's last character.
                return "dd" + strDateSeparator + "MM" + strDateSeparator + "yy";
            }
        }

        /// <summary>
        /// Reads fixed positions: characters 0-1 are the day, 3-4 the month and 6-9 the year.
        /// Characters 2 and 5 are not checked, and anything after the tenth character is ignored.
        /// "25/12/2023" and "25/12/2023 14:30" both give 25 December 2023. Strings of nine
        /// characters or fewer give 1 January 0001 without an error.
        /// </summary>
        public static DateTime GetDateInDDMMYYYYFormat(string strDateInDDMMYYYYFormat)
        {
            int intDay = 1;
            int intMonth = 1;
            int intYear = 1;
            DateTime dtResult = new DateTime();

            try
            {
                if (strDateInDDMMYYYYFormat.Length > 9)
                {
                    try
                    {
                        // Each part that fails to convert becomes 1 on its own, so "xx/12/2023"
                        // gives 1 December 2023.
                        intDay = Convert.ToInt32(strDateInDDMMYYYYFormat.Substring(0, 2));
                    }
                    catch
                    {
                        intDay = 1;
                    }

                    try
                    {
                        intMonth = Convert.ToInt32(strDateInDDMMYYYYFormat.Substring(3, 2));
                    }
                    catch
                    {
                        intMonth = 1;
                    }

                    try
                    {
                        intYear = Convert.ToInt32(strDateInDDMMYYYYFormat.Substring(6, 4));
                    }
                    catch
                    {
                        intYear = 1;
                    }
                }
                // Impossible combinations such as "31/02/2023" or month 13 throw here. So does a
                // null input, earlier, at the Length check. The error is shown, and the default
                // DateTime (1 January 0001) is returned.
                dtResult = new DateTime(intYear, intMonth, intDay);
            }

            catch (Exception ExcDate)
            {
                RelateMessage.MsgError(ExcDate.Message);
            }

            return dtResult;

        }

        /// <summary>
        /// Formats a date as an ordinal day, an English month name and the year: 22 March 2024
        /// gives "22nd March 2024". Days 11, 12 and 13 get "th", because only 1, 21, 31, 2, 22, 3
        /// and 23 are special-cased.
        /// </summary>
        public static string GetDefaultDescription(DateTime dtDate)
        {
            int intDay = 0;
            string strDescription = "";

            try
            {
                intDay = dtDate.Day;

                switch (intDay)
                {
                    case 1:
                    case 21:
                    case 31:
                        {
                            strDescription = intDay.ToString() + "st";
                            break;
                        }
                }

                if (intDay == 2 || intDay == 22)
                {
                    strDescription = intDay.ToString() + "nd";
                }

                if (intDay == 3 || intDay == 23)
                {
                    strDescription = intDay.ToString() + "rd";
                }

                // Every day not matched above gets "th".
                if (strDescription.Length == 0)
                {
                    strDescription = intDay.ToString() + "th";
                }

                // Month names are English regardless of culture. Each carries a space on both
                // sides, so the year follows a single space.
                if (dtDate.Month == 1)
                {
                    strDescription = strDescription + " January ";
                }

                if (dtDate.Month == 2)
                {
                    strDescription = strDescription + " February ";
                }

                if (dtDate.Month == 3)
                {
                    strDescription = strDescription + " March ";
                }

                if (dtDate.Month == 4)
                {
                    strDescription = strDescription + " April ";
                }

                if (dtDate.Month == 5)
                {
                    strDescription = strDescription + " May ";
                }

                if (dtDate.Month == 6)
                {
                    strDescription = strDescription + " June ";
                }

                if (dtDate.Month == 7)
                {
                    strDescription = strDescription + " July ";
                }

                if (dtDate.Month == 8)
                {
                    strDescription = strDescription + " August ";
                }

                if (dtDate.Month == 9)
                {
                    strDescription = strDescription + " September ";
                }

                if (dtDate.Month == 10)
                {
                    strDescription = strDescription + " October ";
                }

                if (dtDate.Month == 11)
                {
                    strDescription = strDescription + " November ";
                }

                if (dtDate.Month == 12)
                {
                    strDescription = strDescription + " December ";
                }

                strDescription = strDescription + dtDate.Year.ToString();
            }

            catch
            {

                return strDescription;
            }

            return strDescription;
        }
        #endregion

        #region Utility
        /// <summary>
        /// Deletes the files directly inside strTempDirectory; subdirectories and their contents
        /// are not touched. A file that cannot be deleted, for example one in use, is skipped
        /// silently. The return value counts the files found, not those actually deleted. A missing
        /// directory makes Directory.GetFiles throw to the caller.
        /// </summary>
        public static int DeleteTempFiles(string strTempDirectory)
        {
            string[] strWorkingFiles = Directory.GetFiles(strTempDirectory);
            int intTotFiles = strWorkingFiles.Length;

            if (intTotFiles > 0)
            {
                for (int intFinder = 0; intFinder < intTotFiles; intFinder++)
                {
                    FileInfo objFile = new FileInfo(strWorkingFiles[intFinder]);

                    try
                    {
                        objFile.Delete();
                    }
                    catch
                    {

                    }
                }
            }

            return intTotFiles;
        }

        /// <summary>
        /// Returns 0 when the value cannot be converted to a double.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double result = 0;
            try
            {
                result = Convert.ToDouble(Val);
            }
            catch
            {

            }

            return result;
        }

        /// <summary>
        /// The fallback, 1 January 0001, equals DateTime.MinValue, which IsDOBExistSelf and
        /// IsDOBExistSpouse treat as "no date". Strings are parsed with the current culture.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime result = new DateTime(1, 1, 1);
            try
            {
                result = Convert.ToDateTime(Val);
            }
            catch
            {

            }

            return result;
        }

        /// <summary>
        /// Returns 0 when the value cannot be converted to an int.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int result = 0;
            try
            {
                result = Convert.ToInt32(Val);
            }
            catch
            {

            }

            return result;
        }

        #endregion

        #region Refresh
        public static void UpdateAWPRefresh(bool boolRefresh)
        {
            SqlCommand cmdAWPRefresh;
            SqlConnection objConn;

            // This uses the shared BriteRel.Conn rather than a new connection, and closes
            // it at the end. Errors are not caught here.
            objConn = BriteRel.Conn;
            // Writes "Yes" or "No" into AWPRefresh for the row of the current BriteRel.ClientID
            // and PTaxYearID. The number of rows updated is not checked.
            cmdAWPRefresh = new SqlCommand("update PTAXAccountingYear set AWPRefresh=@AWPRefresh where ClientID=@ClientID and PTaxYearID=@PTaxYearID ", objConn);

            cmdAWPRefresh.Parameters.Add(new SqlParameter("@AWPRefresh", SqlDbType.VarChar));

            if (boolRefresh == true)
            {
                cmdAWPRefresh.Parameters["@AWPRefresh"].Value = "Yes";
            }
            else
            {
                cmdAWPRefresh.Parameters["@AWPRefresh"].Value = "No";
            }

            cmdAWPRefresh.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
            cmdAWPRefresh.Parameters["@ClientID"].Value = BriteRel.ClientID;

            cmdAWPRefresh.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
            cmdAWPRefresh.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;

            // Closing first lets Open succeed even when another caller left the shared connection
            // open.
            if (cmdAWPRefresh.Connection.State != ConnectionState.Closed)
            {
                cmdAWPRefresh.Connection.Close();
            }

            cmdAWPRefresh.Connection.Open();
            cmdAWPRefresh.ExecuteNonQuery();
            cmdAWPRefresh.Connection.Close();
        }

        

        /// <summary>
        /// Marks the client with the given ID as a PTAX client by setting PTAXClient to 'Yes'. The
        /// ID is embedded as integer text. Failures are swallowed, so the caller cannot tell
        /// whether the update ran.
        /// </summary>
        public static void UpdatePTAXClient(int intClientID)
        {
            var strSqlStmt = "Update Client Set PTAXClient = 'Yes' Where ID = " + intClientID.ToString();

            SqlConnection SqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand SqlComm = new SqlCommand(strSqlStmt, SqlConn);

            try
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }
                SqlConn.Open();

                SqlComm.ExecuteNonQuery();

                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

            }
            catch
            {
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();
            }
        }

        /// <summary>
        /// True when the first PTaxPersonalInfo row for the client and year has a dobself value
        /// that converts to a date other than DateTime.MinValue. No row, a NULL (DBNull.ToString
        /// gives "", which fails conversion) or unparseable text all give false, as does any
        /// exception.
        /// </summary>
        public static bool IsDOBExistSelf(int intClientID, int intPTaxYearID)
        {

            // Convert.ToDateTime(null) yields DateTime.MinValue, the marker compared against at
            // the end.
            DateTime DT = Convert.ToDateTime(null);

            var strSqlStmt = "Select dobself From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

            SqlConnection SqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand SqlComm = new SqlCommand(strSqlStmt, SqlConn);

            try
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }
                SqlConn.Open();

                SqlDataReader SqlRead = null;

                SqlRead = SqlComm.ExecuteReader();
                if (SqlRead.Read())
                {
                    // The value travels as text and is parsed back with the current culture by
                    // SetDateTimeValue.
                    DT = SetDateTimeValue(SqlRead["dobself"].ToString());
                }

                SqlRead.Close();
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return DT != DateTime.MinValue;

            }
            catch 
            {
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return false;
            }
        }

        /// <summary>
        /// Same as IsDOBExistSelf but reads the dobspouse column, with the same false results for
        /// no row, NULL, unparseable text or an exception.
        /// </summary>
        public static bool IsDOBExistSpouse(int intClientID, int intPTaxYearID)
        {

            DateTime DT = Convert.ToDateTime(null);

            var strSqlStmt = "Select dobspouse From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

            SqlConnection SqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand SqlComm = new SqlCommand(strSqlStmt, SqlConn);

            try
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }
                SqlConn.Open();

                SqlDataReader SqlRead = null;

                SqlRead = SqlComm.ExecuteReader();
                if (SqlRead.Read())
                {
                    DT = SetDateTimeValue(SqlRead["dobspouse"].ToString());
                }

                SqlRead.Close();
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return DT != DateTime.MinValue;
            }
            catch
            {
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return false;
            }
        }

        /// <summary>
        /// Returns the PTAXDescription of the first row for the client and year, or "" when there
        /// is no row or an error occurs.
        /// </summary>
        public static string GetCurrentPTAXYear(int intClientID, int intPTaxYearID)
        {
            string strPTAXDecription = "";

            var strSqlStmt = "Select PTAXDescription From PTAXAccountingyear where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

            SqlConnection SqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand SqlComm = new SqlCommand(strSqlStmt, SqlConn);

            try
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }
                SqlConn.Open();

                SqlDataReader SqlRead = null;

                SqlRead = SqlComm.ExecuteReader();

                if (SqlRead.Read())
                {
                    strPTAXDecription = SqlRead["PTAXDescription"].ToString();
                }

                SqlRead.Close();
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return strPTAXDecription;
            }
            catch 
            {
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return strPTAXDecription;
            }
        }

        

        /// <summary>
        /// Returns the PTaxYearID of the first row for the client whose PTAXDescription matches. A
        /// null description is sent as "". There is no ORDER BY, so which of several matches comes
        /// first is up to the server. The result is 0 when nothing matches or on any error.
        /// </summary>
        public static int GetLastPTAXYearID(int intClientID, string strDescription)
        {
            int PTaxYearID = 0;

            var strSqlStmt = "Select PTaxYearID From PTAXAccountingyear where ClientID = " + intClientID.ToString() + " And PTAXDescription = @Description";

            SqlConnection SqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand SqlComm = new SqlCommand(strSqlStmt, SqlConn);
            SqlComm.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar));
            SqlComm.Parameters["@Description"].Value = strDescription ?? "";

            try
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    SqlConn.Close();
                }
                SqlConn.Open();

                SqlDataReader SqlRead = null;

                SqlRead = SqlComm.ExecuteReader();
                if (SqlRead.Read())
                {
                    // A NULL PTaxYearID becomes "" here, and Convert.ToInt32 then throws; the
                    // catch returns 0.
                    PTaxYearID = Convert.ToInt32(SqlRead["PTaxYearID"].ToString().Trim());
                }


                SqlRead.Close();
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return PTaxYearID;
            }
            catch
            {
                SqlConn.Close();
                SqlConn.Dispose();
                SqlComm.Dispose();

                return PTaxYearID;
            }
        }
        #endregion
    }
}
