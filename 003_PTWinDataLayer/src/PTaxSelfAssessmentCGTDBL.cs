/*
 * Reads, saves and removes the PTaxSelfAssessmentCGT row for one client and tax-year pair, moving
 * its values to and from a clsPTaxSelfAssessmentCGT object. Saving first counts matching rows to
 * choose between an update and an insert. It then marks the client's tax calculation for refresh
 * and calls IsBlankData. IsBlankData deletes the row through DeleteSelfAssesmentCGTRecords when
 * every data column holds zero, "No" or nothing. Each method opens its own connection from the
 * passed connection string, and every method catches its exceptions instead of passing them to the
 * caller.
 */
using System;
using PT_BusinessLayer;
using System.Data.SqlClient;

namespace PT_WinDataLayer
{
	/// <summary>
	/// Holds no fields; each call builds and releases its own connection, command and reader, so
	/// calls share no state.
	/// </summary>
	public class PTaxSelfAssessmentCGTDBL
	{

		/// <summary>
		/// Returns a new object primed by InitDatabaseField and filled from the first row matching
		/// the client and year. When no row matches, or a step throws, the caller gets the primed
		/// object, filled only as far as the read got, instead of an exception.
		/// </summary>
		public PT_BusinessLayer.clsPTaxSelfAssessmentCGT FetchPTaxSelfAssessmentCGTRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn = null;
			SqlCommand objSQLCommand = null;
			SqlDataReader objSQLDataReader = null;
			clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
			objPTaxSelfAssessmentCGT.InitDatabaseField();

			try
			{
				// The ids are ints joined into the filter text, e.g. ClientID 42 and year 7 give
				// "... Where ClientID = 42 And PTaxYearID = 7".
				string strSQLCommand = "Select * From PTaxSelfAssessmentCGT Where ClientID = " + intClientID.ToString();
				strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString();
				objSQLConn = new SqlConnection(SQLConnectionString);
				objSQLConn.Open();
				objSQLCommand = new SqlCommand(strSQLCommand, objSQLConn);
				objSQLDataReader = objSQLCommand.ExecuteReader();

				// Only the first row is read, so at most one row per client and year is used.
				if (objSQLDataReader.Read() == true)
				{
					objPTaxSelfAssessmentCGT.ClientID = GlobalFunction.SetIntegerValue(objSQLDataReader["ClientID"].ToString());
					objPTaxSelfAssessmentCGT.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLDataReader["PTaxYearID"].ToString());
					objPTaxSelfAssessmentCGT.selfamtchargeablegainscgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfamtchargeablegainscgt"].ToString());
					objPTaxSelfAssessmentCGT.selftaxchargecgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selftaxchargecgt"].ToString());
					objPTaxSelfAssessmentCGT.selftaxpayablecgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selftaxpayablecgt"].ToString().Trim());
					objPTaxSelfAssessmentCGT.selfamtsurchargeduecgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfamtsurchargeduecgt"].ToString().Trim());
					objPTaxSelfAssessmentCGT.selfamtlptsurchargeduecgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfamtlptsurchargeduecgt"].ToString());
					objPTaxSelfAssessmentCGT.selfamttaxpaiddirectcgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfamttaxpaiddirectcgt"].ToString());
					objPTaxSelfAssessmentCGT.selfbalancetaxpayablecgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfbalancetaxpayablecgt"].ToString());
					objPTaxSelfAssessmentCGT.selfbalancetaxoverpaidcgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfbalancetaxoverpaidcgt"].ToString());
					// The declaration value is kept as trimmed text, not converted; IsBlankData
					// counts "No" here as no data.
					objPTaxSelfAssessmentCGT.declareselfassessmentcgt = objSQLDataReader["declareselfassessmentcgt"].ToString().Trim();
					objPTaxSelfAssessmentCGT.selfdefertaxcgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfdefertaxcgt"].ToString());
					objPTaxSelfAssessmentCGT.selfdefertaxnowpayablecgt = GlobalFunction.SetDoubleValue(objSQLDataReader["selfdefertaxnowpayablecgt"].ToString());
				}
				// Closing again in finally does no harm, because Close on an already closed reader
				// or connection does nothing.
				objSQLDataReader.Close();
				objSQLConn.Close();
				objSQLCommand.Dispose();
			}
			catch
			{

			}
			finally
			{
				if (objSQLDataReader != null)
				{
					objSQLDataReader.Close();
				}

				if (objSQLConn != null)
				{
					objSQLConn.Close();
				}

				if (objSQLCommand != null)
				{
					objSQLCommand.Dispose();
				}
			}
			return objPTaxSelfAssessmentCGT;
		}

		/// <summary>
		/// Stores the object's values as the row for its ClientID and PTaxYearID, choosing UPDATE
		/// when the count is above zero and INSERT when it is zero. IsBlankData runs afterwards
		/// even if the write failed, so saving all-zero values ends with no row at all.
		/// </summary>
		public void SaveSelfAssessmentCGTRecords(clsPTaxSelfAssessmentCGT _objPTaxSelfAssessmentCGT, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn = null;
			SqlCommand objSQLCommand = null;
			SqlDataReader objSQLDataReader = null;
			try
			{
				int intCount = 0;
				string strSQLCommand = "";

				//check record is existing in the Database
				strSQLCommand = "Select count(*) as RECCOUNT  From PTaxSelfAssessmentCGT Where ClientID = " + _objPTaxSelfAssessmentCGT.ClientID.ToString();
				strSQLCommand = strSQLCommand + " And PTaxYearID = " + _objPTaxSelfAssessmentCGT.PTaxYearID.ToString();
		
				objSQLConn = new SqlConnection(SQLConnectionString);
				objSQLConn.Open();
				objSQLCommand= new SqlCommand(strSQLCommand,objSQLConn);
				objSQLDataReader = objSQLCommand.ExecuteReader();
				if(objSQLDataReader.Read() == true)
				{
					// intCount stays 0 if no row is read, which sends control to the insert
					// branch.
					intCount =  GlobalFunction.SetIntegerValue (objSQLDataReader["RECCOUNT"].ToString());
				}
				// The reader is closed and the connection shut so the same command object can be
				// reused below, with new text, after the connection is reopened.
				objSQLDataReader.Close();
				objSQLConn.Close();

				if (intCount > 0)
				{
					//update existing record
					strSQLCommand = "Update PTaxSelfAssessmentCGT Set selfamtchargeablegainscgt =   @selfamtchargeablegainscgt, " ;
					strSQLCommand += " selftaxchargecgt =   @selftaxchargecgt , selftaxpayablecgt =   @selftaxpayablecgt , ";
					strSQLCommand += " selfamtsurchargeduecgt =   @selfamtsurchargeduecgt , ";
					strSQLCommand += " selfamtlptsurchargeduecgt =   @selfamtlptsurchargeduecgt , selfamttaxpaiddirectcgt =   @selfamttaxpaiddirectcgt, ";
					strSQLCommand += "selfbalancetaxpayablecgt =   @selfbalancetaxpayablecgt , " ;
					strSQLCommand += " selfbalancetaxoverpaidcgt =   @selfbalancetaxoverpaidcgt , declareselfassessmentcgt =   @declareselfassessmentcgt ,";
                    strSQLCommand += "selfdefertaxcgt = @selfdefertaxcgt ,selfdefertaxnowpayablecgt = @selfdefertaxnowpayablecgt ";
                    // ClientID and PTaxYearID appear only in the WHERE clause, so an update keeps
                    // the row on the same client and year.
                    strSQLCommand += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{			
					//insert record	
					strSQLCommand = "Insert into PTaxSelfAssessmentCGT(ClientID, PTaxYearID, selfamtchargeablegainscgt , " ;
					strSQLCommand+= " selftaxchargecgt , selftaxpayablecgt , " ;
					strSQLCommand+= " selfamtsurchargeduecgt , ";
					strSQLCommand+= " selfamtlptsurchargeduecgt , selfamttaxpaiddirectcgt , ";	
					strSQLCommand+= "selfbalancetaxpayablecgt , " ;
					strSQLCommand+= " selfbalancetaxoverpaidcgt , declareselfassessmentcgt,selfdefertaxcgt, selfdefertaxnowpayablecgt) ";	
					strSQLCommand+= "Values(@ClientID, @PTaxYearID, @selfamtchargeablegainscgt , " ;
					strSQLCommand+= " @selftaxchargecgt , @selftaxpayablecgt , " ;
					strSQLCommand+= " @selfamtsurchargeduecgt , ";
					strSQLCommand+= " @selfamtlptsurchargeduecgt , @selfamttaxpaiddirectcgt , ";	
					strSQLCommand+= "@selfbalancetaxpayablecgt , " ;
                    strSQLCommand += "@selfbalancetaxoverpaidcgt , @declareselfassessmentcgt ,@selfdefertaxcgt, @selfdefertaxnowpayablecgt) SELECT @@IDENTITY AS ID ";
				}
				// Parameters are added after the SQL is chosen; both branches use the same
				// parameter names, so one list serves the update and the insert.
				objSQLConn.Open();
				objSQLCommand.CommandText = strSQLCommand;
				CommonFunc.AddIntParameter(objSQLCommand,"@ClientID", _objPTaxSelfAssessmentCGT.ClientID);
				CommonFunc.AddIntParameter(objSQLCommand,"@PTaxYearID", _objPTaxSelfAssessmentCGT.PTaxYearID);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfamtchargeablegainscgt", _objPTaxSelfAssessmentCGT.selfamtchargeablegainscgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selftaxchargecgt", _objPTaxSelfAssessmentCGT.selftaxchargecgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selftaxpayablecgt", _objPTaxSelfAssessmentCGT.selftaxpayablecgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfamtsurchargeduecgt", _objPTaxSelfAssessmentCGT.selfamtsurchargeduecgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfamtlptsurchargeduecgt", _objPTaxSelfAssessmentCGT.selfamtlptsurchargeduecgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfamttaxpaiddirectcgt", _objPTaxSelfAssessmentCGT.selfamttaxpaiddirectcgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfbalancetaxpayablecgt", _objPTaxSelfAssessmentCGT.selfbalancetaxpayablecgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfbalancetaxoverpaidcgt", _objPTaxSelfAssessmentCGT.selfbalancetaxoverpaidcgt);
				CommonFunc.AddCharParameter(objSQLCommand,"@declareselfassessmentcgt", _objPTaxSelfAssessmentCGT.declareselfassessmentcgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfdefertaxcgt", _objPTaxSelfAssessmentCGT.selfdefertaxcgt);
				CommonFunc.AddDblParameter(objSQLCommand,"@selfdefertaxnowpayablecgt", _objPTaxSelfAssessmentCGT.selfdefertaxnowpayablecgt);
				objSQLCommand.ExecuteNonQuery();
				objSQLConn.Close();
				objSQLCommand.Dispose();
				// Flags the client's calculation for that year with "Yes" only after the write
				// returned; if an earlier step throws, control jumps to catch and this call does
				// not happen.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSelfAssessmentCGT.ClientID,_objPTaxSelfAssessmentCGT.PTaxYearID,"Yes",SQLConnectionString);

			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			finally
			{
				if (objSQLDataReader != null)
				{
					objSQLDataReader.Close();
				}

				if (objSQLConn != null)
				{
					objSQLConn.Close();
				}

				if (objSQLCommand != null)
				{
					objSQLCommand.Dispose();
				}
			}
			// Runs after the finally has released this method's connection, because IsBlankData
			// opens its own connection and may delete the row just written.
			IsBlankData(_objPTaxSelfAssessmentCGT.ClientID, _objPTaxSelfAssessmentCGT.PTaxYearID, SQLConnectionString, TaxYear);
		}

		/// <summary>
		/// Removes the rows for the client and year pair using parameters; a pair with no row
		/// simply affects nothing. IsBlankData calls it when a row holds no data.
		/// </summary>
		public void DeleteSelfAssesmentCGTRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn = null;
			SqlCommand objSQLCommand = null;
			
			try
			{

				//delete  record
				string strSQLCommand = "Delete From PTaxSelfAssessmentCGT Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
		
				objSQLConn = new SqlConnection(SQLConnectionString);
				objSQLConn.Open();
				objSQLCommand= new SqlCommand(strSQLCommand,objSQLConn);
				CommonFunc.AddIntParameter(objSQLCommand,"@ClientID", intClientID);
				CommonFunc.AddIntParameter(objSQLCommand,"@PTaxYearID", intPTaxYearID);
				objSQLCommand.ExecuteNonQuery();
				objSQLConn.Close();
				objSQLCommand.Dispose();
			}
			catch
			{

			}
			finally
			{
				if (objSQLConn != null)
				{
					objSQLConn.Close();
				}

				if (objSQLCommand != null)
				{
					objSQLCommand.Dispose();
				}
			}
		}

		/// <summary>
		/// Deletes the pair's row when none of its columns other than ClientID, PTaxYearID and ID
		/// holds a value. A missing row also leads to the delete call, which then removes nothing.
		/// </summary>
		public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn = null;
			SqlCommand objSQLCommand = null;
			SqlDataReader objSQLDataReader = null;
			try
			{
				int intFieldIndex=0;
				string strFieldValue="";
				bool booExist=false;
				
				string strSQLCommand = "Select * From PTaxSelfAssessmentCGT Where ClientID = " + intClientID.ToString();
				strSQLCommand = strSQLCommand + " And PTaxYearID = " + intPTaxYearID.ToString();
				objSQLConn = new SqlConnection(SQLConnectionString);
				objSQLConn.Open();
				objSQLCommand = new SqlCommand(strSQLCommand, objSQLConn);
				objSQLDataReader = objSQLCommand.ExecuteReader();
				
				if(objSQLDataReader.Read()== true)
				{
					for(intFieldIndex=0; intFieldIndex<objSQLDataReader.FieldCount; intFieldIndex++)
					{
						// Key and id columns are skipped because they are always filled and say
						// nothing about whether amounts were entered.
						if((objSQLDataReader.GetName(intFieldIndex).ToString() != "ClientID") 
							&& (objSQLDataReader.GetName(intFieldIndex).ToString() != "PTaxYearID")
							&& (objSQLDataReader.GetName(intFieldIndex).ToString() != "ID"))
						{
							// Trailing zeros and then a trailing dot are stripped so any zero
							// amount collapses: "0.00" becomes "0." and then "0", and "0" becomes
							// "", both blank. By contrast "12.50" becomes "12.5" and "10" becomes
							// "1", both counted as data.
							strFieldValue=objSQLDataReader[intFieldIndex].ToString().Trim();
							strFieldValue=strFieldValue.TrimEnd(new char[]{'0'});
							strFieldValue=strFieldValue.TrimEnd(new char[]{'.'});

							// "No" in any letter case counts as blank, and so does an empty
							// string, which is what a NULL column or a value of spaces gives here.
							if ((strFieldValue != "0") && (strFieldValue.Trim().ToUpper() != "NO") && (strFieldValue != "0.00"))
							{
								if(strFieldValue.Trim() != "")
								{
									// The first column with data is enough to keep the row, so the
									// scan stops there.
									booExist=true;
									break;
								}
							}
						}
					}
				}
				
				objSQLDataReader.Close();
				objSQLConn.Close();

				// The delete runs only after this reader and connection are closed, since
				// DeleteSelfAssesmentCGTRecords opens a connection of its own.
				if(booExist == false)
				{
					DeleteSelfAssesmentCGTRecords( intClientID, intPTaxYearID, SQLConnectionString, TaxYear);				
				}
			}
			catch
			{

			}
			finally
			{
				if (objSQLDataReader != null)
				{
					objSQLDataReader.Close();
				}

				if (objSQLConn != null)
				{
					objSQLConn.Close();
				}

				if (objSQLCommand != null)
				{
					objSQLCommand.Dispose();
				}
			}
		}
	}
}
