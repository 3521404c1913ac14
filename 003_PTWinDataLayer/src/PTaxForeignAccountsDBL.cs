/*
 * Manages the numbered foreign account rows (fbanum) a client keeps for one tax year in
 * PTaxForeignAccounts, each holding bank name, account date, amount deposited and intermediary
 * name for the client and for the spouse. Reads return either a DataTable of all rows ordered by
 * fbanum or a clsPTaxForeignAccounts filled from one row, including a lookup under a previous
 * year's id. A save counts the matching row to choose UPDATE or INSERT, flags the tax calculation
 * for refresh and then calls IsBlankData, which deletes the row when no value column holds data.
 * Deleting goes through DeleteForeignAccountsRecords and UpdateFBANo so the fbanum values above
 * the removed one shift down by one. Each method opens its own connection and drops exceptions in
 * an empty catch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Keeps no fields; every method works only from its arguments and a SqlConnection it opens and
    /// closes itself.
    /// </summary>
    public class PTaxForeignAccountsDBL
    {
        /// <summary>
        /// Returns all rows for the client and year ordered by fbanum, with every column of the
        /// table. The query text is built before the try, and the empty table created first is what
        /// comes back when the connection or the fill fails.
        /// </summary>
        public DataTable FetchForeignAccountsRecordDTBL(String SQLConnectionString, 
            int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataAdapter objSQLDtaAdap = null;
            String strSQLQry = "";
            DataTable objResultTbl = new DataTable();

            strSQLQry = "select * from PTaxForeignAccounts where clientid= " + intClientID.ToString()
                + " And ptaxyearid= " + intPTaxYearID.ToString()
                + " order by fbanum asc ";

            try
            {
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                // The adapter uses the command and its already open connection; Fill leaves an
                // open connection open, so the finally block closes it.
                objSQLDtaAdap = new SqlDataAdapter(objSQLComm);
                objSQLDtaAdap.Fill(objResultTbl);
            }
            catch
            {
            }
            finally
            {
                if (objSQLDtaAdap != null) objSQLDtaAdap.Dispose();
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
            return objResultTbl;
        }
        /// <summary>
        /// Fills a clsPTaxForeignAccounts from the first row matching the client and year, with no
        /// fbanum filter and no ORDER BY, so when several accounts exist the row used is whichever
        /// the server returns first. fbanum is not set on the result.
        /// </summary>
        public clsPTaxForeignAccounts FetchForeignAccountsRecord(String SQLConnectionString, 
            int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            clsPTaxForeignAccounts objPTaxForeignAccounts = null;
            try
            {
                String strSQLQry = "Select * From PTaxForeignAccounts Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString();

                // The object is created and initialized before connecting, so a missing row or a
                // failed query returns it with its InitDatabaseField values rather than null.
                objPTaxForeignAccounts = new clsPTaxForeignAccounts();
                objPTaxForeignAccounts.InitDatabaseField();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    objPTaxForeignAccounts.ClientID = GlobalFunction.SetIntegerValue(objSQLRead["ClientID"].ToString());
                    objPTaxForeignAccounts.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLRead["PTaxYearID"].ToString());
                    // Text columns are taken as their ToString value, so NULL becomes an empty
                    // string; dates and amounts pass as text through SetDateTimeValue and
                    // SetDoubleValue. The columns nameintermediary and nameintermediaryspouse feed
                    // properties with longer names.
                    objPTaxForeignAccounts.bankname = objSQLRead["bankname"].ToString();
                    objPTaxForeignAccounts.banknamespouse = objSQLRead["banknamespouse"].ToString();
                    objPTaxForeignAccounts.dateacct = GlobalFunction.SetDateTimeValue(objSQLRead["dateacct"].ToString());
                    objPTaxForeignAccounts.dateacctspouse = GlobalFunction.SetDateTimeValue(objSQLRead["dateacctspouse"].ToString());
                    objPTaxForeignAccounts.amountdeposited = GlobalFunction.SetDoubleValue(objSQLRead["amountdeposited"].ToString());
                    objPTaxForeignAccounts.amountdepositedspouse = GlobalFunction.SetDoubleValue(objSQLRead["amountdepositedspouse"].ToString());
                    objPTaxForeignAccounts.nameintermediaryforeignacct = objSQLRead["nameintermediary"].ToString();
                    objPTaxForeignAccounts.nameintermediaryforeignacctspouse = objSQLRead["nameintermediaryspouse"].ToString();
                }

            }
            catch
            {
            }
            finally
            {
                if (objSQLRead != null) objSQLRead.Close();
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
            return objPTaxForeignAccounts;
        }
        /// <summary>
        /// Overload that reads the account at one fbanum for the client and year; fbanum on the
        /// result is copied from intFBANUM only when the row exists, otherwise it keeps its
        /// initialized value.
        /// </summary>
        public clsPTaxForeignAccounts FetchForeignAccountsRecord(String SQLConnectionString, int intClientID
                                                                        , int intPTaxYearID, int intFBANUM, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            clsPTaxForeignAccounts objPTaxForeignAccounts = null;

            try
            {
                String strSQLQry = "";

                strSQLQry = "Select * From PTaxForeignAccounts Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString() + " And fbanum = " + intFBANUM.ToString();

                objPTaxForeignAccounts = new clsPTaxForeignAccounts();
                objPTaxForeignAccounts.InitDatabaseField();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    objPTaxForeignAccounts.ClientID = GlobalFunction.SetIntegerValue(objSQLRead["ClientID"].ToString());
                    objPTaxForeignAccounts.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLRead["PTaxYearID"].ToString());
                    objPTaxForeignAccounts.bankname = objSQLRead["bankname"].ToString();
                    objPTaxForeignAccounts.banknamespouse = objSQLRead["banknamespouse"].ToString();
                    objPTaxForeignAccounts.dateacct = GlobalFunction.SetDateTimeValue(objSQLRead["dateacct"].ToString());
                    objPTaxForeignAccounts.dateacctspouse = GlobalFunction.SetDateTimeValue(objSQLRead["dateacctspouse"].ToString());
                    objPTaxForeignAccounts.amountdeposited = GlobalFunction.SetDoubleValue(objSQLRead["amountdeposited"].ToString());
                    objPTaxForeignAccounts.amountdepositedspouse = GlobalFunction.SetDoubleValue(objSQLRead["amountdepositedspouse"].ToString());
                    objPTaxForeignAccounts.nameintermediaryforeignacct = objSQLRead["nameintermediary"].ToString();
                    objPTaxForeignAccounts.nameintermediaryforeignacctspouse = objSQLRead["nameintermediaryspouse"].ToString();
                    objPTaxForeignAccounts.fbanum = intFBANUM;
                }
            }
            catch
            {
            }
            finally
            {
                if (objSQLRead != null) objSQLRead.Close();
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
            return objPTaxForeignAccounts;
        }

        /// <summary>
        /// Reads the first account row stored under intLastYrPTaxYearID, the previous year's id as
        /// supplied by the caller. When found, PTaxYearID on the result is that previous year's id
        /// as read, so a caller that passes it to SaveForeignAccountsRecords writes to that year
        /// unless it sets the current id first.
        /// </summary>
        public clsPTaxForeignAccounts FetchPrevYearRecord(String SQLConnectionString, int intClientID,
                                                                        int intLastYrPTaxYearID, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            clsPTaxForeignAccounts objPTaxForeignAccounts = null;
            try
            {
                String strSQLQry = "Select * From PTaxForeignAccounts Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intLastYrPTaxYearID.ToString();

                objPTaxForeignAccounts = new clsPTaxForeignAccounts();
                objPTaxForeignAccounts.InitDatabaseField();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    objPTaxForeignAccounts.ClientID = GlobalFunction.SetIntegerValue(objSQLRead["ClientID"].ToString());
                    objPTaxForeignAccounts.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLRead["PTaxYearID"].ToString());
                    objPTaxForeignAccounts.bankname = objSQLRead["bankname"].ToString();
                    objPTaxForeignAccounts.banknamespouse = objSQLRead["banknamespouse"].ToString();
                    objPTaxForeignAccounts.dateacct = GlobalFunction.SetDateTimeValue(objSQLRead["dateacct"].ToString());
                    objPTaxForeignAccounts.dateacctspouse = GlobalFunction.SetDateTimeValue(objSQLRead["dateacctspouse"].ToString());
                    objPTaxForeignAccounts.amountdeposited = GlobalFunction.SetDoubleValue(objSQLRead["amountdeposited"].ToString());
                    objPTaxForeignAccounts.amountdepositedspouse = GlobalFunction.SetDoubleValue(objSQLRead["amountdepositedspouse"].ToString());
                    objPTaxForeignAccounts.nameintermediaryforeignacct = objSQLRead["nameintermediary"].ToString();
                    objPTaxForeignAccounts.nameintermediaryforeignacctspouse = objSQLRead["nameintermediaryspouse"].ToString();
                }
                else
                {
                    // With no row the fields are set back to their InitDatabaseField values, the
                    // same state the object had before the read.
                    objPTaxForeignAccounts.InitDatabaseField();
                }

            }
            catch
            {
            }
            finally
            {
                if (objSQLRead != null) objSQLRead.Close();
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
            return objPTaxForeignAccounts;
        }
        /// <summary>
        /// Writes the object's fields as account number intFBANUM; ClientID and PTaxYearID come
        /// from the object, the account number from the argument.
        /// </summary>
        public void SaveForeignAccountsRecords(clsPTaxForeignAccounts _objPTaxForeignAccounts,
            String SQLConnectionString, int intFBANUM, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;

            try
            {
                int intRecCount = 0;
                String strSQLQry = "";
                // Counts rows at this fbanum: above zero chooses UPDATE, zero chooses INSERT, both
                // using the same eleven parameters.
                strSQLQry = "Select count(*) as RECCOUNT  From PTaxForeignAccounts Where ClientID = " + _objPTaxForeignAccounts.ClientID.ToString();
                strSQLQry += " And PTaxYearID = " + _objPTaxForeignAccounts.PTaxYearID.ToString() + " And fbanum = " + intFBANUM.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(objSQLRead["RECCOUNT"].ToString());
                }
                // Only the reader is closed and the connection stays open; without multiple active
                // result sets a connection cannot run another command while a reader on it is
                // open.
                objSQLRead.Close();

                if (intRecCount > 0)
                {
                    strSQLQry = "Update PTaxForeignAccounts Set bankname=@bankname, banknamespouse=@banknamespouse, dateacct=@dateacct, dateacctspouse=@dateacctspouse, amountdeposited=@amountdeposited, amountdepositedspouse=@amountdepositedspouse, nameintermediary=@nameintermediary, nameintermediaryspouse=@nameintermediaryspouse ";
                    strSQLQry += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and fbanum=@fbanum";
                }
                else
                {
                    strSQLQry = "Insert into PTaxForeignAccounts (ClientID, PTaxYearID, bankname, banknamespouse, dateacct, dateacctspouse, amountdeposited, amountdepositedspouse, nameintermediary, nameintermediaryspouse,fbanum) ";
                    strSQLQry += "Values(@ClientID, @PTaxYearID, @bankname, @banknamespouse, @dateacct, @dateacctspouse, @amountdeposited, @amountdepositedspouse, @nameintermediary, @nameintermediaryspouse,@fbanum)  SELECT @@IDENTITY AS ID";
                }

                // Opens the connection only if it is closed, since Open on an open connection
                // throws; here it is normally still open from the count.
                if (objSQLConn.State == System.Data.ConnectionState.Closed) objSQLConn.Open();
                objSQLComm.CommandText = strSQLQry;


                // Parameters are added after CommandText is replaced because the count query used
                // none; the two intermediary properties bind to parameters with shorter names.
                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", _objPTaxForeignAccounts.ClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", _objPTaxForeignAccounts.PTaxYearID);
                CommonFunc.AddCharParameter(objSQLComm, "@bankname", _objPTaxForeignAccounts.bankname);
                CommonFunc.AddCharParameter(objSQLComm, "@banknamespouse", _objPTaxForeignAccounts.banknamespouse);
                CommonFunc.AddDateParameter(objSQLComm, "@dateacct", _objPTaxForeignAccounts.dateacct);
                CommonFunc.AddDateParameter(objSQLComm, "@dateacctspouse", _objPTaxForeignAccounts.dateacctspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@amountdeposited", _objPTaxForeignAccounts.amountdeposited);
                CommonFunc.AddDblParameter(objSQLComm, "@amountdepositedspouse", _objPTaxForeignAccounts.amountdepositedspouse);
                CommonFunc.AddCharParameter(objSQLComm, "@nameintermediary", _objPTaxForeignAccounts.nameintermediaryforeignacct);
                CommonFunc.AddCharParameter(objSQLComm, "@nameintermediaryspouse", _objPTaxForeignAccounts.nameintermediaryforeignacctspouse);
                CommonFunc.AddIntParameter(objSQLComm, "@fbanum", intFBANUM);
                
                objSQLComm.ExecuteNonQuery();

                // The refresh flag is set only when the write succeeded; an exception earlier
                // skips it.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxForeignAccounts.ClientID, _objPTaxForeignAccounts.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (objSQLRead != null) objSQLRead.Close();
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }

            // Runs after finally whether or not the write succeeded, removing the account if it
            // now holds no data and shifting the ones above it. Example: accounts 1, 2, 3 with
            // account 2 saved so that every value column is empty or zero; row 2 is deleted and
            // account 3 becomes 2.
            IsBlankData(SQLConnectionString, _objPTaxForeignAccounts.ClientID, 
                _objPTaxForeignAccounts.PTaxYearID, intFBANUM, TaxYear);
        }
        /// <summary>
        /// Deletes account intFBANUM when every column other than ClientID, PTaxYearID, ID and
        /// fbanum reads as blank. A missing row also leaves blnNAfound false, so the delete and the
        /// shift of higher fbanum values still run.
        /// </summary>
        public void IsBlankData(String SQLConnectionString, int intClientID, 
            int intPTaxYearID, int intFBANUM, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            try
            {
                int intcountvar = 0;
                String stringvalue = "";
                bool blnNAfound = false;
                String strSQLQry = "";

                strSQLQry = "Select * From PTaxForeignAccounts Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString() + " And fbanum=" + intFBANUM.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    for (intcountvar = 0; intcountvar < objSQLRead.FieldCount; intcountvar++)
                    {
                        if (objSQLRead.GetName(intcountvar).ToString() != "ClientID" && objSQLRead.GetName(intcountvar).ToString() != "PTaxYearID" &&
                            objSQLRead.GetName(intcountvar).ToString() != "ID" && objSQLRead.GetName(intcountvar).ToString() != "fbanum")
                        {
                            // Each value is compared as text after trimming trailing zeros and
                            // then a trailing point: "0.00" reduces to "0" and "0" to "", both
                            // blank, while "250.00" becomes "250." then "250" and counts as data.
                            // The "NO" test is case-insensitive through ToUpper, and NULL reads as
                            // "".
                            stringvalue = objSQLRead[intcountvar].ToString().Trim();
                            stringvalue = stringvalue.TrimEnd('0');
                            stringvalue = stringvalue.TrimEnd('.');

                            if (stringvalue != "0" && stringvalue.Trim().ToUpper() != "NO" && stringvalue != "0.00" && stringvalue != "")
                            {
                                blnNAfound = true;
                                break;
                            }
                        }
                    }
                }
                
                // The reader and its connection stay open until finally; the delete works through
                // a separate connection that DeleteForeignAccountsRecords opens.
                if (blnNAfound == false)
                {
                    DeleteForeignAccountsRecords(SQLConnectionString, intClientID, intPTaxYearID, intFBANUM, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (objSQLRead != null) objSQLRead.Close();
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
        }

        /// <summary>
        /// Deletes one account row and then calls UpdateFBANo; the shift runs only if the delete
        /// did not throw, and runs even when no row matched. No refresh flag is set here.
        /// </summary>
        public void DeleteForeignAccountsRecords(String SQLConnectionString, int intClientID, 
            int intPTaxYearID, int intFBANUM, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;

            try
            {
                String strSQLQry = "Delete From PTaxForeignAccounts Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and fbanum=@fbanum";
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);

                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLComm, "@fbanum", intFBANUM);
                
                objSQLComm.ExecuteNonQuery();

                UpdateFBANo(SQLConnectionString, intClientID, intPTaxYearID, intFBANUM, TaxYear);
            }
            catch
            {
            }
            finally
            {
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
        }
        /// <summary>
        /// Decrements every fbanum greater than intFBANUM for the client and year, closing the gap
        /// a deletion leaves. Example: accounts 1 to 4 with 2 deleted; the old 3 and 4 become 2 and
        /// 3. Called without a prior delete it would give two rows the same fbanum.
        /// </summary>
        public void UpdateFBANo(String SQLConnectionString, int intClientID, 
            int intPTaxYearID, int intFBANUM, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;

            try
            {
                String strSQLQry = "Update PTaxForeignAccounts set fbanum = fbanum - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and fbanum>@fbanum";

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);

                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLComm, "@fbanum", intFBANUM);
                
                objSQLComm.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
        }
        /// <summary>
        /// Returns how many account rows the client has for the year, or 0 when the query fails; it
        /// counts rows and does not read any fbanum value.
        /// </summary>
        public int NoOfFBANUMExist(String SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            int intNoOfFBANUM = 0;
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            try
            {
                String strSQLQry = "";
                strSQLQry = "Select count(*) as RECCOUNT  From PTaxForeignAccounts Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    intNoOfFBANUM = GlobalFunction.SetIntegerValue(objSQLRead["RECCOUNT"].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                if (objSQLRead != null) objSQLRead.Close();
                if (objSQLConn != null) objSQLConn.Close();
                if (objSQLComm != null) objSQLComm.Dispose();
            }
            return intNoOfFBANUM;
        }
    }
}
