/*
 * Reads, writes and deletes rows of the PTAXRealEstateFunds table, keyed by client, tax-year ID
 * and order number, so one client and year can hold several numbered entries. Single-entry fetches
 * fill a clsPTAXRealEstateFunds, list fetches fill a DataTable ordered by OrderNo, and helper
 * queries give the entry count and the lowest or highest order number. SaveRealEstateFunds counts
 * matching rows to choose between UPDATE and INSERT, flags the client's calculation for refresh,
 * and then calls IsBlankData, which deletes the entry again through DeleteRealEstateFunds when
 * every non-key column is blank. Each method opens and closes its own connection and catches
 * errors raised inside its try block, so callers receive default or empty results instead of
 * exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// clsPTAXRealEstateFunds DataBase Layer(DBL).
	/// </summary>
	public class PTAXRealEstateFundsDBL
	{
		/// <summary>
		/// Returns one entry for the given client, tax-year ID and order number. The object is
		/// initialised with InitDatabaseField before the query, so when no row matches or the query
		/// throws, the caller still gets that initialised object and never null. The self and
		/// spouse amounts go through SetDoubleValue on the column text, and the two reason columns
		/// go through SetString on the raw value.
		/// </summary>
		public clsPTAXRealEstateFunds FetchRealEstateFunds(int intOrderno,int intClientID , int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;
			clsPTAXRealEstateFunds _objPTaxRealEstateFunds=new clsPTAXRealEstateFunds();
			_objPTaxRealEstateFunds.InitDatabaseField();
			try
			{
				
				string strSelect="";				
				// The three integer keys are formatted straight into the SQL text, and together
				// they pick out the entry to read.
				strSelect = @"Select * From PTAXRealEstateFunds Where ClientID = " + intClientID.ToString();
				strSelect=strSelect+ " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSelect, objCon);            
				objSQLReader = objCmd.ExecuteReader();
				// Read is called only once, so if several rows match only the first is mapped, and
				// if none match the initialised defaults stay in place.
				if ( objSQLReader.Read() ) 
				{
					_objPTaxRealEstateFunds.ClientID = GlobalFunction.SetIntegerValue(objSQLReader["ClientID"].ToString());
					_objPTaxRealEstateFunds.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLReader["PTaxYearID"].ToString());
					
					_objPTaxRealEstateFunds.OrderNo=GlobalFunction.SetIntegerValue(objSQLReader["OrderNo"].ToString());
					
					_objPTaxRealEstateFunds.amountireftaxableself=GlobalFunction.SetDoubleValue(objSQLReader["amountireftaxableself"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739pself=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739pself"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739tself=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739tself"].ToString());
					_objPTaxRealEstateFunds.doubletaxreliefself=GlobalFunction.SetDoubleValue(objSQLReader["doubletaxreliefself"].ToString());
					_objPTaxRealEstateFunds.othertaxreliefself=GlobalFunction.SetDoubleValue(objSQLReader["othertaxreliefself"].ToString());
					_objPTaxRealEstateFunds.reasontaxreliefself=GlobalFunction.SetString(objSQLReader["reasontaxreliefself"]);
					
					_objPTaxRealEstateFunds.amountireftaxablespouse=GlobalFunction.SetDoubleValue(objSQLReader["amountireftaxablespouse"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739pspouse=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739pspouse"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739tspouse=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739tspouse"].ToString());
					_objPTaxRealEstateFunds.doubletaxreliefspouse=GlobalFunction.SetDoubleValue(objSQLReader["doubletaxreliefspouse"].ToString());
					_objPTaxRealEstateFunds.othertaxreliefspouse=GlobalFunction.SetDoubleValue(objSQLReader["othertaxreliefspouse"].ToString());
					_objPTaxRealEstateFunds.reasontaxreliefspouse=GlobalFunction.SetString(objSQLReader["reasontaxreliefspouse"]);

				}	
				// Closing here and again in finally does no harm, because closing an already
				// closed reader or connection does nothing.
				objSQLReader.Close();
				objCon.Close();
				objCmd.Dispose();
				
			}			
			catch
			{
			}
			finally
			{
				if ( objSQLReader != null ) objSQLReader.Close();
				if ( objCon != null ) objCon.Close();
				if ( objCmd != null ) objCmd.Dispose();	
			}
			// This return is reached on success, when no row matches and after a caught exception,
			// so the result cannot tell these cases apart.
			return _objPTaxRealEstateFunds;			
		}
		
		/// <summary>
		/// Uses the same query and mapping as the single-entry FetchRealEstateFunds, except that
		/// the tax-year filter uses intLastYrPTaxYearID. The returned PTaxYearID is the value
		/// stored on the row that was read, so a caller who saves this object under another year
		/// must set PTaxYearID first, because SaveRealEstateFunds takes that key from the object.
		/// </summary>
		public clsPTAXRealEstateFunds FetchRealEstateFundsPrv(int intOrderno,int intClientID , int intLastYrPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;
			clsPTAXRealEstateFunds _objPTaxRealEstateFunds=new clsPTAXRealEstateFunds();
			_objPTaxRealEstateFunds.InitDatabaseField();
			try
			{
				
				string strSelect="";				
				strSelect = @"Select * From PTAXRealEstateFunds Where ClientID = " + intClientID.ToString();
				strSelect=strSelect+ " And PTaxYearID = " + intLastYrPTaxYearID.ToString()  + " AND OrderNo =" + intOrderno.ToString();
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSelect, objCon);            
				objSQLReader = objCmd.ExecuteReader();
				if ( objSQLReader.Read() ) 
				{
					_objPTaxRealEstateFunds.ClientID = GlobalFunction.SetIntegerValue(objSQLReader["ClientID"].ToString());
					_objPTaxRealEstateFunds.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLReader["PTaxYearID"].ToString());
					
					_objPTaxRealEstateFunds.OrderNo=GlobalFunction.SetIntegerValue(objSQLReader["OrderNo"].ToString());
					
					_objPTaxRealEstateFunds.amountireftaxableself=GlobalFunction.SetDoubleValue(objSQLReader["amountireftaxableself"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739pself=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739pself"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739tself=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739tself"].ToString());
					_objPTaxRealEstateFunds.doubletaxreliefself=GlobalFunction.SetDoubleValue(objSQLReader["doubletaxreliefself"].ToString());
					_objPTaxRealEstateFunds.othertaxreliefself=GlobalFunction.SetDoubleValue(objSQLReader["othertaxreliefself"].ToString());
					_objPTaxRealEstateFunds.reasontaxreliefself=GlobalFunction.SetString(objSQLReader["reasontaxreliefself"]);
					
					_objPTaxRealEstateFunds.amountireftaxablespouse=GlobalFunction.SetDoubleValue(objSQLReader["amountireftaxablespouse"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739pspouse=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739pspouse"].ToString());
					_objPTaxRealEstateFunds.taxsufferedunder739tspouse=GlobalFunction.SetDoubleValue(objSQLReader["taxsufferedunder739tspouse"].ToString());
					_objPTaxRealEstateFunds.doubletaxreliefspouse=GlobalFunction.SetDoubleValue(objSQLReader["doubletaxreliefspouse"].ToString());
					_objPTaxRealEstateFunds.othertaxreliefspouse=GlobalFunction.SetDoubleValue(objSQLReader["othertaxreliefspouse"].ToString());
					_objPTaxRealEstateFunds.reasontaxreliefspouse=GlobalFunction.SetString(objSQLReader["reasontaxreliefspouse"]);

				}	
				objSQLReader.Close();
				objCon.Close();
				objCmd.Dispose();
				
			}			
			catch
			{
			}
			finally
			{
				if ( objSQLReader != null ) objSQLReader.Close();
				if ( objCon != null ) objCon.Close();
				if ( objCmd != null ) objCmd.Dispose();	
			}
			return _objPTaxRealEstateFunds;			
		}
		
		/// <summary>
		/// Lists every entry for a client and tax-year ID as a DataTable holding only OrderNo and
		/// the three self amount columns, sorted by OrderNo so the rows come back in entry order.
		/// When nothing matches or the query throws, the table returned has no rows from this call.
		/// </summary>
		public DataTable FetchRealEstateFunds(int intClientID , int intPTaxYearID,string SQLConnectionString ,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			
			DataTable objDt=new DataTable();
			
			try
			{
				
				string strSelect="";
				strSelect = @"Select OrderNo,amountireftaxableself,taxsufferedunder739pself,taxsufferedunder739tself From PTAXRealEstateFunds "+
						    "  Where ClientID = " + intClientID.ToString() + 
							" And PTaxYearID = " + intPTaxYearID.ToString() +
							" Order by OrderNo ";	

				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSelect, objCon);            
				// Fill opens a closed connection itself and leaves it as it found it; here the
				// connection is already open, so it stays open until the Close below.
				SqlDataAdapter objAdapter = new SqlDataAdapter(objCmd);
				objAdapter.Fill(objDt);
				objCon.Close();
				objCmd.Dispose();
				
			}			
			catch(System.Exception Ex)
			{
				// The message is only kept in a local variable, so the caller receives the table
				// as it stands with no sign of the error.
				string str=Ex.Message;
			}
			finally
			{
				if ( objCon != null ) objCon.Close();
				if ( objCmd != null ) objCmd.Dispose();
			}
			return objDt;			
		}
		
		/// <summary>
		/// Works like the DataTable overload of FetchRealEstateFunds but returns every column,
		/// still ordered by OrderNo, so callers get the full self and spouse data for each entry of
		/// the client and tax-year ID.
		/// </summary>
		public DataTable FetchRealEstateFundsAll(int intClientID , int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			
			DataTable objDt=new DataTable();
			
			try
			{
				
				string strSelect="";
				strSelect = @"Select  *  " +
							" From PTAXRealEstateFunds Where ClientID = " + intClientID.ToString() + 
							" And PTaxYearID = " + intPTaxYearID.ToString() +
							" Order by OrderNo ";

				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSelect, objCon);            
				SqlDataAdapter objAdapter = new SqlDataAdapter(objCmd);
				objAdapter.Fill(objDt);
				objCon.Close();
				objCmd.Dispose();
				
			}			
			catch(System.Exception Ex)
			{
				string str=Ex.Message;
			}
			finally
			{
				if ( objCon != null ) objCon.Close();
				if ( objCmd != null ) objCmd.Dispose();
			}
			return objDt;			
		}

		/// <summary>
		/// Upserts one entry. A count of the rows matching ClientID, PTaxYearID and intOrderno
		/// decides between UPDATE and INSERT. The order number comes from intOrderno and not from
		/// the object's OrderNo property, while the client and tax-year keys come from the object.
		/// When the write does not throw, the client's calculation refresh status is set to "Yes".
		/// IsBlankData then runs and removes the entry if all its value columns are blank, so
		/// saving an all-zero entry leaves no row behind.
		/// </summary>
		public void SaveRealEstateFunds(int intOrderno , clsPTAXRealEstateFunds _objPTaxRealEstateFunds,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;		
		
	
			try
			{
				Int32 RecordCount=0;
				string strSQL="";
				strSQL="Select count(*) as RECCOUNT  From PTAXRealEstateFunds Where ClientID = " + _objPTaxRealEstateFunds.ClientID.ToString();
				strSQL=strSQL + " And PTaxYearID = " + _objPTaxRealEstateFunds.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();
				objCmd = new SqlCommand(strSQL,objCon);	
				objSQLReader = objCmd.ExecuteReader();	
				// count(*) always returns one row, so RecordCount becomes the number of existing
				// rows with these three keys; a count of 0 leads to INSERT.
				if( objSQLReader.Read() )
					RecordCount=GlobalFunction.SetIntegerValue(objSQLReader["RECCOUNT"].ToString());
				// The reader must be closed before objCmd runs again on the same connection,
				// because a connection allows only one open reader at a time.
				objSQLReader.Close();
				objCon.Close();
				
				// Any existing row, even more than one, leads to UPDATE, which then changes every
				// row that matches the three keys.
				if ( RecordCount > 0 )
				{
					strSQL = "UPDATE PTAXRealEstateFunds  ";
					strSQL = strSQL + " set amountireftaxableself =@amountireftaxableself ,taxsufferedunder739pself=@taxsufferedunder739pself ,taxsufferedunder739tself=@taxsufferedunder739tself ,doubletaxreliefself=@doubletaxreliefself ,othertaxreliefself=@othertaxreliefself ,reasontaxreliefself=@reasontaxreliefself ,amountireftaxablespouse=@amountireftaxablespouse ,taxsufferedunder739pspouse=@taxsufferedunder739pspouse , " +
							" taxsufferedunder739tspouse=@taxsufferedunder739tspouse ,doubletaxreliefspouse=@doubletaxreliefspouse ,othertaxreliefspouse=@othertaxreliefspouse ,reasontaxreliefspouse=@reasontaxreliefspouse " +
					        " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";
				}
				else
				{
					strSQL = "INSERT INTO PTAXRealEstateFunds (ClientID, PTaxYearID ,OrderNo ," +
										" amountireftaxableself  ,taxsufferedunder739pself ,taxsufferedunder739tself ,doubletaxreliefself ,othertaxreliefself ,reasontaxreliefself ,amountireftaxablespouse ,taxsufferedunder739pspouse , " +
										" taxsufferedunder739tspouse ,doubletaxreliefspouse ,othertaxreliefspouse ,reasontaxreliefspouse ) " +
								" VALUES (@ClientID, @PTaxYearID ,@OrderNo ," +
										" @amountireftaxableself  ,@taxsufferedunder739pself ,@taxsufferedunder739tself ,@doubletaxreliefself ,@othertaxreliefself ,@reasontaxreliefself ,@amountireftaxablespouse ,@taxsufferedunder739pspouse , " +
										" @taxsufferedunder739tspouse ,@doubletaxreliefspouse ,@othertaxreliefspouse ,@reasontaxreliefspouse ) ";
				}
										
				// objCmd is still bound to objCon, so reopening the connection and changing
				// CommandText reuses the same command. The count query had no parameters, so the
				// parameters added next are the only ones on the command.
				objCon.Open();
				objCmd.CommandText=strSQL;
									
				// Parameter names must match the @ placeholders of whichever statement was chosen.
				// UPDATE and INSERT both use the same fifteen names, so one set of additions
				// serves either statement.
				CommonFunc.AddIntParameter( objCmd, "@ClientID", _objPTaxRealEstateFunds.ClientID); 
				CommonFunc.AddIntParameter( objCmd, "@PTaxYearID", _objPTaxRealEstateFunds.PTaxYearID);
				CommonFunc.AddIntParameter( objCmd, "@OrderNo",intOrderno);
								
				CommonFunc.AddDblParameter( objCmd, "@amountireftaxableself", _objPTaxRealEstateFunds.amountireftaxableself);
				CommonFunc.AddDblParameter( objCmd, "@taxsufferedunder739pself", _objPTaxRealEstateFunds.taxsufferedunder739pself);
				CommonFunc.AddDblParameter( objCmd, "@taxsufferedunder739tself", _objPTaxRealEstateFunds.taxsufferedunder739tself);
				CommonFunc.AddDblParameter( objCmd, "@doubletaxreliefself", _objPTaxRealEstateFunds.doubletaxreliefself);

				CommonFunc.AddDblParameter( objCmd, "@othertaxreliefself", _objPTaxRealEstateFunds.othertaxreliefself);
				CommonFunc.AddCharParameter( objCmd, "@reasontaxreliefself", _objPTaxRealEstateFunds.reasontaxreliefself);
				CommonFunc.AddDblParameter( objCmd, "@amountireftaxablespouse", _objPTaxRealEstateFunds.amountireftaxablespouse);
				CommonFunc.AddDblParameter( objCmd, "@taxsufferedunder739pspouse", _objPTaxRealEstateFunds.taxsufferedunder739pspouse);
				CommonFunc.AddDblParameter( objCmd, "@taxsufferedunder739tspouse", _objPTaxRealEstateFunds.taxsufferedunder739tspouse);
				
				CommonFunc.AddDblParameter( objCmd, "@doubletaxreliefspouse", _objPTaxRealEstateFunds.doubletaxreliefspouse);
				CommonFunc.AddDblParameter( objCmd, "@othertaxreliefspouse", _objPTaxRealEstateFunds.othertaxreliefspouse);
				CommonFunc.AddCharParameter( objCmd, "@reasontaxreliefspouse", _objPTaxRealEstateFunds.reasontaxreliefspouse);
									
									
				objCmd.ExecuteNonQuery();
				objCon.Close();
				objCmd.Dispose();
				// Flags the client's calculation for this tax-year ID as needing a refresh. It
				// runs only when the write above did not throw.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxRealEstateFunds.ClientID, _objPTaxRealEstateFunds.PTaxYearID,"Yes" ,SQLConnectionString);
			}
			
			catch
			{
			}
			finally
			{
				if ( objSQLReader != null ) objSQLReader.Close();
				if ( objCon != null ) objCon.Close();
				if ( objCmd != null ) objCmd.Dispose();
			}
			// This call comes after the finally block, so it also runs when the save failed, and
			// it checks whatever row now exists for the three keys.
			IsBlankData(intOrderno,_objPTaxRealEstateFunds.ClientID, _objPTaxRealEstateFunds.PTaxYearID, SQLConnectionString,TaxYear);
		}

		
		/// <summary>
		/// Deletes the entry for the three keys when none of its non-key columns holds a meaningful
		/// value. Each column other than ClientID, PTaxYearID and OrderNo is turned into text,
		/// trimmed, stripped of trailing '0' characters and then of trailing '.' characters. The
		/// value counts as blank if the result is "", "0" or "NO" in any case. For example, "0.00"
		/// becomes "0." and then "0", so it is blank; "0" becomes "", also blank; "150.00" becomes
		/// "150", which keeps the row. A NULL column gives "" and is blank.
		/// </summary>
		public void IsBlankData(int intOrderno,int intClientID, int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;
			
			try
			{
				Int32 i=0;
				string strSQLValue="";
				bool blnValue=false;
				string strSelect="";				
				strSelect = @"Select * From PTAXRealEstateFunds Where ClientID = " + intClientID.ToString();
				strSelect=strSelect+ " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSelect, objCon);            
				objSQLReader = objCmd.ExecuteReader();
				if ( objSQLReader.Read() ) 
				{
					// The scan stops at the first non-blank column, so one real value anywhere
					// keeps the row.
					for	(i=0; i < objSQLReader.FieldCount; i++)
					{
						if(objSQLReader.GetName(i).ToString() != "ClientID" && objSQLReader.GetName(i).ToString() != "PTaxYearID" && objSQLReader.GetName(i).ToString() != "OrderNo" )
						{
							strSQLValue=objSQLReader[i].ToString().Trim();
							strSQLValue=strSQLValue.TrimEnd('0');
							strSQLValue=strSQLValue.TrimEnd('.');
							if(strSQLValue != "0" && strSQLValue.Trim().ToUpper() !="NO" && strSQLValue != "0.00" && strSQLValue != "")
							{
								blnValue=true;
								break;
							}
							else
							{
								continue;
							}
						}
					}
				}	
				objSQLReader.Close();
				// When no row was read, blnValue stays false and the delete below runs against no
				// rows.
				objCon.Close();

				if(blnValue==false)
				{
					DeleteRealEstateFunds(intOrderno,intClientID,intPTaxYearID,SQLConnectionString,TaxYear);
				}
				return;
			}
			
			catch
			{
				return;
			}
			finally
			{
				if ( objSQLReader != null ) objSQLReader.Close();
				if ( objCon != null ) objCon.Close();
				if ( objCmd != null ) objCmd.Dispose();
			}
			
		}
		
		/// <summary>
		/// Removes the single entry for the client, tax-year ID and order number with a
		/// parameterised DELETE. Finding no matching row is not an error, and any exception is
		/// caught, so the caller gets no signal either way.
		/// </summary>
		public void DeleteRealEstateFunds(int intOrderno,int intClientID, int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;

			try
			{
				string strDelete = "Delete From PTAXRealEstateFunds Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

				objCon = new SqlConnection(SQLConnectionString);	
				objCon.Open();
				objCmd = new SqlCommand( strDelete, objCon);	

				CommonFunc.AddIntParameter( objCmd, "@ClientID", intClientID);	
				CommonFunc.AddIntParameter( objCmd, "@PTaxYearID", intPTaxYearID);
				CommonFunc.AddIntParameter( objCmd, "@OrderNo", intOrderno);

				objCmd.ExecuteNonQuery();
				objCon.Close();	
				objCmd.Dispose();
				return;
			}
			
			catch
			{
				return;
			}
			finally
			{
				if( objCon != null ) objCon.Close();	
				if( objCmd != null ) objCmd.Dispose();
			}	
		}
		
		/// <summary>
		/// Removes every entry for the client and tax-year ID, whatever their order numbers.
		/// </summary>
		public void DeleteRealEstateFunds(int intClientID, int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;

			try
			{
				string strDelete = "Delete From PTAXRealEstateFunds Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

				objCon = new SqlConnection(SQLConnectionString);	
				objCon.Open();
				objCmd = new SqlCommand( strDelete, objCon);	

				CommonFunc.AddIntParameter( objCmd, "@ClientID", intClientID);	
				CommonFunc.AddIntParameter( objCmd, "@PTaxYearID", intPTaxYearID);

				objCmd.ExecuteNonQuery();
				objCon.Close();	
				objCmd.Dispose();
				return;
			}
			
			catch
			{
				return;
			}
			finally
			{
				if( objCon != null ) objCon.Close();	
				if( objCmd != null ) objCmd.Dispose();
			}	
		}
		
		
		/// <summary>
		/// Counts the entries for a client and tax-year ID. It returns 0 both when there are none
		/// and when the query throws.
		/// </summary>
		public Int32 NoOfRealEstateFundsExist(int intClientID, int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;	

			Int32 RecordCount=0;
			try
			{
				string strSQL="";
				strSQL="Select count(*) as RECCOUNT  From PTAXRealEstateFunds Where ClientID = " + intClientID.ToString();
				strSQL=strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() ;
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();
				objCmd = new SqlCommand(strSQL,objCon);	
				objSQLReader = objCmd.ExecuteReader();	
				if( objSQLReader.Read() )
					RecordCount=GlobalFunction.SetIntegerValue(objSQLReader["RECCOUNT"].ToString());
				objSQLReader.Close();
				objCon.Close();
				objCmd.Dispose();
				return RecordCount;
			
			}							
			catch
			{
			}
			finally
			{
				if ( objSQLReader != null ) objSQLReader.Close();	
				if ( objCon != null ) objCon.Close();	
				if ( objCmd != null ) objCmd.Dispose();
			}
			return RecordCount;
				
		}
		
		/// <summary>
		/// Finds the lowest OrderNo for the client and tax-year ID. RecordCount starts at -1 and
		/// keeps that value if the query throws. When no rows match, MIN yields NULL, and the
		/// result is whatever SetIntegerValue makes of the empty text.
		/// </summary>
		private Int32 GetMinOrderNo(int intClientID , int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;		
			Int32 RecordCount=-1;
			try
			{
				string strSQL="";
				strSQL="Select MIN(OrderNo) as MINOrder  From PTAXRealEstateFunds Where ClientID = " + intClientID.ToString();
				strSQL=strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() ;
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();
				objCmd = new SqlCommand(strSQL,objCon);	
				objSQLReader = objCmd.ExecuteReader();	
				if( objSQLReader.Read() )
					RecordCount=GlobalFunction.SetIntegerValue( objSQLReader["MINOrder"].ToString() );
				objSQLReader.Close();
				objCon.Close();
				objCmd.Dispose();
				return RecordCount;
			
			}							
			catch
			{
			}
			finally
			{
				if ( objSQLReader != null ) objSQLReader.Close();	
				if ( objCon != null ) objCon.Close();	
				if ( objCmd != null ) objCmd.Dispose();
			}
			return RecordCount;
			
		}
		/// <summary>
		/// Finds the highest OrderNo for the client and tax-year ID, handling -1 and NULL the same
		/// way as GetMinOrderNo.
		/// </summary>
		public Int32 GetMaxOrderNo(int intClientID , int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;		
			Int32 RecordCount=-1;
			try
			{
				string strSQL="";
				strSQL="Select MAX(OrderNo) as MAXOrder  From PTAXRealEstateFunds Where ClientID = " + intClientID.ToString();
				strSQL=strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() ;
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();
				objCmd = new SqlCommand(strSQL,objCon);	
				objSQLReader = objCmd.ExecuteReader();	
				if( objSQLReader.Read() )
					RecordCount=GlobalFunction.SetIntegerValue(objSQLReader["MAXOrder"].ToString());
				objSQLReader.Close();
				objCon.Close();
				return RecordCount;
			
			}							
			catch
			{
			}
			finally
			{
				if ( objSQLReader != null ) objSQLReader.Close();	
				if ( objCon != null ) objCon.Close();	
				if ( objCmd != null ) objCmd.Dispose();
			}
			return RecordCount;
			
		}
		
		
	}
	
}
