/*
 * Static helpers for a SQL Server data layer. Each lookup opens its own SqlConnection from the
 * given connection string, runs one statement and closes it again, so no connection or state is
 * shared between calls. Most lookups build SQL by joining caller-supplied table names, columns and
 * clauses, and return 0 both when no row matches and when a caught error occurs. The Add*Parameter
 * helpers bind typed values for the write methods here and in other data classes. The payment and
 * self-assessment updaters chain these helpers into read-then-write sequences, and two Round
 * overloads round halves away from zero.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    class CommonFunc
    {             
        /// <summary>
        /// Returns true when the client's entity type is the one described as 'Sole Trader', or
        /// when that type's CopyOfID points to it, so a copy of the sole-trader type also counts.
        /// Each of the three lookups yields 0 for a missing row or a failed query, and those zeros
        /// are compared like real IDs.
        /// </summary>
        public static Boolean CheckSoleTrader(int intClientID, string ConnectionString)
        {
            Boolean IsSole = false;
            int SoleID = GetID("Entitytype", "Where description='Sole Trader'", ConnectionString); //get sole trading entity type id
            int EntityClientId = GetEntityTypeID(intClientID, ConnectionString);
            int OriginId = GetIntFieldValue("Entitytype", "CopyOfID", "Where ID=" + EntityClientId.ToString(), ConnectionString); //get orginal id

            if (SoleID == EntityClientId)
            {
                IsSole = true;
            }
            else if (OriginId == SoleID)
            {
                IsSole = true;
            }

            return IsSole;
        }
        /// <summary>
        /// Appends strQuery verbatim after the table name, so it must carry its own 'Where', e.g.
        /// ("Entitytype", "Where description='Sole Trader'") runs SELECT ID FROM Entitytype Where
        /// description='Sole Trader'. Every row is read and the last ID kept; 0 means no match.
        /// </summary>
        public static int GetID(string strTable, string strQuery, string ConnectionString)
        {
            int intRetValue = 0;

            SqlConnection myConnection6 = new SqlConnection(ConnectionString);
            if (myConnection6.State != 0)
            {
                myConnection6.Close();
            }
            string queryString10 = "SELECT ID FROM " + strTable + " " + strQuery;

            SqlCommand myCommand6 = new SqlCommand();
            myCommand6.CommandText = queryString10;
            myCommand6.Connection = myConnection6;
            // Only SqlException is caught and mapped to the current intRetValue; other exceptions,
            // such as InvalidCastException from a NULL ID, reach the caller.
            try
            {
                myCommand6.Connection.Open();
                SqlDataReader MyReader0 = null;
                MyReader0 = myCommand6.ExecuteReader();
                if (MyReader0 != null)
                {
                    while (MyReader0.Read())
                    {
                        intRetValue = Convert.ToInt32(MyReader0["ID"]);
                    }
                }
                myCommand6.Dispose();
                myConnection6.Close();
                return intRetValue;
            }
            catch (SqlException SQLEx)
            {
                myCommand6.Dispose();
                return intRetValue;
            }
        }
        /// <summary>
        /// Reads Entitytypeid from the first client row with this ID. The value passes through
        /// ToString first, so a NULL column becomes an empty string, Convert.ToInt32 throws
        /// FormatException and the catch returns 0, the same result as a missing client.
        /// </summary>
        public static int GetEntityTypeID(int intClientID , string ConnectionString)
        {
            int intRelID = 0;

            string strSQLQuery = "select Entitytypeid from client where id = " + intClientID.ToString();

            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);

            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    intRelID = Convert.ToInt32(objReader["Entitytypeid"].ToString());
                }
                objReader.Close();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return intRelID;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return intRelID;
            }
        }
        /// <summary>
        /// strFieldName is both the select list and the reader key, so it must be one column
        /// returned under that same name. strCondition is trimmed and appended only when non-blank
        /// and must start with its own 'Where'; a null condition throws before the try and reaches
        /// the caller. A NULL value makes Convert.ToInt32 throw InvalidCastException, which the
        /// catch turns into 0.
        /// </summary>
        public static int GetIntFieldValue(string strTableName
           , string strFieldName, string strCondition, string ConnectionString)
        {
            int intRetValue = 0;

            string strSQLQuery = "SELECT " + strFieldName + " From " + strTableName + " ";
            if (strCondition.Trim() != "")
            {
                strSQLQuery = strSQLQuery + strCondition.Trim();
            }

            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);

            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    intRetValue = Convert.ToInt32(objReader[strFieldName]);
                }
                objReader.Close();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return intRetValue;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return 0;
            }
        }
        /// <summary>
        /// Reads one column for a client and PTaxYearID; TaxYear is added as a filter only when
        /// non-zero, so 0 matches any tax year and the first row returned is used. The text is
        /// converted by GlobalFunction.SetDoubleValue, and 0 comes back when there is no row or an
        /// exception occurs.
        /// </summary>
        public static double GetDoubleValue(int intClientID, int intPTaxYearID,
          string strFieldName, string strTableName, int TaxYear, string ConnectionString)
        {
            double retValue = 0;

            string strSQLQuery = "SELECT " + strFieldName + " From " + strTableName + " "
            + "Where CLientID = " + intClientID.ToString() + " And PTaxYearID =" + intPTaxYearID.ToString();
            if (TaxYear != 0) { strSQLQuery = strSQLQuery + " And TaxYear = " + TaxYear.ToString(); }

            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);
            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    retValue = GlobalFunction.SetDoubleValue(objReader[strFieldName].ToString());
                }
                objReader.Close();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// Looks up a NameTitle ID through a bound description, trimmed by AddCharParameter with
        /// null sent as ''. There is no try block, so connection and query errors reach the caller;
        /// no match returns 0 and with several matches the last ID read wins.
        /// </summary>
        public static int GetTitleID(string strString, string ConnectionString)
        {
            int retValue = 0;

            SqlConnection myConnection1 = new SqlConnection(ConnectionString);
            if (myConnection1.State != 0) { myConnection1.Close(); }
            myConnection1.Open();
            SqlCommand myCommand1 = new SqlCommand("SELECT ID FROM NameTitle WHERE Description = @Description", myConnection1);
            AddCharParameter(myCommand1, "@Description", strString);
            SqlDataReader MyReader0x = null;
            MyReader0x = myCommand1.ExecuteReader();
            while (MyReader0x.Read()) { retValue = Convert.ToInt32(MyReader0x["ID"]); }
            MyReader0x.Close();
            myCommand1.Dispose();
            myConnection1.Close();
            myConnection1.Dispose();
            return retValue;
        }
        /// <summary>
        /// Binds a VarChar parameter holding the trimmed text; null and whitespace-only input both
        /// become an empty string rather than DBNull, e.g. '  Mr ' is sent as 'Mr' and '   ' as ''.
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue = strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
            }
        }
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }
        /// <summary>
        /// Any date in year 1, which covers DateTime.MinValue and default(DateTime), is sent as
        /// DBNull, so an unset date is stored as NULL.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }
        /// <summary>
        /// Binds as SQL Float; integer values such as TaxYear are also passed through here and
        /// widen to double.
        /// </summary>
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }
        /// <summary>
        /// Same pattern as GetTitleID against NameSuffix: no match returns 0 and errors reach the
        /// caller.
        /// </summary>
        public static int GetSuffixID(string strString, string ConnectionString)
        {
            int retValue = 0;

            SqlConnection myConnection1 = new SqlConnection(ConnectionString);
            if (myConnection1.State != 0) { myConnection1.Close(); }
            myConnection1.Open();
            SqlCommand myCommand1 = new SqlCommand("SELECT ID FROM NameSuffix WHERE Description = @Description", myConnection1);
            AddCharParameter(myCommand1, "@Description", strString);
            SqlDataReader MyReader0x = null;
            MyReader0x = myCommand1.ExecuteReader();
            while (MyReader0x.Read()) { retValue = Convert.ToInt32(MyReader0x["ID"]); }
            MyReader0x.Close();
            myCommand1.Dispose();
            myConnection1.Close();
            myConnection1.Dispose();
            return retValue;
        }
        /// <summary>
        /// Sets the Refresh text on every PTaxCalculations row for this client and PTaxYearID;
        /// SaveBESCert2008Records, for one, passes 'Yes' after a save. The status is bound trimmed,
        /// and any failure is swallowed.
        /// </summary>
        public static void ChangePTAXCalculationRefreshStatus(int ClientID, int PTaxYearID, string strstatus, string ConnectionString)
        {
            string strSQLQuery = "Update PTaxCalculations Set Refresh = @Refresh " +
                                "Where ClientID = " + ClientID.ToString() + " "
                                + "And PTaxYearID = " + PTaxYearID.ToString();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);
            AddCharParameter(cmd, "@Refresh", strstatus);
            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Records preliminary tax paid for one tax year in PTaxClientPayment. With no row for
        /// client, PTaxYearID and TaxYear it inserts two rows, for TaxYear and TaxYear + 1; with a
        /// row it only overwrites PrelimTaxPaid there. Errors are swallowed after cleanup.
        /// </summary>
        public static void UpdatePaymentFromPmt(int intClientID, int PTaxYearID, double dblCal, double dblPmt, int TaxYear, string ConnectionString)
        {
            SqlCommand objCmd = null;
            SqlConnection objConn = null;
            SqlDataReader objReader = null;

            bool blnFound = false;

            try
            {
                objConn = new SqlConnection(ConnectionString);
                objConn.Open();

                string strSQLQry = "";

                strSQLQry = "SELECT Count(ID) as CNT  from PTaxClientPayment Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString() + " And TaxYear = " + TaxYear.ToString();
                objCmd = new SqlCommand(strSQLQry, objConn);
                objReader = objCmd.ExecuteReader();
                if (objReader.Read())
                {
                    if (GlobalFunction.SetIntegerValue(objReader["CNT"]) > 0) { blnFound = true; }
                }
                // The reader must be closed before this connection runs another command, since a
                // connection holds one open reader at a time unless multiple active result sets
                // are enabled.
                objReader.Close();

                if (blnFound == false)
                {
                    strSQLQry = " INSERT INTO PTaxClientPayment ";
                    strSQLQry = strSQLQry + "(ClientID,PTaxYearID,TaxYear,PrelimTaxPaid,BalPaid) ";
                    strSQLQry = strSQLQry + "Values (@ClientID,@PTaxYearID,@TaxYear,@PrelimTaxPaid,@BalPaid) ";
                }
                else
                {
                    strSQLQry = "Update PTaxClientPayment set PrelimTaxPaid = @PrelimTaxPaid Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString() + " And TaxYear = " + TaxYear.ToString();
                }


                // The command object is reused for the write, so old parameters are cleared before
                // the new text and values are bound.
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQLQry;
                if (blnFound == false)
                {
                    // The incoming dblPmt is replaced by the stored total liability, read on a
                    // separate connection. Example: dblCal 500 and liability 1200 insert (TaxYear,
                    // 500, 1200) and then (TaxYear + 1, 0, 1200).
                    dblPmt = SummaryCalculationtotalliability(intClientID, PTaxYearID, ConnectionString);
                    AddIntParameter(objCmd, "@ClientID", intClientID);
                    AddIntParameter(objCmd, "@PTaxYearID", PTaxYearID);
                    AddDblParameter(objCmd, "@TaxYear", TaxYear);
                    AddDblParameter(objCmd, "@PrelimTaxPaid", dblCal);
                    AddDblParameter(objCmd, "@BalPaid", dblPmt);

                    objCmd.ExecuteNonQuery();

                    // The second insert reuses the same INSERT text with the tax year advanced by
                    // one and PrelimTaxPaid 0.
                    objCmd.Parameters.Clear();
                    objCmd.CommandText = strSQLQry;
                    AddIntParameter(objCmd, "@ClientID", intClientID);
                    AddIntParameter(objCmd, "@PTaxYearID", PTaxYearID);
                    AddDblParameter(objCmd, "@TaxYear", TaxYear + 1);
                    AddDblParameter(objCmd, "@PrelimTaxPaid", 0);
                    AddDblParameter(objCmd, "@BalPaid", dblPmt);

                    objCmd.ExecuteNonQuery();
                }
                else
                {
                    // The UPDATE binds only @PrelimTaxPaid because its key values are already in
                    // the text; the TaxYear + 1 row is left as it is.
                    AddDblParameter(objCmd, "@PrelimTaxPaid", dblCal);
                    objCmd.ExecuteNonQuery();
                }
                objCmd.Dispose();
                objConn.Close();
                objConn.Dispose();
            }
            catch
            {
                if (objCmd != null) { objCmd.Dispose(); }
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
            }
        }
        /// <summary>
        /// Applies a direct payment to PTaxSelfAssessment for the client and PTaxYearID:
        /// selfamttaxpaiddirect becomes the payment and the self balances are derived from the cce
        /// balances of the first row read. Errors are caught and discarded, so the caller gets no
        /// sign of failure.
        /// </summary>
        public static void UpdateSelfAssessmentByPayment(int intClientID, int intYearID, double dblPaid, string ConnectionString)
        {

            if (dblPaid == 0) return; //not udpated if 0
            SqlConnection sqlconn = null;
            SqlCommand objcommand = null;

            string strSQLQuery = "";
            double dblAmtSA = 0;
            double dblPaidSA = 0;
            double dblOverPaidSA = 0;

            DataTable objTable = new DataTable();

            try
            {
                sqlconn = new SqlConnection(ConnectionString);
                sqlconn.Open();
                objcommand = new SqlCommand();
                objcommand.Connection = sqlconn;

                //Retreive the values from self assessment
                strSQLQuery = "Select ccebalancetaxpayable,ccebalancetaxoverpaid,selfamttaxpaiddirect,selfbalancetaxpayable,selfbalancetaxoverpaid "
                            + "From PTaxSelfAssessment Where ClientID = " + intClientID.ToString();
                strSQLQuery = strSQLQuery + " And PTaxYearID = " + intYearID.ToString();

                // The adapter runs on the already open connection; Fill leaves an open connection
                // open, which the later ExecuteNonQuery on the same command relies on.
                System.Data.SqlClient.SqlDataAdapter objAdap = new System.Data.SqlClient.SqlDataAdapter();
                objAdap.SelectCommand = objcommand;
                objAdap.SelectCommand.CommandText = strSQLQuery;
                objAdap.Fill(objTable);
                objAdap.Dispose();

                // Only the first row is inspected, yet the UPDATE below matches every row for this
                // client and PTaxYearID; with no row nothing is written.
                if (objTable.Rows.Count > 0)
                {
                    dblAmtSA = GlobalFunction.SetDoubleValue(objTable.Rows[0]["selfamttaxpaiddirect"]);
                    dblPaidSA = GlobalFunction.SetDoubleValue(objTable.Rows[0]["ccebalancetaxpayable"]);
                    dblOverPaidSA = GlobalFunction.SetDoubleValue(objTable.Rows[0]["ccebalancetaxoverpaid"]);

                    //if ccepayable is not 0 then update self payable, else if overpaid is not 0 then update overapaid
                    if (dblPaidSA != 0)
                    {
                        // A payment above the cce payable clears it and turns the excess into
                        // overpaid, e.g. payable 300 and paid 500 give payable 0 and overpaid 200.
                        // The SQL subtracts the ccebalancetaxpayable column itself, the same value
                        // read into dblPaidSA.
                        if (dblPaidSA < dblPaid)
                        {
                            strSQLQuery = "Update PTaxSelfAssessment Set  ";
                            strSQLQuery = strSQLQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect, "
                                                      + " selfbalancetaxpayable =  0 "
                                                      + ", selfbalancetaxoverpaid = @Paid - ccebalancetaxpayable  ";
                            strSQLQuery = strSQLQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            // A payment up to the payable reduces it, e.g. payable 500 and paid
                            // 300 give payable 200 and overpaid 0; an exact match leaves both at
                            // 0.
                            strSQLQuery = "Update PTaxSelfAssessment Set  ";
                            strSQLQuery = strSQLQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect, selfbalancetaxpayable = ccebalancetaxpayable -  @Paid "
                                                      + ", selfbalancetaxoverpaid =  0  ";
                            strSQLQuery = strSQLQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                    }
                    else if (dblOverPaidSA != 0)
                    {
                        // With no cce payable but an existing overpayment, the payment is added to
                        // it, e.g. overpaid 100 and paid 50 give overpaid 150.
                        strSQLQuery = "Update PTaxSelfAssessment Set  ";
                        strSQLQuery = strSQLQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect, "
                                                  + " selfbalancetaxpayable =  0 "
                                                  + ", selfbalancetaxoverpaid =  ccebalancetaxoverpaid + @Paid  ";
                        strSQLQuery = strSQLQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                    }
                    else if (dblPaidSA == 0 && dblPaidSA < dblPaid)
                    {
                        // Reached when both cce balances are 0 and the payment is positive, so the
                        // whole payment becomes overpaid. A negative payment with both balances 0
                        // matches no branch, strSQLQuery still holds the SELECT, and the
                        // ExecuteNonQuery below changes nothing.
                        strSQLQuery = "Update PTaxSelfAssessment Set  ";
                        strSQLQuery = strSQLQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect, "
                                                  + " selfbalancetaxpayable =  0 "
                                                  + ", selfbalancetaxoverpaid = @Paid - ccebalancetaxpayable  ";
                        strSQLQuery = strSQLQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }

                    objcommand.Parameters.Clear();
                    objcommand.CommandText = strSQLQuery;
                    AddDblParameter(objcommand, "@cceamttaxpaiddirect", dblPaid);
                    AddDblParameter(objcommand, "@Paid", dblPaid);
                    AddIntParameter(objcommand, "@ClientID", intClientID);
                    AddIntParameter(objcommand, "@PTaxYearID", intYearID);
                    objcommand.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }
            finally
            {
                if (objcommand != null)
                {
                    objcommand.Dispose();
                }

                if (sqlconn != null)
                {
                    sqlconn.Close();
                }
            }

        }
        private static double SummaryCalculationtotalliability(int intClientID, int intPTaxYearID, string ConnectionString)
        {
            double retValue = 0;

            string strSQLQuery = "Select SummaryCalculationtotalliability " +
                                "From PTaxCalculations " +
                                "Where ClientID = " + intClientID.ToString() + " " +
                                "And PTaxYearID = " + intPTaxYearID.ToString();

            SqlConnection conn = new SqlConnection(ConnectionString);

            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);

            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    retValue = Convert.ToDouble(objReader["SummaryCalculationtotalliability"].ToString());
                }
                objReader.Close();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// Returns the row count in strTableName for the client and PTaxYearID, which callers test
        /// against 0; the table needs ClientID and PTaxYearID columns. A failed query also returns
        /// 0.
        /// </summary>
        public static int IsDataExist(string strTableName, int intClientID, int intPTaxYearID, string ConnectionString)
        {
            int retValue = 0;

            string strSQLQuery = "Select count(*) as RECCOUNT " +
                                "From " + strTableName + " " +
                                "Where ClientID = " + intClientID.ToString() + " " +
                                "And PTaxYearID = " + intPTaxYearID.ToString();

            SqlConnection conn = new SqlConnection(ConnectionString);

            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);

            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    retValue = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// Narrows the count by TradeNo and by AssetType, bound trimmed with null treated as ''.
        /// </summary>
        public static int IsDataExist(string strTableName, string strAssetType, int intTradeNo,
           int intClientID, int intPTaxYearID ,string ConnectionString)
        {
            int retValue = 0;

            string strSQLQuery = "Select count(*) as RECCOUNT " +
                                "From " + strTableName + " " +
                                "Where ClientID = " + intClientID.ToString() + " ";

            strSQLQuery = strSQLQuery + "And PTaxYearID = " + intPTaxYearID.ToString() + " And TradeNo = " + intTradeNo.ToString() + " And AssetType = @AssetType";
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);
            AddCharParameter(cmd, "@AssetType", strAssetType);
            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    retValue = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
        }
        public static int IsPTaxDividendsDataExist(string strTableName, string strType, string strParam, int intClientID, int intPTaxYearID,
            string ConnectionString)
        {
            int retValue = 0;

            string strSQLQuery = "Select count(*) as RECCOUNT " +
                                "From " + strTableName + " " +
                                "Where ClientID = " + intClientID.ToString() + " ";

            strSQLQuery = strSQLQuery + "And PTaxYearID = " + intPTaxYearID.ToString() + " And Type = @Type";
            if (strParam.Trim().Length > 0)
            {
                strSQLQuery = strSQLQuery + " And WithTax = @WithTax";
            }

            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);
            AddCharParameter(cmd, "@Type", strType);
            AddCharParameter(cmd, "@WithTax", strParam);
            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    retValue = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// Counts rows with an optional caller-written clause after the trimmed table name, e.g.
        /// ("Client", "Where ID = 5") runs SELECT COUNT(*) AS RECCOUNT from Client Where ID = 5. A
        /// null condition throws before the try; query failures return 0.
        /// </summary>
        public static int GetRecordCount(string strTableName
            ,string strCondition, string ConnectionString)
        {
            int retValue = 0;

            string strSQLQuery = "SELECT COUNT(*) AS RECCOUNT from " + strTableName.Trim() + " ";
            if (strCondition.Trim() != "")
            {
                strSQLQuery = strSQLQuery + strCondition.Trim();
            }

            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLQuery, conn);

            try
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Open();
                SqlDataReader objReader = null;
                objReader = cmd.ExecuteReader();
                if (objReader.Read())
                {
                    retValue = Convert.ToInt32(objReader["RECCOUNT"].ToString());
                }
                objReader.Close();
                conn.Close();
                cmd.Dispose();
                conn.Dispose();
                return retValue;
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
                return 0;
            }
        }
        /// <summary>
        /// Turns an object into a one-row DataTable with one column per public property, named
        /// after it; columns are added without a type, so each takes the default type of string. A
        /// null obj, which is the default, throws NullReferenceException at GetType.
        /// </summary>
        public static DataTable ConvertModelToDataTable(Object obj = null)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] oProps = (obj.GetType()).GetProperties();
            foreach (System.Reflection.PropertyInfo pi in oProps)
            {
                dt.Columns.Add(pi.Name);
            }

            DataRow ndr = dt.NewRow();
            foreach (System.Reflection.PropertyInfo pi in oProps)
            {
                ndr[pi.Name] = pi.GetValue(obj, null);
            }
            // ndr's ItemArray is what gets added, so Rows.Add creates a fresh row with those
            // values and ndr itself never joins the table.
            dt.Rows.Add(ndr.ItemArray);
            return dt;
        }
        /// <summary>
        /// Rounds to a whole number with halves away from zero: the magnitude goes up when its
        /// fraction is 0.5 or more, then the sign is restored. Examples: 2.5 gives 3, 2.49 gives 2,
        /// -2.5 gives -3.
        /// </summary>
        public static double Round(double dblVal)
        {
            double var_temp = 0;

            Boolean blnSign = true;
            if (dblVal < 0)
            {
                blnSign = false;
            }
            dblVal = Math.Abs(dblVal);

            if (dblVal - Math.Floor(dblVal) < 0.5)
            {
                var_temp = Math.Floor(dblVal);
            }
            else
            {
                var_temp = Math.Floor(dblVal) + 1;
            }

            if (blnSign == false)
            {
                var_temp = 0 - var_temp;
            }

            return var_temp;
        }
        /// <summary>
        /// Rounds to intDigit places, halves away from zero, by way of text. A half-unit in the
        /// next place is added, e.g. '.005' for intDigit 2, then the integer part is kept and the
        /// fraction's text cut to intDigit places. Trace for 2.456: 2.456 + 0.005 = 2.461, integer
        /// 2, fraction text '0.461' padded to '0.461000', Substring(1, 3) gives '.46', and '2.46'
        /// parses to 2.46. Sign is handled on the magnitude, so -2.456 gives -2.46; zero returns 0
        /// at once.
        /// </summary>
        public static double Round(double dblVal, int intDigit)
        {
            Boolean blnSign = true;
            if (dblVal < 0)
            {
                blnSign = false;
            }
            dblVal = Math.Abs(dblVal);

            if (Convert.ToString(dblVal).Length == 0)
            {
                return 0.00;
            }

            if (dblVal == 0)
            {
                return 0.00;
            }

            int retStr = 0;
            double retStrMod = 0;
            string strMod = "";
            string strConv = ".";
            double retVal;


            int i = 0;
            for (i = 0; i <= intDigit - 1; i++)
            {
                strConv = strConv + "0";
            }
            strConv = strConv + "5";

            double tempStr = dblVal + Convert.ToDouble(strConv);
            // Convert.ToInt32 throws OverflowException when the magnitude plus the half-unit
            // exceeds int.MaxValue.
            retStr = Convert.ToInt32(Math.Floor(tempStr));
            retStrMod = tempStr - retStr;
            // Converting through decimal gives a plain digit string with no exponent notation, so
            // the substring can start at the decimal separator; the '000' padding lengthens short
            // fractions such as '0.5' before Substring.
            strMod = Convert.ToDecimal(retStrMod).ToString();

            if (strMod != "0")
            {
                strMod = strMod + "000";
                strMod = strMod.Substring(1, intDigit + 1);
            }

            string strRetVal = retStr.ToString() + strMod;

            retVal = 0;
            retVal = Convert.ToDouble(strRetVal);

            if (blnSign == false)
            {
                retVal = 0 - retVal;
            }
            return retVal;
        }
       
    }
}
