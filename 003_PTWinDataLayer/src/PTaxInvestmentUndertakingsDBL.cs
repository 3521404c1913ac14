/*
 * Reads, counts, saves and removes rows of the PTaxInvestmentUndertakings table, where each row is
 * keyed by client, tax year and a per-year InvestmentUndertakingsno sequence number. Saving counts
 * the matching rows to choose between UPDATE and INSERT, sets the client's calculation refresh
 * status to "Yes" through CommonFunc, and then calls IsBlankData. IsBlankData deletes the row when
 * none of its non-key columns holds a meaningful value. Deleting then shifts every higher sequence
 * number down by one, so numbers stay contiguous after a removal. Each method opens and closes its
 * own connection, and an exception makes it return whatever default result it had already built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    public class PTaxInvestmentUndertakingsDBL
    {
        /// <summary>
        /// Loads one undertaking by client, tax year and sequence number, using only the first row
        /// the reader returns. When no row matches or an exception is raised, the caller gets the
        /// object as InitDatabaseField left it.
        /// </summary>
        public clsPTaxInvestmentUndertakings FetchInvestmentUndertakingsRecord(int intIUNUM, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLCon = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader objRecordSet = null;
            clsPTaxInvestmentUndertakings _objPTaxInvestmentUndertakings = new clsPTaxInvestmentUndertakings();
            // Defaults are set before the query runs, so every field the row does not overwrite
            // keeps its initial value.
            _objPTaxInvestmentUndertakings.InitDatabaseField();

            string strSQL;
            
            try
            {
                // The arguments are integers, so each one adds only digits (and possibly a minus
                // sign) to the WHERE clause.
                strSQL = "Select * From PTaxInvestmentUndertakings Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And InvestmentUndertakingsno=" + intIUNUM.ToString();

                //Create Command Object
                objSQLCon = new SqlConnection(SQLConnectionString);
                objSQLCon.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLCon);
                //Execute the SQL Statement
                objRecordSet = objSQLCmd.ExecuteReader();

                //Verify that the Query was Successful, and if there is a returned RecordSet
                if (objRecordSet.Read())
                {
                    // Numeric columns are read as text and converted by the GlobalFunction
                    // helpers, so the conversion rules for odd or empty values live in those
                    // helpers.
                    _objPTaxInvestmentUndertakings.ClientID = GlobalFunction.SetIntegerValue(objRecordSet["ClientID"].ToString());
                    _objPTaxInvestmentUndertakings.PTaxYearID = GlobalFunction.SetIntegerValue(objRecordSet["PTaxYearID"].ToString());
                    // The number comes from the argument rather than the column; the two are equal
                    // because the WHERE clause matched on it.
                    _objPTaxInvestmentUndertakings.InvestmentUndertakingsno = intIUNUM;
                    _objPTaxInvestmentUndertakings.gaindisposallower26self = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposallower26self"].ToString());
                    _objPTaxInvestmentUndertakings.gaindisposallower26spouse = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposallower26spouse"].ToString());
                    _objPTaxInvestmentUndertakings.gaindisposallowerself = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposallowerself"].ToString());
                    _objPTaxInvestmentUndertakings.gaindisposallowerspouse = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposallowerspouse"].ToString());
                    _objPTaxInvestmentUndertakings.gaindisposalhigher46self = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposalhigher46self"].ToString());
                    _objPTaxInvestmentUndertakings.gaindisposalhigher46spouse = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposalhigher46spouse"].ToString());
                    _objPTaxInvestmentUndertakings.gaindisposalhigherself = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposalhigherself"].ToString());
                    _objPTaxInvestmentUndertakings.gaindisposalhigherspouse = GlobalFunction.SetDoubleValue(objRecordSet["gaindisposalhigherspouse"].ToString());
                    // DBNull.ToString() returns an empty string, so a NULL name or address arrives
                    // as "" rather than null.
                    _objPTaxInvestmentUndertakings.nameaddressself = objRecordSet["nameaddressself"].ToString();
                    _objPTaxInvestmentUndertakings.nameaddressspouse = objRecordSet["nameaddressspouse"].ToString();
                    
                }

              // The finally block repeats these calls, so the reader, connection and command are
              // also released when an exception skips this point.
              objRecordSet.Close();
              objSQLCon.Close();
              objSQLCmd.Dispose();


            }
            catch
            {
            }
            finally
            {
                if (objRecordSet != null)
                    objRecordSet.Close();
                if (objSQLCon != null)
                    objSQLCon.Close();
                if (objSQLCmd != null)
                    objSQLCmd.Dispose();
            }
            return _objPTaxInvestmentUndertakings;
        }

        /// <summary>
        /// Returns every undertaking for the client and year, sorted by ascending sequence number,
        /// as a DataTable. The table is created before the try block, so a failure returns it empty
        /// rather than null.
        /// </summary>
        public System.Data.DataTable FetchInvestmentUndertakingsRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLCon = null;
            SqlCommand objSQLCmd = null;
            System.Data.DataTable objRecordSet = new System.Data.DataTable();
            
            string strSQL;

            try
            {
                strSQL = "select * from PTaxInvestmentUndertakings where clientid= " + intClientID.ToString() + " And ptaxyearid= " + intPTaxYearID.ToString() + " order by InvestmentUndertakingsno asc ";
               
                //Create Command Object
                objSQLCon = new SqlConnection(SQLConnectionString);
                objSQLCon.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLCon);
                //Execute the SQL Statement 
                SqlDataAdapter objDataAdapter = new SqlDataAdapter(objSQLCmd);
                // The connection is already open, so Fill runs on it and leaves it open; it is
                // closed on the next line.
                objDataAdapter.Fill(objRecordSet);
                objSQLCon.Close();
                objSQLCmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objSQLCon != null)
                    objSQLCon.Close();
                if (objSQLCmd != null)
                    objSQLCmd.Dispose();
            }
            return objRecordSet;
        }

        /// <summary>
        /// Counts the undertakings stored for a client and tax year. The result stays 0 when the
        /// reader returns no row or the query throws.
        /// </summary>
        public int NoOfIUNUMExist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLCon = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader objRecordSet = null;

            int intNoOfIUNUM = 0;

            string strSQL;


            try
            {
                strSQL = "Select count(*) as RECCOUNT  From PTaxInvestmentUndertakings Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();

                //Create Command Object
                objSQLCon = new SqlConnection(SQLConnectionString);
                objSQLCon.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLCon);
                //Execute the SQL Statement 
                objRecordSet = objSQLCmd.ExecuteReader();



                //Verify that the Query was Successful, and if there is a returned RecordSet
                if (objRecordSet.Read())
                {

                    // RECCOUNT is the alias given to count(*) in the query above.
                    intNoOfIUNUM = GlobalFunction.SetIntegerValue(objRecordSet["RECCOUNT"].ToString());
                }
                objRecordSet.Close();
                objSQLCon.Close();
                objSQLCmd.Dispose();
                // Returning from inside try still runs the finally block before control leaves the
                // method.
                return intNoOfIUNUM;
            }
            catch
            {
                return intNoOfIUNUM;
            }
            finally
            {
                if (objRecordSet != null)
                    objRecordSet.Close();
                if (objSQLCon != null)
                    objSQLCon.Close();
                if (objSQLCmd != null)
                    objSQLCmd.Dispose();
            }
        }

        /// <summary>
        /// Inserts or updates one undertaking, identified by the object's ClientID and PTaxYearID
        /// plus intIUNUM. Only after that does it mark the client's calculation for refresh and
        /// check whether the row should be removed as blank.
        /// </summary>
        public void SaveInvestmentUndertakingsRecords(int intIUNUM, clsPTaxInvestmentUndertakings _objPTaxInvestmentUndertakings, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLCon = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader objRecordSet = null;

            try
            {
                int intRowExist = 0;
                string strSQL = "Select count(*) as RECCOUNT  From PTaxInvestmentUndertakings Where ClientID = " + _objPTaxInvestmentUndertakings.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxInvestmentUndertakings.PTaxYearID.ToString() + " And  InvestmentUndertakingsno = " + intIUNUM.ToString();

                //Create Command Object
                objSQLCon = new SqlConnection(SQLConnectionString);
                objSQLCon.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLCon);
                //Execute the SQL Statement 
                objRecordSet = objSQLCmd.ExecuteReader();

                //Verify that the Query was Successful, and if there is a returned RecordSet
                if (objRecordSet.Read())
                {
                    // A count above zero means a row with this key already exists, so the save
                    // becomes an UPDATE; zero leads to an INSERT.
                    intRowExist = GlobalFunction.SetIntegerValue(objRecordSet["RECCOUNT"].ToString());
                }
                objRecordSet.Close();
                // Only the connection is closed; the same command object, still bound to this
                // connection, is reused for the write once the connection is reopened.
                objSQLCon.Close();

                if (intRowExist > 0)
                {
                    strSQL = "Update PTaxInvestmentUndertakings Set gaindisposallower26self=@gaindisposallower26self,gaindisposallower26spouse=@gaindisposallower26spouse,gaindisposallowerself=@gaindisposallowerself,gaindisposallowerspouse=@gaindisposallowerspouse,gaindisposalhigher46self=@gaindisposalhigher46self,gaindisposalhigher46spouse=@gaindisposalhigher46spouse,gaindisposalhigherself=@gaindisposalhigherself,gaindisposalhigherspouse=@gaindisposalhigherspouse, ";
                    strSQL = strSQL + "nameaddressself=@nameaddressself,nameaddressspouse=@nameaddressspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and InvestmentUndertakingsno=@InvestmentUndertakingsno";                    
                }
                else
                {
                    // On insert, the sequence number is stored as an ordinary column value taken
                    // from intIUNUM.
                    strSQL = "Insert into PTaxInvestmentUndertakings (ClientID, PTaxYearID, gaindisposallower26self,gaindisposallower26spouse,gaindisposallowerself,gaindisposallowerspouse,gaindisposalhigher46self,gaindisposalhigher46spouse,gaindisposalhigherself,gaindisposalhigherspouse,nameaddressself,nameaddressspouse,InvestmentUndertakingsno ) ";                
                    strSQL = strSQL + "Values(@ClientID, @PTaxYearID, @gaindisposallower26self,@gaindisposallower26spouse,@gaindisposallowerself,@gaindisposallowerspouse,@gaindisposalhigher46self,@gaindisposalhigher46spouse,@gaindisposalhigherself,@gaindisposalhigherspouse,@nameaddressself,@nameaddressspouse,@InvestmentUndertakingsno ) SELECT @@IDENTITY AS ID";                
                }

                // The count query used no parameters, so the command has an empty parameter list
                // when the write parameters are added below.
                objSQLCon.Open();
                objSQLCmd.CommandText = strSQL;

                CommonFunc.AddIntParameter(objSQLCmd, "@ClientID", _objPTaxInvestmentUndertakings.ClientID);
                CommonFunc.AddIntParameter(objSQLCmd, "@PTaxYearID", _objPTaxInvestmentUndertakings.PTaxYearID);
                // Both statements use all thirteen parameters: the UPDATE uses the three key
                // values in its WHERE clause, and the INSERT writes them as columns.
                CommonFunc.AddIntParameter(objSQLCmd, "@InvestmentUndertakingsno", intIUNUM);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposallower26self", _objPTaxInvestmentUndertakings.gaindisposallower26self);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposallower26spouse", _objPTaxInvestmentUndertakings.gaindisposallower26spouse);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposallowerself", _objPTaxInvestmentUndertakings.gaindisposallowerself);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposallowerspouse", _objPTaxInvestmentUndertakings.gaindisposallowerspouse);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposalhigher46self", _objPTaxInvestmentUndertakings.gaindisposalhigher46self);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposalhigher46spouse", _objPTaxInvestmentUndertakings.gaindisposalhigher46spouse);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposalhigherself", _objPTaxInvestmentUndertakings.gaindisposalhigherself);
                CommonFunc.AddDblParameter(objSQLCmd, "@gaindisposalhigherspouse", _objPTaxInvestmentUndertakings.gaindisposalhigherspouse);
                CommonFunc.AddCharParameter(objSQLCmd, "@nameaddressself", _objPTaxInvestmentUndertakings.nameaddressself);
                CommonFunc.AddCharParameter(objSQLCmd, "@nameaddressspouse", _objPTaxInvestmentUndertakings.nameaddressspouse);
                
                objSQLCmd.ExecuteNonQuery();
               
                objSQLCon.Close();
                objSQLCmd.Dispose();
                // Runs only when the write completed without an exception, because any failure
                // above jumps straight to the catch block.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxInvestmentUndertakings.ClientID, _objPTaxInvestmentUndertakings.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (objRecordSet != null)
                    objRecordSet.Close();
                if (objSQLCon != null)
                    objSQLCon.Close();
                if (objSQLCmd != null)
                    objSQLCmd.Dispose();
            }

            // Called after the finally block, so it runs whether or not the save succeeded. For
            // example, saving all zeros with empty names leads to that row being deleted.
            IsBlankData(intIUNUM,_objPTaxInvestmentUndertakings.ClientID, _objPTaxInvestmentUndertakings.PTaxYearID, SQLConnectionString,  TaxYear);

        }


        /// <summary>
        /// Reads the undertaking and looks through every column except the four key columns, named
        /// exactly as listed, for a meaningful value. If none is found, it calls
        /// DeleteInvestmentUndertakingsRecords.
        /// </summary>
        public void IsBlankData(int intIUNUM,int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLCon = null;
            SqlCommand objSQLCmd = null;
            SqlDataReader objRecordSet = null;


            try
            {
                int i = 0;
                string value;

                string strSQL = "Select * From PTaxInvestmentUndertakings Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And InvestmentUndertakingsno = " + intIUNUM.ToString();

                // Stays false when Read finds no row, so that case also reaches the delete call.
                bool blnContinue = false;

                //Create Command Object
                objSQLCon = new SqlConnection(SQLConnectionString);
                objSQLCon.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLCon);
                //Execute the SQL Statement 
                objRecordSet = objSQLCmd.ExecuteReader();
                if (objRecordSet.Read())
                {
                    for (i = 0; i < objRecordSet.FieldCount; i++)
                    {
                        // Column names are compared by exact, case-sensitive string equality.
                        if (objRecordSet.GetName(i).ToString() != "ClientID" && objRecordSet.GetName(i).ToString() != "PTaxYearID" && objRecordSet.GetName(i).ToString() != "ID" && objRecordSet.GetName(i).ToString() != "InvestmentUndertakingsno")
                        {
                            // Trailing zeros and then a trailing dot are stripped. For example,
                            // "0.00" becomes "0." and then "0", "10.0" becomes "10", and "0"
                            // becomes "". A value of 100 becomes "1", which still counts as
                            // non-blank.
                            value = objRecordSet[i].ToString().Trim();
                            value = value.TrimEnd(new Char[] { '0' });
                            value = value.TrimEnd(new Char[] { '.' });
                            // A value counts as blank when it is empty, reduces to "0", or reads
                            // "NO" in any letter case. The first non-blank column ends the scan.
                            if (value != "0" && value.Trim().ToUpper() != "NO" && value != "0.00" && value != "")
                            {
                                blnContinue = true;
                                break;
                            }
                        }
                    }
                }
                objRecordSet.Close();
                objSQLCon.Close();
                objSQLCmd.Dispose();
                if (blnContinue == false)
                {
                    // Deletion also renumbers the remaining undertakings, so this call can change
                    // the sequence numbers of other rows for the same client and year.
                    DeleteInvestmentUndertakingsRecords(intIUNUM, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
               
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (objRecordSet != null)
                    objRecordSet.Close();
                if (objSQLCon != null)
                    objSQLCon.Close();
                if (objSQLCmd != null)
                    objSQLCmd.Dispose();
            }
        }

        /// <summary>
        /// Removes one undertaking by its parameterized key, then closes the gap its number leaves
        /// in the sequence.
        /// </summary>
        public void DeleteInvestmentUndertakingsRecords(int intIUNUM, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLCon = null;
            SqlCommand objSQLCmd = null;
            
            try
            {

                string strSQL = "Delete From PTaxInvestmentUndertakings Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and InvestmentUndertakingsno=@InvestmentUndertakingsno";

                //Create Command Object
                objSQLCon = new SqlConnection(SQLConnectionString);
                objSQLCon.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLCon);
                CommonFunc.AddIntParameter(objSQLCmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLCmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLCmd, "@InvestmentUndertakingsno", intIUNUM);

                //Execute the SQL Statement 
                objSQLCmd.ExecuteNonQuery();
                objSQLCon.Close();
                objSQLCmd.Dispose();

                // Reached only after the DELETE ran without an exception, so a failed delete
                // leaves the other rows' numbers untouched.
                UpdateInvestmentUndertakingsNumber(intIUNUM, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                return;
            }
            catch
            { 
              return;            
            }
            finally
            {
                if (objSQLCon != null)
                    objSQLCon.Close();
                if (objSQLCmd != null)
                    objSQLCmd.Dispose();
            }
        }

        /// <summary>
        /// Decrements the sequence number of every undertaking above intIUNUM for the same client
        /// and year. For example, with rows 1, 2, 3 and 4, deleting 2 and then calling this turns 3
        /// into 2 and 4 into 3.
        /// </summary>
        public void UpdateInvestmentUndertakingsNumber(int intIUNUM, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLCon = null;
            SqlCommand objSQLCmd = null;
            
            try
            {
                
                // The comparison is strictly greater, so a row still holding number intIUNUM is
                // not changed by this statement.
                string strSQL = "Update PTaxInvestmentUndertakings set InvestmentUndertakingsno = InvestmentUndertakingsno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and InvestmentUndertakingsno>@InvestmentUndertakingsno";
                
                //Create Command Object
                objSQLCon = new SqlConnection(SQLConnectionString);
                objSQLCon.Open();
                objSQLCmd = new SqlCommand(strSQL, objSQLCon);
                CommonFunc.AddIntParameter(objSQLCmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLCmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLCmd, "@InvestmentUndertakingsno", intIUNUM);

                //Execute the SQL Statement 
                objSQLCmd.ExecuteNonQuery();
                objSQLCon.Close();
                objSQLCmd.Dispose();
                return;
            }
            catch
            {             
                return;            
            }
            finally
            {
                if (objSQLCon != null)
                    objSQLCon.Close();
                if (objSQLCmd != null)
                    objSQLCmd.Dispose();
            }
        }
    }
}
