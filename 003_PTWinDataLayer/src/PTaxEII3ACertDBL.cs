/*
 * Manages rows of PTaxEii3ACert, each keyed by ClientID, PTaxYearID and positionno and holding a
 * self and a spouse amount kept as text. Reads return either one entry as a clsPTaxEII3ACert or
 * all entries for a client and tax year as a DataTable ordered by positionno. Saving counts, then
 * updates or inserts, flags the tax calculation for refresh and calls IsBlankData; a blank entry
 * is deleted, and the delete itself calls UpdatePTaxEii3ACertNo so later positions move down and
 * close the gap. Each method opens its own connection, and every method catches and discards any
 * exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so each call is independent of any other made on the same instance.
    /// </summary>
    public class PTaxEII3ACertDBL
    {
        /// <summary>
        /// Returns the entry at one position for a client and tax year, never null; when no row
        /// matches or the query throws, the object keeps the values InitDatabaseField gave it,
        /// positionno included.
        /// </summary>
        public clsPTaxEII3ACert FetchPTaxEii3ACertRecord(int intposno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            clsPTaxEII3ACert objVal = new clsPTaxEII3ACert();
            // Reset before the try block, so a missing row or a caught exception still yields an
            // object in its initial state.
            objVal.InitDatabaseField();
            try
            {
                string strSQL = "";
                strSQL = "Select * From PTaxEii3ACert Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID And positionno = @positionno order by positionno asc";
                objConnection = new SqlConnection(SQLConnectionString); ;
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@positionno", intposno);
                objDataReader = objCommand.ExecuteReader();
                // Only the first matching row is copied; further rows with the same three keys are
                // ignored.
                if (objDataReader.Read())
                {
                    objVal.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    objVal.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    // Amounts are read as strings, so their text is kept exactly as the column
                    // returns it, with no numeric parsing.
                    objVal.EII3ACertAmountSelf = GlobalFunction.SetString(objDataReader["EII3ACertAmountSelf"]);
                    objVal.EII3ACertAmountSpouse = GlobalFunction.SetString(objDataReader["EII3ACertAmountSpouse"]);
                    // Taken from the argument rather than the row; since the query matched on
                    // positionno, both hold the same number.
                    objVal.positionno = intposno;
                
                    
                }
                // Closed here on success; the finally block repeats the close and dispose for the
                // path where an exception skipped these lines.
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
                {
                    objDataReader.Close();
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
            return objVal;
        }

        /// <summary>
        /// Overload without a position: every column of every row for the client and tax year,
        /// sorted by positionno. Because errors are swallowed, an empty table can mean either no
        /// rows or a failed query.
        /// </summary>
        public DataTable FetchPTaxEii3ACertRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            DataTable objDataTable = new DataTable();
            SqlConnection objConnection = null;
            SqlDataAdapter objDataAdapter = null;

            try
            {
                string strSQL = "Select * From PTaxEii3ACert Where ClientID = @ClientID And PTaxYearID = @PTaxYearID order by positionno asc";
                objConnection = new SqlConnection(SQLConnectionString);
                // Opened before Fill, so the adapter leaves it open and the finally block closes
                // it.
                objConnection.Open();
                objDataAdapter = new SqlDataAdapter(strSQL, objConnection);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@PTaxYearID", intPTaxYearID);
                objDataAdapter.Fill(objDataTable);
            }
            catch
            {
            }
            finally
            {
                if (objDataAdapter != null)
                {
                    objDataAdapter.Dispose();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
            return objDataTable;
        }

        /// <summary>
        /// Same rows as the overload above, with the columns fixed to these five in this order
        /// whatever else the table holds.
        /// </summary>
        public DataTable FetchPTaxEii3ACertRecordAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            DataTable objDataTable = new DataTable();
            SqlConnection objConnection = null;
            SqlDataAdapter objDataAdapter = null;

            try
            {
                string strSQL = "Select ClientID,PTaxYearID,EII3ACertAmountSelf,EII3ACertAmountSpouse,positionno From PTaxEii3ACert Where ClientID = @ClientID And PTaxYearID = @PTaxYearID order by positionno asc";
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objDataAdapter = new SqlDataAdapter(strSQL, objConnection);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objDataAdapter.SelectCommand, "@PTaxYearID", intPTaxYearID);
                objDataAdapter.Fill(objDataTable);
            }
            catch
            {
            }
            finally
            {
                if (objDataAdapter != null)
                {
                    objDataAdapter.Dispose();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
            return objDataTable;
        }

        /// <summary>
        /// Writes the entry at intPOSNo for the object's ClientID and PTaxYearID, flags the
        /// calculation for refresh, then runs the blank check, which can delete the entry just
        /// written and renumber the positions after it.
        /// </summary>
        public void SavePTaxEii3ACertRecords(clsPTaxEII3ACert _objPTaxEII3ACert, int intPOSNo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            try
            {
                int intRECCount = 0;
                string strSQL = "";
                //check whether record exist or not
                strSQL = "Select count(*) as RECCOUNT  From PTaxEii3ACert Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID And positionno = @positionno";
                objConnection = new SqlConnection(SQLConnectionString); ;
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxEII3ACert.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxEII3ACert.PTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@positionno", intPOSNo);
                objDataReader = objCommand.ExecuteReader();
                // COUNT(*) returns one row even when nothing matches, so the count is 0 in that
                // case and the insert branch is taken.
                if (objDataReader.Read())
                {
                    intRECCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                objDataReader.Close();
                // The connection is closed between the two statements and reopened below; the same
                // command object carries the write.
                objConnection.Close();

                //if exist, do update
                if (intRECCount > 0)
                {
                    // A count above zero, duplicates included, takes this update branch, which
                    // rewrites every row sharing the three keys.
                    strSQL = "Update PTaxEii3ACert Set EII3ACertAmountSelf=@EII3ACertAmountSelf,EII3ACertAmountSpouse=@EII3ACertAmountSpouse ";
                    strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";
                }
                //if not exist, do insert
                else
                {
                    strSQL = "Insert into PTaxEii3ACert(ClientID, PTaxYearID,EII3ACertAmountSelf,EII3ACertAmountSpouse,positionno) ";
                    strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@EII3ACertAmountSelf,@EII3ACertAmountSpouse,@positionno)  SELECT @@IDENTITY AS ID ";
                }

                objConnection.Open();
                objCommand.CommandText = strSQL;
                // Drops the count query's parameters so that each name appears only once in the
                // set the write statement needs.
                objCommand.Parameters.Clear();

                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxEII3ACert.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxEII3ACert.PTaxYearID);
                // Amounts go in as character parameters, matching the string form in which the
                // fetch methods read them.
                CommonFunc.AddCharParameter(objCommand, "@EII3ACertAmountSelf", _objPTaxEII3ACert.EII3ACertAmountSelf);
                CommonFunc.AddCharParameter(objCommand, "@EII3ACertAmountSpouse", _objPTaxEII3ACert.EII3ACertAmountSpouse);
                CommonFunc.AddIntParameter(objCommand, "@positionno", intPOSNo);
                //Execute the query
                objCommand.ExecuteNonQuery();

                objConnection.Close();
                objCommand.Dispose();
                // Reached only when the write did not throw; it marks the client's tax-year
                // calculation for refresh with "Yes".
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxEII3ACert.ClientID, _objPTaxEII3ACert.PTaxYearID, "Yes", SQLConnectionString);

            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                {
                    objDataReader.Close();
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
            // After the finally block, so it runs even when the save threw; with no row present
            // the delete it triggers removes nothing, but the renumbering that follows still
            // shifts positions above intPOSNo down by one.
            IsBlankData(intPOSNo, _objPTaxEII3ACert.ClientID, _objPTaxEII3ACert.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the entry at this position when neither amount nor any other non-key column
        /// holds a meaningful value; the key columns ClientID, PTaxYearID, ID and positionno are
        /// skipped. Values equal to "0", "No", "0.00" or empty after normalising count as blank.
        /// With no matching row the flag stays false, so the delete path, and the renumbering it
        /// runs, is still taken.
        /// </summary>
        public void IsBlankData(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objDataReader = null;
            try
            {
                int i = 0;

                string strSQL = "";

                string strValueAll = "";
                bool isAnyValuePresent =false;
                  

                strSQL = "Select * From PTaxEii3ACert Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID And positionno = @positionno";
                objConnection = new SqlConnection(SQLConnectionString); ;
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@positionno", intPOSNo);
                objDataReader = objCommand.ExecuteReader();
                if (objDataReader.Read())
                {
                    for (i = 0; i < objDataReader.FieldCount; ++i)
                    {
                        if (objDataReader.GetName(i).ToString() != "ClientID" && objDataReader.GetName(i).ToString() != "PTaxYearID" &&
                            objDataReader.GetName(i).ToString() != "ID" && objDataReader.GetName(i).ToString() != "positionno")
                        {
                            // Worked: "0.00" becomes "0." then "0" and is blank; "150.00" becomes
                            // "150." then "150" and keeps the row; "0" becomes "" and is blank; a
                            // DBNull amount converts to "" and is blank.
                            strValueAll = objDataReader[i].ToString().Trim();
                            strValueAll = strValueAll.TrimEnd('0');
                            strValueAll = strValueAll.TrimEnd('.');
                            if(strValueAll !="0" && strValueAll !="No" && strValueAll !="0.00" && strValueAll !="")
                            {

                                // A single meaningful column keeps the row, so the loop stops at
                                // the first one.
                                isAnyValuePresent =true;
                                break;
                            }

                        }
                    }
                   
                 }
                objDataReader.Close();
                objConnection.Close();
                objCommand.Dispose();
                // The delete uses its own connection, opened only after this reader and connection
                // are closed.
                if(!isAnyValuePresent)
                {
                    DeletePTaxEii3ACert(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }

            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null)
                {
                    objDataReader.Close();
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
            return;
        }

        /// <summary>
        /// Removes the entry at one position and then closes the gap. Example: positions 1, 2, 3;
        /// saving blank amounts at 2 leads here, row 2 is deleted and row 3 becomes 2.
        /// </summary>
        public void DeletePTaxEii3ACert(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            try
            {

                string strSQL = "Delete From PTaxEii3ACert Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);

                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@positionno", intPOSNo);

                //Execute the query
                objCommand.ExecuteNonQuery();

                objConnection.Close();
                objCommand.Dispose();
                // Inside the try, so renumbering happens only when the delete did not throw;
                // called after a failed delete it would leave two rows sharing a position.
                UpdatePTaxEii3ACertNo(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                return;

            }
            catch
            {
            }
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
        /// Moves every row of the client and tax year whose positionno is above the given one down
        /// by one: with 1, 2, 3, 4 and 2 removed, 3 becomes 2 and 4 becomes 3. Intended to follow a
        /// delete at that position.
        /// </summary>
        public void UpdatePTaxEii3ACertNo(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;

            try
            {

                string strSQL = "Update PTaxEii3ACert set positionno = positionno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno>@positionno";
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);

                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@positionno", intPOSNo);

                //Execute the query
                objCommand.ExecuteNonQuery();

                objConnection.Close();
                objCommand.Dispose();
                // Returning inside the try still runs the finally block, which closes and disposes
                // again.
                return;

            }
            catch
            {
            }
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
    }

}
