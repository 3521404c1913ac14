/*
 * Static helpers for the RelateFunctions class that read values from the SQL Server database at
 * BriteRel.ConnectionString, fill WinForms and DevExpress combo boxes from query results, check
 * combo and date entries, and do date and text arithmetic. Each database helper creates its own
 * connection and command, opens it, and reads the first row, or every row when filling a combo. It
 * then closes and disposes both, and mostly turns failures into a default return value rather than
 * an exception. The three-argument GetString works differently: it stores its inputs in shared
 * static StandardLookup fields, and StandardLookupGetString then reads them, so those fields must
 * be set before that method runs. The date helpers treat year 1, month 1, day 1 at midnight as the
 * blank date, and IncreaseMonth relies on IsLastDayOfMonth to keep month-end schedules on month
 * ends.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Replaces the items of a WinForms ComboBox with every value of one column, sorted by that
        /// column, and returns true only when the query returned at least one row. Table and field
        /// names are pasted into the SQL text as given, so they must be plain table and column
        /// names. For example ("Bank", "Code", true) runs SELECT Code FROM Bank ORDER BY Code and
        /// yields an empty first item followed by each trimmed code.
        /// </summary>
        public static bool PopulateCombo(ComboBox objCombo, string strTableName, string strFieldName, bool WantBlankLine)
        {
            DataSet objDataSet = new DataSet();
            bool blnFound = false;
            string strSQLText = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strText;
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(strSQLText, objSqlConn);
            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                // Fill runs before Clear, so when the query fails the catch returns false with the
                // combo's previous items still in place.
                adapter.Fill(objDataSet);
                objCombo.Items.Clear();
                if (WantBlankLine)
                {
                    // The blank item goes in first so it sits at index 0 and lets the user pick
                    // nothing. It does not set blnFound, so an empty table still returns false
                    // even though the list then holds one item.
                    objCombo.Items.Add("");
                }
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr = objDataSet.Tables[0].Rows;
                    for (int i = 0; i <= (objDataSet.Tables[0].Rows.Count - 1); i++)
                    {
                        // Only the first column of each row is used; a NULL value becomes an empty
                        // string, and duplicate values are kept as separate items.
                        strText = dr[i][0].ToString();
                        // Trimming strips trailing padding such as that of fixed-length char
                        // columns, so a stored "ABC  " is listed as "ABC".
                        objCombo.Items.Add(strText.Trim());
                        blnFound = true;
                    }
                }
                // The current text survives the reload only when it exactly matches one of the new
                // items; otherwise it is blanked so the box never shows a value the list no longer
                // offers. With a blank line, empty text matches the index 0 item and stays empty.
                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return blnFound;
            }
            catch
            {
                // Any failure, including a bad connection string or invalid SQL, is swallowed here
                // and reported only as false, so callers cannot tell an error from an empty
                // result.
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Same filling and text-reset rules as the table overload, but runs a complete query
        /// supplied by the caller and never adds a blank line. Only the first column of each row is
        /// listed, so the query must put the display value first.
        /// </summary>
        public static bool PopulateCombo(ComboBox objCombo, string strQry)
        {
            DataSet objDataSet = new DataSet();
            bool blnFound = false;
            string strSQLText = strQry;
            string strText;
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(strSQLText, objSqlConn);
            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                adapter.Fill(objDataSet);
                objCombo.Items.Clear();      
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr = objDataSet.Tables[0].Rows;
                    for (int i = 0; i <= (objDataSet.Tables[0].Rows.Count - 1); i++)
                    {
                        strText = dr[i][0].ToString();
                        objCombo.Items.Add(strText.Trim());
                        blnFound = true;
                    }
                }
                if (objCombo.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return blnFound;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return false;
            }
        }

        /// <summary>
        /// DevExpress ComboBoxEdit variant whose items live in Properties.Items. DISTINCT removes
        /// repeated values before sorting, so column values B, A, B give the items A, B. Returns
        /// true when any row came back and false when there are none or the query fails.
        /// </summary>
        public static bool PopulateComboDistinct(ComboBoxEdit objCombo, string strTableName, string strFieldName)
        {
            DataSet objDataSet = new DataSet();
            bool blnFound = false;
            string strSQLText = "SELECT distinct " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strText;
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(strSQLText, objSqlConn);
            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                adapter.Fill(objDataSet);
                objCombo.Properties.Items.Clear();
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr = objDataSet.Tables[0].Rows;
                    for (int i = 0; i <= (objDataSet.Tables[0].Rows.Count - 1); i++)
                    {
                        strText = dr[i][0].ToString();
                        objCombo.Properties.Items.Add(strText.Trim());
                        blnFound = true;
                    }
                }
                // The editor's Text is compared against the refreshed Properties.Items; text not
                // found is cleared so a value removed from the table cannot linger in the editor.
                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return blnFound;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return false;
            }
        }

        /// <summary>
        /// ComboBoxEdit counterpart of the WinForms table overload without a blank line: all values
        /// of the field are listed, duplicates included, sorted by that field.
        /// </summary>
        public static bool PopulateCombo(ComboBoxEdit objCombo, string strTableName, string strFieldName)
        {
            DataSet objDataSet = new DataSet();
            bool blnFound = false;
            string strSQLText = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strText;
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(strSQLText, objSqlConn);
            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                adapter.Fill(objDataSet);
                objCombo.Properties.Items.Clear();
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr = objDataSet.Tables[0].Rows;
                    for (int i = 0; i <= (objDataSet.Tables[0].Rows.Count - 1); i++)
                    {
                        strText = dr[i][0].ToString();
                        objCombo.Properties.Items.Add(strText.Trim());
                        blnFound = true;
                    }
                }
                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return blnFound;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return false;
            }
        }

        /// <summary>
        /// ComboBoxEdit overload that can put an empty item at the top so the user can clear the
        /// choice; the empty item is not counted when deciding the return value.
        /// </summary>
        public static bool PopulateCombo(ComboBoxEdit objCombo, string strTableName, string strFieldName, bool WantBlankLine)
        {
            DataSet objDataSet = new DataSet();
            bool blnFound = false;
            string strSQLText = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName;
            string strText;
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(strSQLText, objSqlConn);
            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                adapter.Fill(objDataSet);
                objCombo.Properties.Items.Clear();
                if (WantBlankLine)
                {
                    // Added after Clear and before the data rows, so the empty item is always at
                    // index 0.
                    objCombo.Properties.Items.Add("");
                }
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr = objDataSet.Tables[0].Rows;
                    for (int i = 0; i <= (objDataSet.Tables[0].Rows.Count - 1); i++)
                    {
                        strText = dr[i][0].ToString();
                        objCombo.Properties.Items.Add(strText.Trim());
                        blnFound = true;
                    }
                }
                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return blnFound;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return false;
            }
        }

        /// <summary>
        /// ComboBoxEdit overload for a caller-written query: the first column of every returned row
        /// becomes a trimmed item, and the same clear-unmatched-text rule applies afterwards.
        /// </summary>
        public static bool PopulateCombo(ComboBoxEdit objCombo, string strQry)
        {
            DataSet objDataSet = new DataSet();
            bool blnFound = false;
            string strSQLText = strQry;
            string strText;
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(strSQLText, objSqlConn);
            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                adapter.Fill(objDataSet);
                objCombo.Properties.Items.Clear();
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection dr = objDataSet.Tables[0].Rows;
                    for (int i = 0; i <= (objDataSet.Tables[0].Rows.Count - 1); i++)
                    {
                        strText = dr[i][0].ToString();
                        objCombo.Properties.Items.Add(strText.Trim());
                        blnFound = true;
                    }
                }
                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return blnFound;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                adapter.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Looks up one field of the row whose ID equals intID by handing the request to
        /// StandardLookupGetString through static fields. An ID of 0 short-circuits to an empty
        /// string with no database call. Otherwise the result is the field text, a single space
        /// when no row matches, or null when the lookup throws. Because the inputs travel through
        /// shared statics, two lookups running at once would overwrite each other's table, field
        /// and ID.
        /// </summary>
        public static string GetString(string strTable, string strField, int intID)
        {
            if (intID == 0)
                return "";
            SqlConnection oSqlConn = null;
            try
            {
                // StandardLookup runs before the shared fields are assigned, so the values set
                // just below are the ones StandardLookupGetString sees.
                StandardLookup();
                oSqlConn = new SqlConnection(BriteRel.ConnectionString);
                // The new connection is placed in the shared StandardLookupsqlConn field;
                // StandardLookupGetString opens and closes it, and it is disposed here once the
                // result is back.
                StandardLookupsqlConn = oSqlConn;
                intStandardLookupID = intID;
                strStandardLookupFieldName = strField;
                strStandardLookupTableName = strTable;
                string strResult = StandardLookupGetString();
                oSqlConn.Dispose();
                return strResult;
            }
            catch
            {
                oSqlConn.Dispose();
                return null;
            }
        }

        static string StandardLookupGetString()
        {
            // A single space, not an empty string, comes back when no row matches, which lets
            // callers tell a missing row apart from the empty string GetString returns for ID 0.
            string strTextReturned = " ";
            StandardLookupsqlReader = null;
            try
            {
                if (StandardLookupsqlConn.State == ConnectionState.Open)
                {
                    StandardLookupsqlConn.Close();
                }
                if ((strStandardLookupTableName == "Client") ||
                    (strStandardLookupTableName == "Supplier"))
                {
                    if (strStandardLookupFieldName == "Name")
                    {
                        strStandardLookupSQL = "SELECT N." + strStandardLookupFieldName +
                         " FROM " + strStandardLookupTableName + " S, Name N " +
                         " WHERE S.ID = @ID AND S.NameID = N.ID";
                    }
                    else
                    {
                        strStandardLookupSQL = "SELECT " + strStandardLookupFieldName +
                      " FROM " + strStandardLookupTableName +
                      " WHERE ID = @ID";
                    }
                }
                else
                {
                    strStandardLookupSQL = "SELECT " + strStandardLookupFieldName +
                       " FROM " + strStandardLookupTableName +
                       " WHERE ID = @ID";
                }
                StandardLookupsqlComm = new SqlCommand(strStandardLookupSQL, StandardLookupsqlConn);
                // The ID is bound as an integer parameter, while table and field names are
                // concatenated into the text because SQL parameters cannot stand in for
                // identifiers.
                StandardLookupsqlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                StandardLookupsqlComm.Parameters["@ID"].Value = intStandardLookupID;
                StandardLookupsqlComm.Connection.Open();
                StandardLookupsqlReader = StandardLookupsqlComm.ExecuteReader();
                if (StandardLookupsqlReader != null)
                {
                    if (StandardLookupsqlReader.Read())
                    {
                        // The column is read by the bare field name. In the joined form, SELECT
                        // N.Name still produces a result column called Name, so the same lookup
                        // works for both query shapes. A NULL value yields an empty string.
                        strTextReturned = StandardLookupsqlReader[strStandardLookupFieldName].ToString();
                    }
                    StandardLookupsqlReader.Close();
                }
                StandardLookupsqlConn.Close();
                StandardLookupsqlComm.Dispose();
                return strTextReturned;
            }
            catch (SqlException err)
            {
                strStandardLookupErrMsg = err.Message;
                StandardLookupsqlComm.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Reads one field from the first row whose strIDField column equals intID, with the
        /// integer written straight into the SQL text. For example ("Trade", "Description", 12,
        /// "TradeNo") runs SELECT Description FROM Trade WHERE TradeNo = 12. ID 0 returns an empty
        /// string without a query, and so does a missing row. On an error the message is shown
        /// through RelateMessage.MsgInformation and the empty string is still returned.
        /// </summary>
        public static string GetString(string strTable, string strField, int intID, string strIDField)
        {
            if (intID == 0)
                return "";
            string strString;
            strString = "";

            string strQry;
            SqlDataReader objSqlDataReader = null;

            // Build SQL String
            strQry = "SELECT " + strField + " FROM " + strTable + " ";
            strQry = strQry + "WHERE " + strIDField + " = " + intID + " ";

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strQry, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    // Convert.ToString turns a NULL column into an empty string, so the caller
                    // never receives DBNull text.
                    strString = Convert.ToString(objSqlDataReader[strField]);
                }
                objSqlDataReader.Close(); // close the data reader	
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            catch (Exception err)
            {
                RelateMessage.MsgInformation("An error has occured\n" + err.Message);
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            return strString;
        }

        /// <summary>
        /// Returns the trimmed currency symbol of the client's currency. It returns an empty string
        /// for client ID 0, an unknown client, a client with no currency, or any error. The LEFT
        /// JOIN keeps the client row even when CurrencyID has no match; the symbol column is then
        /// NULL and ToString turns it into an empty string.
        /// </summary>
        public static string GetCurrencySymbol(int intClientID)
        {
            string strString = "";
            if (intClientID == 0)
                return strString;
            string strQry;
            SqlDataReader objSqlDataReader = null;

            // Build SQL String
            strQry = "Select CR.CurrencySymbol "
            + " From Client CL "
            + " Left Join Currency CR on CL.CurrencyID = CR.ID "
            + " Where CL.ID = " + intClientID;

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strQry, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    strString = objSqlDataReader["CurrencySymbol"].ToString().Trim();
                }
                objSqlDataReader.Close(); // close the data reader	
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            catch
            {
                // Errors are dropped without a message here, unlike the other GetString and
                // GetClientname lookups, and the empty default is returned.
                objSqlComm.Dispose();
                objSqlConn.Close();
                objSqlConn.Dispose();
            }
            return strString;
        }


        /// <summary>
        /// Returns a display name for a client, choosing the source column from the result of
        /// CheckSoleTrader. When it returns false, the name comes from the linked Name row; when it
        /// returns true, it comes from the client's own PersonalName column. ID 0 returns an empty
        /// string before CheckSoleTrader is called.
        /// </summary>
        public static string GetClientname(int intClientID)
        {
            if (intClientID == 0)
                return "";
            SqlDataReader objSqlDataReader = null;
            string strString = "";
            bool blnTestSole = CheckSoleTrader(intClientID);
            string strQry = "";
            if (blnTestSole == false)
            {
                // Although written as Name LEFT JOIN Client, the WHERE on CL.ID keeps only the
                // Name row linked to this client, so at most that one name is read.
                strQry = "Select NA.Name from Name NA left join Client CL on NA.ID = CL.NameID where CL.ID = " + intClientID;
            }
            else
            {
                // PersonalName is aliased as Name so the single reader lookup below serves both
                // query forms.
                strQry = "Select C.PersonalName as Name from Name N,Client C ";
                strQry = strQry + "where C.NameID=N.ID and C.ID = " + intClientID;
            }
          
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strQry, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    strString = Convert.ToString(objSqlDataReader["Name"]);
                }
                objSqlDataReader.Close(); // close the data reader	
                objSqlDataReader = null;
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            catch (Exception err)
            {
                // Errors are shown to the user through RelateMessage.MsgInformation, and the
                // method then returns whatever was read, normally the empty string.
                RelateMessage.MsgInformation("An error has occured\n" + err.Message);
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            return strString;
        }

        /// <summary>
        /// Finds a client's PersonalName by client code. The code is sent as a parameter, and a
        /// null code is replaced with an empty string so the parameter always has a value. No
        /// match, a NULL name or an error all give an empty string, and errors are also shown
        /// through RelateMessage.MsgInformation.
        /// </summary>
        public static string GetClientnameByCode(string strClientCode)
        {
            SqlDataReader objSqlDataReader = null;
            string strString = "";
            string strQry = "Select Personalname from Client where Code = @Code";

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strQry, objSqlConn);
            objSqlComm.Parameters.AddWithValue("@Code", strClientCode ?? "");

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    strString = Convert.ToString(objSqlDataReader["Personalname"]);
                }
                objSqlDataReader.Close(); // close the data reader	
                objSqlDataReader = null;
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            catch (Exception err)
            {
                RelateMessage.MsgInformation("An error has occured\n" + err.Message);
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            return strString;
        }

        /// <summary>
        /// Same as GetClientnameByCode but keyed on ID, with the integer placed directly in the
        /// SQL. Unlike GetClientname there is no shortcut for ID 0: it queries normally and returns
        /// an empty string when no client has that ID.
        /// </summary>
        public static string GetClientnameByID(int intClientID)
        {
            SqlDataReader objSqlDataReader = null;
            string strString = "";
            string strQry = "Select Personalname from Client where ID = " + intClientID;

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strQry, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    strString = Convert.ToString(objSqlDataReader["Personalname"]);
                }
                objSqlDataReader.Close(); // close the data reader	
                objSqlDataReader = null;
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            catch (Exception err)
            {
                RelateMessage.MsgInformation("An error has occured\n" + err.Message);
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
            }
            return strString;
        }

        /// <summary>
        /// Returns an integer field from the first row of a table, or 0 when there is no row, the
        /// value is NULL, or anything fails, so a stored 0 and a failure look the same.
        /// strCondition is appended verbatim after the table name and must carry its own keyword.
        /// For example ("Client", "CurrencyID", "WHERE ID = 5") runs SELECT CurrencyID From Client
        /// WHERE ID = 5.
        /// </summary>
        public static int GetIntFieldValue(string strTableName, string strFieldName, string strCondition)
        {
            int intReturnVal = 0;
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";   // Build SQL String
            // strCondition must not be null, because Trim is called before the try block, so a
            // null condition throws to the caller instead of returning 0. An empty or blank
            // condition reads the first row of the whole table.
            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    // Convert.ToInt32 throws on a NULL column, which the catch turns into 0.
                    intReturnVal = Convert.ToInt32(objSqlDataReader[strFieldName]);
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return intReturnVal;
            }
            catch
            {			
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return 0;
            }
        }

        public static double GetValue(string strTableName, string strCondition, string strFieldName, int intTradeNo, 
            int intClientID, int PTaxYearID)
        {
            double dblReturnVal = 0.00;
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " Where AssetType = @AssetType"; 
            strSQL = strSQL + " And TradeNo = " + intTradeNo + " And ClientID = " + intClientID + " And PTaxYearID = " + PTaxYearID;

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);
            objSqlComm.Parameters.AddWithValue("@AssetType", strCondition.Trim());

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    dblReturnVal = Convert.ToDouble(objSqlDataReader[strFieldName]);
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();

                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return dblReturnVal;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return dblReturnVal;
            }
        }

        /// <summary>
        /// String counterpart without an asset type filter. The result is the trimmed field text,
        /// or an empty string when no row matches or the query fails. The WHERE 1=1 placeholder
        /// lets every real condition be appended uniformly, each starting with And.
        /// </summary>
        public static string GetValue(string strTableName, string strFieldName, int intTradeNo, int intClientID, int PTaxYearID)
        {
            string strReturnVal = "";
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " Where 1=1 ";
            strSQL = strSQL + " And TradeNo = " + intTradeNo + " And ClientID = " + intClientID + " And PTaxYearID = " + PTaxYearID;

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    strReturnVal = objSqlDataReader[strFieldName].ToString().Trim();
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();

                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return strReturnVal;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return strReturnVal;
            }
        }

        /// <summary>
        /// Reads the given field from the first row of the table and returns true only when its
        /// text, upper-cased, is exactly YES. For example Yes or yes give true, while Y, an empty
        /// value, no rows or an error all give false.
        /// </summary>
        public static bool GetUnlimitedClient(string strTableName, string strFieldName)
        {
            string strReturnVal = "";
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";   // Build SQL String

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);
            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    strReturnVal = objSqlDataReader[strFieldName].ToString();
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();

                objSqlConn.Dispose();
                objSqlComm.Dispose();
                if (strReturnVal.ToUpper() == "YES")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns the NoUsers column from the first row of the named table, or 0 when the table is
        /// empty, the value is NULL, or the query fails.
        /// </summary>
        public static int GetIntFieldValue1(string strTableName)
        {
            int intReturnVal = 0;
            string strSQL;
            strSQL = "Select NoUsers From " + strTableName + " ";   // Build SQL String

            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    intReturnVal = Convert.ToInt32(objSqlDataReader["NoUsers"]);
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();

                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return intReturnVal;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return 0;
            }
        }

        /// <summary>
        /// Text counterpart of GetIntFieldValue with the same verbatim condition rule; a NULL
        /// value, no row or an error all give an empty string.
        /// </summary>
        public static string GetStringFieldValue(string strTableName, string strFieldName, string strCondition)
        {
            string strReturnVal = "";
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";   // Build SQL String
            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    strReturnVal = objSqlDataReader[strFieldName].ToString();
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();

                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return strReturnVal;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Reads a field for one client and PTaxYearID and converts its text to a double through
        /// SetDoubleValue. A TaxYear filter is added only when intYear is non-zero; 0 means no year
        /// restriction. For example (9, 4, "Income", "Tax", 0) runs SELECT Income From Tax Where
        /// CLientID = 9 And PTaxYearID =4. Returns 0.00 when no row matches or anything fails.
        /// </summary>
        public static double GetDoubleValue(int intClientID, int intPTaxYearID, string strFieldName, 
            string strTableName, int intYear)
        {
            double dblReturnVal = 0.00;
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " Where CLientID = " + 
                intClientID + " And PTaxYearID =" + intPTaxYearID;
            if (intYear != 0)
            {
                strSQL = strSQL + " And TaxYear = " + intYear;
            }
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    // The value is handed to SetDoubleValue as text rather than converted
                    // directly, so a NULL column arrives there as an empty string.
                    dblReturnVal = SetDoubleValue(objSqlDataReader[strFieldName].ToString());
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();

                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return dblReturnVal;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return dblReturnVal;
            }
        }

        /// <summary>
        /// Returns a DateTime field of the first row, with the same verbatim condition rule as
        /// GetIntFieldValue. Its default, year 1, month 1, day 1 at midnight, is what IsBlankDate
        /// treats as blank. That default is returned when no row matches, when the value is NULL
        /// (Convert.ToDateTime throws and the catch returns it), or when the query fails.
        /// </summary>
        public static DateTime GetDateTimeFieldValue(string strTableName, string strFieldName, string strCondition)
        {
            DateTime dtReturnVal = new DateTime(1, 1, 1);
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";   // Build SQL String
            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }
            SqlConnection objSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objSqlComm = new SqlCommand(strSQL, objSqlConn);

            try
            {
                if (objSqlConn.State == ConnectionState.Open)
                {
                    objSqlConn.Close();
                }
                objSqlConn.Open();
                SqlDataReader objSqlDataReader = null;
                objSqlDataReader = objSqlComm.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    dtReturnVal = Convert.ToDateTime(objSqlDataReader[strFieldName]);
                }
                objSqlDataReader.Close(); // close the data reader		
                objSqlConn.Close();

                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return dtReturnVal;
            }
            catch
            {
                objSqlConn.Close();
                objSqlConn.Dispose();
                objSqlComm.Dispose();
                return dtReturnVal;
            }
        }

        /// <summary>
        /// Runs the lookup on a command the caller supplies, so the caller owns its connection,
        /// which must already be open, and any transaction set on it; this lets the read take part
        /// in the caller's work. The command's CommandText is overwritten, and nothing is closed or
        /// disposed here. Returns 0 on no row, NULL or error, like the other overload.
        /// </summary>
        public static int GetIntFieldValue(SqlCommand objCommand, string strTableName, string strFieldName, string strCondition)
        {
            int intReturnVal = 0;
            string strSQL;
            strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";   // Build SQL String
            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }
            try
            {
                SqlDataReader objSqlDataReader = null;
                // Replacing the text leaves any parameters already on the command attached; the
                // SQL built here uses none of them.
                objCommand.CommandText = strSQL;
                objSqlDataReader = objCommand.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    intReturnVal = Convert.ToInt32(objSqlDataReader[strFieldName]);
                }
                objSqlDataReader.Close(); // close the data reader		
                return intReturnVal;
            }
            catch
            {			
                return 0;
            }
        }

        /// <summary>
        /// An empty entry is accepted. Otherwise the trimmed text must equal one of the items
        /// exactly, which for string items is a case-sensitive match: with items Cash and Bank, the
        /// text " Bank " passes but bank fails. On failure, focus moves back to the combo so the
        /// user can correct it.
        /// </summary>
        public static bool IsValidComboTextEntry(ComboBox ocmb)
        {
            if (ocmb.Text.Trim() == "") return true;
            if (ocmb.Items.IndexOf(ocmb.Text.Trim()) < 0)
            {
                ocmb.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the trimmed text against the CodeName column of the editor's data source. Blank
        /// text passes, and text not found there fails and returns focus to the editor.
        /// </summary>
        public static bool IsValidLookUpEditTextEntry(LookUpEdit lkpedit)
        {
            if (lkpedit.Text.Trim() == "") return true;
            if (lkpedit.Properties.GetDataSourceRowIndex("CodeName", lkpedit.Text.Trim()) < 0)
            {
                lkpedit.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// DevExpress version of the combo check, matching the trimmed text against
        /// Properties.Items with the same blank-is-valid and focus-on-failure rules.
        /// </summary>
        public static bool IsValidComboTextEntry(ComboBoxEdit ocmb)
        {
            if (ocmb.Text.Trim() == "") return true;
            if (ocmb.Properties.Items.IndexOf(ocmb.Text.Trim()) < 0)
            {
                ocmb.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A date is blank when it is the first day of year 1 at midnight, the same value
        /// GetDateTimeFieldValue returns as its default; milliseconds are not compared.
        /// </summary>
        public static bool IsBlankDate(DateTime dt)
        {
            if ((dt.Year == 1) && (dt.Month == 1) && (dt.Day == 1) &&
                (dt.Hour == 0) && (dt.Minute == 0) && (dt.Second == 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts the blank date, then requires the year to lie between 1753 and 9999, the range
        /// of the SQL Server datetime type, so the value can be stored. For example the blank date
        /// returns true, while a date in year 1700 returns false.
        /// </summary>
        public static bool IsValidDate(DateTime dtGeneral)
        {
            try
            {
                DateTime dtgen = dtGeneral;
                if (IsBlankDate(dtGeneral))
                {
                    return true;
                }
                if (dtgen.Date.Year < 1753 || dtgen.Date.Year > 9999)
                {
                    return false;
                }
                if (dtgen.Date.Month < 1 || dtgen.Date.Month > 12)
                {
                    return false;
                }
                if (dtgen.Date.Day < 1 || dtgen.Date.Day > 31)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reports a date as invalid when its year is outside 1753 to 9999. Unlike IsValidDate
        /// there is no blank-date exception, so the blank date of year 1 counts as invalid here.
        /// </summary>
        public static bool IsInValidDate(DateTime dtGeneral)
        {
            try
            {
                DateTime dtgen = dtGeneral;
                if (dtgen.Date.Year < 1753 || dtgen.Date.Year > 9999)
                {
                    return true;
                }
                if (dtgen.Date.Month < 1 || dtgen.Date.Month > 12)
                {
                    return true;
                }
                if (dtgen.Date.Day < 1 || dtgen.Date.Day > 31)
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the value lies between BriteRel.PeriodStartDate and BriteRel.PeriodEndDate,
        /// both ends included. The comparison includes the time of day, so if the end date is held
        /// at midnight, a value later on that same day falls outside the period.
        /// </summary>
        public static bool IsDateInAccountingYear(DateTime dtGeneral)
        {
            try
            {
                DateTime dtgen = dtGeneral;
                if (dtgen >= BriteRel.PeriodStartDate && dtgen <= BriteRel.PeriodEndDate)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adding one day and checking for a month change detects month end without a days-in-month
        /// table. For example 28 February in a non-leap year rolls to 1 March and returns true, but
        /// in a leap year rolls to 29 February and returns false.
        /// </summary>
        public static bool IsLastDayOfMonth(DateTime dtInputDate)
        {
            DateTime dtNextDay = new DateTime(1, 1, 1);
            int intCurrentMonth = dtInputDate.Month;
            dtNextDay = dtInputDate.AddDays(1);
            if (dtNextDay.Month != intCurrentMonth)
            {
                return true; // it must be the last day of the month
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Steps one month ahead, takes the first of that month and goes back one day. For example
        /// 15 January becomes 15 February, then 1 February, then 31 January. The result always has
        /// a time of midnight because it is rebuilt from year and month.
        /// </summary>
        public static DateTime LastDateOfMonth(DateTime dtInputDate)
        {
            dtInputDate = dtInputDate.AddMonths(1);
            DateTime dtLastDate = new DateTime(dtInputDate.Year, dtInputDate.Month, 1);
            dtLastDate = dtLastDate.AddDays(-1);
            return dtLastDate;
        }

        /// <summary>
        /// Moves dtInputDate by intIncrement months while keeping the day-of-month pattern set by
        /// dtFirstEntry, so a repeating schedule does not drift when short months clamp the day. If
        /// the first entry fell on a month end, every result is pushed to a month end. Otherwise
        /// the first entry's day is restored where the target month has it, and the month end is
        /// used where it does not.
        /// </summary>
        public static DateTime IncreaseMonth(DateTime dtInputDate, int intIncrement, DateTime dtFirstEntry)
        {
            DateTime dtNewDate = new DateTime(1, 1, 1);

            if (IsLastDayOfMonth(dtFirstEntry))
            {
                // AddMonths clamps to the target month's last valid day, so the result is on or
                // before month end and the loop only ever moves it forward. From 30 April plus one
                // month it gives 30 May, and one step reaches 31 May.
                dtNewDate = dtInputDate.AddMonths(intIncrement);

                // At most three single-day steps are needed: for example 28 February plus one
                // month gives 28 March, which is stepped to 31 March.
                while (IsLastDayOfMonth(dtNewDate) != true)
                {
                    dtInputDate = dtNewDate;
                    dtNewDate = dtInputDate.AddDays(1);
                }
            }
            else
            {
                dtNewDate = dtInputDate.AddMonths(intIncrement);
                // The gap between the first entry's day and the landed day shows how far AddMonths
                // moved the day. With a first entry on the 30th and an input of 28 February, one
                // month gives 28 March, a gap of 2, and the result 30 March.
                int CurrentDayDif = (dtFirstEntry.Day - dtNewDate.Day);
                int CurrentMonth = dtNewDate.Month;
                if (CurrentDayDif != 0)
                {
                    dtNewDate = dtNewDate.AddDays(CurrentDayDif);
                    // If restoring the day overshoots into the next month, stepping back by the
                    // new day number lands on the previous month's last day. With a first entry
                    // and input both on 30 January in a non-leap year, AddMonths gives 28
                    // February, the gap of 2 reaches 2 March, and subtracting 2 returns 28
                    // February.
                    if (dtNewDate.Month > CurrentMonth)
                    {
                        CurrentDayDif = dtNewDate.Day;
                        dtNewDate = dtNewDate.AddDays(-CurrentDayDif);
                    }
                }
            }
            return dtNewDate;
        }

        /// <summary>
        /// Counts words in a trimmed string, treating each space that is followed by a non-space as
        /// a word boundary, so runs of spaces count once. For example "a b  c" has boundaries at
        /// the spaces before b and c and returns 3. An empty string returns 1. The word array is
        /// filled but only the count is returned.
        /// </summary>
        static int GetWordCount(string strText)
        {
            string[] word = new string[255];
            char[] Achar = new char[255];
            // Trimming first means the last character is never a space, so the look-ahead at Loop
            // + 1 is only reached on an inner space and stays inside the array.
            Achar = strText.Trim().ToCharArray(0, strText.Trim().Length);
            int Loop;
            int WordCount = 0;
            int arraycount = 0;
            for (Loop = 0; Loop < Achar.Length; Loop++)
            {
                if ((Achar[Loop] == ' ') && (Achar[Loop + 1] != ' '))
                {
                    word[WordCount] = strText.Substring(arraycount, Loop - arraycount);
                    arraycount = Loop + 1;
                    WordCount = WordCount + 1;
                }
            }
            // The text after the last boundary is taken as the final word, which is why the count
            // returned is one more than the number of boundaries.
            word[WordCount] = strText.Substring(arraycount, strText.Length - arraycount);
            return (WordCount + 1);
        }

        /// <summary>
        /// Maps 1 to 12 to English month names; any other number, including 0 or 13, returns
        /// Unknown rather than throwing.
        /// </summary>
        public static string GetMonthName(int intMonth)
        {
            switch (intMonth)
            {
                case 1:
                    return "January";

                case 2:
                    return "February";

                case 3:
                    return "March";

                case 4:
                    return "April";

                case 5:
                    return "May";

                case 6:
                    return "June";

                case 7:
                    return "July";

                case 8:
                    return "August";

                case 9:
                    return "September";

                case 10:
                    return "October";

                case 11:
                    return "November";

                case 12:
                    return "December";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Returns the English ordinal suffix for a day of the month: for example 1 gives st, 22
        /// gives nd and 23 gives rd. Days 11, 12 and 13 are in none of the lists and so fall
        /// through to th, as English requires.
        /// </summary>
        public static string GetDaysEndString(int intDay)
        {
            if ((intDay == 1) || (intDay == 21) || (intDay == 31))
            {
                return "st";
            }
            if ((intDay == 2) || (intDay == 22))
            {
                return "nd";
            }
            if ((intDay == 3) || (intDay == 23))
            {
                return "rd";
            }
            return "th";
        }

        /// <summary>
        /// Counts how many characters of strText equal the first character of strFind; the rest of
        /// strFind is not compared. For example ("a,b,c", ",") returns 2. strFind must contain at
        /// least one character.
        /// </summary>
        public static int GetOccurance(string strText, string strFind)
        {
            int intOccurances = 0;
            for (int i = 0; i < strText.Length; i++)
            {
                if (strText[i] == strFind[0])
                {
                    intOccurances++;
                }
            }
            return intOccurances;
        }

        /// <summary>
        /// Doubles every ampersand so that R&amp;D becomes R&amp;&amp;D. WinForms labels and menus
        /// treat a single &amp; as a mnemonic marker and show &amp;&amp; as one literal ampersand.
        /// </summary>
        public static string DoubleAmpersand(string strPara)
        {
            string strConvertedText = "";
            string strCharacter;
            for (int iChar = 0; iChar <= strPara.Length - 1; iChar++)
            {
                strCharacter = strPara.Substring(iChar, 1);
                if (strCharacter == "&")
                {
                    strConvertedText = strConvertedText + "&";
                }
                strConvertedText = strConvertedText + strCharacter;
            }
            return strConvertedText;
        }
    }
}
