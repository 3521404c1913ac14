using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// The program version as "major.build" read as a number (the main program's
        /// RelateFunctions.NewShortVersionInfo); 0 when the version cannot be read.
        /// </summary>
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

        /// <summary>
        /// Number of rows of strTableName that match strCondition (a WHERE clause, or blank for
        /// all rows). Any error gives 0.
        /// </summary>
        public static int GetRecordCount(string strTableName, string strCondition)
        {
            int retValue = 0;

            string strSQLQuery = "SELECT COUNT(*) AS RECCOUNT from " + strTableName.Trim() + " ";
            if (strCondition.Trim() != "")
            {
                strSQLQuery = strSQLQuery + strCondition.Trim();
            }

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);
            try
            {
                conn.Open();
                SqlDataReader objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    retValue = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();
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
    }
}
