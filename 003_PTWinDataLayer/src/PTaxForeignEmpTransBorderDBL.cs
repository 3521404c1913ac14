/*
 * Reads and writes rows of the PTaxForeignEmpTransBorder table, each keyed by ClientID, PTaxYearID
 * and OrderNo, whose other columns come in self and spouse pairs of text, amount and weeks values.
 * Each method opens its own SqlConnection from the passed connection string, runs one or two
 * statements, and closes everything in finally. Exceptions are caught and dropped, so callers see
 * defaults such as an initialised object, an empty table, 0 or -1 instead of errors. Saving counts
 * the key to choose UPDATE or INSERT, then IsBlankData rereads the row and deletes it through
 * DeleteForeignEmpTransBorderRecords when no non-key column holds a value that counts as data. The
 * other methods delete all rows for a client and year, or report their count and lowest or highest
 * OrderNo.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Keeps no state between calls; every method receives the connection string and the keys it
    /// needs as arguments.
    /// </summary>
    public class PTaxForeignEmpTransBorderDBL
    {
        //To get ForeignEmpTransBorder Records
        public clsPTaxForeignEmpTransBorder FetchForeignEmpTransBorderRecord(int intOrderno, string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            // Fills the result from the row matching all three keys; when no row matches, or a
            // step throws after the object exists, the caller still gets the object as
            // initialValue left it.
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            clsPTaxForeignEmpTransBorder objPTaxForeignEmpTransBorder = null;
            try
            {
                objPTaxForeignEmpTransBorder = new clsPTaxForeignEmpTransBorder();
                // Defaults are set before the read so that a missed row still yields a usable
                // object rather than null.
                objPTaxForeignEmpTransBorder.initialValue();
                string strSQLText = "";
                // The integer keys are formatted into the SQL text as plain digits, giving for
                // example "Where ClientID = 12 And PTaxYearID = 3 AND OrderNo =1".
                strSQLText = "Select * From PTaxForeignEmpTransBorder Where ClientID = " + intClientID.ToString();
                strSQLText = strSQLText + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                //Reading Query
                objCommand = new SqlCommand(strSQLText, objConnection);
                objReader = objCommand.ExecuteReader();
                // Only the first row is read; SaveForeignEmpTransBorderRecords inserts a key only
                // when its count is 0, so rows written through it are one per key.
                if (objReader.Read())
                {
                    // Each column goes through ToString first, so a database NULL arrives as an
                    // empty string and its conversion is left to the GlobalFunction helpers.
                    objPTaxForeignEmpTransBorder.ClientID = GlobalFunction.SetIntegerValue(objReader["ClientID"].ToString());
                    objPTaxForeignEmpTransBorder.PTaxYearID = GlobalFunction.SetIntegerValue(objReader["PTaxYearID"].ToString());
                    objPTaxForeignEmpTransBorder.OrderNo = GlobalFunction.SetIntegerValue(objReader["OrderNo"].ToString());
                    objPTaxForeignEmpTransBorder.countryself = GlobalFunction.SetString(objReader["countryself"].ToString());
                    objPTaxForeignEmpTransBorder.countryspouse = GlobalFunction.SetString(objReader["countryspouse"].ToString());
                    objPTaxForeignEmpTransBorder.employernameaddressself = GlobalFunction.SetString(objReader["employernameaddressself"].ToString());
                    objPTaxForeignEmpTransBorder.employernameaddressspouse = GlobalFunction.SetString(objReader["employernameaddressspouse"].ToString());
                    objPTaxForeignEmpTransBorder.employertaxrefnoself = GlobalFunction.SetString(objReader["employertaxrefnoself"].ToString());
                    objPTaxForeignEmpTransBorder.employertaxrefnospouse = GlobalFunction.SetString(objReader["employertaxrefnospouse"].ToString());
                    objPTaxForeignEmpTransBorder.individualtaxrefnoself = GlobalFunction.SetString(objReader["individualtaxrefnoself"].ToString());
                    objPTaxForeignEmpTransBorder.individualtaxrefnospouse = GlobalFunction.SetString(objReader["individualtaxrefnospouse"].ToString());
                    // The amount and weeks columns are read as doubles, matching the
                    // AddDblParameter calls that write them in SaveForeignEmpTransBorderRecords.
                    objPTaxForeignEmpTransBorder.amountforeigntaxself = GlobalFunction.SetDoubleValue(objReader["amountforeigntaxself"].ToString());
                    objPTaxForeignEmpTransBorder.amountforeigntaxspouse = GlobalFunction.SetDoubleValue(objReader["amountforeigntaxspouse"].ToString());
                    objPTaxForeignEmpTransBorder.numberweeksworkedself = GlobalFunction.SetDoubleValue(objReader["numberweeksworkedself"].ToString());
                    objPTaxForeignEmpTransBorder.numberweeksworkedspouse = GlobalFunction.SetDoubleValue(objReader["numberweeksworkedspouse"].ToString());
                }

            }
            catch { }
            finally
            {
                // Runs on success and after a caught exception; each object is null-checked
                // because the failure may have happened before it was created.
                if (objReader != null)
                {
                    objReader.Close();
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
            // Reached after cleanup in every case, including after a caught exception.
            return objPTaxForeignEmpTransBorder;
        }

        //To Browse All ForeignEmpTransBorder Records
        public DataTable FetchForeignEmpTransBorderAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Returns every row for the client and year, ordered by OrderNo ascending, with the
            // columns the table itself returns for Select *.
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            // Created before the try, so a failure before Fill hands the caller an empty table
            // with no columns instead of null.
            DataTable objDataTable = new DataTable();
            try
            {
                string strSQLStatement = "";
                strSQLStatement = "Select  *  " +
                                 " From PTaxForeignEmpTransBorder Where ClientID = " + intClientID.ToString() +
                                 " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQLStatement, objConnection);
                SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand);
                // The connection is already open, so Fill leaves it open; it is closed here and
                // again in finally, and closing an already closed connection does nothing.
                objAdapter.Fill(objDataTable);
                objConnection.Close();
                objCommand.Dispose();
            }
            catch { }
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
            return objDataTable;
        }


        //To Save ForeignEmpTransBorder Records
        public void SaveForeignEmpTransBorderRecords(clsPTaxForeignEmpTransBorder _objPTaxForeignEmpTransBorder, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            // Writes one record keyed by the object's ClientID and PTaxYearID plus the separate
            // intOrderno argument; the object's own OrderNo is not used for the key. A count query
            // picks UPDATE or INSERT, and IsBlankData afterwards may delete the row again.
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            try
            {
                int intNoOfRecords = 0;
                string strSQLText1 = "";

                strSQLText1 = "Select count(*) as RECCOUNT  From PTaxForeignEmpTransBorder Where ClientID = " + _objPTaxForeignEmpTransBorder.ClientID.ToString();
                strSQLText1 += " And PTaxYearID = " + _objPTaxForeignEmpTransBorder.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                //Reading Query
                objCommand = new SqlCommand(strSQLText1, objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    intNoOfRecords = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection runs the write below, since
                // a SqlConnection allows only one open reader by default.
                objReader.Close();
                // Example: a count of 1 for client 5, year 2, order 3 updates that row in place; a
                // count of 0 inserts it, so repeated saves of one key never create a second row.
                if (intNoOfRecords > 0)
                {
                    //Edit Query
                    strSQLText1 = "Update PTaxForeignEmpTransBorder Set countryself=@countryself,countryspouse=@countryspouse,employernameaddressself=@employernameaddressself,employernameaddressspouse=@employernameaddressspouse,employertaxrefnoself=@employertaxrefnoself,employertaxrefnospouse=@employertaxrefnospouse,individualtaxrefnoself=@individualtaxrefnoself,individualtaxrefnospouse=@individualtaxrefnospouse,amountforeigntaxself=@amountforeigntaxself,amountforeigntaxspouse=@amountforeigntaxspouse,numberweeksworkedself=@numberweeksworkedself,numberweeksworkedspouse=@numberweeksworkedspouse ";
                    strSQLText1 = strSQLText1 + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    //Insert Query
                    strSQLText1 = "Insert into PTaxForeignEmpTransBorder (ClientID, PTaxYearID, OrderNo, countryself,countryspouse,employernameaddressself,employernameaddressspouse,employertaxrefnoself,employertaxrefnospouse, ";
                    strSQLText1 += " individualtaxrefnoself,individualtaxrefnospouse,amountforeigntaxself,amountforeigntaxspouse,numberweeksworkedself,numberweeksworkedspouse ) ";

                    strSQLText1 += "Values(@ClientID, @PTaxYearID, @OrderNo, @countryself, @countryspouse, @employernameaddressself, @employernameaddressspouse, @employertaxrefnoself, @employertaxrefnospouse, ";
                    strSQLText1 += " @individualtaxrefnoself, @individualtaxrefnospouse, @amountforeigntaxself, @amountforeigntaxspouse, @numberweeksworkedself, @numberweeksworkedspouse) ";

                }

                // Closing the reader leaves the connection open, so this Open is normally skipped
                // and only matters if the connection closed in between.
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }


                // The command made for the count query is reused; that query had no parameters, so
                // the collection holds only those added below, whose names suit both the UPDATE
                // and the INSERT text.
                objCommand.CommandText = strSQLText1;
                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxForeignEmpTransBorder.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxForeignEmpTransBorder.PTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(objCommand, "@countryself", _objPTaxForeignEmpTransBorder.countryself);
                CommonFunc.AddCharParameter(objCommand, "@countryspouse", _objPTaxForeignEmpTransBorder.countryspouse);
                CommonFunc.AddCharParameter(objCommand, "@employernameaddressself", _objPTaxForeignEmpTransBorder.employernameaddressself);
                CommonFunc.AddCharParameter(objCommand, "@employernameaddressspouse", _objPTaxForeignEmpTransBorder.employernameaddressspouse);
                CommonFunc.AddCharParameter(objCommand, "@employertaxrefnoself", _objPTaxForeignEmpTransBorder.employertaxrefnoself);
                CommonFunc.AddCharParameter(objCommand, "@employertaxrefnospouse", _objPTaxForeignEmpTransBorder.employertaxrefnospouse);
                CommonFunc.AddCharParameter(objCommand, "@individualtaxrefnoself", _objPTaxForeignEmpTransBorder.individualtaxrefnoself);
                CommonFunc.AddCharParameter(objCommand, "@individualtaxrefnospouse", _objPTaxForeignEmpTransBorder.individualtaxrefnospouse);
                CommonFunc.AddDblParameter(objCommand, "@amountforeigntaxself", _objPTaxForeignEmpTransBorder.amountforeigntaxself);
                CommonFunc.AddDblParameter(objCommand, "@amountforeigntaxspouse", _objPTaxForeignEmpTransBorder.amountforeigntaxspouse);
                CommonFunc.AddDblParameter(objCommand, "@numberweeksworkedself", _objPTaxForeignEmpTransBorder.numberweeksworkedself);
                CommonFunc.AddDblParameter(objCommand, "@numberweeksworkedspouse", _objPTaxForeignEmpTransBorder.numberweeksworkedspouse);
                objCommand.ExecuteNonQuery();
                // Reached only after the write succeeds, since a throw from ExecuteNonQuery skips
                // straight to the catch; it passes the client, the year and "Yes" on with the same
                // connection string.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxForeignEmpTransBorder.ClientID, _objPTaxForeignEmpTransBorder.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch { }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            // Called outside the try, so it runs even when the write failed; a row left holding no
            // data is deleted, which is how saving an all-empty record removes it.
            IsBlankData(intOrderno, SQLConnectionString, _objPTaxForeignEmpTransBorder.ClientID, _objPTaxForeignEmpTransBorder.PTaxYearID, TaxYear);
        }

        /// <summary>
        /// Rereads the row for the key and deletes it unless some non-key column holds a value that
        /// counts as data. When no row matches, isData stays false and the delete runs but affects
        /// nothing.
        /// </summary>
        public void IsBlankData(int intOrderno, string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlDataReader objReader = null;

            try
            {
                int i = 0;
                string strData = "";
                bool isData = false;

                string strSQLText = "";
                strSQLText = "Select * From PTaxForeignEmpTransBorder Where ClientID = " + intClientID.ToString();
                strSQLText = strSQLText + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                //Reading Query
                SqlCommand strCommand = new SqlCommand(strSQLText, objConnection);
                objReader = strCommand.ExecuteReader();
                if (objReader.Read())
                {
                    // Columns are checked in the order the query returns them, skipping the three
                    // keys, and the loop stops at the first one that counts as data.
                    for (i = 0; i < objReader.FieldCount; ++i)
                    {
                        if (objReader.GetName(i).ToString() != "ClientID" && objReader.GetName(i).ToString() != "PTaxYearID" && objReader.GetName(i).ToString() != "OrderNo")
                        {
                            // Trailing zeros and then a trailing dot are stripped, so numeric
                            // zeros shrink: "0.00" becomes "0." then "0", and "0" becomes empty,
                            // while "2.50" becomes "2.5" and "10" becomes "1", both still data.
                            strData = objReader[i].ToString().Trim();
                            strData = strData.TrimEnd('0');
                            strData = strData.TrimEnd('.');

                            // A value counts as blank when it ends up empty, "0", or "NO" in any
                            // letter case; a database NULL becomes an empty string and is blank,
                            // as is a text value made only of zeros such as "000".
                            if (strData != "0" && strData.Trim().ToUpper() != "NO" && strData != "0.00" && strData != "0.00" && strData != "") { isData = true; break; }
                        }
                    }
                }


                if (!isData)
                {
                    // Every non-key column was blank, so the row is removed through the single-key
                    // delete.
                    DeleteForeignEmpTransBorderRecords(intOrderno, SQLConnectionString, intClientID, intPTaxYearID, TaxYear);
                }
            }
            catch { }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes the one row for client, year and order number, passing the keys as command
        /// parameters; a key with no row is not an error and simply affects nothing.
        /// </summary>
        public void DeleteForeignEmpTransBorderRecords(int intOrderno, string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {
                string strSQLText1 = "Delete From PTaxForeignEmpTransBorder Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand(strSQLText1, objConnection);
                CommonFunc.AddDblParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddDblParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);
                objCommand.ExecuteNonQuery();
            }
            catch { }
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
        /// Removes every row for the client and year in one statement, whatever its OrderNo; with
        /// no matching rows it does nothing.
        /// </summary>
        public void DeleteForeignEmpTransBorder(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {
                string strSQLText1 = "Delete From PTaxForeignEmpTransBorder Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                objCommand = new SqlCommand(strSQLText1, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                objCommand.ExecuteNonQuery();
                objConnection.Close();
                objCommand.Dispose();
            }
            catch { }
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
        /// Counts rows for the client and year across all order numbers. The return inside the try
        /// still runs finally, and 0 comes back both when no rows exist and when any step throws.
        /// </summary>
        public int NoOfPTaxSCIinvestments(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            int intNoOfRecords = 0;
            try
            {
                string strSQLText = "";
                strSQLText = "Select count(*) as RECCOUNT  From PTaxForeignEmpTransBorder Where ClientID = " + intClientID.ToString();
                strSQLText = strSQLText + " And PTaxYearID = " + intPTaxYearID.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                //Reading Query
                objCommand = new SqlCommand(strSQLText, objConnection);
                objReader = objCommand.ExecuteReader();
                // COUNT(*) without GROUP BY always yields exactly one row, so this read succeeds
                // whenever the query itself runs.
                if (objReader.Read())
                {
                    intNoOfRecords = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();

                // Closing here and again in finally is allowed; SqlConnection.Close on a closed
                // connection does nothing.
                objConnection.Close();
                return intNoOfRecords;
            }
            catch { }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            return intNoOfRecords;
        }

        /// <summary>
        /// Returns the smallest OrderNo stored for the client and year, using the same open, read,
        /// close pattern as NoOfPTaxSCIinvestments.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            // -1 survives only if an exception occurs before the assignment below, because an
            // aggregate query without GROUP BY always returns one row.
            int OrderNo = -1;
            try
            {
                string strSQLText = "";
                strSQLText = "Select MIN(OrderNo) as MINOrder  From PTaxForeignEmpTransBorder Where ClientID = " + intClientID.ToString();
                strSQLText = strSQLText + " And PTaxYearID = " + intPTaxYearID.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                //Reading Query
                objCommand = new SqlCommand(strSQLText, objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    // MIN over no rows is NULL, which reaches SetIntegerValue as an empty string,
                    // so the empty case gives whatever that helper returns for empty input rather
                    // than -1.
                    OrderNo = GlobalFunction.SetIntegerValue(objReader["MINOrder"].ToString());
                }
                objReader.Close();

                objConnection.Close();
                return OrderNo;
            }
            catch { }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            return OrderNo;
        }
        /// <summary>
        /// Same shape as GetMinOrderNo but with MAX, so stored order numbers 1, 2 and 4 give 4; -1
        /// again appears only when an exception occurs before the value is read.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            int OrderNo = -1;
            try
            {
                string strSQLText = "";
                strSQLText = "Select MAX(OrderNo) as MAXOrder  From PTaxForeignEmpTransBorder Where ClientID = " + intClientID.ToString();
                strSQLText = strSQLText + " And PTaxYearID = " + intPTaxYearID.ToString();

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();

                //Reading Query
                objCommand = new SqlCommand(strSQLText, objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    // With no rows MAX is NULL and arrives as an empty string, so the result for
                    // an empty set is whatever SetIntegerValue returns for empty input.
                    OrderNo = GlobalFunction.SetIntegerValue(objReader["MAXOrder"].ToString());
                }
                objReader.Close();

                objConnection.Close();
                return OrderNo;
            }
            catch { }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            return OrderNo;
        }
    }
}
