/*
 * Reads, upserts, prunes and renumbers rows of the PTaxCertsthreeyearsbefore table, each keyed by
 * ClientID, PTaxYearID and OrderNo and holding self and spouse certificate numbers and dates.
 * Every method opens its own SqlConnection from the passed connection string, and every one
 * catches and discards any exception, returning whatever default it started with. Saving runs a
 * count, then an update or insert, flags the client's tax calculation for refresh, and then calls
 * IsBlankData, which deletes the row when no non-key column holds a meaningful value. Deleting
 * does not renumber; closing the gap in OrderNo is left to UpdatePTaxCertsthreeyearsbeforeNo,
 * which this class never calls itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so one instance can serve any client, tax year or connection string, and
    /// calls do not affect each other through the object.
    /// </summary>
    public class PTaxCertsthreeyearsbeforeDBL
    {
        /// <summary>
        /// Returns the entry for one client, tax year and order number as a
        /// clsPTaxCertsthreeyearsbefore, never null; when no row matches or the query throws, the
        /// caller gets the object in its initial state.
        /// </summary>
        public clsPTaxCertsthreeyearsbefore FetchPTaxCertsthreeyearsbeforeRecord(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            clsPTaxCertsthreeyearsbefore objVal = new clsPTaxCertsthreeyearsbefore();
            // Reset before the try block, so the returned object has its initial values even when
            // the query fails before any column is copied.
            objVal.initialValue();
            try
            {
                string strSQL = "";
                strSQL = "Select * From PTaxCertsthreeyearsbefore Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID And OrderNo = @OrderNo order by OrderNo asc";
                objConnection = new SqlConnection(SQLConnectionString); ;
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderNo);
                objDataReader = objCommand.ExecuteReader();
                // Only the first matching row is copied; any further rows sharing the three keys
                // are ignored. Integers go through ToString before conversion, while the string
                // and date helpers take the raw column value, which may be DBNull.
                if (objDataReader.Read())
                {
                    objVal.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    objVal.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    objVal.certnumberself = GlobalFunction.SetString(objDataReader["certnumberself"]);
                    objVal.certnumberspouse = GlobalFunction.SetString(objDataReader["certnumberspouse"]);
                    objVal.certdateself = GlobalFunction.SetDateTimeValue(objDataReader["certdateself"]);
                    objVal.certdatespouse =  GlobalFunction.SetDateTimeValue(objDataReader["certdatespouse"]);
                }
                // Closed here on success; the finally block closes and disposes again, which does
                // nothing harmful to objects already closed and covers the path where an exception
                // skipped these lines.
                objDataReader.Close();
                objConnection.Close();
                objCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // Runs on both the success and the exception path; the null checks cover a failure
                // before the reader, connection or command was created.
                if (objDataReader != null)
                {
                    objDataReader.Close();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
            }
            return objVal;
        }

        /// <summary>
        /// Overload without an order number: fills a DataTable with every column of every row for
        /// the client and tax year, sorted by OrderNo. Because errors are swallowed, an empty table
        /// can mean either no rows or a failed query.
        /// </summary>
        public DataTable FetchPTaxCertsthreeyearsbeforeRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            DataTable objDataTable = new DataTable();
            SqlConnection objConnection = null;
            SqlDataAdapter objDataAdapter = null;

            try
            {
                string strSQL = "Select * From PTaxCertsthreeyearsbefore Where ClientID = @ClientID And PTaxYearID = @PTaxYearID order by OrderNo asc";
                objConnection = new SqlConnection(SQLConnectionString);
                // Opened before Fill, so the adapter leaves the connection open after filling and
                // the finally block has to close it.
                objConnection.Open();
                objDataAdapter = new SqlDataAdapter(strSQL, objConnection);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@PTaxYearID", intPTaxYearID);
                objDataAdapter.Fill(objDataTable);
            }
            catch
            {
            }
            finally
            {
                if (objDataAdapter != null)
                {
                    objDataAdapter.Dispose();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
            return objDataTable;
        }

        /// <summary>
        /// Same rows as the overload above, but with a fixed column list, so the table's columns
        /// and their order are the seven named here whatever other columns the table holds.
        /// </summary>
        public DataTable FetchPTaxCertsthreeyearsbeforeRecordAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            DataTable objDataTable = new DataTable();
            SqlConnection objConnection = null;
            SqlDataAdapter objDataAdapter = null;

            try
            {
                string strSQL = "Select ClientID,PTaxYearID,certnumberself,certnumberspouse,OrderNo,certdateself,certdatespouse From PTaxCertsthreeyearsbefore Where ClientID = @ClientID And PTaxYearID = @PTaxYearID order by OrderNo asc";
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objDataAdapter = new SqlDataAdapter(strSQL, objConnection);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@PTaxYearID", intPTaxYearID);
                objDataAdapter.Fill(objDataTable);
            }
            catch
            {
            }
            finally
            {
                if (objDataAdapter != null)
                {
                    objDataAdapter.Dispose();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
            return objDataTable;
        }

        /// <summary>
        /// Writes one entry whose keys are the object's ClientID and PTaxYearID plus the separately
        /// passed intOrderNo. After writing it flags the client's calculation for refresh, then
        /// calls IsBlankData, which may delete the row just written if all its values are blank.
        /// </summary>
        public void SavePTaxCertsthreeyearsbeforeRecords(clsPTaxCertsthreeyearsbefore _objPTaxCertsthreeyearsbefore, int intOrderNo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            try
            {
                int intRECCount = 0;
                string strSQL = "";
                //check whether record exist or not
                strSQL = "Select count(*) as RECCOUNT  From PTaxCertsthreeyearsbefore Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID And OrderNo = @OrderNo";
                objConnection = new SqlConnection(SQLConnectionString); ;
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxCertsthreeyearsbefore.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxCertsthreeyearsbefore.PTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderNo);
                objDataReader = objCommand.ExecuteReader();
                if (objDataReader.Read())
                {
                    intRECCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                objDataReader.Close();
                // The same SqlConnection and SqlCommand are reused for the write; a closed
                // SqlConnection can be opened again, which happens below.
                objConnection.Close();

                //if exist, do update
                if (intRECCount > 0)
                {
                    // A count above zero, including more than one duplicate row, takes this update
                    // branch, which rewrites every row sharing the three keys; a count of zero
                    // takes the insert.
                    strSQL = "Update PTaxCertsthreeyearsbefore Set certnumberself=@certnumberself,certnumberspouse=@certnumberspouse ,certdateself=@certdateself,certdatespouse=@certdatespouse ";
                    strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and OrderNo=@OrderNo";
                }
                //if not exist, do insert
                else
                {
                    strSQL = "Insert into PTaxCertsthreeyearsbefore(ClientID, PTaxYearID,certnumberself,certnumberspouse,OrderNo,certdateself,certdatespouse) ";
                    strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@certnumberself,@certnumberspouse,@OrderNo,@certdateself,@certdatespouse)  SELECT @@IDENTITY AS ID ";
                }

                objConnection.Open();
                objCommand.CommandText = strSQL;
                // Drops the count query's three parameters so that each name appears only once in
                // the full set the write statement needs.
                objCommand.Parameters.Clear();

                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxCertsthreeyearsbefore.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxCertsthreeyearsbefore.PTaxYearID);
                // Certificate numbers are passed as character parameters and the two dates as date
                // parameters, matching how the fetch methods read them back.
                CommonFunc.AddCharParameter(objCommand, "@certnumberself", _objPTaxCertsthreeyearsbefore.certnumberself);
                CommonFunc.AddCharParameter(objCommand, "@certnumberspouse", _objPTaxCertsthreeyearsbefore.certnumberspouse);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderNo);
                CommonFunc.AddDateParameter(objCommand, "@certdateself", _objPTaxCertsthreeyearsbefore.certdateself);
                CommonFunc.AddDateParameter(objCommand, "@certdatespouse", _objPTaxCertsthreeyearsbefore.certdatespouse);
                //Execute the query
                objCommand.ExecuteNonQuery();

                objConnection.Close();
                objCommand.Dispose();
                // Reached only if the write did not throw, since an exception jumps straight to
                // the catch; it marks the client's tax-year calculation as needing a refresh with
                // the value "Yes".
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxCertsthreeyearsbefore.ClientID, _objPTaxCertsthreeyearsbefore.PTaxYearID, "Yes", SQLConnectionString);

            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                {
                    objDataReader.Close();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
            }
            // Placed after the finally block, so the blank check runs on every call, even when the
            // save threw; a failed insert leaves no row, and the delete it then triggers removes
            // nothing.
            IsBlankData(intOrderNo, _objPTaxCertsthreeyearsbefore.ClientID, _objPTaxCertsthreeyearsbefore.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the row for the given keys when none of its non-key columns holds a meaningful
        /// value. Each column other than ClientID, PTaxYearID, ID and OrderNo is read as text and
        /// normalised; the first value that is not "0", "No", "0.00" or empty keeps the row. When
        /// no row matches, the flag stays false and the delete still runs, removing nothing.
        /// </summary>
        public void IsBlankData(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
         SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            try
            {
                int i = 0;
                
                string strSQL = "";
               
                string strValueAll = "";
                bool isAnyValuePresent =false;
                
                strSQL = "Select * From PTaxCertsthreeyearsbefore Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID And OrderNo = @OrderNo";
                objConnection = new SqlConnection(SQLConnectionString); ;
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderNo);
                objDataReader = objCommand.ExecuteReader();
                if (objDataReader.Read())
                {
                    for (i = 0; i < objDataReader.FieldCount; ++i)
                    {
                        if (objDataReader.GetName(i).ToString() != "ClientID" && objDataReader.GetName(i).ToString() != "PTaxYearID" &&
                            objDataReader.GetName(i).ToString() != "ID" && objDataReader.GetName(i).ToString() != "OrderNo")
                        {
                            // Trim, then strip every trailing zero, then a trailing dot: "0.00"
                            // becomes "0." then "0" and counts as blank; "150.00" becomes "150."
                            // then "150" and is kept; "0" becomes "" and is blank; DBNull converts
                            // to "" and is blank.
                            strValueAll = objDataReader[i].ToString().Trim();
                            strValueAll = strValueAll.TrimEnd('0');
                            strValueAll = strValueAll.TrimEnd('.');
                            if (strValueAll != "0" && strValueAll != "No" && strValueAll != "0.00" && strValueAll != "")
                            {
                                // One meaningful column is enough to keep the row, so the scan
                                // stops at the first.
                                isAnyValuePresent = true;
                                break;
                            }
                        }
                    }   
                 }
                objDataReader.Close();
                objConnection.Close();
                objCommand.Dispose();
                // The delete opens its own connection, and runs only after this reader and
                // connection are closed.
                if(!isAnyValuePresent)
                {
                    DeletePTaxCertsthreeyearsbefore(intOrderNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }

            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                {
                    objDataReader.Close();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
            }
            return;
            
        }

        /// <summary>
        /// Removes the row matching all three keys and nothing else; rows with a higher OrderNo
        /// keep their numbers until UpdatePTaxCertsthreeyearsbeforeNo shifts them.
        /// </summary>
        public void DeletePTaxCertsthreeyearsbefore(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            try
            {

                string strSQL = "Delete From PTaxCertsthreeyearsbefore Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and OrderNo=@OrderNo";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);

                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderNo);

                //Execute the query
                objCommand.ExecuteNonQuery();

                objConnection.Close();
                objCommand.Dispose();
                // Returning inside the try still runs the finally block, which repeats the close
                // and dispose.
                return;

            }
            catch
            {
            }
            finally
            {
                if (objConnection != null)
                {
                    objConnection.Close();
                }
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
            }

        }

        /// <summary>
        /// Shifts every row of the client and tax year whose OrderNo is above the given one down by
        /// one. Example: rows 1, 2, 3, 4 with 2 deleted; calling with 2 turns 3 into 2 and 4 into
        /// 3, leaving 1, 2, 3. Called while row 2 still exists, it gives the old row 3 the same
        /// number as row 2.
        /// </summary>
        public void UpdatePTaxCertsthreeyearsbeforeNo(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            try
            {

                string strSQL = "Update PTaxCertsthreeyearsbefore set OrderNo = OrderNo - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and OrderNo>@OrderNo";
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);

                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderNo);

                //Execute the query
                objCommand.ExecuteNonQuery();

                objConnection.Close();
                objCommand.Dispose();
                return;

            }
            catch
            {
            }
            finally
            {
                if (objConnection != null)
                {
                    objConnection.Close();
                }
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
            }

        }
    }

}
