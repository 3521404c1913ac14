/*
 * Reads, writes and removes rows of the PTAXConnectedPerson table, where each row is keyed by
 * ClientID, PTaxYearID and OrderNo and is returned either as a clsPTAXConnectedPerson object or,
 * for a whole client year, as a DataTable. Every method opens its own SqlConnection from the
 * connection string it is given and closes it in finally, so no connection or other state is
 * shared between calls. Saving first runs a count query to choose UPDATE or INSERT, then flags the
 * client year for recalculation, then calls IsBlankData. IsBlankData deletes the row again through
 * DeleteConnectedPersonRecords when every non-key column is zero, blank or "no". The two DataTable
 * fetches catch only SqlException; every other method swallows all exceptions and returns its
 * default.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls; each call depends only on the
    /// arguments and the connection string passed to it.
    /// </summary>
    public class PTAXConnectedPersonDBL
    {
        //========================================================
        public clsPTAXConnectedPerson FetchConnectedPerson(int intOrderNo,int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;

            // initialValue is called before the try so that the caller still gets this non-null
            // object, in whatever state initialValue leaves it, when no row matches or the query
            // throws.
            clsPTAXConnectedPerson _objPTaxConnectedPerson = new clsPTAXConnectedPerson();
            _objPTaxConnectedPerson.initialValue();

            try
            {
                string sqlStr = "";
                // The three integer keys are formatted straight into the SQL text. Only the first
                // row the reader returns is mapped; any further rows with the same keys are
                // ignored.
                sqlStr = "Select * From PTAXConnectedPerson Where ClientID = " + intClientID.ToString();
                sqlStr = sqlStr + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderNo.ToString();
                 
                
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Each column passes through a GlobalFunction helper. ToString on a DBNull
                    // gives an empty string, so a NULL key or amount reaches SetIntegerValue or
                    // SetDoubleValue as "" and takes whatever value those helpers give for it.
                    _objPTaxConnectedPerson.ClientID = GlobalFunction.SetIntegerValue(dr["ClientID"].ToString());
                    _objPTaxConnectedPerson.PTaxYearID = GlobalFunction.SetIntegerValue(dr["PTaxYearID"].ToString());

                    _objPTaxConnectedPerson.OrderNo = GlobalFunction.SetIntegerValue(dr["OrderNo"].ToString());
                    _objPTaxConnectedPerson.connectedpersonname = GlobalFunction.SetString(dr["connectedpersonname"]);

                    _objPTaxConnectedPerson.connectedpersontaxreference = GlobalFunction.SetString(dr["connectedpersontaxreference"]);

          

                    _objPTaxConnectedPerson.connectedpersonloss = GlobalFunction.SetDoubleValue(dr["connectedpersonloss"].ToString());

                    _objPTaxConnectedPerson.connectedpersonnamespouse = GlobalFunction.SetString(dr["connectedpersonnamespouse"]);
      

                    _objPTaxConnectedPerson.connectedpersontaxreferencespouse = GlobalFunction.SetString(dr["connectedpersontaxreferencespouse"]);

  

                    _objPTaxConnectedPerson.connectedpersonlossspouse = GlobalFunction.SetDoubleValue(dr["connectedpersonlossspouse"].ToString());
 




                    
                }

                // These resources are closed here and again in finally. Closing a reader or
                // connection twice, or disposing a command twice, has no further effect, so
                // finally can repeat the calls for the path where an exception skipped these
                // lines.
                dr.Close();
                con.Close();
                cmd.Dispose();
                
            }// end of try

            catch
            {
            }

            finally
            {
                if (dr != null)
                    dr.Close();
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occur

            return _objPTaxConnectedPerson;

        }
        //==================================================

        public DataTable FetchConnectedPersonAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            // The table is created before the try, so the caller gets an empty DataTable rather
            // than null when nothing matches or a SqlException is caught. Any other exception type
            // passes to the caller after finally has run.
            DataTable dt = new DataTable();

            try
            {
                // Returns every column of every entry for the client year, ordered by OrderNo.
                string strFetchVATDetails = "select * from PTAXConnectedPerson where clientid= " + intClientID.ToString() + " And ptaxyearid= " + intPTaxYearID.ToString() + " order by OrderNo ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(strFetchVATDetails, con);
                // Fill receives a connection that is already open, so Fill leaves it open; the
                // Close below and the Close in finally are what release it.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                
                con.Close();
                cmd.Dispose();
            }
            catch (System.Data.SqlClient.SqlException)
            {
                
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();

                if (con != null)
                    con.Close();

            }

            return dt;
        }

        //---------------------
        public clsPTAXConnectedPerson FetchConnectedPersonPrvYear(int intOrderNo, int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;

            // This is the same lookup and mapping as FetchConnectedPerson. Only the year key
            // differs: the caller passes intLastYrPTaxYearID, so the same OrderNo is looked up in
            // that year instead.
            clsPTAXConnectedPerson _objPTaxConnectedPerson = new clsPTAXConnectedPerson();
            _objPTaxConnectedPerson.initialValue();

            try
            {
                string sqlStr = "";
                sqlStr = "Select * From PTAXConnectedPerson Where ClientID = " + intClientID.ToString();
                sqlStr = sqlStr + " And PTaxYearID = " + intLastYrPTaxYearID.ToString() + " AND OrderNo =" + intOrderNo.ToString();


                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    _objPTaxConnectedPerson.ClientID = GlobalFunction.SetIntegerValue(dr["ClientID"].ToString());
                    _objPTaxConnectedPerson.PTaxYearID = GlobalFunction.SetIntegerValue(dr["PTaxYearID"].ToString());

                    _objPTaxConnectedPerson.OrderNo = GlobalFunction.SetIntegerValue(dr["OrderNo"].ToString());
                    _objPTaxConnectedPerson.connectedpersonname = GlobalFunction.SetString(dr["connectedpersonname"]);

                    _objPTaxConnectedPerson.connectedpersontaxreference = GlobalFunction.SetString(dr["connectedpersontaxreference"]);



                    _objPTaxConnectedPerson.connectedpersonloss = GlobalFunction.SetDoubleValue(dr["connectedpersonloss"].ToString());

                    _objPTaxConnectedPerson.connectedpersonnamespouse = GlobalFunction.SetString(dr["connectedpersonnamespouse"]);


                    _objPTaxConnectedPerson.connectedpersontaxreferencespouse = GlobalFunction.SetString(dr["connectedpersontaxreferencespouse"]);



                    _objPTaxConnectedPerson.connectedpersonlossspouse = GlobalFunction.SetDoubleValue(dr["connectedpersonlossspouse"].ToString());






                }

                dr.Close();
                con.Close();
                cmd.Dispose();

            }// end of try

            catch
            {
            }

            finally
            {
                if (dr != null)
                    dr.Close();
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occur

            return _objPTaxConnectedPerson;


        }
        //==============================
        public void SaveConnectedPersonRecords(clsPTAXConnectedPerson _objPTaxConnectedPerson, int intOrderNo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;


            try
            {
                int intRECCount = 0;
                string sqlStr = "";

                // The existence check uses the object's ClientID and PTaxYearID together with the
                // separate intOrderNo argument. intOrderNo is also what is bound as @OrderNo
                // below, so the object's own OrderNo field plays no part in saving.
                sqlStr = "Select count(*) as RECCOUNT  From PTAXConnectedPerson Where ClientID = " + _objPTaxConnectedPerson.ClientID.ToString();
                sqlStr = sqlStr + " And PTaxYearID = " + _objPTaxConnectedPerson.PTaxYearID.ToString() + " AND OrderNo =" + intOrderNo.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    intRECCount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }

                // The reader must be closed before the command is reused for the write. The
                // connection is closed here too and reopened below, and cmd stays bound to it
                // throughout.
                dr.Close();
                con.Close();

                // A count above zero updates all six value columns for that key. A count of zero,
                // which is also the result when Read returns nothing, inserts a new row that
                // includes the key columns.
                if (intRECCount > 0)
                {
                    sqlStr = "UPDATE PTAXConnectedPerson  ";
                    sqlStr = sqlStr + " set connectedpersonname =@connectedpersonname ,connectedpersontaxreference =@connectedpersontaxreference ,connectedpersonloss =@connectedpersonloss , connectedpersonnamespouse =@connectedpersonnamespouse ,connectedpersontaxreferencespouse =@connectedpersontaxreferencespouse ,connectedpersonlossspouse = @connectedpersonlossspouse ";
                    sqlStr = sqlStr + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                }
                else
                {
                    sqlStr = "INSERT INTO PTAXConnectedPerson (ClientID, PTaxYearID ";
                    sqlStr = sqlStr + " , connectedpersonname  ,connectedpersontaxreference  ,connectedpersonloss  , connectedpersonnamespouse  ,connectedpersontaxreferencespouse  ,connectedpersonlossspouse  , OrderNo ) ";
                    sqlStr = sqlStr + "VALUES (@ClientID, @PTaxYearID ";
                    sqlStr = sqlStr + " , @connectedpersonname  ,@connectedpersontaxreference  ,@connectedpersonloss  , @connectedpersonnamespouse  ,@connectedpersontaxreferencespouse  ,@connectedpersonlossspouse  , @OrderNo ) ";


                }

                // cmd keeps its connection from the count query and only its SQL text is replaced.
                // The count query carried no parameters, so the ones added below are the only
                // parameters on the command.
                con.Open();
                cmd.CommandText = sqlStr;

                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxConnectedPerson.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxConnectedPerson.PTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderNo);



                // Both the UPDATE and the INSERT use the same placeholder names, so one set of
                // parameters serves whichever statement was chosen.
                CommonFunc.AddCharParameter(cmd, "@connectedpersonname", _objPTaxConnectedPerson.connectedpersonname);
                CommonFunc.AddCharParameter(cmd, "@connectedpersontaxreference", _objPTaxConnectedPerson.connectedpersontaxreference);


                CommonFunc.AddDblParameter(cmd, "@connectedpersonloss", _objPTaxConnectedPerson.connectedpersonloss);
                CommonFunc.AddCharParameter(cmd, "@connectedpersonnamespouse", _objPTaxConnectedPerson.connectedpersonnamespouse);
                CommonFunc.AddCharParameter(cmd, "@connectedpersontaxreferencespouse", _objPTaxConnectedPerson.connectedpersontaxreferencespouse);


                CommonFunc.AddDblParameter(cmd, "@connectedpersonlossspouse", _objPTaxConnectedPerson.connectedpersonlossspouse);


                cmd.ExecuteNonQuery();
                con.Close();
                cmd.Dispose();

                // The client year is marked "Yes" only after a successful write; if
                // ExecuteNonQuery throws, the catch skips this call.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxConnectedPerson.ClientID, _objPTaxConnectedPerson.PTaxYearID, "Yes", SQLConnectionString);

            }// end of try
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occur

            // This call sits outside try and finally, so it follows every save attempt, including
            // one that failed. If the row now holds only zero, blank or "no" values, it is
            // deleted, so saving an emptied entry removes it from the table.
            IsBlankData(intOrderNo, _objPTaxConnectedPerson.ClientID, _objPTaxConnectedPerson.PTaxYearID, SQLConnectionString, TaxYear);

        }//end of public void SaveConnectedPersonRecords(clsPTAXConnectedPerson _objPTaxConnectedPerson, int intOrderNo, string SQLConnectionString)

        //===================================================== For deleting row when all cells are blank
        public void IsBlankData(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            System.Data.SqlClient.SqlDataReader dr = null;

            try
            {
                int i = 0;
                string strFieldValue = "";
                bool isDataExist = false;
                string sqlStr = "";

                // Reads the row for the three keys on a fresh connection. The scan looks at every
                // column except ClientID, PTaxYearID and OrderNo and stops at the first value that
                // counts as data.
                sqlStr = "Select * From PTAXConnectedPerson Where ClientID = " + intClientID.ToString();
                sqlStr = sqlStr + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderNo.ToString();
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    for (i = 0; i < dr.FieldCount; i++)
                    {
                        if (dr.GetName(i).ToString() != "ClientID" && dr.GetName(i).ToString() != "PTaxYearID" && dr.GetName(i).ToString() != "OrderNo")
                        {
                            // Each value is trimmed, then trailing zeros are removed, then
                            // trailing dots. Traced: "0.00" becomes "0.", then "0", which counts
                            // as blank; "0" becomes "", which is blank; "150.50" becomes "150.5",
                            // which is data; "100" becomes "1", which is still data; DBNull gives
                            // "", which is blank.
                            strFieldValue = dr[i].ToString().Trim();
                            strFieldValue = strFieldValue.TrimEnd(new char[] { '0' });
                            strFieldValue = strFieldValue.TrimEnd(new char[] { '.' });
                            // Text equal to "no" in any letter case counts as blank, just like "0"
                            // and the empty string.
                            if (strFieldValue != "0" && strFieldValue.Trim().ToUpper() != "NO" && strFieldValue != "0.00" && strFieldValue != "")
                            {
                                isDataExist = true;
                                break;

                            }

                        }//end of if field name checking

                    }//end of for loop
                }// end of if datatreader read
                dr.Close();
                con.Close();
                // If no row was read, isDataExist stays false and the delete still runs; it then
                // affects no rows. The reader and connection are closed first because the delete
                // opens a connection of its own.
                if (isDataExist == false)
                    DeleteConnectedPersonRecords(intOrderNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);


            }// end of try


            catch
            {
            }

            finally
            {
                if (dr != null)
                    dr.Close();
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occur


        }//end of public void IsBlankData
        //------------------------
        public void DeleteConnectedPersonRecords(int intOrderNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

         
            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {

                // Unlike the lookups, the delete binds all three keys as parameters. Deleting a
                // key that does not exist affects zero rows and raises no error.
                string sqlStr = "Delete From PTAXConnectedPerson Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);

                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderNo);


                cmd.ExecuteNonQuery();
                con.Close();
                cmd.Dispose();

            }// end of try
            catch
            {
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occurs

        }//end of public void DeleteConnectedPersonRecords(int intOrderNo,int intClientID,int intPTaxYearID)

        /// <summary>
        /// Returns the six value columns followed by OrderNo, leaving out ClientID and PTaxYearID,
        /// with one row per entry ordered by OrderNo. The DataTable is empty when nothing matches
        /// or a SqlException is caught.
        /// </summary>
        public DataTable FetchGridData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            DataTable dt = new DataTable();

            try
            {
                string strFetchVATDetails = "select connectedpersonname  ,connectedpersontaxreference  ,connectedpersonloss  , connectedpersonnamespouse  ,connectedpersontaxreferencespouse  ,connectedpersonlossspouse  , OrderNo from PTAXConnectedPerson where clientid= " + intClientID.ToString() + " And ptaxyearid= " + intPTaxYearID.ToString() + " order by OrderNo ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(strFetchVATDetails, con);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);

                con.Close();
                cmd.Dispose();
            }
            catch (System.Data.SqlClient.SqlException)
            {

            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();

                if (con != null)
                    con.Close();

            }

            return dt;
        }

        //----------------------

        public int FetchConnectedPersonMaxOrdernNO(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            // ret stays 0 only when the query throws. MAX always returns one row, and with no
            // matching entries that row holds NULL, which ToString turns into "", so the result is
            // then whatever SetIntegerValue gives for an empty string.
            int ret = 0;

            try
            {
                string sqlStr = "Select MAX(OrderNo) as MaxTaxno From PTAXConnectedPerson Where ClientID = " + intClientID.ToString();
                sqlStr = sqlStr + " And PTaxYearID = " + intPTaxYearID.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    ret = GlobalFunction.SetIntegerValue(dr["MaxTaxno"].ToString());
                }
                dr.Close();
                con.Close();
                cmd.Dispose();
            }// end of try
            catch
            {
            }

            finally
            {
                if (dr != null)
                    dr.Close();
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occur

            return ret;

        }//========================================
    }
}
