/*
 * Reads, writes and deletes rows of the PTaxRRPRInfoList table. Each row is keyed by ClientID,
 * PTaxYearID and OrderNo and holds paired values, one column plain and one with a Spouse suffix.
 * Saving is an upsert: a count query picks UPDATE or INSERT, the client's calculation refresh
 * status is then set to "Yes", and IsBlankData reloads the row and removes it through
 * DeletePTaxRRPRInfoList when none of its non-key columns holds a meaningful value. Every method
 * builds its own SqlConnection from the passed connection string and closes it before leaving.
 * Every method catches any exception inside itself, so callers see default results rather than
 * errors.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so each call depends only on its arguments and the database contents at
    /// that moment.
    /// </summary>
    public class PTaxRRPRInfoList
    {
        /// <summary>
        /// Loads the single row matching client, tax year ID and order number into a new
        /// clsPTaxRRPRInfoList. If no row matches, or the connection or query throws, the caller
        /// gets the object exactly as InitDatabaseField left it, so a missing row and a failed read
        /// look the same from the result.
        /// </summary>
        public clsPTaxRRPRInfoList FetchPTaxRRPRInfoList(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            clsPTaxRRPRInfoList _objPTaxRRPRInfoList = new clsPTaxRRPRInfoList();
            // Defaults are applied before the try block so the returned object is initialised even
            // when opening the connection fails.
            _objPTaxRRPRInfoList.InitDatabaseField();
            try
            {
                string SelectSql = "";
                // The three keys are ints and appear in the SQL text as plain numbers; for client
                // 12, tax year ID 3 and order 2 the text ends "Where ClientID = 12 And PTaxYearID
                // = 3 AND OrderNo =2".
                SelectSql = "Select * From PTaxRRPRInfoList Where ClientID = " + intClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + intPTaxYearID + " AND OrderNo =" + intOrderno;

                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();
                // Only the first row is read; any further rows with the same key triple are
                // ignored.
                if (_objRdr.Read())
                {
                   
                    // Numeric and date columns reach their GlobalFunction converter as text via
                    // ToString, so a NULL column arrives as an empty string.
                    _objPTaxRRPRInfoList.ClientID = GlobalFunction.SetIntegerValue(_objRdr["ClientID"].ToString());
                    _objPTaxRRPRInfoList.PTaxYearID = GlobalFunction.SetIntegerValue(_objRdr["PTaxYearID"].ToString());
                    _objPTaxRRPRInfoList.OrderNo = GlobalFunction.SetIntegerValue(_objRdr["OrderNo"].ToString());
                    // Text columns are passed to SetString as the raw field object, not as its
                    // string form.
                    _objPTaxRRPRInfoList.registrationConfirm = GlobalFunction.SetString(_objRdr["registrationConfirm"]);
                    _objPTaxRRPRInfoList.registrationConfirmSpouse = GlobalFunction.SetString(_objRdr["registrationConfirmSpouse"]);
                    _objPTaxRRPRInfoList.dateQualifyingWork = GlobalFunction.SetDateTimeValue(_objRdr["dateQualifyingWork"].ToString());
                    _objPTaxRRPRInfoList.dateQualifyingWorkSpouse = GlobalFunction.SetDateTimeValue(_objRdr["dateQualifyingWorkSpouse"].ToString());
                    _objPTaxRRPRInfoList.lptID = GlobalFunction.SetString(_objRdr["lptID"]);
                    _objPTaxRRPRInfoList.lptIDSpouse = GlobalFunction.SetString(_objRdr["lptIDSpouse"]);
                    _objPTaxRRPRInfoList.vatID = GlobalFunction.SetString(_objRdr["vatID"]);
                    _objPTaxRRPRInfoList.vatIDSpouse = GlobalFunction.SetString(_objRdr["vatIDSpouse"]);
                    _objPTaxRRPRInfoList.netRentalIncome = GlobalFunction.SetDoubleValue(_objRdr["netRentalIncome"].ToString());
                    _objPTaxRRPRInfoList.netRentalIncomeSpouse = GlobalFunction.SetDoubleValue(_objRdr["netRentalIncomeSpouse"].ToString());
                    _objPTaxRRPRInfoList.percentageOfOwner = GlobalFunction.SetDoubleValue(_objRdr["percentageOfOwner"].ToString());
                    _objPTaxRRPRInfoList.percentageOfOwnerSpouse = GlobalFunction.SetDoubleValue(_objRdr["percentageOfOwnerSpouse"].ToString());
                    _objPTaxRRPRInfoList.totalQualifyingWork = GlobalFunction.SetDoubleValue(_objRdr["totalQualifyingWork"].ToString());
                    _objPTaxRRPRInfoList.totalQualifyingWorkSpouse = GlobalFunction.SetDoubleValue(_objRdr["totalQualifyingWorkSpouse"].ToString());
                    _objPTaxRRPRInfoList.grantValue = GlobalFunction.SetDoubleValue(_objRdr["grantValue"].ToString());
                    _objPTaxRRPRInfoList.grantValueSpouse = GlobalFunction.SetDoubleValue(_objRdr["grantValueSpouse"].ToString());
                    _objPTaxRRPRInfoList.netCredit = GlobalFunction.SetDoubleValue(_objRdr["netCredit"].ToString());
                    _objPTaxRRPRInfoList.netCreditSpouse = GlobalFunction.SetDoubleValue(_objRdr["netCreditSpouse"].ToString());

                    _objPTaxRRPRInfoList.eircode = GlobalFunction.SetString(_objRdr["eircode"]);
                    _objPTaxRRPRInfoList.eircodeSpouse = GlobalFunction.SetString(_objRdr["eircodeSpouse"]);
                    
                    
                }

                // These calls repeat in finally; calling Close on an already closed reader or
                // connection has no effect, and the command may be disposed twice.
                _objRdr.Close();
                _objConnection.Close();
                _objCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // The null checks cover failures before an object was created; for example, an
                // invalid connection string throws in the SqlConnection constructor and leaves all
                // three variables null.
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
            // Reached on success, on no match and after a caught exception alike.
            return _objPTaxRRPRInfoList;
        }
        /// <summary>
        /// Returns every row for the client and tax year, sorted by OrderNo, with the table's own
        /// columns. If anything throws, the error is not passed on and the table comes back empty
        /// or holding whatever Fill loaded before the failure.
        /// </summary>
        public DataTable FetchPTaxRRPRInfoList(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            DataTable _dtTable = new DataTable();
            try
            {
                string SelectSql = "Select  * " +
                                        " From PTaxRRPRInfoList Where ClientID = " + intClientID + " And PTaxYearID = " + intPTaxYearID +
                                        " Order by OrderNo ";
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                // Fill leaves an already open connection open, so the explicit Close below is
                // still needed.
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
        /// Stores the object under intOrderno, which takes the place of the object's own OrderNo in
        /// both the count and the write. The other two key parts come from the object's ClientID
        /// and PTaxYearID. The refresh flag is set next, and the blank check may then remove the
        /// row again.
        /// </summary>
        public void SavePTaxRRPRInfoList(clsPTaxRRPRInfoList _objPTaxRRPRInfoList, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            try
            {
                int RecNo = 0;
                string SelectSql = "";
                // The number of rows sharing the key decides the statement: above 0 means UPDATE,
                // 0 means INSERT.
                SelectSql = "Select count(*) as RECCOUNT  From PTaxRRPRInfoList Where ClientID = " + _objPTaxRRPRInfoList.ClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + _objPTaxRRPRInfoList.PTaxYearID + " AND OrderNo =" + intOrderno;
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();
                if (_objRdr.Read())
                {
                    RecNo = GlobalFunction.SetIntegerValue(_objRdr["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection runs another command. The
                // connection is closed here and reopened below with the same SqlCommand object.
                _objRdr.Close();
                _objConnection.Close();

                // For client 12, tax year ID 3 and order 2 with one stored row, RecNo is 1 and the
                // UPDATE rewrites all twenty value columns while the three key columns stay as
                // they are.
                if (RecNo > 0)
                {
                    SelectSql = "UPDATE PTaxRRPRInfoList  ";
                    SelectSql += " set registrationConfirm=@registrationConfirm,registrationConfirmSpouse=@registrationConfirmSpouse,";
                    SelectSql += " dateQualifyingWork=@dateQualifyingWork,dateQualifyingWorkSpouse=@dateQualifyingWorkSpouse,";
                    SelectSql += " lptID=@lptID,lptIDSpouse=@lptIDSpouse,vatID=@vatID,vatIDSpouse=@vatIDSpouse,";
                    SelectSql += " netRentalIncome=@netRentalIncome,netRentalIncomeSpouse=@netRentalIncomeSpouse,";
                    SelectSql += " percentageOfOwner=@percentageOfOwner,percentageOfOwnerSpouse=@percentageOfOwnerSpouse,";
                    SelectSql += " totalQualifyingWork=@totalQualifyingWork,totalQualifyingWorkSpouse=@totalQualifyingWorkSpouse,";
                    SelectSql += " grantValue=@grantValue,grantValueSpouse=@grantValueSpouse,netCredit=@netCredit,netCreditSpouse=@netCreditSpouse,eircode=@eircode,eircodeSpouse=@eircodeSpouse  ";
                    
                    SelectSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    // The INSERT names the three key columns plus the same twenty value columns as
                    // the UPDATE, so one parameter set below serves both branches.
                    SelectSql = "INSERT INTO PTaxRRPRInfoList (ClientID, PTaxYearID ,OrderNo ,";
                    SelectSql += "  registrationConfirm,registrationConfirmSpouse,";
                    SelectSql += " dateQualifyingWork,dateQualifyingWorkSpouse,";
                    SelectSql += " lptID,lptIDSpouse,vatID,vatIDSpouse,";
                    SelectSql += " netRentalIncome,netRentalIncomeSpouse,";
                    SelectSql += " percentageOfOwner,percentageOfOwnerSpouse,";
                    SelectSql += " totalQualifyingWork,totalQualifyingWorkSpouse,";
                    SelectSql += " grantValue,grantValueSpouse,netCredit,netCreditSpouse,eircode, eircodeSpouse ) ";
                    SelectSql += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    SelectSql += "  @registrationConfirm,@registrationConfirmSpouse,";
                    SelectSql += " @dateQualifyingWork,@dateQualifyingWorkSpouse,";
                    SelectSql += " @lptID,@lptIDSpouse,@vatID,@vatIDSpouse,";
                    SelectSql += " @netRentalIncome,@netRentalIncomeSpouse,";
                    SelectSql += " @percentageOfOwner,@percentageOfOwnerSpouse,";
                    SelectSql += " @totalQualifyingWork,@totalQualifyingWorkSpouse,";
                    SelectSql += " @grantValue,@grantValueSpouse,@netCredit,@netCreditSpouse ,@eircode, @eircodeSpouse) ";
                }

                // The command keeps the connection from the count query and gets only new text.
                // The count query had no parameters, so each name below is added once.
                _objConnection.Open();
                _objCommand.CommandText = SelectSql;
                // The UPDATE uses @ClientID, @PTaxYearID and @OrderNo only in its WHERE clause;
                // the INSERT stores them as column values.
                CommonFunc.AddIntParameter(_objCommand, "@ClientID", _objPTaxRRPRInfoList.ClientID);
                CommonFunc.AddIntParameter(_objCommand, "@PTaxYearID", _objPTaxRRPRInfoList.PTaxYearID);
                CommonFunc.AddIntParameter(_objCommand, "@OrderNo", intOrderno);
                // Each column group goes through its own helper: Char for the confirmation, ID and
                // eircode text, Date for the two dates, and Dbl for the incomes, percentages, work
                // totals, grants and credits.
                CommonFunc.AddCharParameter(_objCommand, "@registrationConfirm", _objPTaxRRPRInfoList.registrationConfirm);
                CommonFunc.AddCharParameter(_objCommand, "@registrationConfirmSpouse", _objPTaxRRPRInfoList.registrationConfirmSpouse);
                CommonFunc.AddDateParameter(_objCommand, "@dateQualifyingWork", _objPTaxRRPRInfoList.dateQualifyingWork);
                CommonFunc.AddDateParameter(_objCommand, "@dateQualifyingWorkSpouse", _objPTaxRRPRInfoList.dateQualifyingWorkSpouse);
                CommonFunc.AddCharParameter(_objCommand, "@lptID", _objPTaxRRPRInfoList.lptID);
                CommonFunc.AddCharParameter(_objCommand, "@lptIDSpouse", _objPTaxRRPRInfoList.lptIDSpouse);
                CommonFunc.AddCharParameter(_objCommand, "@vatID", _objPTaxRRPRInfoList.vatID);
                CommonFunc.AddCharParameter(_objCommand, "@vatIDSpouse", _objPTaxRRPRInfoList.vatIDSpouse);
                 
                CommonFunc.AddDblParameter(_objCommand, "@netRentalIncome", _objPTaxRRPRInfoList.netRentalIncome);
                CommonFunc.AddDblParameter(_objCommand, "@netRentalIncomeSpouse", _objPTaxRRPRInfoList.netRentalIncomeSpouse);
                CommonFunc.AddDblParameter(_objCommand, "@percentageOfOwner", _objPTaxRRPRInfoList.percentageOfOwner);
                CommonFunc.AddDblParameter(_objCommand, "@percentageOfOwnerSpouse", _objPTaxRRPRInfoList.percentageOfOwnerSpouse);
                CommonFunc.AddDblParameter(_objCommand, "@totalQualifyingWork", _objPTaxRRPRInfoList.totalQualifyingWork);
                CommonFunc.AddDblParameter(_objCommand, "@totalQualifyingWorkSpouse", _objPTaxRRPRInfoList.totalQualifyingWorkSpouse);
                CommonFunc.AddDblParameter(_objCommand, "@grantValue", _objPTaxRRPRInfoList.grantValue);
                CommonFunc.AddDblParameter(_objCommand, "@grantValueSpouse", _objPTaxRRPRInfoList.grantValueSpouse);
                CommonFunc.AddDblParameter(_objCommand, "@netCredit", _objPTaxRRPRInfoList.netCredit);
                CommonFunc.AddDblParameter(_objCommand, "@netCreditSpouse", _objPTaxRRPRInfoList.netCreditSpouse);

                CommonFunc.AddCharParameter(_objCommand, "@eircode", _objPTaxRRPRInfoList.eircode);
                CommonFunc.AddCharParameter(_objCommand, "@eircodeSpouse", _objPTaxRRPRInfoList.eircodeSpouse);

                // If this throws, control jumps to the catch and the refresh flag below is not
                // set.
                _objCommand.ExecuteNonQuery();
                _objConnection.Close();
                _objCommand.Dispose();

                // Passes "Yes" for this client and tax year ID; this is reached only after the
                // write succeeds.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxRRPRInfoList.ClientID, _objPTaxRRPRInfoList.PTaxYearID, "Yes", SQLConnectionString);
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
            // Sits after finally and outside the try, so it runs even when the save failed. It
            // opens its own connection and may delete the row that was just written.
            IsBlankData(intOrderno, _objPTaxRRPRInfoList.ClientID, _objPTaxRRPRInfoList.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Reloads one row and deletes it when none of its non-key columns holds a meaningful
        /// value. A value counts as empty when, after trimming spaces, then trailing zeros, then
        /// trailing dots, it is "", "0", "0.00" or NO in any letter case.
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
                SelectSql = "Select * From PTaxRRPRInfoList Where ClientID = " + intClientID;
                SelectSql = SelectSql + " And PTaxYearID = " + intPTaxYearID + " AND OrderNo =" + intOrderno;
                _objConnection = new SqlConnection(SQLConnectionString);
                _objConnection.Open();
                _objCommand = new SqlCommand(SelectSql, _objConnection);
                _objRdr = _objCommand.ExecuteReader();
                if (_objRdr.Read())
                {
                    for (recCountFld = 0; recCountFld < _objRdr.FieldCount; recCountFld++)
                    {

                        // The key columns are skipped because they are always filled and would
                        // make every row look used.
                        if (_objRdr.GetName(recCountFld).ToString() != "ClientID" &&
                            _objRdr.GetName(recCountFld).ToString() != "PTaxYearID" && _objRdr.GetName(recCountFld).ToString() != "OrderNo")
                        {
                            // A NULL column reads as "". Traced examples: "0.00" becomes "0." and
                            // then "0", so it is empty; "0" loses its only zero and becomes "",
                            // also empty; "150.50" becomes "150.5" and "10" becomes "1", both
                            // filled. Only this local copy is trimmed; the stored data is
                            // unchanged.
                            fieldValue = _objRdr[recCountFld].ToString().Trim();
                            fieldValue = fieldValue.TrimEnd('0');
                            fieldValue = fieldValue.TrimEnd('.');
                            // One filled column is enough to keep the row, so the loop stops at
                            // the first one it finds.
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
                // When no row matches, Read returns false and recordFound stays false, so the
                // delete runs and affects zero rows.
                if (recordFound == false)
                {
                    // Runs on its own connection, after this method's reader and connection have
                    // been closed.
                    DeletePTaxRRPRInfoList(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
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
        /// Removes the single row for the key triple through bound int parameters. A key with no
        /// row affects nothing.
        /// </summary>
        public void DeletePTaxRRPRInfoList(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;


            try
            {
                string DeleteSQL = "Delete From PTaxRRPRInfoList Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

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
        /// Removes every order number for the client and tax year in one statement, emptying that
        /// list.
        /// </summary>
        public void DeletePTaxRRPRInfoListALL(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;


            try
            {
                string DeleteSQL = "Delete From PTaxRRPRInfoList Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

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
        /// Counts the rows for the client and tax year, which is the number of order numbers in
        /// use. Returns 0 if the query throws.
        /// </summary>
        public int NoOfPTaxRRPRInfoList(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            int RecNo = 0;
            try
            {

                string SelectSql = "Select count(*) as RECCOUNT  From PTaxRRPRInfoList Where ClientID = " + intClientID;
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
                // The finally block still runs before this value is handed back.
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
        /// Returns the lowest OrderNo for the client and tax year, or -1 if the query throws. With
        /// no matching rows, MIN yields NULL, which reaches SetIntegerValue as an empty string.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            int RecNo = -1;
            try
            {

                string SelectSql = "Select MIN(OrderNo) as MINOrder  From PTaxRRPRInfoList Where ClientID = " + intClientID;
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
        /// Returns the highest OrderNo, which can differ from the count. For stored orders 1, 2 and
        /// 5 it gives 5 while NoOfPTaxRRPRInfoList gives 3, so gaps left by deletions show here.
        /// Returns -1 if the query throws.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection _objConnection = null;
            SqlCommand _objCommand = null;
            SqlDataReader _objRdr = null;
            int RecNo = -1;
            try
            {

                string SelectSql = "Select MAX(OrderNo) as MAXOrder  From PTaxRRPRInfoList Where ClientID = " + intClientID;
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
