/*
 * Reads and writes rows of the PTaxSharesissuedincurrentyear table, each keyed by ClientID,
 * PTaxYearID and OrderNo and holding paired self and spouse values for company name, tax
 * reference, two dates and several amounts. Every method opens its own SqlConnection from the
 * connection string it is given, runs its statement, and closes the connection both inside the try
 * and again in the finally block. Exceptions are caught within each method, so callers get the
 * method's default result rather than an error. Saving is an upsert: a count query chooses UPDATE
 * or INSERT, the client's calculation-refresh status is then set to "Yes", and IsBlankData
 * re-reads the row and deletes it when every non-key column is empty, zero or "No". The count and
 * MIN/MAX helpers report how many rows exist for a client and year and which OrderNo values are in
 * use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    public class PTaxSharesissuedincurrentyearDBL
    {
        /// <summary>
        /// Returns the single row matching client, year and OrderNo as a populated object; if no
        /// row matches, or any step throws, the caller gets the object in the state initialValue
        /// left it.
        /// </summary>
        public clsPTaxSharesissuedincurrentyear FetchPTaxSharesissuedincurrentyear(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;

            clsPTaxSharesissuedincurrentyear _objPTaxSharesissuedincurrentyear = new clsPTaxSharesissuedincurrentyear();
            // Defaults are set before the try, so a missing row or a failed query still yields a
            // usable object and never null.
            _objPTaxSharesissuedincurrentyear.initialValue();

            try
            {
                string strSQL = "";

                strSQL = "Select * From PTaxSharesissuedincurrentyear Where ClientID = " + intClientID.ToString();
                // Only the first matching row is read below; SavePTaxSharesissuedincurrentyear
                // keeps at most one row per ClientID, PTaxYearID and OrderNo, so more are not
                // expected.
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                dr = oCmd.ExecuteReader();

                // Columns are copied through the GlobalFunction converters by name, so a renamed
                // or dropped column raises inside the try and the caller receives the default
                // object with no error.
                if (dr.Read())
                {
                    _objPTaxSharesissuedincurrentyear.ClientID = GlobalFunction.SetIntegerValue(dr["ClientID"].ToString());
                    _objPTaxSharesissuedincurrentyear.PTaxYearID = GlobalFunction.SetIntegerValue(dr["PTaxYearID"].ToString());
                    _objPTaxSharesissuedincurrentyear.OrderNo = GlobalFunction.SetIntegerValue(dr["OrderNo"].ToString());
                    _objPTaxSharesissuedincurrentyear.companynameself = GlobalFunction.SetString(dr["companynameself"]);
                    _objPTaxSharesissuedincurrentyear.companynamespouse = GlobalFunction.SetString(dr["companynamespouse"]);
                    _objPTaxSharesissuedincurrentyear.taxreferenceself = GlobalFunction.SetString(dr["taxreferenceself"]);
                    _objPTaxSharesissuedincurrentyear.taxreferencespouse = GlobalFunction.SetString(dr["taxreferencespouse"]);
                    _objPTaxSharesissuedincurrentyear.statequalydateself = GlobalFunction.SetDateTimeValue(dr["statequalydateself"]);
                    _objPTaxSharesissuedincurrentyear.statequalydatespouse = GlobalFunction.SetDateTimeValue(dr["statequalydatespouse"]);
                    _objPTaxSharesissuedincurrentyear.amtinvestunder502aself = GlobalFunction.SetDoubleValue(dr["amtinvestunder502aself"]);
                    _objPTaxSharesissuedincurrentyear.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(dr["amtinvestunder502aspouse"]);
                    _objPTaxSharesissuedincurrentyear.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aself"].ToString());
                    _objPTaxSharesissuedincurrentyear.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(dr["amtdeductionunder502aspouse"]);
                    _objPTaxSharesissuedincurrentyear.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdself"].ToString());
                    _objPTaxSharesissuedincurrentyear.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(dr["amttobecarriedfwdspouse"].ToString());
                    _objPTaxSharesissuedincurrentyear.amteligiblesharesself = GlobalFunction.SetDoubleValue(dr["amteligiblesharesself"]);
                    _objPTaxSharesissuedincurrentyear.amteligiblesharesspouse = GlobalFunction.SetDoubleValue(dr["amteligiblesharesspouse"]);
                    _objPTaxSharesissuedincurrentyear.eii5dateself = GlobalFunction.SetDateTimeValue(dr["eii5dateself"]);
                    _objPTaxSharesissuedincurrentyear.eii5datespouse = GlobalFunction.SetDateTimeValue(dr["eii5datespouse"]);
                }

                // Normal-path cleanup; the finally block repeats Close and Dispose, which ADO.NET
                // tolerates on objects already closed, so the same block also covers the error
                // path.
                dr.Close();
                oCon.Close();
                oCmd.Dispose();



            }
            catch (SqlException SQLexc)
            {

            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }

            return _objPTaxSharesissuedincurrentyear;
        }

        /// <summary>
        /// Returns every row for the client and year, ordered by OrderNo, as a DataTable; the table
        /// is empty when nothing matches or when the query fails.
        /// </summary>
        public DataTable FetchPTaxSharesissuedincurrentyear(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;

            DataTable tempTable = new DataTable();

            try
            {
                string strSQL = "";

                strSQL = "Select  * " +
                    " From PTaxSharesissuedincurrentyear" +
                    " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() +
                    " Order by OrderNo ";

                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);

                // The adapter runs on the connection already opened above and fills the table with
                // one row per OrderNo, keeping the database column names as DataTable column
                // names.
                SqlDataAdapter da = new SqlDataAdapter(oCmd);
                da.Fill(tempTable);

                oCon.Close();
                oCmd.Dispose();



            }
            catch (SqlException SQLexc)
            {
                string ErrMsg = SQLexc.Message;
            }
            catch (Exception exc)
            {
                string ErrMsg = exc.Message;
            }
            finally
            {

                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }

            return tempTable;
        }

        /// <summary>
        /// Runs the same query as the DataTable overload above, returning all columns of every row
        /// for the client and year ordered by OrderNo, and an empty table on any failure.
        /// </summary>
        public DataTable FetchPTaxSharesissuedincurrentyearAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;

            DataTable tempTable = new DataTable();

            try
            {
                string strSQL = "";

                strSQL = "Select  *  " +
                    " From PTaxSharesissuedincurrentyear" +
                    " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() +
                    " Order by OrderNo ";

                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);

                SqlDataAdapter da = new SqlDataAdapter(oCmd);
                da.Fill(tempTable);

                oCon.Close();
                oCmd.Dispose();



            }
            catch (SqlException SQLexc)
            {
                string ErrMsg = SQLexc.Message;
            }
            catch (Exception exc)
            {
                string ErrMsg = exc.Message;
            }
            finally
            {

                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }

            return tempTable;
        }

        /// <summary>
        /// Inserts or updates one row, taking ClientID and PTaxYearID from the object but OrderNo
        /// from intOrderno; afterwards it flags the client and year for recalculation and removes
        /// the row again if it holds no data.
        /// </summary>
        public void SavePTaxSharesissuedincurrentyear(clsPTaxSharesissuedincurrentyear _objPTaxSharesissuedincurrentyear, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;
            try
            {
                int intRec = 0;

                string strSQL = "";

                // The count decides between UPDATE and INSERT; for example a count of 1 for client
                // 12, year 3, order 2 leads to an UPDATE of that row.
                strSQL = "Select count(*) as RECCOUNT  From PTaxSharesissuedincurrentyear Where ClientID = " + _objPTaxSharesissuedincurrentyear.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxSharesissuedincurrentyear.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                dr = oCmd.ExecuteReader();


                if (dr.Read())
                {
                    intRec = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection and command are reused for
                // the write, since a connection allows only one open reader at a time here.
                dr.Close();
                oCon.Close();
                // A count of zero means no row yet exists for this key, so the else branch inserts
                // one.
                if (intRec > 0)
                {
                    strSQL = "UPDATE PTaxSharesissuedincurrentyear  ";
                    strSQL = strSQL + " set companynameself=@companynameself,companynamespouse =@companynamespouse,taxreferenceself=@taxreferenceself,taxreferencespouse=@taxreferencespouse, ";
                    strSQL = strSQL + " statequalydateself =@statequalydateself,statequalydatespouse=@statequalydatespouse,amtinvestunder502aself=@amtinvestunder502aself,";
                    strSQL = strSQL + " amtinvestunder502aspouse=@amtinvestunder502aspouse,amtdeductionunder502aself =@amtdeductionunder502aself,amtdeductionunder502aspouse =@amtdeductionunder502aspouse ,";
                    strSQL = strSQL + " amttobecarriedfwdself=@amttobecarriedfwdself,amttobecarriedfwdspouse=@amttobecarriedfwdspouse,amteligiblesharesself =@amteligiblesharesself, amteligiblesharesspouse =@amteligiblesharesspouse , eii5dateself =@eii5dateself , eii5datespouse =@eii5datespouse ";
                    // The key columns appear only in the WHERE clause, so an update never changes
                    // ClientID, PTaxYearID or OrderNo.
                    strSQL = strSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";


                }
                else
                {
                    // The column list and the VALUES list must stay in the same order; both are
                    // written out separately from the UPDATE text, so a new column has to be added
                    // to all three.
                    strSQL = "INSERT INTO PTaxSharesissuedincurrentyear (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL = strSQL + " companynameself,companynamespouse ,taxreferenceself,taxreferencespouse, ";
                    strSQL = strSQL + " statequalydateself ,statequalydatespouse,amtinvestunder502aself,";
                    strSQL = strSQL + " amtinvestunder502aspouse,amtdeductionunder502aself ,amtdeductionunder502aspouse  ,";
                    strSQL = strSQL + " amttobecarriedfwdself,amttobecarriedfwdspouse,amteligiblesharesself , amteligiblesharesspouse ,eii5dateself , eii5datespouse) ";
                    strSQL = strSQL + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQL = strSQL + " @companynameself,@companynamespouse ,@taxreferenceself,@taxreferencespouse, ";
                    strSQL = strSQL + " @statequalydateself ,@statequalydatespouse,@amtinvestunder502aself,";
                    strSQL = strSQL + " @amtinvestunder502aspouse,@amtdeductionunder502aself ,@amtdeductionunder502aspouse  ,";
                    strSQL = strSQL + " @amttobecarriedfwdself,@amttobecarriedfwdspouse,@amteligiblesharesself , @amteligiblesharesspouse , @eii5dateself, @eii5datespouse) ";

                }

                // Reopens the connection closed after the count; oCmd is still bound to this
                // connection object.
                oCon.Open();

                // The count query used no parameters, so the reused command's parameter collection
                // starts empty and the names added below do not collide.
                oCmd.CommandText = strSQL;
                CommonFunc.AddIntParameter(oCmd, "@ClientID", _objPTaxSharesissuedincurrentyear.ClientID);
                CommonFunc.AddIntParameter(oCmd, "@PTaxYearID", _objPTaxSharesissuedincurrentyear.PTaxYearID);
                // The OrderNo written is the argument, not the object's OrderNo property, so the
                // caller chooses which row is saved.
                CommonFunc.AddIntParameter(oCmd, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(oCmd, "@companynameself", _objPTaxSharesissuedincurrentyear.companynameself);
                CommonFunc.AddCharParameter(oCmd, "@companynamespouse", _objPTaxSharesissuedincurrentyear.companynamespouse);
                CommonFunc.AddCharParameter(oCmd, "@taxreferenceself", _objPTaxSharesissuedincurrentyear.taxreferenceself);
                CommonFunc.AddCharParameter(oCmd, "@taxreferencespouse", _objPTaxSharesissuedincurrentyear.taxreferencespouse);
                CommonFunc.AddDateParameter(oCmd, "@statequalydateself", _objPTaxSharesissuedincurrentyear.statequalydateself);
                CommonFunc.AddDateParameter(oCmd, "@statequalydatespouse", _objPTaxSharesissuedincurrentyear.statequalydatespouse);
                CommonFunc.AddDblParameter(oCmd, "@amtinvestunder502aself", _objPTaxSharesissuedincurrentyear.amtinvestunder502aself);
                CommonFunc.AddDblParameter(oCmd, "@amtinvestunder502aspouse", _objPTaxSharesissuedincurrentyear.amtinvestunder502aspouse);
                CommonFunc.AddDblParameter(oCmd, "@amtdeductionunder502aself", _objPTaxSharesissuedincurrentyear.amtdeductionunder502aself);
                CommonFunc.AddDblParameter(oCmd, "@amtdeductionunder502aspouse", _objPTaxSharesissuedincurrentyear.amtdeductionunder502aspouse);
                CommonFunc.AddDblParameter(oCmd, "@amttobecarriedfwdself", _objPTaxSharesissuedincurrentyear.amttobecarriedfwdself);
                CommonFunc.AddDblParameter(oCmd, "@amttobecarriedfwdspouse", _objPTaxSharesissuedincurrentyear.amttobecarriedfwdspouse);
                CommonFunc.AddDblParameter(oCmd, "@amteligiblesharesself", _objPTaxSharesissuedincurrentyear.amteligiblesharesself);
                CommonFunc.AddDblParameter(oCmd, "@amteligiblesharesspouse", _objPTaxSharesissuedincurrentyear.amteligiblesharesspouse);
                CommonFunc.AddDateParameter(oCmd, "@eii5dateself", _objPTaxSharesissuedincurrentyear.eii5dateself);
                CommonFunc.AddDateParameter(oCmd, "@eii5datespouse", _objPTaxSharesissuedincurrentyear.eii5datespouse);
                oCmd.ExecuteNonQuery();


                oCon.Close();
                oCmd.Dispose();
                // Reached only when the write succeeds; it sets the refresh status to "Yes" for
                // this client and year so dependent tax calculations are treated as out of date.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSharesissuedincurrentyear.ClientID, _objPTaxSharesissuedincurrentyear.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (SqlException SQLexc)
            {
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }

            // Runs after the finally block whatever happened above; saving an object whose non-key
            // fields are all blank therefore ends with no row for this OrderNo.
            IsBlankData(intOrderno, _objPTaxSharesissuedincurrentyear.ClientID, _objPTaxSharesissuedincurrentyear.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the row for this key when none of its non-key columns holds a meaningful value;
        /// a missing row also leaves flag false, so the delete is then issued and affects nothing.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;
            try
            {

                int i = 0;
                string strValue = "";
                bool flag = false;
                string strSQL = "";

                strSQL = "Select * From PTaxSharesissuedincurrentyear Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                dr = oCmd.ExecuteReader();

                if (dr.Read())
                {
                    // Walks every column returned by SELECT *, skipping the three key columns, and
                    // stops at the first one that counts as filled.
                    for (i = 0; i < dr.FieldCount; i++)
                    {
                        if (dr.GetName(i).ToString() != "ClientID" && dr.GetName(i).ToString() != "PTaxYearID" && dr.GetName(i).ToString() != "OrderNo")
                        {
                            // Trailing zeros and then a trailing dot are stripped, so "0.00"
                            // becomes "0." and then "0", "0" becomes "", "100" becomes "1" and
                            // "10.50" becomes "10.5"; a database NULL gives "" from the start.
                            strValue = dr[i].ToString().Trim();
                            strValue = strValue.TrimEnd('0');
                            strValue = strValue.TrimEnd('.');
                            // Values reduced to "0" or "", or equal to "NO" in any case, count as
                            // blank; a stored date keeps its day and month digits after trimming,
                            // so any non-null date marks the row as filled.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                flag = true;
                                break;
                            }
                        }
                    }

                }
                dr.Close();
                oCon.Close();

                // Reader and connection are closed before deleting because
                // DeletePTaxSharesissuedincurrentyear opens its own connection.
                if (flag == false)
                {
                    DeletePTaxSharesissuedincurrentyear(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes the single row for client, year and OrderNo using a parameterised DELETE;
        /// nothing is reported back, including when no row matched or the command failed.
        /// </summary>
        public void DeletePTaxSharesissuedincurrentyear(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;

            try
            {

                string strSQL = "Delete From PTaxSharesissuedincurrentyear Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();

                oCmd = new SqlCommand(strSQL, oCon);
                CommonFunc.AddIntParameter(oCmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(oCmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(oCmd, "@OrderNo", intOrderno);
                oCmd.ExecuteNonQuery();

                oCon.Close();
                oCmd.Dispose();
            }
            catch
            {
            }
            finally
            {

                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes every row for the client and year, whatever its OrderNo.
        /// </summary>
        public void DeletePTaxSharesissuedincurrentyear(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;

            try
            {

                string strSQL = "Delete From PTaxSharesissuedincurrentyear Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();

                oCmd = new SqlCommand(strSQL, oCon);
                CommonFunc.AddIntParameter(oCmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(oCmd, "@PTaxYearID", intPTaxYearID);
                oCmd.ExecuteNonQuery();

                oCon.Close();
                oCmd.Dispose();
            }
            catch
            {
            }
            finally
            {

                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns how many rows exist for the client and year; 0 is returned both when none exist
        /// and when the query fails.
        /// </summary>
        public int NoOfPTaxSharesissuedincurrentyear(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;

            int intRec = 0;

            try
            {
                string strSQL = "";

                strSQL = "Select count(*) as RECCOUNT  From PTaxSharesissuedincurrentyear Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString();

                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                dr = oCmd.ExecuteReader();

                if (dr.Read())
                {
                    intRec = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }

                dr.Close();
                oCon.Close();
                // Returning inside the try still runs the finally block, which repeats the
                // cleanup.
                return intRec;
            }
            catch (SqlException SQLexc)
            {
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }

            return intRec;
        }


        /// <summary>
        /// Returns the lowest OrderNo for the client and year; intRec starts at -1, and that value
        /// survives only when an exception is caught.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;

            int intRec = -1;

            try
            {
                string strSQL = "";

                // An aggregate query always yields one row, so Read succeeds even when nothing
                // matches; the column is then NULL and its empty text is left to SetIntegerValue
                // to convert.
                strSQL = "Select MIN(OrderNo) as MINOrder  From PTaxSharesissuedincurrentyear Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString();

                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                dr = oCmd.ExecuteReader();

                if (dr.Read())
                {
                    intRec = GlobalFunction.SetIntegerValue(dr["MINOrder"].ToString());
                }

                dr.Close();
                oCon.Close();
                return intRec;
            }
            catch (SqlException SQLexc)
            {
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }

            return intRec;
        }

        /// <summary>
        /// Returns the highest OrderNo for the client and year; as with the MIN query, one row
        /// always comes back, and -1 is returned only when an exception is caught.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection oCon = null;
            SqlCommand oCmd = null;
            SqlDataReader dr = null;

            int intRec = -1;

            try
            {
                string strSQL = "";

                // With no matching rows MAX gives NULL, whose empty text is converted by
                // SetIntegerValue rather than leaving -1.
                strSQL = "Select MAX(OrderNo) as MAXOrder  From PTaxSharesissuedincurrentyear Where ClientID = " + intClientID.ToString() +
                    " And PTaxYearID = " + intPTaxYearID.ToString();

                oCon = new SqlConnection(SQLConnectionString);
                oCon.Open();
                oCmd = new SqlCommand(strSQL, oCon);
                dr = oCmd.ExecuteReader();

                if (dr.Read())
                {
                    intRec = GlobalFunction.SetIntegerValue(dr["MAXOrder"].ToString());
                }

                dr.Close();
                oCon.Close();
                return intRec;
            }
            catch (SqlException SQLexc)
            {
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (oCon != null)
                {
                    oCon.Close();
                }
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }
            }

            return intRec;
        }
    }

}
