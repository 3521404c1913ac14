/*
 * Reads and writes rows of the PTaxqualifyingCert table in SQL Server, where each row is keyed by
 * client, PTax year, trade number and order number and holds a certificate number and an amount
 * claimed. Each data method opens its own SqlConnection from the connection string it is given,
 * runs its commands and closes the connection again in a finally block, so no connection is shared
 * between calls. A save chooses UPDATE or INSERT from a count query, flags the client's PTax
 * calculation for refresh, and then calls IsBlankData, which deletes the row again if none of its
 * non-key columns holds a meaningful value. The remaining methods return one row as a
 * clsPTaxqualifyingCert, all rows of a trade as a DataTable sorted by OrderNo, or the count,
 * lowest or highest OrderNo. Exceptions are caught inside each method, so callers get a default or
 * partly filled result instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using PT_BusinessLayer;
using System.Data.Odbc;
using System.Resources;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Summary description for  PTaxQualifyingcertDBL.
    /// </summary>
    public class PTaxqualifyingCertDBL
    {

        public PTaxqualifyingCertDBL()
        {

        }

        /// <summary>
        /// Loads the row that matches client, PTax year, trade number and order number into a new
        /// clsPTaxqualifyingCert. initialValue runs before the query, so if no row matches or the
        /// query throws, the caller gets an object holding those initial values rather than null.
        /// </summary>
        public clsPTaxqualifyingCert FetchPTaxqualifyingCertDBL(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
        {

            // The connection, command and reader are declared outside the try block so that the
            // finally block can test them for null and release whatever was actually created.
            SqlConnection cn = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;

            clsPTaxqualifyingCert objPTaxqualifyingCert = new clsPTaxqualifyingCert();

            objPTaxqualifyingCert.initialValue();
            try
            {
                string strSQLCommand;
                strSQLCommand = "Select * From PTaxqualifyingCert Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + tradeno.ToString() + " AND OrderNo =" + intOrderno.ToString();


                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(strSQLCommand, cn);
                dr = cmd.ExecuteReader();
                // Only the first row returned is mapped, and any further rows with the same key
                // are ignored.
                if (dr.Read())
                {
                    // Numeric columns are read as text and converted by GlobalFunction helpers,
                    // while certnumber is passed to SetString as the raw column object.
                    objPTaxqualifyingCert.ClientID = GlobalFunction.SetIntegerValue(dr["ClientID"].ToString());
                    objPTaxqualifyingCert.PTaxYearID = GlobalFunction.SetIntegerValue(dr["PTaxYearID"].ToString());
                    objPTaxqualifyingCert.OrderNo = GlobalFunction.SetIntegerValue(dr["OrderNo"].ToString());
                    objPTaxqualifyingCert.certnumber = GlobalFunction.SetString(dr["certnumber"]);
                    objPTaxqualifyingCert.amountclaimed = GlobalFunction.SetDoubleValue(dr["amountclaimed"].ToString());
                    objPTaxqualifyingCert.tradeno = GlobalFunction.SetIntegerValue(dr["tradeno"].ToString());
                }

                dr.Close();
                cn.Close();
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                // These calls repeat the closes above so the reader, connection and command are
                // also released when a step in the try block throws before it reaches them.
                if (dr != null)
                {
                    dr.Close();
                }
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return objPTaxqualifyingCert;
        }

        /// <summary>
        /// Returns ClientID, PTaxYearID, certnumber, amountclaimed and OrderNo for every row of the
        /// client, year and trade, sorted by OrderNo. tradeno filters the rows but is not one of
        /// the selected columns.
        /// </summary>
        public DataTable FetchPTaxqualifyingCert(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
        {

            SqlConnection cn = null;
            SqlCommand cmd = null;


            DataTable dt = new DataTable();
            try
            {
                string strSQLCommand;
                strSQLCommand = "Select  ClientID, PTaxYearID , certnumber,amountclaimed,OrderNo  ";
                strSQLCommand = strSQLCommand + " From PTaxqualifyingCert Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + tradeno.ToString() + " Order by OrderNo ";



                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(strSQLCommand, cn);
                // The connection is already open when Fill runs, so Fill leaves it open, and the
                // explicit Close below is what releases it.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                cn.Close();
                cmd.Dispose();
            }
            catch (Exception Exp)
            {
                // The exception message is only stored in a local variable, so on failure the
                // caller receives an empty or partly filled DataTable with no sign of the error.
                string err = Exp.Message;
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return dt;
        }
		/// <summary>
		/// Uses the same filter and ordering as FetchPTaxqualifyingCert but selects every column,
		/// so the result also includes tradeno and any other columns of the table.
		/// </summary>
		public DataTable FetchPTaxqualifyingCertAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
		{

			SqlConnection cn = null;
			SqlCommand cmd = null;


			DataTable dt = new DataTable();
			try
			{
				string strSQLCommand;
				strSQLCommand = "Select  *  ";
				strSQLCommand = strSQLCommand + " From PTaxqualifyingCert Where ClientID = " + intClientID.ToString();
				strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + tradeno.ToString() + " Order by OrderNo ";



				cn = new SqlConnection(SQLConnectionString);
				cn.Open();
				cmd = new SqlCommand(strSQLCommand, cn);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(dt);
				cn.Close();
				cmd.Dispose();
			}
			catch (Exception Exp)
			{
				string err = Exp.Message;
			}
			finally
			{
				if (cn != null)
				{
					cn.Close();
				}
				if (cmd != null)
				{
					cmd.Dispose();
				}
			}
			return dt;
		}
		public void SavePTaxqualifyingCert(clsPTaxqualifyingCert _objPTaxqualifyingCert, int intOrderno, string SQLConnectionString, int TaxYear, int tradeno)
        {
            SqlCommand cmd = null;
            SqlConnection cn = null;
            SqlDataReader dr = null;
            try
            {
                int intCount = 0;
                string strSQLCommand = "";
                // Counts rows with this key to decide between the two statements. For example, a
                // count of 1 leads to an UPDATE of certnumber and amountclaimed, and a count of 0
                // leads to an INSERT of all six columns.
                strSQLCommand = "Select count(*) as RECCOUNT  From PTaxqualifyingCert Where ClientID = " + _objPTaxqualifyingCert.ClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + _objPTaxqualifyingCert.PTaxYearID.ToString() + " And tradeno = " + tradeno.ToString() + " AND OrderNo =" + intOrderno.ToString();


                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(strSQLCommand, cn);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    intCount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }
                // The reader has to be closed before the same command and connection are used
                // again, because a SqlConnection serves only one open reader at a time unless
                // multiple active result sets are enabled.
                dr.Close();
                cn.Close();

                if (intCount > 0)
                {
                    strSQLCommand = "UPDATE PTaxqualifyingCert  ";

                    strSQLCommand = strSQLCommand + " set certnumber =@certnumber ,amountclaimed=@amountclaimed ";

                    strSQLCommand = strSQLCommand + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo AND tradeno=@tradeno ";


                }
                else
                {

                    strSQLCommand = "INSERT INTO PTaxqualifyingCert (ClientID, PTaxYearID ,OrderNo ,";
                    strSQLCommand = strSQLCommand + " certnumber ,amountclaimed ,tradeno) ";
                    strSQLCommand = strSQLCommand + " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strSQLCommand = strSQLCommand + " @certnumber ,@amountclaimed,@tradeno) ";

                }
                // The SqlCommand from the count query is reused. Only its CommandText is replaced,
                // and since the count query added no parameters, the collection holds just the six
                // added here, which serve both statements.
                cn.Open();
                cmd.CommandText = strSQLCommand;
                CommonFunc.AddIntParameter(cmd, "@ClientID", (int)_objPTaxqualifyingCert.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", (int)_objPTaxqualifyingCert.PTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", (int)intOrderno);
                CommonFunc.AddCharParameter(cmd, "@certnumber", (string)_objPTaxqualifyingCert.certnumber);
                CommonFunc.AddDblParameter(cmd, "@amountclaimed", _objPTaxqualifyingCert.amountclaimed);
                CommonFunc.AddIntParameter(cmd, "@tradeno", (int)_objPTaxqualifyingCert.tradeno);

                cmd.ExecuteNonQuery();
                cn.Close();
                cmd.Dispose();
                // Marks the client's PTax calculation for this year as needing a refresh. This
                // line is reached only if the write above did not throw.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxqualifyingCert.ClientID, _objPTaxqualifyingCert.PTaxYearID, "Yes",SQLConnectionString);
            }
            catch
            {

            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            // Runs after the finally block, so it also runs when the save failed. It re-reads the
            // row with the same key and removes it if only its key columns carry data.
            IsBlankData(intOrderno, _objPTaxqualifyingCert.ClientID, _objPTaxqualifyingCert.PTaxYearID, SQLConnectionString, TaxYear, tradeno);
        }

        /// <summary>
        /// Reads the row for the four key values and deletes it when no non-key column holds a
        /// meaningful value. If no row matches, IsData stays false and a delete for that key is
        /// still issued, which removes nothing.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
        {
            SqlConnection cn = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;

            try
            {
                int i = 0;
                string val = "";
                bool IsData = false;

                string SQLString = "";
                SQLString = "Select * From PTaxqualifyingCert Where ClientID = " + intClientID.ToString();
                SQLString = SQLString + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + tradeno.ToString() + " AND OrderNo =" + intOrderno.ToString();


                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(SQLString, cn);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Checks every column except the four key columns, and stops at the first one
                    // that counts as data.
                    for (i = 0; i < dr.FieldCount; i++)
                    {
                        if (dr.GetName(i).ToString() != "ClientID" && dr.GetName(i).ToString() != "PTaxYearID" && dr.GetName(i).ToString() != "OrderNo" && dr.GetName(i).ToString() != "tradeno")
                        {
                            // Trailing zeros and then a trailing dot are trimmed before the test,
                            // and this affects only the local copy. For example, "0.00" becomes
                            // "0." and then "0", so it counts as blank. "12.500" becomes "12.5",
                            // which counts as data, and "100" becomes "1", which still counts as
                            // data. A NULL column gives "", and "no" in any case is also treated
                            // as blank.
                            val = dr[i].ToString().Trim();
                            val = val.TrimEnd('0');
                            val = val.TrimEnd('.');
                            if (val != "0" && val.Trim().ToUpper() != "NO" && val != "0.00" && val != "")
                            {
                                IsData = true;
                                break;
                            }
                        }
                    }
                }

                dr.Close();
                cn.Close();

                // Reached when the row is missing or every non-key column is blank, and only if
                // the read above did not throw.
                if (IsData == false)
                {
                    DeletePTaxqualifyingCert(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear, tradeno);
                }
            }
            catch
            {

            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

        }

        /// <summary>
        /// Deletes every row that matches client, PTax year, order number and trade number, using
        /// SQL parameters for all four values. Any exception is caught and the method returns
        /// normally.
        /// </summary>
        public void DeletePTaxqualifyingCert(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
        {
            SqlConnection cn = null;
            SqlCommand cmd = null;

            try
            {
                string strSQLCommand;
                strSQLCommand = "Delete From PTaxqualifyingCert Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo AND tradeno=@tradeno ";
                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(strSQLCommand, cn);
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmd, "@OrderNo", intOrderno);
                CommonFunc.AddIntParameter(cmd, "@tradeno", tradeno);
                cmd.ExecuteNonQuery();
                cn.Close();
                cmd.Dispose();
            }
            catch
            {

            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Counts the rows for the client, year and trade across all order numbers. It returns 0
        /// when no row matches or the query fails.
        /// </summary>
        public int NoOfPTaxqualifyingCertExist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
        {

            SqlConnection cn = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            int intReccount = 0;
            try
            {
                string strSQLCommand;
                strSQLCommand = "Select count(*) as RECCOUNT  From PTaxqualifyingCert Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + tradeno.ToString();


                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(strSQLCommand, cn);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    intReccount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }

                dr.Close();
                cn.Close();
                // Returning from inside the try block still runs the finally block before control
                // goes back to the caller.
                return intReccount;
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return intReccount;
        }

        /// <summary>
        /// Returns the lowest OrderNo for the client, year and trade, or -1 if the query throws.
        /// When no row matches, MIN yields NULL, which becomes an empty string, so the result then
        /// depends on how GlobalFunction.SetIntegerValue converts an empty string.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
        {

            SqlConnection cn = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            // -1 is kept as the result if the query throws before a value is read.
            int intReccount = -1;
            try
            {
                string strSQLCommand;
                strSQLCommand = "Select MIN(OrderNo) as MINOrder  From PTaxqualifyingCert Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + tradeno.ToString();


                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(strSQLCommand, cn);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    intReccount = GlobalFunction.SetIntegerValue(dr["MINOrder"].ToString());
                }

                dr.Close();
                cn.Close();
                return intReccount;
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return intReccount;
        }

        /// <summary>
        /// Returns the highest OrderNo for the client, year and trade. For example, rows with
        /// OrderNo 1, 2 and 5 give 5. The result is -1 if the query throws, and when no row
        /// matches, the NULL from MAX goes through SetIntegerValue as an empty string.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear, int tradeno)
        {

            SqlConnection cn = null;
            SqlCommand cmd = null;
            SqlDataReader dr = null;
            int intReccount = -1;
            try
            {
                string strSQLCommand;
                strSQLCommand = "Select MAX(OrderNo) as MAXOrder  From PTaxqualifyingCert Where ClientID = " + intClientID.ToString();
                strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + tradeno.ToString();


                cn = new SqlConnection(SQLConnectionString);
                cn.Open();
                cmd = new SqlCommand(strSQLCommand, cn);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The value is read as text and converted by SetIntegerValue, in the same way
                    // as the count and minimum queries above.
                    intReccount = GlobalFunction.SetIntegerValue(dr["MAXOrder"].ToString());
                }

                dr.Close();
                cn.Close();
                return intReccount;
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
                if (cn != null)
                {
                    cn.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return intReccount;
        }

    }
}
