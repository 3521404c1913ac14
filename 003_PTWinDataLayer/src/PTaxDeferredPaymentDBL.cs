/*
 * Reads and writes deferred-payment rows in the PTaxDeferredPayment2008 table, each keyed by
 * client ID, tax-year ID and a deferred payment number within that client and year. Saving either
 * updates or inserts a row, flags the client's tax calculation for refresh, and then calls
 * IsBlankData, which deletes the row if every non-key column is empty or zero. Deleting a row
 * calls UpdateDeferredPaymentNo to shift every higher number down by one, so the remaining numbers
 * close the gap left by the removed one. Every method opens and closes its own connection, and
 * each catches any exception and returns its default result instead of raising it.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using PT_BusinessLayer;
using System.Data.SqlTypes;

namespace PT_WinDataLayer
{
	/// <summary>
	/// Holds no fields, so each call depends only on its arguments and the database.
	/// </summary>
	public class PTaxDeferredPaymentDBL
	{
		#region Fetch Record

		/// <summary>
		/// Returns all columns of every row for one client and tax year, ordered by deferred
		/// payment number from lowest upward. If the open or query fails, the exception is caught
		/// and the table is returned with whatever Fill loaded, which is empty when nothing was
		/// read.
		/// </summary>
		public DataTable FetchDeferredPaymentRecord(int intClientID, int intPTaxYearID,string SQLConnectionString, int TaxYear)
		{
			SqlConnection _SqlConnection = null;
			SqlCommand _SqlCommand = null;
			DataTable dtblDeferredPaymentDetails = new DataTable();
			try
			{
				string strSQL = "select * from PTaxDeferredPayment2008 where clientid= " + intClientID.ToString() + " And ptaxyearid= " + 
					intPTaxYearID.ToString() + " order by deferredpaymentno asc ";
				_SqlConnection = new SqlConnection(SQLConnectionString);
				// The connection is opened before Fill; the adapter leaves a connection it did not
				// open in the state it found it, so the explicit Close below is still needed.
				_SqlConnection.Open();
				_SqlCommand = new SqlCommand(strSQL, _SqlConnection);
				SqlDataAdapter _daDeferredPaymentDetails = new SqlDataAdapter (_SqlCommand);
				_daDeferredPaymentDetails.Fill(dtblDeferredPaymentDetails);

				_SqlConnection.Close();
				_SqlCommand.Dispose();
			}
			catch (Exception )
			{
			}
			finally
			{
				// The finally block repeats the close and dispose so the connection is also
				// released on the failure path; closing an already closed SqlConnection has no
				// effect.
				if (_SqlConnection != null)
				{
					_SqlConnection.Close();
				}
				if (_SqlCommand != null)
				{
					_SqlCommand.Dispose();
				}				
			}
			return  dtblDeferredPaymentDetails;
		}

		#endregion 

		#region Save Record
		/// <summary>
		/// Writes one deferred payment: updates the row for this client, tax year and intDPNo if
		/// one exists, otherwise inserts it under that number. IsBlankData runs after the finally
		/// block whether or not the write succeeded, and may delete the row again if all its values
		/// are blank.
		/// </summary>
		public void SaveDeferredPaymentRecords(int intDPNo,clsPTaxDeferredPayment _objPTaxDeferredPayment, string SQLConnectionString, int TaxYear)
		{
			SqlConnection _SqlConnection = null;
			SqlCommand _SqlCommand = null;
			SqlDataReader _SqlDataReader = null;

			try
			{    
				int intRecords = 0;

				// Existence check; ClientID and PTaxYearID come from the object, while the payment
				// number comes from intDPNo rather than from the object's deferredpaymentno.
				string strSQL = "Select count(*) as RECCOUNT  From PTaxDeferredPayment2008 Where ClientID = " + _objPTaxDeferredPayment.ClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + _objPTaxDeferredPayment.PTaxYearID.ToString() + " And deferredpaymentno = " + intDPNo.ToString();
				_SqlConnection = new SqlConnection(SQLConnectionString);
				_SqlConnection.Open();
				_SqlCommand = new SqlCommand(strSQL, _SqlConnection);

				_SqlDataReader = _SqlCommand.ExecuteReader();

				if(_SqlDataReader.Read()==true)
				{
					intRecords = GlobalFunction.SetIntegerValue(_SqlDataReader["RECCOUNT"].ToString());	 
				}			
				_SqlDataReader.Close();
				// The connection is closed after the count and reopened below, and the same
				// command object is reused with new text.
				_SqlConnection.Close();

				// Example: saving intDPNo 3 when only rows 1 and 2 exist gives RECCOUNT 0, so the
				// insert branch runs and creates row 3.
				if (intRecords > 0)
				{
					strSQL = "Update PTaxDeferredPayment2008 Set disposedself=@disposedself,disposedspouse=@disposedspouse,deferredchargeableself=@deferredchargeableself,deferredchargeablespouse=@deferredchargeablespouse, ";
					strSQL = strSQL + "amtitpaymentself=@amtitpaymentself,amtitpaymentspouse=@amtitpaymentspouse, notdisposedself=@notdisposedself,notdisposedspouse=@notdisposedspouse, amtchargeincomeself=@amtchargeincomeself,amtchargeincomespouse=@amtchargeincomespouse, ";
					strSQL = strSQL + "amttaxdueself=@amttaxdueself,amttaxduespouse=@amttaxduespouse, dateshareoptionexcercisedself=@dateshareoptionexcercisedself, dateshareoptionexcercisedspouse=@dateshareoptionexcercisedspouse ";
					strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and deferredpaymentno=@deferredpaymentno";
					
				}
				else
				{
					strSQL = "Insert into PTaxDeferredPayment2008(ClientID, PTaxYearID,disposedself,disposedspouse,deferredchargeableself,deferredchargeablespouse,amtitpaymentself,amtitpaymentspouse,notdisposedself,notdisposedspouse, ";
					strSQL = strSQL + "amtchargeincomeself,amtchargeincomespouse,amttaxdueself,amttaxduespouse,dateshareoptionexcercisedself,dateshareoptionexcercisedspouse,deferredpaymentno) ";
					strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@disposedself,@disposedspouse,@deferredchargeableself,@deferredchargeablespouse,@amtitpaymentself,@amtitpaymentspouse,@notdisposedself,@notdisposedspouse, ";
					strSQL = strSQL + "@amtchargeincomeself,@amtchargeincomespouse,@amttaxdueself,@amttaxduespouse,@dateshareoptionexcercisedself,@dateshareoptionexcercisedspouse,@deferredpaymentno)  SELECT @@IDENTITY AS ID ";
				}

				_SqlConnection.Open();

				// The count query had no parameters, so adding them here creates no duplicate
				// names; one parameter list serves both statements because the update and the
				// insert each use all seventeen.
				_SqlCommand.CommandText = strSQL;
				CommonFunc.AddIntParameter(_SqlCommand,"@ClientID",_objPTaxDeferredPayment.ClientID);
				CommonFunc.AddIntParameter(_SqlCommand,"@PTaxYearID",_objPTaxDeferredPayment.PTaxYearID);
				CommonFunc.AddDblParameter(_SqlCommand,"@disposedself",_objPTaxDeferredPayment.disposedself);
				CommonFunc.AddDblParameter(_SqlCommand,"@disposedspouse",_objPTaxDeferredPayment.disposedspouse);
				CommonFunc.AddDblParameter(_SqlCommand,"@deferredchargeableself",_objPTaxDeferredPayment.deferredchargeableself);
				CommonFunc.AddDblParameter(_SqlCommand,"@deferredchargeablespouse",_objPTaxDeferredPayment.deferredchargeablespouse);
				CommonFunc.AddDblParameter(_SqlCommand,"@amtitpaymentself",_objPTaxDeferredPayment.amtitpaymentself);
				CommonFunc.AddDblParameter(_SqlCommand,"@amtitpaymentspouse",_objPTaxDeferredPayment.amtitpaymentspouse);
				CommonFunc.AddDblParameter(_SqlCommand,"@notdisposedself",_objPTaxDeferredPayment.notdisposedself);
				CommonFunc.AddDblParameter(_SqlCommand,"@notdisposedspouse",_objPTaxDeferredPayment.notdisposedspouse);
				CommonFunc.AddDblParameter(_SqlCommand,"@amtchargeincomeself",_objPTaxDeferredPayment.amtchargeincomeself);
				CommonFunc.AddDblParameter(_SqlCommand,"@amtchargeincomespouse",_objPTaxDeferredPayment.amtchargeincomespouse);
				CommonFunc.AddDblParameter(_SqlCommand,"@amttaxdueself",_objPTaxDeferredPayment.amttaxdueself);
				CommonFunc.AddDblParameter(_SqlCommand,"@amttaxduespouse",_objPTaxDeferredPayment.amttaxduespouse);
				CommonFunc.AddDateParameter(_SqlCommand,"@dateshareoptionexcercisedself",_objPTaxDeferredPayment.dateshareoptionexcercisedself);
				CommonFunc.AddDateParameter(_SqlCommand,"@dateshareoptionexcercisedspouse",_objPTaxDeferredPayment.dateshareoptionexcercisedspouse);
				CommonFunc.AddIntParameter(_SqlCommand,"@deferredpaymentno",intDPNo);
				_SqlCommand.ExecuteNonQuery();

				_SqlDataReader.Close();
				_SqlConnection.Close();
				_SqlCommand.Dispose();

				// Marks the client's tax-year calculation for refresh with the value "Yes";
				// reached only if every step above ran without throwing.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxDeferredPayment.ClientID,_objPTaxDeferredPayment.PTaxYearID,"Yes",SQLConnectionString);	
			}
			catch (Exception )
			{
			}
			finally
			{
				if (_SqlDataReader != null)
				{
					_SqlDataReader.Close();
				}
				if (_SqlConnection != null)
				{
					_SqlConnection.Close();
				}
				if (_SqlCommand != null)
				{
					_SqlCommand.Dispose();
				}
			}

			// Runs outside the try, after the connection is released, so a saved row whose values
			// are all blank is removed and the later numbers are shifted down.
			IsBlankData(intDPNo,_objPTaxDeferredPayment.ClientID,_objPTaxDeferredPayment.PTaxYearID,SQLConnectionString,TaxYear);
		}
		#endregion

		#region Is Data Blank
		/// <summary>
		/// Deletes the row for this client, tax year and number when none of its non-key columns
		/// holds a meaningful value. Because the delete path also renumbers, the caller's higher
		/// payment numbers drop by one after a blank row is removed.
		/// </summary>
		public void IsBlankData(int intDPNO,int intClientID,int intPTaxYearID,string SQLConnectionString, int TaxYear)
		{
			
			SqlConnection _SqlConnection = null;
			SqlCommand _SqlCommand = null;
			SqlDataReader _SqlDataReader = null;

			try
			{
				int intLooper = 0;
				string strValues = "";
				bool IsValuesPresent = false;

				string strSQL = "Select * From PTaxDeferredPayment2008 Where ClientID = " + intClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And deferredpaymentno = " + intDPNO.ToString();

				_SqlConnection = new SqlConnection(SQLConnectionString);
				_SqlConnection.Open();
				_SqlCommand = new SqlCommand(strSQL, _SqlConnection);

				_SqlDataReader = _SqlCommand.ExecuteReader();
				
				// If no row matches, IsValuesPresent stays false, so DeleteDeferredPayment still
				// runs; it removes nothing but still decrements every higher number for the client
				// and year.
				if(_SqlDataReader.Read()==true)
				{
					for (intLooper = 0;intLooper < _SqlDataReader.FieldCount;intLooper++)
					{
						// Key columns are skipped so that only the payment data decides whether
						// the row is blank.
						if (_SqlDataReader.GetName(intLooper).ToString() != "ClientID" && _SqlDataReader.GetName(intLooper).ToString() != "PTaxYearID"
							&& _SqlDataReader.GetName(intLooper).ToString() != "ID" && _SqlDataReader.GetName(intLooper).ToString() != "deferredpaymentno")
						{
							strValues = _SqlDataReader[intLooper].ToString().Trim();
							// Strips trailing zeros and then a trailing dot: "0.00" becomes "0."
							// and then "0", "0" becomes "", "150.50" becomes "150.5", and "100"
							// becomes "1", which still counts as a value.
							strValues = strValues.TrimEnd('0');
							strValues = strValues.TrimEnd('.');
							// A value counts as present unless it is empty, "0", or "No" in any
							// letter case; a null column gives an empty string and counts as
							// blank. The first present value ends the scan.
							if (strValues != "0" && strValues.Trim().ToUpper() != "NO" && strValues != "0.00" && strValues != "")
							{
								IsValuesPresent = true;
								break;	
							}
						}
					}
				}
				// Released before DeleteDeferredPayment, which opens its own connection.
				_SqlDataReader.Close();
				_SqlConnection.Close();
				_SqlCommand.Dispose();

				// Reached only when the read completed without throwing, so a failed query never
				// leads to a delete.
				if (IsValuesPresent == false)
				{
					DeleteDeferredPayment(intDPNO,intClientID,intPTaxYearID,SQLConnectionString,TaxYear);	
				}
				
			}
			catch (Exception )
			{
			}
			finally
			{
				if (_SqlDataReader != null)
				{
					_SqlDataReader.Close();
				}
				if (_SqlConnection != null)
				{
					_SqlConnection.Close();
				}
				if (_SqlCommand != null)
				{
					_SqlCommand.Dispose();
				}
			}
		}
		#endregion

		
		#region Fetch Record

		/// <summary>
		/// Loads one payment into a clsPTaxDeferredPayment. InitDatabaseField runs before the try,
		/// so when no row matches or the query fails the caller gets the object in its initialised
		/// state rather than null.
		/// </summary>
		public clsPTaxDeferredPayment FetchDeferredPaymentRecord(int intDPNo,int intClientID, int intPTaxYearID,string SQLConnectionString, int TaxYear)
		{
			SqlConnection _SqlConnection = null;
			SqlCommand _SqlCommand = null;
			SqlDataReader _SqlDataReader = null;

			clsPTaxDeferredPayment clsDeferredPaymentDetails = new clsPTaxDeferredPayment();
			clsDeferredPaymentDetails.InitDatabaseField();

			try
			{
				
				string strSQL = "Select * From PTaxDeferredPayment2008 Where ClientID = " + intClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And deferredpaymentno = " + intDPNo.ToString();
								
				_SqlConnection = new SqlConnection(SQLConnectionString);
				_SqlConnection.Open();
				_SqlCommand = new SqlCommand(strSQL, _SqlConnection);

				_SqlDataReader = _SqlCommand.ExecuteReader();

				if(_SqlDataReader.Read()==true)
				{
					clsDeferredPaymentDetails.ClientID = GlobalFunction.SetIntegerValue(_SqlDataReader["ClientID"].ToString());	 
					clsDeferredPaymentDetails.PTaxYearID = GlobalFunction.SetIntegerValue(_SqlDataReader["PTaxYearID"].ToString());	 
					// Each column goes through ToString and a GlobalFunction converter, so a null
					// column arrives as an empty string and the converter decides the resulting
					// value.
					clsDeferredPaymentDetails.disposedself = GlobalFunction.SetDoubleValue(_SqlDataReader["disposedself"].ToString());
					clsDeferredPaymentDetails.disposedspouse = GlobalFunction.SetDoubleValue(_SqlDataReader["disposedspouse"].ToString());
					clsDeferredPaymentDetails.deferredchargeableself = GlobalFunction.SetDoubleValue(_SqlDataReader["deferredchargeableself"].ToString());
					clsDeferredPaymentDetails.deferredchargeablespouse = GlobalFunction.SetDoubleValue(_SqlDataReader["deferredchargeablespouse"].ToString());
					clsDeferredPaymentDetails.amtchargeincomeself = GlobalFunction.SetDoubleValue(_SqlDataReader["amtchargeincomeself"].ToString());
					clsDeferredPaymentDetails.amtchargeincomespouse = GlobalFunction.SetDoubleValue(_SqlDataReader["amtchargeincomespouse"].ToString());
					clsDeferredPaymentDetails.amtitpaymentself = GlobalFunction.SetDoubleValue(_SqlDataReader["amtitpaymentself"].ToString());
					clsDeferredPaymentDetails.amtitpaymentspouse = GlobalFunction.SetDoubleValue(_SqlDataReader["amtitpaymentspouse"].ToString());
					clsDeferredPaymentDetails.amttaxdueself = GlobalFunction.SetDoubleValue(_SqlDataReader["amttaxdueself"].ToString());
					clsDeferredPaymentDetails.amttaxduespouse = GlobalFunction.SetDoubleValue(_SqlDataReader["amttaxduespouse"].ToString());
					clsDeferredPaymentDetails.notdisposedself = GlobalFunction.SetDoubleValue(_SqlDataReader["notdisposedself"].ToString());
					clsDeferredPaymentDetails.notdisposedspouse = GlobalFunction.SetDoubleValue(_SqlDataReader["notdisposedspouse"].ToString());
					clsDeferredPaymentDetails.dateshareoptionexcercisedself = GlobalFunction.SetDateTimeValue(_SqlDataReader["dateshareoptionexcercisedself"].ToString());
					clsDeferredPaymentDetails.dateshareoptionexcercisedspouse = GlobalFunction.SetDateTimeValue(_SqlDataReader["dateshareoptionexcercisedspouse"].ToString());
					// The number is taken from the argument, not read from the row.
					clsDeferredPaymentDetails.deferredpaymentno = intDPNo;
				}

				_SqlDataReader.Close();
				_SqlConnection.Close();
				_SqlCommand.Dispose();
			}
			catch (Exception )
			{
			}
			finally
			{
				if (_SqlDataReader != null)
				{
					_SqlDataReader.Close();
				}
				if (_SqlConnection != null)
				{
					_SqlConnection.Close();
				}
				if (_SqlCommand != null)
				{
					_SqlCommand.Dispose();
				}
			}
			return clsDeferredPaymentDetails;

		}
		#endregion

		#region Total numer of records 
		/// <summary>
		/// Counts the payment rows for one client and tax year; returns 0 when none exist or the
		/// query fails.
		/// </summary>
		public int TotalRecordCountInDeferredPayment(int intClientID, int intPTaxYearID,string SQLConnectionString, int TaxYear)
		{
			SqlConnection _SqlConnection = null;
			SqlCommand _SqlCommand = null;
			SqlDataReader _SqlDataReader = null;
			int intRecordCount = 0;

			try
			{
				string strSQL ="Select count(*) as RECCOUNT  From PTaxDeferredPayment2008 Where ClientID = " + intClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
				_SqlConnection = new SqlConnection(SQLConnectionString);
				_SqlConnection.Open();
				_SqlCommand = new SqlCommand(strSQL, _SqlConnection);

				_SqlDataReader = _SqlCommand.ExecuteReader();

				if(_SqlDataReader.Read()==true)
				{
					intRecordCount = GlobalFunction.SetIntegerValue(_SqlDataReader["RECCOUNT"].ToString());	 
				}			
				_SqlDataReader.Close();
				_SqlConnection.Close();

				// This return still runs the finally block before leaving, which closes the reader
				// and connection again and disposes the command.
				return intRecordCount;

			}
			catch (Exception )
			{
			}
			finally
			{
				if (_SqlDataReader != null)
				{
					_SqlDataReader.Close();
				}
				if (_SqlConnection != null)
				{
					_SqlConnection.Close();
				}
				if (_SqlCommand != null)
				{
					_SqlCommand.Dispose();
				}
			}
			return intRecordCount;
		}
		#endregion

		#region Delete Deferred Records

		/// <summary>
		/// Deletes one numbered payment and then renumbers the later ones; the renumbering runs
		/// only if the delete did not throw.
		/// </summary>
		public void DeleteDeferredPayment(int intDPNo, int  intClientID, int intPTaxYearID,string SQLConnectionString, int TaxYear)
		{
			SqlConnection _SqlConnection = null;
			SqlCommand _SqlCommand = null;

			try
			{

				// Unlike the reads, this statement binds its keys as parameters.
				string strSQL = "Delete From PTaxDeferredPayment2008 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and deferredpaymentno=@deferredpaymentno";
				
				_SqlConnection = new SqlConnection(SQLConnectionString);
				_SqlConnection.Open();
				_SqlCommand = new SqlCommand(strSQL,_SqlConnection);
				CommonFunc.AddIntParameter(_SqlCommand,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(_SqlCommand,"@PTaxYearID",intPTaxYearID);
				CommonFunc.AddIntParameter(_SqlCommand,"@deferredpaymentno",intDPNo);
				_SqlCommand.ExecuteNonQuery();

				_SqlConnection.Close();
				_SqlCommand.Dispose();

				UpdateDeferredPaymentNo(intDPNo,intClientID,intPTaxYearID,SQLConnectionString,TaxYear);

			}
			catch (Exception )
			{
			}
			finally
			{

				if (_SqlConnection != null)
				{
					_SqlConnection.Close();
				}
				if (_SqlCommand != null)
				{
					_SqlCommand.Dispose();
				}
				
			}
		}
		#endregion

		#region Update Deferred payment no.

		/// <summary>
		/// Closes the gap left by a removed number: every row for the client and year numbered
		/// above intDPNo is decremented once. Example: with rows 1, 2, 3 and 4 and intDPNo 2, rows
		/// 3 and 4 become 2 and 3, giving 1, 2, 3.
		/// </summary>
		public void UpdateDeferredPaymentNo(int intDPNo, int intClientID,int intPTaxYearID,string SQLConnectionString, int TaxYear)
		{
			SqlConnection _SqlConnection = null;
			SqlCommand _SqlCommand = null;

			try
			{
							
				// A single UPDATE changes all affected rows in one statement, so no per-row order
				// of updates is needed.
				string strSQL = "Update PTaxDeferredPayment2008 set deferredpaymentno = deferredpaymentno - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and deferredpaymentno>@deferredpaymentno";
				
				_SqlConnection = new SqlConnection(SQLConnectionString);
				_SqlConnection.Open();
				_SqlCommand = new SqlCommand(strSQL,_SqlConnection);
				CommonFunc.AddIntParameter(_SqlCommand,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(_SqlCommand,"@PTaxYearID",intPTaxYearID);
				CommonFunc.AddIntParameter(_SqlCommand,"@deferredpaymentno",intDPNo);
				_SqlCommand.ExecuteNonQuery();
				
				_SqlConnection.Close();
				_SqlCommand.Dispose();

			}
			catch (Exception )
			{
			}
			finally
			{

				if (_SqlConnection != null)
				{
					_SqlConnection.Close();
				}
				if (_SqlCommand != null)
				{
					_SqlCommand.Dispose();
				}
				
			}
		}
		#endregion
	}
}
