/*
 * Reads and writes rows of the PTAXStaySpends table. Each row is keyed by ClientID, PTaxYearID, a
 * trimmed and lower-cased indicator and an OrderNo, and holds a business name, an expense date and
 * a net amount. Every method opens its own SqlConnection from the passed connection string, runs
 * its statements, and closes everything both in the try body and in a finally block; no state is
 * kept between calls. Saving counts existing rows to choose UPDATE or INSERT, then passes "Yes" to
 * ChangePTAXCalculationRefreshStatus, and finally calls IsBlankData, which deletes the order
 * number's rows when the stored row carries no meaningful value. Every method catches exceptions
 * and falls back to default return values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// The class has no fields, so one instance can serve any client and year; all context arrives
    /// through parameters.
    /// </summary>
    public class PTaxStaySpendsDBL
    {

        /// <summary>
        /// Loads the one stay-spend row matching client, tax year, indicator and order number into
        /// a new clsPTAXStaySpends. The object is reset with initialValue before the query, so when
        /// no row matches or the query fails, the caller gets those initial values rather than
        /// null.
        /// </summary>
        public clsPTAXStaySpends FetchPTaxStaySpend(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            // Declared outside the try so the finally block can close whatever was created before
            // a failure.
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            SqlDataReader sqlDR = null;
            clsPTAXStaySpends PTaxStaySpends = new clsPTAXStaySpends();
            PTaxStaySpends.initialValue();
            try
            {

                string strSQL = "";
                strSQL = "Select * From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And indicator = @indicator AND OrderNo =" + intOrderno.ToString();

                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                // The indicator is trimmed and lower-cased before binding, as SavePTaxStaySpend
                // does when storing it, so " ABC " and "abc" find the same row.
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());
                sqlDR = sqlComm.ExecuteReader();
                // Only the first row is read; SavePTaxStaySpend keeps the key unique by updating
                // rather than inserting when a match already exists.
                if (sqlDR.Read())
                {

                    PTaxStaySpends.ClientID = GlobalFunction.SetIntegerValue(sqlDR["ClientID"].ToString());
                    PTaxStaySpends.PTaxYearID = GlobalFunction.SetIntegerValue(sqlDR["PTaxYearID"].ToString());
                    PTaxStaySpends.OrderNo = GlobalFunction.SetIntegerValue(sqlDR["OrderNo"].ToString());

                    PTaxStaySpends.businessName = GlobalFunction.SetString(sqlDR["businessName"]);
                    PTaxStaySpends.dateOfExpense = GlobalFunction.SetDateTimeValue(sqlDR["dateOfExpense"]);
                    PTaxStaySpends.netAmount = GlobalFunction.SetDoubleValue(sqlDR["netAmount"]);                                  
                    PTaxStaySpends.indicator = GlobalFunction.SetString(sqlDR["indicator"]);
                }

                // Closing here and again in finally has no extra effect, since a second Close on a
                // closed reader or connection does nothing.
                sqlDR.Close();
                Sqlconn.Close();
                sqlComm.Dispose();

            }
            catch
            {
                // The jump runs the finally block first, then lands at ExitFunction, so a failure
                // midway through the mapping returns the object with only some fields copied from
                // the row.
                goto ExitFunction;
            }
            finally
            {

                // Each object is null-checked because the failure may have happened before it was
                // created.
                if (sqlDR != null)
                {
                    sqlDR.Close();
                }
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }

        ExitFunction: ;

            return PTaxStaySpends;
        }



        /// <summary>
        /// Returns every row for one client, year and indicator as a DataTable, sorted by indicator
        /// and then OrderNo.
        /// </summary>
        public DataTable FetchPTaxStaySpend(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            DataTable dt = new DataTable();

            try
            {
                string strSQL = "";

                strSQL = "Select  * ";
                strSQL = strSQL + " From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And indicator = @indicator Order by indicator,OrderNo ";



                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());

                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                // Fill finds the connection already open and leaves it open, which is why it is
                // closed explicitly afterwards.
                da.Fill(dt);

                Sqlconn.Close();
                sqlComm.Dispose();

            }
            catch (Exception ex)
            {
                // The exception ends the work without being rethrown; the caller receives the
                // table as it stands, empty when the failure came before Fill.
                string strEr = ex.Message;
            }
            finally
            {
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }


            return dt;
        }


        /// <summary>
        /// Like the indicator overload but without the indicator filter, so rows of every indicator
        /// for the client and year come back, grouped by indicator through the ORDER BY and ordered
        /// by OrderNo within each group.
        /// </summary>
        public DataTable FetchPTaxStaySpend(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            DataTable dt = new DataTable();

            try
            {
                string strSQL = "";

                strSQL = "Select  * " ;
                strSQL = strSQL + " From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() +  " Order by indicator,OrderNo ";



                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);

                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                da.Fill(dt);

                Sqlconn.Close();
                sqlComm.Dispose();

            }
            catch (Exception ex)
            {
                string strEr = ex.Message;
            }
            finally
            {
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }


            return dt;
        }

        /// <summary>
        /// Runs the same indicator-filtered, ordered query as the five-parameter FetchPTaxStaySpend
        /// overload and returns its rows in a DataTable, empty or partial after a failure.
        /// </summary>
        public DataTable FetchPTaxStaySpendAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            DataTable dt = new DataTable();

            try
            {
                string strSQL = "";

                strSQL = "Select  * "  ;
                strSQL = strSQL + " From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And indicator = @indicator Order by indicator,OrderNo ";



                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());

                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                da.Fill(dt);

                Sqlconn.Close();
                sqlComm.Dispose();

            }
            catch ( Exception ex)
            {
               string strEr = ex.Message;
            }
            finally
            {
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }


            return dt;
        }

        /// <summary>
        /// Writes one stay-spend line under intOrderno, which forms the key instead of the object's
        /// own OrderNo property, and then removes the line again if what is stored holds no
        /// meaningful value.
        /// </summary>
        public void SavePTaxStaySpend(clsPTAXStaySpends _objPTaxStaySpends, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            // A line with an empty name, a zero amount and a date equal to
            // Convert.ToDateTime(null), which is DateTime.MinValue, is not written, and the blank
            // check at the end is skipped as well. businessName must not be null, since this Trim
            // runs outside the try.
            if (_objPTaxStaySpends.businessName.Trim().Length == 0 && _objPTaxStaySpends.netAmount == 0 && _objPTaxStaySpends.dateOfExpense == Convert.ToDateTime(null))
            {
                return;
            }



            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            SqlDataReader sqlDR = null;
            try
            {
                int intCount=0;
                string strSQL ="";
                // Counts rows already stored under the same client, year, indicator and order
                // number to decide between UPDATE and INSERT.
                strSQL = "Select count(*) as RECCOUNT  From PTAXStaySpends Where ClientID = " + _objPTaxStaySpends.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxStaySpends.PTaxYearID.ToString() + " And indicator = @indicator AND OrderNo =" + intOrderno.ToString();

                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", _objPTaxStaySpends.indicator.Trim().ToLower());
                sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read())
                {
                    // COUNT(*) always yields exactly one row, so Read succeeds whenever the query
                    // runs.
                    intCount = GlobalFunction.SetIntegerValue(sqlDR["RECCOUNT"].ToString());
                }
                // The connection is closed between the count and the write and reopened below;
                // sqlComm still refers to it.
                sqlDR.Close();
                Sqlconn.Close();

                // Example: the first save of order 3 finds a count of 0 and inserts; saving order
                // 3 again finds 1 and overwrites that row's name, date and amount.
                if (intCount > 0)
                {
                    strSQL = "UPDATE PTAXStaySpends  ";
                    strSQL = strSQL + " set businessName=@businessName,dateOfExpense =@dateOfExpense,netAmount=@netAmount ";
                    strSQL = strSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND indicator=@indicator AND OrderNo =@OrderNo ";
       

                }
                else
                {
                    strSQL = "INSERT INTO PTAXStaySpends (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL = strSQL + " businessName,dateOfExpense ,netAmount,indicator ) ";
                    strSQL = strSQL + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQL = strSQL + " @businessName,@dateOfExpense ,@netAmount, @indicator) ";
                }

                // The command object from the count is reused; clearing its parameters drops the
                // count's @indicator so it can be added again with the other values without a
                // duplicate name.
                Sqlconn.Open();
                sqlComm.CommandText = strSQL;
                sqlComm.Parameters.Clear();


                CommonFunc.AddIntParameter(sqlComm, "@ClientID", _objPTaxStaySpends.ClientID);
                CommonFunc.AddIntParameter(sqlComm, "@PTaxYearID", _objPTaxStaySpends.PTaxYearID);
                // The key takes intOrderno, so the OrderNo property of the object has no say in
                // which row is written.
                CommonFunc.AddIntParameter(sqlComm, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(sqlComm, "@businessName", _objPTaxStaySpends.businessName.Trim());
                CommonFunc.AddDateParameter(sqlComm, "@dateOfExpense", _objPTaxStaySpends.dateOfExpense);
                CommonFunc.AddDblParameter(sqlComm, "@netAmount", _objPTaxStaySpends.netAmount);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", _objPTaxStaySpends.indicator.Trim().ToLower());

               
                sqlComm.ExecuteNonQuery();

                Sqlconn.Close();
                sqlComm.Dispose();

                // Reached only after the write succeeded; an exception in the count or the write
                // skips this call to ChangePTAXCalculationRefreshStatus.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxStaySpends.ClientID, _objPTaxStaySpends.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
                // On any failure the finally block runs and control continues at ExitProcess, so
                // the blank check still executes.
                goto ExitProcess;
            }
            finally
            {

                if (sqlDR != null)
                {
                    sqlDR.Close();
                }

                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }
        ExitProcess: ;
            // Runs after both success and failure. IsBlankData looks up the order number without
            // an indicator filter, so it checks the first row with that number among all
            // indicators of the client and year.
            IsBlankData(intOrderno,_objPTaxStaySpends.ClientID, _objPTaxStaySpends.PTaxYearID, SQLConnectionString, TaxYear);

        }

        /// <summary>
        /// Reads the first row for a client, year and order number, and deletes every row with that
        /// order number when none of its non-key columns holds content. IsBlankDataSet turns true
        /// when content is found, and only a false result leads to the delete.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            SqlDataReader sqlDR = null;
            try
            {
                int LoopSeq = 0;
                string strValue = "";
                bool IsBlankDataSet = false;
                string strSQL = "";
                strSQL = "Select * From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read())
                {
                    for (LoopSeq = 0; LoopSeq < sqlDR.FieldCount; LoopSeq++)
                    {
                        // Only ClientID, PTaxYearID and OrderNo are skipped; indicator,
                        // businessName, dateOfExpense, netAmount and any other selected column are
                        // all tested.
                        if (sqlDR.GetName(LoopSeq).ToString() != "ClientID" && sqlDR.GetName(LoopSeq).ToString() != "PTaxYearID" && sqlDR.GetName(LoopSeq).ToString() != "OrderNo")
                        {
                            // Each value is normalized before testing: trailing zeros are cut,
                            // then a trailing dot. Traces: "0.00" becomes "0." then "0"; "0"
                            // becomes ""; "150.50" becomes "150.5". A DBNull reads as "". Only the
                            // blank test uses the result, so the altered number goes nowhere else.
                            strValue = sqlDR[LoopSeq].ToString().Trim();
                            strValue = strValue.TrimEnd('0');
                            strValue = strValue.TrimEnd('.');
                            // A value counts as content unless it is "0", "no" in any letter case,
                            // "0.00" or empty; the first value with content ends the scan.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                IsBlankDataSet = true;
                                break;
                            }
                        }
                    }
                }
                sqlDR.Close();
                Sqlconn.Close();

                // Also false when no row was found, in which case the delete matches nothing.
                if (!IsBlankDataSet)
                {
                    // The delete is keyed without indicator, so rows of every indicator sharing
                    // this order number are removed.
                    DeletePTAXStaySpendsBlank(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
                // A failure in the read or the delete ends the method without a result after the
                // finally block closes what was opened.
                goto ExitProcess;
            }
            finally
            {

                if (sqlDR != null)
                {
                    sqlDR.Close();
                }

                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }
        ExitProcess: ;

        }

        /// <summary>
        /// Deletes all rows for a client, year and order number regardless of indicator; within
        /// this class only IsBlankData calls it.
        /// </summary>
        private void DeletePTAXStaySpendsBlank(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            try
            {
                string strSQL = "";

                strSQL = "Delete From PTAXStaySpends Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";



                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddIntParameter(sqlComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(sqlComm, "@OrderNo", intOrderno);            

                sqlComm.ExecuteNonQuery();

                Sqlconn.Close();
                sqlComm.Dispose();

            }
            catch
            {
                goto ExitProcess;
            }
            finally
            {
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }
        ExitProcess: ;
        }


        /// <summary>
        /// Deletes the one line identified by client, year, order number and indicator, with the
        /// indicator trimmed and lower-cased to match stored values.
        /// </summary>
        public void DeletePTAXStaySpends(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            try
            {
                string strSQL = "";

                strSQL = "Delete From PTAXStaySpends Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo AND indicator=@indicator";



                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddIntParameter(sqlComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(sqlComm, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());

                sqlComm.ExecuteNonQuery();

                Sqlconn.Close();
                sqlComm.Dispose();
            }
            catch 
            {
                goto ExitProcess;
            }
            finally
            {
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }
        ExitProcess: ;
        }

        /// <summary>
        /// Deletes every line of one indicator for a client and year, then, only when the delete
        /// succeeded, passes "Yes" to ChangePTAXCalculationRefreshStatus.
        /// </summary>
        public void DeletePTAXStaySpends(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            try
            {
                string strSQL = "";

                strSQL = "Delete From PTAXStaySpends Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  AND indicator=@indicator";



                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddIntParameter(sqlComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());

                sqlComm.ExecuteNonQuery();

                Sqlconn.Close();
                sqlComm.Dispose();

                CommonFunc.ChangePTAXCalculationRefreshStatus(intClientID, intPTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
                goto ExitProcess;
            }
            finally
            {
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }
        ExitProcess: ;
        }


        /// <summary>
        /// Counts the lines stored for a client, year and indicator. COUNT(*) always returns one
        /// row, so 0 comes back both when no line exists and when the query fails.
        /// </summary>
        public int NoOfPTAXStaySpends(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            SqlDataReader sqlDR = null;
            int CntRec = 0;

            try
            {

                string strSQL = "";
                strSQL = "Select count(*) as RECCOUNT  From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And indicator = @indicator";

                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());
                sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read())
                {

                    CntRec = GlobalFunction.SetIntegerValue(sqlDR["RECCOUNT"].ToString());
                }

                sqlDR.Close();
                Sqlconn.Close();

            }
            catch
            {
                goto ExitFunction;
            }
            finally
            {

                if (sqlDR != null)
                {
                    sqlDR.Close();
                }
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }

        ExitFunction: ;

            return CntRec;
        }


        /// <summary>
        /// Returns the lowest OrderNo for a client, year and indicator. The aggregate always yields
        /// one row, so -1 survives only when the query throws; with no matching line MIN is NULL,
        /// which reads as an empty string before SetIntegerValue converts it.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            SqlDataReader sqlDR = null;

            int MinOrder = -1;
            try
            {

                string strSQL = "";
                strSQL = "Select MIN(OrderNo) as MINOrder  From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And indicator = @indicator";

                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());
                sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read())
                {

                    MinOrder = GlobalFunction.SetIntegerValue(sqlDR["MINOrder"].ToString());
                }

                sqlDR.Close();
                Sqlconn.Close();

            }
            catch
            {
                goto ExitFunction;
            }
            finally
            {

                if (sqlDR != null)
                {
                    sqlDR.Close();
                }
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }

        ExitFunction: ;

            return MinOrder;
        }

        /// <summary>
        /// Returns the highest OrderNo for a client, year and indicator under the same rules as
        /// GetMinOrderNo: -1 after a failure, and a NULL MAX read as an empty string when no line
        /// exists.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, string strindicator)
        {
            SqlConnection Sqlconn = null;
            SqlCommand sqlComm = null;
            SqlDataReader sqlDR = null;

            int MaxOrder = -1;
            try
            {

                string strSQL = "";
                strSQL = "Select MAX(OrderNo) as MAXOrder  From PTAXStaySpends Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And indicator = @indicator";

                Sqlconn = new SqlConnection(SQLConnectionString);
                Sqlconn.Open();

                sqlComm = new SqlCommand(strSQL, Sqlconn);
                CommonFunc.AddCharParameter(sqlComm, "@indicator", strindicator.Trim().ToLower());
                sqlDR = sqlComm.ExecuteReader();
                if (sqlDR.Read())
                {

                    MaxOrder = GlobalFunction.SetIntegerValue(sqlDR["MAXOrder"].ToString());
                }

                sqlDR.Close();
                Sqlconn.Close();

            }
            catch
            {
                goto ExitFunction;
            }
            finally
            {

                if (sqlDR != null)
                {
                    sqlDR.Close();
                }
                if (Sqlconn != null)
                {
                    Sqlconn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }

        ExitFunction: ;

            return MaxOrder;
        }

    }
}
