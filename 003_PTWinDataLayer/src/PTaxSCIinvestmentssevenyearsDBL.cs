/*
 * Reads and writes rows of the PTaxSCIinvestmentssevenyears table, where each entry is identified
 * by ClientID, PTaxYearID and OrderNo and holds paired self and spouse values. Every method opens
 * its own SqlConnection from the string it is given, runs its statement or statements, and closes
 * the connection again. Saving is an upsert: a count decides between UPDATE and INSERT, the
 * recalculation status is then flagged, and IsBlankData finally re-reads the entry and deletes it
 * through DeletePTaxSCIinvestmentssevenyears if no non-key column holds a value. Exceptions are
 * caught and not rethrown, so callers get defaults back instead of errors: the initialValue
 * object, an empty table, 0 or -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    ///<summary>
    /// Summary description for PTaxSCIinvestmentssevenyears DBL
    /// </summary>
    public class PTaxSCIinvestmentssevenyearsDBL
    {
        #region To fetch PTaxSCIinvestmentssevenyears 
        /// <summary>
        /// To fetch PTaxSCIinvestmentssevenyears 
        /// </summary>
        /// <param name="intOrderno"></param>
        /// <param name="intClientID"></param>
        /// <param name="intPTaxYearID"></param>
        /// <param name="SQLConnectionString"></param>
        /// <returns></returns>
        public clsPTaxSCIinvestmentssevenyears FetchPTaxSCIinvestmentssevenyears(int intOrderno,int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
        {
            // Loads the one entry matching client, year and order number into a business object.
            // When nothing matches, the object is returned with the defaults set by initialValue.
            // When mapping throws partway through, it is returned with only the fields assigned
            // before the failure.
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            SqlDataReader dreader = null;
            // The object is created and defaulted before the try so there is always something to
            // return, even when opening the connection or running the query throws.
            clsPTaxSCIinvestmentssevenyears objClsPTaxSCIinvestmentssevenyears = new clsPTaxSCIinvestmentssevenyears();
            objClsPTaxSCIinvestmentssevenyears.initialValue(); //Initialising class with default values..
            try
            {
                string strSQLCommand = "";
                // The three keys are ints turned into text and concatenated into the WHERE clause.
                // Only the first returned row is read, so any further rows sharing the same key
                // triple are ignored.
                strSQLCommand = "Select * From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo ="+intOrderno.ToString();
                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                dreader = SQLCommand.ExecuteReader();
                if (dreader.Read())
                {
                    // Columns are looked up by name. If a column is renamed or missing, the
                    // indexer throws, and the caller silently receives a partly filled object.
                    objClsPTaxSCIinvestmentssevenyears.ClientID = GlobalFunction.SetIntegerValue(dreader["ClientID"].ToString()); 
                    objClsPTaxSCIinvestmentssevenyears.PTaxYearID = GlobalFunction.SetIntegerValue(dreader["PTaxYearID"].ToString()); 
                    objClsPTaxSCIinvestmentssevenyears.OrderNo = GlobalFunction.SetIntegerValue(dreader["OrderNo"].ToString()); 
                    // Some values reach the GlobalFunction setters as the raw field object and
                    // others as its text. The ToString() of a DBNull field is the empty string, so
                    // the setter decides what a NULL column becomes.
                    objClsPTaxSCIinvestmentssevenyears.amtSharesself = GlobalFunction.SetDoubleValue(dreader["amtSharesself"]);
                    objClsPTaxSCIinvestmentssevenyears.amtSharesspouse = GlobalFunction.SetDoubleValue(dreader["amtSharesspouse"]);
                    objClsPTaxSCIinvestmentssevenyears.companynameself = GlobalFunction.SetString(dreader["companynameself"]);
                    objClsPTaxSCIinvestmentssevenyears.companynamespouse = GlobalFunction.SetString(dreader["companynamespouse"]);
                    objClsPTaxSCIinvestmentssevenyears.taxnumberself = GlobalFunction.SetString(dreader["taxnumberself"]);
                    objClsPTaxSCIinvestmentssevenyears.taxnumberspouse = GlobalFunction.SetString(dreader["taxnumberspouse"]);
                    objClsPTaxSCIinvestmentssevenyears.dateofqualificationself = GlobalFunction.SetDateTimeValue(dreader["dateofqualificationself"]);
                    objClsPTaxSCIinvestmentssevenyears.dateofqualificationspouse = GlobalFunction.SetDateTimeValue(dreader["dateofqualificationspouse"]);
                    objClsPTaxSCIinvestmentssevenyears.amtinvestunder502aself = GlobalFunction.SetDoubleValue(dreader["amtinvestunder502aself"]);
                    objClsPTaxSCIinvestmentssevenyears.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(dreader["amtinvestunder502aspouse"]);
                    objClsPTaxSCIinvestmentssevenyears.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(dreader["amtdeductionunder502aself"].ToString());
                    objClsPTaxSCIinvestmentssevenyears.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(dreader["amtdeductionunder502aspouse"]);
                    objClsPTaxSCIinvestmentssevenyears.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(dreader["amttobecarriedfwdself"].ToString());
                    objClsPTaxSCIinvestmentssevenyears.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(dreader["amttobecarriedfwdspouse"].ToString());
                    objClsPTaxSCIinvestmentssevenyears.amtinvestedprevself = GlobalFunction.SetDoubleValue(dreader["amtinvestedprevself"].ToString());
                    objClsPTaxSCIinvestmentssevenyears.amtinvestedprevspouse = GlobalFunction.SetDoubleValue(dreader["amtinvestedprevspouse"].ToString());
                }

                // On the normal path the reader and connection are closed here and again in the
                // finally. A second Close has no further effect, and the finally is what releases
                // them when an exception skips these lines.
                dreader.Close();
                Connection.Close();
                SQLCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (dreader != null)
                    dreader.Close();
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            // Reached on success, on no match and after a swallowed exception alike. The caller
            // cannot tell these cases apart from the return value.
            return objClsPTaxSCIinvestmentssevenyears;
        }

        #endregion


        #region To fetch PTaxSCIinvestmentssevenyears 
        /// <summary>
        /// To fetch PTaxSCIinvestmentssevenyears 
        /// </summary>
        /// <param name="intClientID"></param>
        /// <param name="intPTaxYearID"></param>
        /// <param name="SQLConnectionString"></param>
        /// <returns></returns>
        public DataTable FetchPTaxSCIinvestmentssevenyears(int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
        {
            // Returns every entry for the client and year as a DataTable, one DataRow per table
            // row. Rows come ordered by OrderNo so callers see entries in their stored sequence.
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;

            // Created before the try, so a failed query still returns a table: empty, or holding
            // whatever Fill had added before the error.
            DataTable objDataTable = new DataTable();
            try
            {
                string strSQLCommand = "Select  * " +
                  " From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID.ToString() +
                  " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                SqlDataAdapter objSQLDataAdapter = new SqlDataAdapter(SQLCommand);
                // Fill builds the columns from the result schema. Because the query selects *, the
                // table carries every column of the database table, keys included.
                objSQLDataAdapter.Fill(objDataTable);

                Connection.Close();
                SQLCommand.Dispose();
            }
            catch(Exception error)
            {
                // The message is only copied into a local. The error goes no further and the table
                // is returned as it stands.
                string str = error.Message;
            }
            finally
            {
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            return objDataTable;
        }

        /// <summary>
        /// Runs the same client and year query as the DataTable overload above and returns the same
        /// shape. That is all matching rows ordered by OrderNo, or an empty table on failure.
        /// </summary>
        public DataTable FetchPTaxSCIinvestmentssevenyearsAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;

            DataTable objDataTable = new DataTable();
            try
            {
                string strSQLCommand = "Select  *  " +
                  " From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID.ToString() +
                  " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                SqlDataAdapter objSQLDataAdapter = new SqlDataAdapter(SQLCommand);
                // The connection was opened explicitly just above, so Fill uses it as is and
                // leaves closing to the lines that follow.
                objSQLDataAdapter.Fill(objDataTable);

                Connection.Close();
                SQLCommand.Dispose();
            }
            catch (Exception error)
            {
                string str = error.Message;
            }
            finally
            {
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            return objDataTable;
        }

        #endregion


        #region To Save PTaxSCIinvestmentssevenyears 
        /// <summary>
        /// To Save PTaxSCIinvestmentssevenyears in table
        /// </summary>
        /// <param name="_objPTaxSCIinvestmentssevenyears"></param>
        /// <returns></returns>
        public void SavePTaxSCIinvestmentssevenyears(clsPTaxSCIinvestmentssevenyears _objPTaxSCIinvestmentssevenyears,int intOrderno,string SQLConnectionString,int TaxYear)
        {
            // Writes one entry keyed by the object's ClientID and PTaxYearID together with
            // intOrderno. The object's own OrderNo property plays no part in choosing or setting
            // the key.
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            SqlDataReader dreader = null;
            try
            {
                int intRecCount = 0;
                string strSQLCommand = "";
                // Counts existing rows for the key triple to decide between UPDATE and INSERT. For
                // example, a count of 1 takes the update path and a count of 0 inserts a new row.
                strSQLCommand = "Select count(*) as RECCOUNT  From PTaxSCIinvestmentssevenyears Where ClientID = " + _objPTaxSCIinvestmentssevenyears.ClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + _objPTaxSCIinvestmentssevenyears.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                dreader = SQLCommand.ExecuteReader();
                if (dreader.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(dreader["RECCOUNT"].ToString()); 
                }

                // The reader has to be closed before the command can run again on the same
                // connection. The connection is closed here and reopened further down, which
                // SqlConnection allows after Close.
                dreader.Close();
                Connection.Close();

                // Any count above zero takes the update path. If several rows share the key
                // triple, the UPDATE rewrites every one of them.
                if (intRecCount > 0)
                {
                    // Every non-key column is overwritten from the object, so fields the caller
                    // left at their defaults replace whatever was stored.
                    strSQLCommand = "UPDATE PTaxSCIinvestmentssevenyears  ";
                    strSQLCommand = strSQLCommand + " Set amtSharesself=@amtSharesself,amtSharesspouse=@amtSharesspouse,companynameself=@companynameself,";
                    strSQLCommand = strSQLCommand + " companynamespouse=@companynamespouse,taxnumberself=@taxnumberself,taxnumberspouse=@taxnumberspouse,";
                    strSQLCommand = strSQLCommand + " dateofqualificationself=@dateofqualificationself,dateofqualificationspouse=@dateofqualificationspouse,";
                    strSQLCommand = strSQLCommand + " amtinvestunder502aself=@amtinvestunder502aself,amtinvestunder502aspouse=@amtinvestunder502aspouse,";
                    strSQLCommand = strSQLCommand + " amtdeductionunder502aself=@amtdeductionunder502aself,amtdeductionunder502aspouse=@amtdeductionunder502aspouse,";
                    strSQLCommand = strSQLCommand + " amttobecarriedfwdself=@amttobecarriedfwdself,amttobecarriedfwdspouse=@amttobecarriedfwdspouse ,amtinvestedprevself=@amtinvestedprevself,amtinvestedprevspouse=@amtinvestedprevspouse ";
                    strSQLCommand = strSQLCommand + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    // The insert sets the three key columns explicitly from the same parameters
                    // used by the update's WHERE clause. Both statements therefore depend on one
                    // shared set of parameter names.
                    strSQLCommand = "INSERT INTO PTaxSCIinvestmentssevenyears (ClientID, PTaxYearID ,OrderNo ,";
                    strSQLCommand = strSQLCommand + " amtSharesself,amtSharesspouse,companynameself,";
                    strSQLCommand = strSQLCommand + " companynamespouse,taxnumberself,taxnumberspouse,";
                    strSQLCommand = strSQLCommand + " dateofqualificationself,dateofqualificationspouse,";
                    strSQLCommand = strSQLCommand + " amtinvestunder502aself,amtinvestunder502aspouse,";
                    strSQLCommand = strSQLCommand + " amtdeductionunder502aself,amtdeductionunder502aspouse,";
                    strSQLCommand = strSQLCommand + " amttobecarriedfwdself,amttobecarriedfwdspouse ,amtinvestedprevself,amtinvestedprevspouse) ";
                    strSQLCommand = strSQLCommand + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQLCommand = strSQLCommand + " @amtSharesself,@amtSharesspouse,@companynameself,";
                    strSQLCommand = strSQLCommand + " @companynamespouse,@taxnumberself,@taxnumberspouse,";
                    strSQLCommand = strSQLCommand + " @dateofqualificationself,@dateofqualificationspouse,";
                    strSQLCommand = strSQLCommand + " @amtinvestunder502aself,@amtinvestunder502aspouse,";
                    strSQLCommand = strSQLCommand + " @amtdeductionunder502aself,@amtdeductionunder502aspouse,";
                    strSQLCommand = strSQLCommand + " @amttobecarriedfwdself,@amttobecarriedfwdspouse ,@amtinvestedprevself,@amtinvestedprevspouse) ";
                }

                // The connection is reopened for the write, because the count step closed it.
                Connection.Open();
                // The command created for the count query is reused and only its text is replaced.
                // It was built without parameters, so the collection holds just the values added
                // below.
                SQLCommand.CommandText = strSQLCommand;

                // The parameter names must match the placeholders in both SQL texts above.
                // Renaming one in only one place makes the statement fail, and the failure is
                // swallowed by the catch.
                CommonFunc.AddIntParameter(SQLCommand, "@ClientID", _objPTaxSCIinvestmentssevenyears.ClientID);
                CommonFunc.AddIntParameter(SQLCommand, "@PTaxYearID", _objPTaxSCIinvestmentssevenyears.PTaxYearID);
                // The key uses intOrderno, not the object's OrderNo, keeping it consistent with
                // the count query above.
                CommonFunc.AddIntParameter(SQLCommand, "@OrderNo", intOrderno);
                CommonFunc.AddDblParameter(SQLCommand, "@amtSharesself", _objPTaxSCIinvestmentssevenyears.amtSharesself);
                CommonFunc.AddDblParameter(SQLCommand, "@amtSharesspouse", _objPTaxSCIinvestmentssevenyears.amtSharesspouse);
                CommonFunc.AddCharParameter(SQLCommand, "@companynameself", _objPTaxSCIinvestmentssevenyears.companynameself);
                CommonFunc.AddCharParameter(SQLCommand, "@companynamespouse", _objPTaxSCIinvestmentssevenyears.companynamespouse);
                CommonFunc.AddCharParameter(SQLCommand, "@taxnumberself", _objPTaxSCIinvestmentssevenyears.taxnumberself);
                CommonFunc.AddCharParameter(SQLCommand, "@taxnumberspouse", _objPTaxSCIinvestmentssevenyears.taxnumberspouse);
                // Dates go through AddDateParameter, so how a default or empty date is stored is
                // decided there.
                CommonFunc.AddDateParameter(SQLCommand, "@dateofqualificationself", _objPTaxSCIinvestmentssevenyears.dateofqualificationself);
                CommonFunc.AddDateParameter(SQLCommand, "@dateofqualificationspouse", _objPTaxSCIinvestmentssevenyears.dateofqualificationspouse);
                CommonFunc.AddDblParameter(SQLCommand, "@amtinvestunder502aself", _objPTaxSCIinvestmentssevenyears.amtinvestunder502aself);
                CommonFunc.AddDblParameter(SQLCommand, "@amtinvestunder502aspouse", _objPTaxSCIinvestmentssevenyears.amtinvestunder502aspouse);
                CommonFunc.AddDblParameter(SQLCommand, "@amtdeductionunder502aself", _objPTaxSCIinvestmentssevenyears.amtdeductionunder502aself);
                CommonFunc.AddDblParameter(SQLCommand, "@amtdeductionunder502aspouse", _objPTaxSCIinvestmentssevenyears.amtdeductionunder502aspouse);
                CommonFunc.AddDblParameter(SQLCommand, "@amttobecarriedfwdself", _objPTaxSCIinvestmentssevenyears.amttobecarriedfwdself);
                CommonFunc.AddDblParameter(SQLCommand, "@amttobecarriedfwdspouse", _objPTaxSCIinvestmentssevenyears.amttobecarriedfwdspouse);
                CommonFunc.AddDblParameter(SQLCommand, "@amtinvestedprevself", _objPTaxSCIinvestmentssevenyears.amtinvestedprevself);
                CommonFunc.AddDblParameter(SQLCommand, "@amtinvestedprevspouse", _objPTaxSCIinvestmentssevenyears.amtinvestedprevspouse);
                // If the write throws, control jumps to the catch and the recalculation status
                // below is not changed.
                SQLCommand.ExecuteNonQuery();

                Connection.Close();
                // The refresh-status call that follows marks the client's year with "Yes". It is
                // reached only when every step above succeeded.
                SQLCommand.Dispose();

                //To change the Calculation Status
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSCIinvestmentssevenyears.ClientID, _objPTaxSCIinvestmentssevenyears.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                // Covers the path where an exception left the reader open after the count query.
                if (dreader != null)
                    dreader.Close();
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            // Runs after the finally, whether or not the save succeeded. If the stored entry has
            // no meaningful value in any non-key column, it is deleted, so saving an all-zero
            // entry removes it instead of keeping it.
            IsBlankData(intOrderno, _objPTaxSCIinvestmentssevenyears.ClientID, _objPTaxSCIinvestmentssevenyears.PTaxYearID, SQLConnectionString, TaxYear);    
        }
        #endregion

        #region To check all the fields are not blank or zero
        /// <summary>
        /// Re-reads one entry and deletes it when none of its non-key columns holds a value.
        /// SavePTaxSCIinvestmentssevenyears calls it after every save attempt.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            SqlDataReader dreader = null;
            try
            {
                int i = 0;
                string strValue = "";
                // Stays false unless some non-key column passes the tests below. If no row is
                // found at all, it also stays false.
                bool blnAtleastOneValue = false;
                string strSQLCommand = "";

                // Selects * so the loop can check whatever columns the table has, without listing
                // them.
                strSQLCommand = "Select * From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                dreader = SQLCommand.ExecuteReader();
                if (dreader.Read())
                {
                    // Columns are walked by index. The three key columns are skipped by exact,
                    // case-sensitive name, and the loop stops at the first column that holds a
                    // value.
                    while (i < dreader.FieldCount)
                    {

                        if (dreader.GetName(i).ToString() != "ClientID"
                            && dreader.GetName(i).ToString() != "PTaxYearID"
                            && dreader.GetName(i).ToString() != "OrderNo")
                        {
                            // A DBNull field becomes the empty string here and so counts as blank.
                            strValue = dreader[i].ToString().Trim();
                            // Trailing zeros and then a trailing dot are stripped. For example,
                            // "0.00" becomes "0." and then "0"; "0" becomes ""; "10" becomes "1";
                            // "1.50" becomes "1.5".
                            strValue = strValue.TrimEnd('0');
                            // Text columns are stripped the same way, so a value made only of
                            // zeros, such as "000", reduces to "" and counts as blank.
                            strValue = strValue.TrimEnd('.');
                            // The NO comparison is case-insensitive, so "No", "no" or "NO" in any
                            // column counts as blank. A non-null date produces text that none of
                            // these tests match, so it counts as a value.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                blnAtleastOneValue = true;
                                break;
                            }
                        }
                        i++;
                    }
                }

                // The reader and connection are closed before the delete, which opens its own
                // connection.
                dreader.Close();
                Connection.Close();

                // With no row found, the flag is false and the delete runs against nothing. If
                // reading threw, the catch skips this step entirely.
                if (!blnAtleastOneValue)
                {
                    //Delete existing data of clsPTaxSCIinvestmentssevenyears
                    DeletePTaxSCIinvestmentssevenyears(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (dreader != null)
                    dreader.Close();
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }

        }
        #endregion

        #region To Delete Deleted PTaxSCIinvestmentssevenyears
        /// <summary>
        /// To Delete Deleted PTaxSCIinvestmentssevenyears
        /// </summary>
        /// <param name="intClientID"></param>
        /// <returns></returns>
        public void DeletePTaxSCIinvestmentssevenyears(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Removes the single entry for client, year and order number. The keys are passed as
            // parameters rather than concatenated text.
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            try
            {
                string strSQLCommand = "Delete From PTaxSCIinvestmentssevenyears Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();
                SQLCommand = new SqlCommand(strSQLCommand, Connection);

                CommonFunc.AddIntParameter(SQLCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(SQLCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(SQLCommand, "@OrderNo", intOrderno);
                // Deleting a key triple that has no row affects nothing and raises no error.
                SQLCommand.ExecuteNonQuery();

                Connection.Close();
                SQLCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            return;
        }

        /// <summary>
        /// Removes every entry for the client and year, whatever its order number.
        /// </summary>
        public void DeletePTaxSCIinvestmentssevenyears(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            try
            {
                // Only two keys are in the WHERE clause, so all order numbers for that client and
                // year are removed in one statement.
                string strSQLCommand = "Delete From PTaxSCIinvestmentssevenyears Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";
                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();
                SQLCommand = new SqlCommand(strSQLCommand, Connection);

                CommonFunc.AddIntParameter(SQLCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(SQLCommand, "@PTaxYearID", intPTaxYearID);
                SQLCommand.ExecuteNonQuery();

                Connection.Close();
                SQLCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            return;
        }

        #endregion

        #region To fetch Number of PTaxSCIinvestmentssevenyears 
        /// <summary>
        /// To fetch Number of PTaxSCIinvestmentssevenyears 
        /// </summary>
        /// <param name="intClientID"></param>
        /// <param name="intPTaxYearID"></param>
        /// <param name="SQLConnectionString"></param>
        /// <returns></returns>
        public int NoOfPTaxSCIinvestmentssevenyears(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Counts the entries stored for the client and year. It returns 0 when there are none
            // and also when the query fails.
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            SqlDataReader dreader = null;
            int intPTaxSCIinvestmentssevenyears = 0;
            try
            {
                string strSQLCommand = "";
                strSQLCommand = "Select count(*) as RECCOUNT  From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString();

                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                dreader = SQLCommand.ExecuteReader();
                if (dreader.Read())
                {
                    // A count query always returns one row, so on success this line always runs.
                    intPTaxSCIinvestmentssevenyears = GlobalFunction.SetIntegerValue(dreader["RECCOUNT"].ToString());
                }

                dreader.Close();
                Connection.Close();

                // Returning inside the try still runs the finally before the value leaves the
                // method.
                return intPTaxSCIinvestmentssevenyears;
            }
            catch
            {
            }
            finally
            {
                if (dreader != null)
                    dreader.Close();
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            return intPTaxSCIinvestmentssevenyears;
        }

        /// <summary>
        /// To fetch Min of OrderNo  
        /// </summary>
        /// <param name="intClientID"></param>
        /// <param name="intPTaxYearID"></param>
        /// <param name="SQLConnectionString"></param>
        /// <returns></returns>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Looks up the smallest OrderNo for the client and year. The value stays -1 only if
            // the query throws before the reader returns a row.
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            SqlDataReader dreader = null;
            int intPTaxSCIinvestmentssevenyears = -1;
            try
            {
                string strSQLCommand = "";
                strSQLCommand = "Select MIN(OrderNo) as MINOrder  From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString();

                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                dreader = SQLCommand.ExecuteReader();
                // An aggregate query always yields one row. With no matching entries, MIN is NULL
                // and its text is empty, so the result is whatever SetIntegerValue returns for
                // empty text, not -1.
                if (dreader.Read())
                {
                    intPTaxSCIinvestmentssevenyears = GlobalFunction.SetIntegerValue(dreader["MINOrder"].ToString());
                }

                dreader.Close();
                Connection.Close();

                // The finally still runs after this return, closing the reader and connection a
                // second time.
                return intPTaxSCIinvestmentssevenyears;
            }
            catch
            {
            }
            finally
            {
                if (dreader != null)
                    dreader.Close();
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            return intPTaxSCIinvestmentssevenyears;
        }
        
        /// <summary>
        /// To fetch Max of OrderNo  
        /// </summary>
        /// <param name="intClientID"></param>
        /// <param name="intPTaxYearID"></param>
        /// <param name="SQLConnectionString"></param>
        /// <returns></returns>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Looks up the largest OrderNo for the client and year. Like the minimum lookup, it
            // keeps -1 only when the query throws before a row is read.
            SqlConnection Connection = null;
            SqlCommand SQLCommand = null;
            SqlDataReader dreader = null;
            int intPTaxSCIinvestmentssevenyears = -1;
            try
            {
                string strSQLCommand = "";
                strSQLCommand = "Select MAX(OrderNo) as MAXOrder  From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString();

                Connection = new SqlConnection(SQLConnectionString);
                Connection.Open();

                SQLCommand = new SqlCommand(strSQLCommand, Connection);
                dreader = SQLCommand.ExecuteReader();
                // With no matching entries, MAX is NULL and reaches SetIntegerValue as empty text.
                // A caller testing for -1 will not see that value in the empty case.
                if (dreader.Read())
                {
                    intPTaxSCIinvestmentssevenyears = GlobalFunction.SetIntegerValue(dreader["MAXOrder"].ToString());
                }

                dreader.Close();
                Connection.Close();

                // The finally still runs after this return, closing the reader and connection a
                // second time.
                return intPTaxSCIinvestmentssevenyears;
            }
            catch
            {
            }
            finally
            {
                if (dreader != null)
                    dreader.Close();
                if (Connection != null)
                    Connection.Close();
                if (SQLCommand != null)
                    SQLCommand.Dispose();
            }
            // Reached only after a swallowed exception, returning the starting value of -1.
            return intPTaxSCIinvestmentssevenyears;
        }
        #endregion
    }
}
