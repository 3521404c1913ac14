/*
 * Stores and reads the incapacitated-child tax credit rows of the PTaxPersonalTaxCreditsChild
 * table, where each row is keyed by ClientID, PTaxYearID and OrderNo and holds a date of birth and
 * an incapacitatedchildppsn string. The save method counts the matching rows to choose between
 * UPDATE and INSERT, marks the client's tax calculation for refresh, and then calls IsBlankData.
 * IsBlankData re-reads the row and deletes it through DeletePersonalTaxCreditsChild when every
 * non-key column looks empty. Each method opens and closes its own connection from the connection
 * string it is given, so no state is shared between calls. Every exception is caught and
 * discarded, so callers receive defaults or empty tables instead of errors.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    public class PTaxPersonalTaxCreditsChildDBL
    {
        /// <summary>
        /// Returns the single child row whose OrderNo equals intTaxation. If no row matches or any
        /// step throws, the caller gets the object exactly as initialValue left it.
        /// </summary>
        public clsPTaxPersonalTaxCreditsChild FetchPersonalTaxCreditsChild(int intTaxation, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objComm = null;
            SqlDataReader objRead = null;

            clsPTaxPersonalTaxCreditsChild objPTaxPersonalTaxCreditsChild = new clsPTaxPersonalTaxCreditsChild();

            // This runs before the try block, so the defaults are already set even when opening
            // the connection fails.
            objPTaxPersonalTaxCreditsChild.initialValue();
            try
            {
                string strSQL = "";
                strSQL = "Select * From PTaxPersonalTaxCreditsChild Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intTaxation.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objComm = new SqlCommand(strSQL, objConn);
                objRead = objComm.ExecuteReader();

                // Only the first matching row is read; any further rows with the same key are
                // ignored.
                if (objRead.Read())
                {
                    objPTaxPersonalTaxCreditsChild.ClientID = GlobalFunction.SetIntegerValue(objRead["ClientID"].ToString());
                    objPTaxPersonalTaxCreditsChild.PTaxYearID = GlobalFunction.SetIntegerValue(objRead["PTaxYearID"].ToString());
                    objPTaxPersonalTaxCreditsChild.OrderNo = GlobalFunction.SetIntegerValue(objRead["OrderNo"].ToString());
                    objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = GlobalFunction.SetDateTimeValue(objRead["incapacitatedchilddob"]);
                    objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = GlobalFunction.SetString(objRead["incapacitatedchildppsn"]);
                }


                objRead.Close();
                objConn.Close();
                objComm.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objRead != null)
                    objRead.Close();
                if (objConn != null)
                    objConn.Close();
                if (objComm != null)
                    objComm.Dispose();
            }
            return objPTaxPersonalTaxCreditsChild;
        }

        /// <summary>
        /// Returns every child row for the client and year, across all OrderNo values, as a
        /// DataTable. The table is empty if none match or if the query throws.
        /// </summary>
        public DataTable FetchPersonalTaxCreditsChild(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            DataTable objDataTable = new DataTable();
            SqlConnection objConn = null;
            SqlDataAdapter objDataAdapter = null;

            try
            {
                string strSQL = "Select * From PTaxPersonalTaxCreditsChild Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objDataAdapter = new SqlDataAdapter(strSQL, objConn);
                objDataAdapter.Fill(objDataTable);
            }
            catch
            {
            }
            finally
            {
                if (objDataAdapter != null)
                    objDataAdapter.Dispose();
                if (objConn != null)
                    objConn.Close();
            }
            return objDataTable;
        }

        /// <summary>
        /// Upserts one child row. intTaxation is the OrderNo used both for the lookup and for the
        /// stored value; the object's own OrderNo property plays no part in the key.
        /// </summary>
        public void SavePersonalTaxCreditsChild(clsPTaxPersonalTaxCreditsChild _objPTaxPersonalTaxCreditsChild, int intTaxation, string SQLConnectionString, int TaxYear)
        {

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            SqlDataReader objRead = null;

            try
            {
                int iCount = 0;
                string strSQL = "";
                strSQL = "Select count(*) as RECCOUNT  From PTaxPersonalTaxCreditsChild Where ClientID = " + _objPTaxPersonalTaxCreditsChild.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxPersonalTaxCreditsChild.PTaxYearID.ToString() + " AND OrderNo =" + intTaxation.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objComm = new SqlCommand(strSQL, objConn);
                objRead = objComm.ExecuteReader();

                // COUNT(*) always returns one row, so iCount is 0 only when no row exists for this
                // key.
                if (objRead.Read())
                {
                    iCount = GlobalFunction.SetIntegerValue(objRead["RECCOUNT"].ToString());
                }

                // The reader must be closed before the same command object can run another
                // statement. The connection is closed here and reopened below for the write.
                objRead.Close();
                objConn.Close();

                if (iCount > 0)
                {
                    strSQL = "UPDATE PTaxPersonalTaxCreditsChild  ";
                    strSQL = strSQL + " set incapacitatedchilddob =@incapacitatedchilddob ,incapacitatedchildppsn=@incapacitatedchildppsn ";
                    strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    strSQL = "INSERT INTO PTaxPersonalTaxCreditsChild (ClientID, PTaxYearID ";
                    strSQL = strSQL + " , incapacitatedchilddob , incapacitatedchildppsn,OrderNo) ";
                    strSQL = strSQL + "VALUES (@ClientID, @PTaxYearID ";
                    strSQL = strSQL + " , @incapacitatedchilddob ,@incapacitatedchildppsn,@OrderNo ) ";
                }


                // The count query used no parameters, so the command's parameter collection is
                // empty before these five are added for the new CommandText.
                objConn.Open();
                objComm.CommandText = strSQL;
                CommonFunc.AddIntParameter(objComm, "@ClientID", _objPTaxPersonalTaxCreditsChild.ClientID);
                CommonFunc.AddIntParameter(objComm, "@PTaxYearID", _objPTaxPersonalTaxCreditsChild.PTaxYearID);
                CommonFunc.AddDateParameter(objComm, "@incapacitatedchilddob", _objPTaxPersonalTaxCreditsChild.incapacitatedchilddob);
                CommonFunc.AddCharParameter(objComm, "@incapacitatedchildppsn", _objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn);
                CommonFunc.AddIntParameter(objComm, "@OrderNo", intTaxation);
                objComm.ExecuteNonQuery();
                objConn.Close();
                objComm.Dispose();
                // Flags the client and year for recalculation. It is reached only if the write did
                // not throw, because an exception jumps straight to the catch block.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxPersonalTaxCreditsChild.ClientID, _objPTaxPersonalTaxCreditsChild.PTaxYearID, "Yes", SQLConnectionString);

            }
            catch
            {
            }
            finally
            {
                if (objRead != null)
                    objRead.Close();
                if (objConn != null)
                    objConn.Close();
                if (objComm != null)
                    objComm.Dispose();
            }
            // This call sits outside the try block, so it runs even when the save failed. It then
            // judges whatever row, if any, is currently stored under this key.
            IsBlankData(intTaxation, _objPTaxPersonalTaxCreditsChild.ClientID, _objPTaxPersonalTaxCreditsChild.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the row for this client, year and OrderNo when no non-key column holds a
        /// meaningful value. If no row is found, flag stays false and the delete runs against
        /// nothing.
        /// </summary>
        public void IsBlankData(int intTaxation, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            SqlDataReader objRead = null;

            try
            {
                int ii = 0;
                string val = "";
                bool flag = false;
                string strSQL = "";
                strSQL = "Select * From PTaxPersonalTaxCreditsChild Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intTaxation.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objComm = new SqlCommand(strSQL, objConn);
                objRead = objComm.ExecuteReader();

                if (objRead.Read())
                {
                    for (ii = 0; ii < objRead.FieldCount; ii++)
                    {
                        // The three key columns are skipped, so only the data columns decide
                        // whether the row is blank.
                        if (objRead.GetName(ii).ToString() != "ClientID"
                            && objRead.GetName(ii).ToString() != "PTaxYearID" && objRead.GetName(ii).ToString() != "OrderNo")
                        {
                            // A DBNull column converts to an empty string here, so a missing date
                            // or ppsn counts as blank.
                            val = objRead[ii].ToString().Trim();
                            // Trailing zeros and then a trailing dot are stripped, so zero-like
                            // numbers collapse to "0" or "". For example "0.00" becomes "0." and
                            // then "0", and "0" becomes "". "10" becomes "1" and still counts as a
                            // value.
                            val = val.TrimEnd('0');
                            val = val.TrimEnd('.');
                            // "NO" is compared after ToUpper, so "No" and "no" also count as
                            // blank. The first column that passes stops the scan.
                            if (val != "0" && val.Trim().ToUpper() != "NO" && val != "0.00" && val != "")
                            {
                                flag = true;
                                break;
                            }
                        }
                    }
                }

                objRead.Close();
                objConn.Close();
                objComm.Dispose();

                // The row is deleted only after the reader and connection above are closed,
                // because DeletePersonalTaxCreditsChild opens a connection of its own.
                if (!flag)
                {
                    DeletePersonalTaxCreditsChild(intTaxation, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }

            }
            catch
            {
            }
            finally
            {
                if (objRead != null)
                    objRead.Close();
                if (objConn != null)
                    objConn.Close();
                if (objComm != null)
                    objComm.Dispose();
            }
        }

        /// <summary>
        /// Removes one child row, the one whose OrderNo equals intTaxation. Unlike the fetch
        /// queries, the key values are passed as parameters.
        /// </summary>
        public void DeletePersonalTaxCreditsChild(int intTaxation, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection objConn = null;
            SqlCommand objComm = null;

            try
            {

                string strSQL = "Delete From PTaxPersonalTaxCreditsChild Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objComm = new SqlCommand(strSQL, objConn);
                CommonFunc.AddIntParameter(objComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objComm, "@OrderNo", intTaxation);
                objComm.ExecuteNonQuery();
                objConn.Close();
                objComm.Dispose();

            }
            catch
            {
            }
            finally
            {
                if (objConn != null)
                    objConn.Close();
                if (objComm != null)
                    objComm.Dispose();
            }
        }


        /// <summary>
        /// This overload has no OrderNo filter, so it removes every child row for the client and
        /// tax year at once.
        /// </summary>
        public void DeletePersonalTaxCreditsChild(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection objConn = null;
            SqlCommand objComm = null;

            try
            {

                string strSQL = "Delete From PTaxPersonalTaxCreditsChild Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objComm = new SqlCommand(strSQL, objConn);
                CommonFunc.AddIntParameter(objComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objComm, "@PTaxYearID", intPTaxYearID);
                objComm.ExecuteNonQuery();
                objConn.Close();
                objComm.Dispose();

            }
            catch
            {
            }
            finally
            {
                if (objConn != null)
                    objConn.Close();
                if (objComm != null)
                    objComm.Dispose();
            }
        }
        /// <summary>
        /// A static method that returns only OrderNo and incapacitatedchilddob for the client and
        /// year, sorted by OrderNo. The result is an empty table if the query throws.
        /// </summary>
        public static DataTable  FetchGridData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            DataTable    dtblGrid=new DataTable ();
            try
            {

                string strSQL = "select OrderNo, incapacitatedchilddob  from PTaxPersonalTaxCreditsChild where clientid= " + intClientID.ToString() + " And ptaxyearid= " + intPTaxYearID.ToString() + " order by OrderNo ";
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objComm = new SqlCommand(strSQL, objConn);
                // The adapter uses the already open connection, so Fill leaves it open, and it is
                // closed on the next line.
                SqlDataAdapter da = new SqlDataAdapter(objComm);
                da.Fill(dtblGrid);               
                objConn.Close();
                objComm.Dispose();

            }
            catch
            {
            }
            finally
            {
                if (objConn != null)
                    objConn.Close();
                if (objComm != null)
                    objComm.Dispose();
            }
            return dtblGrid;
        }
}
}
