/*
 * Reads, saves, blank-checks, deletes and renumbers rows of the PTaxForeignLifePolicies table for
 * one client and tax-year ID, moving values to and from clsPTaxForeignLifePolicies objects. Rows
 * are keyed by ClientID and PTaxYearID, and the per-policy methods also use flnum, a position
 * number that the per-policy delete closes up so positions above the removed one move down by one.
 * Saving one policy runs in this order: count the rows, update or insert, flag the year's tax
 * calculation for refresh, then run a blank check that deletes the row again if no data column
 * holds a value. Each method opens its own SqlConnection from the connection string it is given.
 * Every method catches all exceptions, so a failed call returns a default or partly filled result
 * instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using PT_BusinessLayer;
namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields, so an instance keeps no state between calls; each call gets the connection
    /// string and keys it needs as arguments.
    /// </summary>
    public class PTaxForeignLifePoliciesDBL
    {
        /// <summary>
        /// Loads the row matching the client and tax-year ID into a new object that
        /// InitDatabaseField has reset first, so a missing row or any exception yields the reset
        /// object. Only the older column set is read. The relevanttaxable and nonrelevanttaxable
        /// columns go into the ...Foreignlp properties, and the ...low properties and flnum keep
        /// their reset values.
        /// </summary>
        public clsPTaxForeignLifePolicies FetchForeignLifePoliciesRecord_2007(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // The three ADO.NET objects start as null so the finally block can tell which of them
            // were created before a failure.
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            clsPTaxForeignLifePolicies _objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            // The reset runs before the try block, so the caller gets default values on every
            // failure path, including when the connection cannot be opened.
            _objPTaxForeignLifePolicies.InitDatabaseField();
            try
            {
                // The IDs are integers formatted with ToString, so only a number is placed in the
                // WHERE clause; for example, client 15 and year 7 give "Where ClientID = 15 And
                // PTaxYearID = 7". There is no flnum filter and no ORDER BY, so when the year
                // holds several policies only the first row the server returns is used.
                string SQLStmt = "Select * From PTaxForeignLifePolicies Where ClientID = " + intClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + intPTaxYearID.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                // Select * returns every column, so the indexer below can find each field by name;
                // a missing column name makes the indexer throw, and the catch block ends the load
                // at that point.
                MyData = MyCmd.ExecuteReader();
                // Read returns false when no row matches, and the object then keeps the values
                // InitDatabaseField gave it.
                if (MyData.Read())
                {
                    // SetIntegerValue and SetDoubleValue receive the column's ToString form; a
                    // NULL column arrives as DBNull, whose ToString is an empty string, before any
                    // conversion takes place.
                    _objPTaxForeignLifePolicies.ClientID = GlobalFunction.SetIntegerValue(MyData["ClientID"].ToString());
                    _objPTaxForeignLifePolicies.PTaxYearID = GlobalFunction.SetIntegerValue(MyData["PTaxYearID"].ToString());
                    // The relevanttaxable column is stored in relevanttaxableForeignlp here, and
                    // the whole-year SaveForeignLifePoliciesRecords overload writes that same
                    // property back to the column.
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["relevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrt = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxable = GlobalFunction.SetDoubleValue(MyData["gaintaxable"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablespouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablespouse"].ToString());
                    // Text columns are copied as strings without conversion, so a NULL name or
                    // terms column becomes an empty string.
                    _objPTaxForeignLifePolicies.namecommencer = MyData["namecommencer"].ToString();
                    _objPTaxForeignLifePolicies.namecommencerspouse = MyData["namecommencerspouse"].ToString();
                    _objPTaxForeignLifePolicies.policyterms = MyData["policyterms"].ToString();
                    _objPTaxForeignLifePolicies.policytermsspouse = MyData["policytermsspouse"].ToString();
                    _objPTaxForeignLifePolicies.premiumspay = GlobalFunction.SetDoubleValue(MyData["premiumspay"].ToString());
                    _objPTaxForeignLifePolicies.premiumspayspouse = GlobalFunction.SetDoubleValue(MyData["premiumspayspouse"].ToString());
                    _objPTaxForeignLifePolicies.nameintermediary = MyData["nameintermediary"].ToString();
                    _objPTaxForeignLifePolicies.nameintermediaryspouse = MyData["nameintermediaryspouse"].ToString();
                }
                // The reader is closed before the connection. SqlDataReader, SqlConnection and
                // SqlCommand all accept repeated Close or Dispose calls, so the finally block can
                // safely repeat these three calls on the success path.
                MyData.Close();
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                // Each object is still null if the step that creates it was never reached, for
                // example when Open throws before the command exists, so each one is checked
                // before use.
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
            // The returned object is never null, so callers cannot tell a missing row from a
            // loaded one except by its field values.
            return _objPTaxForeignLifePolicies;
        }
        /// <summary>
        /// Runs the same client-and-year query as the 2007 version, but also reads the newer ...low
        /// columns. It fills both the ...Foreignlp properties and the plain properties from the
        /// same relevanttaxable and nonrelevanttaxable columns, so both naming sets hold the same
        /// value after a load. flnum is not assigned, and when the year has several policies only
        /// the first row returned is read.
        /// </summary>
        public clsPTaxForeignLifePolicies FetchForeignLifePoliciesRecordNew(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            clsPTaxForeignLifePolicies _objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            // The object is reset before the query, so any field the row does not supply stays at
            // its InitDatabaseField value.
            _objPTaxForeignLifePolicies.InitDatabaseField();
            try
            {
                string SQLStmt = "Select * From PTaxForeignLifePolicies Where ClientID = " + intClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + intPTaxYearID.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                // When no row matches, the object keeps the values InitDatabaseField gave it,
                // including its flnum.
                if (MyData.Read())
                {
                    _objPTaxForeignLifePolicies.ClientID = GlobalFunction.SetIntegerValue(MyData["ClientID"].ToString());
                    _objPTaxForeignLifePolicies.PTaxYearID = GlobalFunction.SetIntegerValue(MyData["PTaxYearID"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["relevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrt = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxable = GlobalFunction.SetDoubleValue(MyData["gaintaxable"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablespouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.namecommencer = MyData["namecommencer"].ToString();
                    _objPTaxForeignLifePolicies.namecommencerspouse = MyData["namecommencerspouse"].ToString();
                    _objPTaxForeignLifePolicies.policyterms = MyData["policyterms"].ToString();
                    _objPTaxForeignLifePolicies.policytermsspouse = MyData["policytermsspouse"].ToString();
                    _objPTaxForeignLifePolicies.premiumspay = GlobalFunction.SetDoubleValue(MyData["premiumspay"].ToString());
                    _objPTaxForeignLifePolicies.premiumspayspouse = GlobalFunction.SetDoubleValue(MyData["premiumspayspouse"].ToString());
                    _objPTaxForeignLifePolicies.nameintermediary = MyData["nameintermediary"].ToString();
                    _objPTaxForeignLifePolicies.nameintermediaryspouse = MyData["nameintermediaryspouse"].ToString();
                    // From here on the ...low columns are read. If the table lacks one of them,
                    // the indexer throws and the catch discards the error, and the caller gets an
                    // object with only the fields before that point filled.
                    _objPTaxForeignLifePolicies.relevanttaxablelow = GlobalFunction.SetDoubleValue(MyData["relevanttaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablelowspouse"].ToString());
                    // Copies the same column that went into relevanttaxableForeignlp above into
                    // the plain relevanttaxable property, which is the property the per-policy
                    // save writes back.
                    _objPTaxForeignLifePolicies.relevanttaxable = GlobalFunction.SetDoubleValue(MyData["relevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxablespouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablelow = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxable = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablespouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlow = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtlow"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlowspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtlowspouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtlow = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtlow"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtlowspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtlowspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrt = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablelow = GlobalFunction.SetDoubleValue(MyData["gaintaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxable = GlobalFunction.SetDoubleValue(MyData["gaintaxable"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablespouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.namecommencer = MyData["namecommencer"].ToString();
                    _objPTaxForeignLifePolicies.namecommencerspouse = MyData["namecommencerspouse"].ToString();
                    _objPTaxForeignLifePolicies.policyterms = MyData["policyterms"].ToString();
                    _objPTaxForeignLifePolicies.policytermsspouse = MyData["policytermsspouse"].ToString();
                    _objPTaxForeignLifePolicies.premiumspay = GlobalFunction.SetDoubleValue(MyData["premiumspay"].ToString());
                    _objPTaxForeignLifePolicies.premiumspayspouse = GlobalFunction.SetDoubleValue(MyData["premiumspayspouse"].ToString());
                    _objPTaxForeignLifePolicies.nameintermediary = MyData["nameintermediary"].ToString();
                    _objPTaxForeignLifePolicies.nameintermediaryspouse = MyData["nameintermediaryspouse"].ToString();
                }
                // The finally block repeats these Close and Dispose calls; on the success path
                // they have no further effect.
                MyData.Close();
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
            // If an exception occurs part way through the assignments, the returned object has the
            // earlier fields set and the rest at their reset values.
            return _objPTaxForeignLifePolicies;
        }
        /// <summary>
        /// Loads the policy at one position, flnum, within the client's tax year, and fills both
        /// the older and the newer column sets, as the New fetch does. The object is reset first,
        /// so asking for flnum 3 when the year holds two policies returns the reset object. The
        /// flnum property is set from the argument, not read from the row.
        /// </summary>
        public clsPTaxForeignLifePolicies FetchForeignLifePoliciesRecord(int intFLNUM, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            clsPTaxForeignLifePolicies _objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            _objPTaxForeignLifePolicies.InitDatabaseField();
            try
            {
                string SQLStmt = "";
                SQLStmt = "Select * From PTaxForeignLifePolicies Where ClientID = " + intClientID.ToString();
                // The three integers are placed directly in the statement; for example, client 15,
                // year 7 and flnum 2 give "Where ClientID = 15 And PTaxYearID = 7 And flnum = 2".
                SQLStmt = SQLStmt + " And PTaxYearID = " + intPTaxYearID.ToString() + " And flnum = " + intFLNUM.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                // If several rows share the same client, year and flnum, only the first row
                // returned is read.
                if (MyData.Read())
                {
                    _objPTaxForeignLifePolicies.ClientID = GlobalFunction.SetIntegerValue(MyData["ClientID"].ToString());
                    _objPTaxForeignLifePolicies.PTaxYearID = GlobalFunction.SetIntegerValue(MyData["PTaxYearID"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["relevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrt = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxable = GlobalFunction.SetDoubleValue(MyData["gaintaxable"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablespouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.namecommencer = MyData["namecommencer"].ToString();
                    _objPTaxForeignLifePolicies.namecommencerspouse = MyData["namecommencerspouse"].ToString();
                    _objPTaxForeignLifePolicies.policyterms = MyData["policyterms"].ToString();
                    _objPTaxForeignLifePolicies.policytermsspouse = MyData["policytermsspouse"].ToString();
                    _objPTaxForeignLifePolicies.premiumspay = GlobalFunction.SetDoubleValue(MyData["premiumspay"].ToString());
                    _objPTaxForeignLifePolicies.premiumspayspouse = GlobalFunction.SetDoubleValue(MyData["premiumspayspouse"].ToString());
                    _objPTaxForeignLifePolicies.nameintermediary = MyData["nameintermediary"].ToString();
                    _objPTaxForeignLifePolicies.nameintermediaryspouse = MyData["nameintermediaryspouse"].ToString();
                    _objPTaxForeignLifePolicies.relevanttaxablelow = GlobalFunction.SetDoubleValue(MyData["relevanttaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxable = GlobalFunction.SetDoubleValue(MyData["relevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxablespouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablelow = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxable = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablespouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlow = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtlow"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlowspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtlowspouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtlow = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtlow"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtlowspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtlowspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrt = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablelow = GlobalFunction.SetDoubleValue(MyData["gaintaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxable = GlobalFunction.SetDoubleValue(MyData["gaintaxable"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablespouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.namecommencer = MyData["namecommencer"].ToString();
                    _objPTaxForeignLifePolicies.namecommencerspouse = MyData["namecommencerspouse"].ToString();
                    _objPTaxForeignLifePolicies.policyterms = MyData["policyterms"].ToString();
                    _objPTaxForeignLifePolicies.policytermsspouse = MyData["policytermsspouse"].ToString();
                    _objPTaxForeignLifePolicies.premiumspay = GlobalFunction.SetDoubleValue(MyData["premiumspay"].ToString());
                    _objPTaxForeignLifePolicies.premiumspayspouse = GlobalFunction.SetDoubleValue(MyData["premiumspayspouse"].ToString());
                    _objPTaxForeignLifePolicies.nameintermediary = MyData["nameintermediary"].ToString();
                    _objPTaxForeignLifePolicies.nameintermediaryspouse = MyData["nameintermediaryspouse"].ToString();
                    // This assignment is inside the Read branch, so when no row matches, flnum
                    // stays at its InitDatabaseField value instead of the requested number.
                    _objPTaxForeignLifePolicies.flnum = intFLNUM;
                }
                MyData.Close();
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
            // No flag or null marks a missing position, so callers must judge by the field values,
            // for example by a zero ClientID if InitDatabaseField sets one.
            return _objPTaxForeignLifePolicies;
        }
        /// <summary>
        /// Reads by client and the year ID the caller passes, with no flnum filter, so only the
        /// first row returned is used. Unlike the other single-row fetches, InitDatabaseField runs
        /// only when no row is found. On a found row, any property not assigned below, flnum among
        /// them, keeps the value the constructor gave it. An exception before Read returns the
        /// object without any reset.
        /// </summary>
        public clsPTaxForeignLifePolicies FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            clsPTaxForeignLifePolicies _objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            try
            {
                // The only difference from the current-year fetch is the year ID;
                // intLastYrPTaxYearID is used as given, with no arithmetic on it here.
                string SQLStmt = "Select * From PTaxForeignLifePolicies Where ClientID = " + intClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                // The object was not reset before this point, so the assignments below are the
                // only values set on a found row.
                if (MyData.Read())
                {
                    _objPTaxForeignLifePolicies.ClientID = GlobalFunction.SetIntegerValue(MyData["ClientID"].ToString());
                    _objPTaxForeignLifePolicies.PTaxYearID = GlobalFunction.SetIntegerValue(MyData["PTaxYearID"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["relevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlp = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlpspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrt = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxable = GlobalFunction.SetDoubleValue(MyData["gaintaxable"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablespouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.namecommencer = MyData["namecommencer"].ToString();
                    _objPTaxForeignLifePolicies.namecommencerspouse = MyData["namecommencerspouse"].ToString();
                    _objPTaxForeignLifePolicies.policyterms = MyData["policyterms"].ToString();
                    _objPTaxForeignLifePolicies.policytermsspouse = MyData["policytermsspouse"].ToString();
                    _objPTaxForeignLifePolicies.premiumspay = GlobalFunction.SetDoubleValue(MyData["premiumspay"].ToString());
                    _objPTaxForeignLifePolicies.premiumspayspouse = GlobalFunction.SetDoubleValue(MyData["premiumspayspouse"].ToString());
                    _objPTaxForeignLifePolicies.nameintermediary = MyData["nameintermediary"].ToString();
                    _objPTaxForeignLifePolicies.nameintermediaryspouse = MyData["nameintermediaryspouse"].ToString();
                    _objPTaxForeignLifePolicies.relevanttaxablelow = GlobalFunction.SetDoubleValue(MyData["relevanttaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxable = GlobalFunction.SetDoubleValue(MyData["relevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.relevanttaxablespouse = GlobalFunction.SetDoubleValue(MyData["relevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablelow = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxable = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxable"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablespouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlow = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtlow"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlowspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtlowspouse"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["nonrelevanttaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtlow = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtlow"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtlowspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtlowspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrt = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrt"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablegainrtspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablegainrtspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablelow = GlobalFunction.SetDoubleValue(MyData["gaintaxablelow"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablelowspouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablelowspouse"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxable = GlobalFunction.SetDoubleValue(MyData["gaintaxable"].ToString());
                    _objPTaxForeignLifePolicies.gaintaxablespouse = GlobalFunction.SetDoubleValue(MyData["gaintaxablespouse"].ToString());
                    _objPTaxForeignLifePolicies.namecommencer = MyData["namecommencer"].ToString();
                    _objPTaxForeignLifePolicies.namecommencerspouse = MyData["namecommencerspouse"].ToString();
                    _objPTaxForeignLifePolicies.policyterms = MyData["policyterms"].ToString();
                    _objPTaxForeignLifePolicies.policytermsspouse = MyData["policytermsspouse"].ToString();
                    _objPTaxForeignLifePolicies.premiumspay = GlobalFunction.SetDoubleValue(MyData["premiumspay"].ToString());
                    _objPTaxForeignLifePolicies.premiumspayspouse = GlobalFunction.SetDoubleValue(MyData["premiumspayspouse"].ToString());
                    _objPTaxForeignLifePolicies.nameintermediary = MyData["nameintermediary"].ToString();
                    _objPTaxForeignLifePolicies.nameintermediaryspouse = MyData["nameintermediaryspouse"].ToString();
                }
                else
                {
                    // The reset is inside the try block and runs only on the no-row path, so it is
                    // skipped if the query itself throws.
                    _objPTaxForeignLifePolicies.InitDatabaseField();
                }
                MyData.Close();
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
            return _objPTaxForeignLifePolicies;
        }
        /// <summary>
        /// Inserts or updates one policy row keyed by client, tax-year ID and flnum, using both the
        /// older and the newer column sets. After a successful write it flags the year's tax
        /// calculation for refresh, and it then always runs the per-position IsBlankData check,
        /// which can delete the row just written and shift the higher positions down. All values
        /// come from the object except flnum, which comes from intFLNUM.
        /// </summary>
        public void SaveForeignLifePoliciesRecords(clsPTaxForeignLifePolicies _objPTaxForeignLifePolicies, int intFLNUM, int TaxYear, string SQLConnectionString)
        {
            // MyData is used only for the count query; the write itself goes through
            // ExecuteNonQuery.
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            try
            {
                int recCount = 0;
                string SQLStmt = "";
                // The count decides between Update and Insert. The count and the write are
                // separate statements on two separate opens of the connection, with no transaction
                // around them.
                SQLStmt = "Select count(*) as RECCOUNT  From PTaxForeignLifePolicies Where ClientID = " + _objPTaxForeignLifePolicies.ClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + _objPTaxForeignLifePolicies.PTaxYearID.ToString() + " And flnum = " + intFLNUM.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                // count(*) always returns exactly one row, so Read succeeds whenever the query
                // runs, and recCount stays 0 only when no row exists at that position.
                if (MyData.Read())
                {
                    recCount = GlobalFunction.SetIntegerValue(MyData["RECCOUNT"].ToString());
                }
                // The reader must be closed before another command runs on the same connection.
                // The connection is closed here and reopened below, and both the SqlConnection and
                // SqlCommand objects are reused.
                MyData.Close();
                MyConn.Close();
                // Any count above zero takes the Update path, which rewrites every row that
                // matches the key. For example, recCount 1 leads to an UPDATE, and recCount 0
                // leads to an INSERT whose flnum comes from intFLNUM.
                if (recCount > 0)
                {
                    // The update leaves ClientID, PTaxYearID and flnum unchanged and writes both
                    // the older columns and the ...low columns.
                    SQLStmt = "Update PTaxForeignLifePolicies Set relevanttaxable=@relevanttaxable, relevanttaxablespouse=@relevanttaxablespouse, nonrelevanttaxable=@nonrelevanttaxable, nonrelevanttaxablespouse=@nonrelevanttaxablespouse, ";
                    SQLStmt = SQLStmt + "nonrelevanttaxablegainrt=@nonrelevanttaxablegainrt, nonrelevanttaxablegainrtspouse=@nonrelevanttaxablegainrtspouse, gaintaxablegainrt=@gaintaxablegainrt, gaintaxablegainrtspouse=@gaintaxablegainrtspouse, gaintaxable=@gaintaxable, gaintaxablespouse=@gaintaxablespouse, namecommencer=@namecommencer, namecommencerspouse=@namecommencerspouse, policyterms=@policyterms, policytermsspouse=@policytermsspouse, ";
                    SQLStmt = SQLStmt + "premiumspay=@premiumspay, premiumspayspouse=@premiumspayspouse, nameintermediary=@nameintermediary, nameintermediaryspouse=@nameintermediaryspouse,relevanttaxablelow=@relevanttaxablelow,relevanttaxablelowspouse=@relevanttaxablelowspouse,nonrelevanttaxablelow=@nonrelevanttaxablelow,nonrelevanttaxablelowspouse=@nonrelevanttaxablelowspouse,nonrelevanttaxablegainrtlow=@nonrelevanttaxablegainrtlow, ";
                    SQLStmt = SQLStmt + "nonrelevanttaxablegainrtlowspouse=@nonrelevanttaxablegainrtlowspouse,gaintaxablegainrtlow=@gaintaxablegainrtlow,gaintaxablegainrtlowspouse=@gaintaxablegainrtlowspouse,gaintaxablelow=@gaintaxablelow,gaintaxablelowspouse=@gaintaxablelowspouse ";
                    SQLStmt = SQLStmt + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and flnum=@flnum";
                }
                else
                {
                    SQLStmt = "Insert into PTaxForeignLifePolicies (ClientID, PTaxYearID, relevanttaxable, relevanttaxablespouse, nonrelevanttaxable, nonrelevanttaxablespouse, nonrelevanttaxablegainrt, nonrelevanttaxablegainrtspouse, gaintaxablegainrt, gaintaxablegainrtspouse, gaintaxable, gaintaxablespouse, namecommencer, namecommencerspouse, policyterms, policytermsspouse, ";
                    SQLStmt = SQLStmt + "premiumspay, premiumspayspouse, nameintermediary, nameintermediaryspouse,flnum,relevanttaxablelow,relevanttaxablelowspouse,nonrelevanttaxablelow,nonrelevanttaxablelowspouse,nonrelevanttaxablegainrtlow,nonrelevanttaxablegainrtlowspouse,gaintaxablegainrtlow,gaintaxablegainrtlowspouse,gaintaxablelow,gaintaxablelowspouse )";
                    SQLStmt = SQLStmt + "Values(@ClientID, @PTaxYearID, @relevanttaxable, @relevanttaxablespouse, @nonrelevanttaxable, @nonrelevanttaxablespouse, @nonrelevanttaxablegainrt, @nonrelevanttaxablegainrtspouse, @gaintaxablegainrt, @gaintaxablegainrtspouse, @gaintaxable, @gaintaxablespouse, @namecommencer, @namecommencerspouse, @policyterms, @policytermsspouse, ";
                    // The trailing SELECT @@IDENTITY produces a result set, but ExecuteNonQuery
                    // below discards it, so the new identity value never reaches the caller.
                    SQLStmt = SQLStmt + "@premiumspay, @premiumspayspouse, @nameintermediary, @nameintermediaryspouse,@flnum,@relevanttaxablelow,@relevanttaxablelowspouse,@nonrelevanttaxablelow,@nonrelevanttaxablelowspouse,@nonrelevanttaxablegainrtlow,@nonrelevanttaxablegainrtlowspouse,@gaintaxablegainrtlow,@gaintaxablegainrtlowspouse,@gaintaxablelow,@gaintaxablelowspouse) SELECT @@IDENTITY AS ID";
                }
                // This reopens the connection closed after the count. MyCmd is still attached to
                // MyConn, so only CommandText needs replacing.
                MyConn.Open();
                MyCmd.CommandText = SQLStmt;
                // The command had no parameters before, because the count query used none, so each
                // name is added exactly once. Every placeholder in both the update and the insert
                // text has a matching parameter below. A new column needs its name in both
                // statements and a parameter here; otherwise SQL Server rejects the statement and
                // the catch discards the error.
                CommonFunc.AddIntParameter(MyCmd, "@ClientID", _objPTaxForeignLifePolicies.ClientID);
                CommonFunc.AddIntParameter(MyCmd, "@PTaxYearID", _objPTaxForeignLifePolicies.PTaxYearID);
                CommonFunc.AddIntParameter(MyCmd, "@flnum", intFLNUM);
                CommonFunc.AddDblParameter(MyCmd, "@relevanttaxablelow", _objPTaxForeignLifePolicies.relevanttaxablelow);
                CommonFunc.AddDblParameter(MyCmd, "@relevanttaxablelowspouse", _objPTaxForeignLifePolicies.relevanttaxablelowspouse);
                // Here the plain relevanttaxable property feeds the relevanttaxable column, while
                // the whole-year overload uses relevanttaxableForeignlp. The fetches fill both
                // from the same column, so a caller must edit the property that matches the save
                // overload it will call.
                CommonFunc.AddDblParameter(MyCmd, "@relevanttaxable", _objPTaxForeignLifePolicies.relevanttaxable);
                CommonFunc.AddDblParameter(MyCmd, "@relevanttaxablespouse", _objPTaxForeignLifePolicies.relevanttaxablespouse);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablelow", _objPTaxForeignLifePolicies.nonrelevanttaxablelow);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablelowspouse", _objPTaxForeignLifePolicies.nonrelevanttaxablelowspouse);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxable", _objPTaxForeignLifePolicies.nonrelevanttaxable);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablespouse", _objPTaxForeignLifePolicies.nonrelevanttaxablespouse);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablegainrtlow", _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlow);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablegainrtlowspouse", _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtlowspouse);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablegainrt", _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablegainrtspouse", _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablegainrtlow", _objPTaxForeignLifePolicies.gaintaxablegainrtlow);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablegainrtlowspouse", _objPTaxForeignLifePolicies.gaintaxablegainrtlowspouse);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablegainrt", _objPTaxForeignLifePolicies.gaintaxablegainrt);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablegainrtspouse", _objPTaxForeignLifePolicies.gaintaxablegainrtspouse);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablelow", _objPTaxForeignLifePolicies.gaintaxablelow);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablelowspouse", _objPTaxForeignLifePolicies.gaintaxablelowspouse);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxable", _objPTaxForeignLifePolicies.gaintaxable);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablespouse", _objPTaxForeignLifePolicies.gaintaxablespouse);
                // AddCharParameter passes the object's string fields as they are; an empty name or
                // terms string is saved as given.
                CommonFunc.AddCharParameter(MyCmd, "@namecommencer", _objPTaxForeignLifePolicies.namecommencer);
                CommonFunc.AddCharParameter(MyCmd, "@namecommencerspouse", _objPTaxForeignLifePolicies.namecommencerspouse);
                CommonFunc.AddCharParameter(MyCmd, "@policyterms", _objPTaxForeignLifePolicies.policyterms);
                CommonFunc.AddCharParameter(MyCmd, "@policytermsspouse", _objPTaxForeignLifePolicies.policytermsspouse);
                CommonFunc.AddDblParameter(MyCmd, "@premiumspay", _objPTaxForeignLifePolicies.premiumspay);
                CommonFunc.AddDblParameter(MyCmd, "@premiumspayspouse", _objPTaxForeignLifePolicies.premiumspayspouse);
                CommonFunc.AddCharParameter(MyCmd, "@nameintermediary", _objPTaxForeignLifePolicies.nameintermediary);
                CommonFunc.AddCharParameter(MyCmd, "@nameintermediaryspouse", _objPTaxForeignLifePolicies.nameintermediaryspouse);
                // ExecuteNonQuery returns the affected row count, which is ignored, so an update
                // that matches no row does not raise an error here.
                MyCmd.ExecuteNonQuery();
                MyConn.Close();
                MyCmd.Dispose();
                // Flags the client's tax year as needing recalculation. This line runs only if the
                // write succeeded, because any earlier exception jumps to the empty catch block.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxForeignLifePolicies.ClientID, _objPTaxForeignLifePolicies.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
            // This call is after the finally block and outside the try, so it runs whether or not
            // the save succeeded. If no data column of the row at this position holds a value, the
            // row is deleted and every higher flnum is reduced by one, so the caller's intFLNUM
            // may no longer refer to a row afterwards.
            IsBlankData(intFLNUM, _objPTaxForeignLifePolicies.ClientID, _objPTaxForeignLifePolicies.PTaxYearID, SQLConnectionString, TaxYear);
        }
        /// <summary>
        /// Inserts or updates by client and tax-year ID only, without flnum, using the older column
        /// set. The ...Foreignlp properties feed the relevanttaxable and nonrelevanttaxable
        /// columns. Unlike the per-policy overload, it neither flags a recalculation nor runs a
        /// blank check, and it leaves the ...low columns untouched on update and unset on insert.
        /// </summary>
        public void SaveForeignLifePoliciesRecords(clsPTaxForeignLifePolicies _objPTaxForeignLifePolicies, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            try
            {
                int recCount = 0;
                string SQLStmt = "";
                // This count covers every position in the year, not one policy.
                SQLStmt = "Select count(*) as RECCOUNT  From PTaxForeignLifePolicies Where ClientID = " + _objPTaxForeignLifePolicies.ClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + _objPTaxForeignLifePolicies.PTaxYearID.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                if (MyData.Read())
                {
                    recCount = GlobalFunction.SetIntegerValue(MyData["RECCOUNT"].ToString());
                }
                MyData.Close();
                MyConn.Close();
                // The count chooses the statement; for example, a year holding two policies gives
                // recCount 2 and takes the Update path.
                if (recCount > 0)
                {
                    SQLStmt = "Update PTaxForeignLifePolicies Set relevanttaxable=@relevanttaxable, relevanttaxablespouse=@relevanttaxablespouse, nonrelevanttaxable=@nonrelevanttaxable, nonrelevanttaxablespouse=@nonrelevanttaxablespouse, ";
                    SQLStmt = SQLStmt + "nonrelevanttaxablegainrt=@nonrelevanttaxablegainrt, nonrelevanttaxablegainrtspouse=@nonrelevanttaxablegainrtspouse, gaintaxablegainrt=@gaintaxablegainrt, gaintaxablegainrtspouse=@gaintaxablegainrtspouse, gaintaxable=@gaintaxable, gaintaxablespouse=@gaintaxablespouse, namecommencer=@namecommencer, namecommencerspouse=@namecommencerspouse, policyterms=@policyterms, policytermsspouse=@policytermsspouse, ";
                    SQLStmt = SQLStmt + "premiumspay=@premiumspay, premiumspayspouse=@premiumspayspouse, nameintermediary=@nameintermediary, nameintermediaryspouse=@nameintermediaryspouse ";
                    // With no flnum in the WHERE clause, every row of the year receives the same
                    // values; three policies at flnum 1 to 3 would all be overwritten alike.
                    SQLStmt = SQLStmt + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    SQLStmt = "Insert into PTaxForeignLifePolicies (ClientID, PTaxYearID, relevanttaxable, relevanttaxablespouse, nonrelevanttaxable, nonrelevanttaxablespouse, nonrelevanttaxablegainrt, nonrelevanttaxablegainrtspouse, gaintaxablegainrt, gaintaxablegainrtspouse, gaintaxable, gaintaxablespouse, namecommencer, namecommencerspouse, policyterms, policytermsspouse, ";
                    // flnum and the ...low columns are not in the insert list, so the new row gets
                    // whatever the table supplies for columns left out.
                    SQLStmt = SQLStmt + "premiumspay, premiumspayspouse, nameintermediary, nameintermediaryspouse) ";
                    SQLStmt = SQLStmt + "Values(@ClientID, @PTaxYearID, @relevanttaxable, @relevanttaxablespouse, @nonrelevanttaxable, @nonrelevanttaxablespouse, @nonrelevanttaxablegainrt, @nonrelevanttaxablegainrtspouse, @gaintaxablegainrt, @gaintaxablegainrtspouse, @gaintaxable, @gaintaxablespouse, @namecommencer, @namecommencerspouse, @policyterms, @policytermsspouse, ";
                    SQLStmt = SQLStmt + "@premiumspay, @premiumspayspouse, @nameintermediary, @nameintermediaryspouse) SELECT @@IDENTITY AS ID";
                }
                // Uses the same reopen-and-reuse sequence as the per-policy save: the connection
                // closed after the count is opened again and only CommandText changes.
                MyConn.Open();
                MyCmd.CommandText = SQLStmt;
                CommonFunc.AddIntParameter(MyCmd, "@ClientID", _objPTaxForeignLifePolicies.ClientID);
                CommonFunc.AddIntParameter(MyCmd, "@PTaxYearID", _objPTaxForeignLifePolicies.PTaxYearID);
                // The ...Foreignlp properties feed these columns, matching how
                // FetchForeignLifePoliciesRecord_2007 loads them.
                CommonFunc.AddDblParameter(MyCmd, "@relevanttaxable", _objPTaxForeignLifePolicies.relevanttaxableForeignlp);
                CommonFunc.AddDblParameter(MyCmd, "@relevanttaxablespouse", _objPTaxForeignLifePolicies.relevanttaxableForeignlpspouse);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxable", _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlp);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablespouse", _objPTaxForeignLifePolicies.nonrelevanttaxableForeignlpspouse);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablegainrt", _objPTaxForeignLifePolicies.nonrelevanttaxablegainrt);
                CommonFunc.AddDblParameter(MyCmd, "@nonrelevanttaxablegainrtspouse", _objPTaxForeignLifePolicies.nonrelevanttaxablegainrtspouse);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablegainrt", _objPTaxForeignLifePolicies.gaintaxablegainrt);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablegainrtspouse", _objPTaxForeignLifePolicies.gaintaxablegainrtspouse);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxable", _objPTaxForeignLifePolicies.gaintaxable);
                CommonFunc.AddDblParameter(MyCmd, "@gaintaxablespouse", _objPTaxForeignLifePolicies.gaintaxablespouse);
                CommonFunc.AddCharParameter(MyCmd, "@namecommencer", _objPTaxForeignLifePolicies.namecommencer);
                CommonFunc.AddCharParameter(MyCmd, "@namecommencerspouse", _objPTaxForeignLifePolicies.namecommencerspouse);
                CommonFunc.AddCharParameter(MyCmd, "@policyterms", _objPTaxForeignLifePolicies.policyterms);
                CommonFunc.AddCharParameter(MyCmd, "@policytermsspouse", _objPTaxForeignLifePolicies.policytermsspouse);
                CommonFunc.AddDblParameter(MyCmd, "@premiumspay", _objPTaxForeignLifePolicies.premiumspay);
                CommonFunc.AddDblParameter(MyCmd, "@premiumspayspouse", _objPTaxForeignLifePolicies.premiumspayspouse);
                CommonFunc.AddCharParameter(MyCmd, "@nameintermediary", _objPTaxForeignLifePolicies.nameintermediary);
                CommonFunc.AddCharParameter(MyCmd, "@nameintermediaryspouse", _objPTaxForeignLifePolicies.nameintermediaryspouse);
                MyCmd.ExecuteNonQuery();
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Reads the row at one position and deletes it, with renumbering, when no data column
        /// holds a value. The columns ClientID, PTaxYearID, ID and flnum are skipped; every other
        /// column is tested. If no row matches, blnValue stays false and the delete still runs.
        /// That delete removes nothing, but the renumbering step still moves every position above
        /// intFLNUM down by one.
        /// </summary>
        public void IsBlankData(int intFLNUM, int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            try
            {
                int intCounter = 0;
                string strValue = "";
                bool blnValue = false;
                string SQLStmt = "";
                // Uses the same key as the per-position save, so when called from
                // SaveForeignLifePoliciesRecords it inspects the row at the position just saved.
                SQLStmt = "Select * From PTaxForeignLifePolicies Where ClientID = " + ClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + PTaxYearID.ToString() + " And flnum = " + intFLNUM.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                if (MyData.Read())
                {
                    // intCounter starts at 0 and walks the columns in the order Select * returns
                    // them.
                    for (; intCounter < MyData.FieldCount; intCounter++)
                    {
                        // Column names are compared exactly, including case, against the names the
                        // reader reports.
                        if (((((MyData.GetName(intCounter).ToString() != "ClientID") && (MyData.GetName(intCounter).ToString() != "PTaxYearID")) && (MyData.GetName(intCounter).ToString() != "ID")) && (MyData.GetName(intCounter).ToString() != "flnum")))
                        {
                            // Each value is trimmed, then its trailing zeros are removed, then its
                            // trailing dots. For example, "150.00" becomes "150." and then "150",
                            // which counts as filled; "0.00" becomes "0." and then "0", which is
                            // blank; "100" becomes "1", which is still filled; "0" becomes "",
                            // which is blank. A NULL column gives "", which is blank.
                            strValue = MyData[intCounter].ToString().Trim();
                            strValue = strValue.TrimEnd('0');
                            strValue = strValue.TrimEnd('.');
                            // A column counts as filled unless its trimmed text is "0", "0.00",
                            // empty, or "NO" in any case. The first filled column sets blnValue
                            // and breaks out of the loop, so the rest of the row is not inspected.
                            if (((((strValue != "0") && (strValue.Trim().ToUpper() != "NO")) && (strValue != "0.00")) && (strValue != "")))
                            {
                                blnValue = true;
                                break;
                            }
                        }
                    }
                }
                // The reader and connection are closed before the delete, because the delete opens
                // its own connection.
                MyData.Close();
                MyConn.Close();
                MyCmd.Dispose();
                // blnValue is false both for a row with no filled data column and when no row
                // matched the key.
                if (!blnValue)
                {
                    // Deleting a blank position also renumbers the positions above it, through the
                    // flnum overload of DeleteForeignLifePoliciesRecords.
                    DeleteForeignLifePoliciesRecords(intFLNUM, ClientID, PTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Checks a whole year: it reads by client and tax-year ID without flnum, so only the first
        /// row returned is inspected. If that row has no filled column, every row of the year is
        /// deleted, whatever the other positions hold. Only ClientID, PTaxYearID and ID are
        /// skipped, so an flnum column is tested like data; flnum 1 stays "1" after trimming and
        /// counts as filled, while flnum 0 becomes "" and counts as blank.
        /// </summary>
        public void IsBlankData(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            try
            {
                int intCounter = 0;
                string strValue = "";
                bool blnValue = false;
                string SQLStmt = "";
                SQLStmt = "Select * From PTaxForeignLifePolicies Where ClientID = " + ClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + PTaxYearID.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                // When no row exists, the loop is skipped, blnValue stays false, and the year-wide
                // delete runs against an empty set.
                if (MyData.Read())
                {
                    for (; intCounter < MyData.FieldCount; intCounter++)
                    {
                        if (((((MyData.GetName(intCounter).ToString() != "ClientID") && (MyData.GetName(intCounter).ToString() != "PTaxYearID")) && (MyData.GetName(intCounter).ToString() != "ID"))))
                        {
                            // Uses the same trim sequence as the per-position check; for example,
                            // "2.50" becomes "2.5" and counts as filled.
                            strValue = MyData[intCounter].ToString().Trim();
                            strValue = strValue.TrimEnd('0');
                            strValue = strValue.TrimEnd('.');
                            if (((((strValue != "0") && (strValue.Trim().ToUpper() != "NO")) && (strValue != "0.00")) && (strValue != "")))
                            {
                                blnValue = true;
                                break;
                            }
                        }
                    }
                }
                MyData.Close();
                MyConn.Close();
                MyCmd.Dispose();
                if (!blnValue)
                {
                    // Calls the overload without flnum, which removes every policy row of the year
                    // and does no renumbering.
                    DeleteForeignLifePoliciesRecords(ClientID, PTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes every row of the client's tax year in one parameterised statement. No
        /// renumbering is needed because no positions remain for that year.
        /// </summary>
        public void DeleteForeignLifePoliciesRecords(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            try
            {
                string SQLStmt = "Delete From PTaxForeignLifePolicies Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                CommonFunc.AddIntParameter(MyCmd, "@ClientID", ClientID);
                CommonFunc.AddIntParameter(MyCmd, "@PTaxYearID", PTaxYearID);
                // Deleting zero rows is not an error; the affected count is ignored.
                MyCmd.ExecuteNonQuery();
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Deletes the row at one position and then closes the gap. For example, with positions 1,
        /// 2, 3 and 4, deleting 2 leaves 1, and 3 and 4 become 2 and 3.
        /// </summary>
        public void DeleteForeignLifePoliciesRecords(int intFLNUM, int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            try
            {
                // If the position does not exist, the delete removes nothing, but the renumbering
                // below still runs.
                string SQLStmt = "Delete From PTaxForeignLifePolicies Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and flnum=@flnum";
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                CommonFunc.AddIntParameter(MyCmd, "@ClientID", ClientID);
                CommonFunc.AddIntParameter(MyCmd, "@PTaxYearID", PTaxYearID);
                CommonFunc.AddIntParameter(MyCmd, "@flnum", intFLNUM);
                MyCmd.ExecuteNonQuery();
                MyConn.Close();
                MyCmd.Dispose();
                // Renumbering runs only after the delete completes without throwing. It uses a
                // second connection with no shared transaction, so a failure there leaves a gap in
                // the numbering that nothing later repairs.
                UpdateForeignLifeNumber(intFLNUM, ClientID, PTaxYearID, SQLConnectionString, TaxYear);
            }
            catch
            {
            }
            finally
            {
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Moves every position above intFLNUM down by one for the same client and year, in a
        /// single UPDATE. It expects position intFLNUM to be gone already; if that row still
        /// exists, two rows end up with flnum equal to intFLNUM. For example, with client 15, year
        /// 7 and intFLNUM 2, rows 3 and 4 become 2 and 3, and rows 1 and 2 are left as they are.
        /// </summary>
        private void UpdateForeignLifeNumber(int intFLNUM, int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            try
            {
                // The statement reads flnum - 1 from each row's old value, so all matching rows
                // shift together in one statement, without affecting each other.
                string SQLStmt = "Update PTaxForeignLifePolicies set flnum = flnum - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and flnum>@flnum";
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                CommonFunc.AddIntParameter(MyCmd, "@ClientID", ClientID);
                CommonFunc.AddIntParameter(MyCmd, "@PTaxYearID", PTaxYearID);
                CommonFunc.AddIntParameter(MyCmd, "@flnum", intFLNUM);
                MyCmd.ExecuteNonQuery();
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Returns every policy row of the client's tax year, with all columns, in a DataTable
        /// sorted by flnum ascending. This overload differs from the object-returning one by its
        /// parameter list: four arguments here, five there with flnum first. The table is empty
        /// when nothing matches or when an exception occurs before Fill adds rows.
        /// </summary>
        public DataTable FetchForeignLifePoliciesRecord(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            DataTable dtble = new DataTable();
            try
            {
                // ORDER BY flnum asc returns positions in increasing order, unlike the
                // single-object fetches, which use no ordering.
                string SQLStmt = "select * from PTaxForeignLifePolicies where clientid= " + ClientID.ToString() + " And ptaxyearid= " + PTaxYearID.ToString() + " order by flnum asc ";
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                // SqlDataAdapter.Fill leaves the connection in the state it finds it, and the
                // connection is already open here, so the Close call below is still needed.
                SqlDataAdapter da = new SqlDataAdapter(MyCmd);
                da.Fill(dtble);
                MyConn.Close();
                MyCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
            return dtble;
        }
        /// <summary>
        /// Counts the policy rows of the client's tax year. It returns 0 when none exist and also
        /// when any step throws, because recCount starts at 0 and the empty catch falls through to
        /// the final return.
        /// </summary>
        private int NoOfFLNUMExist(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConn = null;
            SqlCommand MyCmd = null;
            SqlDataReader MyData = null;
            int recCount = 0;
            try
            {
                string SQLStmt = "";
                SQLStmt = "Select count(*) as RECCOUNT  From PTaxForeignLifePolicies Where ClientID = " + ClientID.ToString();
                SQLStmt = SQLStmt + " And PTaxYearID = " + PTaxYearID.ToString();
                MyConn = new SqlConnection(SQLConnectionString);
                MyConn.Open();
                MyCmd = new SqlCommand(SQLStmt, MyConn);
                MyData = MyCmd.ExecuteReader();
                if (MyData.Read())
                {
                    recCount = GlobalFunction.SetIntegerValue(MyData["RECCOUNT"].ToString());
                }
                MyData.Close();
                MyConn.Close();
                MyCmd.Dispose();
                // Returning from inside the try block still runs the finally block before the
                // value leaves the method.
                return recCount;
            }
            catch
            {
            }
            finally
            {
                if (MyData != null)
                {
                    MyData.Close();
                }
                if (MyConn != null)
                {
                    MyConn.Close();
                }
                if (MyCmd != null)
                {
                    MyCmd.Dispose();
                }
            }
            // This return is reached only after an exception, and recCount then holds 0 or a count
            // already read before the failure.
            return recCount;
        }
    }
}
