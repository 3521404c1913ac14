/*
 * Stores numbered election sections for one client and one tax year in the PTaxElectionSection2008
 * table, keyed by ClientID, PTaxYearID and electionsectionno. SaveElectionSectionRecords updates
 * or inserts one section, marks the client's calculation for refresh, and then calls IsBlankData,
 * which deletes the row if every data column reads as empty, zero or "No". DeleteElectionSection
 * then calls UpdateElectionSectionNo so the remaining sections stay numbered without gaps. Each
 * method opens its own connection from the given connection string, catches and ignores any
 * exception, and closes the connection in finally.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace PT_WinDataLayer
{
    public class PTaxElectionSectionDBL
    {
        /// <summary>
        /// Returns all election-section rows for the client and tax year, sorted by section number
        /// so that callers see them in display order. If the query fails, the exception is ignored
        /// and an empty table comes back.
        /// </summary>
        public DataTable FetchElectionSectionRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            DataTable dtbl = new DataTable();

            try
            {
                // The IDs are joined into the SQL text as their integer strings.
                string strSQL = "select * from PTaxElectionSection2008 where clientid= " + intClientID.ToString() + " And ptaxyearid= " + intPTaxYearID.ToString() + " order by electionsectionno asc ";

                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                SqlDataAdapter da = new SqlDataAdapter(myCommand);
                da.Fill(dtbl);
                myConnection.Close();
                myCommand.Dispose();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Close and Dispose are called again here so the connection and command are
                // released even when an exception skipped the calls inside try.
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }


            return dtbl;
        }



        /// <summary>
        /// Writes one section: an update when a row for this client, year and section number
        /// already exists, and an insert otherwise. The blank check at the end runs after finally,
        /// so it happens whether or not the save succeeded.
        /// </summary>
        public void SaveElectionSectionRecords(int intESNo, PT_BusinessLayer.clsPTaxElectionSection _objPTaxElectionSection, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;

            try
            {
                int intCount = 0;
                // A count rather than a fetch is enough, because only the choice between update
                // and insert depends on it.
                string strSQL = "Select count(*) as RECCOUNT  From PTaxElectionSection2008 Where ClientID = " + _objPTaxElectionSection.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objPTaxElectionSection.PTaxYearID.ToString() + " And electionsectionno = " + intESNo.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    // RECCOUNT is read as a string and converted by
                    // GlobalFunction.SetIntegerValue.
                    intCount = GlobalFunction.SetIntegerValue(myReader["RECCOUNT"].ToString());
                }
                myReader.Close();
                // The connection is closed here and opened again at the next step, so the count
                // and the write run on two separate openings of the same connection object.
                myConnection.Close();

                // A count of 1 or more takes the update path, and 0 takes the insert path. For
                // example, saving section 2 when only section 1 exists inserts a new row.
                if (intCount > 0)
                {
                    // The update changes only the data columns. The three key columns appear only
                    // in the WHERE clause.
                    strSQL = "Update PTaxElectionSection2008 Set dateexcercisedself=@dateexcercisedself,dateexcercisedspouse=@dateexcercisedspouse,datesaleself=@datesaleself,datesalespouse=@datesalespouse, ";
                    strSQL = strSQL + "mvsharesperiodbself=@mvsharesperiodbself,mvsharesperiodbspouse=@mvsharesperiodbspouse, aggnetgainsself=@aggnetgainsself,aggnetgainsspouse=@aggnetgainsspouse, sevenyrsharemvself=@sevenyrsharemvself,sevenyrsharemvspouse=@sevenyrsharemvspouse,sharetaxbalanceself=@sharetaxbalanceself,sharetaxbalancespouse=@sharetaxbalancespouse ";
                    strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and electionsectionno=@electionsectionno";
                }
                else
                {
                    // The insert uses the same parameter names as the update, so the single list
                    // of parameters below serves both statements.
                    strSQL = "Insert into PTaxElectionSection2008(ClientID, PTaxYearID,dateexcercisedself,dateexcercisedspouse,datesaleself,datesalespouse,mvsharesperiodbself,mvsharesperiodbspouse,aggnetgainsself,aggnetgainsspouse, ";
                    strSQL = strSQL + "sevenyrsharemvself,sevenyrsharemvspouse,electionsectionno,sharetaxbalanceself,sharetaxbalancespouse) ";
                    strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@dateexcercisedself,@dateexcercisedspouse,@datesaleself,@datesalespouse,@mvsharesperiodbself,@mvsharesperiodbspouse,@aggnetgainsself,@aggnetgainsspouse, ";
                    strSQL = strSQL + "@sevenyrsharemvself,@sevenyrsharemvspouse,@electionsectionno,@sharetaxbalanceself,@sharetaxbalancespouse)  SELECT @@IDENTITY AS ID ";
                }

                // The command created for the count query is reused. Its SQL text is replaced, and
                // the new parameters are added to it.
                myConnection.Open();
                myCommand.CommandText = strSQL;
                CommonFunc.AddIntParameter(myCommand, "@ClientID", _objPTaxElectionSection.ClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", _objPTaxElectionSection.PTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@electionsectionno", intESNo);
                // Dates go through CommonFunc.AddDateParameter and amounts through
                // AddDblParameter. How empty values are mapped is decided by those helpers.
                CommonFunc.AddDateParameter(myCommand, "@dateexcercisedself", _objPTaxElectionSection.dateexcercisedself);
                CommonFunc.AddDateParameter(myCommand, "@dateexcercisedspouse", _objPTaxElectionSection.dateexcercisedspouse);
                CommonFunc.AddDateParameter(myCommand, "@datesaleself", _objPTaxElectionSection.datesaleself);
                CommonFunc.AddDateParameter(myCommand, "@datesalespouse", _objPTaxElectionSection.datesalespouse);
                CommonFunc.AddDblParameter(myCommand, "@mvsharesperiodbself", _objPTaxElectionSection.mvsharesperiodbself);
                CommonFunc.AddDblParameter(myCommand, "@mvsharesperiodbspouse", _objPTaxElectionSection.mvsharesperiodbspouse);
                CommonFunc.AddDblParameter(myCommand, "@aggnetgainsself", _objPTaxElectionSection.aggnetgainsself);
                CommonFunc.AddDblParameter(myCommand, "@aggnetgainsspouse", _objPTaxElectionSection.aggnetgainsspouse);
                CommonFunc.AddDblParameter(myCommand, "@sevenyrsharemvself", _objPTaxElectionSection.sevenyrsharemvself);
                CommonFunc.AddDblParameter(myCommand, "@sevenyrsharemvspouse", _objPTaxElectionSection.sevenyrsharemvspouse);
                CommonFunc.AddDblParameter(myCommand, "@sharetaxbalanceself", _objPTaxElectionSection.sharetaxbalanceself);
                CommonFunc.AddDblParameter(myCommand, "@sharetaxbalancespouse", _objPTaxElectionSection.sharetaxbalancespouse);
                myCommand.ExecuteNonQuery();
                myReader.Close();
                myConnection.Close();
                myCommand.Dispose();

                // Sets the client and year's calculation refresh status to "Yes" only after the
                // write has run. If an exception occurs earlier, this step is skipped.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxElectionSection.ClientID, _objPTaxElectionSection.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (myReader != null)
                    myReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }
            // Runs the blank check on the section just written, which deletes it again if all its
            // data columns read as empty.
            IsBlankData(intESNo, _objPTaxElectionSection.ClientID, _objPTaxElectionSection.PTaxYearID, SQLConnectionString, TaxYear);
        }




        /// <summary>
        /// Despite its name, this method returns nothing. It decides whether the section row holds
        /// any meaningful value, and deletes and renumbers the section if it does not.
        /// </summary>
        public void IsBlankData(int intESNO, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;

            try
            {
                int intCount = 0;
                string strVal = "";
                // Becomes true at the first data column whose value counts as non-blank.
                bool blnFlg = false;
                string strSQL = "Select * From PTaxElectionSection2008 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And electionsectionno = " + intESNO.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                myReader = myCommand.ExecuteReader();
                // If no row matches, the flag stays false and the delete below still runs. That
                // delete removes nothing but still shifts higher section numbers down by one.
                if (myReader.Read())
                {
                    for (; intCount < myReader.FieldCount; intCount++)
                    {
                        // The key and identity columns are skipped so that only data columns
                        // decide whether the row is blank.
                        if (myReader.GetName(intCount).ToString() != "ClientID" && myReader.GetName(intCount).ToString() != "PTaxYearID" && myReader.GetName(intCount).ToString() != "ID" && myReader.GetName(intCount).ToString() != "electionsectionno")
                        {
                            strVal = myReader[intCount].ToString().Trim();
                            // Trailing zeros and then a trailing dot are stripped. "0.00" becomes
                            // "0.", then "0", and counts as blank. "12.50" becomes "12.5" and
                            // counts as data. "0" becomes "" and counts as blank. A database NULL
                            // converts to "" and also counts as blank.
                            strVal = strVal.TrimEnd('0');
                            strVal = strVal.TrimEnd('.');
                            // Values equal to "NO" in any letter case count as blank, so Yes/No
                            // columns left at "No" do not keep the row alive.
                            if (strVal != "0" && strVal.Trim().ToUpper() != "NO" && strVal != "0.00" && strVal != "")
                            {
                                blnFlg = true;
                                break;
                            }
                        }
                    }
                }
                myReader.Close();
                myConnection.Close();

                // Deletion happens only after the reader and connection are closed, because
                // DeleteElectionSection opens its own connection.
                if (blnFlg == false)
                {
                    DeleteElectionSection(intESNO, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);// if not anything in the record then delete from database
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (myReader != null)
                    myReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }
            return;
        }


        /// <summary>
        /// Loads one section into a business object. This overload is chosen by its extra first
        /// section-number argument.
        /// </summary>
        public PT_BusinessLayer.clsPTaxElectionSection FetchElectionSectionRecord(int intESNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            PT_BusinessLayer.clsPTaxElectionSection objPTaxElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();

            // The object is initialised before the query, so when no row is found or the query
            // fails, the caller gets the values set by InitDatabaseField.
            objPTaxElectionSection.InitDatabaseField();

            try
            {
                string strSQL = "Select * From PTaxElectionSection2008 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And electionsectionno = " + intESNo.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    // Each column is read as text and converted by a GlobalFunction Set...Value
                    // helper for its type.
                    objPTaxElectionSection.ClientID = GlobalFunction.SetIntegerValue(myReader["ClientID"].ToString());
                    objPTaxElectionSection.PTaxYearID = GlobalFunction.SetIntegerValue(myReader["PTaxYearID"].ToString());
                    objPTaxElectionSection.dateexcercisedself = GlobalFunction.SetDateTimeValue(myReader["dateexcercisedself"].ToString());
                    objPTaxElectionSection.dateexcercisedspouse = GlobalFunction.SetDateTimeValue(myReader["dateexcercisedspouse"].ToString());
                    objPTaxElectionSection.datesaleself = GlobalFunction.SetDateTimeValue(myReader["datesaleself"].ToString());
                    objPTaxElectionSection.datesalespouse = GlobalFunction.SetDateTimeValue(myReader["datesalespouse"].ToString());
                    objPTaxElectionSection.mvsharesperiodbself = GlobalFunction.SetDoubleValue(myReader["mvsharesperiodbself"].ToString());
                    objPTaxElectionSection.mvsharesperiodbspouse = GlobalFunction.SetDoubleValue(myReader["mvsharesperiodbspouse"].ToString());
                    objPTaxElectionSection.aggnetgainsself = GlobalFunction.SetDoubleValue(myReader["aggnetgainsself"].ToString());
                    objPTaxElectionSection.aggnetgainsspouse = GlobalFunction.SetDoubleValue(myReader["aggnetgainsspouse"].ToString());
                    objPTaxElectionSection.sevenyrsharemvself = GlobalFunction.SetDoubleValue(myReader["sevenyrsharemvself"].ToString());
                    objPTaxElectionSection.sevenyrsharemvspouse = GlobalFunction.SetDoubleValue(myReader["sevenyrsharemvspouse"].ToString());
                    objPTaxElectionSection.sharetaxbalanceself = GlobalFunction.SetDoubleValue(myReader["sharetaxbalanceself"].ToString());
                    objPTaxElectionSection.sharetaxbalancespouse = GlobalFunction.SetDoubleValue(myReader["sharetaxbalancespouse"].ToString());
                }
                myReader.Close();
                myConnection.Close();
                myCommand.Dispose();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (myReader != null)
                    myReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }
            return objPTaxElectionSection;
        }



        /// <summary>
        /// Deletes one section and then renumbers the sections above it. The renumbering runs only
        /// if the delete completed without an exception.
        /// </summary>
        public void DeleteElectionSection(int intESNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;

            try
            {
                // This statement uses parameters, unlike the SELECTs in this class, which join the
                // IDs into the SQL text.
                string strSQL = "Delete From PTaxElectionSection2008 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and electionsectionno=@electionsectionno";
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@electionsectionno", intESNo);
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                myCommand.Dispose();

                // Closes the gap left by the deleted number.
                UpdateElectionSectionNo(intESNo, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }
        }



        /// <summary>
        /// Lowers by one the number of every section of this client and year that is above intESNo.
        /// For example, with sections 1, 2, 3 and 4, deleting 2 turns 3 into 2 and 4 into 3, so the
        /// numbers stay contiguous from 1.
        /// </summary>
        public void UpdateElectionSectionNo(int intESNo, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;

            try
            {
                // The strict greater-than leaves the deleted number itself untouched. If a row
                // with that number still existed, it would keep its number alongside the shifted
                // row.
                string strSQL = "Update PTaxElectionSection2008 set electionsectionno = electionsectionno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and electionsectionno>@electionsectionno";
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@electionsectionno", intESNo);
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                myCommand.Dispose();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }
        }

        /// <summary>
        /// Counts the sections stored for this client and year.
        /// </summary>
        public int TotalNoOfElectionSection(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;

            int intNoOfElection = 0;

            try
            {
                string strSQL = "Select count(*) as RECCOUNT  From PTaxElectionSection2008 Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    intNoOfElection = GlobalFunction.SetIntegerValue(myReader["RECCOUNT"].ToString());
                }
                myReader.Close();
                myConnection.Close();
                myCommand.Dispose();

                // This return runs only on success. After a caught exception, execution reaches
                // the final return, which gives the count read so far, or 0 if none was read.
                return intNoOfElection;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (myReader != null)
                    myReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }
            return intNoOfElection;
        }
    }
}
