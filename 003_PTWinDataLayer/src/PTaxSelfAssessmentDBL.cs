/*
 * Reads, writes, deletes and compares the PTaxSelfAssessment row for one ClientID and PTaxYearID
 * pair, mapping it to and from a clsPTaxSelfAssessment object through ADO.NET SqlClient. Each
 * public method opens its own SqlConnection from the passed connection string, closes it again in
 * a finally block, and catches and swallows every exception, so callers get default objects, no
 * write, or a true result instead of an error. The cce columns can be rebuilt either from the
 * PTAXCalculations row through FetchPTaxCalculationRecord or from a file through the business
 * object, and can then be copied into the self columns. IsBlankData removes a row whose values all
 * read as zero, "No" or empty by calling DeleteSelfAssesmentRecords.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;


namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so all state passes through parameters and the database, and one instance
    /// can serve any client and year in any order of calls.
    /// </summary>
    public class PTaxSelfAssessmentDBL
    {        
        /// <summary>
        /// Returns an object first filled with InitDatabaseField defaults and then, when a row
        /// matches intClientID and intPTaxYearID, overwritten column by column from that row. With
        /// no matching row, or after any exception, the defaults come back rather than null, so a
        /// missing row and a failed read give the caller the same kind of object.
        /// </summary>
        public clsPTaxSelfAssessment FetchPTaxSelfAssessmentRecord(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            // These start as null so the finally block can tell which of them were created before
            // any failure.
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDataReader = null;

            // InitDatabaseField runs before the query so the returned object has every field set
            // even when Read finds nothing or the query throws.
            clsPTaxSelfAssessment _objPTaxSelfAssessment = new clsPTaxSelfAssessment();
            _objPTaxSelfAssessment.InitDatabaseField();
            try
            {
                // Selects every column of the rows for this client and tax-year id, with both
                // integer keys written into the SQL text.
                String strSQLQuery = "Select * From PTaxSelfAssessment Where ClientID = " + intClientID.ToString();
                strSQLQuery += " And PTaxYearID = " + intPTaxYearID.ToString();
                objSqlConnection = new SqlConnection(SQLConnectionString);
                // Open throws on a bad connection string or an unreachable server; the catch below
                // then hands back the default object.
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                objSqlDataReader = objSqlCommand.ExecuteReader();
                // Read is called only once, so if several rows share the key, only the first one
                // the server returns is mapped.
                if (objSqlDataReader.Read())
                {
                    // Each value is turned into text with ToString and then parsed by the
                    // GlobalFunction setters, so a database NULL reaches them as an empty string,
                    // because DBNull.ToString returns "".
                    _objPTaxSelfAssessment.ClientID = GlobalFunction.SetIntegerValue(objSqlDataReader["ClientID"].ToString());
                    _objPTaxSelfAssessment.PTaxYearID = GlobalFunction.SetIntegerValue(objSqlDataReader["PTaxYearID"].ToString());
                    _objPTaxSelfAssessment.cceamtincomeorprofit = GlobalFunction.SetDoubleValue(objSqlDataReader["cceamtincomeorprofit"].ToString());
                    _objPTaxSelfAssessment.cceincometaxcharge = GlobalFunction.SetDoubleValue(objSqlDataReader["cceincometaxcharge"].ToString());
                    // Only the two USC columns are trimmed before parsing; every other numeric
                    // column is passed exactly as ToString returns it.
                    _objPTaxSelfAssessment.cceusccharge = GlobalFunction.SetDoubleValue(objSqlDataReader["cceusccharge"].ToString().Trim());
                    _objPTaxSelfAssessment.cceuscchargespouse = GlobalFunction.SetDoubleValue(objSqlDataReader["cceuscchargespouse"].ToString().Trim());
                    _objPTaxSelfAssessment.cceprsicharge = GlobalFunction.SetDoubleValue(objSqlDataReader["cceprsicharge"].ToString());
                    _objPTaxSelfAssessment.cceprsichargespouse = GlobalFunction.SetDoubleValue(objSqlDataReader["cceprsichargespouse"].ToString());
                    _objPTaxSelfAssessment.ccetotaltaxcharge = GlobalFunction.SetDoubleValue(objSqlDataReader["ccetotaltaxcharge"].ToString());
                    _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds = GlobalFunction.SetDoubleValue(objSqlDataReader["ccetaxpayablebeforeinterimrefunds"].ToString());
                    _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds = GlobalFunction.SetDoubleValue(objSqlDataReader["ccetaxoverpaidbeforeinterimrefunds"].ToString());
                    _objPTaxSelfAssessment.cceinterimrefunds = GlobalFunction.SetDoubleValue(objSqlDataReader["cceinterimrefunds"].ToString());
                    _objPTaxSelfAssessment.cceamttaxpayable = GlobalFunction.SetDoubleValue(objSqlDataReader["cceamttaxpayable"].ToString());
                    _objPTaxSelfAssessment.cceamttaxoverpaid = GlobalFunction.SetDoubleValue(objSqlDataReader["cceamttaxoverpaid"].ToString());
                    _objPTaxSelfAssessment.cceamtsurchargedue = GlobalFunction.SetDoubleValue(objSqlDataReader["cceamtsurchargedue"].ToString());
                    _objPTaxSelfAssessment.cceamtlptsurchargedue = GlobalFunction.SetDoubleValue(objSqlDataReader["cceamtlptsurchargedue"].ToString());
                    _objPTaxSelfAssessment.cceamttaxpaiddirect = GlobalFunction.SetDoubleValue(objSqlDataReader["cceamttaxpaiddirect"].ToString());
                    _objPTaxSelfAssessment.ccebalancetaxpayable = GlobalFunction.SetDoubleValue(objSqlDataReader["ccebalancetaxpayable"].ToString());
                    _objPTaxSelfAssessment.ccebalancetaxoverpaid = GlobalFunction.SetDoubleValue(objSqlDataReader["ccebalancetaxoverpaid"].ToString());

                    // The self block mirrors the cce block field for field and in the same order,
                    // which the UPDATE and INSERT statements in SaveSelfAssessmentRecords also
                    // follow.
                    _objPTaxSelfAssessment.selfamtincomeorprofit = GlobalFunction.SetDoubleValue(objSqlDataReader["selfamtincomeorprofit"].ToString());
                    _objPTaxSelfAssessment.selfincometaxcharge = GlobalFunction.SetDoubleValue(objSqlDataReader["selfincometaxcharge"].ToString());
                    _objPTaxSelfAssessment.selfusccharge = GlobalFunction.SetDoubleValue(objSqlDataReader["selfusccharge"].ToString());
                    _objPTaxSelfAssessment.selfuscchargespouse = GlobalFunction.SetDoubleValue(objSqlDataReader["selfuscchargespouse"].ToString());
                    _objPTaxSelfAssessment.selfprsicharge = GlobalFunction.SetDoubleValue(objSqlDataReader["selfprsicharge"].ToString());
                    _objPTaxSelfAssessment.selfprsichargespouse = GlobalFunction.SetDoubleValue(objSqlDataReader["selfprsichargespouse"].ToString());
                    _objPTaxSelfAssessment.selftotaltaxcharge = GlobalFunction.SetDoubleValue(objSqlDataReader["selftotaltaxcharge"].ToString());
                    _objPTaxSelfAssessment.selftaxpayablebeforeinterimrefunds = GlobalFunction.SetDoubleValue(objSqlDataReader["selftaxpayablebeforeinterimrefunds"].ToString());
                    _objPTaxSelfAssessment.selftaxoverpaidbeforeinterimrefunds = GlobalFunction.SetDoubleValue(objSqlDataReader["selftaxoverpaidbeforeinterimrefunds"].ToString());
                    _objPTaxSelfAssessment.selfinterimrefunds = GlobalFunction.SetDoubleValue(objSqlDataReader["selfinterimrefunds"].ToString());
                    _objPTaxSelfAssessment.selfamttaxpayable = GlobalFunction.SetDoubleValue(objSqlDataReader["selfamttaxpayable"].ToString());
                    _objPTaxSelfAssessment.selfamttaxoverpaid = GlobalFunction.SetDoubleValue(objSqlDataReader["selfamttaxoverpaid"].ToString());
                    _objPTaxSelfAssessment.selfamtsurchargedue = GlobalFunction.SetDoubleValue(objSqlDataReader["selfamtsurchargedue"].ToString());
                    _objPTaxSelfAssessment.selfamtlptsurchargedue = GlobalFunction.SetDoubleValue(objSqlDataReader["selfamtlptsurchargedue"].ToString());
                    _objPTaxSelfAssessment.selfamttaxpaiddirect = GlobalFunction.SetDoubleValue(objSqlDataReader["selfamttaxpaiddirect"].ToString());
                    _objPTaxSelfAssessment.selfbalancetaxpayable = GlobalFunction.SetDoubleValue(objSqlDataReader["selfbalancetaxpayable"].ToString());
                    _objPTaxSelfAssessment.selfbalancetaxoverpaid = GlobalFunction.SetDoubleValue(objSqlDataReader["selfbalancetaxoverpaid"].ToString());

                    // agreewithfigures is trimmed, while declareselfassessment and
                    // reasonfordisagreeing keep any surrounding whitespace; a NULL in any of the
                    // three becomes an empty string.
                    _objPTaxSelfAssessment.agreewithfigures = (objSqlDataReader["agreewithfigures"].ToString()).Trim();
                    _objPTaxSelfAssessment.declareselfassessment = (objSqlDataReader["declareselfassessment"].ToString());
                    _objPTaxSelfAssessment.reasonfordisagreeing = (objSqlDataReader["reasonfordisagreeing"].ToString());
                    // repaidcredits and amttaxpaiddirect carry no cce or self prefix;
                    // amttaxpaiddirect is a separate column from cceamttaxpaiddirect and
                    // selfamttaxpaiddirect.
                    _objPTaxSelfAssessment.repaidcredits = GlobalFunction.SetDoubleValue(objSqlDataReader["repaidcredits"].ToString());
                    _objPTaxSelfAssessment.amttaxpaiddirect = GlobalFunction.SetDoubleValue(objSqlDataReader["amttaxpaiddirect"].ToString());
                    // The two deferred-tax figures are mapped last, after the text fields, and
                    // they come in cce and self pairs like the blocks above.
                    _objPTaxSelfAssessment.cceamttaxdeferred = GlobalFunction.SetDoubleValue(objSqlDataReader["cceamttaxdeferred"].ToString());
                    _objPTaxSelfAssessment.selfamttaxdeferred = GlobalFunction.SetDoubleValue(objSqlDataReader["selfamttaxdeferred"].ToString());
                }
                // On the normal path the objects are closed here and then again in finally;
                // closing an already closed reader or connection, or disposing a command twice,
                // raises no error.
                objSqlDataReader.Close();
                objSqlConnection.Close();
                objSqlCommand.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                // The null checks matter because an exception in the constructor or in Open leaves
                // the later objects still null.
                if (objSqlDataReader != null)
                {
                    objSqlDataReader.Close();
                }
                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }
                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }
            // Reached on every path, because the catch swallows the exception and does not return.
            return _objPTaxSelfAssessment;
        }

        /// <summary>
        /// Upserts the object's row. It counts the rows that have its ClientID and PTaxYearID, then
        /// runs an UPDATE of every data column if any exist, or an INSERT of all columns otherwise.
        /// After the write it sets the PTAX calculation refresh status to "Yes" and passes
        /// selfamttaxpaiddirect to UpdatePaymentFromPmt together with TaxYear. Any exception stops
        /// the sequence at that point and is swallowed, so a failed write also skips both follow-up
        /// calls.
        /// </summary>
        public void SaveSelfAssessmentRecords(clsPTaxSelfAssessment _objPTaxSelfAssessment, int TaxYear, String SQLConnectionString)
        {
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDataReader = null;

            try
            {
                int totalCount = 0;
                String strSQLQuery = "";
                // The count and the write are separate statements with the connection closed
                // between them, so together they do not form one transaction.
                strSQLQuery = "Select count(*) as RECCOUNT  From PTaxSelfAssessment Where ClientID = " + _objPTaxSelfAssessment.ClientID.ToString();
                strSQLQuery += " And PTaxYearID = " + _objPTaxSelfAssessment.PTaxYearID.ToString();

                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                // The same command object is reused later for the write, so this reader must be
                // closed before that command runs again.
                objSqlDataReader = objSqlCommand.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    // COUNT(*) always returns exactly one row, so Read succeeds whenever the query
                    // itself succeeds.
                    totalCount = GlobalFunction.SetIntegerValue(objSqlDataReader["RECCOUNT"].ToString());
                }
                objSqlDataReader.Close();
                // The connection is closed here and reopened below on the same SqlConnection
                // object, which ADO.NET allows.
                objSqlConnection.Close();


                string strSQLStatement = "";
                // A count of 0 leads to an INSERT; a count of 1 or more leads to an UPDATE, which
                // changes every matching row in the same way.
                if (totalCount > 0)
                {
                    // The key columns appear only in the WHERE clause, so this UPDATE never moves
                    // a row to a different client or year.
                    strSQLStatement = "Update PTaxSelfAssessment Set cceamtincomeorprofit =   @cceamtincomeorprofit,  cceincometaxcharge =   @cceincometaxcharge , cceusccharge =   @cceusccharge ,  cceuscchargespouse =   @cceuscchargespouse ,  cceprsicharge =   @cceprsicharge , cceprsichargespouse =   @cceprsichargespouse, ";
                    strSQLStatement += "ccetotaltaxcharge =   @ccetotaltaxcharge ,  ccetaxpayablebeforeinterimrefunds =   @ccetaxpayablebeforeinterimrefunds , ccetaxoverpaidbeforeinterimrefunds =   @ccetaxoverpaidbeforeinterimrefunds ,  cceinterimrefunds =   @cceinterimrefunds ,  cceamttaxpayable =   @cceamttaxpayable , ";
                    strSQLStatement += "cceamttaxoverpaid =  @cceamttaxoverpaid ,  cceamtsurchargedue =  @cceamtsurchargedue ,  cceamtlptsurchargedue = @cceamtlptsurchargedue , cceamttaxpaiddirect =  @cceamttaxpaiddirect, ccebalancetaxpayable =  @ccebalancetaxpayable , ccebalancetaxoverpaid =  @ccebalancetaxoverpaid , ";
                    strSQLStatement += "selfamtincomeorprofit =   @selfamtincomeorprofit,  selfincometaxcharge =   @selfincometaxcharge ,  selfusccharge =   @selfusccharge , selfuscchargespouse =   @selfuscchargespouse , selfprsicharge =   @selfprsicharge , selfprsichargespouse =   @selfprsichargespouse, ";
                    strSQLStatement += "selftotaltaxcharge =   @selftotaltaxcharge , selftaxpayablebeforeinterimrefunds =   @selftaxpayablebeforeinterimrefunds , selftaxoverpaidbeforeinterimrefunds =   @selftaxoverpaidbeforeinterimrefunds , selfinterimrefunds =   @selfinterimrefunds ,  selfamttaxpayable =   @selfamttaxpayable , ";
                    strSQLStatement += "selfamttaxoverpaid =   @selfamttaxoverpaid , selfamtsurchargedue =   @selfamtsurchargedue , selfamtlptsurchargedue =   @selfamtlptsurchargedue ,selfamttaxpaiddirect =   @selfamttaxpaiddirect,  selfbalancetaxpayable =   @selfbalancetaxpayable , ";
                    strSQLStatement += "selfbalancetaxoverpaid =   @selfbalancetaxoverpaid , agreewithfigures = @agreewithfigures ,  declareselfassessment = @declareselfassessment ,reasonfordisagreeing = @reasonfordisagreeing ,  repaidcredits =   @repaidcredits  , amttaxpaiddirect =   @amttaxpaiddirect , cceamttaxdeferred =@cceamttaxdeferred , selfamttaxdeferred =@selfamttaxdeferred ";
                    strSQLStatement += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The column list and the Values list must stay in the same order, because SQL
                    // pairs each value with its column by position, not by name.
                    strSQLStatement = "Insert into PTaxSelfAssessment(ClientID, PTaxYearID, cceamtincomeorprofit ,  cceincometaxcharge , cceusccharge ,  cceuscchargespouse ,  cceprsicharge , cceprsichargespouse , ";
                    strSQLStatement += "ccetotaltaxcharge ,  ccetaxpayablebeforeinterimrefunds , ccetaxoverpaidbeforeinterimrefunds ,  cceinterimrefunds ,  cceamttaxpayable , ";
                    strSQLStatement += "cceamttaxoverpaid  ,  cceamtsurchargedue ,  cceamtlptsurchargedue , cceamttaxpaiddirect , ccebalancetaxpayable  , ccebalancetaxoverpaid , ";
                    strSQLStatement += "selfamtincomeorprofit ,  selfincometaxcharge ,  selfusccharge , selfuscchargespouse , selfprsicharge , selfprsichargespouse , ";
                    strSQLStatement += "selftotaltaxcharge , selftaxpayablebeforeinterimrefunds , selftaxoverpaidbeforeinterimrefunds , selfinterimrefunds ,  selfamttaxpayable , ";
                    strSQLStatement += "selfamttaxoverpaid , selfamtsurchargedue , selfamtlptsurchargedue  ,selfamttaxpaiddirect , selfbalancetaxpayable , ";
                    strSQLStatement += "selfbalancetaxoverpaid , agreewithfigures ,  declareselfassessment  ,reasonfordisagreeing ,  repaidcredits  , amttaxpaiddirect , cceamttaxdeferred , selfamttaxdeferred)";
                    strSQLStatement += "Values(@ClientID, @PTaxYearID, @cceamtincomeorprofit ,  @cceincometaxcharge , @cceusccharge ,  @cceuscchargespouse ,  @cceprsicharge , @cceprsichargespouse , ";
                    strSQLStatement += "@ccetotaltaxcharge , @ccetaxpayablebeforeinterimrefunds , @ccetaxoverpaidbeforeinterimrefunds ,  @cceinterimrefunds ,  @cceamttaxpayable , ";
                    strSQLStatement += "@cceamttaxoverpaid  ,  @cceamtsurchargedue ,  @cceamtlptsurchargedue , @cceamttaxpaiddirect , @ccebalancetaxpayable  , @ccebalancetaxoverpaid , ";
                    strSQLStatement += "@selfamtincomeorprofit ,  @selfincometaxcharge ,  @selfusccharge , @selfuscchargespouse , @selfprsicharge , @selfprsichargespouse, ";
                    strSQLStatement += "@selftotaltaxcharge,@selftaxpayablebeforeinterimrefunds , @selftaxoverpaidbeforeinterimrefunds , @selfinterimrefunds ,@selfamttaxpayable , ";
                    strSQLStatement += "@selfamttaxoverpaid , @selfamtsurchargedue , @selfamtlptsurchargedue  ,@selfamttaxpaiddirect , @selfbalancetaxpayable ,";
                    strSQLStatement += "@selfbalancetaxoverpaid , @agreewithfigures , @declareselfassessment  ,@reasonfordisagreeing , @repaidcredits, @amttaxpaiddirect, @cceamttaxdeferred , @selfamttaxdeferred) SELECT @@IDENTITY AS ID "; 
                }
                // Reopens the connection that was closed after the count; the command still refers
                // to that connection, so only CommandText has to change.
                objSqlConnection.Open();
                objSqlCommand.CommandText = strSQLStatement;

                // One set of parameters serves both statements because the UPDATE and the INSERT
                // use the same names; the collection is still empty at this point because the
                // count query was built without parameters.
                CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objPTaxSelfAssessment.ClientID);
                
                CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objPTaxSelfAssessment.PTaxYearID);
                
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtincomeorprofit", _objPTaxSelfAssessment.cceamtincomeorprofit);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceincometaxcharge", _objPTaxSelfAssessment.cceincometaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceusccharge", _objPTaxSelfAssessment.cceusccharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceuscchargespouse", _objPTaxSelfAssessment.cceuscchargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsicharge", _objPTaxSelfAssessment.cceprsicharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsichargespouse", _objPTaxSelfAssessment.cceprsichargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetotaltaxcharge", _objPTaxSelfAssessment.ccetotaltaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxpayablebeforeinterimrefunds", _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxoverpaidbeforeinterimrefunds", _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceinterimrefunds", _objPTaxSelfAssessment.cceinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpayable", _objPTaxSelfAssessment.cceamttaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxoverpaid", _objPTaxSelfAssessment.cceamttaxoverpaid);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtsurchargedue", _objPTaxSelfAssessment.cceamtsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtlptsurchargedue", _objPTaxSelfAssessment.cceamtlptsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpaiddirect", _objPTaxSelfAssessment.cceamttaxpaiddirect);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxpayable", _objPTaxSelfAssessment.ccebalancetaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxoverpaid", _objPTaxSelfAssessment.ccebalancetaxoverpaid);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfamtincomeorprofit", _objPTaxSelfAssessment.selfamtincomeorprofit);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfincometaxcharge", _objPTaxSelfAssessment.selfincometaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfusccharge", _objPTaxSelfAssessment.selfusccharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfuscchargespouse", _objPTaxSelfAssessment.selfuscchargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfprsicharge", _objPTaxSelfAssessment.selfprsicharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfprsichargespouse", _objPTaxSelfAssessment.selfprsichargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@selftotaltaxcharge", _objPTaxSelfAssessment.selftotaltaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@selftaxpayablebeforeinterimrefunds", _objPTaxSelfAssessment.selftaxpayablebeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@selftaxoverpaidbeforeinterimrefunds", _objPTaxSelfAssessment.selftaxoverpaidbeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfinterimrefunds", _objPTaxSelfAssessment.selfinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfamttaxpayable", _objPTaxSelfAssessment.selfamttaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfamttaxoverpaid", _objPTaxSelfAssessment.selfamttaxoverpaid);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfamtsurchargedue", _objPTaxSelfAssessment.selfamtsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfamtlptsurchargedue", _objPTaxSelfAssessment.selfamtlptsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfamttaxpaiddirect", _objPTaxSelfAssessment.selfamttaxpaiddirect);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfbalancetaxpayable", _objPTaxSelfAssessment.selfbalancetaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfbalancetaxoverpaid", _objPTaxSelfAssessment.selfbalancetaxoverpaid);

                // The three text fields go through AddCharParameter rather than the double helper
                // used for the amounts.
                CommonFunc.AddCharParameter(objSqlCommand, "@agreewithfigures", _objPTaxSelfAssessment.agreewithfigures);
                CommonFunc.AddCharParameter(objSqlCommand, "@declareselfassessment", _objPTaxSelfAssessment.declareselfassessment);
                CommonFunc.AddCharParameter(objSqlCommand, "@reasonfordisagreeing", _objPTaxSelfAssessment.reasonfordisagreeing);
                CommonFunc.AddDblParameter(objSqlCommand, "@repaidcredits", _objPTaxSelfAssessment.repaidcredits);

                // amttaxpaiddirect is bound separately from the cce and self paid-direct amounts
                // above.
                CommonFunc.AddDblParameter(objSqlCommand, "@amttaxpaiddirect", _objPTaxSelfAssessment.amttaxpaiddirect);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxdeferred", _objPTaxSelfAssessment.cceamttaxdeferred);
                CommonFunc.AddDblParameter(objSqlCommand, "@selfamttaxdeferred", _objPTaxSelfAssessment.selfamttaxdeferred);
                // Runs whichever statement was chosen; any rows returned by the INSERT's trailing
                // SELECT are not read here.
                objSqlCommand.ExecuteNonQuery();
                // Close and Dispose here come before the two CommonFunc calls, which receive only
                // the connection string and do not reuse this connection.
                objSqlConnection.Close();
                objSqlCommand.Dispose();

                // Reached only if the write succeeded, because an exception above jumps straight
                // to the catch; it sets the refresh status for this client and year to "Yes".
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSelfAssessment.ClientID, _objPTaxSelfAssessment.PTaxYearID, "Yes", SQLConnectionString);
                // Passes selfamttaxpaiddirect, a literal 0 and TaxYear; in this method TaxYear is
                // used only here.
                CommonFunc.UpdatePaymentFromPmt(_objPTaxSelfAssessment.ClientID, _objPTaxSelfAssessment.PTaxYearID, _objPTaxSelfAssessment.selfamttaxpaiddirect, 0, TaxYear, SQLConnectionString);
            }
            catch (Exception ex)
            {
                // The string from ToString is discarded, so the exception is swallowed and the
                // method returns normally.
                ex.ToString();
            }
            finally
            {
                // By this point the reader was already closed after the count, or was never
                // created; a second Close does nothing.
                if (objSqlDataReader != null)
                {
                    objSqlDataReader.Close();
                }
                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }
                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }

        }

        /// <summary>
        /// Deletes every row for the client and year using a parameterised DELETE; when no row
        /// matches, nothing happens and no error is raised. Failures end in the catch's return, and
        /// finally still releases the connection and command.
        /// </summary>
        public void DeleteSelfAssesmentRecords(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;
            try
            {
                // The key values are sent as parameters, unlike the SELECT statements in this
                // class, which write the integers into the SQL text.
                String strSQLQuery = "Delete From PTaxSelfAssessment Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", intPTaxYearID);
                objSqlCommand.ExecuteNonQuery();
                objSqlConnection.Close();
                objSqlCommand.Dispose();
            }
            catch
            {
                // A return inside catch still runs finally before the method leaves.
                return;
            }
            finally
            {
                // A second Close after the normal-path Close does nothing.
                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }

                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes the row for this client and year when every column other than ClientID,
        /// PTaxYearID and ID reads as blank; the method returns nothing, so callers see the outcome
        /// only in the database. When no row exists the flag stays false, so the delete is still
        /// called and removes nothing.
        /// </summary>
        public void IsBlankData(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;

            SqlDataReader objSqlDataReader = null;

            try
            {
                // i, data and the flag are declared outside the loop; only the flag is read after
                // the scan.
                int i = 0;
                String data = "";
                bool boolReadData = false;
                // Selects every column, so the scan below follows whatever columns the table has,
                // in table order.
                String strSQLQuery = "Select * From PTaxSelfAssessment Where ClientID = " + intClientID.ToString();
                strSQLQuery += " And PTaxYearID = " + intPTaxYearID.ToString();
                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                objSqlDataReader = objSqlCommand.ExecuteReader();
                // Only the first matching row is examined.
                if (objSqlDataReader.Read())
                {
                    for (i = 0; i < objSqlDataReader.FieldCount; i++)
                    {
                        // Key and identity columns are skipped so that their non-zero values do
                        // not count as data.
                        if ((objSqlDataReader.GetName(i).ToString() != "ClientID") && (objSqlDataReader.GetName(i).ToString() != "PTaxYearID") && (objSqlDataReader.GetName(i).ToString() != "ID"))
                        {
                            // Trailing zeros and then trailing dots are stripped so that zeros in
                            // any decimal form collapse: "0.00" becomes "0." and then "0", and "0"
                            // becomes "". Non-zero numbers keep a digit, for example "150.50"
                            // becomes "150.5" and "100" becomes "1", so both still count as data.
                            data = (objSqlDataReader[i].ToString()).Trim();
                            data = data.TrimEnd('0');
                            data = data.TrimEnd('.');
                            // A value counts as data unless it is "0", "no" in any letter case,
                            // "0.00" or empty; DBNull reads as empty. The first column that holds
                            // data ends the scan.
                            if ((data != "0") && (data.Trim().ToUpper() != "NO") && (data != "0.00") && (data != ""))
                            {
                                boolReadData = true;
                                break;
                            }
                        }
                    }
                }
                // The reader and connection are closed before the delete, which opens a connection
                // of its own.
                objSqlDataReader.Close();
                objSqlConnection.Close();
                if (!boolReadData)
                {
                    // Runs when no non-blank column was found, including when the row does not
                    // exist.
                    DeleteSelfAssesmentRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
                // Any failure, including one raised inside the delete, ends the method quietly
                // after finally runs.
                return;
            }
            finally
            {
                if (objSqlDataReader != null)
                {
                    objSqlDataReader.Close();
                }
                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }
                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }
        }


        /// <summary>
        /// Recomputes the cce figures from the PTAXCalculations row through
        /// FetchPTaxCalculationRecord and writes them over the existing PTaxSelfAssessment row.
        /// This is an UPDATE only, so when no row exists nothing is written. When boolUpdateSelf is
        /// true, a second UPDATE on the same open connection copies the same computed values into
        /// the self columns.
        /// </summary>
        public void UpdateSelfAssessmentRevenueRecords(int intClientID, int intPTaxYearID, bool boolUpdateSelf, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;
            try
            {
                String strSQLQuery = "";
                // Fetched before this method's connection opens, using a separate connection; if
                // that fetch fails, the InitDatabaseField defaults come back and are written
                // below.
                clsPTaxSelfAssessment objPTaxSelfAssessment = FetchPTaxCalculationRecord(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                // Sets the cce amount columns and cceamttaxdeferred only; the text fields,
                // repaidcredits and amttaxpaiddirect are left as they are.
                strSQLQuery = "Update PTaxSelfAssessment Set cceamtincomeorprofit =   @cceamtincomeorprofit,  cceincometaxcharge =   @cceincometaxcharge , cceusccharge =   @cceusccharge ,  cceuscchargespouse =   @cceuscchargespouse ,  cceprsicharge =   @cceprsicharge , cceprsichargespouse =   @cceprsichargespouse, ";
                strSQLQuery += "ccetotaltaxcharge =   @ccetotaltaxcharge ,  ccetaxpayablebeforeinterimrefunds =   @ccetaxpayablebeforeinterimrefunds , ccetaxoverpaidbeforeinterimrefunds =   @ccetaxoverpaidbeforeinterimrefunds ,  cceinterimrefunds =   @cceinterimrefunds ,  cceamttaxpayable =   @cceamttaxpayable , ";
                strSQLQuery += "cceamttaxoverpaid =  @cceamttaxoverpaid ,  cceamtsurchargedue =  @cceamtsurchargedue ,  cceamtlptsurchargedue = @cceamtlptsurchargedue , cceamttaxpaiddirect =  @cceamttaxpaiddirect, ccebalancetaxpayable =  @ccebalancetaxpayable , ccebalancetaxoverpaid =  @ccebalancetaxoverpaid  , cceamttaxdeferred =@cceamttaxdeferred ";
                strSQLQuery += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                // The key parameters are taken from the fetched object, not from intClientID and
                // intPTaxYearID.
                CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", objPTaxSelfAssessment.ClientID);
                CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", objPTaxSelfAssessment.PTaxYearID);

                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtincomeorprofit", objPTaxSelfAssessment.cceamtincomeorprofit);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceincometaxcharge", objPTaxSelfAssessment.cceincometaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceusccharge", objPTaxSelfAssessment.cceusccharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceuscchargespouse", objPTaxSelfAssessment.cceuscchargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsicharge", objPTaxSelfAssessment.cceprsicharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsichargespouse", objPTaxSelfAssessment.cceprsichargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetotaltaxcharge", objPTaxSelfAssessment.ccetotaltaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxpayablebeforeinterimrefunds", objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxoverpaidbeforeinterimrefunds", objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceinterimrefunds", objPTaxSelfAssessment.cceinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpayable", objPTaxSelfAssessment.cceamttaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxoverpaid", objPTaxSelfAssessment.cceamttaxoverpaid);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtsurchargedue", objPTaxSelfAssessment.cceamtsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtlptsurchargedue", objPTaxSelfAssessment.cceamtlptsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpaiddirect", objPTaxSelfAssessment.cceamttaxpaiddirect);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxpayable", objPTaxSelfAssessment.ccebalancetaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxoverpaid", objPTaxSelfAssessment.ccebalancetaxoverpaid);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxdeferred", objPTaxSelfAssessment.cceamttaxdeferred);
                // The cce update is committed on its own before the self update, so a failure in
                // the second statement leaves the cce values already written.
                objSqlCommand.ExecuteNonQuery();
                // The self columns are touched only on request; otherwise they keep whatever
                // values they had before.
                if (boolUpdateSelf)
                {
                    // Each self column is assigned from the cce parameter of the same figure, so
                    // after this statement the self values equal the cce values just written.
                    strSQLQuery = "Update PTaxSelfAssessment Set selfamtincomeorprofit =   @cceamtincomeorprofit,  selfincometaxcharge =   @cceincometaxcharge , selfusccharge =   @cceusccharge ,  selfuscchargespouse =   @cceuscchargespouse ,  selfprsicharge =   @cceprsicharge , selfprsichargespouse =   @cceprsichargespouse, ";
                    strSQLQuery += "selftotaltaxcharge =   @ccetotaltaxcharge ,  selftaxpayablebeforeinterimrefunds =   @ccetaxpayablebeforeinterimrefunds , selftaxoverpaidbeforeinterimrefunds =   @ccetaxoverpaidbeforeinterimrefunds ,  selfinterimrefunds =   @cceinterimrefunds ,  selfamttaxpayable =   @cceamttaxpayable , ";
                    strSQLQuery += "selfamttaxoverpaid =  @cceamttaxoverpaid ,  selfamtsurchargedue =  @cceamtsurchargedue ,  selfamtlptsurchargedue = @cceamtlptsurchargedue , selfamttaxpaiddirect =  @cceamttaxpaiddirect, selfbalancetaxpayable =  @ccebalancetaxpayable , selfbalancetaxoverpaid =  @ccebalancetaxoverpaid  , selfamttaxdeferred = @cceamttaxdeferred ";
                    strSQLQuery += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    // Clear is needed because the parameters are added again under the same names;
                    // without it the collection would hold each name twice.
                    objSqlCommand.Parameters.Clear();
                    objSqlCommand.CommandText = strSQLQuery;
                    CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", objPTaxSelfAssessment.ClientID);
                    CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", objPTaxSelfAssessment.PTaxYearID);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamtincomeorprofit", objPTaxSelfAssessment.cceamtincomeorprofit);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceincometaxcharge", objPTaxSelfAssessment.cceincometaxcharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceusccharge", objPTaxSelfAssessment.cceusccharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceuscchargespouse", objPTaxSelfAssessment.cceuscchargespouse);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceprsicharge", objPTaxSelfAssessment.cceprsicharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceprsichargespouse", objPTaxSelfAssessment.cceprsichargespouse);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccetotaltaxcharge", objPTaxSelfAssessment.ccetotaltaxcharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxpayablebeforeinterimrefunds", objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxoverpaidbeforeinterimrefunds", objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceinterimrefunds", objPTaxSelfAssessment.cceinterimrefunds);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpayable", objPTaxSelfAssessment.cceamttaxpayable);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxoverpaid", objPTaxSelfAssessment.cceamttaxoverpaid);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamtsurchargedue", objPTaxSelfAssessment.cceamtsurchargedue);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamtlptsurchargedue", objPTaxSelfAssessment.cceamtlptsurchargedue);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpaiddirect", objPTaxSelfAssessment.cceamttaxpaiddirect);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxpayable", objPTaxSelfAssessment.ccebalancetaxpayable);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxoverpaid", objPTaxSelfAssessment.ccebalancetaxoverpaid);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxdeferred", objPTaxSelfAssessment.cceamttaxdeferred);
                    // This second statement uses the same connection, which is still open from the
                    // first.
                    objSqlCommand.ExecuteNonQuery();
                }
                objSqlConnection.Close();
                objSqlCommand.Dispose();
            }
            catch (Exception ex)
            {
                // The exception text is discarded; the return still runs finally.
                ex.ToString();
                return;
            }
            finally
            {
                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }

                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// First calls processXmlFileToDatabaseForSelfIT on the passed object with strFilename and
        /// boolUpdateSelf, then writes the object's cce fields, and copies them into the self
        /// columns when boolUpdateSelf is true, the same way as the other overload. A second,
        /// independent try block then, again only when boolUpdateSelf is true, reads PrelimTaxPaid
        /// from PTaxClientPayment and passes it to UpdateSelfAssessmentByPayment.
        /// </summary>
        public void UpdateSelfAssessmentRevenueRecords(clsPTaxSelfAssessment _objPTaxSelfAssessment, bool boolUpdateSelf, String strFilename, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;
            try
            {
                // If this call throws, nothing is written, but the payment step after the finally
                // block still runs.
                _objPTaxSelfAssessment.processXmlFileToDatabaseForSelfIT(strFilename, boolUpdateSelf);

                String strSQLQuery = "";
                // This UPDATE affects only an existing row; the key comes from the object's
                // ClientID and PTaxYearID.
                strSQLQuery = "Update PTaxSelfAssessment Set cceamtincomeorprofit =   @cceamtincomeorprofit,  cceincometaxcharge =   @cceincometaxcharge , cceusccharge =   @cceusccharge ,  cceuscchargespouse =   @cceuscchargespouse ,  cceprsicharge =   @cceprsicharge , cceprsichargespouse =   @cceprsichargespouse, ";
                strSQLQuery += "ccetotaltaxcharge =   @ccetotaltaxcharge ,  ccetaxpayablebeforeinterimrefunds =   @ccetaxpayablebeforeinterimrefunds , ccetaxoverpaidbeforeinterimrefunds =   @ccetaxoverpaidbeforeinterimrefunds ,  cceinterimrefunds =   @cceinterimrefunds ,  cceamttaxpayable =   @cceamttaxpayable , ";
                strSQLQuery += "cceamttaxoverpaid =  @cceamttaxoverpaid ,  cceamtsurchargedue =  @cceamtsurchargedue ,  cceamtlptsurchargedue = @cceamtlptsurchargedue , cceamttaxpaiddirect =  @cceamttaxpaiddirect, ccebalancetaxpayable =  @ccebalancetaxpayable , ccebalancetaxoverpaid =  @ccebalancetaxoverpaid  , cceamttaxdeferred =@cceamttaxdeferred ";
                strSQLQuery += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objPTaxSelfAssessment.ClientID);
                CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objPTaxSelfAssessment.PTaxYearID);

                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtincomeorprofit", _objPTaxSelfAssessment.cceamtincomeorprofit);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceincometaxcharge", _objPTaxSelfAssessment.cceincometaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceusccharge", _objPTaxSelfAssessment.cceusccharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceuscchargespouse", _objPTaxSelfAssessment.cceuscchargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsicharge", _objPTaxSelfAssessment.cceprsicharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsichargespouse", _objPTaxSelfAssessment.cceprsichargespouse);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetotaltaxcharge", _objPTaxSelfAssessment.ccetotaltaxcharge);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxpayablebeforeinterimrefunds", _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxoverpaidbeforeinterimrefunds", _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceinterimrefunds", _objPTaxSelfAssessment.cceinterimrefunds);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpayable", _objPTaxSelfAssessment.cceamttaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxoverpaid", _objPTaxSelfAssessment.cceamttaxoverpaid);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtsurchargedue", _objPTaxSelfAssessment.cceamtsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtlptsurchargedue", _objPTaxSelfAssessment.cceamtlptsurchargedue);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpaiddirect", _objPTaxSelfAssessment.cceamttaxpaiddirect);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxpayable", _objPTaxSelfAssessment.ccebalancetaxpayable);
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxoverpaid", _objPTaxSelfAssessment.ccebalancetaxoverpaid);
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxdeferred", _objPTaxSelfAssessment.cceamttaxdeferred);
                objSqlCommand.ExecuteNonQuery();
                // Same behaviour as the other overload: the self columns change only when
                // requested.
                if (boolUpdateSelf)
                {
                    // Assigns the self columns from the cce parameters, so the self figures are
                    // made equal to the object's cce figures.
                    strSQLQuery = "Update PTaxSelfAssessment Set selfamtincomeorprofit =   @cceamtincomeorprofit,  selfincometaxcharge =   @cceincometaxcharge , selfusccharge =   @cceusccharge ,  selfuscchargespouse =   @cceuscchargespouse ,  selfprsicharge =   @cceprsicharge , selfprsichargespouse =   @cceprsichargespouse, ";
                    strSQLQuery += "selftotaltaxcharge =   @ccetotaltaxcharge ,  selftaxpayablebeforeinterimrefunds =   @ccetaxpayablebeforeinterimrefunds , selftaxoverpaidbeforeinterimrefunds =   @ccetaxoverpaidbeforeinterimrefunds ,  selfinterimrefunds =   @cceinterimrefunds ,  selfamttaxpayable =   @cceamttaxpayable , ";
                    strSQLQuery += "selfamttaxoverpaid =  @cceamttaxoverpaid ,  selfamtsurchargedue =  @cceamtsurchargedue ,  selfamtlptsurchargedue = @cceamtlptsurchargedue , selfamttaxpaiddirect =  @cceamttaxpaiddirect, selfbalancetaxpayable =  @ccebalancetaxpayable , selfbalancetaxoverpaid =  @ccebalancetaxoverpaid , selfamttaxdeferred =@cceamttaxdeferred ";
                    strSQLQuery += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    // Clear is needed because the same parameter names are added again.
                    objSqlCommand.Parameters.Clear();
                    objSqlCommand.CommandText = strSQLQuery;
                    CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objPTaxSelfAssessment.ClientID);
                    CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objPTaxSelfAssessment.PTaxYearID);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamtincomeorprofit", _objPTaxSelfAssessment.cceamtincomeorprofit);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceincometaxcharge", _objPTaxSelfAssessment.cceincometaxcharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceusccharge", _objPTaxSelfAssessment.cceusccharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceuscchargespouse", _objPTaxSelfAssessment.cceuscchargespouse);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceprsicharge", _objPTaxSelfAssessment.cceprsicharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceprsichargespouse", _objPTaxSelfAssessment.cceprsichargespouse);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccetotaltaxcharge", _objPTaxSelfAssessment.ccetotaltaxcharge);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxpayablebeforeinterimrefunds", _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxoverpaidbeforeinterimrefunds", _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceinterimrefunds", _objPTaxSelfAssessment.cceinterimrefunds);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpayable", _objPTaxSelfAssessment.cceamttaxpayable);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxoverpaid", _objPTaxSelfAssessment.cceamttaxoverpaid);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamtsurchargedue", _objPTaxSelfAssessment.cceamtsurchargedue);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamtlptsurchargedue", _objPTaxSelfAssessment.cceamtlptsurchargedue);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpaiddirect", _objPTaxSelfAssessment.cceamttaxpaiddirect);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxpayable", _objPTaxSelfAssessment.ccebalancetaxpayable);
                    CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxoverpaid", _objPTaxSelfAssessment.ccebalancetaxoverpaid);
                    CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxdeferred", _objPTaxSelfAssessment.cceamttaxdeferred);
                    objSqlCommand.ExecuteNonQuery();
                }
                objSqlConnection.Close();
                objSqlCommand.Dispose();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                // This finally block runs before the second try, so the connection is released
                // before the payment step opens its own.
                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }

                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }
            // A separate try keeps a failure in the write above from skipping the payment step,
            // and any failure here is swallowed as well.
            try
            {
                if (boolUpdateSelf)
                {
                    // Reads PrelimTaxPaid from PTaxClientPayment for this client and year, passing
                    // a literal 0 along with the column and table names.
                    double PrelimTaxPaid = CommonFunc.GetDoubleValue(_objPTaxSelfAssessment.ClientID, _objPTaxSelfAssessment.PTaxYearID, "PrelimTaxPaid", "PTaxClientPayment", 0, SQLConnectionString);
                    // Runs after the self columns were overwritten above, so it works on the
                    // freshly copied self figures.
                    CommonFunc.UpdateSelfAssessmentByPayment(_objPTaxSelfAssessment.ClientID, _objPTaxSelfAssessment.PTaxYearID, PrelimTaxPaid, SQLConnectionString);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false only when a row exists whose key matches and whose every cce column,
        /// including cceamttaxdeferred, equals the object's value rounded to two places. In every
        /// other case, including when no row exists or any error occurs, it returns true.
        /// </summary>
        public bool ISRecordChanged(clsPTaxSelfAssessment _objPTaxSelfAssessment, String strFilename, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;
            try
            {
                int count = 0;
                // Called on the object with the file name before its cce fields are read into the
                // parameters.
                _objPTaxSelfAssessment.CompareXmlFileToDatabaseForSelfIT(strFilename);

                String strSQLQuery = "";
                // Equality is tested in SQL on all cce columns in one WHERE clause, so a single
                // differing column makes the count 0. The self columns and the text fields are not
                // compared.
                strSQLQuery = "SELECT COUNT(*) as CNT from  PTaxSelfAssessment WHERE  ClientID=@ClientID and PTaxYearID=@PTaxYearID and cceamtincomeorprofit =  @cceamtincomeorprofit and  cceincometaxcharge =   @cceincometaxcharge and cceusccharge =   @cceusccharge and  cceuscchargespouse =   @cceuscchargespouse and  cceprsicharge =   @cceprsicharge and cceprsichargespouse =   @cceprsichargespouse and ";
                strSQLQuery += "ccetotaltaxcharge =   @ccetotaltaxcharge and  ccetaxpayablebeforeinterimrefunds =   @ccetaxpayablebeforeinterimrefunds and ccetaxoverpaidbeforeinterimrefunds =   @ccetaxoverpaidbeforeinterimrefunds and  cceinterimrefunds =   @cceinterimrefunds and  cceamttaxpayable =   @cceamttaxpayable and ";
                strSQLQuery += "cceamttaxoverpaid =  @cceamttaxoverpaid and  cceamtsurchargedue =  @cceamtsurchargedue and  cceamtlptsurchargedue = @cceamtlptsurchargedue and cceamttaxpaiddirect =  @cceamttaxpaiddirect and ccebalancetaxpayable =  @ccebalancetaxpayable and ccebalancetaxoverpaid =  @ccebalancetaxoverpaid  and cceamttaxdeferred=@cceamttaxdeferred ";
                
                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objPTaxSelfAssessment.ClientID);
                CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objPTaxSelfAssessment.PTaxYearID);
                // Each value is rounded to 2 places with CommonFunc.Round before the exact
                // comparison: 1234.567 is sent as 1234.57 and matches a stored 1234.57, while a
                // stored 1234.56 gives a count of 0 and a result of true.
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtincomeorprofit", CommonFunc.Round(_objPTaxSelfAssessment.cceamtincomeorprofit, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceincometaxcharge", CommonFunc.Round(_objPTaxSelfAssessment.cceincometaxcharge, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceusccharge", CommonFunc.Round(_objPTaxSelfAssessment.cceusccharge, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceuscchargespouse", CommonFunc.Round(_objPTaxSelfAssessment.cceuscchargespouse, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsicharge", CommonFunc.Round(_objPTaxSelfAssessment.cceprsicharge, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceprsichargespouse", CommonFunc.Round(_objPTaxSelfAssessment.cceprsichargespouse, 2));
                // Two parameter additions sit on this line; the second binds
                // ccetaxpayablebeforeinterimrefunds.
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetotaltaxcharge", CommonFunc.Round(_objPTaxSelfAssessment.ccetotaltaxcharge, 2)); CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxpayablebeforeinterimrefunds", CommonFunc.Round(_objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@ccetaxoverpaidbeforeinterimrefunds", CommonFunc.Round(_objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceinterimrefunds", CommonFunc.Round(_objPTaxSelfAssessment.cceinterimrefunds, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpayable", CommonFunc.Round(_objPTaxSelfAssessment.cceamttaxpayable, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxoverpaid", CommonFunc.Round(_objPTaxSelfAssessment.cceamttaxoverpaid, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtsurchargedue", CommonFunc.Round(_objPTaxSelfAssessment.cceamtsurchargedue, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamtlptsurchargedue", CommonFunc.Round(_objPTaxSelfAssessment.cceamtlptsurchargedue, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxpaiddirect", CommonFunc.Round(_objPTaxSelfAssessment.cceamttaxpaiddirect, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxpayable", CommonFunc.Round(_objPTaxSelfAssessment.ccebalancetaxpayable, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@ccebalancetaxoverpaid", CommonFunc.Round(_objPTaxSelfAssessment.ccebalancetaxoverpaid, 2));
                CommonFunc.AddDblParameter(objSqlCommand, "@cceamttaxdeferred", CommonFunc.Round(_objPTaxSelfAssessment.cceamttaxdeferred, 2));

                // This reader is local to the try, so finally cannot reach it; on the normal path
                // it is closed just below.
                SqlDataReader objSqlDataReader = objSqlCommand.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    // COUNT(*) returns one row, so count holds the number of rows that matched on
                    // every column.
                    count = GlobalFunction.SetIntegerValue(objSqlDataReader["CNT"].ToString());
                }
                objSqlDataReader.Close();
                objSqlConnection.Close();
                objSqlCommand.Dispose();
                // Any positive count means at least one row matches the rounded values, so the
                // record is reported as unchanged.
                if (count > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                // Any failure, including one thrown by the comparison call on the object, is
                // reported as a change.
                return true;
            }
            finally
            {
                // This also runs after the returns above; repeating Close and Dispose after the
                // normal path does nothing.
                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }

                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Builds a clsPTaxSelfAssessment whose cce fields are derived from the PTAXCalculations
        /// row for the client and year; UpdateSelfAssessmentRevenueRecords writes the result.
        /// Interim refunds, surcharges and direct payments are fixed at 0, so the payable and
        /// overpaid chain depends only on the sign of SummaryCalculationtotalliability. With no
        /// row, or on error, the InitDatabaseField defaults are returned.
        /// </summary>
        private clsPTaxSelfAssessment FetchPTaxCalculationRecord(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSqlConnection = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDataReader = null;

            // Only cce fields are assigned below; every other field keeps its InitDatabaseField
            // value.
            clsPTaxSelfAssessment _objPTaxSelfAssessment = new clsPTaxSelfAssessment();
            _objPTaxSelfAssessment.InitDatabaseField();
            try
            {
                // USC is summed in SQL across five columns for each person; in SQL Server a NULL
                // in any one of them makes the whole sum NULL, which reaches SetDoubleValue as an
                // empty string.
                String strSQLQuery = "select NetPositionincome , TaxableIncometotalincometax , AddTaxOntotal , TRSMedicalInsuranceamount , (USCSelftax1 + USCSelftax2 + USCSelftax3 + USCSelftax4 + USCSelftax5) as USCSelftax , ";
                strSQLQuery += " (USCSpousetax1 + USCSpousetax2 + USCSpousetax3 + USCSpousetax4 + USCSpousetax5) as USCSpousetax , PRSISelftax , PRSISelfchildcaretax ,";
                strSQLQuery += " PRSISpousetax , PRSISpousechildcaretax , SummaryCalculationtotalliability , TRSMedicalInsurancetax , SummaryCalculationtotalliabilitytaxdeferred from PTAXCalculations Where ClientID = " + intClientID.ToString();
                strSQLQuery += " And PTaxYearID = " + intPTaxYearID.ToString();
                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                objSqlCommand = new SqlCommand(strSQLQuery, objSqlConnection);
                objSqlDataReader = objSqlCommand.ExecuteReader();
                // Only the first returned row is used.
                if (objSqlDataReader.Read())
                {
                    _objPTaxSelfAssessment.cceamtincomeorprofit = GlobalFunction.SetDoubleValue(objSqlDataReader["NetPositionincome"].ToString());
                    // The income tax charge adds three columns, for example 4000 + 500 + 300 =
                    // 4800.
                    _objPTaxSelfAssessment.cceincometaxcharge = GlobalFunction.SetDoubleValue(objSqlDataReader["TaxableIncometotalincometax"].ToString()) + GlobalFunction.SetDoubleValue(objSqlDataReader["AddTaxOntotal"].ToString()) + GlobalFunction.SetDoubleValue(objSqlDataReader["TRSMedicalInsurancetax"].ToString());
                    _objPTaxSelfAssessment.cceusccharge = GlobalFunction.SetDoubleValue(objSqlDataReader["USCSelftax"].ToString().Trim());
                    _objPTaxSelfAssessment.cceuscchargespouse = GlobalFunction.SetDoubleValue(objSqlDataReader["USCSpousetax"].ToString().Trim());
                    // The PRSI charge for each person adds the base tax and the childcare tax
                    // columns.
                    _objPTaxSelfAssessment.cceprsicharge = GlobalFunction.SetDoubleValue(objSqlDataReader["PRSISelftax"].ToString()) + GlobalFunction.SetDoubleValue(objSqlDataReader["PRSISelfchildcaretax"].ToString());
                    _objPTaxSelfAssessment.cceprsichargespouse = GlobalFunction.SetDoubleValue(objSqlDataReader["PRSISpousetax"].ToString()) + GlobalFunction.SetDoubleValue(objSqlDataReader["PRSISpousechildcaretax"].ToString());
                    // The total is the sum of the five charges: 4800 income tax + 700 USC + 1000
                    // PRSI, with both spouse figures at 0, gives 6500.
                    _objPTaxSelfAssessment.ccetotaltaxcharge = _objPTaxSelfAssessment.cceincometaxcharge + _objPTaxSelfAssessment.cceusccharge + _objPTaxSelfAssessment.cceprsicharge + _objPTaxSelfAssessment.cceuscchargespouse + _objPTaxSelfAssessment.cceprsichargespouse;

                    // The liability is split by sign: 1200 gives payable 1200 and overpaid 0, and
                    // -300 gives payable 0 and overpaid 300 through Math.Abs, so at most one of
                    // the two is non-zero and a liability of 0 gives two zeros.
                    if (GlobalFunction.SetDoubleValue(objSqlDataReader["SummaryCalculationtotalliability"].ToString()) >= 0)
                    {
                        _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds = GlobalFunction.SetDoubleValue(objSqlDataReader["SummaryCalculationtotalliability"].ToString());
                        _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds = 0;
                    }
                    else
                    {
                        _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds = 0;
                        _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds = Math.Abs(GlobalFunction.SetDoubleValue(objSqlDataReader["SummaryCalculationtotalliability"].ToString()));
                    }
                    // Fixed at 0, which keeps the next test down to payable minus overpaid.
                    _objPTaxSelfAssessment.cceinterimrefunds = 0;
                    // Because one of the two amounts is always 0, the >= 0 branch has overpaid 0
                    // and sums to the payable amount, and the else branch has payable 0 and sums
                    // to the positive overpaid amount; for -300, 0 - 300 + 0 < 0 gives
                    // cceamttaxoverpaid 300.
                    if (_objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds + (_objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds * -1) + _objPTaxSelfAssessment.cceinterimrefunds >= 0)
                    {
                        _objPTaxSelfAssessment.cceamttaxpayable = _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds + _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds + _objPTaxSelfAssessment.cceinterimrefunds;
                        _objPTaxSelfAssessment.cceamttaxoverpaid = 0;
                    }
                    else
                    {
                        _objPTaxSelfAssessment.cceamttaxpayable = 0;
                        _objPTaxSelfAssessment.cceamttaxoverpaid = _objPTaxSelfAssessment.ccetaxpayablebeforeinterimrefunds + _objPTaxSelfAssessment.ccetaxoverpaidbeforeinterimrefunds + _objPTaxSelfAssessment.cceinterimrefunds;
                    }
                    // With surcharges and direct payments all 0, the balance step below only
                    // carries the amounts above through unchanged.
                    _objPTaxSelfAssessment.cceamtsurchargedue = 0;
                    _objPTaxSelfAssessment.cceamtlptsurchargedue = 0;
                    _objPTaxSelfAssessment.cceamttaxpaiddirect = 0;
                    // The same sign pattern one level down: balance payable equals
                    // cceamttaxpayable and balance overpaid equals cceamttaxoverpaid; for the -300
                    // case, 0 - 300 + 0 + 0 - 0 < 0 gives ccebalancetaxoverpaid 300.
                    if (_objPTaxSelfAssessment.cceamttaxpayable + (_objPTaxSelfAssessment.cceamttaxoverpaid * -1) + _objPTaxSelfAssessment.cceamtsurchargedue + _objPTaxSelfAssessment.cceamtlptsurchargedue - _objPTaxSelfAssessment.cceamttaxpaiddirect >= 0)
                    {
                        _objPTaxSelfAssessment.ccebalancetaxpayable = _objPTaxSelfAssessment.cceamttaxpayable + _objPTaxSelfAssessment.cceamttaxoverpaid + _objPTaxSelfAssessment.cceamtsurchargedue + _objPTaxSelfAssessment.cceamtlptsurchargedue - _objPTaxSelfAssessment.cceamttaxpaiddirect;
                        _objPTaxSelfAssessment.ccebalancetaxoverpaid = 0;
                    }
                    else
                    {
                        _objPTaxSelfAssessment.ccebalancetaxpayable = 0;
                        _objPTaxSelfAssessment.ccebalancetaxoverpaid = _objPTaxSelfAssessment.cceamttaxpayable + _objPTaxSelfAssessment.cceamttaxoverpaid + _objPTaxSelfAssessment.cceamtsurchargedue + _objPTaxSelfAssessment.cceamtlptsurchargedue - _objPTaxSelfAssessment.cceamttaxpaiddirect;
                    }
                    // The deferred figure is copied directly and takes no part in the payable and
                    // overpaid chain.
                    _objPTaxSelfAssessment.cceamttaxdeferred = GlobalFunction.SetDoubleValue(objSqlDataReader["SummaryCalculationtotalliabilitytaxdeferred"].ToString());
                }

                objSqlDataReader.Close();
                objSqlConnection.Close();
                // Closed here on success and again in finally, where repeated calls do nothing.
                objSqlCommand.Dispose();
                
            }
            catch
            {
            }
            finally
            {
                if (objSqlDataReader != null)
                {
                    objSqlDataReader.Close();
                }

                if (objSqlConnection != null)
                {
                    objSqlConnection.Close();
                }

                if (objSqlCommand != null)
                {
                    objSqlCommand.Dispose();
                }
            }
            // Always returns an object, never null, because the catch does not rethrow.
            return _objPTaxSelfAssessment;
        }



    }
}
