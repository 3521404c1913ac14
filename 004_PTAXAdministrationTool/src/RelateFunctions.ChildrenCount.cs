/*
 * Reads and updates PTax client data and application settings in SQL Server through short-lived
 * ADO.NET calls. Every method that touches the database builds its SQL text and creates a
 * SqlConnection from BriteRel.ConnectionString. It runs one or two commands, then closes and
 * disposes the connection and commands on both the normal path and the catch path, so no
 * connection outlives a call. Exceptions inside the try blocks are swallowed and turned into a
 * fallback result, so a missing row, a NULL column and a database error often give the same 0,
 * empty string or false. Integer IDs are written into the SQL text, while string filters travel as
 * parameters. MaritalStatus delegates to PreviousMaritalStatusOther and PreviousMaritalStatus, and
 * each of those opens its own connection after the caller's has been disposed.
 */
using System;
using System.Data.SqlClient;

namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Returns NoChildren from the first PTaxPersonalInfo row for the client and tax-year IDs.
        /// A missing row gives 0, and so does a NULL column: DBNull.ToString() yields an empty
        /// string, Convert.ToInt32 throws on it, and the catch returns the still-zero result.
        /// </summary>
        public static int ChildrenCount(int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            // Both IDs are ints, so their text can only be digits with an optional minus sign; for
            // example 42 and 7 give "where ClientID = 42 And PTaxYearID = 7".
            string strQry = "Select NoChildren From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
            // The connection is created for this call alone and torn down before return, so
            // callers never hold it open.
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                // Only the first row is read; if several rows match the client and year, the rest
                // are ignored and the row used is whichever SQL Server returns first.
                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["NoChildren"].ToString());
                }
                // Teardown order is reader, then connection, then command; the catch block repeats
                // the connection and command teardown because there is no finally block.
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;

            }
            catch
            {
                // Any failure, including an unparsable NoChildren value, ends here and returns
                // whatever intRetValue held, which is 0 unless the failure came after the value
                // was read.
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Returns an age in whole years for the client's own birth date. dtCD only decides whether
        /// the day-count step runs: the year difference it yields must be non-zero, and otherwise 0
        /// is returned. The final figure is the number of days from dobself to its birthday in
        /// BriteRel.TaxYear, divided by 365 and rounded.
        /// </summary>
        public static int CalculateAgeSelf(int intClientID, int intPTaxYearID, DateTime dtCD)
        {

            // Convert.ToDateTime(null) is DateTime.MinValue, 1 January 0001; the Year != 0001 test
            // below treats this as no birth date.
            DateTime dtDOB = Convert.ToDateTime(null);
            int intRetValue = 0;
            string strQry = "Select dobself From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    // A NULL dobself reaches SetDateTimeValue as an empty string, since
                    // DBNull.ToString() returns "".
                    dtDOB = SetDateTimeValue(objRdr["dobself"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                // Worked case: dobself 15 June 1970 and dtCD 31 December 2020. The years give 50,
                // and month 12 minus 6 is positive, so the value becomes 51; being non-zero, it
                // lets the day count below replace it.
                if (dtDOB.Year != 0001)
                {
                    intRetValue = dtCD.Year - dtDOB.Year;
                    // Only a later month adds 1, and an equal month adds nothing whatever the
                    // days. For dobself 1 March 2020 and dtCD 10 January 2020 the value stays 0,
                    // so 0 is returned and no day count runs. A dtCD in an earlier year than the
                    // birth gives a negative, non-zero value, which still lets the day count run.
                    if ((dtCD.Month - dtDOB.Month) > 0)
                    {
                        intRetValue = intRetValue + 1;
                    }
                }
                else
                {
                    intRetValue = 0;
                }
                // dtCD is replaced by the birthday falling in BriteRel.TaxYear. For a 29
                // February birth date and a non-leap TaxYear, 28 February is used. With no birth
                // date read, Month and Day are both 1, so the constructor succeeds.
                dtCD = new DateTime(BriteRel.TaxYear,dtDOB.Month, Math.Min(dtDOB.Day, DateTime.DaysInMonth(BriteRel.TaxYear, dtDOB.Month)));
                // Continuing the worked case with TaxYear 2020: dtCD becomes 15 June 2020. The
                // span from 15 June 1970 is 50 × 365 + 13 leap days = 18263 days, and 18263 / 365
                // ≈ 50.04 converts to 50, so the 51 from the month test is replaced.
                if (intRetValue != 0)
                {
                    TimeSpan dtCDValue = dtCD.Date.Subtract(dtDOB.Date);
                    // Convert.ToInt32 on a double rounds to the nearest whole number, with halves
                    // going to the even neighbour, rather than truncating. The leap days in a span
                    // keep the quotient just above a whole number of years.
                    intRetValue = Convert.ToInt32(dtCDValue.TotalDays / 365);
                }
                
                return intRetValue;
            }
            catch
            {
                // A failure after dtDOB is read, such as a BriteRel.TaxYear outside 1 to 9999
                // making the DateTime constructor throw, returns the year-difference figure
                // instead of the day count. A failure before the read returns 0.
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
 
        /// <summary>
        /// This mirrors CalculateAgeSelf but uses dobspouse. The same rules apply: the result comes
        /// from the day count to the birthday in BriteRel.TaxYear, and dtCD only affects
        /// whether that step runs.
        /// </summary>
        public static int CalculateAgeSpouse(int intClientID, int intPTaxYearID, DateTime dtCD)
        {

            // With no matching row, dtDOB stays at DateTime.MinValue, so the year test below sets
            // 0 and the method returns 0.
            DateTime dtDOB = Convert.ToDateTime(null);
            int intRetValue = 0;
                        
           
            string strQry = "Select dobspouse From PTaxPersonalInfo where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    dtDOB = SetDateTimeValue(objRdr["dobspouse"].ToString());
                }
                objRdr.Close();

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                if (dtDOB.Year != 0001)
                {
                    // Example: dobspouse 20 November 1975 and dtCD 1 March 2021 give 46, with
                    // nothing added because 3 − 11 is negative. With TaxYear 2021 the span to 20
                    // November 2021 is 46 × 365 + 12 leap days = 16802, and 16802 / 365 ≈ 46.03
                    // gives 46.
                    intRetValue = dtCD.Year - dtDOB.Year;
                    if ((dtCD.Month - dtDOB.Month) > 0)
                    {
                        intRetValue = intRetValue + 1;
                    }
                }
                else
                {
                    intRetValue = 0;
                }
                // A 29 February spouse birth date in a non-leap TaxYear uses 28 February here.
                dtCD = new DateTime(BriteRel.TaxYear, dtDOB.Month, Math.Min(dtDOB.Day, DateTime.DaysInMonth(BriteRel.TaxYear, dtDOB.Month)));
                if (intRetValue != 0)
                {
                    TimeSpan dtCDValue = dtCD.Date.Subtract(dtDOB.Date);
                    intRetValue = Convert.ToInt32(dtCDValue.TotalDays / 365);
                }
                return intRetValue;
            }
            catch
            {
                // As in CalculateAgeSelf, a failure after the read returns the year-difference
                // figure, and a failure before it returns 0.
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
       
      
        /// <summary>
        /// Maps an age to a percentage band with no database access. Each band includes both of its
        /// ends: 29 gives 15, 30 gives 20, 49 gives 25, 50 and 54 give 30, 55 gives 35, and 60 or
        /// more gives 40. Zero and negative ages fall in the first band and give 15.
        /// </summary>
        public static int AgePercent(int intage)
        {
            if (intage < 30)
            {
                return 15;
            }
            else if (intage >= 30 && intage <= 39)
            {
                return 20;
            }
            else if (intage >= 40 && intage <= 49)
            {
                return 25;
            }
            else if (intage >= 50 && intage <= 54)
            {
                return 30;
            }
            else if (intage >= 55 && intage <= 59)
            {
                return 35;
            }
            else if (intage >= 60)
            {
                return 40;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Counts the rows of strTableName for the client and tax year, and returns the count
        /// itself rather than a flag, so two matching rows give 2. The table name is spliced into
        /// the SQL text as given, so it must name a table the connection can see. An unknown name
        /// makes ExecuteReader throw and the method return 0.
        /// </summary>
        public static int IsDataExist(string strTableName, int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();
                if (objRdr.Read())
                {
                    // COUNT(*) always produces one non-NULL row, so this read succeeds whenever
                    // the query itself runs.
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;

            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Adds TradeNo and AssetType to the client and year filter. AssetType goes through a
        /// parameter, and a null strAssetType is sent as an empty string. It therefore matches rows
        /// whose AssetType is '' and never rows where it is NULL, because = does not match NULL in
        /// SQL.
        /// </summary>
        public static int IsDataExist(string strTableName, string strAssetType, int intTradeNo, int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
            // TradeNo is an int and is inlined like the IDs, so only the string filter needs a
            // parameter.
            strQry = strQry + " And PTaxYearID = " + intPTaxYearID.ToString() + " And TradeNo = " + intTradeNo.ToString() + " And AssetType = @AssetType";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            objCommand.Parameters.AddWithValue("@AssetType", strAssetType ?? "");
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Counts rows of strTableName for the client and year that also have a given WithTax
        /// value. As with IsDataExist, the table name goes into the SQL text and the result is a
        /// count, 0 on any error.
        /// </summary>
        public static int IsPTaxBankInterestDataExist(string strTableName, string strParam, int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
            strQry = strQry + " And PTaxYearID = " + intPTaxYearID.ToString() + " And WithTax = @WithTax";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            // A null strParam becomes '', so it counts rows with an empty WithTax, not rows where
            // WithTax is NULL.
            objCommand.Parameters.AddWithValue("@WithTax", strParam ?? "");
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
            catch
            {                
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Narrows the count further by Rate and CatType. All three filters go through string
        /// parameters, each null turned into '', and a row counts only when all of them match along
        /// with the client and year.
        /// </summary>
        public static int IsPTaxBankInterestDataExist(string strTableName, string strParam, string strRate, string strCatType, int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
            strQry = strQry + " And PTaxYearID = " + intPTaxYearID.ToString() + " And WithTax = @WithTax And Rate = @Rate And CatType = @CatType";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            objCommand.Parameters.AddWithValue("@WithTax", strParam ?? "");
            objCommand.Parameters.AddWithValue("@Rate", strRate ?? "");
            objCommand.Parameters.AddWithValue("@CatType", strCatType ?? "");
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
            catch
            {

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Counts rows by client, year and Type, and adds the WithTax filter only when strParam has
        /// non-blank text. strParam must not be null: its Trim runs outside the try block, so a
        /// null throws to the caller instead of returning 0.
        /// </summary>
        public static int IsPTaxDividendsDataExist(string strTableName, string strType, string strParam, int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From " + strTableName + " Where ClientID = " + intClientID.ToString();
            strQry = strQry + " And PTaxYearID = " + intPTaxYearID.ToString() + " And Type = @Type";
            // A blank or whitespace-only strParam drops the WithTax condition, so matching rows
            // are counted whatever their WithTax value; any non-blank value restricts the count to
            // rows holding that value.
            if (strParam.Trim().Length > 0)
            {
                strQry = strQry + " And WithTax = @WithTax";
            }
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            objCommand.Parameters.AddWithValue("@Type", strType ?? "");
            // This test must match the one that built the SQL text, because the WithTax condition
            // without its parameter would make SQL Server reject the query. The value sent is
            // strParam untrimmed, so leading spaces remain part of it.
            if (strParam.Trim().Length > 0)
            {
                objCommand.Parameters.AddWithValue("@WithTax", strParam);
            }
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
            catch
            {

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Counts PTAXAccountingYear rows for the client whose PTAXDescription equals the trimmed
        /// strDescription. strDescription must not be null, because Trim runs before the try block.
        /// The stored description is not trimmed, although SQL Server's = comparison ignores
        /// trailing spaces.
        /// </summary>
        public static int IsYearExist(int intClientID, string strDescription)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From PTAXAccountingYear Where ClientID = " + intClientID.ToString() + " And PTAXDescription = @Description";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            objCommand.Parameters.AddWithValue("@Description", strDescription.Trim());
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                return intRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Returns the number of Job rows with a non-NULL ID, or 0 when no Job object exists. The
        /// SysObjects query runs first so that the count never runs against a missing table; any
        /// other failure also returns 0 through the catch.
        /// </summary>
        public static int ISDriveClient(int intClientID)
        {
            int intRetValue = 0;
            int intRetValue1 = 0;

            // Both commands share one connection, and the table check must finish before the count
            // is attempted.
            string strQryTable = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'Job'";
            string strQry = "SELECT COUNT(ID) AS RECCOUNT1 from Job ";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objGetTableCommand = new SqlCommand(strQryTable, objConnection);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objGetTableCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                // This reader must be closed before the next ExecuteReader on the same connection,
                // since a SqlConnection without multiple active result sets allows only one open
                // reader at a time.
                objRdr.Close();

                // The test is for exactly 1. No object named Job, or more than one, for example in
                // two schemas, skips the count and returns 0.
                if (intRetValue == 1)
                {

                    SqlDataReader objRdr1 = null;
                    objRdr1 = objCommand.ExecuteReader();

                    if (objRdr1.Read())
                    {
                        intRetValue1 = Convert.ToInt32(objRdr1["RECCOUNT1"].ToString());
                    }
                    objRdr1.Close();
                }

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                objGetTableCommand.Dispose();
                return intRetValue1;
            }
            catch
            {

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                objGetTableCommand.Dispose();
                return 0;
            }
        }
        /// <summary>
        /// Uses the same two-step check as ISDriveClient, but the second count is limited to the
        /// given ClientID. A result above 0 means the client has at least one Job row with a
        /// non-NULL ID.
        /// </summary>
        public static int ISJobExist(int intClientID)
        {
            int intRetValue = 0;
            int intRetValue1 = 0;
            string strQryTable = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'Job'";
            string strQry = "SELECT COUNT(ID) AS RECCOUNT1 from Job Where ClientID=" + intClientID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objGetTableCommand = new SqlCommand(strQryTable, objConnection);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objGetTableCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();

                // As in ISDriveClient, exactly one object named Job is required before the count
                // runs; otherwise intRetValue1 stays 0.
                if (intRetValue == 1)
                {

                    SqlDataReader objRdr1 = null;
                    objRdr1 = objCommand.ExecuteReader();

                    if (objRdr1.Read())
                    {
                        intRetValue1 = Convert.ToInt32(objRdr1["RECCOUNT1"].ToString());
                    }
                    objRdr1.Close();
                }

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                objGetTableCommand.Dispose();
                return intRetValue1;
            }
            catch
            {

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                objGetTableCommand.Dispose();
                return 0;
            }
        }
        /// <summary>
        /// Counts the RapAccountingYear rows for the client after SysObjects confirms that a
        /// RapAccountingYear object exists. The result is the count, or 0 when the object is absent
        /// or anything fails.
        /// </summary>
        public static int ISRapClient(int intClientID)
        {
            int intRetValue = 0;
            int intRetValue1 = 0;
            string strQryTable = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'RapAccountingYear'";
            string strQry = "SELECT COUNT(*) AS RECCOUNT1 from RapAccountingYear Where ClientID = " + intClientID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objGetTableCommand = new SqlCommand(strQryTable, objConnection);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objGetTableCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();

                // Unlike ISDriveClient and ISJobExist, this test accepts one or more objects with
                // that name, not exactly one.
                if (intRetValue >= 1)
                {

                    SqlDataReader objRdr1 = null;
                    objRdr1 = objCommand.ExecuteReader();

                    if (objRdr1.Read())
                    {
                        intRetValue1 = Convert.ToInt32(objRdr1["RECCOUNT1"].ToString());
                    }
                    objRdr.Close();
                }

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                objGetTableCommand.Dispose();
                return intRetValue1;
            }
            catch
            {

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                objGetTableCommand.Dispose();
                return 0;
            }
        }
        /// <summary>
        /// Counts current rows with Status 2 or 7 and assessment = 1, then routes on that count. A
        /// count of 1 goes to PreviousMaritalStatusOther and 0 goes to PreviousMaritalStatus. A
        /// larger count, from duplicate rows for the same client and year, is returned unchanged.
        /// </summary>
        public static int MaritalStatus(int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From PTaxPersonalInfo Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " And (Status = 2 Or Status = 7) And assessment = 1";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                // The first connection is already disposed here, and each helper opens and closes
                // its own, so no two connections from this call are open at once.
                if (intRetValue == 1)
                {

                    intRetValue = PreviousMaritalStatusOther(intClientID, intPTaxYearID);
                }
                else if (intRetValue == 0)
                {
                    intRetValue = PreviousMaritalStatus(intClientID, intPTaxYearID);
                }

                return intRetValue;
            }
            catch
            {

                // A failure in this method's own query returns the count read so far, which is 0
                // if the query failed before the read.
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Reads prevstatus and turns it into 0, 1 or a PreviousMaritalStatus count by the
        /// BriteRel.TaxYear rule below. No matching row leaves 0 in place and so yields 1. A NULL
        /// prevstatus makes Convert.ToInt32 throw on the empty text, and the catch returns 0, so
        /// the two cases give different answers.
        /// </summary>
        public static int PreviousMaritalStatusOther(int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select prevstatus  From PTaxPersonalInfo Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["prevstatus"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                // The rule depends on BriteRel.TaxYear. After 2010, a previous status of 2
                // or 7 defers to the stricter check in PreviousMaritalStatus. Any other positive
                // status gives 0, and 0 or less gives 1. Up to 2010, any positive status gives 0,
                // and 0 or less gives 1.
                if (BriteRel.TaxYear > 2010)
                {
                    // Example: TaxYear 2012 with prevstatus 7 returns PreviousMaritalStatus's
                    // count, which can be 0, 1 or more. TaxYear 2010 with the same prevstatus
                    // gives 0, because only the positive test applies up to 2010.
                    if (intRetValue == 7 || intRetValue == 2)
                    {

                        intRetValue = PreviousMaritalStatus(intClientID, intPTaxYearID);
                    }
                    else if (intRetValue > 0)
                    {

                        intRetValue = 0;
                    }
                    else
                    {
                        intRetValue = 1;
                    }
                }
                else
                {
                    if (intRetValue > 0)
                    {
                        intRetValue = 0;
                    }
                    else
                    {
                        intRetValue = 1;
                    }
                }
                return intRetValue;
            }
            catch
            {

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                // This catch returns a fixed 0 instead of the value read, so a failure after
                // reading prevstatus does not pass that raw status on.
                return 0;
            }
        }
        /// <summary>
        /// Counts the rows for the client and year where prevstatus is 2 or 7, previousassessment
        /// is 1 and wereassessspouse equals 'Yes' under the column's collation. Because the result
        /// is a count, duplicate rows give more than 1.
        /// </summary>
        public static int PreviousMaritalStatus(int intClientID, int intPTaxYearID)
        {
            int intRetValue = 0;
            string strQry = "Select count(*) as RECCOUNT From PTaxPersonalInfo Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " And (prevstatus = 2 OR prevstatus = 7) And previousassessment = 1 And wereassessspouse='Yes'";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                return intRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Sets the Refresh flag on every PTaxCalculations row for the client and year currently
        /// held in BriteRel, not for values passed in. strstatus must not be null, because
        /// Trim runs before the try block. Errors are swallowed, so the caller cannot tell whether
        /// the update happened.
        /// </summary>
        public static void ChangePTAXCalculationRefreshStatus(string strstatus)
        {
            string strQry = "Update PTaxCalculations Set Refresh = @Refresh Where ClientID = " + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            objCommand.Parameters.AddWithValue("@Refresh", strstatus.Trim());
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                // ExecuteNonQuery's affected-row count is discarded, so an update that matches no
                // rows looks the same as one that changes many.
                objCommand.ExecuteNonQuery();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
            }
        }
        /// <summary>
        /// Returns the Code of the Client row whose ID equals intClientID. It returns an empty
        /// string when no row matches, when Code is NULL or when the query fails, and the caller
        /// cannot tell these cases apart.
        /// </summary>
        public static string GetClientCode(int intClientID)
        {
            string strRetValue = "";

            string strQry = "Select Code From Client Where ID = " + intClientID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    // The value is returned exactly as stored, without trimming.
                    strRetValue = objRdr["Code"].ToString();

                }
                objRdr.Close();

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                return strRetValue;

            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return strRetValue;
            }
        }
        /// <summary>
        /// Counts the pairs of personal-info and accounting-year rows for the same client where
        /// ppsnself equals strPPSnumber and part of PTAXDescription equals strYearEnd. The count is
        /// not limited to BriteRel's current client or year.
        /// </summary>
        public static int IsImportRecordExist(string strPPSnumber, string strYearEnd)
        {
            int intRetValue = 0;
            // PTaxYearID is not part of the join, so each matching personal-info row pairs with
            // every accounting-year row of that client and can be counted more than once.
            // SUBSTRING is 1-based and takes a length, so (ptaxdescription,10,13) takes up to 13
            // characters starting at the tenth, and a description shorter than 10 characters gives
            // ''.
            string strQry = "select count(*) as RECCOUNT  from ptaxpersonalinfo,ptaxaccountingyear " +
                "where ptaxpersonalinfo.clientid = ptaxaccountingyear.clientid and ppsnself = @PPSNumber " +
                "and substring(ptaxdescription,10,13)= @YearEnd";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);
            // Null inputs become '' rather than NULL, so they match only empty stored values.
            objCommand.Parameters.AddWithValue("@PPSNumber", strPPSnumber ?? "");
            objCommand.Parameters.AddWithValue("@YearEnd", strYearEnd ?? "");
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    intRetValue = Convert.ToInt32(objRdr["RECCOUNT"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return intRetValue;
            }
        }
        //For Settings

        public static bool ShowLastYearDetails()
        {
            // Reads ShowLastYearDetails from PTaxSettings. The query has no WHERE or ORDER BY, so
            // when there are several rows the value read is whichever row SQL Server returns
            // first.
            string strRetValue = "";

            string strQry = "Select ShowLastYearDetails From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = objRdr["ShowLastYearDetails"].ToString();
                }
                objRdr.Close();

                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                // The C# comparison is ordinal and case-sensitive, so 'yes', 'Yes ' with a
                // trailing space, NULL or a missing row all give false.
                if (strRetValue == "Yes")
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
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }
        public static double ShowUSConvRateDetails()
        {
            double dblRetValue = 0;

            string strQry = "Select USConvRate From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    dblRetValue = Convert.ToDouble(objRdr["USConvRate"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();


                return dblRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblRetValue;
            }
        }
        /// <summary>
        /// Reads CANConvRate in the same way. 0 is the result for a missing row, a NULL value or
        /// any failure, so a stored 0 cannot be told apart from an error.
        /// </summary>
        public static double ShowCANConvRateDetails()
        {
            double dblRetValue = 0;

            string strQry = "Select CANConvRate From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    dblRetValue = Convert.ToDouble(objRdr["CANConvRate"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();


                return dblRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblRetValue;
            }
        }
        /// <summary>
        /// Reads UKConvRate in the same way as the US and CAN readers. Only the first row is used,
        /// and any failure yields 0.
        /// </summary>
        public static double ShowUKConvRateDetails()
        {
            double dblRetValue = 0;

            string strQry = "Select UKConvRate From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    dblRetValue = Convert.ToDouble(objRdr["UKConvRate"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();


                return dblRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblRetValue;
            }
        }
        /// <summary>
        /// Returns the F11path text from the first PTaxSettings row as stored, without trimming. It
        /// is empty when there is no row, when the value is NULL or when the query fails.
        /// </summary>
        public static string ShowF11pathDetails()
        {
            string strRetValue = "";

            string strQry = "Select F11path From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();

                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = objRdr["F11path"].ToString();
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                return strRetValue;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return strRetValue;
            }
        }
        /// <summary>
        /// True only when UseWebService is exactly 'Yes'; any other text, a NULL, a missing row or
        /// an error gives false.
        /// </summary>
        public static bool ShowUseWebServiceDetails()
        {
            string strRetValue = "";

            string strQry = "Select UseWebService From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = Convert.ToString(objRdr["UseWebService"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();

                if (strRetValue == "Yes")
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
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Reads UseOffice from the first PTaxSettings row and applies the same exact,
        /// case-sensitive 'Yes' test. Errors are swallowed and give false.
        /// </summary>
        public static bool ShowUseOfficeDetails()
        {
            string strRetValue = "";

            string strQry = "Select UseOffice From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = Convert.ToString(objRdr["UseOffice"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                if (strRetValue == "Yes")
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
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Reads UseDept from the first PTaxSettings row; only the exact text 'Yes' gives true, and
        /// a NULL or a failure gives false.
        /// </summary>
        public static bool ShowUseDeptDetails()
        {
            string strRetValue = "";

            string strQry = "Select UseDept From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = Convert.ToString(objRdr["UseDept"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                if (strRetValue == "Yes")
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
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Reads OpenRosWebPage from the first PTaxSettings row; true only for exactly 'Yes', false
        /// for anything else or on error.
        /// </summary>
        public static bool ShowOpenRosWebPage()
        {
            string strRetValue = "";

            string strQry = "Select OpenRosWebPage From PTaxSettings";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = Convert.ToString(objRdr["OpenRosWebPage"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                if (strRetValue == "Yes")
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
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Reads HideClosedClients from the first PTaxSettings row. As with the other settings
        /// flags, only the exact text 'Yes' gives true, and any failure falls back to false.
        /// </summary>
        public static bool GetHideClosedClientsDetails()
        {
            string strRetValue = "";
            string strQry = "Select HideClosedClients From PTaxSettings";

            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = Convert.ToString(objRdr["HideClosedClients"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                if (strRetValue == "Yes")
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
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Reads HideEmptySection from the first PTaxSettings row. Only the exact text 'Yes' gives
        /// true, and a missing row, a NULL or an error all give false.
        /// </summary>
        public static bool GetHideEmptySection()
        {
            string strRetValue = "";
            string strQry = "Select HideEmptySection From PTaxSettings";

            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strQry, objConnection);

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                SqlDataReader objRdr = null;
                objRdr = objCommand.ExecuteReader();

                if (objRdr.Read())
                {
                    strRetValue = Convert.ToString(objRdr["HideEmptySection"].ToString());
                }
                objRdr.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                if (strRetValue == "Yes")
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
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }       
    }
}
