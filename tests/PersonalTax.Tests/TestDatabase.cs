using System;
using System.Data.SqlClient;
using Personal_TAX;
using PTAXAdministrationTool;

namespace PersonalTax.Tests
{
    /// <summary>
    /// New databases on the SQL Server stand-in that .ci/run starts (PTAX_SQL, PTAX_SQL_USER,
    /// PTAX_SQL_PASSWORD): the stand-in loads each new one with Database/PersonalTax.sql.
    /// </summary>
    static class TestDatabase
    {
        static string Env(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        public static string New()
        {
            return "Data Source=" + Env("PTAX_SQL", "127.0.0.1,1433") + ";Initial Catalog=PTaxTest" + Guid.NewGuid().ToString("N").Substring(0, 10)
                + ";User ID=" + Env("PTAX_SQL_USER", "sa") + ";Password=" + Env("PTAX_SQL_PASSWORD", "PTax_Stub1");
        }

        /// <summary>Points the main program's session at a database, as its start does.</summary>
        public static void Use(string strConnection)
        {
            BriteRel.ConnectionString = strConnection;
            BriteRel.Conn = new SqlConnection(strConnection);
        }

        static readonly Lazy<string> upgraded = new Lazy<string>(() =>
        {
            string strConnection = New();
            Use(strConnection);
            using (var update = new frm_DbUpdation(""))
            {
                update.CheckDbVersions();
                Dialogs.Click(update, "btn_Update");
            }
            return strConnection;
        });

        /// <summary>A database that the main program's own upgrade has brought to its version.</summary>
        public static string Upgraded()
        {
            Use(upgraded.Value);
            return upgraded.Value;
        }

        public static object Scalar(string strConnection, string strSql)
        {
            using (var conn = new SqlConnection(strConnection))
            using (var cmd = new SqlCommand(strSql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static void Execute(string strConnection, string strSql)
        {
            using (var conn = new SqlConnection(strConnection))
            using (var cmd = new SqlCommand(strSql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
