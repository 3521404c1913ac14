/*
 * Reads and writes rows of the PTaxSCIinvestments table, each keyed by client, tax year id and
 * order number, with paired self and spouse columns for company name, tax number, qualification
 * date and several amounts. Every method opens its own SqlConnection from the passed connection
 * string, binds the integer keys through CommonFunc helpers and closes everything in a finally
 * block; exceptions are caught and the method returns its starting value. Saving is an upsert
 * chosen by a count query. It then flags the client's tax calculation for refresh and runs a
 * blankness check that deletes the row again if no non-key column holds a meaningful value. Other
 * methods load one row into a clsPTaxSCIinvestments, load all rows of a client and year ordered by
 * OrderNo, delete one or all rows, and report the row count and the lowest or highest order
 * number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;
namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so each call stands alone and shares no state with other calls on the same
    /// instance.
    /// </summary>
    public class PTaxSCIinvestmentsDBL
    {
        /// <summary>
        /// Loads the entry identified by client, tax year id and order number into a new business
        /// object.
        /// </summary>
        public clsPTaxSCIinvestments FetchPTaxSCIinvestments(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Declared before the try block so the finally block can see them and release
            // whichever ones were created.
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            // The object is reset through initialValue() before the query, so when no row matches,
            // or the query throws, the caller gets those initial values rather than null.
            clsPTaxSCIinvestments objSCIinvestments = new clsPTaxSCIinvestments();
            objSCIinvestments.initialValue();
            try
            {
                string strSQL = "";
                strSQL = "Select * From PTaxSCIinvestments Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID AND OrderNo = @OrderNo";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                reader = cmd.ExecuteReader();
                // Only the first row returned is mapped; any further rows with the same key are
                // ignored.
                if (reader.Read())
                {
                    // Each column is converted through a GlobalFunction helper rather than cast
                    // directly, so DBNull values reach those helpers instead of raising an
                    // InvalidCastException here.
                    objSCIinvestments.ClientID = GlobalFunction.SetIntegerValue(reader["ClientID"].ToString());
                    objSCIinvestments.PTaxYearID = GlobalFunction.SetIntegerValue(reader["PTaxYearID"].ToString());
                    objSCIinvestments.OrderNo = GlobalFunction.SetIntegerValue(reader["OrderNo"].ToString());
                    objSCIinvestments.amtSharesself = GlobalFunction.SetDoubleValue(reader["amtSharesself"]);
                    objSCIinvestments.amtSharesspouse = GlobalFunction.SetDoubleValue(reader["amtSharesspouse"]);
                    objSCIinvestments.companynameself = GlobalFunction.SetString(reader["companynameself"]);
                    objSCIinvestments.companynamespouse = GlobalFunction.SetString(reader["companynamespouse"]);
                    objSCIinvestments.taxnumberself = GlobalFunction.SetString(reader["taxnumberself"]);
                    objSCIinvestments.taxnumberspouse = GlobalFunction.SetString(reader["taxnumberspouse"]);
                    objSCIinvestments.dateofqualificationself = GlobalFunction.SetDateTimeValue(reader["dateofqualificationself"]);
                    objSCIinvestments.dateofqualificationspouse = GlobalFunction.SetDateTimeValue(reader["dateofqualificationspouse"]);
                    objSCIinvestments.amtinvestunder502aself = GlobalFunction.SetDoubleValue(reader["amtinvestunder502aself"].ToString());
                    objSCIinvestments.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(reader["amtinvestunder502aspouse"].ToString());
                    objSCIinvestments.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(reader["amtdeductionunder502aself"]);
                    objSCIinvestments.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(reader["amtdeductionunder502aspouse"]);
                    objSCIinvestments.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(reader["amttobecarriedfwdself"].ToString());
                    objSCIinvestments.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(reader["amttobecarriedfwdspouse"].ToString());
                    objSCIinvestments.amtinvestedprevself = GlobalFunction.SetDoubleValue(reader["amtinvestedprevself"].ToString());
                    objSCIinvestments.amtinvestedprevspouse = GlobalFunction.SetDoubleValue(reader["amtinvestedprevspouse"].ToString());
                }
                // Closing here releases the connection as soon as the row is read; the finally
                // block repeats the closes, which does no harm because Close on an already closed
                // reader or connection does nothing.
                reader.Close();
                conn.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                // These checks handle the path where an exception left objects open; the null test
                // is needed because the failure may come before a given object was created.
                if (reader != null)
                {
                    reader.Close();
                }
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return objSCIinvestments;
        }

        /// <summary>
        /// Returns every entry for the client and year as a DataTable in OrderNo order; an empty
        /// table comes back when nothing matches or the query fails.
        /// </summary>
        public DataTable FetchPTaxSCIinvestments(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            DataTable dtResult = new DataTable();
            try
            {
                string strSQL = "Select  * " + " From PTaxSCIinvestments Where ClientID = @ClientID" + " And PTaxYearID = @PTaxYearID" + " Order by OrderNo ";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                // Fill leaves an already open connection open after reading all rows into
                // dtResult, so the explicit Close below is still needed.
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dtResult);
                conn.Close();
                cmd.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return dtResult;
        }

        /// <summary>
        /// Runs the same query as the DataTable overload of FetchPTaxSCIinvestments and returns a
        /// result of the same shape.
        /// </summary>
        public DataTable FetchPTaxSCIinvestmentsAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            DataTable dtResult = new DataTable();
            try
            {
                string strSQL = "Select  *  " + " From PTaxSCIinvestments Where ClientID = @ClientID" + " And PTaxYearID = @PTaxYearID" + " Order by OrderNo ";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dtResult);
                conn.Close();
                cmd.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return dtResult;
        }

        /// <summary>
        /// Writes the object as the entry with the given order number, updating it if present or
        /// inserting it otherwise. The key is built from the object's ClientID and PTaxYearID plus
        /// intOrderno, not from the object's OrderNo property, so the caller's order number decides
        /// which row is written.
        /// </summary>
        public void SavePTaxSCIinvestments(clsPTaxSCIinvestments _objPTaxSCIinvestments, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            try
            {
                int intRecCount = 0;
                string strSQL = "";
                // Counting the matching rows picks the statement: a count of 1 leads to the UPDATE
                // branch, a count of 0 to the INSERT.
                strSQL = "Select count(*) as RECCOUNT  From PTaxSCIinvestments Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID AND OrderNo = @OrderNo";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxSCIinvestments.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxSCIinvestments.PTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(reader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection runs another command, since
                // a SqlConnection allows only one open reader unless multiple active result sets
                // are enabled.
                reader.Close();
                conn.Close();
                if (intRecCount > 0)
                {
                    // The UPDATE sets every non-key column, so fields left at their initial values
                    // in the object overwrite whatever was stored.
                    strSQL = "UPDATE PTaxSCIinvestments  ";
                    strSQL += " set companynameself=@companynameself,companynamespouse =@companynamespouse,taxnumberself=@taxnumberself,taxnumberspouse=@taxnumberspouse, ";
                    strSQL += " dateofqualificationself =@dateofqualificationself,dateofqualificationspouse=@dateofqualificationspouse,amtSharesself=@amtSharesself,";
                    strSQL += " amtSharesspouse=@amtSharesspouse,amtinvestunder502aself =@amtinvestunder502aself,amtinvestunder502aspouse =@amtinvestunder502aspouse ,";
                    strSQL += " amtdeductionunder502aself=@amtdeductionunder502aself,amtdeductionunder502aspouse=@amtdeductionunder502aspouse,amttobecarriedfwdself =@amttobecarriedfwdself, amttobecarriedfwdspouse =@amttobecarriedfwdspouse ,amtinvestedprevself=@amtinvestedprevself,amtinvestedprevspouse=@amtinvestedprevspouse ";
                    strSQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    // The INSERT supplies the three key columns and the same data columns the
                    // UPDATE writes.
                    strSQL = "INSERT INTO PTaxSCIinvestments (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL += "  companynameself,companynamespouse ,taxnumberself,taxnumberspouse, ";
                    strSQL += " dateofqualificationself ,dateofqualificationspouse,amtSharesself,";
                    strSQL += " amtSharesspouse,amtinvestunder502aself ,amtinvestunder502aspouse  ,";
                    strSQL += " amtdeductionunder502aself,amtdeductionunder502aspouse,amttobecarriedfwdself , amttobecarriedfwdspouse ,amtinvestedprevself,amtinvestedprevspouse ) ";
                    strSQL += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQL += "  @companynameself,@companynamespouse,@taxnumberself,@taxnumberspouse, ";
                    strSQL += " @dateofqualificationself,@dateofqualificationspouse,@amtSharesself,";
                    strSQL += " @amtSharesspouse,@amtinvestunder502aself,@amtinvestunder502aspouse ,";
                    strSQL += " @amtdeductionunder502aself,@amtdeductionunder502aspouse,@amttobecarriedfwdself, @amttobecarriedfwdspouse,@amtinvestedprevself,@amtinvestedprevspouse)";
                }
                // The connection closed after the count is reopened, and the existing command
                // object is reused with the new statement text.
                conn.Open();
                cmd.CommandText = strSQL;
                // Clearing is required because the key parameters are added again below; keeping
                // the earlier ones would leave duplicate parameter names on the command.
                cmd.Parameters.Clear();
                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxSCIinvestments.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxSCIinvestments.PTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                // Each field is bound with the helper for its kind: text through AddCharParameter,
                // dates through AddDateParameter and amounts through AddDblParameter.
                CommonFunc.AddCharParameter(cmd, "@companynameself", _objPTaxSCIinvestments.companynameself);
                CommonFunc.AddCharParameter(cmd, "@companynamespouse", _objPTaxSCIinvestments.companynamespouse);
                CommonFunc.AddCharParameter(cmd, "@taxnumberself", _objPTaxSCIinvestments.taxnumberself);
                CommonFunc.AddCharParameter(cmd, "@taxnumberspouse", _objPTaxSCIinvestments.taxnumberspouse);
                CommonFunc.AddDateParameter(cmd, "@dateofqualificationself", _objPTaxSCIinvestments.dateofqualificationself);
                CommonFunc.AddDateParameter(cmd, "@dateofqualificationspouse", _objPTaxSCIinvestments.dateofqualificationspouse);
                CommonFunc.AddDblParameter(cmd, "@amtSharesself", _objPTaxSCIinvestments.amtSharesself);
                CommonFunc.AddDblParameter(cmd, "@amtSharesspouse", _objPTaxSCIinvestments.amtSharesspouse);
                CommonFunc.AddDblParameter(cmd, "@amtinvestunder502aself", _objPTaxSCIinvestments.amtinvestunder502aself);
                CommonFunc.AddDblParameter(cmd, "@amtinvestunder502aspouse", _objPTaxSCIinvestments.amtinvestunder502aspouse);
                CommonFunc.AddDblParameter(cmd, "@amtdeductionunder502aself", _objPTaxSCIinvestments.amtdeductionunder502aself);
                CommonFunc.AddDblParameter(cmd, "@amtdeductionunder502aspouse", _objPTaxSCIinvestments.amtdeductionunder502aspouse);
                CommonFunc.AddDblParameter(cmd, "@amttobecarriedfwdself", _objPTaxSCIinvestments.amttobecarriedfwdself);
                CommonFunc.AddDblParameter(cmd, "@amttobecarriedfwdspouse", _objPTaxSCIinvestments.amttobecarriedfwdspouse);
                CommonFunc.AddDblParameter(cmd, "@amtinvestedprevself", _objPTaxSCIinvestments.amtinvestedprevself);
                CommonFunc.AddDblParameter(cmd, "@amtinvestedprevspouse", _objPTaxSCIinvestments.amtinvestedprevspouse);
                // Runs whichever statement was chosen above, with the same parameter set for both.
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.Dispose();
                // The client's calculation for this year is flagged with "Yes" for refresh only
                // after the write completes; if any earlier step throws, this call is skipped.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSCIinvestments.ClientID, _objPTaxSCIinvestments.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            // The blankness check sits after the finally block, so it runs whether or not the save
            // succeeded, and it may delete the row just written when every data field is empty or
            // zero.
            IsBlankData(intOrderno, _objPTaxSCIinvestments.ClientID, _objPTaxSCIinvestments.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the entry with the given key when none of its non-key columns holds a meaningful
        /// value. It reads the row, tests each column in turn and stops at the first one that
        /// counts as data.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            try
            {
                // Declared outside the loop so the for statement can start from this value without
                // its own initialiser.
                int intField = 0;
                string strValue = "";
                bool blnHasData = false;
                string strSQL = "";
                strSQL = "Select * From PTaxSCIinvestments Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID AND OrderNo = @OrderNo";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                reader = cmd.ExecuteReader();
                // When no row matches, blnHasData stays false and the delete below runs against a
                // key with no row, removing nothing.
                if (reader.Read())
                {
                    for (; intField < reader.FieldCount; intField++)
                    {
                        // The three key columns are skipped because they are always filled and
                        // would make every row look non-blank.
                        if (reader.GetName(intField).ToString() != "ClientID" && reader.GetName(intField).ToString() != "PTaxYearID" && reader.GetName(intField).ToString() != "OrderNo")
                        {
                            // Each value is normalised as text: DBNull becomes an empty string,
                            // then trailing zeros and then trailing dots are stripped. Trace:
                            // "0.00" becomes "0." and then "0", which is blank; "0" becomes "" and
                            // is blank too; "12.50" becomes "12.5" and counts as data; "100"
                            // becomes "1" and still counts as data.
                            strValue = reader[intField].ToString().Trim();
                            strValue = strValue.TrimEnd(new char[] { '0' });
                            strValue = strValue.TrimEnd(new char[] { '.' });
                            // A column counts as data unless its stripped text is "0", empty, or
                            // "NO" in any letter case; the first column that counts ends the scan.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                blnHasData = true;
                                break;
                            }
                        }
                    }
                }
                // The reader and connection are closed before the delete, which opens a connection
                // of its own.
                reader.Close();
                conn.Close();
                if (!blnHasData)
                {
                    // Removes only the row with this order number; other entries of the same
                    // client and year are left in place.
                    DeletePTaxSCIinvestments(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes the single entry matching client, tax year id and order number; if no row
        /// matches, nothing changes.
        /// </summary>
        public void DeletePTaxSCIinvestments(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            try
            {
                string strSQL = "Delete From PTaxSCIinvestments Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes every entry of the client for the given tax year id, whatever its order number.
        /// </summary>
        public void DeletePTaxSCIinvestments(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            try
            {
                string strSQL = "Delete From PTaxSCIinvestments Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns how many entries the client has for the year; 0 is returned both when there are
        /// no rows and when the query fails.
        /// </summary>
        public int NoOfPTaxSCIinvestments(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            int intCount = 0;
            try
            {
                string strSQL = "Select count(*) as RECCOUNT  From PTaxSCIinvestments Where ClientID = @ClientID" + " And PTaxYearID = @PTaxYearID";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // COUNT always yields one row, so this read succeeds whenever the query itself
                    // runs.
                    intCount = GlobalFunction.SetIntegerValue(reader["RECCOUNT"].ToString());
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return intCount;
        }

        /// <summary>
        /// Returns the lowest OrderNo for the client and year. The value -1 remains only when the
        /// query throws or yields no row; with no matching entries MIN returns NULL, which reaches
        /// SetIntegerValue as an empty string, so the result then depends on that helper.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            // Starting value returned when the read below never happens.
            int intMinOrder = -1;
            try
            {
                string strSQL = "Select MIN(OrderNo) as MINOrder  From PTaxSCIinvestments Where ClientID = @ClientID" + " And PTaxYearID = @PTaxYearID";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    intMinOrder = GlobalFunction.SetIntegerValue(reader["MINOrder"].ToString());
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return intMinOrder;
        }

        /// <summary>
        /// Returns the highest OrderNo for the client and year under the same rules as
        /// GetMinOrderNo: -1 only when the query throws or yields no row, and a NULL maximum for an
        /// empty set is handed to SetIntegerValue as an empty string.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            int intMaxOrder = -1;
            try
            {
                string strSQL = "Select MAX(OrderNo) as MAXOrder  From PTaxSCIinvestments Where ClientID = @ClientID" + " And PTaxYearID = @PTaxYearID";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strSQL, conn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // The aggregate is read by its alias MAXOrder, which must match the name given
                    // in the query text above.
                    intMaxOrder = GlobalFunction.SetIntegerValue(reader["MAXOrder"].ToString());
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return intMaxOrder;
        }
    }
}
