/*
 * Reads and writes rows of the PTaxRenttaxAddrlist table, where each row is keyed by ClientID,
 * PTaxYearID and OrderNo and holds paired Self and Spouse values for a rented property, its tenant
 * and its landlord. The read queries build SQL text with the integer keys written straight in,
 * while the insert, update and delete commands pass every value as a parameter through CommonFunc
 * helpers. Saving chooses between update and insert from a row count, marks the client's year for
 * recalculation, and then calls IsBlankData, which rereads the row and deletes it when no field
 * outside the keys holds a value. Every method opens and closes its own connection from the passed
 * connection string and absorbs exceptions rather than passing them to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so calls do not depend on one another except through the rows they leave in
    /// the table.
    /// </summary>
    public class PTaxRenttaxAddrlistDBL
    {
        /// <summary>
        /// Returns the single row matching the ClientID, PTaxYearID and OrderNo triple as a
        /// clsPTaxRenttaxAddrlist. When no row matches or any step throws, the caller gets the
        /// object with the defaults set by initialValue(), so an empty result and a failed read
        /// look the same to the caller.
        /// </summary>
        public clsPTaxRenttaxAddrlist FetchPTaxRenttaxAddrlist(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Declared outside the try so the finally block can close whatever was created before
            // a failure.
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            SqlDataReader objSQLDR = null;

            clsPTaxRenttaxAddrlist _objPTaxRenttaxAddrlist = new clsPTaxRenttaxAddrlist();
            // Defaults are set before the query runs, so the returned object is initialized even
            // when the reader finds nothing.
            _objPTaxRenttaxAddrlist.initialValue();
           
            try
            {
                string strReadQuery = "";

                // Keys are written into the SQL text as decimal integers; for ClientID 12,
                // PTaxYearID 3 and order 2 the filter reads ClientID = 12 And PTaxYearID = 3 AND
                // OrderNo =2.
                strReadQuery = "Select * From PTaxRenttaxAddrlist Where ClientID = " + intClientID.ToString();
                strReadQuery = strReadQuery + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();
                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);
                objSQLDR = objSQLCommand.ExecuteReader();

                // Only the first row is read, because the three key columns together pick out one
                // record; any further rows are ignored.
                if (objSQLDR.Read())
                {
                    // Integer and double columns go through ToString() first, so a DBNull reaches
                    // the helper as an empty string; string and date columns hand the raw field to
                    // their helpers.
                    _objPTaxRenttaxAddrlist.ClientID = GlobalFunction.SetIntegerValue(objSQLDR["ClientID"].ToString());
                    _objPTaxRenttaxAddrlist.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLDR["PTaxYearID"].ToString());
                    _objPTaxRenttaxAddrlist.OrderNo = GlobalFunction.SetIntegerValue(objSQLDR["OrderNo"].ToString());
                    _objPTaxRenttaxAddrlist.rtbRegistrationNumSelf = GlobalFunction.SetString(objSQLDR["rtbRegistrationNumSelf"]);
                    _objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse = GlobalFunction.SetString(objSQLDR["rtbRegistrationNumSpouse"]);
                    _objPTaxRenttaxAddrlist.rentedPropertyAddressSelf = GlobalFunction.SetString(objSQLDR["rentedPropertyAddressSelf"]);
                    _objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse = GlobalFunction.SetString(objSQLDR["rentedPropertyAddressSpouse"]);
                    _objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf = GlobalFunction.SetString(objSQLDR["rentedPropertyEircodeSelf"]);
                    _objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse = GlobalFunction.SetString(objSQLDR["rentedPropertyEircodeSpouse"]);
                    _objPTaxRenttaxAddrlist.nameOfTenantSelf = GlobalFunction.SetString(objSQLDR["nameOfTenantSelf"]);
                    _objPTaxRenttaxAddrlist.nameOfTenantSpouse = GlobalFunction.SetString(objSQLDR["nameOfTenantSpouse"]);
                    _objPTaxRenttaxAddrlist.ppsNumOfTenantSelf = GlobalFunction.SetString(objSQLDR["ppsNumOfTenantSelf"]);
                    _objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse = GlobalFunction.SetString(objSQLDR["ppsNumOfTenantSpouse"]);
                    // Date columns pass the raw field, so a DBNull reaches SetDateTimeValue
                    // unchanged.
                    _objPTaxRenttaxAddrlist.tenancyStartDateSelf = GlobalFunction.SetDateTimeValue(objSQLDR["tenancyStartDateSelf"]);
                    _objPTaxRenttaxAddrlist.tenancyStartDateSpouse = GlobalFunction.SetDateTimeValue(objSQLDR["tenancyStartDateSpouse"]);
                    _objPTaxRenttaxAddrlist.tenancyEndDate2022Self = GlobalFunction.SetDateTimeValue(objSQLDR["tenancyEndDate2022Self"]);
                    _objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse = GlobalFunction.SetDateTimeValue(objSQLDR["tenancyEndDate2022Spouse"]);
                    // The two gross rent amounts are the only double columns, and SetDoubleValue
                    // receives their text form.
                    _objPTaxRenttaxAddrlist.grossRentPaidSelf = GlobalFunction.SetDoubleValue(objSQLDR["grossRentPaidSelf"].ToString());
                    _objPTaxRenttaxAddrlist.grossRentPaidSpouse = GlobalFunction.SetDoubleValue(objSQLDR["grossRentPaidSpouse"].ToString());
                    _objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf = GlobalFunction.SetString(objSQLDR["rentedPropertyLLAddressSelf"]);
                    _objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse = GlobalFunction.SetString(objSQLDR["rentedPropertyLLAddressSpouse"]);
                    _objPTaxRenttaxAddrlist.landlordEircodeSelf = GlobalFunction.SetString(objSQLDR["landlordEircodeSelf"]);
                    _objPTaxRenttaxAddrlist.landlordEircodeSpouse = GlobalFunction.SetString(objSQLDR["landlordEircodeSpouse"]);
                    _objPTaxRenttaxAddrlist.landlordNonResidientSelf = GlobalFunction.SetString(objSQLDR["landlordNonResidientSelf"]);
                    _objPTaxRenttaxAddrlist.landlordNonResidientSpouse = GlobalFunction.SetString(objSQLDR["landlordNonResidientSpouse"]);
                    _objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf = GlobalFunction.SetString(objSQLDR["agentNameAddressOfLandlordSelf"]);
                    _objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse = GlobalFunction.SetString(objSQLDR["agentNameAddressOfLandlordSpouse"]);
                    _objPTaxRenttaxAddrlist.landlordPPSSelf = GlobalFunction.SetString(objSQLDR["landlordPPSSelf"]);
                    _objPTaxRenttaxAddrlist.landlordPPSSpouse = GlobalFunction.SetString(objSQLDR["landlordPPSSpouse"]);
                }
                // The reader is closed before the connection, since an open SqlDataReader keeps
                // its connection busy.
                objSQLDR.Close();
                objSQLConnection.Close();
                objSQLCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // Repeats the cleanup so it also runs when an exception skips the calls inside the
                // try; closing an already closed reader or connection has no effect.
                if (objSQLDR != null) objSQLDR.Close();
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
            return _objPTaxRenttaxAddrlist;
        }
        /// <summary>
        /// Returns every row for the client and tax year as a DataTable sorted by OrderNo. On
        /// failure the exception message is read into a local, and the table is returned as it
        /// stands, which is empty if the query never ran.
        /// </summary>
        public DataTable FetchPTaxRenttaxAddrlist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;

            // Created before the try so that even a failed call returns a non-null table.
            DataTable _objDataTable = new DataTable();
            try
            {
                string strReadQuery = "Select  * " +
                                " From PTaxRenttaxAddrlist Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();

                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);

                // The adapter runs the command on the already open connection; Fill leaves a
                // connection it finds open still open, so the Close below is still needed.
                SqlDataAdapter da = new SqlDataAdapter(objSQLCommand);
                da.Fill(_objDataTable);

                objSQLConnection.Close();
                objSQLCommand.Dispose();
            }
            catch (Exception ex)
            {
                string strx = ex.Message;
            }
            finally
            {
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
            return _objDataTable;
        }
        /// <summary>
        /// Runs the same query as the DataTable overload of FetchPTaxRenttaxAddrlist, returning all
        /// columns for the client and year ordered by OrderNo, and handles failure the same way.
        /// </summary>
        public DataTable FetchPTaxRenttaxAddrlistAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;


            DataTable _objDataTable = new DataTable();
            try
            {
                string strReadQuery = "Select  *  " +
                                " From PTaxRenttaxAddrlist Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();

                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);

                SqlDataAdapter da = new SqlDataAdapter(objSQLCommand);
                da.Fill(_objDataTable);

                objSQLConnection.Close();
                objSQLCommand.Dispose();
            }
            catch (Exception ex)
            {
                string strx = ex.Message;
            }
            finally
            {
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
            return _objDataTable;
        }
        /// <summary>
        /// Writes one record under the given order number. A count query decides between UPDATE and
        /// INSERT, the command runs with every value as a parameter, the client's year is flagged
        /// for recalculation, and IsBlankData then deletes the row if it holds no data. OrderNo
        /// comes from intOrderno, not from the object's own OrderNo property, while ClientID and
        /// PTaxYearID come from the object.
        /// </summary>
        public void SavePTaxRenttaxAddrlist(clsPTaxRenttaxAddrlist _objPTaxRenttaxAddrlist, int intOrderno, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            SqlDataReader objSQLDR = null;
            try
            {
                // Starts at 0, so a count that cannot be read leads to the INSERT branch.
                int intRecCount = 0;
                string strReadQuery = "", strQuery = "";

                // Counts rows with this key triple; a count above zero means a row already exists
                // and is updated. For example, one stored row for order 2 gives RECCOUNT 1 and the
                // UPDATE branch.
                strReadQuery = "Select count(*) as RECCOUNT  From PTaxRenttaxAddrlist Where ClientID = " + _objPTaxRenttaxAddrlist.ClientID.ToString();
                strReadQuery = strReadQuery + " And PTaxYearID = " + _objPTaxRenttaxAddrlist.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();

                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);
                objSQLDR = objSQLCommand.ExecuteReader();

                if (objSQLDR.Read())
                    intRecCount = GlobalFunction.SetIntegerValue(objSQLDR["RECCOUNT"].ToString());
                // Reader and connection are closed here so that the same connection and command
                // can be reused for the write; an open reader would block a second command on this
                // connection.
                objSQLDR.Close();
                objSQLConnection.Close();


                if (intRecCount > 0)
                {

                    // The UPDATE sets every data column but never the three keys, which appear
                    // only in its WHERE clause.
                    strQuery = "UPDATE PTaxRenttaxAddrlist  ";
                    strQuery += " Set rtbRegistrationNumSelf=@rtbRegistrationNumSelf,rtbRegistrationNumSpouse=@rtbRegistrationNumSpouse,";
                    strQuery += " rentedPropertyAddressSelf=@rentedPropertyAddressSelf,rentedPropertyAddressSpouse=@rentedPropertyAddressSpouse,";
                    strQuery += " rentedPropertyEircodeSelf=@rentedPropertyEircodeSelf,rentedPropertyEircodeSpouse=@rentedPropertyEircodeSpouse,";
                    strQuery += " nameOfTenantSelf=@nameOfTenantSelf,nameOfTenantSpouse=@nameOfTenantSpouse,ppsNumOfTenantSelf=@ppsNumOfTenantSelf,";
                    strQuery += " ppsNumOfTenantSpouse=@ppsNumOfTenantSpouse,tenancyStartDateSelf=@tenancyStartDateSelf,tenancyStartDateSpouse=@tenancyStartDateSpouse,";
                    strQuery += " tenancyEndDate2022Self=@tenancyEndDate2022Self,tenancyEndDate2022Spouse=@tenancyEndDate2022Spouse,grossRentPaidSelf=@grossRentPaidSelf,";
                    strQuery += " grossRentPaidSpouse=@grossRentPaidSpouse,rentedPropertyLLAddressSelf=@rentedPropertyLLAddressSelf,rentedPropertyLLAddressSpouse=@rentedPropertyLLAddressSpouse,";
                    strQuery += " landlordEircodeSelf=@landlordEircodeSelf,landlordEircodeSpouse=@landlordEircodeSpouse,landlordNonResidientSelf=@landlordNonResidientSelf,";
                    strQuery += " landlordNonResidientSpouse=@landlordNonResidientSpouse,agentNameAddressOfLandlordSelf=@agentNameAddressOfLandlordSelf,";
                    strQuery += " agentNameAddressOfLandlordSpouse=@agentNameAddressOfLandlordSpouse,landlordPPSSelf=@landlordPPSSelf,landlordPPSSpouse=@landlordPPSSpouse ";
                    strQuery += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                }
                else
                {

                    // The INSERT lists the three keys first and then the same data columns in the
                    // same order as the UPDATE, with one parameter named after each column.
                    strQuery = "INSERT INTO PTaxRenttaxAddrlist (ClientID, PTaxYearID ,OrderNo ,";
                    strQuery += " rtbRegistrationNumSelf,rtbRegistrationNumSpouse,";
                    strQuery += " rentedPropertyAddressSelf,rentedPropertyAddressSpouse,";
                    strQuery += " rentedPropertyEircodeSelf,rentedPropertyEircodeSpouse,";
                    strQuery += " nameOfTenantSelf,nameOfTenantSpouse,ppsNumOfTenantSelf,";
                    strQuery += " ppsNumOfTenantSpouse,tenancyStartDateSelf,tenancyStartDateSpouse,";
                    strQuery += " tenancyEndDate2022Self,tenancyEndDate2022Spouse,grossRentPaidSelf,";
                    strQuery += " grossRentPaidSpouse,rentedPropertyLLAddressSelf,rentedPropertyLLAddressSpouse,";
                    strQuery += " landlordEircodeSelf,landlordEircodeSpouse,landlordNonResidientSelf,";
                    strQuery += " landlordNonResidientSpouse,agentNameAddressOfLandlordSelf,";
                    strQuery += " agentNameAddressOfLandlordSpouse,landlordPPSSelf,landlordPPSSpouse ) ";
                    strQuery += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    strQuery += " @rtbRegistrationNumSelf,@rtbRegistrationNumSpouse,";
                    strQuery += " @rentedPropertyAddressSelf,@rentedPropertyAddressSpouse,";
                    strQuery += " @rentedPropertyEircodeSelf,@rentedPropertyEircodeSpouse,";
                    strQuery += " @nameOfTenantSelf,@nameOfTenantSpouse,@ppsNumOfTenantSelf,";
                    strQuery += " @ppsNumOfTenantSpouse,@tenancyStartDateSelf,@tenancyStartDateSpouse,";
                    strQuery += " @tenancyEndDate2022Self,@tenancyEndDate2022Spouse,@grossRentPaidSelf,";
                    strQuery += " @grossRentPaidSpouse,@rentedPropertyLLAddressSelf,@rentedPropertyLLAddressSpouse,";
                    strQuery += " @landlordEircodeSelf,@landlordEircodeSpouse,@landlordNonResidientSelf,";
                    strQuery += " @landlordNonResidientSpouse,@agentNameAddressOfLandlordSelf,";
                    strQuery += " @agentNameAddressOfLandlordSpouse,@landlordPPSSelf,@landlordPPSSpouse ) ";

                }

                // The closed connection is reopened, and the command built for the count is reused
                // with new text; that command was created without parameters, so the ones added
                // below are the only ones it sends.
                objSQLConnection.Open();
                objSQLCommand.CommandText = strQuery;

                // Both branches get the same parameter set: the INSERT needs all three keys as
                // values and the UPDATE uses them in its WHERE clause, so they are added whichever
                // branch was chosen.
                CommonFunc.AddIntParameter(objSQLCommand, "@ClientID", _objPTaxRenttaxAddrlist.ClientID);
                CommonFunc.AddIntParameter(objSQLCommand, "@PTaxYearID", _objPTaxRenttaxAddrlist.PTaxYearID);
                CommonFunc.AddIntParameter(objSQLCommand, "@OrderNo", intOrderno);
                CommonFunc.AddCharParameter(objSQLCommand, "@rtbRegistrationNumSelf", _objPTaxRenttaxAddrlist.rtbRegistrationNumSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@rtbRegistrationNumSpouse", _objPTaxRenttaxAddrlist.rtbRegistrationNumSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@rentedPropertyAddressSelf", _objPTaxRenttaxAddrlist.rentedPropertyAddressSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@rentedPropertyAddressSpouse", _objPTaxRenttaxAddrlist.rentedPropertyAddressSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@rentedPropertyEircodeSelf", _objPTaxRenttaxAddrlist.rentedPropertyEircodeSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@rentedPropertyEircodeSpouse", _objPTaxRenttaxAddrlist.rentedPropertyEircodeSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@nameOfTenantSelf", _objPTaxRenttaxAddrlist.nameOfTenantSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@nameOfTenantSpouse", _objPTaxRenttaxAddrlist.nameOfTenantSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@ppsNumOfTenantSelf", _objPTaxRenttaxAddrlist.ppsNumOfTenantSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@ppsNumOfTenantSpouse", _objPTaxRenttaxAddrlist.ppsNumOfTenantSpouse);
                // Dates and amounts go through typed helpers; every other column is sent as a
                // character parameter.
                CommonFunc.AddDateParameter(objSQLCommand, "@tenancyStartDateSelf", _objPTaxRenttaxAddrlist.tenancyStartDateSelf);
                CommonFunc.AddDateParameter(objSQLCommand, "@tenancyStartDateSpouse", _objPTaxRenttaxAddrlist.tenancyStartDateSpouse);
                CommonFunc.AddDateParameter(objSQLCommand, "@tenancyEndDate2022Self", _objPTaxRenttaxAddrlist.tenancyEndDate2022Self);
                CommonFunc.AddDateParameter(objSQLCommand, "@tenancyEndDate2022Spouse", _objPTaxRenttaxAddrlist.tenancyEndDate2022Spouse);
                CommonFunc.AddDblParameter(objSQLCommand, "@grossRentPaidSelf", _objPTaxRenttaxAddrlist.grossRentPaidSelf);
                CommonFunc.AddDblParameter(objSQLCommand, "@grossRentPaidSpouse", _objPTaxRenttaxAddrlist.grossRentPaidSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@rentedPropertyLLAddressSelf", _objPTaxRenttaxAddrlist.rentedPropertyLLAddressSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@rentedPropertyLLAddressSpouse", _objPTaxRenttaxAddrlist.rentedPropertyLLAddressSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@landlordEircodeSelf", _objPTaxRenttaxAddrlist.landlordEircodeSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@landlordEircodeSpouse", _objPTaxRenttaxAddrlist.landlordEircodeSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@landlordNonResidientSelf", _objPTaxRenttaxAddrlist.landlordNonResidientSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@landlordNonResidientSpouse", _objPTaxRenttaxAddrlist.landlordNonResidientSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@agentNameAddressOfLandlordSelf", _objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@agentNameAddressOfLandlordSpouse", _objPTaxRenttaxAddrlist.agentNameAddressOfLandlordSpouse);
                CommonFunc.AddCharParameter(objSQLCommand, "@landlordPPSSelf", _objPTaxRenttaxAddrlist.landlordPPSSelf);
                CommonFunc.AddCharParameter(objSQLCommand, "@landlordPPSSpouse", _objPTaxRenttaxAddrlist.landlordPPSSpouse);

                objSQLCommand.ExecuteNonQuery();



                objSQLConnection.Close();
                objSQLCommand.Dispose();

                // Runs only after ExecuteNonQuery returns, so a write that throws skips this flag;
                // it passes "Yes" for this client and year.
                CommonFunc.ChangePTAXCalculationRefreshStatus(
                          _objPTaxRenttaxAddrlist.ClientID,
                          _objPTaxRenttaxAddrlist.PTaxYearID,
                          "Yes",
                          SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                // Same cleanup as in the fetch methods, covering a failure at any point before the
                // in-try closes.
                if (objSQLDR != null) objSQLDR.Close();
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
            // Sits outside the try, so it runs even when the write or the flag update threw. A
            // record saved with every data field blank, zero or "No" is therefore removed right
            // after being written.
            IsBlankData(intOrderno, _objPTaxRenttaxAddrlist.ClientID, _objPTaxRenttaxAddrlist.PTaxYearID,
             SQLConnectionString, TaxYear);
        }
        /// <summary>
        /// Rereads the row for the key triple and deletes it unless some column other than
        /// ClientID, PTaxYearID and OrderNo holds a value. When the row is missing, the flag stays
        /// false and the delete that follows matches nothing.
        /// </summary>
        public void IsBlankData(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            SqlDataReader objSQLDR = null;
            try
            {

                int i = 0;
                string strAmt = "";
                // Set to true as soon as one column holds data; the delete runs only while it
                // stays false.
                bool blnBlankData = false;
                string strReadQuery = "";

                strReadQuery = "Select * From PTaxRenttaxAddrlist Where ClientID = " + intClientID.ToString();
                strReadQuery = strReadQuery + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();
                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);
                objSQLDR = objSQLCommand.ExecuteReader();

                if (objSQLDR.Read())
                {
                    // Columns are checked in reader order, and the loop stops at the first one
                    // that holds data.
                    for (i = 0; i < objSQLDR.FieldCount; i++)
                    {
                        if (objSQLDR.GetName(i).ToString() != "ClientID" && objSQLDR.GetName(i).ToString() != "PTaxYearID" && objSQLDR.GetName(i).ToString() != "OrderNo")
                        {
                            // Each value is turned into a string, trimmed, stripped of trailing
                            // zeros and then of a trailing dot. For example, "0.00" becomes "0"
                            // and "1200.00" becomes "1200", while "0" and a DBNull both end up as
                            // an empty string.
                            strAmt = objSQLDR[i].ToString().Trim();
                            strAmt = strAmt.TrimEnd('0');
                            strAmt = strAmt.TrimEnd('.');
                            // A value counts as data unless it ends up as "0", "0.00", empty, or
                            // "NO" in any letter case, so "No" counts as blank while "Yes" or any
                            // other text counts as data.
                            if (strAmt != "0" && strAmt.Trim().ToUpper() != "NO" && strAmt != "0.00" && strAmt != "")
                            {
                                blnBlankData = true;
                                break;
                            }
                        }
                    }
                }
                objSQLDR.Close();
                objSQLConnection.Close();

                // Uses the order-specific delete, so rows under other order numbers for the same
                // client and year are left as they are.
                if (!blnBlankData)
                    DeletePTaxRenttaxAddrlist(intOrderno, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
            }
            catch
            {
            }
            finally
            {
                if (objSQLDR != null) objSQLDR.Close();
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
        }
        /// <summary>
        /// Deletes the one row with the given ClientID, PTaxYearID and OrderNo, passing all three
        /// as parameters; when nothing matches, nothing is removed.
        /// </summary>
        public void DeletePTaxRenttaxAddrlist(int intOrderno, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            try
            {

                string strCreateQuery = "Delete From PTaxRenttaxAddrlist Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();
                objSQLCommand = new SqlCommand(strCreateQuery, objSQLConnection);

                CommonFunc.AddIntParameter(objSQLCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(objSQLCommand, "@OrderNo", intOrderno);
                objSQLCommand.ExecuteNonQuery();

                objSQLConnection.Close();
                objSQLCommand.Dispose();

            }
            catch
            {
            }
            finally
            {
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
        }
        /// <summary>
        /// Deletes every row for the client and tax year, whatever their order numbers.
        /// </summary>
        public void DeletePTaxRenttaxAddrlist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            try
            {

                string strCreateQuery = "Delete From PTaxRenttaxAddrlist Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();
                objSQLCommand = new SqlCommand(strCreateQuery, objSQLConnection);

                CommonFunc.AddIntParameter(objSQLCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLCommand, "@PTaxYearID", intPTaxYearID);

                objSQLCommand.ExecuteNonQuery();

                objSQLConnection.Close();
                objSQLCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
        }
        /// <summary>
        /// Returns how many rows the client has for the tax year, or 0 when the query throws.
        /// </summary>
        public int NoOfPTaxRenttaxAddrlist(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            SqlDataReader objSQLDR = null;
            int intNoofInterstEarningDaug = 0;
            try
            {

                string strReadQuery = "Select count(*) as RECCOUNT  From PTaxRenttaxAddrlist Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString();

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();
                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);
                objSQLDR = objSQLCommand.ExecuteReader();

                if (objSQLDR.Read())
                    intNoofInterstEarningDaug = GlobalFunction.SetIntegerValue(objSQLDR["RECCOUNT"].ToString());
                objSQLDR.Close();
                objSQLConnection.Close();


            }
            catch
            {
            }
            finally
            {
                if (objSQLDR != null) objSQLDR.Close();
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
            return intNoofInterstEarningDaug;
        }
        /// <summary>
        /// Returns the smallest OrderNo stored for the client and year. It keeps -1 only if the
        /// query throws; with no matching rows MIN yields NULL, which reaches SetIntegerValue as an
        /// empty string.
        /// </summary>
        private int GetMinOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            SqlDataReader objSQLDR = null;
            int intMinOrder = -1;
            try
            {

                string strReadQuery = "Select MIN(OrderNo) as MINOrder  From PTaxRenttaxAddrlist Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString();

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();
                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);
                objSQLDR = objSQLCommand.ExecuteReader();

                // An aggregate with no GROUP BY always returns one row, so Read succeeds even when
                // no record matches.
                if (objSQLDR.Read())
                    intMinOrder = GlobalFunction.SetIntegerValue(objSQLDR["MINOrder"].ToString());

                objSQLDR.Close();
                objSQLConnection.Close();

            }
            catch
            {
            }
            finally
            {
                if (objSQLDR != null) objSQLDR.Close();
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
            return intMinOrder;
        }
        /// <summary>
        /// Returns the largest OrderNo for the client and year, with the same -1 and empty-set
        /// behaviour as GetMinOrderNo. For example, rows numbered 1, 2 and 5 give 5, not the row
        /// count of 3.
        /// </summary>
        public int GetMaxOrderNo(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConnection = null;
            SqlCommand objSQLCommand = null;
            SqlDataReader objSQLDR = null;
            int intMaxOrder = -1;
            try
            {

                string strReadQuery = "Select MAX(OrderNo) as MAXOrder  From PTaxRenttaxAddrlist Where ClientID = " + intClientID.ToString() +
                                " And PTaxYearID = " + intPTaxYearID.ToString();

                objSQLConnection = new SqlConnection(SQLConnectionString);
                objSQLConnection.Open();
                objSQLCommand = new SqlCommand(strReadQuery, objSQLConnection);
                objSQLDR = objSQLCommand.ExecuteReader();

                if (objSQLDR.Read())
                    intMaxOrder = GlobalFunction.SetIntegerValue(objSQLDR["MAXOrder"].ToString());

                objSQLDR.Close();
                objSQLConnection.Close();

            }
            catch
            {
            }
            finally
            {
                if (objSQLDR != null) objSQLDR.Close();
                if (objSQLConnection != null) objSQLConnection.Close();
                if (objSQLCommand != null) objSQLCommand.Dispose();
            }
            return intMaxOrder;
        }

    }
}
