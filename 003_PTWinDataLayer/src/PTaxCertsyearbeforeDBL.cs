/*
 * Reads, writes and removes the rows of PTaxCertsyearbefore for one client and tax year, where
 * each row holds a self and a spouse certificate number and is keyed by ClientID, PTaxYearID and
 * OrderNo. A save first runs an existence count that picks UPDATE or INSERT. It then flags the
 * client's tax calculation for refresh and hands off to IsBlankData, which deletes the row again
 * if every value column is empty or zero. UpdateCertsyearbeforeNo moves later OrderNo values down
 * by one to close a gap, but DeleteCertsyearbefore does not call it, so renumbering after a delete
 * is a separate step for the caller. Each method opens its own connection and swallows any
 * exception, so the caller gets whatever default result was built before the failure.
 */
using System;
using PT_BusinessLayer;
using System.Data;
using System.Data.SqlClient;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields, so calls share no state; every method takes the connection string from its
    /// caller.
    /// </summary>
    public class PTaxCertsyearbeforeDBL
    {
        /// <summary>
        /// Loads the one row that matches client, tax year and order number into a new
        /// clsPTaxCertsyearbefore. If no row matches or the query throws, the caller gets the
        /// object exactly as initialValue() left it.
        /// </summary>
        public clsPTaxCertsyearbefore FetchCertsyearbeforeRecord(int intorderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;

            clsPTaxCertsyearbefore objPTaxCertsyearbefore = new clsPTaxCertsyearbefore();
            // Runs before the try, so these defaults are what the caller receives whenever no row
            // is read.
            objPTaxCertsyearbefore.initialValue();
            try
            {
                // All three keys are integers formatted straight into the SQL text. With the full
                // key given, at most the first returned row is used.
                string strSQL = "Select * From PTaxCertsyearbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And OrderNo = " + intorderno.ToString() + " order by OrderNo asc";
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                if (dr.Read())
                {
                    // OrderNo is not copied onto the object; the caller already holds it as
                    // intorderno.
                    objPTaxCertsyearbefore.ClientID = GlobalFunction.SetIntegerValue(dr["ClientID"].ToString());
                    objPTaxCertsyearbefore.PTaxYearID = GlobalFunction.SetIntegerValue(dr["PTaxYearID"].ToString());
                    objPTaxCertsyearbefore.certnumberself = GlobalFunction.SetString(dr["certnumberself"]);
                    objPTaxCertsyearbefore.certnumberspouse = GlobalFunction.SetString(dr["certnumberspouse"]);
                }
                // These closes repeat in finally, which covers the paths where an exception
                // skipped them; closing or disposing twice has no further effect.
                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return objPTaxCertsyearbefore;
        }

        /// <summary>
        /// Returns all rows for the client and tax year as a DataTable with five named columns,
        /// sorted by OrderNo. An empty table comes back when nothing matches or the query throws.
        /// </summary>
        public DataTable FetchCertsyearbeforeRecordAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            DataTable dt = new DataTable();

            try
            {
                string strSQL = "Select ClientID,PTaxYearID,certnumberself,certnumberspouse,OrderNo From PTaxCertsyearbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " order by OrderNo asc";
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                SqlDataAdapter sda = new SqlDataAdapter(cmDbCommand);
                // Fill finds the connection already open and leaves it open, so the explicit Close
                // below is still needed.
                sda.Fill(dt);
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return dt;
        }


        /// <summary>
        /// Upserts the row keyed by the object's ClientID and PTaxYearID plus intOrderNo, marks the
        /// tax calculation for refresh, then calls IsBlankData so that a row saved with only empty
        /// or zero values is removed. For example, saving empty strings for both certificate
        /// numbers at OrderNo 3 inserts the row, and IsBlankData then deletes it.
        /// </summary>
        public void SaveCertsyearbeforeRecords(int intOrderNo, clsPTaxCertsyearbefore _objPTaxCertsyearbefore, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;

            try
            {
                // A count above zero means the key already has a row and the later statement must
                // be an UPDATE.
                int intRecordCount = 0;
                string strSQL = "Select count(*) as RECCOUNT  From PTaxCertsyearbefore Where ClientID = " + _objPTaxCertsyearbefore.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxCertsyearbefore.PTaxYearID.ToString() + " And OrderNo = " + intOrderNo.ToString();
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                if (dr.Read())
                {
                    intRecordCount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }
                dr.Close();
                // The connection is closed after the count and reopened before the write. The same
                // command object, still bound to this connection, is reused with only its text
                // replaced.
                cnDBConnection.Close();
                // An update keeps the existing row at its position; an insert places a new row at
                // intOrderNo.
                if (intRecordCount > 0)
                {
                    strSQL = "Update PTaxCertsyearbefore Set certnumberself=@certnumberself,certnumberspouse=@certnumberspouse ";
                    strSQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and OrderNo=@OrderNo";
                }
                else
                {
                    strSQL = "Insert into PTaxCertsyearbefore(ClientID, PTaxYearID,certnumberself,certnumberspouse,OrderNo) ";
                    // The trailing SELECT @@IDENTITY returns a result set that ExecuteNonQuery
                    // discards.
                    strSQL += "Values(@ClientID, @PTaxYearID,@certnumberself,@certnumberspouse,@OrderNo)  SELECT @@IDENTITY AS ID ";
                }

                cnDBConnection.Open();
                cmDbCommand.CommandText = strSQL;
                // Both statements use the same five parameter names, so one set of calls serves
                // either branch. The count query added no parameters, so the collection starts
                // empty here.
                CommonFunc.AddIntParameter(cmDbCommand, "@ClientID", _objPTaxCertsyearbefore.ClientID);
                CommonFunc.AddIntParameter(cmDbCommand, "@PTaxYearID", _objPTaxCertsyearbefore.PTaxYearID);
                CommonFunc.AddCharParameter(cmDbCommand, "@certnumberself", _objPTaxCertsyearbefore.certnumberself);
                CommonFunc.AddCharParameter(cmDbCommand, "@certnumberspouse", _objPTaxCertsyearbefore.certnumberspouse);
                CommonFunc.AddIntParameter(cmDbCommand, "@OrderNo", intOrderNo);
                cmDbCommand.ExecuteNonQuery();

                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
                // Reached only if the write did not throw, so the refresh flag is set to "Yes"
                // only after a save goes through.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxCertsyearbefore.ClientID, _objPTaxCertsyearbefore.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            // Sits outside the try, so the blank check runs even when the save threw.
            IsBlankData(intOrderNo, _objPTaxCertsyearbefore.ClientID, _objPTaxCertsyearbefore.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Reads the row for the key and checks whether any value column has real content. If none
        /// does, or if no row exists, it deletes the row through DeleteCertsyearbefore and leaves
        /// the other rows' OrderNo values unchanged.
        /// </summary>
        public void IsBlankData(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;
            try
            {
                int intLoop = 0;
                string strvalue = "";
                bool flag = false;
                string strSQL = "Select * From PTaxCertsyearbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And OrderNo = " + intOrderNo.ToString();
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                if (dr.Read())
                {
                    // Every column except ClientID, PTaxYearID, ID and OrderNo is tested. Names
                    // are compared exactly, so a key column returned with different casing would
                    // be tested as a value.
                    for (intLoop = 0; intLoop < dr.FieldCount; intLoop++)
                    {
                        if (dr.GetName(intLoop).ToString() != "ClientID" && dr.GetName(intLoop).ToString() != "PTaxYearID" && dr.GetName(intLoop).ToString() != "ID" && dr.GetName(intLoop).ToString() != "OrderNo")
                        {
                            // Each value is trimmed, then its trailing zeros are stripped, then a
                            // trailing dot. "0.00" becomes "0." and then "0", which counts as
                            // blank. "0" becomes "", also blank. "10.50" becomes "10.5" and "100"
                            // becomes "1", and both count as content. A DBNull value reads as "".
                            strvalue = dr[intLoop].ToString().Trim();
                            strvalue = strvalue.TrimEnd(new char[] { '0' });
                            strvalue = strvalue.TrimEnd(new char[] { '.' });
                            // "No" also counts as blank. The first column with content sets the
                            // flag and ends the scan.
                            if (strvalue != "0" && strvalue != "No" && strvalue != "0.00" && strvalue != "")
                            {
                                flag = true;
                                break;
                            }

                        }
                    }
                }
                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
                // The flag also stays false when no row was read, and the delete then matches
                // nothing.
                if (flag == false)
                {
                    DeleteCertsyearbefore(intOrderNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
        }

        /// <summary>
        /// Deletes the single row for the key with a parameterised DELETE. Later rows keep their
        /// OrderNo values unless UpdateCertsyearbeforeNo is called afterwards.
        /// </summary>
        public void DeleteCertsyearbefore(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;

            try
            {

                string strSQL = "Delete From PTaxCertsyearbefore Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and OrderNo=@OrderNo";

                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);

                CommonFunc.AddIntParameter(cmDbCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmDbCommand, "@PTaxYearID", intPTaxYearID);

                CommonFunc.AddIntParameter(cmDbCommand, "@OrderNo", intOrderNo);
                cmDbCommand.ExecuteNonQuery();

                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
        }

        /// <summary>
        /// Closes the gap left by a removed position by lowering every OrderNo above intOrderNo for
        /// this client and year by one. For example, with rows at 1, 2, 3 and 4 and row 2 removed,
        /// the old 3 and 4 become 2 and 3. Rows at or below intOrderNo are not touched.
        /// </summary>
        public void UpdateCertsyearbeforeNo(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;

            try
            {
                // Run against a table that still holds a row at intOrderNo, this would give the
                // next row the same OrderNo, so it belongs after the delete.
                string strSQL = "Update PTaxCertsyearbefore set OrderNo = OrderNo - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and OrderNo>@OrderNo";

                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);

                CommonFunc.AddIntParameter(cmDbCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmDbCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmDbCommand, "@OrderNo", intOrderNo);
                cmDbCommand.ExecuteNonQuery();

                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
        }

        /// <summary>
        /// Returns the same rows in the same order as FetchCertsyearbeforeRecordAll, but with every
        /// column of the table. It differs from the single-row overload by taking no order number
        /// and returning a table, which is empty on failure.
        /// </summary>
        public DataTable FetchCertsyearbeforeRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            DataTable dt = new DataTable();
            try
            {
                string sql = "select * from PTaxCertsyearbefore where clientid= " + intClientID + " And ptaxyearid= " + intPTaxYearID + " order by OrderNo asc ";
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(sql, cnDBConnection);
                SqlDataAdapter da = new SqlDataAdapter(cmDbCommand);
                da.Fill(dt);
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Counts the rows for the client and tax year. It returns 0 when none exist or when the
        /// query throws, so the two cases look the same to the caller.
        /// </summary>
        public int TotalRecordCountInCertsyearbefore(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;
            int intRecordCount = 0;
            try
            {
                string strSQL = "Select count(*) as RECCOUNT  From PTaxCertsyearbefore Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                if (dr.Read())
                {
                    intRecordCount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }
                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return intRecordCount;
        }
    }
}
