/*
 * Reads, writes and deletes the numbered rows a client keeps for one tax year in PTaxFilmCert2008,
 * each row holding an amount and a spouse amount at a position number. A save first counts the
 * matching row to choose between UPDATE and INSERT, flags the client's tax calculation for
 * refresh, and then hands the position to IsBlankData, which deletes the row when every value
 * column is zero, blank or "No". Each delete of one position goes through DeleteFilmCert2008,
 * which calls UpdateFilmCert2008No so that the positions above the removed one slide down by one
 * and stay contiguous. Every method opens its own connection and drops exceptions in an empty
 * catch, returning its default result instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Keeps no fields; each call takes the connection string and opens and closes its own
    /// SqlConnection, so no call depends on an earlier one having opened anything.
    /// </summary>
    public class PTaxFilmCertDBL
    {
        /// <summary>
        /// Returns the row at one position as a clsPTaxFilmCert. The object is created and given
        /// its InitDatabaseField values before any database work, so a missing row or a failed
        /// query still returns a non-null object with those defaults, and positionno is copied from
        /// the argument only when a row is read.
        /// </summary>
        public clsPTaxFilmCert FetchBESCert2008Record(int intposno, int intClientID,
            int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            clsPTaxFilmCert objPTaxfilmCert = new clsPTaxFilmCert();
            objPTaxfilmCert.InitDatabaseField();

            try
            {
                // Only the first row returned is read, so the filter on ClientID, PTaxYearID and
                // positionno together is what picks the row.
                String strSQLQry = "Select * From PTaxFilmCert2008 Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString() + " And positionno = " + intposno.ToString()
                                                            + " order by positionno asc"; 
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    // SetIntegerValue and SetDoubleValue receive the column as text, so a NULL
                    // column arrives at them as an empty string.
                    objPTaxfilmCert.ClientID = GlobalFunction.SetIntegerValue(objSQLRead["ClientID"].ToString());
                    objPTaxfilmCert.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLRead["PTaxYearID"].ToString());
                    objPTaxfilmCert.amount = GlobalFunction.SetDoubleValue(objSQLRead["amount"].ToString());
                    objPTaxfilmCert.spouse = GlobalFunction.SetDoubleValue(objSQLRead["spouse"].ToString());
                    objPTaxfilmCert.positionno = intposno;
                }

                // The reader and connection are closed here and again in finally; closing an
                // already closed SqlDataReader or SqlConnection does nothing, so the second call
                // has no effect on the success path.
                objSQLRead.Close();
                objSQLConn.Close();
                objSQLComm.Dispose();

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
            return objPTaxfilmCert;
        }
        /// <summary>
        /// Returns every position for the client and year as a DataTable ordered by positionno,
        /// with all columns of the table. On any failure the empty table created at the start is
        /// returned, never null.
        /// </summary>
        public DataTable FetchBESCert2008RecordAll(int intClientID, int intPTaxYearID, 
            String SQLConnectionString, int TaxYear)
        {
            DataTable objResultTbl = new DataTable();
            SqlConnection objSQLConn = null;
            SqlDataAdapter objSQLDtaAdap = null;

            try
            {
                String strSQLQry = "Select * From PTaxFilmCert2008 Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString()
                                                            + " order by positionno asc";
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                // Fill leaves a connection that was already open still open, so the finally block
                // is what closes it.
                objSQLDtaAdap = new SqlDataAdapter(strSQLQry, objSQLConn);
                objSQLDtaAdap.Fill(objResultTbl);
            }
            catch
            {
            }
            finally
            {
                if (objSQLDtaAdap != null) objSQLDtaAdap.Dispose();
                if (objSQLConn != null) objSQLConn.Close();
            }
            return objResultTbl;
        }
        /// <summary>
        /// Writes the amount and spouse values held by _objPTaxFilmCert at position intPOSNo.
        /// ClientID and PTaxYearID come from the object, but the position comes from the argument,
        /// not from the object's positionno.
        /// </summary>
        public void SaveFilmCert2008Records(int intPOSNo, 
            clsPTaxFilmCert _objPTaxFilmCert, String SQLConnectionString, 
            int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;

            try
            {
                int intRecCount = 0;
                // Counts existing rows at this position: a count above zero selects UPDATE, zero
                // selects INSERT.
                String strSQLQry = "Select count(*) as RECCOUNT  From PTaxFilmCert2008 Where ClientID = " + _objPTaxFilmCert.ClientID.ToString();
                strSQLQry += " And PTaxYearID = " + _objPTaxFilmCert.PTaxYearID.ToString() + " And positionno = " + intPOSNo.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(objSQLRead["RECCOUNT"].ToString());
                }
                objSQLRead.Close();
                // The connection is closed after the count and reopened before the write; the same
                // SqlCommand is reused with new CommandText, and parameters are added only after
                // the switch because the count query has none.
                objSQLConn.Close();

                if (intRecCount > 0)
                {
                    strSQLQry = "Update PTaxFilmCert2008 Set amount=@amount,spouse=@spouse ";
                    strSQLQry += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";
                }
                else
                {
                    strSQLQry = "Insert into PTaxFilmCert2008(ClientID, PTaxYearID,amount,spouse,positionno) ";
                    strSQLQry += "Values(@ClientID, @PTaxYearID,@amount,@spouse,@positionno)  SELECT @@IDENTITY AS ID ";
                }
                objSQLConn.Open();
                objSQLComm.CommandText = strSQLQry;

                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", _objPTaxFilmCert.ClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", _objPTaxFilmCert.PTaxYearID);
                CommonFunc.AddDblParameter(objSQLComm, "@amount", _objPTaxFilmCert.amount);
                CommonFunc.AddDblParameter(objSQLComm, "@spouse", _objPTaxFilmCert.spouse);
                CommonFunc.AddIntParameter(objSQLComm, "@positionno", intPOSNo);

                // Both the UPDATE and the INSERT use the same five parameters, so one set serves
                // whichever statement was chosen.
                objSQLComm.ExecuteNonQuery();
                
                objSQLRead.Close();
                objSQLConn.Close();
                // After a successful write the client's tax calculation is flagged for refresh; an
                // exception before this point skips the flag.
                objSQLComm.Dispose();

                //for tax calc. refresh status update
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxFilmCert.ClientID, _objPTaxFilmCert.PTaxYearID, "Yes", SQLConnectionString);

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

            // Runs after finally even when the write failed, so a position that now holds only
            // zeros or blanks is deleted and later positions are renumbered. Example: positions 1,
            // 2, 3 with position 2 saved as amount 0 and spouse 0; row 2 is deleted and row 3
            // becomes 2.
            IsBlankData(intPOSNo, _objPTaxFilmCert.ClientID, _objPTaxFilmCert.PTaxYearID, SQLConnectionString, TaxYear);
        }
        /// <summary>
        /// Deletes the row at intPOSNo when none of its value columns carries data. When no row
        /// matches, blnNAfound stays false as well, so the delete and the renumbering still run and
        /// positions above intPOSNo move down by one.
        /// </summary>
        public void IsBlankData(int intPOSNo, int intClientID, int intPTaxYearID,
                                        String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            try
            {
                int intcountvar = 0;
                String stringvalue = "";
                bool blnNAfound = false;

                String strSQLQry = "Select * From PTaxFilmCert2008 Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString() + " And positionno = " + intPOSNo.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    for (intcountvar = 0; intcountvar < objSQLRead.FieldCount; intcountvar++)
                    {
                        // Key columns are skipped by name with an exact, case-sensitive
                        // comparison; every other column the SELECT * returns is tested.
                        if (objSQLRead.GetName(intcountvar).ToString() != "ClientID" && objSQLRead.GetName(intcountvar).ToString() != "PTaxYearID" &&
                            objSQLRead.GetName(intcountvar).ToString() != "ID" && objSQLRead.GetName(intcountvar).ToString() != "positionno")
                        {
                            stringvalue = objSQLRead[intcountvar].ToString().Trim();
                            // Trailing zeros and then a trailing point are stripped so numeric
                            // zeros reduce to a blank or "0": "0.00" becomes "0." then "0", and
                            // "0" becomes "", while "12.50" becomes "12.5" and "100" becomes "1",
                            // which still count as data. NULL columns read as "" and count as
                            // blank.
                            stringvalue = stringvalue.TrimEnd('0');
                            stringvalue = stringvalue.TrimEnd('.');

                            // The first column holding anything other than "0", "0.00", empty or
                            // "NO" in any letter case marks the row as kept and stops the scan.
                            if (stringvalue != "0" && stringvalue.Trim().ToUpper() != "NO" && stringvalue != "0.00" && stringvalue != "")
                            {
                                blnNAfound = true;
                                break;
                            }
                        }
                    }
                }
                objSQLRead.Close();
                objSQLConn.Close();
                objSQLComm.Dispose();
                // The reader and connection are already closed when the delete runs, since
                // DeleteFilmCert2008 opens a connection of its own.
                if (blnNAfound == false)
                {
                    DeleteFilmCert2008(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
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
        /// Deletes one position and then calls UpdateFilmCert2008No; the renumbering runs only if
        /// the delete did not throw, and it runs even when no row was deleted.
        /// </summary>
        public void DeleteFilmCert2008(int intPOSNo, int intClientID, int intPTaxYearID, 
                                        String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;

            try
            {
                String strSQLQry = "Delete From PTaxFilmCert2008 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";            

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);

                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLComm, "@positionno", intPOSNo);

                objSQLComm.ExecuteNonQuery();

                objSQLConn.Close();
                objSQLComm.Dispose();

                UpdateFilmCert2008No(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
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
        /// Removes every position for the client and year in one statement; no renumbering follows
        /// since nothing remains, and unlike a save no refresh flag is set.
        /// </summary>
        public void DeleteAllFilmCert2008(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;

            try
            {
                String strSQLQry = "Delete From PTaxFilmCert2008 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";            

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);

                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", intPTaxYearID);

                objSQLComm.ExecuteNonQuery();

                objSQLConn.Close();
                objSQLComm.Dispose();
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
        /// Closes the gap left by a deleted position by decrementing every positionno greater than
        /// intPOSNo. Example: positions 1 to 4 with 2 deleted; 3 becomes 2 and 4 becomes 3, leaving
        /// 1 to 3. Called without a preceding delete it would leave two rows sharing a position.
        /// </summary>
        public void UpdateFilmCert2008No(int intPOSNo, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;

            try
            {
                String strSQLQry = "Update PTaxFilmCert2008 set positionno = positionno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno>@positionno";

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);

                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLComm, "@positionno", intPOSNo);

                objSQLComm.ExecuteNonQuery();

                objSQLConn.Close();
                objSQLComm.Dispose();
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
        /// Returns the number of rows for the client and year, or 0 when the query fails; the
        /// return inside try still runs the finally block before leaving.
        /// </summary>
        public int TotalRecordCountInFilmCert2008(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;
            int intRecCount = 0;

            try
            {
                String strSQLQry = "Select count(*) as RECCOUNT  From PTaxFilmCert2008 Where ClientID = " + intClientID.ToString();
                strSQLQry += " And PTaxYearID = " + intPTaxYearID.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strSQLQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                if (objSQLRead.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(objSQLRead["RECCOUNT"].ToString());
                }

                objSQLRead.Close();
                objSQLConn.Close();

                return intRecCount;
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
            return intRecCount;
        }
    }
}
