/*
 * Reads and writes rows of the PTaxWeekEmployment table, each keyed by client, tax year and order
 * number and holding a payment registration number, a payment frequency and two indicator strings.
 * Each method opens its own SqlConnection from the connection string it is given and closes it
 * before returning, so calls share no state. Saving is an upsert: a row count chooses between
 * UPDATE and INSERT, the calculation refresh status is then set, and IsBlankData rereads the row
 * and deletes it if every non-key column is blank. The other methods return a single object, a
 * DataTable of all rows for a client and year, a row count, or the lowest or highest order number.
 * Exceptions are caught inside each method, which then returns its starting value.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Declares no fields, so one instance can serve any number of calls, including calls from its
    /// own methods.
    /// </summary>
    public class PTaxWeek53EmploymentDBL
    {
        /// <summary>
        /// Loads the row matching client, tax year and order number into a new
        /// clsPTaxWeek53Employment. If no row matches or any step throws, the caller gets the
        /// object as InitDatabaseField left it, so the return value alone does not show which of
        /// these happened.
        /// </summary>
        public clsPTaxWeek53Employment FetchPTaxWeek53Employment(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader objDataReader = null;
            clsPTaxWeek53Employment _objPTaxWeek53Employment = new clsPTaxWeek53Employment();
            // Initialised before the try block so that the method always has an object to return,
            // even when the query fails.
            _objPTaxWeek53Employment.InitDatabaseField();
           
            try
            {
                string sSQL = "";
                

                // Uses Select *, so each column read by name below must exist in the table or the
                // indexer throws and the object stays at its initial values.
                sSQL = "Select * From PTaxWeekEmployment Where ClientID = " + intClientID.ToString() ;
                sSQL = sSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                

                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
               
                cmd = new SqlCommand(sSQL, conn);
               
                objDataReader = cmd.ExecuteReader();

                // Only the first row is read; if the key matches more than one row, the others are
                // ignored.
                if (objDataReader.Read())
                {
                    // Key columns are turned into text and then parsed by SetIntegerValue, while
                    // the string fields pass the raw column value to SetString.
                    _objPTaxWeek53Employment.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    _objPTaxWeek53Employment.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    _objPTaxWeek53Employment.OrderNo = GlobalFunction.SetIntegerValue(objDataReader["OrderNo"].ToString());

                    _objPTaxWeek53Employment.paymentRegNumber = GlobalFunction.SetString(objDataReader["paymentRegNumber"]);
                    _objPTaxWeek53Employment.paymentFrequency = GlobalFunction.SetString(objDataReader["paymentFrequency"]);
                    _objPTaxWeek53Employment.indicator53PayDay = GlobalFunction.SetString(objDataReader["indicator53PayDay"]);
                    _objPTaxWeek53Employment.indicator53SelfOrSpouse = GlobalFunction.SetString(objDataReader["indicator53SelfOrSpouse"]);
                  
                }


                // Closes the reader, connection and command on the success path. The finally block
                // repeats these calls for the case where an exception skips them, and closing an
                // already closed reader or connection has no effect.
                objDataReader.Close();
                conn.Close();
                cmd.Dispose();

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
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            return _objPTaxWeek53Employment;
        }
        /// <summary>
        /// Returns every row for the client and tax year, ordered by OrderNo, with the seven named
        /// columns. If the query throws, the caller gets whatever Fill had loaded by then, which
        /// may be an empty table with no columns.
        /// </summary>
        public DataTable FetchPTaxWeek53Employment(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            DataTable dt = new DataTable();

            try
            {
                string sSQL = "Select  ClientID, PTaxYearID , paymentRegNumber,paymentFrequency,indicator53PayDay,indicator53SelfOrSpouse, OrderNo  " +
                              " From PTaxWeekEmployment Where ClientID = " + intClientID.ToString() +
                              " And PTaxYearID = " + intPTaxYearID.ToString() + 
                              " Order by OrderNo ";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();

                cmd = new SqlCommand(sSQL, conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill leaves an already open connection open, so the connection is closed
                // explicitly on the next line.
                da.Fill(dt);
                conn.Close();
                cmd.Dispose();


            }
            catch (Exception eMessage)
            {
                string sMessage = eMessage.Message;
            }
            finally
            {

                if (conn != null)
                {
                    conn.Close();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            return dt;
        }

        /// <summary>
        /// Writes the object's fields under its ClientID and PTaxYearID and the intOrderno
        /// argument. The object's own OrderNo property is not used as the key. After the write it
        /// sets the refresh status, then prunes the row if it is blank.
        /// </summary>
        public void SavePTaxWeek53Employment(clsPTaxWeek53Employment _objPTaxWeek53Employment, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader objDataReader = null;

            try
            {

                int intRecCount = 0;
                string sSQL = "";

                // Counts the existing rows for the full key to choose between UPDATE and INSERT.
                sSQL = "Select count(*) as RECCOUNT  From PTaxWeekEmployment Where ClientID = " + _objPTaxWeek53Employment.ClientID.ToString();
                sSQL = sSQL + " And PTaxYearID = " + _objPTaxWeek53Employment.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();


                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(sSQL, conn);
                objDataReader = cmd.ExecuteReader();

                if (objDataReader.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same command and connection run another
                // statement. Without Multiple Active Result Sets, a connection allows only one
                // open reader.
                objDataReader.Close();
                conn.Close();

                // For example, a count of 1 leads to an UPDATE and a count of 0 to an INSERT. A
                // count above 1 also leads to an UPDATE, which changes every row that matches the
                // key.
                if (intRecCount > 0)
                {
                    sSQL = "UPDATE PTaxWeekEmployment  ";
                    sSQL = sSQL + " set paymentRegNumber=@paymentRegNumber,paymentFrequency=@paymentFrequency,indicator53PayDay=@indicator53PayDay,indicator53SelfOrSpouse=@indicator53SelfOrSpouse  ";
                    sSQL = sSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    sSQL = "INSERT INTO PTaxWeekEmployment (ClientID, PTaxYearID ,OrderNo ,";
                    sSQL = sSQL + " paymentRegNumber,paymentFrequency,indicator53PayDay,indicator53SelfOrSpouse ) ";
                    sSQL = sSQL + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    sSQL = sSQL + " @paymentRegNumber,@paymentFrequency,@indicator53PayDay,@indicator53SelfOrSpouse ) ";
                }

                // Reopens the same connection object. The command is still bound to it, so only
                // CommandText is replaced. The count query added no parameters, so the parameters
                // below start from an empty collection.
                conn.Open();
              
                cmd.CommandText = sSQL;

                // The parameter names match the placeholders in both the UPDATE and the INSERT
                // text, so one set of parameters serves either statement.
                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxWeek53Employment.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxWeek53Employment.PTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(cmd, "@paymentRegNumber", _objPTaxWeek53Employment.paymentRegNumber);
                CommonFunc.AddCharParameter(cmd, "@paymentFrequency", _objPTaxWeek53Employment.paymentFrequency);
                CommonFunc.AddCharParameter(cmd, "@indicator53PayDay", _objPTaxWeek53Employment.indicator53PayDay);
                CommonFunc.AddCharParameter(cmd, "@indicator53SelfOrSpouse", _objPTaxWeek53Employment.indicator53SelfOrSpouse);
                
                
               
                
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.Dispose();
                // Runs only if the write did not throw. It passes "Yes" for this client and tax
                // year and uses its own connection string, because this method's connection is
                // already closed.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxWeek53Employment.ClientID, _objPTaxWeek53Employment.PTaxYearID, "Yes", SQLConnectionString);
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
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            
            // Sits after the finally block, so it runs even when the save threw. If the saved row
            // has only blank, zero or "No" values, this call deletes it, and the save leaves no
            // row for that key.
            IsBlankData(intOrderno, _objPTaxWeek53Employment.ClientID, _objPTaxWeek53Employment.PTaxYearID, SQLConnectionString, TaxYear);

        }
        /// <summary>
        /// Rereads the row for the key and checks every column except ClientID, PTaxYearID and
        /// OrderNo. If none of them holds a meaningful value, the row is deleted through
        /// DeletePTaxWeek53Employment. If an exception occurs before that check, nothing is
        /// deleted.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader objDataReader = null;

            try
            {
                int i = 0;
                string sColumnValue = "";
                bool blFlag = false;
                string sSQL = "";

                sSQL = "Select * From PTaxWeekEmployment Where ClientID = " + intClientID.ToString();
                sSQL = sSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                conn = new SqlConnection(SQLConnectionString);
                conn.Open();

                cmd = new SqlCommand(sSQL, conn);
                objDataReader = cmd.ExecuteReader();

                if (objDataReader.Read())
                {
                    for (i = 0; i < objDataReader.FieldCount; i++)
                    {
                        // The comparison is exact, so the key columns are skipped only when the
                        // database returns their names in exactly this spelling and case.
                        if (objDataReader.GetName(i).ToString() != "ClientID" && objDataReader.GetName(i).ToString() != "PTaxYearID" && objDataReader.GetName(i).ToString() != "OrderNo")
                        {
                            // Normalises each value before the test. For example, " 0.00 " becomes
                            // "0.00", then "0.", then "0", which counts as blank. "0" becomes "",
                            // which also counts as blank. "10" becomes "1" and "100" also becomes
                            // "1", which count as filled. A database null turns into "", which
                            // counts as blank.
                            sColumnValue = objDataReader[i].ToString().Trim();
                            sColumnValue = sColumnValue.TrimEnd('0');
                            sColumnValue = sColumnValue.TrimEnd('.');
                            // The first column with a non-blank value sets the flag and ends the
                            // loop, so the remaining columns are not checked.
                            if (sColumnValue != "0" && sColumnValue.Trim().ToUpper() != "NO" && sColumnValue != "0.00" && sColumnValue != "")
                            {
                                blFlag = true;
                                break;
                            }
                        }
                    }

                }
                objDataReader.Close();
                conn.Close();

                // The flag is also false when no row matched. The delete then affects no rows.
                if (blFlag == false)
                {
                    DeletePTaxWeek53Employment(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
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
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

        }
        /// <summary>
        /// Deletes the single row identified by client, tax year and order number, using command
        /// parameters rather than text built into the SQL.
        /// </summary>
        public void DeletePTaxWeek53Employment(int intOrderno,int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            
            try
            {

              
                string sSQL = "";

                sSQL ="Delete From PTaxWeekEmployment Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                conn = new SqlConnection(SQLConnectionString);
                conn.Open();

                cmd = new SqlCommand(sSQL, conn); 
                
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.Dispose();

             

            }
            catch
            {

            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

        }
        /// <summary>
        /// Leaves out OrderNo from the filter, so this overload deletes every order number stored
        /// for the client and tax year.
        /// </summary>
        public void DeletePTaxWeek53Employment(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;

            try
            {


                string sSQL = "";

                sSQL = "Delete From PTaxWeekEmployment Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                conn = new SqlConnection(SQLConnectionString);
                conn.Open();

                cmd = new SqlCommand(sSQL, conn);

                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
              

                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.Dispose();



            }
            catch
            {

            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

        }
        /// <summary>
        /// Returns the number of rows for the client and tax year, or 0 if the query throws. The
        /// return statement inside the try block still runs the finally block before the value
        /// reaches the caller.
        /// </summary>
        public int NoOfSPCBNUMExist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader objDataReader = null;
            int intRecCount = 0;

            try
            {

                string sSQL = "Select count(*) as RECCOUNT  From PTaxWeekEmployment Where ClientID = " + intClientID.ToString();
                sSQL = sSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
               

                conn = new SqlConnection(SQLConnectionString);
                conn.Open();

                cmd = new SqlCommand(sSQL, conn);
                objDataReader = cmd.ExecuteReader();

                if (objDataReader.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());

                }


                objDataReader.Close();
                conn.Close();
                cmd.Dispose();

                return intRecCount;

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
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            return intRecCount;
        }

         /// <summary>
         /// Has no access modifier, so it is private to this class. It returns the lowest OrderNo
         /// for the client and tax year.
         /// </summary>
         int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader objDataReader = null;
            int intRecCount = -1;

            try
            {

                string sSQL = "Select MIN(OrderNo) as MINOrder  From PTaxWeekEmployment Where ClientID = " + intClientID.ToString();
                sSQL = sSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
                 

                conn = new SqlConnection(SQLConnectionString);
                conn.Open();

                cmd = new SqlCommand(sSQL, conn);
                objDataReader = cmd.ExecuteReader();

                // An aggregate query returns one row even when no rows match. In that case
                // MINOrder is null and becomes an empty string, and SetIntegerValue decides the
                // result. The starting value of -1 survives only if an exception occurs before
                // this assignment.
                if (objDataReader.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(objDataReader["MINOrder"].ToString());

                }


                objDataReader.Close();
                conn.Close();
                cmd.Dispose();

                return intRecCount;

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
                if (conn != null)
                {
                    conn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            return intRecCount;
        }
         /// <summary>
         /// Returns the highest OrderNo for the client and tax year. As in GetMinOrderNo, -1 comes
         /// back only when an exception occurs before the aggregate is read, and SetIntegerValue
         /// decides the result when no rows match.
         /// </summary>
         public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
         {
             SqlConnection conn = null;
             SqlCommand cmd = null;
             SqlDataReader objDataReader = null;
             int intRecCount = -1;

             try
             {

                 string sSQL = "Select MAX(OrderNo) as MAXOrder  From PTaxWeekEmployment Where ClientID = " + intClientID.ToString();
                 sSQL = sSQL + " And PTaxYearID = " + intPTaxYearID.ToString();


                 conn = new SqlConnection(SQLConnectionString);
                 conn.Open();

                 cmd = new SqlCommand(sSQL, conn);
                 objDataReader = cmd.ExecuteReader();

                 if (objDataReader.Read())
                 {
                     intRecCount = GlobalFunction.SetIntegerValue(objDataReader["MAXOrder"].ToString());

                 }


                 // The command is not disposed here; the finally block disposes it on every path,
                 // including the return from inside the try block.
                 objDataReader.Close();
                 conn.Close();
                  

                 return intRecCount;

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
                 if (conn != null)
                 {
                     conn.Close();
                 }
                 if (cmd != null)
                 {
                     cmd.Dispose();
                 }
             }

             return intRecCount;
         }

    
    }
}
