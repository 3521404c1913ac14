/*
 * Loads, lists, upserts and deletes rows of PTaxRentalReliefSectionS97, keyed by ClientID,
 * PTaxYearID and OrderNo and carrying a residenttenancynumber. The save method counts rows with
 * the key to choose UPDATE or INSERT, sets the client's calculation refresh status to "Yes", and
 * then calls IsBlankData, which deletes the row when none of its non-key columns holds a
 * meaningful value. Each method opens and closes its own SqlConnection from the passed string and
 * catches every exception inside itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields; each call works only from its arguments and the current database contents.
    /// </summary>
    public class PTaxRentalReliefSectionS97DBL
    {
        /// <summary>
        /// Loads one row into a clsPTaxRentalReliefSectionS97 prefilled by InitDatabaseField. A
        /// missing row or a failed query leaves those defaults in place.
        /// </summary>
        public clsPTaxRentalReliefSectionS97 FetchPTaxRentalReliefSectionS97(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            clsPTaxRentalReliefSectionS97 _objPTaxRentalReliefSectionS97 = new clsPTaxRentalReliefSectionS97();
            _objPTaxRentalReliefSectionS97.InitDatabaseField();
            try
            {
                string SelectSql = "";
                SelectSql = "Select * From PTaxRentalReliefSectionS97 Where ClientID = " + intClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + intPTaxYearID + " AND OrderNo =" + intOrderno;

                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();
                if (_objRdr.Read())
                {
                   
                    _objPTaxRentalReliefSectionS97.ClientID = GlobalFunction.SetIntegerValue(_objRdr["ClientID"].ToString());
                    _objPTaxRentalReliefSectionS97.PTaxYearID = GlobalFunction.SetIntegerValue(_objRdr["PTaxYearID"].ToString());
                    _objPTaxRentalReliefSectionS97.OrderNo = GlobalFunction.SetIntegerValue(_objRdr["OrderNo"].ToString());
                    // Unlike the key columns, the tenancy number is taken straight from ToString
                    // with no GlobalFunction converter, so a NULL column becomes an empty string.
                    _objPTaxRentalReliefSectionS97.residenttenancynumber = _objRdr["residenttenancynumber"].ToString();
                }

                // Close and Dispose repeat in finally; repeating them on closed objects has no
                // effect.
                _objRdr.Close();
                _objConnection.Close();
                _objCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // Null checks cover a failure before the reader, connection or command was
                // created.
                if (!(_objRdr == null))
                {
                    _objRdr.Close();
                }
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
            return _objPTaxRentalReliefSectionS97;
        }
        /// <summary>
        /// Returns every row for the client and tax year, ordered by OrderNo. Errors are not passed
        /// on, and the table may come back empty or partly filled.
        /// </summary>
        public DataTable FetchPTaxRentalReliefSectionS97DBL(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            DataTable _dtTable = new DataTable();
            try
            {
                string SelectSql = "Select  * " +
                                        " From PTaxRentalReliefSectionS97 Where ClientID = " + intClientID + " And PTaxYearID = " + intPTaxYearID +
                                        " Order by OrderNo ";
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                // Fill leaves the already open connection open, which is why it is closed
                // explicitly afterwards.
                SqlDataAdapter _objDataAdapter = new SqlDataAdapter(_objCommand);
                _objDataAdapter.Fill(_dtTable);
                _objConnection.Close();
                _objCommand.Dispose();
            }
            catch (Exception err)
            {
                string ss = err.Message;
            }
            finally
            {
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
            return _dtTable;
        }
        /// <summary>
        /// Upserts the tenancy number under intOrderno, which takes the place of the object's own
        /// OrderNo. It then sets the refresh flag and runs the blank check.
        /// </summary>
        public void SavePTaxRentalReliefSectionS97DBL(clsPTaxRentalReliefSectionS97 _objPTaxSCIinvestments, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            try
            {
                int RecNo = 0;
                string SelectSql = "";
                // A count above 0 for this key selects UPDATE; 0 selects INSERT.
                SelectSql = "Select count(*) as RECCOUNT  From PTaxRentalReliefSectionS97 Where ClientID = " + _objPTaxSCIinvestments.ClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + _objPTaxSCIinvestments.PTaxYearID + " AND OrderNo =" + intOrderno;
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();
                if (_objRdr.Read())
                {
                    RecNo = GlobalFunction.SetIntegerValue(_objRdr["RECCOUNT"].ToString());
                }
                // The reader is closed so the connection can be reused, and the connection is
                // reopened below for the write.
                _objRdr.Close();
                _objConnection.Close();

                // An existing row has only residenttenancynumber rewritten; its key columns are
                // left as they are.
                if (RecNo > 0)
                {
                    SelectSql = "UPDATE PTaxRentalReliefSectionS97  ";
                    SelectSql += " set residenttenancynumber=@residenttenancynumber";
                    SelectSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    SelectSql = "INSERT INTO PTaxRentalReliefSectionS97 (ClientID, PTaxYearID ,OrderNo ,";
                    SelectSql += "  residenttenancynumber) ";
                    SelectSql += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    SelectSql += "  @residenttenancynumber)";
                }

                // The same command object keeps its connection and receives new text. It had no
                // parameters before, so each name is added once.
                _objConnection.Open();
                _objCommand.CommandText = SelectSql;
                CommonFunc.AddIntParameter(_objCommand, "@ClientID", _objPTaxSCIinvestments.ClientID);
                CommonFunc.AddIntParameter(_objCommand, "@PTaxYearID", _objPTaxSCIinvestments.PTaxYearID);
                CommonFunc.AddIntParameter(_objCommand, "@OrderNo", intOrderno);
                // Bound through the same Char helper used for text columns in the other data
                // classes.
                CommonFunc.AddCharParameter(_objCommand, "@residenttenancynumber", _objPTaxSCIinvestments.residenttenancynumber);
                
                _objCommand.ExecuteNonQuery();
                _objConnection.Close();
                _objCommand.Dispose();

                // Reached only when the write succeeded; an exception skips it.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSCIinvestments.ClientID, _objPTaxSCIinvestments.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (!(_objRdr == null))
                {
                    _objRdr.Close();
                }
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
            // Runs outside the try, even after a failed save. If the tenancy number saved was "",
            // "0" or "000", every one trims to "", so the row just written is deleted again.
            IsBlankData(intOrderno, _objPTaxSCIinvestments.ClientID, _objPTaxSCIinvestments.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the keyed row unless some non-key column, after trimming spaces, trailing zeros
        /// and trailing dots, is not "", "0", "0.00" or NO in any letter case.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            try
            {
                int recCountFld = 0;
                string fieldValue = "";
                bool recordFound = false;
                string SelectSql = "";
                SelectSql = "Select * From PTaxRentalReliefSectionS97 Where ClientID = " + intClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + intPTaxYearID + " AND OrderNo =" + intOrderno;
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();
                if (_objRdr.Read())
                {
                    for (recCountFld = 0; recCountFld < _objRdr.FieldCount; recCountFld++)
                    {

                        // ClientID, PTaxYearID and OrderNo are excluded because they are always
                        // set.
                        if (_objRdr.GetName(recCountFld).ToString() != "ClientID" &&
                            _objRdr.GetName(recCountFld).ToString() != "PTaxYearID" && _objRdr.GetName(recCountFld).ToString() != "OrderNo")
                        {
                            // Examples: "1000" becomes "1" and keeps the row, "no" matches NO and
                            // counts as empty, and NULL reads as "" and counts as empty. The
                            // trimmed text is only compared, never stored.
                            fieldValue = _objRdr[recCountFld].ToString().Trim();
                            fieldValue = fieldValue.TrimEnd('0');
                            fieldValue = fieldValue.TrimEnd('.');
                            if (fieldValue != "0" && fieldValue.Trim().ToUpper() != "NO" && fieldValue != "0.00" && fieldValue != "")
                            {
                                recordFound = true;
                                break;
                            }
                        }
                    }
                }

                _objRdr.Close();
                _objConnection.Close();
                // No matching row also leaves recordFound false; the delete then removes nothing.
                if (recordFound == false)
                {
                    DeletePTaxRentalReliefSectionS97(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {

            }
            finally
            {
                if (!(_objRdr == null))
                {
                    _objRdr.Close();
                }
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes the row for the key triple using bound int parameters; a key with no row affects
        /// zero rows.
        /// </summary>
        public void DeletePTaxRentalReliefSectionS97(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;


            try
            {
                string DeleteSQL = "Delete From PTaxRentalReliefSectionS97 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(DeleteSQL, _objConnection);
               
                CommonFunc.AddIntParameter(_objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(_objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(_objCommand, "@OrderNo", intOrderno);
                
                _objCommand.ExecuteNonQuery();
                _objConnection.Close();
                _objCommand.Dispose();

            }
            catch
            {
            }
            finally
            {
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
        }
       
        /// <summary>
        /// Has the same name as the single-row delete but takes no order number, so it removes
        /// every row for the client and tax year; the argument count decides which overload is
        /// called.
        /// </summary>
        public void DeletePTaxRentalReliefSectionS97(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;


            try
            {
                string DeleteSQL = "Delete From PTaxRentalReliefSectionS97 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(DeleteSQL, _objConnection);

                CommonFunc.AddIntParameter(_objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(_objCommand, "@PTaxYearID", intPTaxYearID);
                _objCommand.ExecuteNonQuery();
                _objConnection.Close();
                _objCommand.Dispose();

            }
            catch
            {
            }
            finally
            {
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
        }
      
        /// <summary>
        /// Counts the rows for the client and tax year; returns 0 if the query throws, after the
        /// finally block has closed everything.
        /// </summary>
        public int NoOfPTaxRentalReliefSectionS97(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            int RecNo = 0;
            try
            {

                string SelectSql = "Select count(*) as RECCOUNT  From PTaxRentalReliefSectionS97 Where ClientID = " + intClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + intPTaxYearID;
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();

                if (_objRdr.Read())
                {
                    RecNo = GlobalFunction.SetIntegerValue(_objRdr["RECCOUNT"].ToString());
                }
                _objRdr.Close();
                _objConnection.Close();
                return RecNo;
            }
            catch
            {
            }
            finally
            {
                if (!(_objRdr == null))
                {
                    _objRdr.Close();
                }
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
            return RecNo;
        }
        
        /// <summary>
        /// Returns the lowest OrderNo, or -1 if the query throws. When there are no rows, MIN gives
        /// NULL, which reaches SetIntegerValue as an empty string.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            int RecNo = -1;
            try
            {

                string SelectSql = "Select MIN(OrderNo) as MINOrder  From PTaxRentalReliefSectionS97 Where ClientID = " + intClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + intPTaxYearID;
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();

                if (_objRdr.Read())
                {
                    RecNo = GlobalFunction.SetIntegerValue(_objRdr["MINOrder"].ToString());
                }
                _objRdr.Close();
                _objConnection.Close();
                return RecNo;
            }
            catch
            {
            }
            finally
            {
                if (!(_objRdr == null))
                {
                    _objRdr.Close();
                }
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
            return RecNo;
        }
        /// <summary>
        /// Returns the highest OrderNo, or -1 if the query throws. For stored orders 2 and 7 it
        /// gives 7 while the count gives 2, so gaps left by deletions are visible here.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            int RecNo = -1;
            try
            {

                string SelectSql = "Select MAX(OrderNo) as MAXOrder  From PTaxRentalReliefSectionS97 Where ClientID = " + intClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + intPTaxYearID;
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();

                if (_objRdr.Read())
                {
                    RecNo = GlobalFunction.SetIntegerValue(_objRdr["MAXOrder"].ToString());
                }
                _objRdr.Close();
                _objConnection.Close();
                return RecNo;
            }
            catch
            {
            }
            finally
            {
                if (!(_objRdr == null))
                {
                    _objRdr.Close();
                }
                if (!(_objConnection == null))
                {
                    _objConnection.Close();
                }
                if (!(_objCommand == null))
                {
                    _objCommand.Dispose();
                }
            }
            return RecNo;
        }
      
    }
}
