/*
 * Reads and writes rows of the PTAXSharescurrentyearsheldminsevenyear table, where each row is
 * keyed by client ID, tax year ID and order number and holds paired self and spouse values
 * (company names, tax references, dates and amounts). Fetches return either one business object
 * filled from a single row or a DataTable of all rows for a client and year. Save counts matching
 * rows to choose UPDATE or INSERT, flags the client's calculation for refresh, then calls
 * IsBlankData, which deletes the row again if every non-key column is empty, zero or "No". Each
 * method opens its own connection from the passed string and closes it in finally, and exceptions
 * are caught without being rethrown, so callers get defaults instead of errors.
 */
using System;

using System.Data;

using System.Data.SqlClient;

using PT_BusinessLayer;

/// <summary>

/// Summary description for PTaxSharesissuedincurrentyearsheldminsevenyearsDBL.

/// </summary>

namespace PT_WinDataLayer
{
    /// <summary>
    /// Stateless data-access class: it holds no fields, and every method takes the connection
    /// string and keys as arguments, so one instance can be shared or a new one made per call.
    /// </summary>
    public class PTaxSharesissuedincurrentyearsheldminsevenyearsDBL
    {
        #region "Public Methods"

        //This method fetch the values of Sharesissuedincurrentyearsheldminsevenyears for a particular Clientid
        public clsSharesissuedincurrentyearsheldminsevenyears FetchPTaxSharesissuedincurrentyearsheldminsevenyears(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // The connection, command and reader start as null so the finally block can tell which
            // of them were actually created before a failure.
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            // The result object is created and initialised before the try block, so the caller
            // always gets an object back, holding initial values when no row matches or the query
            // fails.
            clsSharesissuedincurrentyearsheldminsevenyears objPTaxSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
            objPTaxSharesissuedincurrentyearsheldminsevenyears.initialValue();
            try
            {
                string strSQL = "";

                // The WHERE clause filters on all three key columns, taking the order number from
                // intOrderno.
                strSQL = "Select * From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                // Only the first row returned is read; if none matches, the object keeps the
                // values set by initialValue.
                if (objReader.Read())
                {
                    //retrieve the values to appropriate atttribute 
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.ClientID = GlobalFunction.SetIntegerValue(objReader["ClientID"].ToString());
                    // Each column is read by name and passed through a GlobalFunction converter
                    // matching the property's type, so renaming a column in the table breaks this
                    // mapping.
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = GlobalFunction.SetIntegerValue(objReader["PTaxYearID"].ToString());
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.OrderNo = GlobalFunction.SetIntegerValue(objReader["OrderNo"].ToString());
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.companynameself = GlobalFunction.SetString(objReader["companynameself"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.companynamespouse = GlobalFunction.SetString(objReader["companynamespouse"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.taxreferenceself = GlobalFunction.SetString(objReader["taxreferenceself"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse = GlobalFunction.SetString(objReader["taxreferencespouse"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.statequalydateself = GlobalFunction.SetDateTimeValue(objReader["statequalydateself"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse = GlobalFunction.SetDateTimeValue(objReader["statequalydatespouse"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.eii5dateself = GlobalFunction.SetDateTimeValue(objReader["eii5dateself"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.eii5datespouse = GlobalFunction.SetDateTimeValue(objReader["eii5datespouse"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself = GlobalFunction.SetDoubleValue(objReader["amtinvestunder502aself"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(objReader["amtinvestunder502aspouse"]);
                    // Some amount columns are passed to SetDoubleValue as strings via ToString and
                    // others as raw objects, so two different overloads are involved in this
                    // block.
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(objReader["amtdeductionunder502aself"].ToString());
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(objReader["amtdeductionunder502aspouse"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(objReader["amttobecarriedfwdself"].ToString());
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(objReader["amttobecarriedfwdspouse"].ToString());
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself = GlobalFunction.SetDoubleValue(objReader["amteligiblesharesself"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse = GlobalFunction.SetDoubleValue(objReader["amteligiblesharesspouse"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself = GlobalFunction.SetDoubleValue(objReader["amtinvestedprevself"]);
                    objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse = GlobalFunction.SetDoubleValue(objReader["amtinvestedprevspouse"]);
                    
                }

                // Resources are released here on the success path; the finally block repeats the
                // same steps, which also covers the path where an exception skipped these lines.
                objReader.Close();
                objConnection.Close();
                objCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            // Reached on both success and failure, because the empty catch lets execution fall
            // through to this return.
            return objPTaxSharesissuedincurrentyearsheldminsevenyears;
        }//FetchPTaxSharesissuedincurrentyearsheldminsevenyears

        //This method fetch the values of Sharesissuedincurrentyearsheldminsevenyears for a particular Clientid
        public DataTable FetchPTaxSharesissuedincurrentyearsheldminsevenyears(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            // The table is created before the try block, so an empty table with no columns comes
            // back if the connection or query fails.
            DataTable objDataTable = new DataTable();

            try
            {
                string strSQL = "Select  * " +
                                " From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString() +
                                " Order by OrderNo ";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                // The connection is already open when Fill runs, so the adapter uses it as it is
                // and the explicit Close below is still needed.
                SqlDataAdapter objDataAdapter = new SqlDataAdapter(objCommand);
                objDataAdapter.Fill(objDataTable);
                objConnection.Close();
                objCommand.Dispose();
            }
            catch (Exception Ex)
            {
                string Msg = Ex.Message;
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
            return objDataTable;
        }//FetchPTaxSharesissuedincurrentyearsheldminsevenyears

        //This method fetch the values of Sharesissuedincurrentyearsheldminsevenyears for a particular Clientid
        public DataTable FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            // Created up front so that a failure still returns an empty table rather than null.
            DataTable objDataTable = new DataTable();

            try
            {
                string strSQL = "Select  *  " +
                                " From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString() +
                                " Order by OrderNo ";

                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                SqlDataAdapter objDataAdapter = new SqlDataAdapter(objCommand);
                objDataAdapter.Fill(objDataTable);
                objConnection.Close();
                objCommand.Dispose();
            }
            catch (Exception Ex)
            {
                string Msg = Ex.Message;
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
            return objDataTable;
        }//FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll

        //Saving for Sharesissuedincurrentyearsheldminsevenyears
        public void SavePTaxSharesissuedincurrentyearsheldminsevenyears(clsSharesissuedincurrentyearsheldminsevenyears _objPTaxSharesissuedincurrentyearsheldminsevenyears, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            try
            {
                // Stays 0 if the count query fails to read, which sends the method down the INSERT
                // path.
                int RecCount = 0;
                string strSQL = "";
                //check if a row already exists for the given clientID, tax year and order no
                strSQL = "Select count(*) as RECCOUNT  From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + _objPTaxSharesissuedincurrentyearsheldminsevenyears.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxSharesissuedincurrentyearsheldminsevenyears.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    RecCount = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same command and connection are reused for
                // the write below, since an open reader keeps the connection busy.
                objReader.Close();
                objConnection.Close();

                // A count of 1 or more means update in place; 0 means insert. For example, saving
                // order 2 for a client whose year has only order 1 inserts a new row.
                if (RecCount > 0)
                {
                    //if a row already exists for the given clientID, tax year and order no then update the appropriate row
                    strSQL = "UPDATE PTAXSharescurrentyearsheldminsevenyear  ";
                    strSQL += " set companynameself=@companynameself,companynamespouse =@companynamespouse,taxreferenceself=@taxreferenceself,taxreferencespouse=@taxreferencespouse, ";
                    strSQL += " statequalydateself =@statequalydateself,statequalydatespouse=@statequalydatespouse,amtinvestunder502aself=@amtinvestunder502aself,";
                    strSQL += " amtinvestunder502aspouse=@amtinvestunder502aspouse,amtdeductionunder502aself =@amtdeductionunder502aself,amtdeductionunder502aspouse =@amtdeductionunder502aspouse ,";
                    strSQL += " amttobecarriedfwdself=@amttobecarriedfwdself,amttobecarriedfwdspouse=@amttobecarriedfwdspouse,amteligiblesharesself =@amteligiblesharesself, amteligiblesharesspouse =@amteligiblesharesspouse , eii5dateself =@eii5dateself , eii5datespouse =@eii5datespouse ,amtinvestedprevself=@amtinvestedprevself,amtinvestedprevspouse=@amtinvestedprevspouse ";
                    // The key columns are not in the SET list; they appear only here to pick the
                    // row, so this path cannot change a row's order number.
                    strSQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                                     
                }
                else
                {
                    //if a row doesn't exist then create a new row and save values for the given client
                    strSQL = "INSERT INTO PTAXSharescurrentyearsheldminsevenyear (ClientID, PTaxYearID ,OrderNo ,";
                    strSQL += " companynameself,companynamespouse ,taxreferenceself,taxreferencespouse, ";
                    strSQL += " statequalydateself ,statequalydatespouse,amtinvestunder502aself,";
                    strSQL += " amtinvestunder502aspouse,amtdeductionunder502aself ,amtdeductionunder502aspouse  ,";
                    strSQL += " amttobecarriedfwdself,amttobecarriedfwdspouse,amteligiblesharesself , amteligiblesharesspouse ,eii5dateself , eii5datespouse,amtinvestedprevself,amtinvestedprevspouse) ";
                    strSQL += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQL += " @companynameself,@companynamespouse ,@taxreferenceself,@taxreferencespouse, ";
                    strSQL += " @statequalydateself ,@statequalydatespouse,@amtinvestunder502aself,";
                    strSQL += " @amtinvestunder502aspouse,@amtdeductionunder502aself ,@amtdeductionunder502aspouse  ,";
                    strSQL += " @amttobecarriedfwdself,@amttobecarriedfwdspouse,@amteligiblesharesself , @amteligiblesharesspouse , @eii5dateself, @eii5datespouse,@amtinvestedprevself,@amtinvestedprevspouse) ";
                }
                // The connection closed after the count is reopened, and the command created for
                // the count is reused with new text; the count query had no parameters, so the
                // collection holds only the ones added below.
                objConnection.Open();
                objCommand.CommandText = strSQL;
                //add parameters to the command object
                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxSharesissuedincurrentyearsheldminsevenyears.ClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxSharesissuedincurrentyearsheldminsevenyears.PTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(objCommand, "@companynameself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.companynameself);
                CommonFunc.AddCharParameter(objCommand, "@companynamespouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.companynamespouse);
                CommonFunc.AddCharParameter(objCommand, "@taxreferenceself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.taxreferenceself);
                CommonFunc.AddCharParameter(objCommand, "@taxreferencespouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse);
                // Dates use AddDateParameter, amounts use AddDblParameter and text uses
                // AddCharParameter; each parameter name must match a placeholder in both the
                // UPDATE and the INSERT text, since either statement may run.
                CommonFunc.AddDateParameter(objCommand, "@statequalydateself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.statequalydateself);
                CommonFunc.AddDateParameter(objCommand, "@statequalydatespouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse);
                CommonFunc.AddDblParameter(objCommand, "@amtinvestunder502aself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself);
                CommonFunc.AddDblParameter(objCommand, "@amtinvestunder502aspouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse);
                CommonFunc.AddDblParameter(objCommand, "@amtdeductionunder502aself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself);
                CommonFunc.AddDblParameter(objCommand, "@amtdeductionunder502aspouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse);
                CommonFunc.AddDblParameter(objCommand, "@amttobecarriedfwdself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself);
                CommonFunc.AddDblParameter(objCommand, "@amttobecarriedfwdspouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse);
                CommonFunc.AddDblParameter(objCommand, "@amteligiblesharesself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself);
                CommonFunc.AddDblParameter(objCommand, "@amteligiblesharesspouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse);
                CommonFunc.AddDateParameter(objCommand, "@eii5dateself", _objPTaxSharesissuedincurrentyearsheldminsevenyears.eii5dateself);
                CommonFunc.AddDateParameter(objCommand, "@eii5datespouse", _objPTaxSharesissuedincurrentyearsheldminsevenyears.eii5datespouse);
                CommonFunc.AddDblParameter(objCommand,"@amtinvestedprevself",_objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself);
                CommonFunc.AddDblParameter(objCommand,"@amtinvestedprevspouse",_objPTaxSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse);

                // A single statement writes every column, so any property left at its initial
                // value on the object overwrites whatever the row held before.
                objCommand.ExecuteNonQuery();
                objConnection.Close();
                objCommand.Dispose();

                // Runs only after a successful write, marking the client's calculation for this
                // tax year with "Yes" so it is refreshed; if the write throws, this line is
                // skipped.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSharesissuedincurrentyearsheldminsevenyears.ClientID, _objPTaxSharesissuedincurrentyearsheldminsevenyears.PTaxYearID, "Yes", SQLConnectionString); 
            }
            catch
            {
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            
            // Called after the finally block, outside the try, so it runs even when the save
            // failed. Saving an object whose fields are all blank therefore inserts a row and then
            // deletes it at once.
            IsBlankData(intOrderno, _objPTaxSharesissuedincurrentyearsheldminsevenyears.ClientID, _objPTaxSharesissuedincurrentyearsheldminsevenyears.PTaxYearID, SQLConnectionString, TaxYear); 

        }//SavePTaxSharesissuedincurrentyearsheldminsevenyears

        //Deletes the row of Sharesissuedincurrentyearsheldminsevenyears if it holds no data
        public void IsBlankData(int intOrderno,int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
         
            try
            {
                int intCounter=0;                
                string strTemp =""; 
                // Set to true as soon as one column counts as data; if it stays false, the row is
                // deleted.
                bool Flag =false ;               
                 string strSQL = "";
                //fetch the row for the given clientID, tax year and order no
                strSQL = "Select * From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                // If no row matches, Flag stays false and the delete below runs anyway, affecting
                // no rows.
                if (objReader.Read())
                {
                    // Every column except the three keys is checked, in the order the SELECT *
                    // returns them.
                    for (intCounter = 0; intCounter < objReader.FieldCount; intCounter++)
                    {
                        if (objReader.GetName(intCounter).ToString() != "ClientID" && objReader.GetName(intCounter).ToString() != "PTaxYearID" && objReader.GetName(intCounter).ToString() != "OrderNo")
                        {
                            // Each value is turned into trimmed text, then trailing zeros and a
                            // trailing point are stripped, so numeric zeros in any scale become
                            // "0" or "". For example, "0.00" becomes "0." and then "0", which
                            // counts as blank, while "150.00" becomes "150" and counts as data.
                            strTemp = objReader[intCounter].ToString().Trim(); 
                            // Because every trailing zero is stripped, "100" becomes "1"; the text
                            // is only tested and never stored, so the change does not matter, and
                            // a bare "0" becomes "" and counts as blank.
                            strTemp = strTemp.TrimEnd('0');
                            strTemp = strTemp.TrimEnd('.'); 
                            // Null columns give "" through ToString and so count as blank, as do
                            // "No" in any case and zero amounts. Any non-null date gives non-empty
                            // text and so counts as data.
                            if (strTemp != "0" && strTemp.Trim().ToUpper() != "NO" && strTemp !="0.00" && strTemp !="")
                            {
                                Flag = true;
                                break;
                            }    
                        }
                    }
                }
                objReader.Close();
                objConnection.Close();               

                // Deletion is delegated to the order-number overload of
                // DeletePTAXSharescurrentyearsheldminsevenyear, after this method has closed its
                // own reader and connection.
                if (!Flag)
                {
                    DeletePTAXSharescurrentyearsheldminsevenyear(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
                               
            }
            catch
            {
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
        }//IsBlankData
           

        //Deleting for Sharesissuedincurrentyearsheldminsevenyears based on Order No
        public void DeletePTAXSharescurrentyearsheldminsevenyear(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {
                // Unlike the read queries, the keys here are passed as parameters added through
                // CommonFunc.
                string strSQL = "Delete From PTAXSharescurrentyearsheldminsevenyear Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objCommand, "@OrderNo", intOrderno);
                // If no row matches, the statement affects nothing and no error is raised.
                objCommand.ExecuteNonQuery();
                objConnection.Close();
                objCommand.Dispose();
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

        }//DeletePTAXSharescurrentyearsheldminsevenyears
        //Deleting for Sharesissuedincurrentyearsheldminsevenyears
        public void DeletePTAXSharescurrentyearsheldminsevenyear(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            try
            {
                // Filters on only two keys, so all order numbers for the client and year are
                // deleted.
                string strSQL = "Delete From PTAXSharescurrentyearsheldminsevenyear Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";          
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                CommonFunc.AddIntParameter(objCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                objCommand.ExecuteNonQuery();
                objConnection.Close();
                objCommand.Dispose();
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

        }//DeletePTAXSharescurrentyearsheldminsevenyears

        //Get Count of Sharesissuedincurrentyearsheldminsevenyears
        public int NoOfPTAXSharescurrentyearsheldminsevenyear(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            // Initialised to 0 so that the failure path, which falls through to the final return,
            // reports no records.
            int intNoOfRecords = 0;

            try
            {
                //fetch the values for the given client
                string strSQL = "Select count(*) as RECCOUNT  " +
                                "From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString();
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                // COUNT(*) always yields one row, so this read succeeds whenever the query itself
                // runs.
                if (objReader.Read())
                {
                    intNoOfRecords = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
                }

                objReader.Close();
                objConnection.Close();
                // Returning from inside the try still runs the finally block, which disposes the
                // command that this path never disposes directly.
                return intNoOfRecords;

            }
            catch
            {
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            return intNoOfRecords;

        }//NoOfPTAXSharescurrentyearsheldminsevenyears

        //Get Min OrderNo of Sharesissuedincurrentyearsheldminsevenyears
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            // -1 marks failure, since the catch falls through to the final return with this value
            // unchanged.
            int intMinOrderNo = -1;

            try
            {
                //fetch the values for the given client
                string strSQL = "Select MIN(OrderNo) as MINOrder  " +
                                "From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString();
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                // With no matching rows MIN gives one row holding NULL, so the read still succeeds
                // and the result is whatever SetIntegerValue makes of an empty string rather than
                // -1.
                if (objReader.Read())
                {
                    intMinOrderNo = GlobalFunction.SetIntegerValue(objReader["MINOrder"].ToString());
                }

                objReader.Close();
                objConnection.Close();

                return intMinOrderNo;

            }
            catch
            {
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            return intMinOrderNo;

        }//GetMinOrderNo

        //Get Max OrderNo of Sharesissuedincurrentyearsheldminsevenyears
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            // Stays -1 only when the query throws; an empty set for the client and year still
            // yields a row, as noted for MIN above.
            int intMaxOrderNo = -1;

            try
            {
                //fetch the values for the given client
                string strSQL = "Select MAX(OrderNo) as MAXOrder  " +
                                "From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString();
                objConnection = new SqlConnection(SQLConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                objReader = objCommand.ExecuteReader();
                // MAX over no rows gives a single NULL row, so the value comes from
                // SetIntegerValue applied to an empty string.
                if (objReader.Read())
                {
                    intMaxOrderNo = GlobalFunction.SetIntegerValue(objReader["MAXOrder"].ToString());
                }

                objReader.Close();
                objConnection.Close();

                // Returning inside the try still runs the finally block, so the command is
                // disposed on this path too.
                return intMaxOrderNo;

            }
            catch
            {
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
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
            return intMaxOrderNo;

        }//GetMaxOrderNo

        #endregion
    }
}
