/*
 * Reads and writes rows of the PTaxForeignEarningDeduction table, each keyed by client ID,
 * tax-year ID and order number and holding a country code and day counts for self and spouse.
 * Every method opens its own SqlConnection from the supplied connection string, runs one
 * parameterised statement, closes the connection, and then closes or disposes whatever is still
 * open again in its finally block. SaveForeignEarningDeduction chooses between an update and an
 * insert by counting the matching row. It then calls IsBlankData, which deletes the row again
 * through DeletePTaxForeignEarningDeduction if none of its data columns holds a meaningful value.
 * Exceptions do not reach callers; each method returns its default or partly built result instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    public class PTaxForeignEarningDeductionDBL
    {

        /// <summary>
        /// Returns the single row that matches all three keys, mapped onto a
        /// clsPTaxForeignEarningDeduction; if no row matches or the query throws, the caller gets
        /// the object exactly as InitDatabaseField left it.
        /// </summary>
        public clsPTaxForeignEarningDeduction FetchPTaxForeignEarningDeduction(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader drMaster = null;
            clsPTaxForeignEarningDeduction objclsPTaxForeignEarningDeduction = new clsPTaxForeignEarningDeduction();
            // Defaults are set before the try block, so the returned object always has its fields
            // initialised even when nothing is read.
            objclsPTaxForeignEarningDeduction.InitDatabaseField();
            try
            {
                string strSql = "";

                // The three key columns together identify one row, so only the first row from the
                // reader is used.
                strSql = "Select * From PTaxForeignEarningDeduction Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(sqlCommand, "@OrderNo", intOrderno);
                drMaster = sqlCommand.ExecuteReader();
                if (drMaster.Read())
                {

                    // Every column is converted through ToString and
                    // GlobalFunction.SetIntegerValue, so a DBNull column becomes the empty string
                    // before that helper turns it into an integer.
                    objclsPTaxForeignEarningDeduction.ClientID = GlobalFunction.SetIntegerValue(drMaster["ClientID"].ToString());
                    objclsPTaxForeignEarningDeduction.PTaxYearID = GlobalFunction.SetIntegerValue(drMaster["PTaxYearID"].ToString());
                    objclsPTaxForeignEarningDeduction.OrderNo = GlobalFunction.SetIntegerValue(drMaster["OrderNo"].ToString());
                    objclsPTaxForeignEarningDeduction.country = GlobalFunction.SetIntegerValue(drMaster["country"].ToString());
                    objclsPTaxForeignEarningDeduction.daysSelf = GlobalFunction.SetIntegerValue(drMaster["daysSelf"].ToString());
                    objclsPTaxForeignEarningDeduction.daysSpouse = GlobalFunction.SetIntegerValue(drMaster["daysSpouse"].ToString());

                }
                // The reader must be closed before the connection; the same calls repeat in the
                // finally block to cover the path where an exception skips these lines.
                drMaster.Close();
                sqlConnection.Close();
                sqlCommand.Dispose();

            }
            catch
            {
            }
            finally
            {
                if (drMaster != null)
                {
                    drMaster.Close();
                }
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
            return objclsPTaxForeignEarningDeduction;
        }

        /// <summary>
        /// Returns every row for one client and tax year, ordered by OrderNo, for display as a
        /// list; an empty table comes back when there are no rows or when the query fails.
        /// </summary>
        public DataTable FetchForeignEarningDeduction(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            DataTable dt = new DataTable();
            try
            {
                // The stored country code is returned under the alias CountryNO, and a constant
                // empty column named country is added beside it so the caller has a country column
                // to fill in itself.
                string strSql = "" +
                "Select  ClientID, PTaxYearID , country as CountryNO , '' as country, daysSelf, daysSpouse , OrderNo  " +
                " From PTaxForeignEarningDeduction Where ClientID = @ClientID" +
                " And PTaxYearID = @PTaxYearID" +
                " Order by OrderNo ";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                // SqlDataAdapter.Fill opens and closes the connection only when it finds it
                // closed; here it is already open, so it stays open until the explicit Close
                // below.
                SqlDataAdapter da = new SqlDataAdapter(sqlCommand);
                da.Fill(dt);

                sqlConnection.Close();
                sqlCommand.Dispose();

            }
            catch (Exception ex)
            {
                // The exception message is read into a local and not used further, so the caller
                // gets the empty or partly filled table.
                string str = ex.Message;
            }
            finally
            {
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
            return dt;
        }
       
        /// <summary>
        /// Returns a one-row, one-column table named TotalDays that adds the total self days to the
        /// total spouse days across all rows of the client and year.
        /// </summary>
        public DataTable FetchSUMForeignEarningDeduction(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            DataTable dt = new DataTable();
            try
            {
                // Worked example: rows (daysSelf 10, daysSpouse 5) and (20, 0) give SUM 30 + SUM 5
                // = 35. With no matching rows both SUMs are NULL, so TotalDays is DBNull, not 0,
                // and callers must check for that.
                string strSql = "" +
                "Select  sum(daysSelf) + sum(daysSpouse) as TotalDays   " +
                " From PTaxForeignEarningDeduction Where ClientID = @ClientID" +
                " And PTaxYearID = @PTaxYearID";
                

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                SqlDataAdapter da = new SqlDataAdapter(sqlCommand);
                da.Fill(dt);

                sqlConnection.Close();
                sqlCommand.Dispose();

            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }
            finally
            {
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
            return dt;
        }
      

        /// <summary>
        /// Writes one row as an update or an insert, marks the client and year through CommonFunc,
        /// and then runs the blank-row check, which may delete the row it just wrote.
        /// </summary>
        public void SaveForeignEarningDeduction(clsPTaxForeignEarningDeduction _objPTaxForeignEarningDeduction, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader drMaster = null;
            try
            {
                // Stays 0 when the count query returns no readable row or fails, and 0 leads to
                // the INSERT branch.
                int intRecCount = 0;
                string strSql = "";
                // The existence check uses the intOrderno argument as the order number, while the
                // write below takes OrderNo from the object.
                strSql = "Select count(*) as RECCOUNT  From PTaxForeignEarningDeduction Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", _objPTaxForeignEarningDeduction.ClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", _objPTaxForeignEarningDeduction.PTaxYearID);
                CommonFunc.AddIntParameter(sqlCommand, "@OrderNo", intOrderno);
                drMaster = sqlCommand.ExecuteReader();
                if (drMaster.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(drMaster["RECCOUNT"].ToString());
                }
                // The connection is closed between the two statements and reopened later;
                // sqlCommand keeps its reference to the same SqlConnection, so it can be reused
                // once the connection is open again.
                drMaster.Close();
                sqlConnection.Close();

                // A count above zero means a row with these keys already exists, so only its data
                // columns are changed; the key columns are never updated.
                if (intRecCount > 0)
                {
                    strSql = "UPDATE PTaxForeignEarningDeduction  ";
                    strSql = strSql + " set country =@country ,daysSelf=@daysSelf, daysSpouse =@daysSpouse  ";
                    strSql = strSql + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    // With no matching row, a new row is inserted with all six columns taken from
                    // the object.
                    strSql = "INSERT INTO PTaxForeignEarningDeduction (ClientID, PTaxYearID ,OrderNo ,";
                    strSql = strSql + " country ,daysSelf,daysSpouse ) ";
                    strSql = strSql + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSql = strSql + " @country ,@daysSelf, @daysSpouse ) ";
                }

                sqlConnection.Open();

                // The command is reused for the second statement. Its parameters are cleared first
                // so the three key parameters added for the count query are not added a second
                // time alongside the new ones.
                sqlCommand.CommandText = strSql;
                sqlCommand.Parameters.Clear();
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", _objPTaxForeignEarningDeduction.ClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", _objPTaxForeignEarningDeduction.PTaxYearID);
                CommonFunc.AddIntParameter(sqlCommand, "@OrderNo", _objPTaxForeignEarningDeduction.OrderNo);
                CommonFunc.AddIntParameter(sqlCommand, "@country", _objPTaxForeignEarningDeduction.country);
                CommonFunc.AddIntParameter(sqlCommand, "@daysSelf", _objPTaxForeignEarningDeduction.daysSelf);
                CommonFunc.AddIntParameter(sqlCommand, "@daysSpouse", _objPTaxForeignEarningDeduction.daysSpouse);               

                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                sqlCommand.Dispose();

                // Runs only when the update or insert completed without throwing, and passes "Yes"
                // for this client and tax year to CommonFunc.ChangePTAXCalculationRefreshStatus.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxForeignEarningDeduction.ClientID, _objPTaxForeignEarningDeduction.PTaxYearID, "Yes", SQLConnectionString);


            }
            catch
            {
            }
            finally
            {
                if (drMaster != null)
                {
                    drMaster.Close();
                }
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }

            // Sits outside the try/finally, so the blank-row check runs after every save attempt,
            // including one whose write threw; it looks up the row by intOrderno.
            IsBlankData(_objPTaxForeignEarningDeduction.ClientID, _objPTaxForeignEarningDeduction.PTaxYearID, intOrderno, SQLConnectionString, TaxYear);

        }

        /// <summary>
        /// Reads the row for the three keys and deletes it when every non-key column is empty, zero
        /// or "NO"; a missing row also counts as blank, and the delete then affects no rows.
        /// </summary>
        public void IsBlankData(int intClientID, int intPTaxYearID, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader drMaster = null;
            try
            {
                int intField = 0;
                string strValue = "";
                // Becomes true on the first non-key column with a meaningful value, and the loop
                // stops there.
                bool blFieldStatus = false;
                string strSql = "";


                strSql = "Select * From PTaxForeignEarningDeduction Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(sqlCommand, "@OrderNo", intOrderno);
                drMaster = sqlCommand.ExecuteReader();
                if (drMaster.Read())
                {
                    for (intField = 0; intField < drMaster.FieldCount; intField++)
                    {
                        // The three key columns are skipped because they are always filled and
                        // would otherwise make every row look non-blank.
                        if (drMaster.GetName(intField).ToString() != "ClientID" && drMaster.GetName(intField).ToString() != "PTaxYearID" && drMaster.GetName(intField).ToString() != "OrderNo")
                        {
                            // Trailing zeros and then a trailing dot are stripped so zero-like
                            // text compares as "0". Examples: "0.00" becomes "0." and then "0", so
                            // it is blank; "12.50" becomes "12.5", so it is a value; "0" becomes
                            // "", so it is blank; "100" becomes "1", so it is still a value. A
                            // DBNull column gives "" and is treated as blank.
                            strValue = drMaster[intField].ToString().Trim();
                            strValue = strValue.TrimEnd('0');
                            strValue = strValue.TrimEnd('.');
                            // "NO" is compared case-insensitively after trimming, so "no" and " No
                            // " also count as blank.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                blFieldStatus = true;
                                break;
                            }
                        }
                    }
                }
                drMaster.Close();
                sqlConnection.Close();
                sqlCommand.Dispose();

                // The delete runs only after this method's reader and connection are closed;
                // DeletePTaxForeignEarningDeduction opens its own connection.
                if (!blFieldStatus)
                {
                    DeletePTaxForeignEarningDeduction(intClientID, intPTaxYearID, intOrderno, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (drMaster != null)
                {
                    drMaster.Close();
                }
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes the single row that matches client, tax year and order number. Any failure is
        /// caught here, so the caller cannot tell whether a row was removed.
        /// </summary>
        public void DeletePTaxForeignEarningDeduction(int intClientID, int intPTaxYearID, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            try
            {

                string strSql = "Delete From PTaxForeignEarningDeduction Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";


                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);

                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(sqlCommand, "@OrderNo", intOrderno);

                sqlCommand.ExecuteNonQuery();

                sqlConnection.Close();
                sqlCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Overload without an order number: deletes every row for the client and tax year in one
        /// statement.
        /// </summary>
        public void DeletePTaxForeignEarningDeduction(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            try
            {

                string strSql = "Delete From PTaxForeignEarningDeduction Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";


                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);

                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);

                sqlCommand.ExecuteNonQuery();

                sqlConnection.Close();
                sqlCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns how many rows the client and tax year have in this table, or 0 when the query
        /// fails.
        /// </summary>
        public int NoOfSPCBNUMExist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader drMaster = null;
            int intRecCount = 0;
            try
            {

                string strSql = "Select count(*) as RECCOUNT  From PTaxForeignEarningDeduction Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                drMaster = sqlCommand.ExecuteReader();
                if (drMaster.Read())
                {
                    // COUNT(*) always yields exactly one row, so Read succeeds whenever the query
                    // runs; the value is 0 when nothing matches.
                    intRecCount = GlobalFunction.SetIntegerValue(drMaster["RECCOUNT"].ToString());
                }
                drMaster.Close();
                sqlConnection.Close();
                // Returning from inside the try still runs the finally block, which closes the
                // reader and connection a second time and disposes the command that this path
                // never disposes explicitly.
                return intRecCount;
            }
            catch
            {
            }
            finally
            {
                if (drMaster != null)
                {
                    drMaster.Close();
                }
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
            return intRecCount;
        }

        /// <summary>
        /// Returns the smallest OrderNo for the client and tax year, or -1 if the query throws
        /// before a value is read.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader drMaster = null;
            int intOrder = -1;
            try
            {

                // MIN over no rows returns one row holding NULL, which reaches SetIntegerValue as
                // an empty string rather than leaving -1 in place.
                string strSql = "Select MIN(OrderNo) as MINOrder  From PTaxForeignEarningDeduction Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                drMaster = sqlCommand.ExecuteReader();
                if (drMaster.Read())
                {
                    intOrder = GlobalFunction.SetIntegerValue(drMaster["MINOrder"].ToString());
                }
                drMaster.Close();
                sqlConnection.Close();
                return intOrder;
            }
            catch
            {
            }
            finally
            {
                if (drMaster != null)
                {
                    drMaster.Close();
                }
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
            return intOrder;
        }

        /// <summary>
        /// Returns the largest OrderNo for the client and tax year, and callers can use it to
        /// choose the next order number for a new row. It is -1 only when the query fails before a
        /// value is read.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader drMaster = null;
            int intOrder = -1;
            try
            {

                // As with MIN, MAX over no rows yields one NULL row, so an empty set gives
                // whatever SetIntegerValue makes of an empty string, not -1.
                string strSql = "Select MAX(OrderNo) as MAXOrder  From PTaxForeignEarningDeduction Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();
                sqlCommand = new SqlCommand(strSql, sqlConnection);
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);
                drMaster = sqlCommand.ExecuteReader();
                if (drMaster.Read())
                {
                    intOrder = GlobalFunction.SetIntegerValue(drMaster["MAXOrder"].ToString());
                }
                drMaster.Close();
                sqlConnection.Close();
                return intOrder;
            }
            catch
            {
            }
            finally
            {
                if (drMaster != null)
                {
                    drMaster.Close();
                }
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                }
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
            }
            return intOrder;
        }


    }
}
