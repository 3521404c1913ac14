/*
 * Reads, saves and deletes rows of PTaxCapitalGainsTaxation, where one client and one PTaxYearID
 * can hold several entries told apart by TaxationNo. Each method opens its own SqlConnection from
 * the connection string it is given and closes it before returning. Saving is an upsert: a count
 * decides between UPDATE and INSERT, and IsBlankData then re-reads the same row and removes it
 * through DeleteCapitalGainsRecords when no value column holds data. Exceptions are caught and
 * dropped, so callers get default objects, empty tables or 0 rather than an error.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// Summary description for PTaxCapitalGainsTaxationDBL.
	/// </summary>
	public class PTaxCapitalGainsTaxationDBL
	{
		/// <summary>
		/// Returns the entry for one client, tax year and TaxationNo. If no row matches, or the
		/// query throws, the caller gets the object as initialValue left it, plus any fields
		/// already copied before a failure.
		/// </summary>
		public clsPTaxCapitalGainsTaxation FetchCapitalGainsRecord(int intTaxation, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{			
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			SqlDataReader objSQLReader1 = null;
			clsPTaxCapitalGainsTaxation objPTaxCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
			// Set defaults before the query, so a missing row still returns a fully set object.
			objPTaxCapitalGainsTaxation.initialValue();
			
			try
			{
				string strSQL = "";
				
				strSQL = "Select * From PTaxCapitalGainsTaxation Where ClientID = " + intClientID.ToString();
				strSQL += " And PTaxYearID = " + intPTaxYearID.ToString() + " AND TaxationNo =" + intTaxation.ToString() ;

				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				// Only the first matching row is read. The key triple is expected to pick at most
				// one row.
				if(objSQLReader1.Read()==true)
				{
					objPTaxCapitalGainsTaxation.ClientID = GlobalFunction.SetIntegerValue(objSQLReader1["ClientID"].ToString());
					objPTaxCapitalGainsTaxation.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLReader1["PTaxYearID"].ToString());
					objPTaxCapitalGainsTaxation.TaxationNo = GlobalFunction.SetIntegerValue(objSQLReader1["TaxationNo"].ToString());
					objPTaxCapitalGainsTaxation.countryself = GlobalFunction.SetString(objSQLReader1["countryself"]);
					objPTaxCapitalGainsTaxation.countryspouse = GlobalFunction.SetString(objSQLReader1["countryspouse"]);
					objPTaxCapitalGainsTaxation.amountofgainself = GlobalFunction.SetDoubleValue(objSQLReader1["amountofgainself"].ToString());
					objPTaxCapitalGainsTaxation.amountofgainspouse = GlobalFunction.SetDoubleValue(objSQLReader1["amountofgainspouse"].ToString());
					objPTaxCapitalGainsTaxation.amountforeigntaxreliefself = GlobalFunction.SetDoubleValue(objSQLReader1["amountforeigntaxreliefself"].ToString());
					objPTaxCapitalGainsTaxation.amountforeigntaxreliefspouse = GlobalFunction.SetDoubleValue(objSQLReader1["amountforeigntaxreliefspouse"].ToString()); 
					objPTaxCapitalGainsTaxation.TaxationNo = intTaxation; 

				}
				objSQLReader1.Close();
				objSQLConn1.Close();
				objSQLCmd1.Dispose();
			}
			catch
			{
			}
			finally
			{
				// Cleanup runs whether or not the try block finished. Closing an already closed
				// reader or connection again is allowed by ADO.NET.
				if (objSQLReader1 != null)
					objSQLReader1.Close();
				if (objSQLConn1 != null)
					objSQLConn1.Close();
				if (objSQLCmd1 != null)
					objSQLCmd1.Dispose();
			}
			return objPTaxCapitalGainsTaxation;
		
		
		}

		/// <summary>
		/// Returns every column of every entry for the client and year, ordered by TaxationNo. The
		/// DataTable is created before the try block, so the result is never null; it is empty when
		/// nothing matches or the query fails.
		/// </summary>
		public DataTable FetchCapitalGainsRecordAll(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			DataTable objDataTable = new DataTable();
			try
			{
				string strSQL  = "select * From PTaxCapitalGainsTaxation where clientid= " + intClientID.ToString() + 
					" And ptaxyearid= " + intPTaxYearID.ToString() + " order by TaxationNo " ;
								
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				SqlDataAdapter objSQLAdapter = new SqlDataAdapter(objSQLCmd1);
				objSQLAdapter.Fill(objDataTable);
				objSQLConn1.Close();
				objSQLCmd1.Dispose();
			}
			catch
			{
			}
			finally
			{
				if (objSQLConn1 != null)
					objSQLConn1.Close();
				if (objSQLCmd1 != null)
					objSQLCmd1.Dispose();
			}
			return objDataTable;
			
			
		}

		/// <summary>
		/// Upserts one entry and then calls IsBlankData, which deletes the row again if every value
		/// column is blank. The TaxationNo comes from intTaxation, not from the object.
		/// </summary>
		public void SaveCapitalGainsRecords(clsPTaxCapitalGainsTaxation _objPTaxCapitalGainsTaxation, int intTaxation, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1 = null;
			SqlDataReader objSQLReader1 = null;			

			try
			{
				int intTotalCapitalGainsRecords = 0;
				string strSQL = "";

				// The count uses the same three keys as the UPDATE's WHERE clause, so "count > 0"
				// means the UPDATE will find the row.
				strSQL = "Select count(*) as RECCOUNT  From PTaxCapitalGainsTaxation Where ClientID = " + _objPTaxCapitalGainsTaxation.ClientID.ToString();
				strSQL += " And PTaxYearID = " + _objPTaxCapitalGainsTaxation.PTaxYearID.ToString()+ " AND TaxationNo =" + intTaxation.ToString();
				
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				SqlCommand objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				if(objSQLReader1.Read()==true)
				{
					intTotalCapitalGainsRecords = GlobalFunction.SetIntegerValue(objSQLReader1["RECCOUNT"].ToString());
				}
				// The reader must be closed before the same command and connection are used again
				// for the write.
				objSQLReader1.Close();
				objSQLConn1.Close();

				// For example, a count of 1 gives an UPDATE of that row. A count of 0 gives an
				// INSERT with intTaxation as the new TaxationNo.
				if(intTotalCapitalGainsRecords > 0)
				{
					strSQL = "UPDATE PTaxCapitalGainsTaxation  " ;
					strSQL += " set countryself =@countryself ,countryspouse =@countryspouse ,amountofgainself =@amountofgainself , amountofgainspouse =@amountofgainspouse ,amountforeigntaxreliefself =@amountforeigntaxreliefself ,amountforeigntaxreliefspouse = @amountforeigntaxreliefspouse " ;
					strSQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND TaxationNo =@TaxationNo "  ;
				}
				else
				{								
					strSQL = "INSERT INTO PTaxCapitalGainsTaxation (ClientID, PTaxYearID " ;
					strSQL += " , countryself ,countryspouse ,amountofgainself , amountofgainspouse ,amountforeigntaxreliefself ,amountforeigntaxreliefspouse , TaxationNo ) " ;
					strSQL += "VALUES (@ClientID, @PTaxYearID " ;
					strSQL += " , @countryself ,@countryspouse ,@amountofgainself , @amountofgainspouse ,@amountforeigntaxreliefself ,@amountforeigntaxreliefspouse , @TaxationNo ) ";
				}	
			
				// The connection was closed after the count, so it is reopened here. The command
				// still belongs to it.
				objSQLConn1.Open();
				objSQLCmd1.CommandText = strSQL;
				CommonFunc.AddIntParameter(objSQLCmd1,"@ClientID",_objPTaxCapitalGainsTaxation.ClientID);
				CommonFunc.AddIntParameter(objSQLCmd1,"@PTaxYearID",_objPTaxCapitalGainsTaxation.PTaxYearID);
				CommonFunc.AddCharParameter(objSQLCmd1,"@countryself",_objPTaxCapitalGainsTaxation.countryself);
				CommonFunc.AddCharParameter(objSQLCmd1,"@countryspouse",_objPTaxCapitalGainsTaxation.countryspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@amountofgainself",_objPTaxCapitalGainsTaxation.amountofgainself);
				CommonFunc.AddDblParameter(objSQLCmd1,"@amountofgainspouse",_objPTaxCapitalGainsTaxation.amountofgainspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@amountforeigntaxreliefself",_objPTaxCapitalGainsTaxation.amountforeigntaxreliefself);
				CommonFunc.AddDblParameter(objSQLCmd1,"@amountforeigntaxreliefspouse",_objPTaxCapitalGainsTaxation.amountforeigntaxreliefspouse);
				// The key parameter is bound from intTaxation, which keeps the write on the same
				// row the count checked.
				CommonFunc.AddIntParameter(objSQLCmd1,"@TaxationNo",intTaxation);
				objSQLCmd1.ExecuteNonQuery();
				objSQLConn1.Close();
				objSQLCmd1.Dispose();

				// This runs only if the write did not throw, and passes the client, the year and
				// "Yes".
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxCapitalGainsTaxation.ClientID, _objPTaxCapitalGainsTaxation.PTaxYearID, "Yes", SQLConnectionString);
			}
			catch
			{
			}

			// This sits outside the try block, so the blank check runs even when the save failed.
			// After a successful save it sees the values just written.
			IsBlankData(intTaxation, _objPTaxCapitalGainsTaxation.ClientID, _objPTaxCapitalGainsTaxation.PTaxYearID, SQLConnectionString, TaxYear);
		}


		/// <summary>
		/// Deletes the entry for this key when no column other than ClientID, PTaxYearID and
		/// TaxationNo holds data. It also runs the delete when no row is found, which then removes
		/// nothing.
		/// </summary>
		public void IsBlankData(int intTaxation, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			SqlDataReader objSQLReader1 = null;
			
			try
			{
				int intTotalFields = 0;
				string strTemp = "";
				bool blnData = false;

				string strSQL = "";
				
				strSQL = "Select * From PTaxCapitalGainsTaxation Where ClientID = " + intClientID.ToString();
				strSQL += " And PTaxYearID = " + intPTaxYearID.ToString() + " AND TaxationNo =" + intTaxation.ToString() ;

				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				if(objSQLReader1.Read()==true)
				{
					for(intTotalFields=0;intTotalFields < objSQLReader1.FieldCount;intTotalFields++)
					{
						// Column names are compared exactly and case-sensitively.
						if(objSQLReader1.GetName(intTotalFields).ToString() != "ClientID" && objSQLReader1.GetName(intTotalFields).ToString() != "PTaxYearID" && objSQLReader1.GetName(intTotalFields).ToString() != "TaxationNo")
						{
							// The value is trimmed, then trailing zeros, then a trailing dot.
							// "0.00" becomes "0." and then "0", which counts as blank. "150.50"
							// becomes "150.5", which counts as data. NULL gives "" (blank). "No"
							// in any case counts as blank. "100" is cut to "1", but that text is
							// used only for this test.
							strTemp = objSQLReader1[intTotalFields].ToString().Trim();					
							strTemp = strTemp.TrimEnd(new char[]{'0'});
							strTemp = strTemp.TrimEnd(new char[]{'.'});

							if(strTemp != "0" && strTemp.Trim().ToUpper() != "NO" && strTemp != "0.00" && strTemp != "")
							{
								blnData = true;
								break;
							}
						}
					}					
				}
				objSQLReader1.Close();
				objSQLConn1.Close();
				objSQLCmd1.Dispose();

				// A delete is issued only after the reader and connection above are closed.
				if(!blnData)
				{
					DeleteCapitalGainsRecords(intTaxation, intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
				}

			}
			catch
			{
			}
			finally
			{
				if (objSQLReader1 != null)
					objSQLReader1.Close();
				if (objSQLConn1 != null)
					objSQLConn1.Close();
				if (objSQLCmd1 != null)
					objSQLCmd1.Dispose();
			}

		}

		/// <summary>
		/// Removes the single entry matching all three keys. The keys are bound as parameters, and
		/// a key that matches no row deletes nothing.
		/// </summary>
		public void DeleteCapitalGainsRecords(int intTaxation, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			
			try
			{
				string strSQL = "Delete From PTaxCapitalGainsTaxation Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND TaxationNo =@TaxationNo "  ;
			
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				CommonFunc.AddIntParameter(objSQLCmd1,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(objSQLCmd1,"@PTaxYearID",intPTaxYearID);
				CommonFunc.AddIntParameter(objSQLCmd1,"@TaxationNo",intTaxation);
				objSQLCmd1.ExecuteNonQuery();
				objSQLConn1.Close();
				objSQLCmd1.Dispose();
				
				

			}			
			catch
			{
			}
			finally
			{
				if (objSQLConn1 != null)
					objSQLConn1.Close();
				if (objSQLCmd1 != null)
					objSQLCmd1.Dispose();
			}

		}

		/// <summary>
		/// Like FetchCapitalGainsRecordAll, but it returns only TaxationNo and the six value
		/// columns, in that order, sorted by TaxationNo.
		/// </summary>
		public DataTable FetchGridData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			DataTable objDataTable = new DataTable();
			try
			{
				string strSQL  = "select TaxationNo, countryself ,countryspouse ,amountofgainself ,amountofgainspouse ,amountforeigntaxreliefself ,amountforeigntaxreliefspouse from PTaxCapitalGainsTaxation where clientid= " + intClientID.ToString() + 
					" And ptaxyearid= " + intPTaxYearID.ToString() + " order by TaxationNo " ;				
								
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				SqlDataAdapter objSQLAdapter = new SqlDataAdapter(objSQLCmd1);
				objSQLAdapter.Fill(objDataTable);
				objSQLConn1.Close();
				objSQLCmd1.Dispose();
			}
			catch
			{
			}
			finally
			{
				if (objSQLConn1 != null)
					objSQLConn1.Close();
				if (objSQLCmd1 != null)
					objSQLCmd1.Dispose();
			}
			return objDataTable;
		}

		/// <summary>
		/// Returns the highest TaxationNo stored for the client and year. If the query throws, the
		/// initial 0 is returned.
		/// </summary>
		public int FetchCapitalGainsMaxTaxationNO(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			SqlDataReader objSQLReader1 = null;
			int intMaxTaxationNo = 0;
			
			try
			{

				string strSQL = "Select MAX(TaxationNo) as MaxTaxno From PTaxCapitalGainsTaxation Where ClientID = " + intClientID.ToString() + 
					" And PTaxYearID = " + intPTaxYearID.ToString() ;

				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				// MAX over no rows still yields one row holding NULL. Its ToString is empty, so
				// the result then depends on what SetIntegerValue does with an empty string.
				if(objSQLReader1.Read()==true)
				{
					intMaxTaxationNo = GlobalFunction.SetIntegerValue(objSQLReader1["MaxTaxno"].ToString());
				}
					
				objSQLReader1.Close();
				objSQLConn1.Close();				
				objSQLCmd1.Dispose();
			}
			catch
			{
			}
			finally
			{
				if (objSQLReader1 != null)
					objSQLReader1.Close();
				if (objSQLConn1 != null)
					objSQLConn1.Close();
				if (objSQLCmd1 != null)
					objSQLCmd1.Dispose();
			}
			return intMaxTaxationNo;
		
		}

	}
}
