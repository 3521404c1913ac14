/*
 * Keeps a client's tuition-fee entries in PTaxTutionFees2011, one row per positionno within a tax
 * year. Saving counts matching rows to choose UPDATE or INSERT, sets the year's
 * calculation-refresh flag, and then calls IsBlankData, which deletes the entry if it holds no
 * content. Deleting an entry moves every later positionno down by one, so the gap closes. Reads
 * return either one entry as a clsPTaxTutionFees or all entries as a DataTable ordered by
 * positionno. Every method catches and discards exceptions, so failures show up only as defaults,
 * empty tables or zero counts.
 */
using System;
using PT_BusinessLayer;
using System.Data.SqlClient;
using System.Data;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Keeps no state between calls; each method receives the connection string and keys as
    /// arguments.
    /// </summary>
    public class PTaxTutionFeesDBL
    {
   
        /// <summary>
        /// Returns the entry at one position. If nothing matches or the query throws, the object
        /// keeps the values set by InitDatabaseField().
        /// </summary>
        public clsPTaxTutionFees FetchTutionFeesRecord(int intposno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;

            clsPTaxTutionFees objPTaxTutionFees = new clsPTaxTutionFees();
            objPTaxTutionFees.InitDatabaseField();
            try
            {
                string sqlexp = "";
                sqlexp = "Select * From PTaxTutionFees2011 Where ClientID = " + intClientID.ToString();
                // positionno is part of the filter, so the trailing ORDER BY does not change which
                // row is read first.
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString() + " And positionno = " + intposno.ToString() + " order by positionno asc";
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    objPTaxTutionFees.ClientID = GlobalFunction.SetIntegerValue(drdPayment["ClientID"].ToString());
                    objPTaxTutionFees.PTaxYearID = GlobalFunction.SetIntegerValue(drdPayment["PTaxYearID"].ToString());
                    // Text columns use plain ToString, so a NULL column becomes "" rather than
                    // going through a helper.
                    objPTaxTutionFees.nameofstudent = drdPayment["nameofstudent"].ToString();
                    objPTaxTutionFees.parttimecourse = drdPayment["parttimecourse"].ToString();
                    // The amount is read as text and converted by SetDoubleValue.
                    objPTaxTutionFees.amountpercourse = GlobalFunction.SetDoubleValue(drdPayment["amountpercourse"].ToString());
                    objPTaxTutionFees.trainingcourse = drdPayment["trainingcourse"].ToString();
                    // positionno is set from the argument, not the column, and only when a row was
                    // found.
                    objPTaxTutionFees.positionno = intposno;
                }
                drdPayment.Close();
                con.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (drdPayment != null)
                {
                    drdPayment.Close();
                }
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return objPTaxTutionFees;
        }
        /// <summary>
        /// Upserts the entry at intPOSNo for the object's ClientID and PTaxYearID. The count
        /// decides UPDATE or INSERT, and both statements share one parameter list.
        /// </summary>
        public void SaveTutionFeesRecords(int intPOSNo, clsPTaxTutionFees _objPTaxTutionFees, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            try
            {
                int recCount = 0;
                string sqlexp = "";
                sqlexp = "Select count(*) as RECCOUNT  From PTaxTutionFees2011 Where ClientID = " + _objPTaxTutionFees.ClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + _objPTaxTutionFees.PTaxYearID.ToString() + " And positionno = " + intPOSNo.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    recCount = GlobalFunction.SetIntegerValue(drdPayment["RECCOUNT"].ToString());
                }
                drdPayment.Close();
                // The connection is closed after the count and reopened below for the write, using
                // the same cmd object.
                con.Close();
                // A count above zero updates the existing position; zero inserts a new row at
                // intPOSNo.
                if (recCount > 0)
                {
                    sqlexp = "Update PTaxTutionFees2011 Set nameofstudent=@nameofstudent,amountpercourse=@amountpercourse,parttimecourse=@parttimecourse,trainingcourse=@trainingcourse ";
                    sqlexp = sqlexp + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";
                }
                else
                {
                    sqlexp = "Insert into PTaxTutionFees2011(ClientID, PTaxYearID,nameofstudent,amountpercourse,parttimecourse,positionno,trainingcourse) ";
                    sqlexp = sqlexp + "Values(@ClientID, @PTaxYearID,@nameofstudent,@amountpercourse,@parttimecourse,@positionno,@trainingcourse)  SELECT @@IDENTITY AS ID ";
                }
                con.Open();
                cmd.CommandText = sqlexp;
                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxTutionFees.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxTutionFees.PTaxYearID);
                // amountpercourse is bound as a double through AddDblParameter; the remaining
                // fields are bound as text or int.
                CommonFunc.AddDblParameter(cmd, "@amountpercourse", _objPTaxTutionFees.amountpercourse);
                CommonFunc.AddCharParameter(cmd, "@nameofstudent", _objPTaxTutionFees.nameofstudent);
                CommonFunc.AddCharParameter(cmd, "@parttimecourse", _objPTaxTutionFees.parttimecourse);
                CommonFunc.AddIntParameter(cmd, "@positionno", intPOSNo);
                CommonFunc.AddCharParameter(cmd, "@trainingcourse", _objPTaxTutionFees.trainingcourse);
                cmd.ExecuteNonQuery();
                drdPayment.Close();
                con.Close();
                cmd.Dispose();
                // The refresh flag is set only when the write completed; an exception skips it.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxTutionFees.ClientID, _objPTaxTutionFees.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (drdPayment != null)
                {
                    drdPayment.Close();
                }
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            // Runs outside the try block, so even after a failed save it removes an entry left
            // without content, then closes the position gap through DeleteTutionFees.
            IsBlankData(intPOSNo, _objPTaxTutionFees.ClientID, _objPTaxTutionFees.PTaxYearID, SQLConnectionString, TaxYear);
        }


        /// <summary>
        /// Deletes the entry at intPOSNo when none of its content columns has a value; a missing
        /// row also leads to the delete call.
        /// </summary>
        public void IsBlankData(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            try
            {
                int recCount = 0;
                string strvalue = "";
                bool blnIsvalue = false;
                string sqlexp = "";
                sqlexp = "Select * From PTaxTutionFees2011 Where ClientID = " + intClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString() + " And positionno = " + intPOSNo.ToString();
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    for (int intv = 0; intv < drdPayment.FieldCount; intv++)
                    {
                        // The key and identity columns (ClientID, PTaxYearID, ID, positionno) are
                        // skipped because they are always set.
                        if (drdPayment.GetName(intv).ToString() != "ClientID" && drdPayment.GetName(intv).ToString() != "PTaxYearID" && drdPayment.GetName(intv).ToString() != "ID" && drdPayment.GetName(intv).ToString() != "positionno")
                        {
                            // Same trimming as the child-credit check. An amount of "0" trims to
                            // "" and is blank, while "250.50" trims to "250.5" and counts as data.
                            strvalue = drdPayment[intv].ToString().Trim();
                            strvalue = strvalue.TrimEnd('0');
                            strvalue = strvalue.TrimEnd('.');
                            // The "No" comparison here is exact and case-sensitive, so "no" or
                            // "NO" counts as content in this table.
                            if (strvalue != "0" && strvalue != "No" && strvalue != "0.00" && strvalue != "")
                            {
                                blnIsvalue = true;
                                break;
                            }
                        }
                    }
                }
                drdPayment.Close();
                con.Close();
                cmd.Dispose();
                if (blnIsvalue == false)
                {
                    DeleteTutionFees(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (drdPayment != null)
                {
                    drdPayment.Close();
                }
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes one entry and then renumbers the entries after it. The renumbering runs only if
        /// the delete did not throw.
        /// </summary>
        public void DeleteTutionFees(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {
                string sqlexp = "";

                sqlexp = "Delete From PTaxTutionFees2011 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@positionno", intPOSNo);

                cmd.ExecuteNonQuery();
                con.Close();
                cmd.Dispose();
                // Example: positions 1, 2, 3 and delete 2, then the old 3 becomes 2, so the next
                // save at the highest position lines up again.
                UpdateTutionFeesNo(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes all entries for the client's tax year. No renumbering is needed because no rows
        /// remain.
        /// </summary>
        public void DeleteAllTutionFees(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {
                string sqlexp = "";

                sqlexp = "Delete From PTaxTutionFees2011 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                cmd.ExecuteNonQuery();
                con.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Shifts every entry above intPOSNo down by one position in a single UPDATE. It must run
        /// after the row at intPOSNo is gone; otherwise the row at intPOSNo+1 would move onto the
        /// same position.
        /// </summary>
        public void UpdateTutionFeesNo(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {
                string sqlexp = "";

                sqlexp = "Update PTaxTutionFees2011 set positionno = positionno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno>@positionno";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@positionno", intPOSNo);
                cmd.ExecuteNonQuery();
                con.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns all entries for the client's tax year in ascending positionno, with every table
        /// column. An empty table comes back on failure.
        /// </summary>
        public DataTable FetchTutionFeesRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            DataTable dtbl = new DataTable();
            try
            {
                string sqlexp = "select * from PTaxTutionFees2011 where clientid= " + intClientID.ToString() + " And ptaxyearid= " + intPTaxYearID.ToString() + " order by positionno asc ";
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                cmd = new SqlCommand(sqlexp, con);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dtbl);
                con.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return dtbl;
        }

        /// <summary>
        /// Counts the entries for the client's tax year; 0 is returned if the query throws.
        /// </summary>
        public int TotalRecordCountInTutionFees(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            int iTotal = 0;
            try
            {
                string sqlexp = "";
                sqlexp = "Select count(*) as RECCOUNT  From PTaxTutionFees2011 Where ClientID = " + intClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    iTotal = GlobalFunction.SetIntegerValue(drdPayment["RECCOUNT"].ToString());
                }
                drdPayment.Close();
                con.Close();
                cmd.Dispose();
                return iTotal;
            }
            catch
            {
            }
            finally
            {
                if (drdPayment != null)
                {
                    drdPayment.Close();
                }
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return iTotal;
        }
    }
}
