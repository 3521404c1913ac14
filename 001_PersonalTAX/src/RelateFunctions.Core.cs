using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// The program version as "Version major.minor Build build" (for example "Version 2025.4
        /// Build 1"); callers turn it into "2025.4.1" by replacing "Version " and " Build ".
        /// Empty when the version cannot be read.
        /// </summary>
        public static string DriveVersionInfo()
        {
            try
            {
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return "Version " + version.Major.ToString() + "." + version.Minor.ToString() + " Build " + version.Build.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Number of rows of strTableName that match strCondition (a WHERE clause, or blank for
        /// all rows). Any error gives 0.
        /// </summary>
        public static int GetRecordCount(string strTableName, string strCondition)
        {
            string strSQLQuery = "SELECT COUNT(*) AS RECCOUNT from " + strTableName.Trim() + " ";
            if (strCondition.Trim() != "")
            {
                strSQLQuery = strSQLQuery + strCondition.Trim();
            }
            return GetRecordCount(strSQLQuery);
        }

        /// <summary>
        /// Runs a counting query (for example "SELECT Count(ID) as Cnt from ...") and returns the
        /// first column of its first row. Any error gives 0.
        /// </summary>
        public static int GetRecordCount(string strSQLQuery)
        {
            int retValue = 0;
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);
            try
            {
                conn.Open();
                object value = cmd.ExecuteScalar();
                if (value != null && value != DBNull.Value)
                    retValue = Convert.ToInt32(value);
                return retValue;
            }
            catch
            {
                return 0;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
        }

        /// <summary>Whole text of an XML (or any text) file.</summary>
        public static string ReadXMLFile(string strFileName)
        {
            using (StreamReader reader = new StreamReader(strFileName))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>Whole text of a file read as UTF-8 (used for encrypted exported files).</summary>
        public static string ReadXMLFile1(string strFileName)
        {
            return File.ReadAllText(strFileName, Encoding.UTF8);
        }

        /// <summary>Writes the text to the file, replacing it when it exists.</summary>
        public static void CreateXMLFile(string strFileName, string strContents)
        {
            using (StreamWriter writer = new StreamWriter(strFileName, false))
            {
                writer.Write(strContents);
            }
        }

        /// <summary>Whole text of a text file, or an empty string when it does not exist.</summary>
        public static string ReadTextFile(string strFileName)
        {
            if (!File.Exists(strFileName))
                return "";
            return File.ReadAllText(strFileName);
        }

        public static double Round(double dblValue, int intDecimals)
        {
            return Math.Round(dblValue, intDecimals);
        }

        /// <summary>Doubles each single quote so the text can stand inside a quoted filter or SQL literal.</summary>
        public static string DoubleQuotes(string strText)
        {
            if (strText == null)
                return "";
            return strText.Replace("'", "''");
        }

        /// <summary>
        /// ID of the row whose code is the first part of a "code    name" lookup text (code and
        /// name joined by four spaces, as the lookups show them); 0 when none.
        /// </summary>
        public static int GetCodeDescID(string strTable, string strCodeField, string strDescField, string strCodeAndDesc)
        {
            string strCode = strCodeAndDesc ?? "";
            int intPos = strCode.IndexOf("    ");
            if (intPos >= 0)
                strCode = strCode.Substring(0, intPos);
            return GetID(strTable, strCodeField, strCode.Trim());
        }

        /// <summary>Code of the row of strTable whose Name is strName; empty when none.</summary>
        public static string GetCode(string strTable, string strName)
        {
            string strCode = "";
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand("SELECT Code FROM " + strTable + " WHERE Name = @Name", conn);
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar)).Value = strName;
            try
            {
                conn.Open();
                object value = cmd.ExecuteScalar();
                if (value != null && value != DBNull.Value)
                    strCode = value.ToString().Trim();
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
            return strCode;
        }

        /// <summary>
        /// The code and description of the row with the given ID, joined by the separator the
        /// combos use; strDefault when no row is found.
        /// </summary>
        public static string GetDescComboText(string strTableName, string strCode, string strDescription, int intID, string strDefault = "")
        {
            string strReturnValue = strDefault;
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand sqlCommPop = new SqlCommand("SELECT " + strCode + "," + strDescription + " FROM " + strTableName + " WHERE ID = @ID ", sqlConn);
            sqlCommPop.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            sqlCommPop.Parameters["@ID"].Value = intID;
            try
            {
                sqlConn.Open();
                SqlDataReader Reader = sqlCommPop.ExecuteReader();
                while (Reader.Read())
                {
                    strReturnValue = Reader[strCode].ToString() + SEPARATOR + Reader[strDescription].ToString();
                }
                Reader.Close();
            }
            catch
            {
            }
            finally
            {
                sqlCommPop.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            return strReturnValue;
        }
    }
}
