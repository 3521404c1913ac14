/*
 * Reads and writes PTaxBESCert2008 rows, each addressed by ClientID, PTaxYearID and positionno,
 * with amount and spouse held as text. Saving runs a fixed chain: SaveBESCert2008Records updates
 * or inserts the row and flags PTaxCalculations for refresh, IsBlankData reloads it, and when only
 * key columns hold values DeleteBESCert2008 removes it and UpdateBESCert2008No moves every later
 * position down by one, keeping positions in sequence. Every method opens its own connection and
 * swallows exceptions, so a failure shows only as an initialised object, an empty table or a count
 * of 0.
 */
using System;
using System.Linq;

namespace PT_WinDataLayer
{
public class PTaxBESCertDBL
{
    /// <summary>
    /// Loads the row at one position. The result starts from InitDatabaseField and is filled only
    /// when a row is found, so a missing position or failed query returns the object as
    /// initialised; positionno comes from the argument, not the row.
    /// </summary>
    public PT_BusinessLayer.clsPTaxBESCert FetchBESCert2008Record(int intposno, int intClientID, int intPTaxYearID, string SQLConnectionString,int TaxYear)
    {
        System.Data.SqlClient.SqlConnection objConn = null;
        System.Data.SqlClient.SqlCommand objCmd = null;
        System.Data.SqlClient.SqlDataReader objReader = null;

        PT_BusinessLayer.clsPTaxBESCert objBESCert_member = new PT_BusinessLayer.clsPTaxBESCert();
        objBESCert_member.InitDatabaseField();

        try
        {
            String szSQLQry = "";
            szSQLQry = "Select * From PTaxBESCert2008 Where ClientID = " + intClientID.ToString();
            szSQLQry = szSQLQry + " And PTaxYearID = " + intPTaxYearID.ToString() + " And positionno = " + intposno.ToString() + " order by positionno asc";

            objConn = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
            objConn.Open();
            objCmd = new System.Data.SqlClient.SqlCommand(szSQLQry, objConn);

            objReader = objCmd.ExecuteReader();
            if (objReader.Read())
            {
                objBESCert_member.ClientID = GlobalFunction.SetIntegerValue(objReader["ClientID"].ToString());
                objBESCert_member.PTaxYearID = GlobalFunction.SetIntegerValue(objReader["PTaxYearID"].ToString());
                objBESCert_member.amount = objReader["amount"].ToString();
                objBESCert_member.spouse = objReader["spouse"].ToString();
                objBESCert_member.positionno = intposno;
            }
            // Closing here and again in finally is allowed, since Close on an already closed
            // reader or connection does nothing.
            objReader.Close();
            objConn.Close();
            objCmd.Dispose();

        }
        catch
        {
        }
        finally
        {
            if (objReader != null)
            {
                objReader.Close();
            }

            if (objConn != null)
            {
                objConn.Close();
            }

            if (objCmd != null)
            {
                objCmd.Dispose();
            }
        }
        return objBESCert_member;
    }

    /// <summary>
    /// Writes amount and spouse for one position, choosing UPDATE when a row exists and INSERT
    /// otherwise; both texts use the same five parameters. PTaxCalculations is flagged 'Yes' only
    /// after a successful write. IsBlankData sits after the try, so it runs even when the save
    /// failed.
    /// </summary>
    public void SaveBESCert2008Records(int intPOSNo, PT_BusinessLayer.clsPTaxBESCert _objPTaxBESCert, string SQLConnectionString, int TaxYear)
    {
        System.Data.SqlClient.SqlConnection objConn = null;
        System.Data.SqlClient.SqlDataReader objReader = null;
        //check if exist and then call insert or update respectively
        try
        {
            int intRecCount = 0;
            String szSQLQry = "";

            szSQLQry = "Select count(*) as RECCOUNT " +
                            " From PTaxBESCert2008 Where ClientID = " + _objPTaxBESCert.ClientID.ToString();
            szSQLQry = szSQLQry + " And PTaxYearID = " + _objPTaxBESCert.PTaxYearID.ToString() + " And positionno = " + intPOSNo.ToString();


            objConn = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
            objConn.Open();
            System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand(szSQLQry, objConn);
            objReader = objCmd.ExecuteReader();
            if (objReader.Read())
            {
                intRecCount = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
            }
            objReader.Close();
            // The same connection and command are reused: the connection is reopened below and the
            // command gets its new text before parameters are bound.
            objConn.Close();

            if (intRecCount > 0)
            {
                szSQLQry = "Update PTaxBESCert2008 Set amount=@amount,spouse=@spouse ";
                szSQLQry = szSQLQry + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";
            }
            else
            {
                szSQLQry = "Insert into PTaxBESCert2008(ClientID, PTaxYearID,amount,spouse,positionno) ";
                // The trailing SELECT @@IDENTITY returns the new ID as a result set, which
                // ExecuteNonQuery discards.
                szSQLQry = szSQLQry + "Values(@ClientID, @PTaxYearID,@amount,@spouse,@positionno)  SELECT @@IDENTITY AS ID ";
            }

            objConn.Open();

            objCmd.CommandText = szSQLQry;

            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@ClientID", _objPTaxBESCert.ClientID);
            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", _objPTaxBESCert.PTaxYearID);
            // amount and spouse pass through AddCharParameter, so they are stored trimmed and a
            // null is stored as ''.
            PT_WinDataLayer.CommonFunc.AddCharParameter(objCmd, "@amount", _objPTaxBESCert.amount);
            PT_WinDataLayer.CommonFunc.AddCharParameter(objCmd, "@spouse", _objPTaxBESCert.spouse);
            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@positionno", intPOSNo);

            objCmd.ExecuteNonQuery();

            objReader.Close();
            objConn.Close();
            objCmd.Dispose();

            PT_WinDataLayer.CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxBESCert.ClientID, _objPTaxBESCert.PTaxYearID, "Yes", SQLConnectionString);

        }
        catch
        {
        }
        IsBlankData(intPOSNo, _objPTaxBESCert.ClientID, _objPTaxBESCert.PTaxYearID, SQLConnectionString, TaxYear);
    }

    /// <summary>
    /// Checks whether the row at a position holds any real value and deletes it with renumbering
    /// when it does not. Every column except ClientID, PTaxYearID, ID and positionno is compared as
    /// text, and the first meaningful value stops the scan. When no row is found blnFound stays
    /// false, so the delete-and-renumber path still runs.
    /// </summary>
    public void IsBlankData(int intPOSNo, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
    {
        System.Data.SqlClient.SqlConnection objConn = null;
        System.Data.SqlClient.SqlCommand objCmd = null;
        System.Data.SqlClient.SqlDataReader objReader = null;
        try
        {
            int intI = 0;
            string strBoolean = "";
            bool blnFound = false;

            string szSQLQry = "Select * From PTaxBESCert2008 Where ClientID = " + intClientID.ToString();
            szSQLQry = szSQLQry + " And PTaxYearID = " + intPTaxYearID.ToString();
            szSQLQry = szSQLQry + " And positionno = " + intPOSNo.ToString();

            objConn = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
            objConn.Open();
            objCmd = new System.Data.SqlClient.SqlCommand(szSQLQry, objConn);
            objReader = objCmd.ExecuteReader();

            if (objReader.Read())
            {
                for (intI = 0; intI < objReader.FieldCount; intI++)
                {
                    if (objReader.GetName(intI).ToString() != "ClientID" && objReader.GetName(intI).ToString() != "PTaxYearID"
                        && objReader.GetName(intI).ToString() != "ID" && objReader.GetName(intI).ToString() != "positionno")
                    {
                        // Trailing zeros and then trailing dots are stripped so zero forms compare
                        // alike: '0.00' becomes '0', '0' and '000' become '', '100.00' becomes
                        // '100' and '12.50' becomes '12.5'.
                        strBoolean = objReader[intI].ToString().Trim();
                        strBoolean = strBoolean.TrimEnd('0');
                        strBoolean = strBoolean.TrimEnd('.');

                        // Blank means empty, zero or the exact text 'No'; any other value, such as
                        // '5' or 'Yes', keeps the row.
                        if (strBoolean != "0" && strBoolean != "No" && strBoolean != "0.00" && strBoolean != "")
                        {
                            blnFound = true;
                            break;
                        }
                    }
                }
            }

            objReader.Close();
            objConn.Close();
            objCmd.Dispose();

            if (blnFound == false)
            {
                //delete the record if it is found blank and rearrange the no in pos
                DeleteBESCert2008(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
            }
        }
        catch
        {
        }
        finally
        {
            if (objReader != null)
            {
                objReader.Close();
            }

            if (objConn != null)
            {
                objConn.Close();
            }

            if (objCmd != null)
            {
                objCmd.Dispose();
            }
        }
    }    

    /// <summary>
    /// Removes the row at the position and, only when the delete did not throw, closes the gap
    /// through UpdateBESCert2008No.
    /// </summary>
    public void DeleteBESCert2008(int intPOSNo, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
    {
        System.Data.SqlClient.SqlConnection objConn = null;
        System.Data.SqlClient.SqlCommand objCmd = null;
        try
        {
            string strSQLQry = "Delete From PTaxBESCert2008 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno=@positionno";
            objConn = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
            objConn.Open();
            objCmd = new System.Data.SqlClient.SqlCommand(strSQLQry, objConn);

            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@ClientID", intClientID);
            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@positionno", intPOSNo);

            objCmd.ExecuteNonQuery();

            objConn.Close();
            objCmd.Dispose();

            UpdateBESCert2008No(intPOSNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);

        }
        catch
        {
        }
        finally
        {
            if (objConn != null)
            {
                objConn.Close();
            }

            if (objCmd != null)
            {
                objCmd.Dispose();
            }
        }

    }

    /// <summary>
    /// Moves every row after the given position down by one, e.g. positions 1, 2, 3, 4 with 2
    /// removed become 1, 2, 3. The shift happens whether or not a row existed at intPOSNo.
    /// </summary>
    public void UpdateBESCert2008No(int intPOSNo, int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
    {
        System.Data.SqlClient.SqlConnection objConn = null;
        System.Data.SqlClient.SqlCommand objCmd = null;
        try
        {
            string strSQLQry = "Update PTaxBESCert2008 set positionno = positionno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and positionno>@positionno";
            objConn = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
            objConn.Open();
            objCmd = new System.Data.SqlClient.SqlCommand(strSQLQry, objConn);

            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@ClientID", intClientID);
            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
            PT_WinDataLayer.CommonFunc.AddIntParameter(objCmd, "@positionno", intPOSNo);

            objCmd.ExecuteNonQuery();

            objConn.Close();
            objCmd.Dispose();

        }
        catch
        {
        }
        finally
        {
            if (objConn != null)
            {
                objConn.Close();
            }

            if (objCmd != null)
            {
                objCmd.Dispose();
            }
        }
    }

    /// <summary>
    /// Returns all rows for the client and PTaxYearID ordered by positionno; on failure the
    /// exception is swallowed and the table is returned as it stands, usually empty.
    /// </summary>
    public System.Data.DataTable FetchBESCert2008Record(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
    {
        System.Data.SqlClient.SqlConnection objConn = null;
        System.Data.SqlClient.SqlCommand objCmd = null;

        System.Data.DataTable objTable = new System.Data.DataTable();

        try
        {
            System.String strSQLQuery = "select * from PTaxBESCert2008 where clientid= " + intClientID.ToString()
            + " And ptaxyearid= " + intPTaxYearID.ToString() + " order by positionno asc ";

            objConn = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
            objConn.Open();
            objCmd = new System.Data.SqlClient.SqlCommand(strSQLQuery, objConn);

            System.Data.SqlClient.SqlDataAdapter objDA = new System.Data.SqlClient.SqlDataAdapter(objCmd);
            objDA.Fill(objTable);

            objConn.Close();
            objCmd.Dispose();

        }
        catch
        {
        }

        finally
        {
            if (objConn != null)
            {
                objConn.Close();
            }

            if (objCmd != null)
            {
                objCmd.Dispose();
            }
        }

        return objTable;
    }

    /// <summary>
    /// Counts the rows for the client and PTaxYearID. The finally block runs after the return
    /// inside the try, and a failure falls through to the final return of 0.
    /// </summary>
    public int TotalRecordCountInBESCert2008(int intClientID, int intPTaxYearID, String SQLConnectionString, int TaxYear)
    {

        System.Data.SqlClient.SqlConnection objConn = null;
        System.Data.SqlClient.SqlCommand objCmd = null;
        System.Data.SqlClient.SqlDataReader objReader = null;
        int intPOSNo = 0;
        try
        {

            string strSQLQry = "Select count(*) as RECCOUNT " +
                                    " From PTaxBESCert2008 Where ClientID = " + intClientID.ToString();
            strSQLQry = strSQLQry + " And PTaxYearID = " + intPTaxYearID.ToString();

            objConn = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
            objConn.Open();
            objCmd = new System.Data.SqlClient.SqlCommand(strSQLQry, objConn);
            objReader = objCmd.ExecuteReader();
            if (objReader.Read())
            {
                intPOSNo = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
            }
            objReader.Close();
            objConn.Close();
            objCmd.Dispose();
            return intPOSNo;

        }
        catch
        {
        }
        finally
        {
            if (objReader != null)
            {
                objReader.Close();
            }

            if (objConn != null)
            {
                objConn.Close();
            }

            if (objCmd != null)
            {
                objCmd.Dispose();
            }
        }
        return intPOSNo;
    }
}
}
