/*
 * Reads and writes practice-wide settings and per-client tax-year data in SQL Server, and keeps a
 * most-recently-used list of tax returns in the current user's registry. Nearly every database
 * method follows one pattern: build a command on a new connection from BriteRel.ConnectionString,
 * open it, read at most one row or run one statement, then close and dispose. Any exception is
 * swallowed, and the method returns its initial default. The recent-returns methods share two
 * static lists, strTaxReturn and strTaxReturnYearId, which are kept in step index by index.
 * MostRecentlyTaxReturn updates them in memory, TaxReturnSaveInRegistry writes them out and
 * empties them, and the load methods refill them from the registry.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Data.SqlClient;

namespace Personal_TAX
{
	public partial class RelateFunctions
	{
        /// <summary>
        /// Returns how many accounting-year rows for the given PPS number have a year-end matching
        /// strYearEnd. The match is taken from ptaxdescription by SUBSTRING starting at character
        /// 10 for up to 13 characters, so the caller's string must equal that slice exactly. A null
        /// argument is sent as an empty string. Returns 0 when nothing matches or the query fails.
        /// </summary>
        public static int IsImportRecordExist(string strPPSnumber, string strYearEnd)
        {
            // Check if PPS record exists for the year-end selected
            int recCount = 0;
            string sqlStmt;
            sqlStmt = "select count(*) as RECCOUNT  from ptaxpersonalinfo,ptaxaccountingyear where ptaxpersonalinfo.clientid = ptaxaccountingyear.clientid and ppsnself = @PPSNumber and substring(ptaxdescription,10,13)= @YearEnd";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);
            // AddWithValue infers the parameter type from the .NET string. The '?? ""' guard stops
            // a null from being bound with no value.
            cmdDB.Parameters.AddWithValue("@PPSNumber", strPPSnumber ?? "");
            cmdDB.Parameters.AddWithValue("@YearEnd", strYearEnd ?? "");
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();
                // A COUNT(*) query always yields one row, so this read normally succeeds even when
                // the count is zero.
                if (dataReader.Read())
                {
                    recCount = Convert.ToInt32(dataReader["RECCOUNT"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return recCount;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return recCount;
            }

        }

        /// <summary>
        /// True only when the first PTaxSettings row holds exactly the text "Yes". The comparison
        /// is case-sensitive and does not trim. A NULL column converts to an empty string, which
        /// gives false, as do an empty table and a failed query.
        /// </summary>
        public static bool ShowLastYearDetails()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select ShowLastYearDetails From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                // Only the first row returned is read. If PTaxSettings holds several rows, the row
                // used is whichever the server returns first.
                if (dataReader.Read())
                {
                    strReturn = dataReader["ShowLastYearDetails"].ToString();
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                if (strReturn == "Yes")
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        public static double ShowUSConvRateDetails()
        {
            double dblReturn = 0;

            string sqlStmt;
            sqlStmt = "Select USConvRate From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    // The value goes through a string and is parsed with the current culture. A
                    // decimal column such as 1.25 therefore depends on the machine's decimal
                    // separator matching the formatted text.
                    dblReturn = Convert.ToDouble(dataReader["USConvRate"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return dblReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return dblReturn;
            }
        }

        /// <summary>
        /// Same flow as ShowUSConvRateDetails, reading CANConvRate. It returns 0 for an empty
        /// table, a NULL value or any failure.
        /// </summary>
        public static double ShowCANConvRateDetails()
        {
            double dblReturn = 0;

            string sqlStmt;
            sqlStmt = "Select CANConvRate From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    dblReturn = Convert.ToDouble(dataReader["CANConvRate"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return dblReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return dblReturn;
            }
        }

        /// <summary>
        /// Same flow as ShowUSConvRateDetails, reading UKConvRate. It returns 0 for an empty table,
        /// a NULL value or any failure.
        /// </summary>
        public static double ShowUKConvRateDetails()
        {
            double dblReturn = 0;

            string sqlStmt;
            sqlStmt = "Select UKConvRate From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    dblReturn = Convert.ToDouble(dataReader["UKConvRate"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return dblReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return dblReturn;
            }
        }

        /// <summary>
        /// Returns the F11path setting as stored, with no trimming. It returns an empty string when
        /// the table is empty, the column is NULL or the query fails.
        /// </summary>
        public static string ShowF11pathDetails()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select F11path From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = dataReader["F11path"].ToString();
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
        }

        /// <summary>
        /// True only when UseWebService in the first settings row is exactly "Yes". Any other text,
        /// NULL, no rows or an error gives false.
        /// </summary>
        public static bool ShowUseWebServiceDetails()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select UseWebService From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    // Convert.ToString wraps a value that is already a string, so strReturn is
                    // just the column text.
                    strReturn = Convert.ToString(dataReader["UseWebService"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                if (strReturn == "Yes")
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        /// <summary>
        /// True only when UseOffice in the first settings row is exactly "Yes". Any other value, an
        /// empty table or a failed query returns false.
        /// </summary>
        public static bool ShowUseOfficeDetails()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select UseOffice From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = Convert.ToString(dataReader["UseOffice"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                if (strReturn == "Yes")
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        /// <summary>
        /// True only when UseDept in the first settings row is exactly "Yes". Otherwise, and on any
        /// error, it returns false.
        /// </summary>
        public static bool ShowUseDeptDetails()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select UseDept From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = Convert.ToString(dataReader["UseDept"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                if (strReturn == "Yes")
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        /// <summary>
        /// True only when OpenRosWebPage in the first settings row is exactly "Yes". Otherwise, and
        /// on any error, it returns false.
        /// </summary>
        public static bool ShowOpenRosWebPage()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select OpenRosWebPage From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = Convert.ToString(dataReader["OpenRosWebPage"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                if (strReturn == "Yes")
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        /// <summary>
        /// True only when HideClosedClients in the first settings row is exactly "Yes". Otherwise,
        /// and on any error, it returns false.
        /// </summary>
        public static bool GetHideClosedClientsDetails()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select HideClosedClients From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = Convert.ToString(dataReader["HideClosedClients"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                if (strReturn == "Yes")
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        /// <summary>
        /// True only when HideEmptySection in the first settings row is exactly "Yes". Otherwise,
        /// and on any error, it returns false.
        /// </summary>
        public static bool GetHideEmptySection()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select HideEmptySection From PTaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = Convert.ToString(dataReader["HideEmptySection"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                if (strReturn == "Yes")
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Reports whether PtaxSettings has at least one row. SetAgentstainnumber uses this to
        /// choose between update and insert. A failed count returns false, the same as an empty
        /// table.
        /// </summary>
        public static bool RecordsInPtaxSettings()
        {
            int intReturn = 0;

            string sqlStmt;
            sqlStmt = "Select Count(*) as RECCOUNT  from PtaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    intReturn = Convert.ToInt32(dataReader["RECCOUNT"].ToString());
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                // Any positive count gives true. For example, 1 row gives true and 0 rows gives
                // false.
                if (intReturn > 0)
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
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Returns Agentstainnumber from the first settings row as stored, or an empty string if
        /// there is no row, the value is NULL or the query fails.
        /// </summary>
        public static string GetAgentstainnumber()
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "Select Agentstainnumber From PtaxSettings";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = dataReader["Agentstainnumber"].ToString();
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
        }

        /// <summary>
        /// Stores the agent number in PtaxSettings. It updates when any row exists and inserts a
        /// new row when none does. Because a failed count also reads as "no rows", a database error
        /// at that step leads to an insert attempt.
        /// </summary>
        public static void SetAgentstainnumber(string strAgentTAIN)
        {
            bool dblRec = RecordsInPtaxSettings();
            string sqlStmt;
            if (dblRec)
            {
                // The update has no WHERE clause, so it writes the value into every row of
                // PtaxSettings.
                sqlStmt = "Update PtaxSettings Set Agentstainnumber = @Agentstainnumber ";
            }
            else
            {
                // The insert supplies only Agentstainnumber. Every other column of the new row
                // takes its default or NULL.
                sqlStmt = "Insert into PtaxSettings (Agentstainnumber) values (@Agentstainnumber) ";
            }
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);
            //'Add parameters
            AddCharParameter(cmdDB, "@Agentstainnumber", strAgentTAIN);
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                cmdDB.ExecuteNonQuery();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
        }

        /// <summary>
        /// Sets LastChangedOn for the accounting-year row or rows matching both the client and the
        /// tax-year id. The ids are placed into the SQL as integer text, and the date is bound
        /// through AddDateParameter. If no row matches, nothing changes and no error is raised.
        /// </summary>
        public static void UpdateLastChangeOn(int intClientID, int intPTaxYearID, DateTime dtLastDateTime)
        {
            string sqlStmt;
            string sqlWhere;

            sqlStmt = "Update PTAXAccountingYear Set LastChangedOn = @LastChangedOn ";
            // The ids are ints, so ToString yields only digits and an optional minus sign. For
            // example, 42 and 7 produce "Where ClientID = 42 And PTaxYearID = 7".
            sqlWhere = "Where ClientID = " + intClientID.ToString();
            sqlWhere = sqlWhere + " And PTaxYearID = " + intPTaxYearID.ToString();
            sqlStmt = sqlStmt + sqlWhere;
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);
            //'Add parameters
            AddDateParameter(cmdDB, "@LastChangedOn", dtLastDateTime);
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                cmdDB.ExecuteNonQuery();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
        }

        /// <summary>
        /// Returns LastChangedOn from the client's accounting year whose Periodto falls in the
        /// latest calendar year held for that client. The value is formatted with the current
        /// culture. It returns an empty string when there is no such row or the date is before
        /// 2000.
        /// </summary>
        public static string MaxYearLastChangedon(int intClientID)
        {
            // Convert.ToDateTime of null returns DateTime.MinValue (year 1). That value stays in
            // place when no row is read.
            DateTime dtDateTime = Convert.ToDateTime(null);
            string strReturn = "";
            string sqlStmt;
            sqlStmt = "select lastchangedon from ptaxaccountingyear where clientid = " + intClientID.ToString() + " and year(Periodto) = ";
            // The subquery finds the highest calendar year of Periodto for this client. If two
            // accounting years end in that same calendar year, both rows come back and only the
            // first is read.
            sqlStmt = sqlStmt + "(Select max(year(periodto)) From PTAXAccountingyear where ClientID = " + intClientID.ToString() + " ) ";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    dtDateTime = SetDateTimeValue(dataReader["lastchangedon"].ToString());
                }
                // The year-2000 cut-off turns DateTime.MinValue and other very early dates into an
                // empty string. For example, a missing row leaves year 1, giving "", while
                // 2021-03-05 gives its ToString text.
                if (dtDateTime.Year >= 2000)
                {
                    strReturn = dtDateTime.ToString();
                }
                else
                {
                    strReturn = "";
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }

        }

        /// <summary>
        /// Returns SubmissionDate from the client's latest-year accounting row, formatted with the
        /// current culture, or an empty string. It uses the same year selection as
        /// MaxYearLastChangedon, but checks for DateTime.MinValue instead of a year threshold.
        /// </summary>
        public static string MaxYearSubmissionDate(int intClientID)
        {
            DateTime dtDateTime = Convert.ToDateTime(null);
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "select SubmissionDate from ptaxaccountingyear where clientid = " + intClientID.ToString() + " and year(Periodto) = ";
            sqlStmt = sqlStmt + "(Select max(year(periodto)) From PTAXAccountingyear where ClientID = " + intClientID.ToString() + " ) ";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    dtDateTime = SetDateTimeValue(dataReader["SubmissionDate"].ToString());
                    // Only a date different from DateTime.MinValue is returned as text. An unset
                    // date from SetDateTimeValue, if it comes back as MinValue, stays empty, but
                    // any real date, even a very early one, is returned.
                    if (dtDateTime != Convert.ToDateTime(null))
                    {
                        strReturn = dtDateTime.ToString();
                    }
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
        }

        /// <summary>
        /// Returns NotificationNO from the client's accounting year with the latest Periodto
        /// calendar year. It returns an empty string when none exists, the value is NULL or the
        /// query fails.
        /// </summary>
        public static string MaxYearNotificationNo(int intClientID)
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "select NotificationNO from ptaxaccountingyear where clientid = " + intClientID.ToString() + " and year(Periodto) = ";
            sqlStmt = sqlStmt + "(Select max(year(periodto)) From PTAXAccountingyear where ClientID = " + intClientID.ToString() + " ) ";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    strReturn = dataReader["NotificationNO"].ToString();
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
        }


        /// <summary>
        /// Writes the staff code into the accounting-year row matching the client and tax-year id.
        /// A null code is stored as an empty string. Errors are swallowed, as in
        /// UpdateLastChangeOn.
        /// </summary>
        public static void LastChangeOnStaff(int intClientID, int intPTaxYearID, string strStaffCode)
        {
            string sqlStmt;
            string sqlWhere;

            sqlStmt = "Update PTAXAccountingYear Set staff = @Staff ";
            sqlWhere = "Where ClientID = " + intClientID.ToString();
            sqlWhere = sqlWhere + " And PTaxYearID = " + intPTaxYearID.ToString();
            sqlStmt = sqlStmt + sqlWhere;
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);
            cmdDB.Parameters.AddWithValue("@Staff", strStaffCode ?? "");
            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                cmdDB.ExecuteNonQuery();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
        }

        /// <summary>
        /// Returns the trimmed staff code from the client's accounting year with the highest
        /// PTaxYearID. This is the highest id, not the latest Periodto year used by the other
        /// MaxYear methods, so the two choices differ whenever ids and years are out of order.
        /// </summary>
        public static string MaxYearStaffChangedon(int intClientID)
        {
            string strReturn = "";

            string sqlStmt;
            sqlStmt = "select staff from ptaxaccountingyear where clientid = " + intClientID.ToString() + " and ptaxyearid = (select max(ptaxyearid) from ptaxaccountingyear where clientid = " + intClientID.ToString() + ")";
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();

                if (dataReader.Read())
                {
                    // Trim removes padding, such as from a fixed-width char column, so "ABC   " is
                    // returned as "ABC".
                    strReturn = dataReader["staff"].ToString().Trim();
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strReturn;
            }
        }

        /// <summary>
        /// Returns the highest Periodto calendar year for the client as text, for example "2023". A
        /// client with no accounting years makes MAX return NULL. That NULL becomes an empty
        /// string, Convert.ToInt32 throws on it, and the catch returns "". The result is therefore
        /// "" rather than "0".
        /// </summary>
        public static string GetMaxPTAXYear(int intClientID)
        {
            int intPeriodto = 0;
            string strMaxYear = "";

            string sqlStmt;
            sqlStmt = "Select max(year(periodto)) as MaxYear From PTAXAccountingyear where ClientID = " + intClientID.ToString();
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();
                if (dataReader.Read())
                {
                    intPeriodto = Convert.ToInt32(dataReader["MaxYear"].ToString());
                }
                // The aggregate always returns one row, so with data present this line turns the
                // parsed year back into text.
                strMaxYear = intPeriodto.ToString();
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strMaxYear;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strMaxYear;
            }

        }

        /// <summary>
        /// Checks whether the client has an accounting year ending in the calendar year before
        /// intYear, and returns that year as text. For example, intYear 2024 searches for 2023 and
        /// returns "2023" if found. If not found, no row is read and intPeriodto stays 0, giving
        /// "0". A query failure gives "".
        /// </summary>
        public static string GetPrevPTAXYear(int intClientID, int intYear)
        {
            int intPeriodto = 0;
            string strMaxYear = "";

            string sqlStmt;
            sqlStmt = "Select year(periodto) as PrevYear from ptaxaccountingyear where clientid =  " + intClientID.ToString();
            sqlStmt = sqlStmt + " and year(periodto) = " + (intYear - 1).ToString();
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);

            try
            {
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                SqlDataReader dataReader = null;
                dataReader = cmdDB.ExecuteReader();
                if (dataReader.Read())
                {
                    intPeriodto = Convert.ToInt32(dataReader["PrevYear"].ToString());
                }
                strMaxYear = intPeriodto.ToString();
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strMaxYear;
            }
            catch
            {
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
                return strMaxYear;
            }

        }

        /// <summary>
        /// Returns true when the stored password is blank. Otherwise it shows a modal password
        /// dialog and returns whatever the dialog records in boolValidPassword. The table name and
        /// id are passed to GetString to fetch both the password and the display name.
        /// </summary>
        public static bool GetValidPassword(string strTable, int intID, string strOpt)
        {
            bool boolRight = true;
            string strPassword = GetString(strTable, "Password", intID);
            // A password of only spaces counts as no password, so access is granted without
            // prompting.
            if (strPassword.Trim().Length > 0)
            {
                // The stored password is upper-cased before it goes to the dialog, so any
                // comparison there is against the upper-case form.
                frm_ClientJobPasswordDlg passwordDlg = new frm_ClientJobPasswordDlg(strPassword.ToUpper(), BriteRel.strThemeSkinName);
                passwordDlg.lbl_Caption.Text = "Enter Password for: ";
                passwordDlg.lbl_Name.Text = GetString(strTable, "Name", intID);
                // ShowDialog blocks until the user closes the dialog. The dialog's
                // boolValidPassword is read only after that, and before Dispose.
                passwordDlg.ShowDialog();

                boolRight = passwordDlg.boolValidPassword;

                passwordDlg.Dispose();
            }
            return boolRight;
        }

        /// <summary>
        /// Records a client and year pair as the most recently opened tax return. It keeps
        /// strTaxReturn and strTaxReturnYearId in step, so index i of one belongs with index i of
        /// the other. The newest pair always goes to the end, and the list is capped at 10 pairs by
        /// dropping the oldest from the front.
        /// </summary>
        public static void MostRecentlyTaxReturn(int intClientID, int intYearID)
        {
            // When both lists are empty there is nothing to de-duplicate, so the pair is appended
            // directly.
            if (strTaxReturn.Count == 0 && strTaxReturnYearId.Count == 0)
            {
                strTaxReturn.Add(intClientID.ToString());
                strTaxReturnYearId.Add(intYearID.ToString());
            }
            else
            {
                //'Remove client if present
                for (int i = 0; i < strTaxReturn.Count; i++)
                {
                    // A match needs both the client id and the year id. The same client with a
                    // different year is kept as a separate entry. Stored values are trimmed before
                    // comparing.
                    if (intClientID.ToString() == strTaxReturn[i].ToString().Trim() && intYearID.ToString() == strTaxReturnYearId[i].ToString().Trim())
                    {
                        strTaxReturn.RemoveAt(i);
                        strTaxReturnYearId.RemoveAt(i);
                        // Only the first matching pair is removed. Since every add goes through
                        // this removal, a pair should appear at most once.
                        break;
                    }
                }
                //'Add client
                if (strTaxReturn.Count < 10)
                {
                    strTaxReturn.Add(intClientID.ToString());
                    strTaxReturnYearId.Add(intYearID.ToString());
                }
                else
                {
                    strTaxReturn.RemoveAt(0);
                    strTaxReturnYearId.RemoveAt(0);
                    strTaxReturn.Add(intClientID.ToString());
                    strTaxReturnYearId.Add(intYearID.ToString());
                }
            }
        }

        /// <summary>
        /// Replaces the registry copy of the recent-returns list with the in-memory lists, then
        /// empties those lists. A second call with nothing added in between still deletes the
        /// stored values first and writes none. Any registry error is swallowed.
        /// </summary>
        public static void TaxReturnSaveInRegistry()
        {
            try
            {
                // Old values are deleted first, so a list that shrank does not leave stale
                // higher-numbered entries behind.
                TaxReturnDeleteFromRegistry();
                if (strTaxReturn.Count > 0)
                {
                    string strClientName;
                    string strYearId;
                    RegistryKey RegKey = Registry.CurrentUser;
                    //'These are for TaxReturn
                    RegistryKey skey = RegKey.CreateSubKey(strRegPath + "\\LastTaxReturn");
                    RegistryKey lyrkey = RegKey.CreateSubKey(strRegPath + "\\LastTaxReturnYear");
                    int j = 0;
                    for (int i = 0; i < strTaxReturn.Count; i++)
                    {
                        j = i + 1;
                        // Values are numbered from 1, giving Client1, Client2, and so on. The load
                        // methods depend on this numbering being contiguous.
                        strClientName = "Client" + j.ToString();
                        skey.SetValue(strClientName, strTaxReturn[i]);
                    }
                    // Clearing here means callers must reload from the registry before using the
                    // lists again.
                    strTaxReturn.Clear();

                    j = 0;
                    for (int i = 0; i < strTaxReturnYearId.Count; i++)
                    {
                        j = i + 1;
                        strYearId = "YearID" + j.ToString();
                        lyrkey.SetValue(strYearId, strTaxReturnYearId[i]);
                    }
                    strTaxReturnYearId.Clear();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refills strTaxReturn from the registry and returns that same shared list. Later changes
        /// made through either reference are seen by both. If the key is missing, OpenSubKey
        /// returns null, the loop throws, and the exception is swallowed, leaving the list empty.
        /// </summary>
        public static ArrayList TaxReturnLoadFromRegistry()
        {
            try
            {
                if (strTaxReturn.Count > 0)
                {
                    strTaxReturn.Clear();
                }
                string strClientName;
                RegistryKey RegKey = Registry.CurrentUser;
                RegistryKey skey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturn", true);
                int k = 0;
                // ValueCount drives the names Client1..ClientN. If the numbering has a gap,
                // GetValue returns null, ToString throws, and loading stops at the entries read so
                // far.
                for (int i = 0, loopTo = skey.ValueCount; i < loopTo; i++)
                {
                    k = i + 1;
                    strClientName = "Client" + k.ToString();
                    strTaxReturn.Add(skey.GetValue(strClientName).ToString());
                }

                RegKey.Close();
            }
            catch
            {
            }

            return strTaxReturn;
        }

        /// <summary>
        /// Refills strTaxReturnYearId from the LastTaxReturnYear key and returns the shared list. A
        /// missing key or a gap in the YearID numbering ends the load silently, in the same way as
        /// TaxReturnLoadFromRegistry.
        /// </summary>
        public static ArrayList TaxReturnYearLoadFromRegistry()
        {
            try
            {
                if (strTaxReturnYearId.Count > 0)
                {
                    strTaxReturnYearId.Clear();
                }
                string strYearId;
                RegistryKey RegKey = Registry.CurrentUser;
                RegistryKey lyrkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturnYear", true);
                int k = 0;
                for (int i = 0, loopTo = lyrkey.ValueCount; i < loopTo; i++)
                {
                    k = i + 1;
                    strYearId = "YearID" + k.ToString();
                    strTaxReturnYearId.Add(lyrkey.GetValue(strYearId).ToString());
                }

                RegKey.Close();
            }
            catch
            {
            }

            return strTaxReturnYearId;
        }

        /// <summary>
        /// Deletes the numbered Client and YearID values from the two registry keys. It uses the
        /// client key's value count for both, so the keys are expected to hold the same number of
        /// entries. Nothing here catches exceptions; TaxReturnSaveInRegistry calls it inside its
        /// own try.
        /// </summary>
        public static void TaxReturnDeleteFromRegistry()
        {
            int k = 0;
            RegistryKey RegKey = Registry.CurrentUser;
            RegistryKey skey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturn", true);
            RegistryKey syrkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturnYear", true);

            string strClientName;
            string strYearId;
            // A missing client key means no list has been saved yet, so nothing is deleted.
            if (skey is object)
            {
                // The count is taken once, before deletion starts, so removing values does not
                // shorten the loop.
                for (int i = 0, loopTo = skey.ValueCount; i < loopTo; i++)
                {
                    k = i + 1;
                    strClientName = "Client" + k.ToString();
                    strYearId = "YearID" + k.ToString();
                    skey.DeleteValue(strClientName);
                    syrkey.DeleteValue(strYearId);
                }
            }
        }

        /// <summary>
        /// Same load as TaxReturnLoadFromRegistry, but it only fills strTaxReturn and returns
        /// nothing.
        /// </summary>
        public static void TaxReturnLoadFromRegistry1()
        {
            try
            {
                if (strTaxReturn.Count > 0)
                {
                    strTaxReturn.Clear();
                }
                string strClientName;
                RegistryKey RegKey = Registry.CurrentUser;
                RegistryKey skey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturn", true);
                int k = 0;
                for (int i = 0, loopTo = skey.ValueCount; i < loopTo; i++)
                {
                    k = i + 1;
                    strClientName = "Client" + k.ToString();
                    strTaxReturn.Add(skey.GetValue(strClientName).ToString());
                }

                RegKey.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same load as TaxReturnYearLoadFromRegistry, but it only fills strTaxReturnYearId and
        /// returns nothing.
        /// </summary>
        public static void TaxReturnYearLoadFromRegistry1()
        {
            try
            {
                if (strTaxReturnYearId.Count > 0)
                {
                    strTaxReturnYearId.Clear();
                }
                string strYearId;
                RegistryKey RegKey = Registry.CurrentUser;
                RegistryKey lyrkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturnYear", true);
                int k = 0;
                for (int i = 0, loopTo = lyrkey.ValueCount; i < loopTo; i++)
                {
                    k = i + 1;
                    strYearId = "YearID" + k.ToString();
                    strTaxReturnYearId.Add(lyrkey.GetValue(strYearId).ToString());
                }

                RegKey.Close();
            }
            catch
            {
            }

        }


        /// <summary>
        /// A super user is granted every right without any lookup. Other users are checked against
        /// the shared connection in BriteRel.Conn, using their StaffID.
        /// </summary>
        public static bool GetDRIVEAccessRight(string strSection, string strOption, string strFunction)
        {

            // Access Object
            if (BriteRel.SuperUser)
            {
                return true;
            }
            else
            {
                // The permission check runs on BriteRel.Conn, the shared connection, rather than
                // on a new connection like the other methods here.
                DRIVEAccessRight objAccess = new DRIVEAccessRight();
                objAccess.Connection = BriteRel.Conn;
                objAccess.SectionName = strSection;
                objAccess.OptionName = strOption;
                objAccess.FunctionName = strFunction;
                if (objAccess.HasPermission(BriteRel.StaffID, false))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Returns the Task of the highest-position workflow step marked 'Completed' for the
        /// current BriteRel.ClientID and PTaxYearID. If no step is completed, the subquery yields
        /// NULL, IN matches nothing, and the result is an empty string.
        /// </summary>
        public static string GetTaskStatus()
        {
            string strReturn = "";
            string sqlStmt;
            sqlStmt = "Select Task from PTaxWorkflow where ";
            sqlStmt = sqlStmt + "ClientID = @ClientID ";
            sqlStmt = sqlStmt + "AND PTaxYearID = @PTaxYearID ";
            sqlStmt = sqlStmt + "AND PositionID in ";
            // The outer query filters by client and year again. This is needed because PositionID
            // values are only meaningful within one client's year.
            sqlStmt = sqlStmt + "(Select Max(PositionID) from PTaxWorkflow where Status='Completed' and ClientID = @ClientID and PTaxYearID = @PTaxYearID) ";

            // Get record
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlDataReader dataReader = null;
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);
            // Add parameters
            cmdDB.Parameters.Add(new SqlParameter("@ClientID", System.Data.SqlDbType.Int));
            cmdDB.Parameters.Add(new SqlParameter("@PTaxYearID", System.Data.SqlDbType.Int));
            // Set value
            cmdDB.Parameters["@ClientID"].Value = BriteRel.ClientID;
            cmdDB.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;

            try
            {
                connection.Open();
                dataReader = cmdDB.ExecuteReader();
                // If several rows share the top PositionID, the loop keeps the Task of the last
                // row read.
                while (dataReader.Read())
                {
                    strReturn = dataReader["Task"].ToString();
                }
                dataReader.Close();
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (dataReader != null)
                {
                    dataReader.Close();
                }
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }

            return strReturn;
        }

        /// <summary>
        /// Reports whether exactly one self-employed income row exists for the current client, the
        /// current tax year and the given trade number. A count of 0, a count of 2 or more, or a
        /// failed query all return false.
        /// </summary>
        public static bool GetTradeRecord(int intTradeNo)
        {
            int intCount = 0;
            bool boolRec = false;
            string sqlStmt;
            sqlStmt = "Select count(*) as Reccount from PTaxSelfEmployedIncome where ClientID= " + BriteRel.ClientID.ToString();
            sqlStmt = sqlStmt + " And PTaxYearid= " + BriteRel.PTaxYearID.ToString() + " And tradeno= " + intTradeNo.ToString();
            // Get record
            SqlConnection connection = new SqlConnection(BriteRel.ConnectionString);
            SqlDataReader dataReader = null;
            SqlCommand cmdDB = new SqlCommand(sqlStmt, connection);
            try
            {
                connection.Open();
                dataReader = cmdDB.ExecuteReader();
                if (dataReader.Read())
                {
                    intCount = Convert.ToInt32(dataReader["Reccount"].ToString());
                }
                // The test is for exactly 1, not for at least 1. For example, duplicate rows for
                // trade 2 give a count of 2, and the method returns false.
                if (intCount == 1)
                {
                    boolRec = true;
                }
            }
            catch
            {
                boolRec = false;
            }
            finally
            {
                if (dataReader != null)
                {
                    dataReader.Close();
                }
                connection.Close();
                connection.Dispose();
                cmdDB.Dispose();
            }
            return boolRec;
        }
    }

}
