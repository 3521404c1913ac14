/*
 * Loads, lists, counts, saves and deletes rows of the PTaxMortgageInterest table, where each row
 * is identified by the triple ClientID, PTaxYearID and OrderNo, so one client and tax year can
 * hold several numbered records. Each method opens its own SqlConnection from the connection
 * string it is given and shares no state with the others, so they can be called in any order.
 * Saving is an upsert: a count query picks UPDATE or INSERT, then the calculation refresh status
 * is set, and finally IsBlankData rereads the row and passes it to DeletePTaxMortgageInterest when
 * every non-key column is empty, zero or "No". Every method catches its own exceptions and does
 * not rethrow them, so a failure is not reported to the caller and shows up only as a default
 * object, an empty or partly filled table, a 0 or -1 result, or a write that did not happen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;
namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields; every method builds and releases its own connection, command and reader, so
    /// one instance can be reused across clients and years.
    /// </summary>
    public class PTaxMortgageInterestDBL
    {
        /// <summary>
        /// Returns the single record for the given order number, client and tax-year id. The object
        /// is created and reset through initialValue before the query runs, so when no row matches,
        /// or the query throws, the caller still gets a non-null object holding those initial
        /// values. Only the first row the reader returns is copied; if several rows shared the same
        /// key, the rest would be ignored.
        /// </summary>
        public clsPTaxMortgageInterest FetchPTaxMortgageInterest(int intOrderno,int intClientID, int intPTaxYearID, string SQLConnectionString,int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            SqlDataReader MyReader = null;
            clsPTaxMortgageInterest _objclsPTaxMortgageInterest = new clsPTaxMortgageInterest();
            // Reset before the try so that the returned object is in a known state even when the
            // try block fails before any column is copied.
            _objclsPTaxMortgageInterest.initialValue();
            try
            {
                string SQLString = "";
                // Every column is selected and then read by name below, so a renamed or dropped
                // column makes the reader's indexer throw inside the try, leaving the object with
                // only the fields copied before that point.
                SQLString = "Select * From PTaxMortgageInterest Where ClientID = @ClientID";
                SQLString = SQLString + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                // Values are bound as parameters rather than joined into the SQL text; each name
                // here must match its @ placeholder in SQLString exactly.
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(MyCommand, "@OrderNo", intOrderno);
                // The reader is forward-only and keeps the connection busy until it is closed
                // below.
                MyReader = MyCommand.ExecuteReader();

                // Read returns false when no row matches, in which case all fields keep the values
                // set by initialValue.
                if (MyReader.Read())
                {
                    // Key columns go through ToString before SetIntegerValue, while the day-count
                    // columns further down pass the raw reader value, so both the string form and
                    // the object form of that helper are used in this method.
                    _objclsPTaxMortgageInterest.ClientID = GlobalFunction.SetIntegerValue(MyReader["ClientID"].ToString());
                    _objclsPTaxMortgageInterest.PTaxYearID = GlobalFunction.SetIntegerValue(MyReader["PTaxYearID"].ToString());
                    _objclsPTaxMortgageInterest.OrderNo = GlobalFunction.SetIntegerValue(MyReader["OrderNo"].ToString());

                    // The eight text columns are read with SetString; the order of these
                    // assignments does not matter because each copies one named column into one
                    // property.
                    _objclsPTaxMortgageInterest.soleresidenceself = GlobalFunction.SetString(MyReader["soleresidenceself"]);
                    _objclsPTaxMortgageInterest.soleresidencespouse = GlobalFunction.SetString(MyReader["soleresidencespouse"]);
                    _objclsPTaxMortgageInterest.formerseparatedself = GlobalFunction.SetString(MyReader["formerseparatedself"]);
                    _objclsPTaxMortgageInterest.formerseparatedspouse = GlobalFunction.SetString(MyReader["formerseparatedspouse"]);
                    _objclsPTaxMortgageInterest.dependentrelativeself = GlobalFunction.SetString(MyReader["dependentrelativeself"]);
                    _objclsPTaxMortgageInterest.dependentrelativespouse = GlobalFunction.SetString(MyReader["dependentrelativespouse"]);
                    _objclsPTaxMortgageInterest.lptid = GlobalFunction.SetString(MyReader["lptid"]);
                    _objclsPTaxMortgageInterest.qualifyingproperty = GlobalFunction.SetString(MyReader["qualifyingproperty"]);

                    // Amounts are read as doubles and day counts as integers; each self column has
                    // a matching spouse column, and the same grouping repeats for the current
                    // year, the previous year and the other2 and other3 sets.
                    _objclsPTaxMortgageInterest.loanvalueprevyearself = GlobalFunction.SetDoubleValue(MyReader["loanvalueprevyearself"]);
                    _objclsPTaxMortgageInterest.loanvalueprevyearspouse = GlobalFunction.SetDoubleValue(MyReader["loanvalueprevyearspouse"]);
                    _objclsPTaxMortgageInterest.interestpaidcurrentyearself = GlobalFunction.SetDoubleValue(MyReader["interestpaidcurrentyearself"]);
                    _objclsPTaxMortgageInterest.interestpaidcurrentyearspouse = GlobalFunction.SetDoubleValue(MyReader["interestpaidcurrentyearspouse"]);
                    _objclsPTaxMortgageInterest.interestyoucurrentyearself = GlobalFunction.SetDoubleValue(MyReader["interestyoucurrentyearself"]);
                    _objclsPTaxMortgageInterest.interestyoucurrentyearspouse = GlobalFunction.SetDoubleValue(MyReader["interestyoucurrentyearspouse"]);
                    _objclsPTaxMortgageInterest.daysintpaidcurrentyearself = GlobalFunction.SetIntegerValue(MyReader["daysintpaidcurrentyearself"]);
                    _objclsPTaxMortgageInterest.daysintpaidcurrentyearspouse = GlobalFunction.SetIntegerValue(MyReader["daysintpaidcurrentyearspouse"]);
                    _objclsPTaxMortgageInterest.intpaidcurrentyearother2self = GlobalFunction.SetDoubleValue(MyReader["intpaidcurrentyearother2self"]);
                    _objclsPTaxMortgageInterest.intpaidcurrentyearother2spouse = GlobalFunction.SetDoubleValue(MyReader["intpaidcurrentyearother2spouse"]);
                    _objclsPTaxMortgageInterest.daysintpaidcurrentyearother2self = GlobalFunction.SetIntegerValue(MyReader["daysintpaidcurrentyearother2self"]);
                    _objclsPTaxMortgageInterest.daysintpaidcurrentyearother2spouse = GlobalFunction.SetIntegerValue(MyReader["daysintpaidcurrentyearother2spouse"]);
                    _objclsPTaxMortgageInterest.intpaidcurrentyearother3self = GlobalFunction.SetDoubleValue(MyReader["intpaidcurrentyearother3self"]);
                    _objclsPTaxMortgageInterest.intpaidcurrentyearother3spouse = GlobalFunction.SetDoubleValue(MyReader["intpaidcurrentyearother3spouse"]);
                    _objclsPTaxMortgageInterest.daysintpaidcurrentyearother3self = GlobalFunction.SetIntegerValue(MyReader["daysintpaidcurrentyearother3self"]);
                    _objclsPTaxMortgageInterest.daysintpaidcurrentyearother3spouse = GlobalFunction.SetIntegerValue(MyReader["daysintpaidcurrentyearother3spouse"]);
                    _objclsPTaxMortgageInterest.interestpaidprevyearself = GlobalFunction.SetDoubleValue(MyReader["interestpaidprevyearself"]);
                    _objclsPTaxMortgageInterest.interestpaidprevyearspouse = GlobalFunction.SetDoubleValue(MyReader["interestpaidprevyearspouse"]);
                    _objclsPTaxMortgageInterest.interestyouprevyearself = GlobalFunction.SetDoubleValue(MyReader["interestyouprevyearself"]);
                    _objclsPTaxMortgageInterest.interestyouprevyearspouse = GlobalFunction.SetDoubleValue(MyReader["interestyouprevyearspouse"]);
                    _objclsPTaxMortgageInterest.daysintpaidprevyearself = GlobalFunction.SetIntegerValue(MyReader["daysintpaidprevyearself"]);
                    _objclsPTaxMortgageInterest.daysintpaidprevyearspouse = GlobalFunction.SetIntegerValue(MyReader["daysintpaidprevyearspouse"]);
                    _objclsPTaxMortgageInterest.intpaidprevyearother2self = GlobalFunction.SetDoubleValue(MyReader["intpaidprevyearother2self"]);
                    _objclsPTaxMortgageInterest.intpaidprevyearother2spouse = GlobalFunction.SetDoubleValue(MyReader["intpaidprevyearother2spouse"]);
                    _objclsPTaxMortgageInterest.daysintpaidprevyearother2self = GlobalFunction.SetIntegerValue(MyReader["daysintpaidprevyearother2self"]);
                    _objclsPTaxMortgageInterest.daysintpaidprevyearother2spouse = GlobalFunction.SetIntegerValue(MyReader["daysintpaidprevyearother2spouse"]);
                    _objclsPTaxMortgageInterest.intpaidprevyearother3self = GlobalFunction.SetDoubleValue(MyReader["intpaidprevyearother3self"]);
                    _objclsPTaxMortgageInterest.intpaidprevyearother3spouse = GlobalFunction.SetDoubleValue(MyReader["intpaidprevyearother3spouse"]);
                    _objclsPTaxMortgageInterest.daysintpaidprevyearother3self = GlobalFunction.SetIntegerValue(MyReader["daysintpaidprevyearother3self"]);
                    _objclsPTaxMortgageInterest.daysintpaidprevyearother3spouse = GlobalFunction.SetIntegerValue(MyReader["daysintpaidprevyearother3spouse"]);
                }
                // Closing here releases the connection as soon as reading is done; the finally
                // block closes again, and ADO.NET allows Close on an already closed reader or
                // connection.
                MyReader.Close();
                MyConnection.Close();
                MyCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // Runs on both the success and the failure path; each object is checked for null
                // because an exception from the constructor or Open can leave the later variables
                // unassigned.
                if (MyReader != null)
                {
                    MyReader.Close();
                }
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
            // Reached on success and after any caught exception alike, so the caller cannot tell a
            // missing row from a failed query.
            return _objclsPTaxMortgageInterest;
        }
        /// <summary>
        /// Returns every record of one client and tax-year id as a DataTable, one DataRow per
        /// stored record. On failure the table is returned empty, or holding whatever Fill loaded
        /// before the error.
        /// </summary>
        public DataTable FetchPTaxMortgageInterest(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            // Created outside the try so that a table, never null, is returned.
            DataTable dtTask7 = new DataTable();
            try
            {
                // ORDER BY gives the rows in ascending OrderNo sequence; without it SQL Server
                // guarantees no order.
                string SQLString = "Select  * " +
                                    " From PTaxMortgageInterest Where ClientID = @ClientID" +
                                     " And PTaxYearID = @PTaxYearID Order by OrderNo ";
                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                // SqlDataAdapter.Fill uses the connection as it finds it and leaves an already
                // open connection open, so the explicit Close below is still needed. Because of
                // Select *, the table's columns mirror those of PTaxMortgageInterest.
                SqlDataAdapter MyDA = new SqlDataAdapter(MyCommand);
                MyDA.Fill(dtTask7);
                MyConnection.Close();
                MyCommand.Dispose();
            }
            catch (Exception exc)
            {
                string str = exc.Message;
            }
            finally
            {
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
            return dtTask7;
        }
        /// <summary>
        /// Runs the same query as the DataTable overload of FetchPTaxMortgageInterest and returns
        /// the same rows in the same OrderNo order; a change to one query text is not carried over
        /// to the other.
        /// </summary>
        public DataTable FetchPTaxMortgageInterestAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            DataTable dtTask7 = new DataTable();
            try
            {
                string SQLString = "Select  *  " +
                                    " From PTaxMortgageInterest Where ClientID = @ClientID" +
                                     " And PTaxYearID = @PTaxYearID Order by OrderNo ";
                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                SqlDataAdapter MyDA = new SqlDataAdapter(MyCommand);
                MyDA.Fill(dtTask7);

                MyConnection.Close();
                MyCommand.Dispose();
            }
            catch (Exception exc)
            {
                string str = exc.Message;
            }
            finally
            {
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
            // Returns an empty table when the connection or the query fails.
            return dtTask7;
        }

        /// <summary>
        /// Writes one record under the given order number, inserting it if no row with that client,
        /// tax-year id and order number exists and updating it otherwise. The key comes from the
        /// object's ClientID and PTaxYearID plus the intOrderno argument; the object's own OrderNo
        /// property is not read. After the write it sets the client's calculation refresh status
        /// and then calls IsBlankData, which deletes the row again when all of its values are
        /// blank.
        /// </summary>
        public void SavePTaxMortgageInterest(clsPTaxMortgageInterest _objPTaxMortgageInterest,int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            SqlDataReader MyReader = null;
            try
            {
                int ReCCount = 0;
                string SQLString = "";
                // The existence check runs on the same connection and command that the write
                // reuses later; count(*) returns one row even when nothing matches, so Read
                // succeeds and ReCCount ends up 0 or more.
                SQLString = "Select count(*) as RECCOUNT  From PTaxMortgageInterest Where ClientID = @ClientID";
                SQLString = SQLString + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", _objPTaxMortgageInterest.ClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", _objPTaxMortgageInterest.PTaxYearID);
                CommonFunc.AddIntParameter(MyCommand, "@OrderNo", intOrderno);
                // RECCOUNT is the alias given in SQLString and must match the column name read
                // below.
                MyReader = MyCommand.ExecuteReader();

                if (MyReader.Read())
                {
                    ReCCount = GlobalFunction.SetIntegerValue(MyReader["RECCOUNT"].ToString());                    
                }
                // The reader must be closed before the command is reused, because an open reader
                // blocks further commands on its connection unless multiple active result sets are
                // enabled; the connection is then closed and reopened before the write.
                MyReader.Close();
                MyConnection.Close();

                // Any count above zero takes the UPDATE branch; if more than one row shared the
                // key, the UPDATE would rewrite all of them.
                if (ReCCount > 0)  
                {
                    // The UPDATE sets every data column but not the three key columns, which
                    // appear only in the WHERE clause and keep their stored values.
                    SQLString = "UPDATE PTaxMortgageInterest  ";
                    SQLString = SQLString + " Set soleresidenceself =@soleresidenceself,soleresidencespouse=@soleresidencespouse, formerseparatedself=@formerseparatedself,";
                    SQLString = SQLString + " formerseparatedspouse=@formerseparatedspouse, dependentrelativeself=@dependentrelativeself, dependentrelativespouse=@dependentrelativespouse,";
                    SQLString = SQLString + " lptid=@lptid, qualifyingproperty=@qualifyingproperty, loanvalueprevyearself=@loanvalueprevyearself,";
                    SQLString = SQLString + " loanvalueprevyearspouse=@loanvalueprevyearspouse, interestpaidcurrentyearself=@interestpaidcurrentyearself,interestpaidcurrentyearspouse=@interestpaidcurrentyearspouse,";
                    SQLString = SQLString + " interestyoucurrentyearself=@interestyoucurrentyearself, interestyoucurrentyearspouse=@interestyoucurrentyearspouse,";
                    SQLString = SQLString + " daysintpaidcurrentyearself=@daysintpaidcurrentyearself, daysintpaidcurrentyearspouse=@daysintpaidcurrentyearspouse,";
                    SQLString = SQLString + " intpaidcurrentyearother2self=@intpaidcurrentyearother2self, intpaidcurrentyearother2spouse=@intpaidcurrentyearother2spouse,";
                    SQLString = SQLString + " daysintpaidcurrentyearother2self=@daysintpaidcurrentyearother2self, daysintpaidcurrentyearother2spouse=@daysintpaidcurrentyearother2spouse,";
                    SQLString = SQLString + " intpaidcurrentyearother3self=@intpaidcurrentyearother3self, intpaidcurrentyearother3spouse=@intpaidcurrentyearother3spouse,";
                    SQLString = SQLString + " daysintpaidcurrentyearother3self=@daysintpaidcurrentyearother3self, daysintpaidcurrentyearother3spouse=@daysintpaidcurrentyearother3spouse, ";
                    SQLString = SQLString + " interestpaidprevyearself=@interestpaidprevyearself, interestpaidprevyearspouse=@interestpaidprevyearspouse,";
                    SQLString = SQLString + " interestyouprevyearself=@interestyouprevyearself, interestyouprevyearspouse=@interestyouprevyearspouse,";
                    SQLString = SQLString + " daysintpaidprevyearself=@daysintpaidprevyearself,daysintpaidprevyearspouse=@daysintpaidprevyearspouse ,";
                    SQLString = SQLString + " intpaidprevyearother2self=@intpaidprevyearother2self, intpaidprevyearother2spouse=@intpaidprevyearother2spouse,";
                    SQLString = SQLString + " daysintpaidprevyearother2self=@daysintpaidprevyearother2self, daysintpaidprevyearother2spouse=@daysintpaidprevyearother2spouse, intpaidprevyearother3self=@intpaidprevyearother3self ,";
                    SQLString = SQLString + " intpaidprevyearother3spouse=@intpaidprevyearother3spouse, daysintpaidprevyearother3self=@daysintpaidprevyearother3self, daysintpaidprevyearother3spouse=@daysintpaidprevyearother3spouse";
                    SQLString = SQLString + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    // The INSERT lists the three key columns followed by the same data columns as
                    // the UPDATE, in the same order as the VALUES placeholders; a new column has
                    // to be added at matching positions in both lists, to the UPDATE, to the
                    // parameters below and to the reads in FetchPTaxMortgageInterest.
                    SQLString = "INSERT INTO PTaxMortgageInterest (ClientID, PTaxYearID ,OrderNo ,";
                    SQLString = SQLString + " soleresidenceself ,soleresidencespouse, formerseparatedself,";
                    SQLString = SQLString + " formerseparatedspouse, dependentrelativeself, dependentrelativespouse,";
                    SQLString = SQLString + " lptid, qualifyingproperty, loanvalueprevyearself,";
                    SQLString = SQLString + " loanvalueprevyearspouse, interestpaidcurrentyearself,interestpaidcurrentyearspouse,";
                    SQLString = SQLString + " interestyoucurrentyearself, interestyoucurrentyearspouse,";
                    SQLString = SQLString + " daysintpaidcurrentyearself, daysintpaidcurrentyearspouse,";
                    SQLString = SQLString + " intpaidcurrentyearother2self, intpaidcurrentyearother2spouse,";
                    SQLString = SQLString + " daysintpaidcurrentyearother2self, daysintpaidcurrentyearother2spouse,";
                    SQLString = SQLString + " intpaidcurrentyearother3self, intpaidcurrentyearother3spouse,";
                    SQLString = SQLString + " daysintpaidcurrentyearother3self, daysintpaidcurrentyearother3spouse, ";
                    SQLString = SQLString + " interestpaidprevyearself, interestpaidprevyearspouse,";
                    SQLString = SQLString + " interestyouprevyearself, interestyouprevyearspouse,";
                    SQLString = SQLString + " daysintpaidprevyearself,daysintpaidprevyearspouse ,";
                    SQLString = SQLString + " intpaidprevyearother2self, intpaidprevyearother2spouse,";
                    SQLString = SQLString + " daysintpaidprevyearother2self, daysintpaidprevyearother2spouse, intpaidprevyearother3self,";
                    SQLString = SQLString + " intpaidprevyearother3spouse, daysintpaidprevyearother3self, daysintpaidprevyearother3spouse ) ";
                    SQLString = SQLString + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    SQLString = SQLString + " @soleresidenceself ,@soleresidencespouse, @formerseparatedself,";
                    SQLString = SQLString + " @formerseparatedspouse, @dependentrelativeself, @dependentrelativespouse,";
                    SQLString = SQLString + " @lptid, @qualifyingproperty, @loanvalueprevyearself,";
                    SQLString = SQLString + " @loanvalueprevyearspouse, @interestpaidcurrentyearself,@interestpaidcurrentyearspouse,";
                    SQLString = SQLString + " @interestyoucurrentyearself, @interestyoucurrentyearspouse,";
                    SQLString = SQLString + " @daysintpaidcurrentyearself, @daysintpaidcurrentyearspouse,";
                    SQLString = SQLString + " @intpaidcurrentyearother2self, @intpaidcurrentyearother2spouse,";
                    SQLString = SQLString + " @daysintpaidcurrentyearother2self, @daysintpaidcurrentyearother2spouse,";
                    SQLString = SQLString + " @intpaidcurrentyearother3self, @intpaidcurrentyearother3spouse,";
                    SQLString = SQLString + " @daysintpaidcurrentyearother3self, @daysintpaidcurrentyearother3spouse, ";
                    SQLString = SQLString + " @interestpaidprevyearself, @interestpaidprevyearspouse,";
                    SQLString = SQLString + " @interestyouprevyearself, @interestyouprevyearspouse,";
                    SQLString = SQLString + " @daysintpaidprevyearself,@daysintpaidprevyearspouse ,";
                    SQLString = SQLString + " @intpaidprevyearother2self, @intpaidprevyearother2spouse,";
                    SQLString = SQLString + " @daysintpaidprevyearother2self, @daysintpaidprevyearother2spouse, @intpaidprevyearother3self,";
                    SQLString = SQLString + " @intpaidprevyearother3spouse, @daysintpaidprevyearother3self, @daysintpaidprevyearother3spouse ) ";
               
                }
                // Reopens the connection closed after the count; a closed SqlConnection can be
                // opened again with its original connection string.
                MyConnection.Open();
                MyCommand.CommandText = SQLString;
                // The three parameters from the count query are still attached to the command;
                // clearing them keeps @ClientID and the other keys from being declared twice when
                // the full set is added below.
                MyCommand.Parameters.Clear();
               
                // Both statements share this parameter set: the UPDATE uses the keys only to find
                // the row, and the INSERT stores them as the new row's key.
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", _objPTaxMortgageInterest.ClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", _objPTaxMortgageInterest.PTaxYearID);
                CommonFunc.AddIntParameter(MyCommand, "@OrderNo", intOrderno);

                // Text fields are bound with AddCharParameter, amounts with AddDblParameter and
                // day counts with AddIntParameter, matching the helpers used to read the same
                // columns in FetchPTaxMortgageInterest.
                CommonFunc.AddCharParameter(MyCommand, "@soleresidenceself", _objPTaxMortgageInterest.soleresidenceself);
                CommonFunc.AddCharParameter(MyCommand, "@soleresidencespouse", _objPTaxMortgageInterest.soleresidencespouse);
                CommonFunc.AddCharParameter(MyCommand, "@formerseparatedself", _objPTaxMortgageInterest.formerseparatedself);
                CommonFunc.AddCharParameter(MyCommand, "@formerseparatedspouse", _objPTaxMortgageInterest.formerseparatedspouse);
                CommonFunc.AddCharParameter(MyCommand, "@dependentrelativeself", _objPTaxMortgageInterest.dependentrelativeself);
                CommonFunc.AddCharParameter(MyCommand, "@dependentrelativespouse", _objPTaxMortgageInterest.dependentrelativespouse);
                CommonFunc.AddCharParameter(MyCommand, "@lptid", _objPTaxMortgageInterest.lptid);
                CommonFunc.AddCharParameter(MyCommand, "@qualifyingproperty", _objPTaxMortgageInterest.qualifyingproperty);

                CommonFunc.AddDblParameter(MyCommand, "@loanvalueprevyearself", _objPTaxMortgageInterest.loanvalueprevyearself);
                CommonFunc.AddDblParameter(MyCommand, "@loanvalueprevyearspouse", _objPTaxMortgageInterest.loanvalueprevyearspouse);
                CommonFunc.AddDblParameter(MyCommand, "@interestpaidcurrentyearself", _objPTaxMortgageInterest.interestpaidcurrentyearself);
                CommonFunc.AddDblParameter(MyCommand, "@interestpaidcurrentyearspouse", _objPTaxMortgageInterest.interestpaidcurrentyearspouse);
                CommonFunc.AddDblParameter(MyCommand, "@interestyoucurrentyearself", _objPTaxMortgageInterest.interestyoucurrentyearself);
                CommonFunc.AddDblParameter(MyCommand, "@interestyoucurrentyearspouse", _objPTaxMortgageInterest.interestyoucurrentyearspouse);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidcurrentyearself", _objPTaxMortgageInterest.daysintpaidcurrentyearself);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidcurrentyearspouse", _objPTaxMortgageInterest.daysintpaidcurrentyearspouse);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidcurrentyearother2self", _objPTaxMortgageInterest.intpaidcurrentyearother2self);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidcurrentyearother2spouse", _objPTaxMortgageInterest.intpaidcurrentyearother2spouse);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidcurrentyearother2self", _objPTaxMortgageInterest.daysintpaidcurrentyearother2self);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidcurrentyearother2spouse", _objPTaxMortgageInterest.daysintpaidcurrentyearother2spouse);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidcurrentyearother3self", _objPTaxMortgageInterest.intpaidcurrentyearother3self);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidcurrentyearother3spouse", _objPTaxMortgageInterest.intpaidcurrentyearother3spouse);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidcurrentyearother3self", _objPTaxMortgageInterest.daysintpaidcurrentyearother3self);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidcurrentyearother3spouse", _objPTaxMortgageInterest.daysintpaidcurrentyearother3spouse);
                CommonFunc.AddDblParameter(MyCommand, "@interestpaidprevyearself", _objPTaxMortgageInterest.interestpaidprevyearself);
                CommonFunc.AddDblParameter(MyCommand, "@interestpaidprevyearspouse", _objPTaxMortgageInterest.interestpaidprevyearspouse);
                CommonFunc.AddDblParameter(MyCommand, "@interestyouprevyearself", _objPTaxMortgageInterest.interestyouprevyearself);
                CommonFunc.AddDblParameter(MyCommand, "@interestyouprevyearspouse", _objPTaxMortgageInterest.interestyouprevyearspouse);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidprevyearself", _objPTaxMortgageInterest.daysintpaidprevyearself);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidprevyearspouse", _objPTaxMortgageInterest.daysintpaidprevyearspouse);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidprevyearother2self", _objPTaxMortgageInterest.intpaidprevyearother2self);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidprevyearother2spouse", _objPTaxMortgageInterest.intpaidprevyearother2spouse);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidprevyearother2self", _objPTaxMortgageInterest.daysintpaidprevyearother2self);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidprevyearother2spouse", _objPTaxMortgageInterest.daysintpaidprevyearother2spouse);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidprevyearother3self", _objPTaxMortgageInterest.intpaidprevyearother3self);
                CommonFunc.AddDblParameter(MyCommand, "@intpaidprevyearother3spouse", _objPTaxMortgageInterest.intpaidprevyearother3spouse);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidprevyearother3self", _objPTaxMortgageInterest.daysintpaidprevyearother3self);
                CommonFunc.AddIntParameter(MyCommand, "@daysintpaidprevyearother3spouse", _objPTaxMortgageInterest.daysintpaidprevyearother3spouse);


                MyCommand.ExecuteNonQuery();
                MyConnection.Close();
                MyCommand.Dispose();
                // Reached only when the write succeeded, because any earlier exception jumps to
                // the catch; it passes "Yes" to CommonFunc.ChangePTAXCalculationRefreshStatus for
                // this client and tax-year id.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxMortgageInterest.ClientID, _objPTaxMortgageInterest.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                // MyReader is non-null whenever the count query ran, so this Close repeats the
                // earlier one, which is allowed.
                if (MyReader != null)
                {
                    MyReader.Close();
                }
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }

            // Called after the finally block, so it runs whether or not the write succeeded. If
            // the stored record holds only blank, zero or "No" values it is deleted, so saving an
            // all-blank record leaves no row for that order number. It opens a connection of its
            // own and so reads the row as the write above left it.
            IsBlankData(intOrderno, _objPTaxMortgageInterest.ClientID, _objPTaxMortgageInterest.PTaxYearID, SQLConnectionString,TaxYear );

        }


        /// <summary>
        /// Reads the record for one order number and deletes it through DeletePTaxMortgageInterest
        /// when no column other than ClientID, PTaxYearID and OrderNo holds a value that counts as
        /// data. When no row matches, DataFound stays false and the delete runs but removes
        /// nothing.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            SqlDataReader MyReader = null;
            try
            {
                int i = 0;
                string TempStr = "";
                bool DataFound = false;

                string SQLString = "";
                SQLString = "Select * From PTaxMortgageInterest Where ClientID = @ClientID";
                SQLString = SQLString + " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";

                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(MyCommand, "@OrderNo", intOrderno);
                MyReader = MyCommand.ExecuteReader();

                if (MyReader.Read())
                {
                    // Columns are visited in the order the table defines them, and the loop stops
                    // at the first one that counts as data.
                    for (i = 0; i < MyReader.FieldCount; i++)
                    {
                        // The key columns are skipped by exact, case-sensitive name match; a key
                        // column whose name differed only in case would be tested as data and,
                        // holding a nonzero id, would stop the row from being treated as blank.
                        if ((MyReader.GetName(i).ToString() != "ClientID") && (MyReader.GetName(i).ToString() != "PTaxYearID") && (MyReader.GetName(i).ToString() != "OrderNo"))
                        {
                            // Each value is turned into text and reduced: trailing zeros are cut,
                            // then a trailing dot. For example the text 0.00 becomes "0." and then
                            // "0", 0 becomes "", 1500.50 becomes "1500.5", 100 becomes "1", and a
                            // null column reads as "" because DBNull.ToString returns an empty
                            // string.
                            TempStr = MyReader[i].ToString().Trim();
                            TempStr = TempStr.TrimEnd(new char[] { '0' });
                            TempStr = TempStr.TrimEnd(new char[] { '.' });

                            // A value counts as data unless its reduced text is "0", empty, or
                            // "NO" in any letter case; so "No" and "no" count as blank, while
                            // "Yes", "1" from 100, or "2.5" set DataFound and end the loop.
                            if (TempStr != "0" && TempStr.Trim().ToUpper() != "NO" && TempStr != "0.00" && TempStr != "")
                            {
                                DataFound = true;
                                break;
                            }
                        }
                    }
                }
                // The reader and connection are closed before the delete, which opens a connection
                // of its own.
                MyReader.Close();
                MyConnection.Close();
                
                if (!DataFound)
                {                    
                    DeletePTaxMortgageInterest(intOrderno, intClientID, intPTaxYearID, SQLConnectionString,TaxYear);
                }
               
            }
            catch
            {
            }
            finally
            {
                if (MyReader != null)
                {
                    MyReader.Close();
                }
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
        }



        /// <summary>
        /// Deletes the one record identified by client, tax-year id and order number; when no row
        /// matches, the statement affects nothing and raises no error. The other order numbers for
        /// the same client and year are not renumbered, so gaps can appear in the OrderNo sequence.
        /// </summary>
        public void DeletePTaxMortgageInterest(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            try
            {
                string SQLString = "Delete From PTaxMortgageInterest Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(MyCommand, "@OrderNo", intOrderno);

                MyCommand.ExecuteNonQuery();
                MyConnection.Close();
                MyCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
        }


        /// <summary>
        /// Deletes every record of the client for the given tax-year id from PTaxMortgageInterest,
        /// whatever its order number.
        /// </summary>
        public void DeletePTaxRenttaxAddrlist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            try
            {
                // With no OrderNo condition, this single statement removes all rows for the client
                // and tax-year id pair.
                string SQLString = "Delete From PTaxMortgageInterest Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";
                MyConnection = new SqlConnection(SQLConnectionString);

                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);

                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);

                MyCommand.ExecuteNonQuery();
                MyConnection.Close();
                MyCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
        }
        /// <summary>
        /// Counts the records stored for one client and tax-year id. The return inside the try
        /// still runs the finally block before the value leaves, so the reader, connection and
        /// command are released on the success path too.
        /// </summary>
        public int NoOfPTaxMortgageInterest(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            SqlDataReader MyReader = null;
            int ReCCount = 0;

            try
            {
                // count(*) yields exactly one row even when nothing matches, giving 0 rather than
                // an empty result.
                string SQLString = "Select count(*) as RECCOUNT " +
                                    " From PTaxMortgageInterest Where ClientID = @ClientID" +
                                     " And PTaxYearID = @PTaxYearID";

                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                MyReader = MyCommand.ExecuteReader();

                if (MyReader.Read())
                {
                    ReCCount = GlobalFunction.SetIntegerValue(MyReader["RECCOUNT"].ToString());
                }
                MyReader.Close();
                MyConnection.Close();
                return ReCCount;
            }
            catch
            {
            }
            finally
            {
                if (MyReader != null)
                {
                    MyReader.Close();
                }
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
            // Reached only after a caught exception, so the caller gets the initial 0 and cannot
            // tell a failure from an empty list.
            return ReCCount;
        }
        /// <summary>
        /// Returns the smallest order number stored for the client and tax-year id, or -1 when the
        /// query throws. When no rows match, MIN still returns one row holding NULL, which reaches
        /// SetIntegerValue as an empty string, so the result then depends on how that helper treats
        /// "".
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            SqlDataReader MyReader = null;
            int OrderNo = -1;

            try
            {
                string SQLString = "Select MIN(OrderNo) as MINOrder " +
                                    " From PTaxMortgageInterest Where ClientID = @ClientID" +
                                     " And PTaxYearID = @PTaxYearID";

                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                MyReader = MyCommand.ExecuteReader();

                if (MyReader.Read())
                {
                    OrderNo = GlobalFunction.SetIntegerValue(MyReader["MINOrder"].ToString());
                }
                MyReader.Close();
                MyConnection.Close();

                return OrderNo;
            }
            catch
            {
            }
            finally
            {
                if (MyReader != null)
                {
                    MyReader.Close();
                }
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
            // Reached only after a caught exception, so -1 here means the query failed.
            return OrderNo;
        }

        /// <summary>
        /// Returns the largest order number stored for the client and tax-year id, with the same -1
        /// on failure and the same NULL-to-empty-string case as GetMinOrderNo when no rows match.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;
            SqlDataReader MyReader = null;
            int OrderNo = -1;

            try
            {
                string SQLString = "Select MAX(OrderNo) as MAXOrder " +
                                    " From PTaxMortgageInterest Where ClientID = @ClientID" +
                                     " And PTaxYearID = @PTaxYearID";

                MyConnection = new SqlConnection(SQLConnectionString);
                MyConnection.Open();
                MyCommand = new SqlCommand(SQLString, MyConnection);
                CommonFunc.AddIntParameter(MyCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
                MyReader = MyCommand.ExecuteReader();

                if (MyReader.Read())
                {
                    OrderNo = GlobalFunction.SetIntegerValue(MyReader["MAXOrder"].ToString());
                }
                MyReader.Close();
                MyConnection.Close();
                // The finally block runs before this value leaves the method, releasing the
                // reader, connection and command.
                return OrderNo;
            }
            catch
            {
            }
            finally
            {
                if (MyReader != null)
                {
                    MyReader.Close();
                }
                if (MyConnection != null)
                {
                    MyConnection.Close();
                }
                if (MyCommand != null)
                {
                    MyCommand.Dispose();
                }
            }
            // Reached only after a caught exception, so -1 here means the query failed rather than
            // that no rows exist.
            return OrderNo;
        }
    }
}
