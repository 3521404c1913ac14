/*
 * Manages rows of the PTaxInterestPaidTaxDeduction table. Each row is keyed by ClientID,
 * PTaxYearID and OrderNo and holds paired self and spouse columns for the deduction country,
 * interest paid, income tax deducted and their no-deduction counterparts. Single rows are loaded
 * into a clsPTaxInterestPaidTaxDeduction, and whole years into DataTables ordered by OrderNo.
 * Saving counts existing rows to pick UPDATE or INSERT, marks the year for recalculation, then
 * calls IsBlankData, which deletes the row if all its value columns are empty or zero. Further
 * methods delete one row or a whole year and report the row count and the lowest and highest
 * OrderNo; each opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields; every call is independent and works only through the connection string passed
    /// to it.
    /// </summary>
    public class PTaxInterestPaidTaxDeductionDBL
    {
        /// <summary>
        /// Loads one row by client, year and OrderNo into a new object preset by initialValue. With
        /// no matching row, or after any swallowed exception, the object is returned unfilled
        /// rather than null.
        /// </summary>
        public clsPTaxInterestPaidTaxDeduction FetchPTaxInterestPaidTaxDeduction(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;

            clsPTaxInterestPaidTaxDeduction _objPTaxInterestPaidTaxDeduction = new clsPTaxInterestPaidTaxDeduction();
            _objPTaxInterestPaidTaxDeduction.initialValue();

            try
            {
                string sqlStr = "";
                sqlStr = "Select * From PTaxInterestPaidTaxDeduction Where ClientID = " + intClientID.ToString();
                // The integer keys are formatted into the SQL text, and only the first row the
                // reader returns is mapped.
                sqlStr = sqlStr + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    _objPTaxInterestPaidTaxDeduction.ClientID = GlobalFunction.SetIntegerValue(dr["ClientID"].ToString());
                    _objPTaxInterestPaidTaxDeduction.PTaxYearID = GlobalFunction.SetIntegerValue(dr["PTaxYearID"].ToString());
                    _objPTaxInterestPaidTaxDeduction.OrderNo = GlobalFunction.SetIntegerValue(dr["OrderNo"].ToString());
                    _objPTaxInterestPaidTaxDeduction.taxdeductioncountryself = GlobalFunction.SetString(dr["taxdeductioncountryself"]);
                    _objPTaxInterestPaidTaxDeduction.taxdeductioncountryspouse = GlobalFunction.SetString(dr["taxdeductioncountryspouse"]);
                    // Four of the six amounts are passed to SetDoubleValue as the raw column
                    // object, while the two no-deduction amounts further down are passed as
                    // strings. How a NULL column is converted therefore depends on which
                    // GlobalFunction overload receives it.
                    _objPTaxInterestPaidTaxDeduction.interestamountpaidself = GlobalFunction.SetDoubleValue(dr["interestamountpaidself"]);
                    _objPTaxInterestPaidTaxDeduction.interestamountpaidspouse = GlobalFunction.SetDoubleValue(dr["interestamountpaidspouse"]);
                    _objPTaxInterestPaidTaxDeduction.incometaxdeductedself = GlobalFunction.SetDoubleValue(dr["incometaxdeductedself"]);
                    _objPTaxInterestPaidTaxDeduction.incometaxdeductedspouse = GlobalFunction.SetDoubleValue(dr["incometaxdeductedspouse"]);
                    _objPTaxInterestPaidTaxDeduction.notaxdeductioncountryself = GlobalFunction.SetString(dr["notaxdeductioncountryself"]);
                    _objPTaxInterestPaidTaxDeduction.notaxdeductioncountryspouse = GlobalFunction.SetString(dr["notaxdeductioncountryspouse"]);
                    _objPTaxInterestPaidTaxDeduction.nodeductioninterestpaidself = GlobalFunction.SetDoubleValue(dr["nodeductioninterestpaidself"].ToString());
                    _objPTaxInterestPaidTaxDeduction.nodeductioninterestpaidspouse = GlobalFunction.SetDoubleValue(dr["nodeductioninterestpaidspouse"].ToString());
                }

                // These resources are closed here and again in finally; repeating Close or Dispose
                // has no further effect, and finally covers the path where an exception skipped
                // these lines.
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

            return _objPTaxInterestPaidTaxDeduction;
        } // end of public clsPTaxInterestPaidTaxDeduction FetchPTaxInterestPaidTaxDeduction(int intOrderno, int intClientID, int intPTaxYearID)

        //==============================================================

        public DataTable FetchPTaxInterestPaidTaxDeduction(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            // This overload takes no order number and returns every row of the client year,
            // ordered by OrderNo. The table exists before the try, so any caught exception leaves
            // the caller an empty or partly filled DataTable, never null.
            DataTable dt = new DataTable();

            try
            {
                string sqlStr = "";
                sqlStr = "Select  * ";
                sqlStr = sqlStr + " From PTaxInterestPaidTaxDeduction Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString()+ " Order by OrderNo ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                con.Close();
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                // The message string is produced and then discarded; nothing is logged or
                // rethrown, so the caller only sees the table as it stands.
                exp.Message.ToString();
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occur

            return dt;
        } // end of public DataTable FetchPTaxInterestPaidTaxDeduction(int intClientID, int intPTaxYearID)

        //=========================================================================
        public DataTable FetchPTaxInterestPaidTaxDeductionAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            DataTable dt = new DataTable();

            try
            {
                string sqlStr = "";
                sqlStr = "Select  *  ";
                // This builds the same query as the DataTable overload of
                // FetchPTaxInterestPaidTaxDeduction, apart from whitespace, so the two methods
                // return the same rows.
                sqlStr = sqlStr + " From PTaxInterestPaidTaxDeduction Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString()+ " Order by OrderNo ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                con.Close();
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                exp.Message.ToString();
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (cmd != null)
                    cmd.Dispose();
            } //foar the case when the error occur

            return dt;
        } // end of public DataTable FetchPTaxInterestPaidTaxDeductionAll(int intClientID, int intPTaxYearID)



        //=============================================================
        public void SavePTaxInterestPaidTaxDeduction(clsPTaxInterestPaidTaxDeduction _objPTaxInterestPaidTaxDeduction, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            try
            {
                int intRECCount = 0;
                string sqlStr = "";

                // The existence check pairs the object's ClientID and PTaxYearID with the separate
                // intOrderno argument. That argument is also bound as @OrderNo below, so the
                // object's OrderNo field is not used when saving.
                sqlStr = "Select count(*) as RECCOUNT  From PTaxInterestPaidTaxDeduction Where ClientID = " + _objPTaxInterestPaidTaxDeduction.ClientID.ToString();
                sqlStr = sqlStr + " And PTaxYearID = " + _objPTaxInterestPaidTaxDeduction.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    intRECCount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }

                // The reader has to be closed before cmd is reused for the write. The connection
                // is closed too and reopened below, and cmd stays bound to it throughout.
                dr.Close();
                con.Close();

                // A count above zero rewrites all ten value columns for that key. Zero, which is
                // also the result when Read returns nothing, inserts a row that includes the three
                // key columns.
                if (intRECCount > 0)
                {
                    sqlStr = "UPDATE PTaxInterestPaidTaxDeduction  ";
                    sqlStr = sqlStr + " Set taxdeductioncountryself=@taxdeductioncountryself,taxdeductioncountryspouse=@taxdeductioncountryspouse,";
                    sqlStr = sqlStr + " interestamountpaidself=@interestamountpaidself,interestamountpaidspouse=@interestamountpaidspouse,";
                    sqlStr = sqlStr + " incometaxdeductedself=@incometaxdeductedself,incometaxdeductedspouse=@incometaxdeductedspouse,notaxdeductioncountryself=@notaxdeductioncountryself,";
                    sqlStr = sqlStr + " notaxdeductioncountryspouse=@notaxdeductioncountryspouse,nodeductioninterestpaidself=@nodeductioninterestpaidself,nodeductioninterestpaidspouse=@nodeductioninterestpaidspouse ";
                    sqlStr = sqlStr + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    sqlStr = "INSERT INTO PTaxInterestPaidTaxDeduction (ClientID, PTaxYearID ,OrderNo ,";
                    sqlStr = sqlStr + " taxdeductioncountryself,taxdeductioncountryspouse,";
                    sqlStr = sqlStr + " interestamountpaidself,interestamountpaidspouse,";
                    sqlStr = sqlStr + " incometaxdeductedself,incometaxdeductedspouse,notaxdeductioncountryself,";
                    sqlStr = sqlStr + " notaxdeductioncountryspouse,nodeductioninterestpaidself,nodeductioninterestpaidspouse ) ";
                    sqlStr = sqlStr + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    sqlStr = sqlStr + " @taxdeductioncountryself,@taxdeductioncountryspouse,";
                    sqlStr = sqlStr + " @interestamountpaidself,@interestamountpaidspouse,";
                    sqlStr = sqlStr + " @incometaxdeductedself,@incometaxdeductedspouse,@notaxdeductioncountryself,";
                    sqlStr = sqlStr + " @notaxdeductioncountryspouse,@nodeductioninterestpaidself,@nodeductioninterestpaidspouse ) ";

                }

                // Only the command text changes. The count query had no parameters, so the
                // thirteen added below are the only ones on the command and serve either
                // statement, because the UPDATE and INSERT use the same placeholder names.
                con.Open();
                cmd.CommandText = sqlStr;

                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxInterestPaidTaxDeduction.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxInterestPaidTaxDeduction.PTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);

                CommonFunc.AddCharParameter(cmd, "@taxdeductioncountryself", _objPTaxInterestPaidTaxDeduction.taxdeductioncountryself);
                CommonFunc.AddCharParameter(cmd, "@taxdeductioncountryspouse", _objPTaxInterestPaidTaxDeduction.taxdeductioncountryspouse);
                CommonFunc.AddDblParameter(cmd, "@interestamountpaidself", _objPTaxInterestPaidTaxDeduction.interestamountpaidself);
                CommonFunc.AddDblParameter(cmd, "@interestamountpaidspouse", _objPTaxInterestPaidTaxDeduction.interestamountpaidspouse);
                CommonFunc.AddDblParameter(cmd, "@incometaxdeductedself", _objPTaxInterestPaidTaxDeduction.incometaxdeductedself);
                CommonFunc.AddDblParameter(cmd, "@incometaxdeductedspouse", _objPTaxInterestPaidTaxDeduction.incometaxdeductedspouse);
                CommonFunc.AddCharParameter(cmd, "@notaxdeductioncountryself", _objPTaxInterestPaidTaxDeduction.notaxdeductioncountryself);
                CommonFunc.AddCharParameter(cmd, "@notaxdeductioncountryspouse", _objPTaxInterestPaidTaxDeduction.notaxdeductioncountryspouse);
                CommonFunc.AddDblParameter(cmd, "@nodeductioninterestpaidself", _objPTaxInterestPaidTaxDeduction.nodeductioninterestpaidself);
                CommonFunc.AddDblParameter(cmd, "@nodeductioninterestpaidspouse", _objPTaxInterestPaidTaxDeduction.nodeductioninterestpaidspouse);


                cmd.ExecuteNonQuery();
                con.Close();
                cmd.Dispose();

                // This runs only after ExecuteNonQuery succeeds. It flags the client year with
                // "Yes" so that the figures are marked for refresh; a failed write skips it
                // through the catch.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxInterestPaidTaxDeduction.ClientID, _objPTaxInterestPaidTaxDeduction.PTaxYearID, "Yes", SQLConnectionString);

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

            // This call sits outside try and finally, so it runs after every save attempt, even a
            // failed one. A row left holding only zero or blank values is deleted straight away,
            // so saving an emptied entry removes it.
            IsBlankData(intOrderno, _objPTaxInterestPaidTaxDeduction.ClientID, _objPTaxInterestPaidTaxDeduction.PTaxYearID, SQLConnectionString, TaxYear);

        }//end of public void SavePTaxInterestPaidTaxDeduction(clsPTaxInterestPaidTaxDeduction _objPTaxInterestPaidTaxDeduction, int intOrderno, string SQLConnectionString)

        /// <summary>
        /// Deletes the row for the given keys when none of its non-key columns holds data. The test
        /// is the same as in PTAXConnectedPersonDBL: every column other than ClientID, PTaxYearID
        /// and OrderNo is checked, and the scan stops at the first real value.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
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

                sqlStr = "Select * From PTaxInterestPaidTaxDeduction Where ClientID = " + intClientID.ToString();
                sqlStr = sqlStr + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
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
                                // Normalisation before the test: values are trimmed, then trailing
                                // zeros are removed, then trailing dots. Traced: "0.00" becomes
                                // "0." and then "0", which is blank; "250.00" becomes "250." and
                                // then "250", which is data; an empty country string or DBNull
                                // gives "", which is blank.
                                strFieldValue = dr[i].ToString().Trim();
                                strFieldValue = strFieldValue.TrimEnd(new char[] { '0' });
                                strFieldValue = strFieldValue.TrimEnd(new char[] { '.' });
                                // Besides "0" and the empty string, text equal to "no" in any
                                // letter case also counts as blank.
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
                // When no row was read, isDataExist stays false and the delete still runs,
                // affecting nothing. The reader and connection are closed first because the delete
                // opens its own connection.
                if (isDataExist == false)
                        DeletePTaxInterestPaidTaxDeduction(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);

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


        }//end of public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID)

        //----------------------------
        public void DeletePTaxInterestPaidTaxDeduction(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {


            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {

                // Removes just the one entry, with all three keys bound as parameters. It does not
                // change the recalculation flag, and a missing key affects zero rows without
                // error.
                string sqlStr = "Delete From PTaxInterestPaidTaxDeduction Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);

                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);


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

        }//end of public void DeletePTaxInterestPaidTaxDeduction(int intOrderno,int intClientID,int intPTaxYearID,string SQLConnectionString)


        //------------------------------

        public void DeletePTaxInterestPaidTaxDeduction(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {


            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {

                // With no OrderNo in the filter, this removes every entry of the client year at
                // once. Like the single-row delete, it sets no recalculation flag and swallows any
                // error.
                string sqlStr = "Delete From PTaxInterestPaidTaxDeduction Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);

                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);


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

        }//end of public void DeletePTaxInterestPaidTaxDeduction(int intClientID,int intPTaxYearID,string SQLConnectionString)

        //----------------------------

        public int NoOfPTaxInterestPaidTaxDeduction(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            int rtnValue = 0;


            try
            {
                // count(*) always returns exactly one row, so rtnValue is the number of entries
                // for the client year; it stays 0 only if the query throws.
                string sqlStr = "Select count(*) as RECCOUNT  From PTaxInterestPaidTaxDeduction";
                sqlStr = sqlStr + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    rtnValue = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }
                dr.Close();
                con.Close();
                // Returning from inside try still runs finally, which closes the reader and
                // connection again and disposes the command. The return after finally is reached
                // only when an exception was swallowed.
                return rtnValue;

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
            return rtnValue;

        }// end of public int NoOfPTaxInterestPaidTaxDeduction(int intClientID,int intPTaxYearID)
        //*********************************************

        //-----------------------
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            // -1 is returned only when the query throws, because MIN always yields one row. With
            // no entries, that row holds NULL, which reaches SetIntegerValue as "" and gives
            // whatever that helper returns for an empty string.
            int minValue = -1;


            try
            {
                string sqlStr = "Select MIN(OrderNo) as MINOrder  From PTaxInterestPaidTaxDeduction";
                sqlStr = sqlStr + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    minValue = GlobalFunction.SetIntegerValue(dr["MINOrder"].ToString());
                }
                dr.Close();
                con.Close();
                return minValue;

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
            return minValue;

        }// end of private int GetMinOrderNo(int intClientID,int intPTaxYearID)
        //========================================
        //===============================
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            // The fallback here is -1, unlike FetchConnectedPersonMaxOrdernNO in
            // PTAXConnectedPersonDBL, which falls back to 0. MAX over no entries returns NULL,
            // read as "", so the result then comes from SetIntegerValue rather than from this
            // default.
            int maxValue = -1;


            try
            {
                string sqlStr = "Select MAX(OrderNo) as MAXOrder  From PTaxInterestPaidTaxDeduction";
                sqlStr = sqlStr + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlStr, con);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    maxValue = GlobalFunction.SetIntegerValue(dr["MAXOrder"].ToString());
                }
                dr.Close();
                con.Close();
                return maxValue;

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
            return maxValue;

        }// end of public int GetMaxOrderNo(int intClientID,int intPTaxYearID)
        //*********************************************


    }// end of public class PTaxInterestPaidTaxDeductionDBL

} // end of namespace PT_WinDataLayer
