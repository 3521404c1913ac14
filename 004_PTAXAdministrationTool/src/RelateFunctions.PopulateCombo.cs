/*
 * Static helpers for the forms. They fill DevExpress combo boxes from SQL queries and fetch single
 * values (text, integer, double, date, currency symbol, client name) from the first row a query
 * returns. They also check combo and date entries, do month arithmetic, escape strings, apply a
 * reversible numeric text encoding, and read and write small files. Each database helper opens its
 * own connection from BriteRel.ConnectionString, reads what it needs, then closes and disposes,
 * and on failure returns a default instead of throwing; one overload runs on a command the caller
 * supplies. The ID-keyed GetString lookup hands its inputs to StandardLookupGetString through
 * shared static StandardLookup fields, so those must be set before that method runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraEditors;


namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Builds "SELECT field FROM table ORDER BY field" and loads the trimmed text of column 0
        /// of every row into the combo's items. It returns true only when at least one row was
        /// added; an empty result or any exception returns false. Example: table Currency and field
        /// Code give "SELECT Code FROM Currency ORDER BY Code".
        /// </summary>
        public static bool PopulateCombo(ComboBoxEdit objCombo, string strTableName, string strFieldName)
        {

            //Function to populate combo box with the specified field name from the specified table name.
            DataSet MyDs = new DataSet();
            bool value = false;
            // The field name is both the selected column and the sort key, so the items come back
            // in that column's order.
            string Mystr = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName + "";

            string str;
            SqlConnection Myconn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter MySqlDataAdapter = new SqlDataAdapter();
            MySqlDataAdapter.SelectCommand = new SqlCommand(Mystr, Myconn);

            try
            {
                if (Myconn.State == ConnectionState.Open)
                {
                    Myconn.Close();
                }

                Myconn.Open();
                MySqlDataAdapter.Fill(MyDs);

                // Items are cleared only after Fill succeeds, so a failed query jumps to the catch
                // and leaves the previous list untouched.
                objCombo.Properties.Items.Clear();

                if (MyDs.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection row = MyDs.Tables[0].Rows;
                    for (int X = 0; X <= (MyDs.Tables[0].Rows.Count - 1); X++)
                    {
                        // ToString turns a database NULL into an empty string, so NULL rows show
                        // up as blank items.
                        str = row[X][0].ToString();
                        objCombo.Properties.Items.Add(str.Trim());
                        value = true;
                    }
                }

                // The current text is kept only if it exactly equals an item. The items are
                // trimmed but the text is not, so a text of "GBP " against an item "GBP" is
                // cleared.
                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                Myconn.Close();
                Myconn.Dispose();
                MySqlDataAdapter.Dispose();
                // value stays false when the query returned no rows, even though the combo was
                // already cleared and its text reset.
                return value;
            }
            catch
            {
                Myconn.Close();
                Myconn.Dispose();
                MySqlDataAdapter.Dispose();
                // Any failure, such as an unknown table or field name, ends here with false.
                return false;
            }

            }

        /// <summary>
        /// Same as the three-argument overload, but with WantBlankLine true an empty item goes
        /// first so the user can choose no value. The return still reflects only database rows, so
        /// a blank line alone gives false.
        /// </summary>
        public static bool PopulateCombo(ComboBoxEdit objCombo, string strTableName, string strFieldName, bool WantBlankLine)
        {
            DataSet MyDs = new DataSet();
            bool value = false;
            string Mystr = "SELECT " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName + "";
            string str;
            SqlConnection Myconn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter MySqlDataAdapter = new SqlDataAdapter();
            MySqlDataAdapter.SelectCommand = new SqlCommand(Mystr, Myconn);
            try
            {
                if (Myconn.State == ConnectionState.Open)
                {
                    Myconn.Close();
                }

                Myconn.Open();
                MySqlDataAdapter.Fill(MyDs);
                objCombo.Properties.Items.Clear();
                if (WantBlankLine == true)
                {
                    // The blank item is added before the rows, so it is always index 0, and an
                    // empty text survives the later match check.
                    objCombo.Properties.Items.Add("");
                }

                if (MyDs.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection row = MyDs.Tables[0].Rows;
                    for (int X = 0; X <= (MyDs.Tables[0].Rows.Count - 1); X++)
                    {
                        str = row[X][0].ToString();
                        objCombo.Properties.Items.Add(str.Trim());
                        value = true;
                    }
                }

                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                Myconn.Close();
                Myconn.Dispose();
                MySqlDataAdapter.Dispose();
                return value;
            }
            catch
            {
                Myconn.Close();
                Myconn.Dispose();
                MySqlDataAdapter.Dispose();
                return false;
            }

        }

        /// <summary>
        /// Runs a query the caller built and lists column 0 of each row. The query decides the
        /// filtering and order, and any extra columns are ignored.
        /// </summary>
        public static bool PopulateCombo(ComboBoxEdit objCombo, string strQry)
        {

            //Function to populate combo box with the specified query result.
            DataSet MyDs = new DataSet();
            bool value = false;
            string Mystr = strQry;

            string str;
            SqlConnection Myconn = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter MySqlDataAdapter = new SqlDataAdapter();
            MySqlDataAdapter.SelectCommand = new SqlCommand(Mystr, Myconn);

            try
            {
                if (Myconn.State == ConnectionState.Open)
                {
                    Myconn.Close();
                }

                Myconn.Open();
                MySqlDataAdapter.Fill(MyDs);

                objCombo.Properties.Items.Clear();

                if (MyDs.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection row = MyDs.Tables[0].Rows;
                    for (int X = 0; X <= (MyDs.Tables[0].Rows.Count - 1); X++)
                    {
                        str = row[X][0].ToString();
                        objCombo.Properties.Items.Add(str.Trim());
                        value = true;
                    }
                }

                if (objCombo.Properties.Items.IndexOf(objCombo.Text) < 0)
                {
                    objCombo.Text = "";
                }

                Myconn.Close();
                Myconn.Dispose();
                MySqlDataAdapter.Dispose();
                return value;
            }
            catch
            {
                Myconn.Close();
                Myconn.Dispose();
                MySqlDataAdapter.Dispose();
                return false;
            }

        }

        /// <summary>
        /// Returns one field of the row whose ID equals intID. An ID of 0 returns an empty string
        /// without touching the database. A SqlException inside the lookup or any exception here
        /// gives null, and an ID with no matching row gives a single space.
        /// </summary>
        public static string GetString(string strTable, string strField, int intID)
        {
            //Function to track fields of tables
            if (intID == 0) return "";
            SqlConnection objConn = null;
            try
            {
                string strReturn;
                StandardLookup();
                objConn = new SqlConnection(BriteRel.ConnectionString);

                //Set the variables for standard lookup
                StandardLookupsqlConn = objConn;
                intStandardLookupID = intID;
                strStandardLookupFieldName = strField;
                strStandardLookupTableName = strTable;
                strReturn = StandardLookupGetString();
                objConn.Dispose();
                return strReturn;
            }
            catch
            {
                {
                    // Exceptions other than SqlException raised by the lookup reach this catch and
                    // also yield null.
                    objConn.Dispose();
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds its SQL from the shared StandardLookup fields, binds the ID as an int parameter
        /// and reads only the first row. When nothing matches it returns " " (one space), which
        /// differs from the empty string GetString returns for ID 0.
        /// </summary>
        private static string StandardLookupGetString()
        {

            string strReturn = " ";
            StandardLookupsqlReader = null;

            try
            {
                if (StandardLookupsqlConn.State == ConnectionState.Open)
                {
                    StandardLookupsqlConn.Close();
                }

                // For the Client and Supplier tables the Name field lives in the Name table, so
                // the query joins through NameID. Example: table Client, field Name gives "SELECT
                // N.Name FROM Client S, Name N WHERE S.ID = @ID AND S.NameID = N.ID". Every other
                // table or field selects directly by ID.
                if (strStandardLookupTableName == "Client" || strStandardLookupTableName == "Supplier")
                    if (strStandardLookupFieldName == "Name")
                        strStandardLookupSQL = "SELECT N." + strStandardLookupFieldName + " FROM " + strStandardLookupTableName + " S, Name N WHERE S.ID = @ID AND S.NameID = N.ID";
                    else
                        strStandardLookupSQL = "SELECT " + strStandardLookupFieldName + " FROM " + strStandardLookupTableName + " WHERE ID = @ID";
                else
                    strStandardLookupSQL = "SELECT " + strStandardLookupFieldName + " FROM " + strStandardLookupTableName + " WHERE ID = @ID";


                StandardLookupsqlComm = new SqlCommand(strStandardLookupSQL, StandardLookupsqlConn);
                StandardLookupsqlComm.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                StandardLookupsqlComm.Parameters["@ID"].Value = intStandardLookupID;

                // The command runs on the shared StandardLookupsqlConn, which is opened here and
                // closed after the read.
                StandardLookupsqlComm.Connection.Open();
                StandardLookupsqlReader = StandardLookupsqlComm.ExecuteReader();

                if (StandardLookupsqlReader != null)
                {
                    if (StandardLookupsqlReader.Read())
                    {
                        // The column is read by field name, which also works for the join because
                        // N.Name comes back as a column called Name.
                        strReturn = StandardLookupsqlReader[strStandardLookupFieldName].ToString();
                    }
                    StandardLookupsqlReader.Close();
                }

                StandardLookupsqlConn.Close();
                StandardLookupsqlComm.Dispose();
                return strReturn;
            }

            catch (SqlException ex)
            {
                // The message is stored in strStandardLookupErrMsg and null is returned; the
                // connection is not explicitly closed on this path.
                strStandardLookupErrMsg = ex.Message;
                StandardLookupsqlComm.Dispose();
                return null;
            }

        }

        /// <summary>
        /// Variant where strIDField names the key column and the ID is written into the SQL text.
        /// Example: ("Client", "Code", 5, "ID") gives "SELECT Code FROM Client WHERE ID = 5 ". ID
        /// 0, no matching row and any error all give "", and an error first shows a message.
        /// </summary>
        public static string GetString(string strTable, string strField, int intID, string strIDField)
        {
            //Function to track fields of tables
            if (intID == 0) return "";
            string strReturn = "";
            string strSQL = "";
            SqlDataReader objSQLReader = null;
            strSQL = "SELECT " + strField + " FROM " + strTable + " ";
            strSQL = strSQL + "WHERE " + strIDField + " = " + intID.ToString() + " ";
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);
            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                objSQLReader = objCommand.ExecuteReader();
                if (objSQLReader.Read())
                {
                    // Convert.ToString maps a NULL column to "", so a NULL value and a missing row
                    // look the same to the caller.
                    strReturn = Convert.ToString(objSQLReader[strField]);
                }
                objSQLReader.Close();
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();

            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
            }
            return strReturn;
        }

        /// <summary>
        /// The left join keeps the client row even when it has no currency; the symbol is then
        /// NULL, and ToString turns it into "". Client 12 builds "... Where CL.ID = 12". ID 0, a
        /// missing client and any swallowed error all return "".
        /// </summary>
        public static string GetCurrencySymbol(int intClientID)
        {
                       
            string strCurrencySymbol = "";
            if (intClientID == 0) return strCurrencySymbol;

            SqlDataReader objSQLReader = null;

            string strSQL = "Select CR.CurrencySymbol " +
                            " From Client CL " +
                            " Left Join Currency CR on CL.CurrencyID = CR.ID " +
                            " Where CL.ID = " + intClientID.ToString();
            


            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);
            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                objSQLReader = objCommand.ExecuteReader();
                if (objSQLReader.Read())
                {
                    strCurrencySymbol = objSQLReader["CurrencySymbol"].ToString().Trim();
                }
                objSQLReader.Close();
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();

            }
            catch
            {
                objCommand.Dispose();
                objConn.Close();
                objConn.Dispose();
            }

            return strCurrencySymbol;

        }

        /// <summary>
        /// CheckSoleTrader chooses the source of the name. Otherwise the name comes from the Name
        /// table; for sole traders it comes from Client.PersonalName, aliased as Name so the same
        /// reader column serves both. ID 0 returns "" without querying.
        /// </summary>
        public static string GetClientname(int intClientID)
        {
            if (intClientID == 0) return "";
            SqlDataReader objSQLReader = null;
            string strReturn = "";
            bool blnIsSole = false;
            string strSQL = "";

            blnIsSole = CheckSoleTrader(intClientID);

            if (blnIsSole == false)
            {
                // The WHERE clause on CL.ID filters out unmatched rows, so a client whose NameID
                // has no Name row returns no row and the result stays "".
                strSQL = "Select NA.Name from Name NA left join Client CL on NA.ID = CL.NameID where CL.ID = " + intClientID.ToString();
            }
            else
            {
                // The comma join still requires a matching Name row, even though the value itself
                // comes from the Client table.
                strSQL = "Select C.PersonalName as Name from Name N,Client C ";
                strSQL = strSQL + "where C.NameID=N.ID and C.ID = " + intClientID.ToString();
            }

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);
            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                objSQLReader = objCommand.ExecuteReader();
                if (objSQLReader.Read())
                {
                    strReturn = Convert.ToString(objSQLReader["Name"]);
                }
                objSQLReader.Close();
                objSQLReader = null;
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();

            }
            catch (Exception ex)
            {
                // Errors are shown as an information message, and the method returns whatever
                // strReturn held, normally "".
                RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
            }
            return strReturn;
        }

        /// <summary>
        /// Looks up PersonalName by client code, passed as a parameter. A null code is sent as "",
        /// and no matching row returns "".
        /// </summary>
        public static string GetClientnameByCode(string strClientCode)
        {
            SqlDataReader objSQLReader = null;
            string strReturn = "";

            string strSQL = "Select Personalname from Client where Code = @Code";

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);
            objCommand.Parameters.AddWithValue("@Code", strClientCode ?? "");
            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                objSQLReader = objCommand.ExecuteReader();
                if (objSQLReader.Read())
                {
                    strReturn = Convert.ToString(objSQLReader["Personalname"]);
                }
                objSQLReader.Close();
                objSQLReader = null;
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();

            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
            }
            return strReturn;
        }

        /// <summary>
        /// Same as the by-code lookup but keyed on an ID written into the SQL. Unlike GetClientname
        /// there is no zero shortcut, so ID 0 is queried like any other value.
        /// </summary>
        public static string GetClientnameByID(int intClientID)
        {
            SqlDataReader objSQLReader = null;
            string strReturn = "";

            string strSQL = "Select Personalname from Client where ID = " + intClientID.ToString();

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);
            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                objSQLReader = objCommand.ExecuteReader();
                if (objSQLReader.Read())
                {
                    strReturn = Convert.ToString(objSQLReader["Personalname"]);
                }
                objSQLReader.Close();
                objSQLReader = null;
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();

            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
            }
            return strReturn;
        }

        /// <summary>
        /// Reads an integer from the first row of "SELECT field From table " followed by
        /// strCondition, which must carry its own WHERE or ORDER BY keyword. Example: ("Client",
        /// "CurrencyID", "WHERE ID = 3") gives "SELECT CurrencyID From Client WHERE ID = 3". No
        /// row, a NULL value (Convert throws) or any error returns 0, indistinguishable from a
        /// stored 0.
        /// </summary>
        public static int GetIntFieldValue(string strTableName, string strFieldName, string strCondition)
        {
            int intReturn = 0;

            string strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";

            // Trim runs before the try, so a null condition throws to the caller instead of
            // returning 0.
            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                SqlDataReader objSQLReader = null;
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    intReturn = Convert.ToInt32(objSQLReader[strFieldName]);
                }
                objSQLReader.Close(); 
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return intReturn;

            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return 0;
            }

        }

        /// <summary>
        /// Reads a double filtered by AssetType, taken from strCondition trimmed and passed as a
        /// parameter, plus TradeNo, ClientID and PTaxYearID written as numbers. Trade 2, client 5
        /// and year ID 9 append " And TradeNo = 2 And ClientID = 5 And PTaxYearID = 9". No row,
        /// NULL or an error returns 0.
        /// </summary>
        public static double GetValue(string strTableName, string strCondition, string strFieldName, int intTradeNo, int intClientID, int PTaxYearID)
        {
            double value = 0;

            string strSQL = "SELECT " + strFieldName + " From " + strTableName + " Where AssetType = @AssetType";
            strSQL = strSQL + " And TradeNo = " + intTradeNo.ToString() + " And ClientID = " + intClientID.ToString()  +
                              " And PTaxYearID = " + PTaxYearID.ToString();
   
           SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);
            // This Trim is outside the try, so a null strCondition throws to the caller.
            objCommand.Parameters.AddWithValue("@AssetType", strCondition.Trim());

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                SqlDataReader objSQLReader = null;
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    value = Convert.ToDouble(objSQLReader[strFieldName]);
                }
                objSQLReader.Close();
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return value;

            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return value;
            }

        }

        /// <summary>
        /// Reads the field from the first row of the whole table with no filter. Returns true only
        /// when the value reads YES in any letter case, such as "Yes" or "yes"; other text, no row
        /// or an error gives false.
        /// </summary>
        public static bool GetUnlimitedClient(string strTableName, string strFieldName)
        {
            string strValue = "";

            string strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";


            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();

                SqlDataReader objSQLReader = null;
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    strValue = objSQLReader[strFieldName].ToString();
                }

                objSQLReader.Close();
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();

                if (strValue.ToUpper() == "YES")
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
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Fixed-column form that reads NoUsers from the first row of the named table; no row, NULL
        /// or an error gives 0.
        /// </summary>
        public static int GetIntFieldValue1(string strTableName)
        {
            int intReturn = 0;

            string strSQL = "Select NoUsers From " + strTableName + " ";

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();

                SqlDataReader objSQLReader = null;
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    intReturn = Convert.ToInt32(objSQLReader["NoUsers"]);
                }

                objSQLReader.Close(); 
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return intReturn;

            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return 0;
            }

        }

        /// <summary>
        /// Text counterpart of GetIntFieldValue with the same rule for the condition. A NULL value
        /// becomes "" through ToString, so "" covers no row, NULL and failure alike.
        /// </summary>
        public static string GetStringFieldValue(string strTableName, string strFieldName, string strCondition)
        {
            string strReturn = "";

            string strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";

            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                SqlDataReader objSQLReader = null;
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    strReturn = objSQLReader[strFieldName].ToString();
                }
                objSQLReader.Close();
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();

                return strReturn;

            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return "";
            }

        }

        /// <summary>
        /// Reads one field for a client and tax-year row. Client 4 and year ID 2 give "... Where
        /// CLientID = 4 And PTaxYearID =2", and a nonzero intYear appends " And TaxYear = " plus
        /// that year. No row or an error gives 0.
        /// </summary>
        public static double GetDoubleValue(int intClientID, int intPTaxYearID, string strFieldName, string strTableName, int intYear)
        {
            double dblReturn = 0;
            string strSQL = "SELECT " + strFieldName + " From " + strTableName + " Where CLientID = " + intClientID.ToString() + " And PTaxYearID =" + intPTaxYearID.ToString();
            if (intYear != 0)
            {
                strSQL = strSQL + " And TaxYear = " + intYear.ToString();
            }

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();


                SqlDataReader objSQLReader = null;
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    dblReturn = SetDoubleValue(objSQLReader[strFieldName].ToString());
                }

                objSQLReader.Close(); 
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return dblReturn;

            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return dblReturn;
            }

        }

        /// <summary>
        /// Returns the first row's date. No row, a NULL value (Convert.ToDateTime throws) or a
        /// failed query returns 1/1/1 00:00:00, which IsBlankDate treats as blank.
        /// </summary>
        public static DateTime GetDateTimeFieldValue(string strTableName, string strFieldName, string strCondition)
        {
            DateTime dtReturn = new DateTime(1,1,1);

            string strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";

            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConn);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                SqlDataReader objSQLReader = null;
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    dtReturn = Convert.ToDateTime(objSQLReader[strFieldName]);
                }
                objSQLReader.Close();
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return dtReturn;

            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCommand.Dispose();
                return dtReturn;
            }

        }

        /// <summary>
        /// Runs on the caller's command, so the caller owns its connection, which must already be
        /// open, along with any transaction and the disposal. Only CommandText is replaced, so
        /// parameters already on the command stay attached. The condition rule and the 0 default
        /// match the other overload.
        /// </summary>
        public static int GetIntFieldValue(SqlCommand objCommand, string strTableName, string strFieldName, string strCondition)
        {
            int intReturn = 0;

            string strSQL = "SELECT " + strFieldName + " From " + strTableName + " ";

            if (strCondition.Trim() != "")
            {
                strSQL = strSQL + strCondition.Trim();
            }

 
            try
            {
                SqlDataReader objSQLReader = null;
                objCommand.CommandText = strSQL;
                // A closed connection makes ExecuteReader throw, and that is swallowed as a return
                // of 0.
                objSQLReader = objCommand.ExecuteReader();

                if (objSQLReader.Read())
                {
                    intReturn = Convert.ToInt32(objSQLReader[strFieldName]);
                }
                // Closing the reader frees the connection so the caller can run its next command
                // on it.
                objSQLReader.Close();

                return intReturn;

            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Blank text counts as valid. Otherwise the trimmed text must equal an item, and on
        /// failure focus moves to the combo. With items "A" and "B", "b" fails because the match is
        /// case-sensitive.
        /// </summary>
        public static bool IsValidComboTextEntry(System.Windows.Forms.ComboBox ocmb)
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
        /// Same rule for a LookUpEdit, matched against the CodeName column of its data source. A
        /// row index below 0 means no row holds that text.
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
        /// DevExpress ComboBoxEdit form of the same blank-or-exact-item check, searching
        /// Properties.Items.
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
        /// Treats 1/1/1 00:00:00 as blank, the value GetDateTimeFieldValue returns when it finds
        /// nothing. Milliseconds are not compared, so 1/1/1 00:00:00.500 also counts as blank.
        /// </summary>
        public static bool IsBlankDate(DateTime dt)
        {
            if (dt.Year == 1 && dt.Month == 1 && dt.Day == 1 &&
            dt.Hour == 0 && dt.Minute == 0 && dt.Second == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A blank date passes. Otherwise the year must lie in 1753–9999, the range of SQL Server's
        /// datetime type, so any date in 1752 fails.
        /// </summary>
        public static bool IsValidDate(DateTime dtGeneral)
        {
            try
            {
                DateTime dt = dtGeneral;
                if (IsBlankDate(dtGeneral)) return true;

                if (dt.Date.Year < 1753 || dt.Date.Year > 9999)
                {
                    return false;
                }
                if (dt.Date.Month < 1 || dt.Date.Month > 12)
                {
                    return false;
                }
                if (dt.Date.Day < 1 || dt.Date.Day > 31)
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
        /// Inverse of IsValidDate but without the blank exemption. 1/1/1 has year 1, below 1753, so
        /// it is reported invalid here even though IsValidDate accepts it.
        /// </summary>
        public static bool IsInValidDate(DateTime dtGeneral)
        {
            try
            {
                DateTime dt = dtGeneral;

                if (dt.Date.Year < 1753 || dt.Date.Year > 9999)
                {
                    return true;
                }
                if (dt.Date.Month < 1 || dt.Date.Month > 12)
                {
                    return true;
                }
                if (dt.Date.Day < 1 || dt.Date.Day > 31)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return true;
            }


        }


        /// <summary>
        /// Both ends against BriteRel.PeriodStartDate and PeriodEndDate are inclusive, and time of
        /// day is compared too. If the end is stored at midnight, noon on that day falls outside.
        /// </summary>
        public static bool IsDateInAccountingYear(DateTime dtGeneral)
        {
            try
            {
                DateTime dt = dtGeneral;

                if (dt >= BriteRel.PeriodStartDate && dt <= BriteRel.PeriodEndDate)
                {
                    return true;
                }
                
                return false;
            }
            catch
            {
                return false;
            }


        }

        /// <summary>
        /// Adding one day moves into a new month only from the month's last day. 30 April becomes 1
        /// May, so the result is true; 29 April becomes 30 April, so it is false.
        /// </summary>
        public static bool IsLastDayOfMonth(DateTime dtInputDate)
        {
            DateTime dtPlus1 = new DateTime(1, 1, 1);
            int intCurrentMonth;

            intCurrentMonth = dtInputDate.Month;
            dtPlus1 = dtInputDate.AddDays(1);
            if (dtPlus1.Month != intCurrentMonth)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Moves a month ahead, takes the 1st of that month and steps back a day. For 31 January,
        /// AddMonths gives the end of February, its 1st is 1 February, and one day back is 31
        /// January. Any time of day is dropped.
        /// </summary>
        public static DateTime LastDateOfMonth(DateTime dtInputDate)
        {

            dtInputDate = dtInputDate.AddMonths(1);
            DateTime dtLastday = new DateTime(dtInputDate.Year, dtInputDate.Month, 1);
            dtLastday = dtLastday.AddDays(-1);
            return dtLastday;

        }


        /// <summary>
        /// Advances dtInputDate by intIncrement months while keeping the day pattern set by
        /// dtFirstEntry. Month-end schedules stay on the last day; others go back to the first
        /// entry's day where the month is long enough.
        /// </summary>
        public static DateTime IncreaseMonth(DateTime dtInputDate, int intIncrement, DateTime dtFirstEntry)
        {
            DateTime dtOnePlus = new DateTime(1, 1, 1);
            if (IsLastDayOfMonth(dtFirstEntry))
            {
                // AddMonths can land short of month end: 30 April plus one month is 30 May, so the
                // loop steps one day at a time to 31 May.
                dtOnePlus = dtInputDate.AddMonths(intIncrement);
                // The loop stops on the first date whose next day starts a new month.
                while (IsLastDayOfMonth(dtOnePlus) == false)
                {
                    dtInputDate = dtOnePlus;
                    dtOnePlus = dtInputDate.AddDays(1);
                }
            }
            else
            {
                // AddMonths clamps to shorter months, so the day is pulled back toward the first
                // entry's day. With first entry 30 January, previous date 28 February and +1, the
                // result is 28 March; i = 2 moves it to 30 March.
                dtOnePlus = dtInputDate.AddMonths(intIncrement);
                int i = dtFirstEntry.Day - dtOnePlus.Day;
                int j = dtOnePlus.Month;
                if (i != 0)
                {
                    dtOnePlus = dtOnePlus.AddDays(i);
                    // If that shift spilled into the next month, the date steps back to the last
                    // day of the target month. From 30 January +1 in a 28-day February, 28
                    // February plus i = 2 gives 2 March, and subtracting its day (2) lands on 28
                    // February.
                    if (dtOnePlus.Month > j)
                    {
                        i = dtOnePlus.Day;
                        dtOnePlus = dtOnePlus.AddDays(-i);
                    }
                }
            }
            return dtOnePlus;
        }



        /// <summary>
        /// Counts words as one more than the number of spaces followed by a non-space. In "one two
        /// three" such spaces sit at indexes 3 and 8, giving 3. An empty or all-space string
        /// returns 1.
        /// </summary>
        private static int GetWordCount(string strText)
        {
            string[] strWord = new string[255];
            char[] str = new char[255];
            // Trimming guarantees the last character is not a space, so str[i + 1] is read only
            // where a following character exists.
            str = strText.Trim().ToCharArray(0, (strText.Trim().Length));
            int j = 0; int k = 0;

            for (int i = 0; i < (str.Length); i++)
            {
                if (str[i] == ' ' && str[i + 1] != ' ')
                {
                    strWord[j] = strText.Substring(k, i - k);
                    k = i + 1;
                    j = j + 1;
                }
            }

            strWord[j] = strText.Substring(k, strText.Length - k);

            return j + 1;
        }

        /// <summary>
        /// Any value outside 1–12 returns "Unknown" rather than throwing.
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
        /// Ordinal suffix by day number: 1, 21 and 31 take "st", 2 and 22 take "nd", 3 and 23 take
        /// "rd". 11, 12, 13 and every other value fall through to "th".
        /// </summary>
        public static string GetDaysEndString(int intDay)
        {
            if (intDay == 1 || intDay == 21 || intDay == 31)
            {
                return "st";
            }
            if (intDay == 2 || intDay == 22)
            {
                return "nd";
            }
            if (intDay == 3 || intDay == 23)
            {
                return "rd";
            }
            else
            {
                return "th";
            }
        }

        /// <summary>
        /// Counts only the first character of strFind, so ("banana", "an") returns 3, the number of
        /// 'a' characters. strFind must not be empty.
        /// </summary>
        public static int GetOccurance(string strText, string strFind)
        {
            int intReturn = 0;

            for (int i = 0; i < strText.Length; i++)
            {
                if (strText[i] == strFind[0])
                {
                    intReturn = intReturn + 1;
                }
            }

            return intReturn;
        }

        /// <summary>
        /// Each &amp; is doubled so a Windows Forms label shows it literally rather than as a
        /// mnemonic marker; "R&amp;D" becomes "R&amp;&amp;D".
        /// </summary>
        public static string DoubleAmpersand(string strPara)
        {
            string strToGive = "";

            for (int i = 0; i <= strPara.Length - 1; i++)
            {
                string str = strPara.Substring(i, 1);
                if (str == "&")
                {
                    strToGive = strToGive + "&";
                }

               strToGive = strToGive + str;
            }

            return strToGive;
        }

        /// <summary>
        /// Adds "&amp;&amp;" before each &amp;, so every ampersand becomes three: "R&amp;D" gives
        /// "R&amp;&amp;&amp;D".
        /// </summary>
        public static string DoubleAmpersandForHint(string strPara)
        {
            string strToGive = "";

            for (int i = 0; i <= strPara.Length - 1; i++)
            {
                string str = strPara.Substring(i, 1);
                if (str == "&")
                {
                    strToGive = strToGive + "&&";
                }

                strToGive = strToGive + str;
            }

            return strToGive;
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal: "it's" becomes
        /// "it''s".
        /// </summary>
        public static string DoubleQuotes(string strPara)
        {
            string strToGive = "";

            for (int i = 0; i <= strPara.Length - 1; i++)
            {
                string str = strPara.Substring(i, 1);
                if (str == "'")
                {
                    strToGive = strToGive + "'";
                }

                strToGive = strToGive + str;
            }

            return strToGive;
        }

        /// <summary>
        /// HH gives the 24-hour clock, so 2:05 in the afternoon becomes "14:05". The result is ""
        /// only if formatting throws.
        /// </summary>
        public static string GetTime(DateTime DateValue)
        {
            string strTimeString = "";

            try
            {
                strTimeString = DateValue.ToString("HH:mm"); // Getting Time in 24 hour format
            }
            catch
            {
            }

            return strTimeString;
        }

        /// <summary>
        /// Turns each ASCII byte into a decimal number: byte + 171 + n + n², where n starts at the
        /// string length and drops by one per character. For "AB", 'A' (65) with n = 2 gives
        /// 65+171+2+4 = 242 and 'B' (66) with n = 1 gives 239, so the result is "242239".
        /// Characters outside ASCII become '?' before encoding.
        /// </summary>
        public static string GetEncryptedString(string strString)
        {
            //Function to get an encrypted String
            string strReturn = "";
            int intLen = strString.Length;

            if (intLen == 0)
            {
                return strString;
            }

            Byte[] bytArr2 = new System.Text.ASCIIEncoding().GetBytes(strString);
            foreach (byte bt in bytArr2)
            {
                strReturn = strReturn + Convert.ToString(bt + 171 + intLen + (intLen*intLen));
                intLen = intLen - 1;
            }

            return strReturn;
        }

        /// <summary>
        /// Reverses the encoding by reading fixed three-digit groups, with n starting at the group
        /// count and falling by one, so it matches the encoder when every number has three digits.
        /// "242239" splits into 242 and 239 with n = 2 then 1, giving back 65 'A' and 66 'B'. Input
        /// shorter than three characters is returned unchanged.
        /// </summary>
        public static string GetDecryptedString(string strString)
        {
            //Funtion to decrypt strings
            string MyStr = "";

            // Integer division ignores any trailing one or two characters beyond the last full
            // group.
            int intLen = strString.Length / 3;
            int intLength = intLen;

            if (intLength == 0)
            {
                return strString;
            }

            for (int i = 0; i < intLen; i++)
            {
                int intAscii = Convert.ToInt32(strString.Substring(i * 3, 3));
                // Subtracts the same offset the encoder added at this position, before n drops for
                // the next group.
                char chByte = Convert.ToChar(intAscii - (171) - (intLength) - (intLength * intLength));
                MyStr = MyStr + chByte;
                intLength--;
            }
            return MyStr;
        }

        /// <summary>
        /// Reads line by line and appends "\n" after each, so CRLF endings become "\n" and
        /// non-empty text always ends with a newline. An error returns "" or whatever was read
        /// before the failure.
        /// </summary>
        public static string ReadTextFile(string strFileName)
        {
            string strReturn = "";
            try
            {
                TextReader tr = new StreamReader(File.OpenRead(strFileName));
                while (tr.Peek() > -1)
                {
                    // ReadLine strips the line ending, and "\n" is added back in its place.
                    strReturn = strReturn + tr.ReadLine() + "\n";
                }

                tr.Close();
            }
            catch
            {
            }
            return strReturn;
        }

        /// <summary>
        /// Joins lines with no separator, so line breaks vanish from the returned text. A missing
        /// file or read error gives "" or the text gathered so far.
        /// </summary>
        public static string ReadXMLFile(string strXMLFileName)
        {
            string str = "";
            try
            {
                StreamReader sr = new StreamReader(File.OpenRead(strXMLFileName));
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                while (sr.Peek() > -1)
                {
                    str += sr.ReadLine();
                }
                sr.DiscardBufferedData();
                sr.Close();
            }
            catch { }

            return str;
        }


        /// <summary>
        /// FileMode.Create overwrites an existing file. Errors are shown in a message box instead
        /// of being thrown.
        /// </summary>
        public static void CreateXMLFile(string strXMLFileName, string strFileContains)
        {
            try
            {
                FileStream fs = new FileStream(strXMLFileName, FileMode.Create, FileAccess.ReadWrite);
                StreamWriter sw = new StreamWriter(fs);
                sw.BaseStream.Seek(0, SeekOrigin.Begin);
                // With NewLine empty, WriteLine adds no terminator, so the file holds exactly
                // strFileContains.
                sw.NewLine = string.Empty;
                sw.WriteLine(strFileContains);
                // The writer's buffer must be flushed before the FileStream closes, because
                // closing fs alone does not push that buffer to disk.
                sw.Flush();

                //release resources
                fs.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Walks the document with XmlTextReader. ReadInnerXml returns content only for element
        /// nodes and moves past them, so the result joins each top-level element's inner markup
        /// without its own tags. Errors give "" or the text gathered so far.
        /// </summary>
        public static string ReadXMLFileNew(string strXMLFileName)
        {
            string strReturn = "";
            try
            {
                System.Xml.XmlTextReader r = new System.Xml.XmlTextReader(strXMLFileName);
                while (r.Read())
                {
                    strReturn = strReturn + r.ReadInnerXml();
                }
                r.Close();
            }
            catch { }

            return strReturn;
        }

        /// <summary>
        /// The FileInfo constructor is outside the try, so a malformed path throws to the caller. A
        /// missing file makes Length throw, which is caught and leaves "0 KB".
        /// </summary>
        public static string GetFileSize(string strFileName)
        {
            long lngBytesReturn = 0;

            System.IO.FileInfo objFileInfo = new FileInfo(strFileName);

            try
            {
                lngBytesReturn = objFileInfo.Length; 
                // Integer division plus one: 0 bytes gives "1 KB", 1023 gives "1 KB", 1024 gives
                // "2 KB".
                lngBytesReturn = (lngBytesReturn/1024) + 1;
            }
            catch
            {
                
            }

            return lngBytesReturn.ToString() + " KB";

        }

        /// <summary>
        /// Wraps an expression containing +, -, / or * in parentheses: "a+b" becomes "(a+b)" and
        /// "x" is returned as is.
        /// </summary>
        public static string AddBracketToExpression(string strVal)
        {
            char[] arr = { '+', '-', '/', '*' };
            if (strVal.IndexOfAny(arr) < 0)
                return strVal;

            string stAs = strVal;
            if ((strVal != null))
            {
                strVal = strVal.Trim();
                // A leading "(" is taken to mean the text is already bracketed, so "(a)+(b)" is
                // left alone and returned untrimmed.
                if ((strVal.Length > 0) && (!(strVal.IndexOf("(") == 0)))
                    stAs = "(" + strVal + ")";
            }
            return stAs;
        }

        /// <summary>
        /// Brackets the operand after the last strOP, skipping one character after the operator,
        /// usually a space: "X = 5" with "=" gives "X = (5)". The input comes back unchanged when
        /// the operator is absent, the operand starts with "(" or contains ")", or the operand is
        /// exactly True or False.
        /// </summary>
        private static string AddBrackets(string strVal, string strOP)
        {
            string strReturn = "";
            int intPos = strVal.LastIndexOf(strOP);
            if (intPos > -1)
            {
                strReturn = strVal.Substring(intPos + strOP.Length + 1);
                if (strReturn.StartsWith("(") != true)
                {
                    if (strReturn.IndexOf(")") == -1)
                    {
                        if (strReturn == "True" || strReturn == "False")
                        {
                            strReturn = strVal;
                        }
                        else
                        {
                            strReturn = strVal.Substring(0, intPos + strOP.Length + 1) + "(" + strReturn + ")";
                        }
                    }
                    else
                    {
                        strReturn = strVal;
                    }
                }
                else
                {
                    strReturn = strVal;
                }
            }
            else
            {
                strReturn = strVal;
            }
            return strReturn;
        }
    }
}
