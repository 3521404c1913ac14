/*
 * Reads, writes and prunes rows of PTaxSinglePersonChildCredit, one row per child keyed by
 * ClientID, PTaxYearID and OrderNo. Reads put the integer keys into the SQL text and copy columns
 * onto a clsPTaxSinglePersonChildCredit through GlobalFunction converters; writes and deletes pass
 * values as named parameters through CommonFunc. A save counts matching rows, then runs an UPDATE
 * or an INSERT. It then sets the calculation-refresh flag for the client's year and calls
 * IsBlankData, which deletes the saved row again if every non-key column is empty, zero or "No".
 * Every method catches and discards exceptions, so callers get defaults, empty tables or partial
 * results instead of errors.
 */
using System;
using PT_BusinessLayer;
using System.Data.SqlClient;
using System.Data;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Keeps no state between calls: each method gets the connection string and keys it needs as
    /// arguments, and each query opens and closes its own connection.
    /// </summary>
    public class PTaxSinglePersonChildCreditDBL
    {
        /// <summary>
        /// Returns the detail for one child (OrderNo) of a client's tax year. If no row matches or
        /// the query throws, the object still holds the defaults set by initialValue().
        /// </summary>
        public clsPTaxSinglePersonChildCredit FetchSinglePersontaxCredit(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            clsPTaxSinglePersonChildCredit clsPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            // initialValue() runs before the try block, so the returned object has its defaults
            // even when the connection or query fails.
            clsPTaxSinglePersonChildCredit.initialValue();
            try
            {
                string sqlexp = "";
                // ClientID, PTaxYearID and OrderNo are ints formatted into the text, so only
                // numeric keys reach the statement.
                sqlexp = "Select * From PTaxSinglePersonChildCredit Where ClientID = " + intClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                // Only the first matching row is read; any further rows for the same keys are
                // ignored.
                if (drdPayment.Read())
                {
                    // Integer columns go through ToString first, so a NULL column reaches
                    // SetIntegerValue as an empty string.
                    clsPTaxSinglePersonChildCredit.ClientID = GlobalFunction.SetIntegerValue(drdPayment["ClientID"].ToString());
                    clsPTaxSinglePersonChildCredit.PTaxYearID = GlobalFunction.SetIntegerValue(drdPayment["PTaxYearID"].ToString());
                    clsPTaxSinglePersonChildCredit.OrderNo = GlobalFunction.SetIntegerValue(drdPayment["OrderNo"].ToString());
                    // Text and date columns are passed to SetString and SetDateTimeValue as raw
                    // objects, so those helpers receive DBNull for NULL columns.
                    clsPTaxSinglePersonChildCredit.natureofrelationship = GlobalFunction.SetString(drdPayment["natureofrelationship"]);
                    clsPTaxSinglePersonChildCredit.childfirstname = GlobalFunction.SetString(drdPayment["childfirstname"]);
                    clsPTaxSinglePersonChildCredit.childsurname = GlobalFunction.SetString(drdPayment["childsurname"]);
                    clsPTaxSinglePersonChildCredit.childdob = GlobalFunction.SetDateTimeValue(drdPayment["childdob"]);
                    clsPTaxSinglePersonChildCredit.childppsn = GlobalFunction.SetString(drdPayment["childppsn"]);
                    clsPTaxSinglePersonChildCredit.placeofinstruction = GlobalFunction.SetString(drdPayment["placeofinstruction"]);
                    clsPTaxSinglePersonChildCredit.wasresidentwithclaimant = GlobalFunction.SetString(drdPayment["wasresidentwithclaimant"]);
                    clsPTaxSinglePersonChildCredit.waslivingwithanother = GlobalFunction.SetString(drdPayment["waslivingwithanother"]);
                    clsPTaxSinglePersonChildCredit.nonresidentchildclaim = GlobalFunction.SetString(drdPayment["nonresidentchildclaim"]);
                    clsPTaxSinglePersonChildCredit.relinquisheenameaddress = GlobalFunction.SetString(drdPayment["relinquisheenameaddress"]);
                    clsPTaxSinglePersonChildCredit.relinquisheeppsn = GlobalFunction.SetString(drdPayment["relinquisheeppsn"]);
                    clsPTaxSinglePersonChildCredit.relinquisheedob = GlobalFunction.SetDateTimeValue(drdPayment["relinquisheedob"]);
                    clsPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = GlobalFunction.SetString(drdPayment["wasresidentwithsecondaryclaimant"]);
                    clsPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = GlobalFunction.SetString(drdPayment["wasresidentwithanothersecondary"]);
                    clsPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = GlobalFunction.SetString(drdPayment["nonresidentchildsecondaryclaim"]);
                    clsPTaxSinglePersonChildCredit.relinquishernameaddress = GlobalFunction.SetString(drdPayment["relinquishernameaddress"]);
                    clsPTaxSinglePersonChildCredit.relinquisherppsn = GlobalFunction.SetString(drdPayment["relinquisherppsn"]);
                    clsPTaxSinglePersonChildCredit.relinquisherdob = GlobalFunction.SetDateTimeValue(drdPayment["relinquisherdob"]);
                }
                // These closes repeat in the finally block. Closing an already closed reader or
                // connection, and disposing a command twice, are allowed, so the finally block
                // only does real work when an exception skips these lines.
                drdPayment.Close();
                con.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                // The reader must be closed before its connection, so the reader check comes
                // first.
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
            // Returned whether the row was found, not found, or the query failed; the caller
            // cannot tell these cases apart.
            return clsPTaxSinglePersonChildCredit;
        }


        /// <summary>
        /// Builds a summary table with one row per child: first name, surname, OrderNo aliased as
        /// ChildNo, and a computed Claim label. On any exception the table is returned empty or as
        /// far as it was filled.
        /// </summary>
        public DataTable FetchSinglePersontaxCreditAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            DataTable dtPayment = new DataTable();
            try
            {
                string sqlexp = "";
                // The CASE branches are tried in order. A non-empty relinquishee name/address or
                // PPSN gives 'Relinquishing Claim' even if the resident flags say Yes. Example:
                // wasresidentwithclaimant='Yes' with waslivingwithanother NULL gives 'Claiming as
                // Primary Claimant'. wasresidentwithclaimant='No' with
                // wasresidentwithsecondaryclaimant='Yes' gives 'Claiming as Secondary Claimant'.
                // The last two WHENs and the ELSE all yield 'Invalid Claim', so any other row is
                // labelled invalid.
                sqlexp = "Select childfirstname, childsurname, OrderNo as ChildNo , Case when (isnull(relinquisheenameaddress,'') + isnull(relinquisheeppsn,'')) <>'' then "
                            +" 'Relinquishing Claim' " 
                            +" when isnull(wasresidentwithclaimant,'') ='Yes' AND isnull(waslivingwithanother,'') <>'Yes' then 'Claiming as Primary Claimant' "
                            +" when isnull(wasresidentwithsecondaryclaimant,'') ='Yes' AND isnull(wasresidentwithanothersecondary,'') <>'Yes' then 'Claiming as Secondary Claimant' "
                            +" when isnull(waslivingwithanother,'') ='Yes' then 'Invalid Claim'  "
                            +" when isnull(wasresidentwithanothersecondary,'') ='Yes' then 'Invalid Claim'  else 'Invalid Claim' end as Claim  "
                            +" From PTaxSinglePersonChildCredit Where ClientID = " + intClientID.ToString();
                // The ORDER BY fixes ascending ChildNo. The DataTable overload of
                // FetchSinglePersontaxCredit walks the rows in this order, so its merged rows
                // follow it too.
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                // The adapter runs the SELECT on the already open connection and loads every
                // result row into dtPayment.
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dtPayment);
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
            return dtPayment;
        }
        /// <summary>
        /// Returns one full-detail row per child. It first reads the summary from
        /// FetchSinglePersontaxCreditAll, then fetches each child separately by its ChildNo, so N
        /// children cost N+1 queries (three children, four round trips).
        /// </summary>
        public DataTable FetchSinglePersontaxCredit(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            DataTable dtbl = new DataTable();
            DataTable dttblDetailLink = new DataTable();
            clsPTaxSinglePersonChildCredit objclsPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            try
            {
                // The summary query is used only for its ChildNo values; its Claim and name
                // columns are not copied into the result.
                DataTable dtbl1 = FetchSinglePersontaxCreditAll(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                foreach (DataRow drw in dtbl1.Rows)
                {
                    objclsPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
                    // The fresh object made on the line above is replaced by the fetched one. A
                    // ChildNo with no matching row yields an initialValue() default object, which
                    // is still converted and merged.
                    objclsPTaxSinglePersonChildCredit = FetchSinglePersontaxCredit(GlobalFunction.SetIntegerValue(drw["ChildNo"]), intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                    DataTable dtTbl = CommonFunc.ConvertModelToDataTable(objclsPTaxSinglePersonChildCredit);
                    // Merging into the initially column-less dtbl adds the incoming columns, so
                    // the first child's table sets the schema and later children append rows. If
                    // an exception interrupts the loop, the rows merged so far are returned.
                    dtbl.Merge(dtTbl);
                }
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
        /// Upserts one child row. The key is ClientID and PTaxYearID from the object plus
        /// intOrderno from the argument, so the object's own OrderNo property is not used in the
        /// key.
        /// </summary>
        public void SaveSinglePersonTaxCreditChild(clsPTaxSinglePersonChildCredit _objPTaxSinglePersonChildCredit, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            try
            {
                int recCount = 0;
                string sqlexp = "";
                // The count decides between UPDATE and INSERT; it is read before the write and in
                // a separate connection session.
                sqlexp = "Select count(*) as RECCOUNT  From PTaxSinglePersonChildCredit Where ClientID = " + _objPTaxSinglePersonChildCredit.ClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + _objPTaxSinglePersonChildCredit.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    recCount = GlobalFunction.SetIntegerValue(drdPayment["RECCOUNT"].ToString());
                }
                drdPayment.Close();
                // The connection is closed after the count and reopened before the write. cmd is
                // reused for the write and keeps its reference to the same connection.
                con.Close();
                // Any count above zero means the row exists and is updated in place; zero leads to
                // an INSERT with the same key values.
                if (recCount > 0)
                {
                    sqlexp = "UPDATE PTaxSinglePersonChildCredit  ";
                    sqlexp += " set natureofrelationship =@natureofrelationship ,childfirstname=@childfirstname, ";
                    sqlexp += "childsurname=@childsurname,childdob=@childdob,childppsn=@childppsn,placeofinstruction=@placeofinstruction,wasresidentwithclaimant=@wasresidentwithclaimant, ";
                    sqlexp += "waslivingwithanother=@waslivingwithanother,nonresidentchildclaim=@nonresidentchildclaim,relinquisheenameaddress=@relinquisheenameaddress,relinquisheeppsn=@relinquisheeppsn, ";
                    sqlexp += "relinquisheedob=@relinquisheedob,wasresidentwithsecondaryclaimant=@wasresidentwithsecondaryclaimant,wasresidentwithanothersecondary=@wasresidentwithanothersecondary, ";
                    sqlexp += "nonresidentchildsecondaryclaim=@nonresidentchildsecondaryclaim,relinquishernameaddress=@relinquishernameaddress,relinquisherppsn=@relinquisherppsn,relinquisherdob=@relinquisherdob ";
                    sqlexp += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
                }
                else
                {
                    sqlexp = "INSERT INTO PTaxSinglePersonChildCredit (ClientID, PTaxYearID ,OrderNo ,";
                    sqlexp += "natureofrelationship ,childfirstname, ";
                    sqlexp += "childsurname,childdob,childppsn,placeofinstruction,wasresidentwithclaimant, ";
                    sqlexp += "waslivingwithanother,nonresidentchildclaim,relinquisheenameaddress,relinquisheeppsn, ";
                    sqlexp += "relinquisheedob,wasresidentwithsecondaryclaimant,wasresidentwithanothersecondary, ";
                    sqlexp += "nonresidentchildsecondaryclaim,relinquishernameaddress,relinquisherppsn,relinquisherdob) ";
                    sqlexp += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    sqlexp += "@natureofrelationship ,@childfirstname, ";
                    sqlexp += "@childsurname,@childdob,@childppsn,@placeofinstruction,@wasresidentwithclaimant, ";
                    sqlexp += "@waslivingwithanother,@nonresidentchildclaim,@relinquisheenameaddress,@relinquisheeppsn, ";
                    sqlexp += "@relinquisheedob,@wasresidentwithsecondaryclaimant,@wasresidentwithanothersecondary, ";
                    sqlexp += "@nonresidentchildsecondaryclaim,@relinquishernameaddress,@relinquisherppsn,@relinquisherdob) ";
                }
                con.Open();
                // Parameters are added only after the text is swapped. The count query had none,
                // and both the UPDATE and the INSERT use the same parameter names, so one list
                // serves either statement.
                cmd.CommandText = sqlexp;
                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxSinglePersonChildCredit.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxSinglePersonChildCredit.PTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(cmd, "@natureofrelationship", _objPTaxSinglePersonChildCredit.natureofrelationship);
                CommonFunc.AddCharParameter(cmd, "@childfirstname", _objPTaxSinglePersonChildCredit.childfirstname);
                CommonFunc.AddCharParameter(cmd, "@childsurname", _objPTaxSinglePersonChildCredit.childsurname);
                // The three date fields go through AddDateParameter, and the remaining text fields
                // through AddCharParameter.
                CommonFunc.AddDateParameter(cmd, "@childdob", _objPTaxSinglePersonChildCredit.childdob);
                CommonFunc.AddCharParameter(cmd, "@childppsn", _objPTaxSinglePersonChildCredit.childppsn);
                CommonFunc.AddCharParameter(cmd, "@placeofinstruction", _objPTaxSinglePersonChildCredit.placeofinstruction);
                CommonFunc.AddCharParameter(cmd, "@wasresidentwithclaimant", _objPTaxSinglePersonChildCredit.wasresidentwithclaimant);
                CommonFunc.AddCharParameter(cmd, "@waslivingwithanother", _objPTaxSinglePersonChildCredit.waslivingwithanother);
                CommonFunc.AddCharParameter(cmd, "@nonresidentchildclaim", _objPTaxSinglePersonChildCredit.nonresidentchildclaim);
                CommonFunc.AddCharParameter(cmd, "@relinquisheenameaddress", _objPTaxSinglePersonChildCredit.relinquisheenameaddress);
                CommonFunc.AddCharParameter(cmd, "@relinquisheeppsn", _objPTaxSinglePersonChildCredit.relinquisheeppsn);
                CommonFunc.AddDateParameter(cmd, "@relinquisheedob", _objPTaxSinglePersonChildCredit.relinquisheedob);
                CommonFunc.AddCharParameter(cmd, "@wasresidentwithsecondaryclaimant", _objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant);
                CommonFunc.AddCharParameter(cmd, "@wasresidentwithanothersecondary", _objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary);
                CommonFunc.AddCharParameter(cmd, "@nonresidentchildsecondaryclaim", _objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim);
                CommonFunc.AddCharParameter(cmd, "@relinquishernameaddress", _objPTaxSinglePersonChildCredit.relinquishernameaddress);
                CommonFunc.AddCharParameter(cmd, "@relinquisherppsn", _objPTaxSinglePersonChildCredit.relinquisherppsn);
                CommonFunc.AddDateParameter(cmd, "@relinquisherdob", _objPTaxSinglePersonChildCredit.relinquisherdob);

                cmd.ExecuteNonQuery();
                con.Close();
                cmd.Dispose();
                // The refresh flag for the client's tax year is set to "Yes" only after the write
                // succeeds; an exception in the write skips it.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSinglePersonChildCredit.ClientID, _objPTaxSinglePersonChildCredit.PTaxYearID, "Yes", SQLConnectionString);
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
            // This call sits outside the try block, so it runs even when the save failed. It
            // deletes the row for this key if it holds no content, so saving an all-blank child
            // removes it.
            IsBlankData(intOrderno, _objPTaxSinglePersonChildCredit.ClientID, _objPTaxSinglePersonChildCredit.PTaxYearID, SQLConnectionString, TaxYear);
        }


        /// <summary>
        /// Deletes the row for one OrderNo when none of its non-key columns has content. If no row
        /// is found, blnIsvalue stays false and the delete still runs, matching nothing.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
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
                sqlexp = "Select * From PTaxSinglePersonChildCredit Where ClientID = " + intClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    for (int intv = 0; intv < drdPayment.FieldCount; intv++)
                    {
                        // ClientID, PTaxYearID and OrderNo are skipped because they are always
                        // filled and say nothing about the data entered.
                        if (drdPayment.GetName(intv).ToString() != "ClientID" && drdPayment.GetName(intv).ToString() != "PTaxYearID" && drdPayment.GetName(intv).ToString() != "OrderNo")
                        {
                            // NULL columns become "" here. Trailing zeros and then a trailing dot
                            // are stripped. Example: "0.00" becomes "0." and then "0"; "0" becomes
                            // ""; "150.50" becomes "150.5". Both "0" and "" count as blank, and
                            // "150.5" counts as data.
                            strvalue = drdPayment[intv].ToString().Trim();
                            // Trimming happens from the right only, so "10" becomes "1" and still
                            // counts as content, while "100.00" becomes "1".
                            strvalue = strvalue.TrimEnd('0');
                            strvalue = strvalue.TrimEnd('.');

                            // The "No" check is case-insensitive here, so "no" and "NO" are blank
                            // too. A date column's text keeps separators after trimming (for
                            // example "01/01/2000 00:00:00" becomes "01/01/2000 00:00:"), so any
                            // non-NULL date counts as content.
                            if (strvalue != "0" && strvalue.Trim().ToUpper() != "NO" && strvalue != "0.00" && strvalue != "")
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
                    // Runs only after the reader and connection for the check are closed, since
                    // the delete opens its own connection.
                    DeleteSinglePersonTaxCredit(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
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
        /// Deletes one child row by its full key. The remaining children keep their OrderNo values,
        /// so deleting child 2 of 1, 2, 3 leaves 1 and 3.
        /// </summary>
        public void DeleteSinglePersonTaxCredit(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {
                string sqlexp = "";

                sqlexp = "Delete From PTaxSinglePersonChildCredit Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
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
        /// Deletes every child row for the client's tax year in one statement.
        /// </summary>
        public void DeleteSinglePersonTaxCredit(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection con = null;
            SqlCommand cmd = null;

            try
            {
                string sqlexp = "";

                sqlexp = "Delete From PTaxSinglePersonChildCredit Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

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
        /// Counts the child rows for the client's tax year. The return inside try still runs the
        /// finally block first, and 0 is returned if the query throws.
        /// </summary>
        private int NoOfSPCBNUMExist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            int iTotal = 0;
            try
            {
                string sqlexp = "";
                sqlexp = "Select count(*) as RECCOUNT  From PTaxSinglePersonChildCredit Where ClientID = " + intClientID.ToString();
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

        /// <summary>
        /// Reads the smallest OrderNo for the client's tax year. The aggregate always returns one
        /// row, so -1 comes back only when the query throws. With no matching rows MIN is NULL,
        /// which reaches SetIntegerValue as an empty string.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            int Order = -1;
            try
            {
                string sqlexp = "";
                sqlexp = "Select MIN(OrderNo) as MINOrder  From PTaxSinglePersonChildCredit Where ClientID = " + intClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    Order = GlobalFunction.SetIntegerValue(drdPayment["MINOrder"].ToString());
                }
                drdPayment.Close();
                con.Close();
                cmd.Dispose();
                return Order;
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
            return Order;
        }

        /// <summary>
        /// Reads the largest OrderNo for the client's tax year. -1 signals only a thrown exception.
        /// When no rows exist, the result is whatever SetIntegerValue gives for the empty string
        /// produced by a NULL MAX.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader drdPayment = null;
            int Order = -1;
            try
            {
                string sqlexp = "";
                sqlexp = "Select MAX(OrderNo) as MAXOrder  From PTaxSinglePersonChildCredit Where ClientID = " + intClientID.ToString();
                sqlexp = sqlexp + " And PTaxYearID = " + intPTaxYearID.ToString();

                con = new SqlConnection(SQLConnectionString);
                con.Open();
                cmd = new SqlCommand(sqlexp, con);
                drdPayment = cmd.ExecuteReader();
                if (drdPayment.Read())
                {
                    Order = GlobalFunction.SetIntegerValue(drdPayment["MAXOrder"].ToString());
                }
                drdPayment.Close();
                con.Close();
                cmd.Dispose();
                return Order;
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
            return Order;
        }
    }
}
