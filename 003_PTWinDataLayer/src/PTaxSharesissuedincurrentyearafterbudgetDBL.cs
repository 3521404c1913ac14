/*
 * Reads and writes rows of the PTaxSharesissuedincurrentyearafterbudget table, where each client
 * and tax-year pair (ClientID, PTaxYearID) can own several rows told apart by OrderNo. Single rows
 * load into a clsPTaxSharesissuedincurrentyearafterbudget, lists come back as DataTables sorted by
 * OrderNo, and saving updates or inserts by the three keys, flags the year through CommonFunc,
 * then runs IsBlankData, which deletes the row if every non-key column is empty, zero or NO. Each
 * method opens and closes its own SqlConnection from the passed string and catches its own
 * exceptions, returning a default or partial result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls in any order; every method
    /// works only from its arguments and the database.
    /// </summary>
    public class PTaxSharesissuedincurrentyearafterbudgetDBL
    {
        /// <summary>
        /// Loads the single row matching ClientID, PTaxYearID and OrderNo into a new business
        /// object and returns it. When no row matches or any step throws, the caller still gets an
        /// object, holding whatever initialValue set plus any columns copied before the failure.
        /// </summary>
        public clsPTaxSharesissuedincurrentyearafterbudget FetchPTaxSharesissuedincurrentyearafterbudget(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            clsPTaxSharesissuedincurrentyearafterbudget _objPTaxSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
            // Runs before the query so that defaults are already in place for the no-row and
            // exception paths, which skip the copying below.
            _objPTaxSharesissuedincurrentyearafterbudget.initialValue();
            try
            {
                String strSQL = "";
                // The filter is built by concatenating the integer arguments' ToString output, so
                // each key appears in the SQL as a plain number, for example ClientID = 12 And
                // PTaxYearID = 3 AND OrderNo =1.
                strSQL = "Select * From PTaxSharesissuedincurrentyearafterbudget Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                objDataReader = objCommand.ExecuteReader();

                // Only the first row is read. SavePTaxSharesissuedincurrentyearafterbudget updates
                // instead of inserting when the three keys already exist, so rows written through
                // it stay one per key triple.
                if (objDataReader.Read())
                {
                    // Key columns go through ToString and GlobalFunction.SetIntegerValue, so the
                    // object's keys come from the stored row rather than from the arguments.
                    _objPTaxSharesissuedincurrentyearafterbudget.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    _objPTaxSharesissuedincurrentyearafterbudget.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    _objPTaxSharesissuedincurrentyearafterbudget.OrderNo = GlobalFunction.SetIntegerValue(objDataReader["OrderNo"].ToString());

                    _objPTaxSharesissuedincurrentyearafterbudget.companynameself = GlobalFunction.SetString(objDataReader["companynameself"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.companynamespouse = GlobalFunction.SetString(objDataReader["companynamespouse"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.taxreferenceself = GlobalFunction.SetString(objDataReader["taxreferenceself"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.taxreferencespouse = GlobalFunction.SetString(objDataReader["taxreferencespouse"]);
                    // Date columns are passed as raw reader values to
                    // GlobalFunction.SetDateTimeValue, which decides how a database NULL is turned
                    // into the object's date field.
                    _objPTaxSharesissuedincurrentyearafterbudget.statequalydateself = GlobalFunction.SetDateTimeValue(objDataReader["statequalydateself"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.statequalydatespouse = GlobalFunction.SetDateTimeValue(objDataReader["statequalydatespouse"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.eii5dateself = GlobalFunction.SetDateTimeValue(objDataReader["eii5dateself"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.eii5datespouse = GlobalFunction.SetDateTimeValue(objDataReader["eii5datespouse"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aself = GlobalFunction.SetDoubleValue(objDataReader["amtinvestunder502aself"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(objDataReader["amtinvestunder502aspouse"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(objDataReader["amtdeductionunder502aself"].ToString());
                    _objPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(objDataReader["amtdeductionunder502aspouse"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(objDataReader["amttobecarriedfwdself"].ToString());
                    _objPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(objDataReader["amttobecarriedfwdspouse"].ToString());
                    _objPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesself = GlobalFunction.SetDoubleValue(objDataReader["amteligiblesharesself"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesspouse = GlobalFunction.SetDoubleValue(objDataReader["amteligiblesharesspouse"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevself = GlobalFunction.SetDoubleValue(objDataReader["amtinvestedprevself"]);
                    _objPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevspouse= GlobalFunction.SetDoubleValue(objDataReader["amtinvestedprevspouse"]);
                }
                // These closes run on success, and the finally block closes the same objects
                // again; Close on an already closed SqlDataReader or SqlConnection does nothing,
                // so the repeat is harmless.
                objDataReader.Close();
                objConn.Close();
                objCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null) { objDataReader.Close(); }
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }

            // Reached on both the success and the exception path.
            return _objPTaxSharesissuedincurrentyearafterbudget;
        }

        /// <summary>
        /// Overload without OrderNo: returns every row for the client and tax year as a DataTable,
        /// one DataRow per OrderNo, sorted ascending by OrderNo. On failure the caller receives the
        /// table as filled so far, which may be empty with no columns.
        /// </summary>
        public DataTable FetchPTaxSharesissuedincurrentyearafterbudget(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            DataTable objDataTable = new DataTable();
            try
            {
                String strSQL = "Select  * " +
                   " From PTaxSharesissuedincurrentyearafterbudget Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                // The connection is already open, and SqlDataAdapter.Fill leaves an open
                // connection open, which is why it is closed explicitly after filling.
                SqlDataAdapter objAdaptor = new SqlDataAdapter(objCommand);
                objAdaptor.Fill(objDataTable);
                objConn.Close();
                objCommand.Dispose();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so a failed query looks to the caller just like a
                // client with no rows.
                String Mess = ex.Message;
            }
            finally
            {
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }

            return objDataTable;
        }

        /// <summary>
        /// Runs the same query and returns the same shaped table as the overload above, sorted by
        /// OrderNo, with the same empty-table result on failure.
        /// </summary>
        public DataTable FetchPTaxSharesissuedincurrentyearafterbudgetAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            DataTable objDataTable = new DataTable();
            try
            {
                String strSQL = "Select  *  " +
                   " From PTaxSharesissuedincurrentyearafterbudget Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                SqlDataAdapter objAdaptor = new SqlDataAdapter(objCommand);
                objAdaptor.Fill(objDataTable);
                objConn.Close();
                objCommand.Dispose();
            }
            catch (Exception ex)
            {
                String Mess = ex.Message;
            }
            finally
            {
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }

            return objDataTable;
        }

        /// <summary>
        /// Writes the object's fields to the row keyed by the object's ClientID and PTaxYearID plus
        /// the separate intOrderno argument; the object's own OrderNo is not used. It counts
        /// matching rows first, updates when the count is positive and inserts otherwise, then
        /// marks the year for recalculation and finally lets IsBlankData remove the row if it holds
        /// nothing.
        /// </summary>
        public void SavePTaxSharesissuedincurrentyearafterbudget(clsPTaxSharesissuedincurrentyearafterbudget _objPTaxSharesissuedincurrentyearafterbudget, int intOrderno, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            try
            {
                int intReccount = 0;
                string strSQL = "";
                // The count decides the branch: 0 leads to INSERT, and 1 or more to an UPDATE that
                // rewrites every row with those keys.
                strSQL = "Select count(*) as RECCOUNT  From PTaxSharesissuedincurrentyearafterbudget Where ClientID = " + _objPTaxSharesissuedincurrentyearafterbudget.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxSharesissuedincurrentyearafterbudget.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    intReccount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }

                // The reader must be closed before the same command object is reused. The
                // connection is closed here and reopened below, and objCommand stays bound to
                // objConn so only its CommandText has to change.
                objDataReader.Close();
                objConn.Close();
                if (intReccount > 0)
                {
                    // The SET list holds only non-key columns; ClientID, PTaxYearID and OrderNo
                    // appear only in the WHERE clause, so an update never moves a row to other
                    // keys.
                    strSQL = "UPDATE PTaxSharesissuedincurrentyearafterbudget  ";
                    strSQL = strSQL + " set companynameself=@companynameself,companynamespouse =@companynamespouse,taxreferenceself=@taxreferenceself,taxreferencespouse=@taxreferencespouse, ";
                    strSQL = strSQL + " statequalydateself =@statequalydateself,statequalydatespouse=@statequalydatespouse,amtinvestunder502aself=@amtinvestunder502aself,";
                    strSQL = strSQL + " amtinvestunder502aspouse=@amtinvestunder502aspouse,amtdeductionunder502aself =@amtdeductionunder502aself,amtdeductionunder502aspouse =@amtdeductionunder502aspouse ,";
                    strSQL = strSQL + " amttobecarriedfwdself=@amttobecarriedfwdself,amttobecarriedfwdspouse=@amttobecarriedfwdspouse,amteligiblesharesself =@amteligiblesharesself, amteligiblesharesspouse =@amteligiblesharesspouse , eii5dateself =@eii5dateself , eii5datespouse =@eii5datespouse ,amtinvestedprevself=@amtinvestedprevself,amtinvestedprevspouse=@amtinvestedprevspouse ";
                    strSQL = strSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    // The insert supplies the three keys together with every data column, so the
                    // new row's key triple matches the one the count query looked for.
                    strSQL = "INSERT INTO PTaxSharesissuedincurrentyearafterbudget (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL = strSQL + " companynameself,companynamespouse ,taxreferenceself,taxreferencespouse, ";
                    strSQL = strSQL + " statequalydateself ,statequalydatespouse,amtinvestunder502aself,";
                    strSQL = strSQL + " amtinvestunder502aspouse,amtdeductionunder502aself ,amtdeductionunder502aspouse  ,";
                    strSQL = strSQL + " amttobecarriedfwdself,amttobecarriedfwdspouse,amteligiblesharesself , amteligiblesharesspouse ,eii5dateself , eii5datespouse,amtinvestedprevself,amtinvestedprevspouse) ";
                    strSQL = strSQL + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQL = strSQL + " @companynameself,@companynamespouse ,@taxreferenceself,@taxreferencespouse, ";
                    strSQL = strSQL + " @statequalydateself ,@statequalydatespouse,@amtinvestunder502aself,";
                    strSQL = strSQL + " @amtinvestunder502aspouse,@amtdeductionunder502aself ,@amtdeductionunder502aspouse  ,";
                    strSQL = strSQL + " @amttobecarriedfwdself,@amttobecarriedfwdspouse,@amteligiblesharesself , @amteligiblesharesspouse , @eii5dateself, @eii5datespouse,@amtinvestedprevself,@amtinvestedprevspouse) ";
                }
                objConn.Open();
                objCommand.CommandText = strSQL;

                // Parameters are added after CommandText is set, and both statements use the same
                // parameter names, so this one list serves either branch. @OrderNo comes from
                // intOrderno, matching the count query above.
                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxSharesissuedincurrentyearafterbudget.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxSharesissuedincurrentyearafterbudget.PTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);

                CommonFunc.AddCharParameter(objCommand, "@companynameself", _objPTaxSharesissuedincurrentyearafterbudget.companynameself);
                CommonFunc.AddCharParameter(objCommand, "@companynamespouse", _objPTaxSharesissuedincurrentyearafterbudget.companynamespouse);
                CommonFunc.AddCharParameter(objCommand, "@taxreferenceself", _objPTaxSharesissuedincurrentyearafterbudget.taxreferenceself);
                CommonFunc.AddCharParameter(objCommand, "@taxreferencespouse", _objPTaxSharesissuedincurrentyearafterbudget.taxreferencespouse);
                // CommonFunc.AddDateParameter receives the object's date fields as they are; how
                // an unset date is written depends on that helper.
                CommonFunc.AddDateParameter(objCommand, "@statequalydateself", _objPTaxSharesissuedincurrentyearafterbudget.statequalydateself);
                CommonFunc.AddDateParameter(objCommand, "@statequalydatespouse", _objPTaxSharesissuedincurrentyearafterbudget.statequalydatespouse);
                CommonFunc.AddDblParameter(objCommand, "@amtinvestunder502aself", _objPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aself);
                CommonFunc.AddDblParameter(objCommand, "@amtinvestunder502aspouse", _objPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse);
                CommonFunc.AddDblParameter(objCommand, "@amtdeductionunder502aself", _objPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aself);
                CommonFunc.AddDblParameter(objCommand, "@amtdeductionunder502aspouse", _objPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse);
                CommonFunc.AddDblParameter(objCommand, "@amttobecarriedfwdself", _objPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdself);
                CommonFunc.AddDblParameter(objCommand, "@amttobecarriedfwdspouse", _objPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse);
                CommonFunc.AddDblParameter(objCommand, "@amteligiblesharesself", _objPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesself);
                CommonFunc.AddDblParameter(objCommand, "@amteligiblesharesspouse", _objPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesspouse);
                CommonFunc.AddDateParameter(objCommand, "@eii5dateself", _objPTaxSharesissuedincurrentyearafterbudget.eii5dateself);
                CommonFunc.AddDateParameter(objCommand, "@eii5datespouse", _objPTaxSharesissuedincurrentyearafterbudget.eii5datespouse);
                CommonFunc.AddDblParameter(objCommand, "@amtinvestedprevself", _objPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevself);
                CommonFunc.AddDblParameter(objCommand, "@amtinvestedprevspouse", _objPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevspouse);
                // If this throws, control jumps to the catch, so neither the close calls below nor
                // the refresh flag run, but IsBlankData after the try block still does.
                objCommand.ExecuteNonQuery();
                objConn.Close();
                objCommand.Dispose();
                // Sets the client's tax-year status to Yes through CommonFunc; it is reached only
                // when the write above completed without an exception.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSharesissuedincurrentyearafterbudget.ClientID, _objPTaxSharesissuedincurrentyearafterbudget.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null) { objDataReader.Close(); }
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }

            // Placed after the try block, so it runs whether or not the save succeeded. If every
            // non-key column just written is blank, the row is deleted again, so saving an empty
            // entry leaves no row behind.
            IsBlankData(intOrderno, _objPTaxSharesissuedincurrentyearafterbudget.ClientID, _objPTaxSharesissuedincurrentyearafterbudget.PTaxYearID, SQLConnectionString, TaxYear);
        }


        /// <summary>
        /// Deletes the row for the given keys when none of its non-key columns holds a meaningful
        /// value. It reads the row, tests each column's text, and calls the single-row delete only
        /// when no column passes. Exceptions end the method quietly with nothing deleted unless the
        /// delete had already run.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            try
            {
                // isNonBlank starts false, so a missing row (Read returns false) is treated as
                // blank and leads to a delete call that removes nothing.
                int i = 0;
                string strValue = "";
                bool isNonBlank = false;
                string strSQL = "";
                strSQL = "Select * From PTaxSharesissuedincurrentyearafterbudget Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    // Columns are scanned by index in table order, and the loop stops at the first
                    // column that counts as non-blank, so later columns are never inspected.
                    for (i = 0; i < objDataReader.FieldCount; i++)
                    {
                        // The three key columns are skipped because they are always filled and
                        // would make every row look non-blank.
                        if (objDataReader.GetName(i).ToString() != "ClientID" &&
                           objDataReader.GetName(i).ToString() != "PTaxYearID" &&
                           objDataReader.GetName(i).ToString() != "OrderNo")
                        {
                            // Trailing zeros and then a trailing dot are stripped so that zero
                            // amounts collapse: "0.00" becomes "0." and then "0", and "0" becomes
                            // "". A real amount survives, for example "150.00" becomes "150." then
                            // "150", and "100" becomes "1", still non-blank.
                            strValue = objDataReader[i].ToString().Trim();
                            strValue = strValue.TrimEnd(new Char[] { '0' });
                            strValue = strValue.TrimEnd(new Char[] { '.' });
                            // A DBNull reads as "" and counts as blank, as does any text equal to
                            // NO in any letter case. A stored date always leaves visible text such
                            // as a time part, so any non-NULL date column makes the row non-blank.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO"
                               && strValue != "0.00" && strValue != "")
                            {
                                isNonBlank = true;
                                break;
                            }
                        }
                    }
                }
                objDataReader.Close();
                objConn.Close();
                // The reader and connection are closed first because the delete below opens its
                // own connection.
                if (isNonBlank == false)
                {
                    // Runs only when every non-key column tested as blank; the delete is keyed by
                    // all three values, so other OrderNo rows for the same client and year are
                    // untouched.
                    DeletePTaxSharesissuedincurrentyearafterbudget(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
                // The finally block still runs after this return, closing objects that may already
                // be closed.
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objDataReader != null) { objDataReader.Close(); }
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }
        }

        /// <summary>
        /// Removes the single row keyed by ClientID, PTaxYearID and OrderNo. A key triple with no
        /// row simply affects nothing, and any exception is caught and the method returns normally.
        /// </summary>
        public void DeletePTaxSharesissuedincurrentyearafterbudget(int intOrderno, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;

            try
            {
                // Values are passed as SQL parameters added through CommonFunc.AddIntParameter,
                // and the names match the placeholders in this statement.
                string strSQL = "Delete From PTaxSharesissuedincurrentyearafterbudget Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);

                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);

                objCommand.ExecuteNonQuery();
                objConn.Close();
                objCommand.Dispose();
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }
        }
        /// <summary>
        /// Overload without OrderNo: removes every row of the client's tax year at once, whatever
        /// OrderNo values exist.
        /// </summary>
        public void DeletePTaxSharesissuedincurrentyearafterbudget(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;

            try
            {
                string strSQL = "Delete From PTaxSharesissuedincurrentyearafterbudget Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);

                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);

                objCommand.ExecuteNonQuery();
                objConn.Close();
                objCommand.Dispose();
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }
        }

        /// <summary>
        /// Returns how many rows exist for the client and tax year, counting all OrderNo values.
        /// COUNT always yields one row, so the result is that count; 0 is returned when the query
        /// throws.
        /// </summary>
        public int NoOfPTaxSharesissuedincurrentyearafterbudget(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            int intReccount = 0;
            try
            {
                string strSQL = "Select count(*) as RECCOUNT  From PTaxSharesissuedincurrentyearafterbudget " +
                   "Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();


                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    intReccount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                objDataReader.Close();
                objConn.Close();
                // Returning inside try still runs the finally block before the caller gets the
                // value.
                return intReccount;
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null) { objDataReader.Close(); }
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }


            // Reached only when an exception skipped the return inside try, giving the initial 0.
            return intReccount;
        }

        /// <summary>
        /// Returns the smallest OrderNo for the client and tax year. The -1 start value is returned
        /// only when the query throws, because MIN without GROUP BY always yields one row.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            int intReccount = -1;
            try
            {
                string strSQL = "Select MIN(OrderNo) as MINOrder  From PTaxSharesissuedincurrentyearafterbudget " +
                   "Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    // With no matching rows MIN yields NULL, which ToString turns into an empty
                    // string, so the result then depends on how GlobalFunction.SetIntegerValue
                    // converts "".
                    intReccount = GlobalFunction.SetIntegerValue(objDataReader["MINOrder"].ToString());
                }
                objDataReader.Close();
                objConn.Close();
                return intReccount;
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null) { objDataReader.Close(); }
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }


            return intReccount;
        }

        /// <summary>
        /// Returns the largest OrderNo for the client and tax year, for example 3 when rows 1, 2
        /// and 3 exist. As with the minimum, -1 comes back only on an exception, and an empty set
        /// yields NULL read as an empty string.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;

            int intReccount = -1;
            try
            {
                string strSQL = "Select MAX(OrderNo) as MAXOrder  From PTaxSharesissuedincurrentyearafterbudget " +
                   "Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCommand = new SqlCommand(strSQL, objConn);
                objDataReader = objCommand.ExecuteReader();

                if (objDataReader.Read())
                {
                    // The value goes through ToString and GlobalFunction.SetIntegerValue, so a
                    // NULL maximum becomes whatever that helper returns for an empty string.
                    intReccount = GlobalFunction.SetIntegerValue(objDataReader["MAXOrder"].ToString());
                }
                objDataReader.Close();
                objConn.Close();
                return intReccount;
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null) { objDataReader.Close(); }
                if (objConn != null) { objConn.Close(); }
                if (objCommand != null) { objCommand.Dispose(); }
            }


            return intReccount;
        }
    }
}
