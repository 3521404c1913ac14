/*
 * Reads and writes rows of the PTaxSharesissuedthreemonthsbefore table, each keyed by ClientID,
 * PTaxYearID and OrderNo, so one client and year can hold several numbered entries, each with
 * paired self and spouse columns. Reads and counts build their SQL by concatenating the integer
 * keys, while writes and deletes bind values through the CommonFunc parameter helpers. Saving is
 * an upsert: a count query picks UPDATE or INSERT, the calculation refresh status is set to "Yes",
 * and IsBlankData then re-reads the row and deletes it if every non-key column is empty, zero or
 * "No". Every method opens its own connection from the string it is given and catches all
 * exceptions, so on failure the value-returning methods fall back to a default: a fresh object, an
 * empty or partly filled table, 0 or -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields, so each call stands alone and the caller supplies the connection string every
    /// time.
    /// </summary>
    public class PTaxSharesissuedthreemonthsbeforeDBL
    {

        // Fetch PTaxSharesissuedthreemonthsbefore Record for given ClientID, YearID and OrderNo
        public clsPTaxSharesissuedthreemonthsbefore FetchPTaxSharesissuedthreemonthsbefore(int intOrderno, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader SQLReader = null;

            // The record is created and reset with initialValue before any query runs, so the
            // caller gets this default object back both when no row matches the keys and when an
            // exception is thrown.
            clsPTaxSharesissuedthreemonthsbefore objclsPTaxSharesissuedthreemonthsbefore = new clsPTaxSharesissuedthreemonthsbefore();
            objclsPTaxSharesissuedthreemonthsbefore.initialValue();

            try
            {
                string strSQL = "";


                // The keys are ints, so concatenating them yields plain numeric literals; e.g.
                // client 12, year 3 and order 2 give "... Where ClientID = 12 And PTaxYearID = 3
                // AND OrderNo =2".
                strSQL = "Select * From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();


                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                SQLReader = objSQLCmd.ExecuteReader();

                // Only the first row is read; any further rows matching the same three keys are
                // ignored.
                if (SQLReader.Read())
                {
                    // Every column mapped below must exist in the SELECT * result; a missing
                    // column name makes the reader's indexer throw, which lands in the empty catch
                    // and returns the object with only the fields set before that point.
                    objclsPTaxSharesissuedthreemonthsbefore.ClientID = GlobalFunction.SetIntegerValue(SQLReader["ClientID"].ToString());
                    objclsPTaxSharesissuedthreemonthsbefore.PTaxYearID = GlobalFunction.SetIntegerValue(SQLReader["PTaxYearID"].ToString());
                    objclsPTaxSharesissuedthreemonthsbefore.OrderNo = GlobalFunction.SetIntegerValue(SQLReader["OrderNo"].ToString());
                    objclsPTaxSharesissuedthreemonthsbefore.amteligiblesharesself = GlobalFunction.SetDoubleValue(SQLReader["amteligiblesharesself"]);
                    objclsPTaxSharesissuedthreemonthsbefore.amteligiblesharesspouse = GlobalFunction.SetDoubleValue(SQLReader["amteligiblesharesspouse"]);
                    objclsPTaxSharesissuedthreemonthsbefore.companynameself = GlobalFunction.SetString(SQLReader["companynameself"]);
                    objclsPTaxSharesissuedthreemonthsbefore.companynamespouse = GlobalFunction.SetString(SQLReader["companynamespouse"]);
                    objclsPTaxSharesissuedthreemonthsbefore.taxreferenceself = GlobalFunction.SetString(SQLReader["taxreferenceself"]);
                    objclsPTaxSharesissuedthreemonthsbefore.taxreferencespouse = GlobalFunction.SetString(SQLReader["taxreferencespouse"]);
                    objclsPTaxSharesissuedthreemonthsbefore.statequalydateself = GlobalFunction.SetDateTimeValue(SQLReader["statequalydateself"]);
                    objclsPTaxSharesissuedthreemonthsbefore.statequalydatespouse = GlobalFunction.SetDateTimeValue(SQLReader["statequalydatespouse"]);
                    objclsPTaxSharesissuedthreemonthsbefore.eii5dateself = GlobalFunction.SetDateTimeValue(SQLReader["eii5dateself"]);
                    objclsPTaxSharesissuedthreemonthsbefore.eii5datespouse = GlobalFunction.SetDateTimeValue(SQLReader["eii5datespouse"]);
                    objclsPTaxSharesissuedthreemonthsbefore.amtinvestunder502aself = GlobalFunction.SetDoubleValue(SQLReader["amtinvestunder502aself"]);
                    objclsPTaxSharesissuedthreemonthsbefore.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(SQLReader["amtinvestunder502aspouse"]);
                    objclsPTaxSharesissuedthreemonthsbefore.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(SQLReader["amtdeductionunder502aself"].ToString());
                    objclsPTaxSharesissuedthreemonthsbefore.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(SQLReader["amtdeductionunder502aspouse"]);
                    objclsPTaxSharesissuedthreemonthsbefore.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(SQLReader["amttobecarriedfwdself"].ToString());
                    objclsPTaxSharesissuedthreemonthsbefore.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(SQLReader["amttobecarriedfwdspouse"].ToString());
                }
                // Closed here on the success path; the finally block repeats these calls, which
                // does no harm because Close on a closed reader or connection does nothing and a
                // command may be disposed twice.
                SQLReader.Close();
                objSQLConn.Close();
                objSQLCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
            return objclsPTaxSharesissuedthreemonthsbefore;
        }
        // Fetch PTaxSharesissuedthreemonthsbefore Record for given ClientID and YearID
        public DataTable FetchPTaxSharesissuedthreemonthsbefore(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            DataTable objDataTable = new DataTable();
            try
            {
                // Returns every order for the client and year, sorted ascending by OrderNo; the
                // SQL is the same as in FetchPTaxSharesissuedthreemonthsbeforeAll.
                string strSQL = "Select  * " +
                                 " From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID.ToString() +
                                 " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                // Fill uses the already open connection and leaves it open, so the Close below is
                // still needed; a query with no matching rows gives a table with the result's
                // columns but no rows.
                SqlDataAdapter adapter = new SqlDataAdapter(objSQLCmd);
                adapter.Fill(objDataTable);
                objSQLConn.Close();
                objSQLCmd.Dispose();
            }
            catch (Exception Ex)
            {
                // The exception is caught and not rethrown, so the caller receives the table as
                // filled up to the failure, which may be empty.
                Ex.Message.ToString();
            }
            finally
            {
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
            return objDataTable;
        }
        // Fetch All PTaxSharesissuedthreemonthsbefore Record for given ClientID and YearID
        public DataTable FetchPTaxSharesissuedthreemonthsbeforeAll(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            DataTable objDataTable = new DataTable();
            try
            {
                // All rows for the client and year, ordered by OrderNo; the shape of the returned
                // table follows the current columns of the table because of SELECT *.
                string strSQL = "Select  *  " +
                                " From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                SqlDataAdapter adapter = new SqlDataAdapter(objSQLCmd);
                adapter.Fill(objDataTable);
                objSQLConn.Close();
                objSQLCmd.Dispose();
            }
            catch (Exception Ex)
            {
                Ex.Message.ToString();
            }
            finally
            {
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
            return objDataTable;
        }

        //Save Sharesissuedthreemonthsbefore in table
        public void SavePTaxSharesissuedthreemonthsbefore(clsPTaxSharesissuedthreemonthsbefore _objPTaxSharesissuedthreemonthsbefore, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader SQLReader = null;


            try
            {
                // intCount stays 0 if no count row can be read, which sends the method down the
                // INSERT path.
                int intCount = 0;
                string strSQL = "";


                // Existence check on the same three keys as the UPDATE's WHERE clause; the OrderNo
                // used here and in both writes is the intOrderno argument, not the object's own
                // OrderNo property.
                strSQL = "Select count(*) as RECCOUNT  From PTaxSharesissuedthreemonthsbefore Where ClientID = " + _objPTaxSharesissuedthreemonthsbefore.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxSharesissuedthreemonthsbefore.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                SQLReader = objSQLCmd.ExecuteReader();

                if (SQLReader.Read())
                {
                    intCount = GlobalFunction.SetIntegerValue(SQLReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same command and connection run another
                // statement, because a connection without MARS allows only one open reader; the
                // connection is closed here and reopened at the write step.
                SQLReader.Close();
                objSQLConn.Close();

                // Any count above zero, including several rows with the same keys, chooses UPDATE,
                // which then rewrites every matching row.
                if (intCount > 0)
                {
                    #region "----- Update Query -------"
                    // The three keys appear only in the WHERE clause, so an update never moves a
                    // row to another client, year or order.
                    strSQL = "UPDATE PTaxSharesissuedthreemonthsbefore  ";
                    strSQL += " Set amteligiblesharesself=@amteligiblesharesself,amteligiblesharesspouse=@amteligiblesharesspouse,companynameself=@companynameself,";
                    strSQL += " companynamespouse=@companynamespouse,taxreferenceself=@taxreferenceself,taxreferencespouse=@taxreferencespouse,eii5dateself=@eii5dateself,";
                    strSQL += " eii5datespouse=@eii5datespouse,statequalydateself=@statequalydateself,statequalydatespouse=@statequalydatespouse,";
                    strSQL += " amtinvestunder502aself=@amtinvestunder502aself,amtinvestunder502aspouse=@amtinvestunder502aspouse,";
                    strSQL += " amtdeductionunder502aself=@amtdeductionunder502aself,amtdeductionunder502aspouse=@amtdeductionunder502aspouse,";
                    strSQL += " amttobecarriedfwdself=@amttobecarriedfwdself,amttobecarriedfwdspouse=@amttobecarriedfwdspouse ";
                    strSQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                    #endregion
                }
                else
                {
                    #region  "----- Insert Query -------"
                    // Lists the three keys plus the sixteen value columns; the nineteen named
                    // parameters bound below serve both this statement and the UPDATE text.
                    strSQL = "INSERT INTO PTaxSharesissuedthreemonthsbefore (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL += " amteligiblesharesself,amteligiblesharesspouse,companynameself,";
                    strSQL += " companynamespouse,taxreferenceself,taxreferencespouse,eii5dateself,";
                    strSQL += " eii5datespouse,statequalydateself,statequalydatespouse,";
                    strSQL += " amtinvestunder502aself,amtinvestunder502aspouse,";
                    strSQL += " amtdeductionunder502aself,amtdeductionunder502aspouse,";
                    strSQL += " amttobecarriedfwdself,amttobecarriedfwdspouse ) ";
                    strSQL += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";

                    strSQL += " @amteligiblesharesself,@amteligiblesharesspouse,@companynameself,";
                    strSQL += " @companynamespouse,@taxreferenceself,@taxreferencespouse,@eii5dateself,";
                    strSQL += " @eii5datespouse,@statequalydateself,@statequalydatespouse,";
                    strSQL += " @amtinvestunder502aself,@amtinvestunder502aspouse,";
                    strSQL += " @amtdeductionunder502aself,@amtdeductionunder502aspouse,";
                    strSQL += " @amttobecarriedfwdself,@amttobecarriedfwdspouse ) ";
                    #endregion
                }

                // The command object from the count query is reused: it stays bound to objSQLConn,
                // which was closed after the count and must be reopened here, and it carried no
                // parameters, so the list built below starts empty.
                objSQLConn.Open();
                objSQLCmd.CommandText = strSQL;


                // All nineteen parameters are added whichever statement was chosen; SQL Server
                // matches them by name, so the order of these calls does not matter, but every
                // @name used in either statement text must be added here.
                CommonFunc.AddIntParameter(objSQLCmd, "@ClientID", _objPTaxSharesissuedthreemonthsbefore.ClientID);
                CommonFunc.AddIntParameter(objSQLCmd, "@PTaxYearID", _objPTaxSharesissuedthreemonthsbefore.PTaxYearID);
                CommonFunc.AddIntParameter(objSQLCmd, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(objSQLCmd, "@companynameself", _objPTaxSharesissuedthreemonthsbefore.companynameself);
                CommonFunc.AddCharParameter(objSQLCmd, "@companynamespouse", _objPTaxSharesissuedthreemonthsbefore.companynamespouse);
                CommonFunc.AddCharParameter(objSQLCmd, "@taxreferenceself", _objPTaxSharesissuedthreemonthsbefore.taxreferenceself);
                CommonFunc.AddCharParameter(objSQLCmd, "@taxreferencespouse", _objPTaxSharesissuedthreemonthsbefore.taxreferencespouse);
                CommonFunc.AddDateParameter(objSQLCmd, "@statequalydateself", _objPTaxSharesissuedthreemonthsbefore.statequalydateself);
                CommonFunc.AddDateParameter(objSQLCmd, "@statequalydatespouse", _objPTaxSharesissuedthreemonthsbefore.statequalydatespouse);
                CommonFunc.AddDblParameter(objSQLCmd, "@amtinvestunder502aself", _objPTaxSharesissuedthreemonthsbefore.amtinvestunder502aself);
                CommonFunc.AddDblParameter(objSQLCmd, "@amtinvestunder502aspouse", _objPTaxSharesissuedthreemonthsbefore.amtinvestunder502aspouse);
                CommonFunc.AddDblParameter(objSQLCmd, "@amtdeductionunder502aself", _objPTaxSharesissuedthreemonthsbefore.amtdeductionunder502aself);
                CommonFunc.AddDblParameter(objSQLCmd, "@amtdeductionunder502aspouse", _objPTaxSharesissuedthreemonthsbefore.amtdeductionunder502aspouse);
                CommonFunc.AddDblParameter(objSQLCmd, "@amttobecarriedfwdself", _objPTaxSharesissuedthreemonthsbefore.amttobecarriedfwdself);
                CommonFunc.AddDblParameter(objSQLCmd, "@amttobecarriedfwdspouse", _objPTaxSharesissuedthreemonthsbefore.amttobecarriedfwdspouse);
                CommonFunc.AddDblParameter(objSQLCmd, "@amteligiblesharesself", _objPTaxSharesissuedthreemonthsbefore.amteligiblesharesself);
                CommonFunc.AddDblParameter(objSQLCmd, "@amteligiblesharesspouse", _objPTaxSharesissuedthreemonthsbefore.amteligiblesharesspouse);
                CommonFunc.AddDateParameter(objSQLCmd, "@eii5dateself", _objPTaxSharesissuedthreemonthsbefore.eii5dateself);
                CommonFunc.AddDateParameter(objSQLCmd, "@eii5datespouse", _objPTaxSharesissuedthreemonthsbefore.eii5datespouse);

                // The refresh status call after this line runs only if the write returned without
                // throwing, so a failed write leaves the status as it was.
                objSQLCmd.ExecuteNonQuery();
                objSQLConn.Close();
                objSQLCmd.Dispose();

                // Change PTAXCalculationRefreshStatus status
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSharesissuedthreemonthsbefore.ClientID, _objPTaxSharesissuedthreemonthsbefore.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
            // Runs after the finally block whether or not the write succeeded; saving an entry
            // whose fields are all blank therefore writes it and then deletes it, so the blank
            // entry does not stay in the table unless that delete fails too.
            IsBlankData(intOrderno, _objPTaxSharesissuedthreemonthsbefore.ClientID, _objPTaxSharesissuedthreemonthsbefore.PTaxYearID, SQLConnectionString, TaxYear);

        }
        /// <summary>
        /// Deletes the row for the three keys when none of its non-key columns holds data; if no
        /// row exists at all, nothing is read, the flag stays false and the delete runs, removing
        /// nothing.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader SQLReader = null;
            try
            {
                int i = 0;
                string value = "";
                // IsNoData is set true as soon as a column with content is found; the row is kept
                // only in that case and deleted while it stays false.
                bool IsNoData = false;
                string strSQL = "";

                strSQL = "Select * From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();


                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                SQLReader = objSQLCmd.ExecuteReader();
                if (SQLReader.Read())
                {
                    // Walks the columns in the order SELECT * returns them, so the cost of the
                    // check grows with the number of columns in the table, not with the fields the
                    // class maps.
                    for (i = 0; i < SQLReader.FieldCount; i++)
                    {
                        // Key columns are skipped by exact, case-sensitive name; a key column
                        // whose name differs in case would be tested like data, and its nonzero
                        // value would stop the delete.
                        if (SQLReader.GetName(i).ToString() != "ClientID" && SQLReader.GetName(i).ToString() != "PTaxYearID" && SQLReader.GetName(i).ToString() != "OrderNo")
                        {
                            // Trailing zeros and then a trailing dot are stripped before testing;
                            // e.g. "150.00" becomes "150." then "150" and counts as data, "0.00"
                            // becomes "0." then "0" and counts as blank, "100" becomes "1" and
                            // still counts as data, and a DBNull column gives "" and counts as
                            // blank.
                            value = SQLReader[i].ToString().Trim();
                            value = value.TrimEnd('0');
                            value = value.TrimEnd('.');
                            // A value counts as blank when it is empty, "0" or "0.00" after the
                            // trimming, or reads "No" in any letter case; the first value that is
                            // none of these ends the loop.
                            if (value != "0" && value.Trim().ToUpper() != "NO" && value != "0.00" && value != "")
                            {
                                IsNoData = true;
                                break;
                            }
                        }
                    }
                }
                SQLReader.Close();
                objSQLConn.Close();

                // The delete opens its own connection, after this method's reader and connection
                // have been closed.
                if (IsNoData == false)
                {
                    DeletePTaxSharesissuedthreemonthsbefore(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
                return;
            }
            catch
            {
                // On any error the row is left as it is, since the delete is never reached.
                return;
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
        }
        // Delete Record
        public void DeletePTaxSharesissuedthreemonthsbefore(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            try
            {
                // Removes only the rows matching all three keys, with the values bound as
                // parameters.
                string strSQL = "Delete From PTaxSharesissuedthreemonthsbefore Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);

                CommonFunc.AddIntParameter(objSQLCmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLCmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLCmd, "@OrderNo", intOrderno);


                objSQLCmd.ExecuteNonQuery();
                objSQLConn.Close();
                objSQLCmd.Dispose();
                // The number of affected rows is not returned, and exceptions end in the catch
                // below, so the caller cannot tell whether a row was removed.
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
        }
        // Delete Record
        public void DeletePTaxSharesissuedthreemonthsbefore(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;

            try
            {
                // Removes every order for the client and year in one statement; afterwards the
                // count is 0 and MIN and MAX of OrderNo are NULL for that pair.
                string strSQL = "Delete From PTaxSharesissuedthreemonthsbefore Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);

                CommonFunc.AddIntParameter(objSQLCmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLCmd, "@PTaxYearID", intPTaxYearID);


                objSQLCmd.ExecuteNonQuery();
                objSQLConn.Close();
                objSQLCmd.Dispose();
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
        }

        // get count the number of records
        public int NoOfPTaxSharesissuedthreemonthsbefore(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader SQLReader = null;
            int intCount = 0;
            try
            {
                string strSQL = "";

                // Counts all orders for the client and year regardless of OrderNo; 0 comes back
                // both when there are none and when the query throws.
                strSQL = "Select count(*) as RECCOUNT  From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();


                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                SQLReader = objSQLCmd.ExecuteReader();

                if (SQLReader.Read())
                {
                    intCount = GlobalFunction.SetIntegerValue(SQLReader["RECCOUNT"].ToString());
                }
                SQLReader.Close();
                objSQLConn.Close();
                // Returning inside the try still runs the finally block before the value reaches
                // the caller.
                return intCount;
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
            return intCount;
        }
        // Get Min
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader SQLReader = null;
            // -1 is returned only when an exception occurs before the assignment or no row is
            // read; MIN over no rows still yields one row holding NULL, so the empty case goes
            // through SetIntegerValue instead.
            int intMin = -1;
            try
            {
                string strSQL = "";

                // E.g. stored orders 1, 2 and 5 give 1 here; gaps left by deleted orders are not
                // considered.
                strSQL = "Select MIN(OrderNo) as MINOrder  From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();


                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                SQLReader = objSQLCmd.ExecuteReader();

                if (SQLReader.Read())
                {
                    intMin = GlobalFunction.SetIntegerValue(SQLReader["MINOrder"].ToString());
                }
                SQLReader.Close();
                objSQLConn.Close();
                return intMin;
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
            return intMin;
        }
        // Get Max
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader SQLReader = null;
            // Same fallback rule as GetMinOrderNo: -1 only when an exception occurs before the
            // assignment or no row is read, while an empty set reaches SetIntegerValue as a NULL
            // column.
            int intMax = -1;
            try
            {
                string strSQL = "";

                // E.g. stored orders 1, 2 and 5 give 5; the value reflects the highest number
                // used, not how many orders exist, which NoOfPTaxSharesissuedthreemonthsbefore
                // reports as 3.
                strSQL = "Select MAX(OrderNo) as MAXOrder  From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLConn);
                SQLReader = objSQLCmd.ExecuteReader();

                if (SQLReader.Read())
                {
                    intMax = GlobalFunction.SetIntegerValue(SQLReader["MAXOrder"].ToString());
                }
                SQLReader.Close();
                objSQLConn.Close();
                return intMax;
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (objSQLConn != null)
                {
                    objSQLConn.Close();
                }
                if (objSQLCmd != null)
                {
                    objSQLCmd.Dispose();
                }
            }
            return intMax;
        }

    }
}
