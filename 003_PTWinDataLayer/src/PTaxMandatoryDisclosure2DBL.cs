/*
 * Reads, writes and deletes rows of the PTaxMandatoryDisclosure2 table, where a row is identified
 * by client, tax-year ID and order number and carries the crossborderrefnumbersf and
 * crossborderrefnumbersp values. Every method opens its own SqlConnection from the string it is
 * given, runs its statements and closes it, so nothing is shared between calls. A save counts
 * matching rows to choose UPDATE or INSERT, passes "Yes" as the calculation refresh status for the
 * client and year, and then hands the key to IsBlankData. IsBlankData deletes the row again when
 * every non-key column reads as empty, zero or "No". Each method catches its own exceptions, so
 * callers see a failure only as a default result or a change that did not happen.
 */
using System;

using System.Data;
using System.Data.SqlClient;



namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields: each method builds, uses and closes its own connection and command from the
    /// connection string argument, so calls can come in any order and share nothing but the table.
    /// </summary>
    public class PTaxMandatoryDisclosure2DBL
    {
        #region "Functions"

        /// <summary>
        /// Returns one row, chosen by client, tax-year ID and order number, as a business object;
        /// the caller always gets an object back, never null, even when the row is missing or the
        /// read fails.
        /// </summary>
        public PT_BusinessLayer.clsPTaxMandatoryDisclosure2 FetchPTaxMandatoryDisclosure2(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Fetches a mandatory disclosure record from database
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            PT_BusinessLayer.clsPTaxMandatoryDisclosure2 objPTaxMandatoryDisclosure2 = new PT_BusinessLayer.clsPTaxMandatoryDisclosure2();
            // Seeding happens before the try, so every path out of the method, including the empty
            // catch, returns an object holding initialValue's values for any field that no row
            // overwrote.
            objPTaxMandatoryDisclosure2.initialValue();
            try
            {
                string strSQL = "";
                strSQL = "Select * From PTaxMandatoryDisclosure2 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                // Each call opens a fresh connection; with default SqlClient pooling, the repeated
                // open and close reuses pooled physical connections.
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objDataReader = objCommand.ExecuteReader();

                // Only the first row is read; if several rows share the key the others are
                // ignored, and with no row the object keeps its seeded values.
                if (objDataReader.Read())
                {
                    // The key fields are taken from the row, not from the arguments, so they stay
                    // at their seeded values when nothing matched.
                    objPTaxMandatoryDisclosure2.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    objPTaxMandatoryDisclosure2.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    objPTaxMandatoryDisclosure2.OrderNo = GlobalFunction.SetIntegerValue(objDataReader["OrderNo"].ToString());
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersf = GlobalFunction.SetString(objDataReader["crossborderrefnumbersf"]);
                    objPTaxMandatoryDisclosure2.crossborderrefnumbersp = GlobalFunction.SetString(objDataReader["crossborderrefnumbersp"]);
                }

                // These objects are closed or disposed again in finally; repeating Close and
                // Dispose has no further effect, so the success path and the failure path end in
                // the same state.
                objDataReader.Close();
                objConnection.Close();
                objCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                    objDataReader.Close();
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }

            return objPTaxMandatoryDisclosure2;
        }
        /// <summary>
        /// Returns the rows for every order number of one client and year as a DataTable sorted by
        /// OrderNo, with columns taken from whatever the table holds; with no rows, or after an
        /// exception, the caller gets an empty or partly filled table, never null.
        /// </summary>
        public DataTable FetchPTaxMandatoryDisclosure2All(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Fetchss data from database

            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            DataTable objDataTable = new DataTable();

            try
            {
                string strSQL = " " +

                    "Select  *  " +
                    " From PTaxMandatoryDisclosure2 Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString() +
                    " Order by OrderNo ";



                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand(strSQL, objConnection);
                SqlDataAdapter da = new SqlDataAdapter(objCommand);

                // Fill leaves an already open connection open, so the explicit Close right after
                // it is what releases the connection on the success path.
                da.Fill(objDataTable);
                objConnection.Close();
                objCommand.Dispose();
            }
            catch (Exception Exp)
            {


                // The message is read into a local and then dropped; the caller receives only the
                // table as it stood when the error happened.
                string exp = Exp.Message;
            }
            finally
            {
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }

            return objDataTable;
        }
        /// <summary>
        ///  Saves mandatory disclosure record into database
        /// </summary>
        public void SavePTaxMandatoryDisclosure2(PT_BusinessLayer.clsPTaxMandatoryDisclosure2 _objPTaxMandatoryDisclosure2, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            // Writes one row keyed by the object's ClientID and PTaxYearID together with
            // intOrderno, which is used instead of any OrderNo on the object; afterwards
            // IsBlankData may remove the row again if both reference fields came out blank.
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            try
            {
                int intRecordCount = 0;
                string strSQL = "";
                // The count query has no parameters, so the same command can later take the write
                // statement and its parameters without clashing.
                strSQL = "Select count(*) as RECCOUNT  From PTaxMandatoryDisclosure2 Where ClientID = " + _objPTaxMandatoryDisclosure2.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxMandatoryDisclosure2.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    // A count of 0 leads to INSERT; any larger count leads to UPDATE, and with 2
                    // or more matching rows the UPDATE changes all of them.
                    intRecordCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }

                // The reader is closed before the command is reused, because a connection cannot
                // start another statement while a reader is open on it; the connection is closed
                // here and reopened just before the write.
                objDataReader.Close();
                objConnection.Close();

                if (intRecordCount > 0)
                {
                    //Execute a query to UPDATE a row in the database.

                    strSQL = "UPDATE PTaxMandatoryDisclosure2  ";
                    strSQL = strSQL + " set crossborderrefnumbersf=@crossborderrefnumbersf,crossborderrefnumbersp=@crossborderrefnumbersp ";
                    strSQL = strSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                }
                else
                {
                    //Execute a query to INSERT a row into the database.

                    strSQL = "INSERT INTO PTaxMandatoryDisclosure2 (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL = strSQL + "  crossborderrefnumbersf,crossborderrefnumbersp ) ";
                    strSQL = strSQL + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQL = strSQL + "  @crossborderrefnumbersf,@crossborderrefnumbersp)";

                }

                // The command built for the count is reused: its connection is reopened, its text
                // replaced and the write parameters added; both statements name the same five
                // parameters, so one set serves either branch.
                objConnection.Open();
                objCommand.CommandText = strSQL;

                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxMandatoryDisclosure2.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxMandatoryDisclosure2.PTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(objCommand, "@crossborderrefnumbersf", _objPTaxMandatoryDisclosure2.crossborderrefnumbersf);

                CommonFunc.AddCharParameter(objCommand, "@crossborderrefnumbersp", _objPTaxMandatoryDisclosure2.crossborderrefnumbersp);

                objCommand.ExecuteNonQuery();
                objConnection.Close();
                objCommand.Dispose();
                // The refresh status is set to "Yes" only after the write completes; an exception
                // at any earlier step jumps to the empty catch and skips it.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxMandatoryDisclosure2.ClientID, _objPTaxMandatoryDisclosure2.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                    objDataReader.Close();
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }
            // This runs after finally, even when the save threw, so whatever row exists for the
            // key is still checked and deleted if its non-key columns are blank.
            IsBlankData(intOrderno, _objPTaxMandatoryDisclosure2.ClientID, _objPTaxMandatoryDisclosure2.PTaxYearID, SQLConnectionString, TaxYear);
        }
        /// <summary>
        /// Deletes the row for the key unless at least one column other than ClientID, PTaxYearID
        /// and OrderNo holds a value; each value is turned into text, trimmed, stripped of trailing
        /// '0' characters and then of trailing '.' characters, and counts as blank if what is left
        /// is empty, "0" or "no" in any letter case.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            try
            {
                int intRecordCount = 0;
                string strdata = "";
                bool blnData = false;
                string strSql = "";
                strSql = "Select * From PTaxMandatoryDisclosure2 Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSql, objConnection);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    // intRecordCount here is the column index, running over every column that
                    // Select * returned.
                    for (intRecordCount = 0; intRecordCount < objDataReader.FieldCount; intRecordCount++)
                    {
                        // Key columns are skipped by exact, case-sensitive name match, so their
                        // values never count as data.
                        if (objDataReader.GetName(intRecordCount).ToString() != "ClientID" && objDataReader.GetName(intRecordCount).ToString() != "PTaxYearID" && objDataReader.GetName(intRecordCount).ToString() != "OrderNo")
                        {
                            // Examples: "0.00" becomes "0." and then "0", blank; "0" becomes "",
                            // blank; "12.50" becomes "12.5", data; "100" becomes "1", still data;
                            // a database NULL gives "", blank.
                            strdata = objDataReader[intRecordCount].ToString().Trim();
                            strdata = strdata.TrimEnd('0');
                            strdata = strdata.TrimEnd('.');
                            // The first non-blank column ends the scan, since one value is enough
                            // to keep the row.
                            if (strdata != "0" && strdata.Trim().ToUpper() != "NO" && strdata != "0.00" && strdata != "")
                            {
                                blnData = true;
                                break;
                            }
                        }
                    }
                }

                objDataReader.Close();
                objConnection.Close();

                // With no row for the key, Read returns false, blnData stays false and the delete
                // still runs, matching nothing.
                if (!blnData)
                {
                    DeletePTaxMandatoryDisclosure2(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
                return;
            }
            catch
            {
                // After any exception nothing is deleted and the caller is not told.
                return;
            }
            finally
            {
                if (objDataReader != null)
                    objDataReader.Close();
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }
        }


        /// <summary>
        /// Removes the single row for the client, tax-year ID and order number, using parameters;
        /// failures end in the empty catch, so the caller cannot tell whether a row was removed.
        /// </summary>
        public void DeletePTaxMandatoryDisclosure2(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {

                string strSql = "Delete From PTaxMandatoryDisclosure2 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSql, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);
                objCommand.ExecuteNonQuery();



                objConnection.Close();
                objCommand.Dispose();
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }
        }
        /// <summary>
        /// Unlike the overload above, this removes the rows for every order number of the client
        /// and year in one statement.
        /// </summary>
        public void DeletePTaxMandatoryDisclosure2(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {

                string strSql = "Delete From PTaxMandatoryDisclosure2 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSql, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);

                objCommand.ExecuteNonQuery();



                objConnection.Close();
                objCommand.Dispose();
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }
        }
        /// <summary>
        /// Counts the rows for the client and year; 0 means either no rows or a failed query,
        /// because the initial value survives any exception.
        /// </summary>
        public int NoOfPTaxMandatoryDisclosure2(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Counts mandatory disclosure records in database
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            int intRecordCount = 0;
            try
            {
                string strSQL = "Select count(*) as RECCOUNT  " +
                    " From PTaxMandatoryDisclosure2 Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    intRecordCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());

                }

                objDataReader.Close();
                objConnection.Close();
                // Returning inside try still runs finally, which closes the reader and connection
                // again and disposes the command.
                return intRecordCount;
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                    objDataReader.Close();
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }

            return intRecordCount;
        }


        /// <summary>
        /// Returns the smallest OrderNo for the client and year; -1 survives only if an exception
        /// interrupts the query. With no rows, MIN still yields one row holding NULL, so Read
        /// succeeds and the result is whatever SetIntegerValue makes of an empty string.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Fetches lowest order number from database
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            int intRecordCount = -1;
            try
            {
                string strSQL = "Select MIN(OrderNo) as MINOrder  " +
                    " From PTaxMandatoryDisclosure2 Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    intRecordCount = GlobalFunction.SetIntegerValue(objDataReader["MINOrder"].ToString());

                }

                objDataReader.Close();
                objConnection.Close();
                return intRecordCount;
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                    objDataReader.Close();
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }

            return intRecordCount;
        }
        /// <summary>
        /// Same shape as the minimum lookup but with MAX: rows with OrderNo 1, 2 and 5 give 5, and
        /// the no-row and failure cases behave the same way, leaving -1 only after an exception.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Fetches highest order number from database
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            int intRecordCount = -1;
            try
            {
                string strSQL = "Select MAX(OrderNo) as MAXOrder  " +
                    " From PTaxMandatoryDisclosure2 Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    intRecordCount = GlobalFunction.SetIntegerValue(objDataReader["MAXOrder"].ToString());

                }

                objDataReader.Close();
                objConnection.Close();
                return intRecordCount;
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                    objDataReader.Close();
                if (objConnection != null)
                    objConnection.Close();
                if (objCommand != null)
                    objCommand.Dispose();
            }

            return intRecordCount;
        }
        #endregion

        #region Extra Functions
        #endregion
    }
}
