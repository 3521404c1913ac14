/*
 * Reads, writes and deletes rows of the PTaxMandatoryDisclosure table, each identified by client,
 * tax-year ID and order number and carrying the numberoftransactionsec817hbsf and
 * numberoftransactionsec817hbsp values. Methods are independent: each opens a SqlConnection from
 * the string passed in, runs one or two statements and closes it again. Saving counts the rows for
 * the key to pick UPDATE or INSERT, passes "Yes" as the client and year's calculation refresh
 * status, and then calls IsBlankData. IsBlankData deletes the row when no non-key column holds
 * anything besides empty, zero or "No". Each method catches its own exceptions, so failures show
 * up only as default results or as changes that did not happen.
 */
using System;

using System.Data;
using System.Data.SqlClient;



namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields; every method works only from its arguments and its own short-lived
    /// connection, so no call depends on an earlier one.
    /// </summary>
    public class PTaxMandatoryDisclosureDBL
    {
        #region "Functions"

        /// <summary>
        /// Returns the row for one client, tax-year ID and order number as a business object; a
        /// missing row or a failed read still returns an object, never null.
        /// </summary>
        public PT_BusinessLayer.clsPTaxMandatoryDisclosure FetchPTaxMandatoryDisclosure(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Fetches a mandatory disclosure record from database
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            PT_BusinessLayer.clsPTaxMandatoryDisclosure objPTaxMandatoryDisclosure = new PT_BusinessLayer.clsPTaxMandatoryDisclosure();
            // Seeding before the try means the empty catch also returns an object holding
            // initialValue's values for every field that no row filled.
            objPTaxMandatoryDisclosure.initialValue();
            try
            {
                string strSQL = "";
                strSQL = "Select * From PTaxMandatoryDisclosure Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                // A new connection is opened per call; default SqlClient pooling makes the
                // repeated open and close reuse pooled connections.
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objDataReader = objCommand.ExecuteReader();

                // Only the first matching row is read; extra rows with the same key are ignored,
                // and with none the seeded values stay.
                if (objDataReader.Read())
                {
                    // Key fields come from the row rather than the arguments, so they keep their
                    // seeded values when no row matched.
                    objPTaxMandatoryDisclosure.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    objPTaxMandatoryDisclosure.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    objPTaxMandatoryDisclosure.OrderNo = GlobalFunction.SetIntegerValue(objDataReader["OrderNo"].ToString());
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = GlobalFunction.SetString(objDataReader["numberoftransactionsec817hbsf"]);
                    objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = GlobalFunction.SetString(objDataReader["numberoftransactionsec817hbsp"]);

                }

                // Closed and disposed here on success and again in finally; the repeated calls
                // change nothing, so both paths end with everything released.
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

            return objPTaxMandatoryDisclosure;
        }
        /// <summary>
        /// Returns all order numbers' rows for one client and year as a DataTable ordered by
        /// OrderNo; an empty result or an exception gives an empty or partly filled table rather
        /// than null.
        /// </summary>
        public DataTable FetchPTaxMandatoryDisclosureAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Fetchss data from database

            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            DataTable objDataTable = new DataTable();

            try
            {
                string strSQL = " " +

                    "Select  *  " +
                    " From PTaxMandatoryDisclosure Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString() +
                    " Order by OrderNo ";



                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand(strSQL, objConnection);
                SqlDataAdapter da = new SqlDataAdapter(objCommand);

                // Fill does not close a connection it found open, so the Close that follows is
                // what releases it on success.
                da.Fill(objDataTable);
                objConnection.Close();
                objCommand.Dispose();
            }
            catch (Exception Exp)
            {


                // The exception text is kept only in this local, so the caller learns of the
                // failure only from the table's contents.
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
        public void SavePTaxMandatoryDisclosure(PT_BusinessLayer.clsPTaxMandatoryDisclosure _objPTaxMandatoryDisclosure, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            // Saves one row whose key is the object's ClientID and PTaxYearID plus intOrderno,
            // which takes the place of any OrderNo on the object; IsBlankData then removes the row
            // if both transaction fields came out blank.
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            try
            {
                int intRecordCount = 0;
                string strSQL = "";
                // No parameters are attached to the count query, which lets the same command carry
                // the write statement's parameters afterwards.
                strSQL = "Select count(*) as RECCOUNT  From PTaxMandatoryDisclosure Where ClientID = " + _objPTaxMandatoryDisclosure.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxMandatoryDisclosure.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    // RECCOUNT 0 chooses INSERT; any higher count chooses UPDATE, and if 2 rows
                    // share the key both are updated.
                    intRecordCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }

                // Closing the reader frees the command for reuse, since another statement cannot
                // start on a connection with an open reader; the connection is closed here and
                // reopened before the write.
                objDataReader.Close();
                objConnection.Close();

                if (intRecordCount > 0)
                {
                    //Execute a query to UPDATE a row in the database.

                    strSQL = "UPDATE PTaxMandatoryDisclosure  ";
                    strSQL = strSQL + " set numberoftransactionsec817hbsf=@numberoftransactionsec817hbsf,numberoftransactionsec817hbsp=@numberoftransactionsec817hbsp ";
                    strSQL = strSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    //Execute a query to INSERT a row into the database.

                    strSQL = "INSERT INTO PTaxMandatoryDisclosure (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL = strSQL + "  numberoftransactionsec817hbsf,numberoftransactionsec817hbsp ) ";

                    strSQL = strSQL + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQL = strSQL + "  @numberoftransactionsec817hbsf,@numberoftransactionsec817hbsp)";

                }


                // Reuses the count command with a reopened connection and new text; UPDATE and
                // INSERT use the same five parameter names, so the one set of parameters fits
                // either statement.
                objConnection.Open();
                objCommand.CommandText = strSQL;

                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxMandatoryDisclosure.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxMandatoryDisclosure.PTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(objCommand, "@numberoftransactionsec817hbsf", _objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf);

                CommonFunc.AddCharParameter(objCommand, "@numberoftransactionsec817hbsp", _objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp);

                objCommand.ExecuteNonQuery();
                objConnection.Close();
                objCommand.Dispose();
                // Runs only when the write finished without an exception; any earlier failure goes
                // to the empty catch and leaves the refresh status unchanged.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxMandatoryDisclosure.ClientID, _objPTaxMandatoryDisclosure.PTaxYearID, "Yes", SQLConnectionString);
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
            // Called after finally whether or not the save succeeded, so an existing row for the
            // key is checked and removed if its non-key columns are blank.
            IsBlankData(intOrderno, _objPTaxMandatoryDisclosure.ClientID, _objPTaxMandatoryDisclosure.PTaxYearID, SQLConnectionString, TaxYear);
        }
        /// <summary>
        /// Removes the row for the key unless some column other than ClientID, PTaxYearID and
        /// OrderNo has a value; each value is taken as text, trimmed, stripped of trailing '0' and
        /// then trailing '.' characters, and treated as blank when the rest is empty, "0" or "no"
        /// in any case.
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
                strSql = "Select * From PTaxMandatoryDisclosure Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSql, objConnection);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    // The loop variable is a column index over every column of the Select *
                    // result.
                    for (intRecordCount = 0; intRecordCount < objDataReader.FieldCount; intRecordCount++)
                    {
                        // The three key columns are excluded by exact, case-sensitive name
                        // comparison, so their values never count as data.
                        if (objDataReader.GetName(intRecordCount).ToString() != "ClientID" && objDataReader.GetName(intRecordCount).ToString() != "PTaxYearID" && objDataReader.GetName(intRecordCount).ToString() != "OrderNo")
                        {
                            // Worked cases: "0.00" becomes "0." then "0", blank; "0" becomes "",
                            // blank; "3" stays "3", data; "250" becomes "25", still data; a
                            // database NULL gives "", blank.
                            strdata = objDataReader[intRecordCount].ToString().Trim();
                            strdata = strdata.TrimEnd('0');
                            strdata = strdata.TrimEnd('.');
                            // One non-blank column is enough to keep the row, so the scan stops at
                            // the first one found.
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

                // If no row exists, Read is false, blnData stays false and the delete still runs,
                // affecting no rows.
                if (!blnData)
                {
                    DeletePTaxMandatoryDisclosure(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
                return;
            }
            catch
            {
                // When an exception occurs, no delete is attempted and the caller is not informed.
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
        /// Deletes the single row for the client, tax-year ID and order number through parameters;
        /// errors are caught and ignored, so the caller cannot tell whether a row was removed.
        /// </summary>
        public void DeletePTaxMandatoryDisclosure(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {

                string strSql = "Delete From PTaxMandatoryDisclosure Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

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
        /// This overload omits OrderNo and so removes the rows for every order number of the client
        /// and year at once.
        /// </summary>
        public void DeletePTaxMandatoryDisclosure(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {

                string strSql = "Delete From PTaxMandatoryDisclosure Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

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
        /// Returns the row count for the client and year; 0 stands both for no rows and for a
        /// failed query, since the initial value outlives any exception.
        /// </summary>
        public int NoOfPTaxMandatoryDisclosure(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            //Counts mandatory disclosure records in database
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            int intRecordCount = 0;
            try
            {
                string strSQL = "Select count(*) as RECCOUNT  " +
                    " From PTaxMandatoryDisclosure Where ClientID = " + intClientID.ToString() +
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
                // The finally block still runs after this return and closes the reader and
                // connection again and disposes the command.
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
        /// Returns the lowest OrderNo for the client and year; -1 remains only if an exception
        /// interrupts the query. With no rows MIN still returns a single NULL row, so Read succeeds
        /// and the result is whatever SetIntegerValue returns for an empty string.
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
                    " From PTaxMandatoryDisclosure Where ClientID = " + intClientID.ToString() +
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
        /// Mirrors the minimum lookup with MAX: OrderNo values 2, 4 and 7 give 7, and the empty and
        /// failure cases behave the same, leaving -1 only after an exception.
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
                    " From PTaxMandatoryDisclosure Where ClientID = " + intClientID.ToString() +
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
