/*
 * Reads and writes rows of the PTaxFlatRateExpense table. Each row is keyed by ClientID,
 * PTaxYearID and OrderNo, and holds a description, value and rate type for self and for spouse.
 * Every method opens its own SqlConnection from the passed connection string, binds its keys as
 * parameters through CommonFunc, and closes its reader, connection and command in finally, so no
 * connection state is shared between calls. SavePTaxFlatRateExpense picks UPDATE or INSERT by
 * counting the matching row, then calls IsBlankData, which deletes that row again through the
 * order-number DeletePTaxFlatRateExpense overload when no non-key column holds a meaningful value.
 * Exceptions are caught inside each method, which then returns its default result instead of
 * throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields, so an instance can be shared freely; everything a call needs arrives as
    /// arguments, including the connection string.
    /// </summary>
    public class PTaxFlatRateExpenseDBL
    {
            /// <summary>
            /// Loads the single row for one client, tax year and order number into a
            /// clsPTaxFlatRateExpense. If no row matches, or any step throws, the caller gets the
            /// object exactly as InitDatabaseField left it, so callers cannot tell a missing row
            /// from a failed read by the return value.
            /// </summary>
            public clsPTaxFlatRateExpense FetchFlatRateExpense(int intOrderno, int intClientID, int intPTaxYearID,
                                        string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
                SqlDataReader myReader = null;

                // The object is created and initialised before the try block, so a valid object is
                // returned even when opening the connection fails.
                clsPTaxFlatRateExpense objPtaxFlatRateExp = new clsPTaxFlatRateExpense();
                //set values to variables
                objPtaxFlatRateExp.InitDatabaseField();
                try
                {

                    string strSQL = "";

                    // Select * means the column names read below must exist in the table; the
                    // reader indexer throws for any name it cannot find, and the catch then
                    // returns the partly filled object.
                    strSQL = "Select * From PTaxFlatRateExpense Where ClientID = @ClientID";
                    strSQL = strSQL + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";



                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                    CommonFunc.AddIntParameter(myCommand, "@OrderNo", intOrderno);

                    myReader = myCommand.ExecuteReader();

                    // Only the first row is read; the three key values together are expected to
                    // identify at most one row.
                    if (myReader.Read())
                    {
                        // Numeric columns go through ToString before conversion, while the
                        // description columns pass the raw field object to SetString, so a DBNull
                        // description is left to that helper to handle.
                        objPtaxFlatRateExp.ClientID = GlobalFunction.SetIntegerValue(myReader["ClientID"].ToString());
                        objPtaxFlatRateExp.PTaxYearID = GlobalFunction.SetIntegerValue(myReader["PTaxYearID"].ToString());
                        objPtaxFlatRateExp.OrderNo = GlobalFunction.SetIntegerValue(myReader["OrderNo"].ToString());
                        objPtaxFlatRateExp.FlatDescSelf = GlobalFunction.SetString(myReader["FlatDescSelf"]);
                        objPtaxFlatRateExp.FlatDescSpouse = GlobalFunction.SetString(myReader["FlatDescSpouse"]);
                        objPtaxFlatRateExp.FlatValueSelf = GlobalFunction.SetDoubleValue(myReader["FlatValueSelf"].ToString());
                        objPtaxFlatRateExp.FlatValueSpouse = GlobalFunction.SetDoubleValue(myReader["FlatValueSpouse"].ToString());
                        objPtaxFlatRateExp.FlatRateTypeSelf = GlobalFunction.SetIntegerValue(myReader["FlatRateTypeSelf"].ToString());
                        objPtaxFlatRateExp.FlatRateTypeSpouse = GlobalFunction.SetIntegerValue(myReader["FlatRateTypeSpouse"].ToString());
                    }

                    myReader.Close();
                    myConnection.Close();
                    myCommand.Dispose();

                }
                catch
                {
                }
                finally
                {
                    // The reader, connection and command are closed again here after the normal
                    // path already closed them, so cleanup still happens when the try block stops
                    // part way.
                    if (myReader != null)
                        myReader.Close();
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }
                return objPtaxFlatRateExp;
            }

            /// <summary>
            /// Returns every row for a client and tax year, with an explicit column list, ordered
            /// by OrderNo so the table's row order matches the order numbers. On any failure the
            /// empty DataTable created before the try block is returned.
            /// </summary>
            public DataTable FetchPTaxFlatRateExpense(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {

                SqlConnection myConnection = null;
                SqlCommand myCommand = null;

                DataTable myDataTable = new DataTable();

                try
                {
                    string strSQL = "Select  ClientID, PTaxYearID , FlatDescSelf,FlatValueSelf,FlatDescSpouse,FlatValueSpouse,OrderNo,FlatRateTypeSelf ,FlatRateTypeSpouse  "
                         + " From PTaxFlatRateExpense Where ClientID = @ClientID"
                         + " And PTaxYearID = @PTaxYearID Order by OrderNo ";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);

                    // SqlDataAdapter.Fill works with the connection already open here and leaves
                    // it open, so the explicit Close calls that follow are what release it.
                    SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);

                    myAdapter.Fill(myDataTable);

                    myConnection.Close();
                    myCommand.Dispose();
                }
                catch (Exception ex)
                {
                    // The exception message is copied into a local variable and nothing else is
                    // done with it, so a failed query yields an empty table and not an error.
                    string strMessage = ex.Message;
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }

                return myDataTable;
            }

            /// <summary>
            /// Same filter and ordering as FetchPTaxFlatRateExpense, but uses Select *, so the
            /// returned table carries whatever columns the table has, in table order, not the fixed
            /// nine-column list.
            /// </summary>
            public DataTable FetchPTaxFlatRateExpenseAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {

                SqlConnection myConnection = null;
                SqlCommand myCommand = null;

                DataTable myDataTable = new DataTable();

                try
                {
                    string strSQL = "Select  *  "
                         + " From PTaxFlatRateExpense Where ClientID = @ClientID"
                         + " And PTaxYearID = @PTaxYearID Order by OrderNo ";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);

                    SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);

                    myAdapter.Fill(myDataTable);

                    myConnection.Close();
                    myCommand.Dispose();
                }
                catch (Exception ex)
                {
                    string strMessage = ex.Message;
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }

                return myDataTable;
            }

            /// <summary>
            /// Returns one display-ready row per order number: each side's description joined to
            /// its value, plus OrderNo and the two rate types. ClientID and PTaxYearID are not
            /// among the returned columns.
            /// </summary>
            public DataTable FetchPTaxFlatRateExpenseCustom(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {

                SqlConnection myConnection = null;
                SqlCommand myCommand = null;

                DataTable myDataTable = new DataTable();

                try
                {
                    // When a description is empty the combined column is an empty string; a NULL
                    // description also lands in the else branch, because NULL <> '' is not true in
                    // SQL. Otherwise, for example, a description 'Uniform' with value 60 becomes
                    // 'Uniform - 60' followed by padding, since CAST to char without a length
                    // produces a fixed-width string of SQL Server's default length.
                    string strSQL = "Select   Case when FlatDescSelf <> '' then FlatDescSelf + ' - ' + cast(FlatValueSelf as char) else ''  end as FlatRateSelf,Case when FlatDescSpouse <> '' then FlatDescSpouse + ' - ' + cast(FlatValueSpouse as char) else '' end as FlatRateSpouse,OrderNo,FlatRateTypeSelf,FlatRateTypeSpouse  "
                                   + " From PTaxFlatRateExpense Where ClientID = @ClientID"
                                   + " And PTaxYearID = @PTaxYearID Order by OrderNo ";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);

                    SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);

                    myAdapter.Fill(myDataTable);

                    myConnection.Close();
                    myCommand.Dispose();
                }
                catch (Exception ex)
                {
                    string strMessage = ex.Message;
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }

                return myDataTable;
            }

            /// <summary>
            /// Upserts one row: the key is the object's ClientID and PTaxYearID together with
            /// intOrderno, not the object's own OrderNo property. After writing, the client's year
            /// is marked with "Yes" through ChangePTAXCalculationRefreshStatus, and then
            /// IsBlankData removes the row again if every saved value counts as blank.
            /// </summary>
            public void SavePTaxFlatRateExpense(clsPTaxFlatRateExpense _objPTaxFlatRateExpense, int intOrderno, string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
                SqlDataReader myReader = null;

                try
                {
                    int intRecordCount = 0;

                    string strSQL = "";

                    // A count of the matching key decides the statement. A count above zero means
                    // the row exists and is updated; zero, or a count that could not be read,
                    // leads to an INSERT.
                    strSQL = "Select count(*) as RECCOUNT  From PTaxFlatRateExpense Where ClientID = @ClientID";
                    strSQL = strSQL + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", _objPTaxFlatRateExpense.ClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", _objPTaxFlatRateExpense.PTaxYearID);
                    CommonFunc.AddIntParameter(myCommand, "@OrderNo", intOrderno);

                    myReader = myCommand.ExecuteReader();

                    if (myReader.Read())
                    {
                        intRecordCount = GlobalFunction.SetIntegerValue(myReader["RECCOUNT"].ToString());
                    }

                    // The reader must be closed before the same command and connection are reused.
                    // The connection is closed here and reopened below, so the existence check and
                    // the write run as two separate steps, not one transaction.
                    myReader.Close();
                    myConnection.Close();

                    if (intRecordCount > 0)
                    {
                        strSQL = "UPDATE PTaxFlatRateExpense  ";
                        strSQL += " set FlatDescSelf =@FlatDescSelf ,FlatValueSelf=@FlatValueSelf ,FlatDescSpouse=@FlatDescSpouse ,FlatValueSpouse=@FlatValueSpouse , FlatRateTypeSelf=@FlatRateTypeSelf,FlatRateTypeSpouse=@FlatRateTypeSpouse ";
                        strSQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                    }
                    else
                    {
                        strSQL = "INSERT INTO PTaxFlatRateExpense (ClientID, PTaxYearID ,OrderNo ,";
                        strSQL += " FlatDescSelf ,FlatValueSelf ,FlatDescSpouse ,FlatValueSpouse ,FlatRateTypeSelf,FlatRateTypeSpouse) ";
                        strSQL += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                        strSQL += " @FlatDescSelf ,@FlatValueSelf ,@FlatDescSpouse ,@FlatValueSpouse,@FlatRateTypeSelf,@FlatRateTypeSpouse ) ";
                    }

                    // The command built for the count query is reused; only its text is swapped,
                    // and it stays bound to the same connection object.
                    myConnection.Open();

                    myCommand.CommandText = strSQL;
                    // Clearing the parameters removes the three key parameters added for the count
                    // query; without it, adding the same names again would leave duplicate
                    // parameters on the command.
                    myCommand.Parameters.Clear();

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", _objPTaxFlatRateExpense.ClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", _objPTaxFlatRateExpense.PTaxYearID);
                    // The key values are bound for both statements, because the UPDATE uses them
                    // in its WHERE clause and the INSERT writes them as columns.
                    CommonFunc.AddIntParameter(myCommand, "@OrderNo", intOrderno);
            
                    CommonFunc.AddCharParameter(myCommand, "@FlatDescSelf", _objPTaxFlatRateExpense.FlatDescSelf);
                    CommonFunc.AddDblParameter(myCommand, "@FlatValueSelf", _objPTaxFlatRateExpense.FlatValueSelf);
                    CommonFunc.AddCharParameter(myCommand, "@FlatDescSpouse", _objPTaxFlatRateExpense.FlatDescSpouse);
                    CommonFunc.AddDblParameter(myCommand, "@FlatValueSpouse", _objPTaxFlatRateExpense.FlatValueSpouse);
                    CommonFunc.AddIntParameter(myCommand, "@FlatRateTypeSelf", _objPTaxFlatRateExpense.FlatRateTypeSelf);
                    CommonFunc.AddIntParameter(myCommand, "@FlatRateTypeSpouse", _objPTaxFlatRateExpense.FlatRateTypeSpouse);

                    myCommand.ExecuteNonQuery();

                    myConnection.Close();
                    myCommand.Dispose();
                    // The refresh flag is set only when the write reached this point; if any
                    // earlier step throws, the catch skips this call.
                    CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxFlatRateExpense.ClientID, _objPTaxFlatRateExpense.PTaxYearID, "Yes", SQLConnectionString);
                }
                catch
                {
                }
                finally
                {
                    if (myReader != null)
                        myReader.Close();
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }

                // This runs after finally and outside the try block, so the blank check happens
                // even when the save failed. Saving a row whose non-key values are all empty, zero
                // or "No" therefore leaves no row behind.
                IsBlankData(intOrderno, _objPTaxFlatRateExpense.ClientID, _objPTaxFlatRateExpense.PTaxYearID, SQLConnectionString, TaxYear);
            }

            /// <summary>
            /// Re-reads the row for the three keys and deletes it unless at least one non-key
            /// column holds a meaningful value. If no row matches, Exist stays false and the delete
            /// is issued anyway, which then affects nothing.
            /// </summary>
            public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
                SqlDataReader myReader = null;

                try
                {
                    int intloop = 0;
                    string strColValue = "";

                    bool Exist = false;

                    string strSQL = "";

                    strSQL = "Select * From PTaxFlatRateExpense Where ClientID = @ClientID";
                    strSQL = strSQL + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                    CommonFunc.AddIntParameter(myCommand, "@OrderNo", intOrderno);

                    myReader = myCommand.ExecuteReader();

                    if (myReader.Read())
                    {
                        for (intloop = 0; intloop < myReader.FieldCount; intloop++)
                        {
                            // Key columns are skipped by exact, case-sensitive name comparison, so
                            // only the description, value and rate type columns decide whether the
                            // row is kept.
                            if ((myReader.GetName(intloop).ToString()) != "ClientID" && (myReader.GetName(intloop).ToString()) != "PTaxYearID" && (myReader.GetName(intloop).ToString()) != "OrderNo")
                            {
                                // Each value is normalised as text: trailing zeros, then a
                                // trailing dot, are stripped. For example "12.50" becomes "12.5"
                                // and counts as data, while "0.00" becomes "0." then "0", which
                                // counts as blank. The zero stripping also turns "100" into "1",
                                // which still counts as data, and turns "0" into "", which counts
                                // as blank.
                                strColValue = myReader[intloop].ToString().Trim();
                                strColValue = strColValue.TrimEnd('0');
                                strColValue = strColValue.TrimEnd('.');
                                // A DBNull field gives an empty string from ToString, and any
                                // casing of "NO" is also blank. The first column passing every
                                // test marks the row as holding data and ends the scan.
                                if (strColValue != "0" && strColValue.Trim().ToUpper() != "NO" && strColValue != "0.00" && strColValue != "")
                                {
                                    Exist = true;
                                    break;
                                }
                            }
                        }
                    }
                    myReader.Close();
                    myConnection.Close();
                    // The reader and connection are closed before the delete, and
                    // DeletePTaxFlatRateExpense opens a connection of its own.
                    if (!Exist)
                    {
                        DeletePTaxFlatRateExpense(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                    }
                }
                catch
                {
                }
                finally
                {
                    if (myReader != null)
                        myReader.Close();
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }

            /// <summary>
            /// Deletes the single row matching client, tax year and order number. If no row
            /// matches, the statement affects nothing and no error results.
            /// </summary>
            public void DeletePTaxFlatRateExpense(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;

                try
                {
                    string strSQL = "Delete From PTaxFlatRateExpense Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                    CommonFunc.AddIntParameter(myCommand, "@OrderNo", intOrderno);


                    myCommand.ExecuteNonQuery();

                    myConnection.Close();
                    myCommand.Dispose();
                }
                catch
                {
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }

            /// <summary>
            /// Overload without an order number: deletes every row for the client and tax year at
            /// once.
            /// </summary>
            public void DeletePTaxFlatRateExpense(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;

                try
                {
                    string strSQL = "Delete From PTaxFlatRateExpense Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);


                    myCommand.ExecuteNonQuery();

                    myConnection.Close();
                    myCommand.Dispose();
                }
                catch
                {
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }

            /// <summary>
            /// Counts the rows stored for a client and tax year. It returns 0 both when there are
            /// none and when the query fails.
            /// </summary>
            public int NoOfPTaxFlatRateExpenseExist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
                SqlDataReader myReader = null;
                int intNoOfFlatRateExp = 0;

                try
                {
                    string strSQL = "Select count(*) as RECCOUNT  From PTaxFlatRateExpense Where ClientID = @ClientID"
                                    + " And PTaxYearID = @PTaxYearID";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);

                    myReader = myCommand.ExecuteReader();

                    if (myReader.Read())
                    {
                        intNoOfFlatRateExp = GlobalFunction.SetIntegerValue(myReader["RECCOUNT"].ToString());
                    }

                    myReader.Close();
                    myConnection.Close();


                    // Returning from inside try still runs the finally block, so the reader,
                    // connection and command are released before the count reaches the caller.
                    return intNoOfFlatRateExp;
                }
                catch
                {
                }
                finally
                {
                    if (myReader != null)
                        myReader.Close();
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }
                return intNoOfFlatRateExp;

            }

            /// <summary>
            /// Returns the smallest order number for the client and year, or -1 if the query
            /// throws. MIN over zero rows still yields one row holding NULL, so in that case the
            /// result is whatever SetIntegerValue makes of the empty text from DBNull.
            /// </summary>
            private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
                SqlDataReader myReader = null;
                int intMinOrderNo = -1;

                try
                {
                    string strSQL = "Select MIN(OrderNo) as MINOrder  From PTaxFlatRateExpense Where ClientID = @ClientID"
                                           + " And PTaxYearID = @PTaxYearID";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);

                    myReader = myCommand.ExecuteReader();

                    if (myReader.Read())
                    {
                        intMinOrderNo = GlobalFunction.SetIntegerValue(myReader["MINOrder"].ToString());
                    }

                    myReader.Close();
                    myConnection.Close();


                    return intMinOrderNo;
                }
                catch
                {
                }
                finally
                {
                    if (myReader != null)
                        myReader.Close();
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }
                return intMinOrderNo;

            }

            /// <summary>
            /// Returns the largest order number for the client and year, or -1 if the query throws.
            /// As with GetMinOrderNo, a client year with no rows gives a NULL maximum, and the
            /// result then depends on how SetIntegerValue converts empty text.
            /// </summary>
            public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
            {
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
                SqlDataReader myReader = null;
                int intMaxOrderNo = -1;

                try
                {
                    string strSQL = "Select MAX(OrderNo) as MAXOrder  From PTaxFlatRateExpense Where ClientID = @ClientID"
                                                       + " And PTaxYearID = @PTaxYearID";

                    myConnection = new SqlConnection(SQLConnectionString);
                    myConnection.Open();

                    myCommand = new SqlCommand(strSQL, myConnection);

                    CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                    CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);

                    myReader = myCommand.ExecuteReader();

                    if (myReader.Read())
                    {
                        // The aggregate always returns exactly one row, so Read succeeds whenever
                        // the query ran; the -1 start value survives only when an exception skips
                        // this assignment.
                        intMaxOrderNo = GlobalFunction.SetIntegerValue(myReader["MAXOrder"].ToString());
                    }

                    myReader.Close();
                    myConnection.Close();


                    return intMaxOrderNo;
                }
                catch
                {
                }
                finally
                {
                    if (myReader != null)
                        myReader.Close();
                    if (myConnection != null)
                        myConnection.Close();
                    if (myCommand != null)
                        myCommand.Dispose();
                }
                return intMaxOrderNo;

            }
        }

    
}
