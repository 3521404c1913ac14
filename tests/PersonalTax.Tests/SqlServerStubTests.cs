// Tests of the SQL Server stand-in (stubs/SqlServer), the small TDS server over SQLite that
// replaces Microsoft SQL Server here: the rules the programs' data access rests on, seen through
// System.Data.SqlClient. The server must already run (.ci/run starts it); its address comes from
// PTAX_SQL (default 127.0.0.1,1433) and the login from PTAX_SQL_USER / PTAX_SQL_PASSWORD.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace PersonalTax.Tests
{
    public class SqlServerStubTests
    {
        static string Env(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        // A database of its own, so that the tests never touch the programs' data.
        static SqlConnection Open()
        {
            var conn = new SqlConnection("Data Source=" + Env("PTAX_SQL", "127.0.0.1,1433") + ";Initial Catalog=PTaxStubTests;User ID="
                + Env("PTAX_SQL_USER", "sa") + ";Password=" + Env("PTAX_SQL_PASSWORD", "PTax_Stub1"));
            conn.Open();
            return conn;
        }

        static void Run(SqlConnection conn, string sql)
        {
            using (var cmd = new SqlCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        static string NewTable(SqlConnection conn, string columns)
        {
            string name = "StubTest" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Run(conn, "CREATE TABLE [dbo].[" + name + "] ([ID] [int] IDENTITY(1,1) NOT NULL, " + columns + ", CONSTRAINT [PK_" + name + "] PRIMARY KEY CLUSTERED ([ID])) ON [PRIMARY]");
            return name;
        }

        [Fact]
        public void InsertFollowedBySelectIdentityReturnsTheNewRowsIdentity()
        {
            using (var conn = Open())
            {
                string table = NewTable(conn, "[Name] [varchar](50) NULL");
                try
                {
                    using (var cmd = new SqlCommand("INSERT INTO " + table + " (Name) VALUES (@Name) SELECT @@IDENTITY AS ID", conn))
                    {
                        cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = "first";
                        Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
                        cmd.Parameters["@Name"].Value = "second";
                        Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    using (var cmd = new SqlCommand("SELECT ID FROM " + table + " WHERE Name = 'second'", conn))
                        Assert.Equal(2, cmd.ExecuteScalar());
                }
                finally { Run(conn, "DROP TABLE " + table); }
            }
        }

        [Fact]
        public void ParameterValuesComeBackWithTheirTypesThroughDataAdapterFill()
        {
            using (var conn = Open())
            {
                string table = NewTable(conn, "[Name] [varchar](50) NULL, [Count] [int] NULL, [Amount] [decimal](18, 2) NULL, [Paid] [money] NULL, [Due] [datetime] NULL, [Note] [varchar](100) NULL");
                try
                {
                    var due = new DateTime(2024, 10, 31, 17, 30, 0);
                    using (var cmd = new SqlCommand("INSERT INTO " + table + " (Name, Count, Amount, Paid, Due, Note) VALUES (@Name, @Count, @Amount, @Paid, @Due, @Note)", conn))
                    {
                        cmd.Parameters.AddWithValue("@Name", "O'Brien €");
                        cmd.Parameters.AddWithValue("@Count", 42);
                        cmd.Parameters.AddWithValue("@Amount", 1234.56m);
                        cmd.Parameters.AddWithValue("@Paid", 99.5m);
                        cmd.Parameters.AddWithValue("@Due", due);
                        cmd.Parameters.AddWithValue("@Note", DBNull.Value);
                        Assert.Equal(1, cmd.ExecuteNonQuery());
                    }
                    var dt = new DataTable();
                    using (var da = new SqlDataAdapter("SELECT Name, Count, Amount, Paid, Due, Note FROM " + table, conn)) da.Fill(dt);

                    DataRow row = Assert.Single(dt.Rows.Cast<DataRow>());
                    Assert.Equal("O'Brien €", row["Name"]);
                    Assert.Equal(42, row["Count"]);
                    Assert.Equal(1234.56m, row["Amount"]);
                    Assert.Equal(99.5m, row["Paid"]);
                    Assert.Equal(due, row["Due"]);
                    Assert.Equal(DBNull.Value, row["Note"]);
                }
                finally { Run(conn, "DROP TABLE " + table); }
            }
        }

        [Fact]
        public void AMissingTableAnswersWithSqlServersErrorNumberAndText()
        {
            using (var conn = Open())
            {
                Run(conn, "IF EXISTS (SELECT * FROM sysobjects WHERE name = 'PTAXDbVersion') DROP TABLE PTAXDbVersion");
                var ex = Assert.Throws<SqlException>(() =>
                {
                    using (var cmd = new SqlCommand("SELECT Version FROM PTAXDbVersion ", conn))
                    using (cmd.ExecuteReader()) { }
                });
                Assert.Equal(208, ex.Number);
                Assert.Equal("Invalid object name 'PTAXDbVersion'.", ex.Errors[0].Message);
            }
        }

        [Fact]
        public void SyscolumnsGivesTheVarcharTypeCodeThatTheStartCheckExpects()
        {
            using (var conn = Open())
            {
                string table = NewTable(conn, "[name] [varchar](50) NULL");
                try
                {
                    using (var cmd = new SqlCommand("select xtype from syscolumns where id=(select id from sysobjects where name='" + table + "') and name='name'", conn))
                        Assert.Equal("167", Convert.ToString(cmd.ExecuteScalar()));
                }
                finally { Run(conn, "DROP TABLE " + table); }
            }
        }
    }
}
