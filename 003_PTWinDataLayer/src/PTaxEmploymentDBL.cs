/*
 * Reads, writes and deletes rows of the PTAXEmployments table, where each row is keyed by
 * ClientID, PTaxYearID and OrderNo. Every method opens its own SqlConnection from the connection
 * string passed in, binds the key values as integer parameters through CommonFunc, and closes the
 * connection and disposes the command in a finally block. Reads return either a filled
 * clsPTaxEmployment or a DataTable, and row values are converted with the GlobalFunction helpers.
 * A save runs in a fixed order: a count query chooses UPDATE or INSERT, the refresh status is set
 * to "Yes", and then IsBlankData deletes the row again if none of its non-key columns holds a
 * value. If a query fails, the exception is caught inside the method and the caller gets the
 * default result instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace PT_WinDataLayer
{
	/// <summary>
	/// Stateless data-access class with no fields, so one instance can serve any number of calls;
	/// all state lives in the database and in the parameters passed to each method.
	/// </summary>
	public class PTaxEmploymentDBL
    {

        #region METHOD To FETCH  single PTAXEmployments 
        /// <summary>
        /// Loads the single employment row for one client, tax year and order number into a
        /// clsPTaxEmployment. The object is initialised before the query, so a missing row or a
        /// failed query still returns an object holding the InitDatabaseField defaults rather than
        /// null. TaxYear is accepted but not used in the query.
        /// </summary>
        public clsPTaxEmployment FetchPTaxEmployment(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString,int TaxYear)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            SqlDataReader objSQLDataReader = null;
            // Created and initialised outside the try block, so it exists for the return statement
            // on every path, including the path through the catch.
            clsPTaxEmployment _objPTaxEmployment = new clsPTaxEmployment();
            _objPTaxEmployment.InitDatabaseField();

            try
            {

                string strSelectCommand = "";

                // The WHERE clause uses the full three-part key, so at most one row is expected;
                // the Read below only consumes the first row in any case.
                strSelectCommand = "Select * From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand += " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                // Parameters are bound by name and must match the @ClientID, @PTaxYearID and
                // @OrderNo placeholders in the SQL text above.
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(selectCommand, "@OrderNo", intOrderno);
                objSQLDataReader = selectCommand.ExecuteReader();
                // With no matching row, Read returns false and every property keeps its
                // initialised value, including the three key properties.
                if (objSQLDataReader.Read())
                {
                    // Numeric columns are turned into strings with ToString and then parsed by
                    // SetIntegerValue or SetDoubleValue, so a DBNull column reaches the helper as
                    // an empty string.
                    _objPTaxEmployment.ClientID = GlobalFunction.SetIntegerValue(objSQLDataReader["ClientID"].ToString());
                    _objPTaxEmployment.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLDataReader["PTaxYearID"].ToString());
                    _objPTaxEmployment.OrderNo = GlobalFunction.SetIntegerValue(objSQLDataReader["OrderNo"].ToString());
                    // Text and flag columns go to SetString as the raw reader value, not through
                    // ToString as the numeric columns do.
                    _objPTaxEmployment.indicatorselforspouse = GlobalFunction.SetString(objSQLDataReader["indicatorselforspouse"]);
                    _objPTaxEmployment.empp1number = GlobalFunction.SetString(objSQLDataReader["empp1number"]);
                    _objPTaxEmployment.amtit = GlobalFunction.SetDoubleValue(objSQLDataReader["amtit"].ToString());
                    _objPTaxEmployment.typeincome = GlobalFunction.SetString(objSQLDataReader["typeincome"]);
                    _objPTaxEmployment.s825cincome = GlobalFunction.SetDoubleValue(objSQLDataReader["s825cincome"].ToString());
                    _objPTaxEmployment.s825crelief = GlobalFunction.SetDoubleValue(objSQLDataReader["s825crelief"].ToString());
                    _objPTaxEmployment.s825cafterded = GlobalFunction.SetDoubleValue(objSQLDataReader["s825cafterded"].ToString());
                    _objPTaxEmployment.s825cindicatoryes = GlobalFunction.SetString(objSQLDataReader["s825cindicatoryes"]);
                    _objPTaxEmployment.s825cindicatorno = GlobalFunction.SetString(objSQLDataReader["s825cindicatorno"]);
                    _objPTaxEmployment.s825noofdays = GlobalFunction.SetIntegerValue(objSQLDataReader["s825noofdays"].ToString());
                    _objPTaxEmployment.rdcredit = GlobalFunction.SetDoubleValue(objSQLDataReader["rdcredit"].ToString());
                    _objPTaxEmployment.rdunused = GlobalFunction.SetDoubleValue(objSQLDataReader["rdunused"].ToString());
                    _objPTaxEmployment.empincomeforusc = GlobalFunction.SetDoubleValue(objSQLDataReader["empincomeforusc"].ToString());
                    _objPTaxEmployment.uscdeducted = GlobalFunction.SetDoubleValue(objSQLDataReader["uscdeducted"].ToString());
                    _objPTaxEmployment.bankbonusreceived = GlobalFunction.SetString(objSQLDataReader["bankbonusreceived"]);
                    _objPTaxEmployment.totalpayededisrefund = GlobalFunction.SetString(objSQLDataReader["totalpayededisrefund"]);
                    _objPTaxEmployment.uscdedisrefund = GlobalFunction.SetString(objSQLDataReader["uscdedisrefund"]);
                    _objPTaxEmployment.totalpayededucted = GlobalFunction.SetDoubleValue(objSQLDataReader["totalpayededucted"].ToString());
                    _objPTaxEmployment.paymentfrequency = GlobalFunction.SetIntegerValue(objSQLDataReader["paymentfrequency"].ToString());
                    _objPTaxEmployment.indicatorweek53 = GlobalFunction.SetString(objSQLDataReader["indicatorweek53"]);
                    _objPTaxEmployment.foreigntaxintreatystate = GlobalFunction.SetDoubleValue(objSQLDataReader["foreigntaxintreatystate"].ToString());
                    _objPTaxEmployment.nonrefundableforeigntax = GlobalFunction.SetDoubleValue(objSQLDataReader["nonrefundableforeigntax"].ToString());
                    _objPTaxEmployment.employername = GlobalFunction.SetString(objSQLDataReader["employername"]);
                    _objPTaxEmployment.incomeliableusc = GlobalFunction.SetString(objSQLDataReader["incomeliableusc"]);
                    _objPTaxEmployment.liabilityreason = GlobalFunction.SetString(objSQLDataReader["liabilityreason"]);
                    _objPTaxEmployment.twss = GlobalFunction.SetDoubleValue(objSQLDataReader["twss"].ToString());
                    _objPTaxEmployment.amtitincomeearnedprioryear = GlobalFunction.SetDoubleValue(objSQLDataReader["amtitincomeearnedprioryear"].ToString());
                    _objPTaxEmployment.payedeductedearnedprioryear = GlobalFunction.SetDoubleValue(objSQLDataReader["payedeductedearnedprioryear"].ToString());
                    _objPTaxEmployment.empincomeforuscearnedprioryear = GlobalFunction.SetDoubleValue(objSQLDataReader["empincomeforuscearnedprioryear"].ToString());
                    _objPTaxEmployment.uscdeductedearnedprioryear = GlobalFunction.SetDoubleValue(objSQLDataReader["uscdeductedearnedprioryear"].ToString());
                    _objPTaxEmployment.amtitincomeearnedfutureyear = GlobalFunction.SetDoubleValue(objSQLDataReader["amtitincomeearnedfutureyear"].ToString());
                    _objPTaxEmployment.payedeductedearnedfutureyear = GlobalFunction.SetDoubleValue(objSQLDataReader["payedeductedearnedfutureyear"].ToString());
                    _objPTaxEmployment.empincomeforuscearnedfutureyear = GlobalFunction.SetDoubleValue(objSQLDataReader["empincomeforuscearnedfutureyear"].ToString());
                    _objPTaxEmployment.uscdeductedearnedfutureyear = GlobalFunction.SetDoubleValue(objSQLDataReader["uscdeductedearnedfutureyear"].ToString());
                    _objPTaxEmployment.dtwss = GlobalFunction.SetDoubleValue(objSQLDataReader["dtwss"].ToString());
                    _objPTaxEmployment.nonrefundableforeigntaxcountry = GlobalFunction.SetIntegerValue(objSQLDataReader["nonrefundableforeigntaxcountry"].ToString());
                    _objPTaxEmployment.amtofnonrefundabletaxwithheld = GlobalFunction.SetDoubleValue(objSQLDataReader["amtofnonrefundabletaxwithheld"].ToString());
                }

                // Cleanup on the success path; the finally block below repeats it so that the
                // reader, connection and command are also released when a step in the try throws.
                objSQLDataReader.Close();
                SQLConn.Close();
                selectCommand.Dispose();
            }
            catch
            {

            }
            finally
            {
                // The null checks cover a failure before the object was created, for example when
                // opening the connection throws and the reader and command are still null.
                if (objSQLDataReader != null)
                {
                    objSQLDataReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }

            // Returns the same object that was created at the start, filled or not.
            return _objPTaxEmployment;

        }
        #endregion


        #region METHOD To FETCH PTAXEmployments 
        /// <summary>
        /// Returns a summary list of every employment row for one client and tax year, one
        /// DataTable row per OrderNo, sorted by OrderNo. Only nine columns are selected, which
        /// suits a grid or list rather than the full record that the overload above loads.
        /// </summary>
        public DataTable FetchPTaxEmployment(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            // Created before the try, so a failed query returns an empty DataTable with no columns
            // instead of null.
            DataTable dsIncomes = new DataTable();


            try
            {


                string strSelectCommand = "";

                // paymentfrequency is cast to varchar in SQL, so that column arrives in the
                // DataTable as a string column while it is an integer in the single-row fetch.
                strSelectCommand = "Select  ClientID, PTaxYearID , indicatorselforspouse,empp1number,amtit,typeincome, s825cincome,cast(paymentfrequency as varchar)as paymentfrequency,OrderNo  ";
                strSelectCommand += " From PTAXEmployments Where ClientID = @ClientID";
                // Ordering by OrderNo lets callers show the employments in the order they were
                // numbered, for example OrderNo 1, 2 and 3 appear in that sequence whatever their
                // insertion order.
                strSelectCommand = strSelectCommand + " And PTaxYearID = @PTaxYearID Order by OrderNo ";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                // The adapter runs the select on the already open connection; Fill adds the
                // columns and rows to dsIncomes.
                SqlDataAdapter Adapter = new SqlDataAdapter(selectCommand);
                Adapter.Fill(dsIncomes);
                SQLConn.Close();
                selectCommand.Dispose();

            }
            catch (Exception ex)
            {
                // The message is copied into a local and not passed on, so the caller sees only an
                // empty or partly filled table.
                string str = ex.Message;

            }
            finally
            {
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }  

            return dsIncomes;

        }
        #endregion

        #region METHOD To FETCH All PTAXEmployments 
        /// <summary>
        /// Same filter and ordering as the summary fetch above, but selects every column, so the
        /// DataTable carries all the fields that the single-row fetch maps by hand. Columns keep
        /// their database types here, unlike the varchar cast used in the summary query.
        /// </summary>
        public DataTable FetchPTaxEmploymentAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            // Returned empty when the query fails, since it is created before the try.
            DataTable dsIncomes = new DataTable();


            try
            {


                string strSelectCommand = "";

                strSelectCommand = "Select  *  ";
                strSelectCommand += " From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand = strSelectCommand + " And PTaxYearID = @PTaxYearID Order by OrderNo ";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                // Fill adds the full row set, one DataTable row per OrderNo for the client and tax
                // year.
                SqlDataAdapter Adapter = new SqlDataAdapter(selectCommand);
                Adapter.Fill(dsIncomes);
                SQLConn.Close();
                selectCommand.Dispose();

            }
            catch (Exception ex)
            {
                string str = ex.Message;

            }
            finally
            {
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }

            return dsIncomes;

        }
        #endregion

        #region METHOD To FETCH All YEAR PTAXEmployments 
        /// <summary>
        /// Lists each distinct employer name and employer number pair found for a client across all
        /// tax years, because no PTaxYearID filter is applied. A pair that appears in three years
        /// comes back once, sorted by employer name.
        /// </summary>
        public DataTable FetchPTaxAllYearEmployment(int intClientID, string SQLConnectionString)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            DataTable dsIncomes = new DataTable();


            try
            {


                string strSelectCommand = "";

                // DISTINCT works on the pair, so the same employername with two different
                // empp1number values yields two rows.
                strSelectCommand = "Select  distinct employername,empp1number  ";
                strSelectCommand += " From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand = strSelectCommand + " Order by employername ";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                // Only the client key is bound here, matching the single placeholder in the SQL
                // text.
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                SqlDataAdapter Adapter = new SqlDataAdapter(selectCommand);
                Adapter.Fill(dsIncomes);
                SQLConn.Close();
                selectCommand.Dispose();

            }
            catch (Exception ex)
            {
                // On failure the caller still receives a DataTable, empty or partly filled.
                string str = ex.Message;

            }
            finally
            {
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }

            return dsIncomes;

        }
        #endregion      

        #region METHOD To SAVE PTAXEmployments 

        /// <summary>
        /// Inserts or updates one employment row, then marks the client and year for recalculation
        /// and removes the row if it holds no data. The row is keyed by ClientID and PTaxYearID
        /// from the object and by the intOrderno argument; the object's own OrderNo property is not
        /// used. Call order inside: count, write, refresh status, then IsBlankData.
        /// </summary>
        public void SavePTaxEmployment(clsPTaxEmployment _objPTaxEmployment ,int intOrderno, string SQLConnectionString,int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            // Declared here so the finally block can close it; it is only assigned by the count
            // query.
            SqlDataReader objSQLDataReader = null;
            try
            {
                int intCount = 0;
                string strSelectCommand = "";

                // Counting rows with the full key decides the path below: a count above zero means
                // the row exists and is updated, zero means it is inserted.
                strSelectCommand = "Select count(*) as RECCOUNT  From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand += " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", _objPTaxEmployment.ClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", _objPTaxEmployment.PTaxYearID);
                CommonFunc.AddIntParameter(selectCommand, "@OrderNo", intOrderno);
                objSQLDataReader = selectCommand.ExecuteReader();
                if (objSQLDataReader.Read())
                {
                    // RECCOUNT arrives as a number, is turned into a string and parsed back to an
                    // int for the comparison below.
                    intCount = GlobalFunction.SetIntegerValue(objSQLDataReader["RECCOUNT"].ToString());
                }

                // The reader must be closed before the same command is run again; the connection
                // is also closed here and reopened before the write.
                objSQLDataReader.Close();
                SQLConn.Close();



                // For example, a count of 1 for ClientID 5, year 2 and order 3 takes the UPDATE
                // branch; a count of 0 takes the INSERT branch with the same key.
                if (intCount > 0)
                {
                    strSelectCommand = "UPDATE PTAXEmployments  ";
                    strSelectCommand += " set indicatorselforspouse =@indicatorselforspouse ,empp1number=@empp1number ,amtit=@amtit ,typeincome=@typeincome ,s825cincome=@s825cincome ,s825crelief=@s825crelief ,s825cafterded=@s825cafterded ,s825cindicatoryes=@s825cindicatoryes , ";
                    strSelectCommand += " s825cindicatorno=@s825cindicatorno ,s825noofdays=@s825noofdays ,rdcredit=@rdcredit ,rdunused=@rdunused ,empincomeforusc=@empincomeforusc ,uscdeducted=@uscdeducted ,bankbonusreceived=@bankbonusreceived ,totalpayededisrefund=@totalpayededisrefund ,";
                    strSelectCommand += " uscdedisrefund=@uscdedisrefund ,totalpayededucted=@totalpayededucted ,paymentfrequency=@paymentfrequency ,indicatorweek53=@indicatorweek53 ,foreigntaxintreatystate=@foreigntaxintreatystate ,nonrefundableforeigntax=@nonrefundableforeigntax , employername=@employername , incomeliableusc=@incomeliableusc , liabilityreason=@liabilityreason ,twss=@twss , ";
                    strSelectCommand += " amtitincomeearnedprioryear=@amtitincomeearnedprioryear,payedeductedearnedprioryear=@payedeductedearnedprioryear,empincomeforuscearnedprioryear=@empincomeforuscearnedprioryear,uscdeductedearnedprioryear=@uscdeductedearnedprioryear,amtitincomeearnedfutureyear=@amtitincomeearnedfutureyear,payedeductedearnedfutureyear=@payedeductedearnedfutureyear,empincomeforuscearnedfutureyear=@empincomeforuscearnedfutureyear,uscdeductedearnedfutureyear=@uscdeductedearnedfutureyear,dtwss=@dtwss,nonrefundableforeigntaxcountry=@nonrefundableforeigntaxcountry,amtofnonrefundabletaxwithheld=@amtofnonrefundabletaxwithheld ";
                    // The key columns appear only in the WHERE clause, so an update never changes
                    // which row a record belongs to.
                    strSelectCommand += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                

                }
                else
                {
                    // The insert writes the three key columns first, followed by the same data
                    // columns that the UPDATE sets, in the same order as the parameters bound
                    // below.
                    strSelectCommand = "INSERT INTO PTAXEmployments (ClientID, PTaxYearID ,OrderNo ,";
                    strSelectCommand += " indicatorselforspouse ,empp1number ,amtit ,typeincome ,s825cincome ,s825crelief ,s825cafterded ,s825cindicatoryes , ";
                    strSelectCommand += " s825cindicatorno ,s825noofdays ,rdcredit ,rdunused ,empincomeforusc ,uscdeducted ,bankbonusreceived ,totalpayededisrefund , ";
                    strSelectCommand += " uscdedisrefund ,totalpayededucted ,paymentfrequency ,indicatorweek53 ,foreigntaxintreatystate ,nonrefundableforeigntax , employername , incomeliableusc , liabilityreason , twss, ";
                    strSelectCommand += " amtitincomeearnedprioryear,payedeductedearnedprioryear,empincomeforuscearnedprioryear,uscdeductedearnedprioryear,amtitincomeearnedfutureyear,payedeductedearnedfutureyear,empincomeforuscearnedfutureyear,uscdeductedearnedfutureyear,dtwss ,nonrefundableforeigntaxcountry,amtofnonrefundabletaxwithheld) ";
                    strSelectCommand += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSelectCommand += " @indicatorselforspouse ,@empp1number ,@amtit ,@typeincome ,@s825cincome ,@s825crelief ,@s825cafterded ,@s825cindicatoryes , ";
                    strSelectCommand += " @s825cindicatorno ,@s825noofdays ,@rdcredit ,@rdunused ,@empincomeforusc ,@uscdeducted ,@bankbonusreceived ,@totalpayededisrefund , ";
                    strSelectCommand += " @uscdedisrefund ,@totalpayededucted ,@paymentfrequency ,@indicatorweek53 ,@foreigntaxintreatystate ,@nonrefundableforeigntax , @employername , @incomeliableusc , @liabilityreason ,@twss , ";
                    strSelectCommand += " @amtitincomeearnedprioryear,@payedeductedearnedprioryear,@empincomeforuscearnedprioryear,@uscdeductedearnedprioryear,@amtitincomeearnedfutureyear,@payedeductedearnedfutureyear,@empincomeforuscearnedfutureyear,@uscdeductedearnedfutureyear,@dtwss,@nonrefundableforeigntaxcountry,@amtofnonrefundabletaxwithheld ) ";
           

                }
                // Reopens the connection closed after the count query; the command object built
                // for the count is reused with new text.
                SQLConn.Open();
                selectCommand.CommandText = strSelectCommand;
                // Removes the three key parameters added for the count query so that each name
                // below is bound exactly once for the new statement.
                selectCommand.Parameters.Clear();


                // One parameter list serves both the UPDATE and the INSERT text, since both use
                // the same placeholder names.
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", _objPTaxEmployment.ClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", _objPTaxEmployment.PTaxYearID);
                CommonFunc.AddIntParameter(selectCommand, "@OrderNo", intOrderno);
                // AddCharParameter, AddDblParameter and AddIntParameter follow the property types:
                // text flags, amounts and whole numbers respectively.
                CommonFunc.AddCharParameter(selectCommand, "@indicatorselforspouse", _objPTaxEmployment.indicatorselforspouse);
                CommonFunc.AddCharParameter(selectCommand, "@empp1number", _objPTaxEmployment.empp1number);
                CommonFunc.AddDblParameter(selectCommand, "@amtit", _objPTaxEmployment.amtit);
                CommonFunc.AddCharParameter(selectCommand, "@typeincome", _objPTaxEmployment.typeincome);
                CommonFunc.AddDblParameter(selectCommand, "@s825cincome", _objPTaxEmployment.s825cincome);
                CommonFunc.AddDblParameter(selectCommand, "@s825crelief", _objPTaxEmployment.s825crelief);
                CommonFunc.AddDblParameter(selectCommand, "@s825cafterded", _objPTaxEmployment.s825cafterded);
                CommonFunc.AddCharParameter(selectCommand, "@s825cindicatoryes", _objPTaxEmployment.s825cindicatoryes);
                CommonFunc.AddCharParameter(selectCommand, "@s825cindicatorno", _objPTaxEmployment.s825cindicatorno);
                // s825noofdays, paymentfrequency and nonrefundableforeigntaxcountry are bound as
                // integers, matching SetIntegerValue used when they are read back.
                CommonFunc.AddIntParameter(selectCommand, "@s825noofdays", _objPTaxEmployment.s825noofdays);
                CommonFunc.AddDblParameter(selectCommand, "@rdcredit", _objPTaxEmployment.rdcredit);
                CommonFunc.AddDblParameter(selectCommand, "@rdunused", _objPTaxEmployment.rdunused);
                CommonFunc.AddDblParameter(selectCommand, "@empincomeforusc", _objPTaxEmployment.empincomeforusc);
                CommonFunc.AddDblParameter(selectCommand, "@uscdeducted", _objPTaxEmployment.uscdeducted);
                CommonFunc.AddCharParameter(selectCommand, "@bankbonusreceived", _objPTaxEmployment.bankbonusreceived);
                CommonFunc.AddCharParameter(selectCommand, "@totalpayededisrefund", _objPTaxEmployment.totalpayededisrefund);
                CommonFunc.AddCharParameter(selectCommand, "@uscdedisrefund", _objPTaxEmployment.uscdedisrefund);
                CommonFunc.AddDblParameter(selectCommand, "@totalpayededucted", _objPTaxEmployment.totalpayededucted);
                CommonFunc.AddIntParameter(selectCommand, "@paymentfrequency", _objPTaxEmployment.paymentfrequency);
                CommonFunc.AddCharParameter(selectCommand, "@indicatorweek53", _objPTaxEmployment.indicatorweek53);
                CommonFunc.AddDblParameter(selectCommand, "@foreigntaxintreatystate", _objPTaxEmployment.foreigntaxintreatystate);
                CommonFunc.AddDblParameter(selectCommand, "@nonrefundableforeigntax", _objPTaxEmployment.nonrefundableforeigntax);
                CommonFunc.AddCharParameter(selectCommand, "@employername", _objPTaxEmployment.employername);
                CommonFunc.AddCharParameter(selectCommand, "@incomeliableusc", _objPTaxEmployment.incomeliableusc);
                CommonFunc.AddCharParameter(selectCommand, "@liabilityreason", _objPTaxEmployment.liabilityreason);
                CommonFunc.AddDblParameter(selectCommand, "@twss", _objPTaxEmployment.twss);
                CommonFunc.AddDblParameter(selectCommand, "@amtitincomeearnedprioryear", _objPTaxEmployment.amtitincomeearnedprioryear);
                CommonFunc.AddDblParameter(selectCommand, "@payedeductedearnedprioryear", _objPTaxEmployment.payedeductedearnedprioryear);
                CommonFunc.AddDblParameter(selectCommand, "@empincomeforuscearnedprioryear", _objPTaxEmployment.empincomeforuscearnedprioryear);
                CommonFunc.AddDblParameter(selectCommand, "@uscdeductedearnedprioryear", _objPTaxEmployment.uscdeductedearnedprioryear);
                CommonFunc.AddDblParameter(selectCommand, "@amtitincomeearnedfutureyear", _objPTaxEmployment.amtitincomeearnedfutureyear);
                CommonFunc.AddDblParameter(selectCommand, "@payedeductedearnedfutureyear", _objPTaxEmployment.payedeductedearnedfutureyear);
                CommonFunc.AddDblParameter(selectCommand, "@empincomeforuscearnedfutureyear", _objPTaxEmployment.empincomeforuscearnedfutureyear);
                CommonFunc.AddDblParameter(selectCommand, "@uscdeductedearnedfutureyear", _objPTaxEmployment.uscdeductedearnedfutureyear);
                CommonFunc.AddDblParameter(selectCommand, "@dtwss", _objPTaxEmployment.dtwss);
                CommonFunc.AddIntParameter(selectCommand, "@nonrefundableforeigntaxcountry", _objPTaxEmployment.nonrefundableforeigntaxcountry);
                CommonFunc.AddDblParameter(selectCommand, "@amtofnonrefundabletaxwithheld", _objPTaxEmployment.amtofnonrefundabletaxwithheld);
                // Runs whichever statement was chosen above; the count query ensured it is an
                // UPDATE only when the row already existed.
                selectCommand.ExecuteNonQuery();
                SQLConn.Close();
                selectCommand.Dispose();

                // Sets the client's tax-year calculation refresh status to "Yes" after the write;
                // it is skipped if any earlier step threw, because the catch jumps past it.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxEmployment.ClientID, _objPTaxEmployment.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {

            }
            finally
            {
                // The reader is usually closed already by this point; the check releases it when a
                // failure happened between ExecuteReader and the explicit Close.
                if (objSQLDataReader != null)
                {
                    objSQLDataReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }

            // Runs after the finally block, so the blank check happens whether the save succeeded
            // or failed, and it may delete the row just written.
            IsBlankData(intOrderno, _objPTaxEmployment.ClientID, _objPTaxEmployment.PTaxYearID, SQLConnectionString, TaxYear);
        }
        /// <summary>
        /// Deletes the employment row for the given key when none of its non-key columns holds a
        /// meaningful value. A column counts as empty when its text, after trimming, is "", "0" or
        /// "NO" in any case; DBNull reads as "". The first non-empty column stops the scan and
        /// keeps the row.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            SqlDataReader objSQLDataReader = null;
            try
            {
                int i = 0;
                string strfield = "";
                // Stays false when no row matches, so a missing row also leads to the delete call
                // below, which then affects nothing.
                bool blnIsRecord = false;

                string strSelectCommand = "";

                strSelectCommand = "Select * From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand += " And PTaxYearID = @PTaxYearID AND OrderNo =@OrderNo";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(selectCommand, "@OrderNo", intOrderno);
                objSQLDataReader = selectCommand.ExecuteReader();
                if (objSQLDataReader.Read())
                {
                    // Columns are scanned in the order the table returns them for SELECT *, which
                    // only affects how soon the loop breaks.
                    for (i = 0; i < objSQLDataReader.FieldCount; i++)
                    {
                        // The three key columns are skipped because they always hold values and
                        // would otherwise make every row look filled.
                        if (objSQLDataReader.GetName(i).ToString() != "ClientID" && objSQLDataReader.GetName(i).ToString() != "PTaxYearID" && objSQLDataReader.GetName(i).ToString() != "OrderNo")
                        {
                            // Trailing zeros are stripped first, then a trailing decimal point.
                            // Traced examples: "0.00" becomes "0." then "0"; "0" becomes "";
                            // "150.50" becomes "150.5"; "100.00" becomes "100." then "100". The
                            // first two count as empty, the others keep the row.
                            strfield = objSQLDataReader[i].ToString().Trim();
                            strfield = strfield.TrimEnd('0');
                            strfield = strfield.TrimEnd('.');
                            // Upper-casing means "No", "no" and "NO" all count as empty, so a flag
                            // field left at that value does not by itself keep the row.
                            if (strfield != "0" && strfield.Trim().ToUpper() != "NO" && strfield != "0.00" && strfield != "")
                            {
                                blnIsRecord = true;
                                break;
                            }
                        }
                    }
                }

                // The reader and connection are closed before the delete, which opens its own
                // connection.
                objSQLDataReader.Close();
                SQLConn.Close();
                if (blnIsRecord == false)
                {
                    // Removes only the row for this order number, using the three-key overload of
                    // DeletePTaxEmployment.
                    DeletePTaxEmployment(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }

            }
            catch
            {

            }
            finally
            {
                if (objSQLDataReader != null)
                {
                    objSQLDataReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }
        }

        #endregion


        #region METHOD To DELETE PTAXEmployments 

        /// <summary>
        /// Deletes the single employment row matching client, tax year and order number. Deleting a
        /// key that does not exist affects no rows and raises nothing; other order numbers for the
        /// same client and year are left in place.
        /// </summary>
        public void DeletePTaxEmployment(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            try
            {
                string strSelectCommand = "";

                // All three key columns are in the WHERE clause, so at most the one row for this
                // OrderNo is removed.
                strSelectCommand = "Delete From PTAXEmployments Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);


                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(selectCommand, "@OrderNo", intOrderno);
                // ExecuteNonQuery returns the affected row count, which is not read here, so
                // callers cannot tell whether a row was found.
                selectCommand.ExecuteNonQuery();
                SQLConn.Close();
                selectCommand.Dispose();


            }
            catch
            {


            }
            finally
            {

                // Releases the connection and command on every path, including when opening the
                // connection or running the delete throws.
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }



        }

        /// <summary>
        /// Deletes every employment row for one client and tax year, whatever their order numbers;
        /// rows for other tax years of the same client are kept.
        /// </summary>
        public void DeletePTaxEmployment(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            try
            {
                string strSelectCommand = "";

                // Without OrderNo in the WHERE clause, all rows for the client and year go in one
                // statement, for example orders 1, 2 and 3 together.
                strSelectCommand = "Delete From PTAXEmployments Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);


                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                // The number of deleted rows is not returned, so an empty client-year pair and a
                // filled one look the same to the caller.
                selectCommand.ExecuteNonQuery();
                SQLConn.Close();
                selectCommand.Dispose();


            }
            catch
            {


            }
            finally
            {

                // Same cleanup as the single-row delete, run whether or not the statement
                // succeeded.
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }



        }
        #endregion

        #region METHOD To CHECK NUMBER OF PTAXEmployments 
        /// <summary>
        /// Returns how many employment rows exist for a client and tax year, counting all order
        /// numbers. It returns 0 both when there are no rows and when the query fails.
        /// </summary>
        public int NoOfPTaxEmploymentExist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            SqlDataReader objSQLDataReader = null;
            // Declared outside the try so the final return can give 0 when the catch has been
            // taken.
            int intCount = 0;
            try
            {
                string strSelectCommand = "";

                strSelectCommand = "Select count(*) as RECCOUNT  From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand = strSelectCommand + " And PTaxYearID = @PTaxYearID";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                // COUNT(*) always yields one row, so Read succeeds whenever the query runs.
                objSQLDataReader = selectCommand.ExecuteReader();
                if (objSQLDataReader.Read())
                {
                    intCount = GlobalFunction.SetIntegerValue(objSQLDataReader["RECCOUNT"].ToString());
                }

                objSQLDataReader.Close();
                SQLConn.Close();

                // Returning from inside the try still runs the finally block, which disposes the
                // command before the value reaches the caller.
                return intCount;

            }
            catch
            {

            }
            finally
            {
                if (objSQLDataReader != null)
                {
                    objSQLDataReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }

            // Reached only through the catch, and then intCount is whatever it held when the
            // exception happened, normally 0.
            return intCount;
        }

        #endregion
        /// <summary>
        /// Returns the smallest OrderNo used for a client and tax year, or -1 when the query fails.
        /// For orders 2, 5 and 7 it returns 2.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            SqlDataReader objSQLDataReader = null;
            // -1 is the failure value; it survives only if the query throws before the MIN value
            // is parsed.
            int intCount = -1;
            try
            {
                string strSelectCommand = "";

                // MIN over no rows still gives one row holding NULL, which reaches SetIntegerValue
                // as an empty string, so the no-row result depends on that helper and not on the
                // -1 above.
                strSelectCommand = "Select MIN(OrderNo) as MINOrder  From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand = strSelectCommand + " And PTaxYearID = @PTaxYearID";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                objSQLDataReader = selectCommand.ExecuteReader();
                if (objSQLDataReader.Read())
                {
                    intCount = GlobalFunction.SetIntegerValue(objSQLDataReader["MINOrder"].ToString());
                }

                objSQLDataReader.Close();
                SQLConn.Close();

                // The finally block runs after this return and disposes the command.
                return intCount;

            }
            catch
            {

            }
            finally
            {
                if (objSQLDataReader != null)
                {
                    objSQLDataReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }

            return intCount;
        }
        /// <summary>
        /// Returns the largest OrderNo used for a client and tax year, or -1 when the query fails.
        /// For orders 2, 5 and 7 it returns 7.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection SQLConn = null;
            SqlCommand selectCommand = null;
            SqlDataReader objSQLDataReader = null;
            // Starts at -1 so a failed query is returned as -1 rather than as a plausible order
            // number.
            int intCount = -1;
            try
            {
                string strSelectCommand = "";

                // MAX over no rows returns one NULL row, which becomes an empty string before
                // SetIntegerValue parses it, so an empty client-year pair is handled by that
                // helper.
                strSelectCommand = "Select MAX(OrderNo) as MAXOrder  From PTAXEmployments Where ClientID = @ClientID";
                strSelectCommand = strSelectCommand + " And PTaxYearID = @PTaxYearID";
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();
                selectCommand = new SqlCommand(strSelectCommand, SQLConn);
                CommonFunc.AddIntParameter(selectCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(selectCommand, "@PTaxYearID", intPTaxYearID);
                objSQLDataReader = selectCommand.ExecuteReader();
                if (objSQLDataReader.Read())
                {
                    // The aggregate column is read by its alias MAXOrder, which must match the AS
                    // name in the SQL text.
                    intCount = GlobalFunction.SetIntegerValue(objSQLDataReader["MAXOrder"].ToString());
                }

                objSQLDataReader.Close();
                SQLConn.Close();

                return intCount;

            }
            catch
            {

            }
            finally
            {
                if (objSQLDataReader != null)
                {
                    objSQLDataReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (selectCommand != null)
                {
                    selectCommand.Dispose();
                }

            }

            // Reached only after an exception in the try block, returning the value held at that
            // point.
            return intCount;
        }
    }
}
