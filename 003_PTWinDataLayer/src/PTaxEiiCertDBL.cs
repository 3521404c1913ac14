/*
 * Stores the eiicertamtself and eiicertamtspouse values of a client and tax year in
 * PTaxEiiCert2011, one row per positionno. A save counts existing rows for the key to pick UPDATE
 * or INSERT, flags the tax calculation for refresh, and then runs IsBlankData, which deletes the
 * row if all value columns are empty or zero. Deleting always continues into UpdateEiiCert2011No,
 * which moves every later positionno down by one to close the gap. Each method opens and closes
 * its own connection, and a caught exception leaves the default result: a freshly initialised
 * object, an empty table or a zero count.
 */
using System;
using PT_BusinessLayer;
using System.Data;
using System.Data.SqlClient;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields; every call is independent and takes the connection string as an argument.
    /// </summary>
    public class PTaxEiiCertDBL
    {
        /// <summary>
        /// Loads the row for client, tax year and position into a new clsPTaxEiiCert. If none
        /// matches or the query throws, the caller gets the object as InitDatabaseField() set it
        /// up.
        /// </summary>
        public clsPTaxEiiCert FetchEiiCert2011Record(int intposno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;

            clsPTaxEiiCert objPTaxEiiCert = new clsPTaxEiiCert();
            // Runs before the try, so these initial values are returned whenever no row is read.
            objPTaxEiiCert.InitDatabaseField();
            try
            {
                string strSQL = "Select * From PTaxEiiCert2011 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And positionno = " + intposno.ToString() + " order by positionno asc";
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                // With the full key given, only the first returned row is used.
                if (dr.Read())
                {
                    objPTaxEiiCert.ClientID = GlobalFunction.SetIntegerValue(dr["ClientID"].ToString());
                    objPTaxEiiCert.PTaxYearID = GlobalFunction.SetIntegerValue(dr["PTaxYearID"].ToString());
                    objPTaxEiiCert.eiicertamtself = GlobalFunction.SetString(dr["eiicertamtself"]);
                    objPTaxEiiCert.eiicertamtspouse = GlobalFunction.SetString(dr["eiicertamtspouse"]);
                    // positionno comes from the argument rather than the column, so it is set only
                    // when a row was found.
                    objPTaxEiiCert.positionno = intposno;
                }
                // The finally block repeats these closes for the paths where an exception skipped
                // them; repeating them has no further effect.
                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return objPTaxEiiCert;
        }

        /// <summary>
        /// Returns all rows for the client and tax year with five named columns, ordered by
        /// positionno. An empty table comes back when nothing matches or the query fails.
        /// </summary>
        public DataTable FetchEiiCert2011RecordAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            DataTable dt = new DataTable();

            try
            {
                string strSQL = "Select ClientID,PTaxYearID,eiicertamtself,eiicertamtspouse,positionno From PTaxEiiCert2011 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " order by positionno asc";
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                SqlDataAdapter sda = new SqlDataAdapter(cmDbCommand);
                // Fill leaves an already-open connection open, which is why Close follows.
                sda.Fill(dt);
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return dt;
        }


        /// <summary>
        /// Upserts the row keyed by the object's ClientID and PTaxYearID plus intPOSNo, sets the
        /// refresh flag, then runs IsBlankData. A save with only blank amounts therefore ends with
        /// the row deleted and the later positions shifted down one.
        /// </summary>
        public void SaveEiiCert2011Records(int intPOSNo, clsPTaxEiiCert _objPTaxEiiCert, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;

            try
            {
                // A count above zero for the key selects the UPDATE branch.
                int intRecordCount = 0;
                string strSQL = "Select count(*) as RECCOUNT  From PTaxEiiCert2011 Where ClientID = " + _objPTaxEiiCert.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxEiiCert.PTaxYearID.ToString() + " And positionno = " + intPOSNo.ToString();
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                if (dr.Read())
                {
                    intRecordCount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }
                dr.Close();
                // The connection is closed after the count and reopened for the write. The command
                // object is reused on it with new text.
                cnDBConnection.Close();
                if (intRecordCount > 0)
                {
                    strSQL = "Update PTaxEiiCert2011 Set eiicertamtself=@eiicertamtself,eiicertamtspouse=@eiicertamtspouse ";
                    strSQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";
                }
                else
                {
                    strSQL = "Insert into PTaxEiiCert2011(ClientID, PTaxYearID,eiicertamtself,eiicertamtspouse,positionno) ";
                    // The appended SELECT @@IDENTITY produces a result that ExecuteNonQuery
                    // ignores.
                    strSQL += "Values(@ClientID, @PTaxYearID,@eiicertamtself,@eiicertamtspouse,@positionno)  SELECT @@IDENTITY AS ID ";
                }

                cnDBConnection.Open();
                cmDbCommand.CommandText = strSQL;
                // Both branches use the same five parameter names, so one set of calls fits
                // either. The count query had none, so no names repeat.
                CommonFunc.AddIntParameter(cmDbCommand, "@ClientID", _objPTaxEiiCert.ClientID);
                CommonFunc.AddIntParameter(cmDbCommand, "@PTaxYearID", _objPTaxEiiCert.PTaxYearID);
                CommonFunc.AddCharParameter(cmDbCommand, "@eiicertamtself", _objPTaxEiiCert.eiicertamtself);
                CommonFunc.AddCharParameter(cmDbCommand, "@eiicertamtspouse", _objPTaxEiiCert.eiicertamtspouse);
                CommonFunc.AddIntParameter(cmDbCommand, "@positionno", intPOSNo);
                cmDbCommand.ExecuteNonQuery();

                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
                // Only reached when the write did not throw.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxEiiCert.ClientID, _objPTaxEiiCert.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            // Outside the try, so the blank check still runs when the save failed.
            IsBlankData(intPOSNo, _objPTaxEiiCert.ClientID, _objPTaxEiiCert.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Reads the row for the key and deletes it through DeleteEiiCert2011 when no value column
        /// has content. This includes the case where no row exists, and the delete then also shifts
        /// later positions.
        /// </summary>
        public void IsBlankData(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;
            try
            {
                int intLoop = 0;
                string strvalue = "";
                bool flag = false;
                string strSQL = "Select * From PTaxEiiCert2011 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And positionno = " + intPOSNo.ToString();
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                if (dr.Read())
                {
                    for (intLoop = 0; intLoop < dr.FieldCount; intLoop++)
                    {
                        // Skips ClientID, PTaxYearID, ID and positionno, using exact,
                        // case-sensitive name matches; every other column is treated as a value.
                        if (dr.GetName(intLoop).ToString() != "ClientID" && dr.GetName(intLoop).ToString() != "PTaxYearID" && dr.GetName(intLoop).ToString() != "ID" && dr.GetName(intLoop).ToString() != "positionno")
                        {
                            // The value is trimmed, its trailing zeros are stripped, and then a
                            // trailing dot. "0.00" becomes "0." and then "0", which is blank.
                            // "25.00" becomes "25", which is content. "0" becomes "", which is
                            // blank. DBNull reads as "".
                            strvalue = dr[intLoop].ToString().Trim();
                            strvalue = strvalue.TrimEnd(new char[] { '0' });
                            strvalue = strvalue.TrimEnd(new char[] { '.' });
                            // "No" is also blank. The first column with content ends the loop.
                            if (strvalue != "0" && strvalue != "No" && strvalue != "0.00" && strvalue != "")
                            {
                                flag = true;
                                break;
                            }

                        }
                    }
                }
                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
                // When the flag stays false the delete runs, which also renumbers the later rows.
                if (flag == false)
                {
                    DeleteEiiCert2011(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
        }

        /// <summary>
        /// Deletes the row at intPOSNo for the client and year, then calls UpdateEiiCert2011No so
        /// the positions above it move down by one. If the delete throws, the renumbering is
        /// skipped.
        /// </summary>
        public void DeleteEiiCert2011(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;

            try
            {

                string strSQL = "Delete From PTaxEiiCert2011 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";

                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);

                CommonFunc.AddIntParameter(cmDbCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmDbCommand, "@PTaxYearID", intPTaxYearID);

                CommonFunc.AddIntParameter(cmDbCommand, "@positionno", intPOSNo);
                cmDbCommand.ExecuteNonQuery();

                cnDBConnection.Close();
                cmDbCommand.Dispose();
                // Runs after the row is gone, so the row above takes the freed position without
                // two rows sharing one. For example, rows 1 to 4 with position 2 deleted become 1
                // to 3.
                UpdateEiiCert2011No(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
        }

        /// <summary>
        /// Lowers every positionno above intPOSNo for this client and year by one and leaves rows
        /// at or below it unchanged. The gap must already be empty before this runs.
        /// </summary>
        public void UpdateEiiCert2011No(int intPOSNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;

            try
            {
                string strSQL = "Update PTaxEiiCert2011 set positionno = positionno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno>@positionno";

                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);

                CommonFunc.AddIntParameter(cmDbCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmDbCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(cmDbCommand, "@positionno", intPOSNo);
                cmDbCommand.ExecuteNonQuery();

                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
        }

        /// <summary>
        /// Returns the same rows as FetchEiiCert2011RecordAll in the same positionno order, but
        /// with every column. An empty table comes back on failure.
        /// </summary>
        public DataTable FetchEiiCert2011Record(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            DataTable dt = new DataTable();
            try
            {
                string sql = "select * from PTaxEiiCert2011 where clientid= " + intClientID + " And ptaxyearid= " + intPTaxYearID + " order by positionno asc ";
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(sql, cnDBConnection);
                SqlDataAdapter da = new SqlDataAdapter(cmDbCommand);
                da.Fill(dt);
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Counts the rows for the client and tax year. The result is 0 both when none exist and
        /// when the query throws.
        /// </summary>
        public int TotalRecordCountInEiiCert2011(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection cnDBConnection = null;
            SqlCommand cmDbCommand = null;
            SqlDataReader dr = null;
            int intRecordCount = 0;
            try
            {
                string strSQL = "Select count(*) as RECCOUNT  From PTaxEiiCert2011 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
                cnDBConnection = new SqlConnection(SQLConnectionString);
                cnDBConnection.Open();
                cmDbCommand = new SqlCommand(strSQL, cnDBConnection);
                dr = cmDbCommand.ExecuteReader();
                if (dr.Read())
                {
                    intRecordCount = GlobalFunction.SetIntegerValue(dr["RECCOUNT"].ToString());
                }
                dr.Close();
                cnDBConnection.Close();
                cmDbCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cnDBConnection != null)
                    cnDBConnection.Close();
                if (cmDbCommand != null)
                    cmDbCommand.Dispose();
            }
            return intRecordCount;
        }
    }
}
