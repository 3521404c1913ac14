/*
 * Reads, writes and deletes rows of the PTaxOtherOffShoreFunds table. Rows are keyed by ClientID
 * and PTaxYearID and, in the methods without the _2007 suffix, also by the per-client-year number
 * oonum. A save counts matching rows to choose between UPDATE and INSERT, marks the client-year
 * for recalculation, then runs a blank check that deletes the row again if none of its value
 * columns holds data. Deleting a numbered row shifts every higher oonum down by one. Every method
 * opens and closes its own connection and catches all exceptions, so callers get default results
 * instead of errors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// Has no fields, so calls share nothing but the database, and the connection string arrives
	/// with every call.
	/// </summary>
	public class PTaxOtherOffShoreFundsDBL
	{
		/// <summary>
		/// Reads at most one row, matched on client, year and oonum, into a new object.
		/// InitDatabaseField runs before the query, so if no row matches or the query throws, the
		/// caller still gets that initialised object rather than null.
		/// </summary>
		public clsPTaxOtherOffShoreFunds FetchOtherOffShoreFundsRecord(int intOONUM,int intClientID,int intPTaxYearID, string SQLConnectionString, int TaxYear )
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;
			clsPTaxOtherOffShoreFunds _objPTaxOtherOffShoreFunds=new clsPTaxOtherOffShoreFunds();
			_objPTaxOtherOffShoreFunds.InitDatabaseField();
			try
			{	
				string strSQL = "";
				
				// Values are bound as @ parameters rather than pasted into the SQL text, and the
				// same three-part key recurs in IsBlankData and DeleteOtherOffShoreFundsRecords.
				strSQL = "Select * From PTaxOtherOffShoreFunds Where ClientID = @ClientID";
				strSQL = strSQL +   " And PTaxYearID = @PTaxYearID And oonum=@oonum";

				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",intPTaxYearID);
				CommonFunc.AddIntParameter(sqlCmd,"@oonum",intOONUM);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				//only one record exist, so only we need to read the first record
				if (sqlDataReader.Read()) 
				{
					// Each column goes through ToString before conversion, so a DBNull column
					// reaches the GlobalFunction converters as an empty string. A column missing
					// from the select * result makes the reader indexer throw, and the catch then
					// returns a partly filled object.
					_objPTaxOtherOffShoreFunds.ClientID = GlobalFunction.SetIntegerValue(sqlDataReader["ClientID"].ToString());
					_objPTaxOtherOffShoreFunds.PTaxYearID = GlobalFunction.SetIntegerValue(sqlDataReader["PTaxYearID"].ToString());

					_objPTaxOtherOffShoreFunds.fundname = sqlDataReader["fundname"].ToString();
                    _objPTaxOtherOffShoreFunds.fundnamespouse = sqlDataReader["fundnamespouse"].ToString();

                    // Column and property names differ (datefund fills datefundothoffshprd,
                    // amountacquired fills amountacquiredothoffshprd, and so on). The save methods
                    // repeat the same mapping in their parameter lists, so a renamed column must
                    // be changed in every copy.
                    _objPTaxOtherOffShoreFunds.datefundothoffshprd = GlobalFunction.SetDateTimeValue(sqlDataReader["datefund"].ToString());
                    _objPTaxOtherOffShoreFunds.datefundothoffshprdspouse = GlobalFunction.SetDateTimeValue(sqlDataReader["datefundspouse"].ToString());
                    _objPTaxOtherOffShoreFunds.amountacquiredothoffshprd = GlobalFunction.SetDoubleValue(sqlDataReader["amountacquired"].ToString());
                    _objPTaxOtherOffShoreFunds.amountacquiredothoffshprdspouse = GlobalFunction.SetDoubleValue(sqlDataReader["amountacquiredspouse"].ToString());
                    _objPTaxOtherOffShoreFunds.nameintermediaryothoffshprd = sqlDataReader["nameintermediary"].ToString();
					_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprdspouse = sqlDataReader["nameintermediaryspouse"].ToString();
                    // Taken from the argument rather than the oonum column, which the WHERE clause
                    // has already matched to this value.
                    _objPTaxOtherOffShoreFunds.oonum=intOONUM;
				}
                sqlDataReader.Close();
				sqlCon.Close();
				sqlCmd.Dispose();

			}// end of try loop
			catch
			{
			}
			finally
			{
				// Repeats the cleanup so that an exception thrown mid-way still closes the
				// connection. On the normal path these objects are already closed, and calling
				// Close again on a closed reader or connection does nothing.
				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return _objPTaxOtherOffShoreFunds;
		}

		/// <summary>
		/// Same load as FetchOtherOffShoreFundsRecord but keyed only by client and year. When
		/// several numbered rows exist, the query has no ORDER BY, so which one is read first is up
		/// to the database. oonum is never set on the result.
		/// </summary>
		public clsPTaxOtherOffShoreFunds FetchOtherOffShoreFundsRecord_2007(int intClientID,int intPTaxYearID, string SQLConnectionString, int TaxYear )
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;
			clsPTaxOtherOffShoreFunds _objPTaxOtherOffShoreFunds=new clsPTaxOtherOffShoreFunds();
			_objPTaxOtherOffShoreFunds.InitDatabaseField();
			try
			{	
				// Only the first row the reader returns is used; any further rows for the same
				// client-year are ignored.
				string strSQL = "Select * From PTaxOtherOffShoreFunds Where ClientID = @ClientID And PTaxYearID = @PTaxYearID";


				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",intPTaxYearID);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				//only one record exist, so only we need to read the first record
				if (sqlDataReader.Read()) 
				{
					_objPTaxOtherOffShoreFunds.ClientID = GlobalFunction.SetIntegerValue(sqlDataReader["ClientID"].ToString());
					_objPTaxOtherOffShoreFunds.PTaxYearID = GlobalFunction.SetIntegerValue(sqlDataReader["PTaxYearID"].ToString());

					_objPTaxOtherOffShoreFunds.fundname = sqlDataReader["fundname"].ToString();
                    _objPTaxOtherOffShoreFunds.fundnamespouse = sqlDataReader["fundnamespouse"].ToString();

                    _objPTaxOtherOffShoreFunds.datefundothoffshprd = GlobalFunction.SetDateTimeValue(sqlDataReader["datefund"].ToString());
                    _objPTaxOtherOffShoreFunds.datefundothoffshprdspouse = GlobalFunction.SetDateTimeValue(sqlDataReader["datefundspouse"].ToString());
                    _objPTaxOtherOffShoreFunds.amountacquiredothoffshprd = GlobalFunction.SetDoubleValue(sqlDataReader["amountacquired"].ToString());
                    _objPTaxOtherOffShoreFunds.amountacquiredothoffshprdspouse = GlobalFunction.SetDoubleValue(sqlDataReader["amountacquiredspouse"].ToString());
                    _objPTaxOtherOffShoreFunds.nameintermediaryothoffshprd = sqlDataReader["nameintermediary"].ToString();
					_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprdspouse = sqlDataReader["nameintermediaryspouse"].ToString();		
				}
                sqlDataReader.Close();
				sqlCon.Close();
				sqlCmd.Dispose();

			}// end of try loop
			catch
			{
			}
			finally
			{
				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return _objPTaxOtherOffShoreFunds;
		}


		/// <summary>
		/// Same query and mapping as FetchOtherOffShoreFundsRecord_2007, with the year id taken
		/// from intLastYrPTaxYearID.
		/// </summary>
		public clsPTaxOtherOffShoreFunds FetchPrevYearRecord(int intClientID,int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear )
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;
			// Unlike the other two loads, InitDatabaseField is not called up front. If the query
			// throws before the read, the object comes back exactly as the constructor left it.
			clsPTaxOtherOffShoreFunds _objPTaxOtherOffShoreFunds=new clsPTaxOtherOffShoreFunds();

			try
			{	
				string strSQL = "Select * From PTaxOtherOffShoreFunds Where ClientID = @ClientID And PTaxYearID = @PTaxYearID";


				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",intLastYrPTaxYearID);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				//only one record exist, so only we need to read the first record
				if (sqlDataReader.Read()) 
				{
					_objPTaxOtherOffShoreFunds.ClientID = GlobalFunction.SetIntegerValue(sqlDataReader["ClientID"].ToString());
					_objPTaxOtherOffShoreFunds.PTaxYearID = GlobalFunction.SetIntegerValue(sqlDataReader["PTaxYearID"].ToString());


					_objPTaxOtherOffShoreFunds.fundname = sqlDataReader["fundname"].ToString();
					_objPTaxOtherOffShoreFunds.fundnamespouse = sqlDataReader["fundnamespouse"].ToString();

					_objPTaxOtherOffShoreFunds.datefundothoffshprd = GlobalFunction.SetDateTimeValue(sqlDataReader["datefund"].ToString());
					_objPTaxOtherOffShoreFunds.datefundothoffshprdspouse = GlobalFunction.SetDateTimeValue(sqlDataReader["datefundspouse"].ToString());
					_objPTaxOtherOffShoreFunds.amountacquiredothoffshprd = GlobalFunction.SetDoubleValue(sqlDataReader["amountacquired"].ToString());
					_objPTaxOtherOffShoreFunds.amountacquiredothoffshprdspouse = GlobalFunction.SetDoubleValue(sqlDataReader["amountacquiredspouse"].ToString());
					_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprd = sqlDataReader["nameintermediary"].ToString();
					_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprdspouse = sqlDataReader["nameintermediaryspouse"].ToString();		
				
				}
				else
				{
					// Runs only when no row is found, so a missing row and a
					// constructed-then-initialised object look the same to the caller.
					_objPTaxOtherOffShoreFunds.InitDatabaseField();
				}
				
				
				sqlDataReader.Close();
				sqlCon.Close();
				sqlCmd.Dispose();

			}// end of try loop
			catch
			{
			}
			finally
			{
				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return _objPTaxOtherOffShoreFunds;
		}

		/// <summary>
		/// Inserts or updates the row for the object's client and year under intOONUM. Example:
		/// saving oonum 3 when only rows 1 and 2 exist gives a count of 0, so a new row is inserted
		/// with oonum 3. Saving oonum 2 gives a count of 1, so that row is updated.
		/// </summary>
		public void SaveOtherOffShoreFundsRecords(clsPTaxOtherOffShoreFunds _objPTaxOtherOffShoreFunds,int intOONUM, string SQLConnectionString, int TaxYear )
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;

			try
			{
				int intRESULT = 0;
				string strSQL = "";
				
				// The count uses the full three-part key, so the update-or-insert choice is made
				// per numbered row, not per client-year.
				strSQL = "Select count(*) as RECCOUNT  From PTaxOtherOffShoreFunds Where ClientID = @ClientID";
				strSQL = strSQL +   " And PTaxYearID = @PTaxYearID And  oonum = @oonum";

				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",_objPTaxOtherOffShoreFunds.ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",_objPTaxOtherOffShoreFunds.PTaxYearID);
				CommonFunc.AddIntParameter(sqlCmd,"@oonum",intOONUM);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				if (sqlDataReader.Read()) 
				{
					intRESULT = GlobalFunction.SetIntegerValue(sqlDataReader["RECCOUNT"].ToString());
				}

				// The reader must be closed before the command is run again on this connection,
				// because a SqlConnection carries one open reader at a time unless multiple active
				// result sets are enabled.
				sqlDataReader.Close();
				sqlCon.Close();
				// Any count above zero means the row exists, so its value columns are overwritten
				// in place.
				if (intRESULT>0)
				{
					strSQL="Update PTaxOtherOffShoreFunds Set fundname=@fundname, fundnamespouse=@fundnamespouse, " +
							"datefund=@datefund, datefundspouse=@datefundspouse, " +
							"amountacquired=@amountacquired, amountacquiredspouse=@amountacquiredspouse, " +
							"nameintermediary=@nameintermediary, nameintermediaryspouse=@nameintermediaryspouse " ;
					strSQL+="Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and oonum=@oonum";
				}
				else
				{
					strSQL="Insert into PTaxOtherOffShoreFunds (ClientID, PTaxYearID, fundname, fundnamespouse, datefund, datefundspouse, " + 
						"amountacquired, amountacquiredspouse, nameintermediary, nameintermediaryspouse,oonum) ";
					strSQL+="Values(@ClientID, @PTaxYearID, @fundname, @fundnamespouse, @datefund, @datefundspouse, @amountacquired, @amountacquiredspouse, @nameintermediary, @nameintermediaryspouse,@oonum) SELECT @@IDENTITY AS ID";
				}

				// open the database connection
				sqlCon.Open();
	

				sqlCmd.CommandText= strSQL;
				// The command still holds the three parameters of the count query. Clearing them
				// first means each name is bound exactly once, with the values for the write.
				sqlCmd.Parameters.Clear();
				
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",_objPTaxOtherOffShoreFunds.ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",_objPTaxOtherOffShoreFunds.PTaxYearID);
				CommonFunc.AddCharParameter(sqlCmd,"@fundname",_objPTaxOtherOffShoreFunds.fundname);
                CommonFunc.AddCharParameter(sqlCmd, "@fundnamespouse", _objPTaxOtherOffShoreFunds.fundnamespouse);
                CommonFunc.AddDateParameter(sqlCmd,"@datefund",_objPTaxOtherOffShoreFunds.datefundothoffshprd);
                CommonFunc.AddDateParameter(sqlCmd,"@datefundspouse",_objPTaxOtherOffShoreFunds.datefundothoffshprdspouse);
                CommonFunc.AddDblParameter(sqlCmd,"@amountacquired",_objPTaxOtherOffShoreFunds.amountacquiredothoffshprd);
				CommonFunc.AddDblParameter(sqlCmd,"@amountacquiredspouse",_objPTaxOtherOffShoreFunds.amountacquiredothoffshprdspouse);
				CommonFunc.AddCharParameter(sqlCmd,"@nameintermediary",_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprd);
				CommonFunc.AddCharParameter(sqlCmd,"@nameintermediaryspouse",_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprdspouse);
                // One parameter set serves both statements: UPDATE uses oonum only to find the
                // row, INSERT stores it.
                CommonFunc.AddIntParameter(sqlCmd, "@oonum", intOONUM);

                // The refresh-status call below stays inside the try, so it runs only when this
                // write did not throw.
                sqlCmd.ExecuteNonQuery();
				sqlCon.Close();
				sqlCmd.Dispose();
				//once data is saved then update the PTaxCalculationRefreshStatus field as Yes, so that amounts should be recalcualted
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxOtherOffShoreFunds.ClientID, _objPTaxOtherOffShoreFunds.PTaxYearID, "Yes", SQLConnectionString);

			}// end of try loop
			catch
			{
			}
			finally
			{
				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			// Runs after the finally block, outside the try, so it runs whether or not the write
			// succeeded. If every value column of the saved row is blank, it deletes that row and
			// renumbers the rows above it.
			IsBlankData(intOONUM,_objPTaxOtherOffShoreFunds.ClientID,_objPTaxOtherOffShoreFunds.PTaxYearID, SQLConnectionString, TaxYear);
		}


		/// <summary>
		/// Same update-or-insert as SaveOtherOffShoreFundsRecords, but keyed only by client and
		/// year and never writing an oonum column.
		/// </summary>
		public void SaveOtherOffShoreFundsRecords_2007(clsPTaxOtherOffShoreFunds _objPTaxOtherOffShoreFunds, string strConnectionString, int TaxYear )
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;

			try
			{
				int intRESULT = 0;
				string strSQL = "";
				
				strSQL = "Select count(*) as RECCOUNT  From PTaxOtherOffShoreFunds Where ClientID = @ClientID";
				strSQL = strSQL +   " And PTaxYearID = @PTaxYearID";

				// open the database connection
				sqlCon = new SqlConnection(strConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",_objPTaxOtherOffShoreFunds.ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",_objPTaxOtherOffShoreFunds.PTaxYearID);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				if (sqlDataReader.Read()) 
				{
					intRESULT = GlobalFunction.SetIntegerValue(sqlDataReader["RECCOUNT"].ToString());
				}

				sqlDataReader.Close();
				sqlCon.Close();
				// Any existing row for the client-year, whatever its oonum, selects the UPDATE
				// branch.
				if (intRESULT>0)
				{
					strSQL="Update PTaxOtherOffShoreFunds Set fundname=@fundname, fundnamespouse=@fundnamespouse, " +
						"datefund=@datefund, datefundspouse=@datefundspouse, " +
						"amountacquired=@amountacquired, amountacquiredspouse=@amountacquiredspouse, " +
						"nameintermediary=@nameintermediary, nameintermediaryspouse=@nameintermediaryspouse " ;
					// With no oonum in the WHERE clause, every row of the client-year receives the
					// same values.
					strSQL+="Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{
					strSQL="Insert into PTaxOtherOffShoreFunds (ClientID, PTaxYearID, fundname, fundnamespouse, datefund, datefundspouse, " + 
						"amountacquired, amountacquiredspouse, nameintermediary, nameintermediaryspouse) ";
					strSQL+="Values(@ClientID, @PTaxYearID, @fundname, @fundnamespouse, @datefund, @datefundspouse, @amountacquired, @amountacquiredspouse, @nameintermediary, @nameintermediaryspouse) SELECT @@IDENTITY AS ID";
				}

				// open the database connection
				sqlCon.Open();
	

				sqlCmd.CommandText= strSQL;
				sqlCmd.Parameters.Clear();
				
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",_objPTaxOtherOffShoreFunds.ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",_objPTaxOtherOffShoreFunds.PTaxYearID);
				CommonFunc.AddCharParameter(sqlCmd,"@fundname",_objPTaxOtherOffShoreFunds.fundname);
				CommonFunc.AddCharParameter(sqlCmd,"@fundnamespouse",_objPTaxOtherOffShoreFunds.fundnamespouse);
				CommonFunc.AddDateParameter(sqlCmd,"@datefund",_objPTaxOtherOffShoreFunds.datefundothoffshprd);
				CommonFunc.AddDateParameter(sqlCmd,"@datefundspouse",_objPTaxOtherOffShoreFunds.datefundothoffshprdspouse);
				CommonFunc.AddDblParameter(sqlCmd,"@amountacquired",_objPTaxOtherOffShoreFunds.amountacquiredothoffshprd);
				CommonFunc.AddDblParameter(sqlCmd,"@amountacquiredspouse",_objPTaxOtherOffShoreFunds.amountacquiredothoffshprdspouse);
				CommonFunc.AddCharParameter(sqlCmd,"@nameintermediary",_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprd);
				CommonFunc.AddCharParameter(sqlCmd,"@nameintermediaryspouse",_objPTaxOtherOffShoreFunds.nameintermediaryothoffshprdspouse);

				sqlCmd.ExecuteNonQuery();
				sqlCon.Close();
				sqlCmd.Dispose();
				//once data is saved then update the PTaxCalculationRefreshStatus field as Yes, so that amounts should be recalcualted
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxOtherOffShoreFunds.ClientID, _objPTaxOtherOffShoreFunds.PTaxYearID, "Yes", strConnectionString);

			}// end of try loop
			catch
			{
			}
			finally
			{
				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			// Runs whether or not the save succeeded, and may delete the client-year's rows if the
			// first one read has no value.
			IsBlankData_2007(_objPTaxOtherOffShoreFunds.ClientID,_objPTaxOtherOffShoreFunds.PTaxYearID, strConnectionString, TaxYear);
		}


		/// <summary>
		/// Examines the first row for the client and year and deletes all of that client-year's
		/// rows when none of its non-key columns holds a value. When no row exists, blnValue stays
		/// false and the delete runs but removes nothing.
		/// </summary>
		public void IsBlankData_2007(int intClientID,int intPTaxYearID,string SQLConnectionString, int TaxYear)
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;
			try
			{	
				int intCount=0;
				string strValue="";
				bool blnValue=false;
				string strSQL = "Select * From PTaxOtherOffShoreFunds Where ClientID = @ClientID";
				strSQL = strSQL +   " And PTaxYearID = @PTaxYearID";
				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",intPTaxYearID);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				if (sqlDataReader.Read()) 
				{
					// Columns are walked in select * order, and the first column with data ends
					// the scan.
					for (intCount=0;intCount<sqlDataReader.FieldCount;intCount++)
					{
						// Key columns are skipped by exact, case-sensitive name comparison.
						if (sqlDataReader.GetName(intCount).ToString()!="ClientID" && sqlDataReader.GetName(intCount).ToString()!="PTaxYearID" && sqlDataReader.GetName(intCount).ToString()!="ID")
						{
							// Trailing zeros and then a trailing dot are stripped. Examples:
							// "0.00" becomes "0." then "0" and counts as blank; "0" becomes "" and
							// counts as blank. "10.00" becomes "10" and "1.50" becomes "1.5", and
							// both count as data. A DBNull column reads as "".
							strValue=sqlDataReader[intCount].ToString().Trim();
							strValue=strValue.TrimEnd('0');
							strValue=strValue.TrimEnd('.');
							// "NO" is compared after upper-casing, so "No" or "no" in a text
							// column also counts as blank.
							if (strValue!="0" && strValue.Trim().ToUpper()!="NO" && strValue !="0.00" && strValue !="" )
							{
								blnValue=true;
								break;

							}
						}

					}
				}
				sqlDataReader.Close();
				sqlCon.Close();
				sqlCmd.Dispose();
				// The delete opens its own connection; this one has already been closed above.
				if (blnValue==false)
				{
					DeleteOtherOffShoreFundsRecords_2007(intClientID,intPTaxYearID, SQLConnectionString, TaxYear);
				}


			}
			catch
			{
				return;

			}
			finally
			{

				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return;
		}

		/// <summary>
		/// Removes every row of the client-year in one statement, whatever their oonum, so no
		/// renumbering follows.
		/// </summary>
		public void DeleteOtherOffShoreFundsRecords_2007(int intClientID,int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;


			try
			{	
				string strSQL = "Delete From PTaxOtherOffShoreFunds Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";



				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",intPTaxYearID);

				sqlCmd.ExecuteNonQuery();
				sqlCon.Close();
				sqlCmd.Dispose();



			}
			catch
			{
				return;

			}
			finally
			{
		
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return;
		}

		/// <summary>
		/// Numbered counterpart of IsBlankData_2007, matching one row by client, year and oonum. If
		/// that row is missing or blank, it calls DeleteOtherOffShoreFundsRecords, which also
		/// renumbers the rows above it.
		/// </summary>
		public void IsBlankData(int intOONUM,int ClientID, int PTaxYearID ,string SQLConnectionString, int TaxYear)
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;
			try
			{	
				int intCount=0;
				string strValue="";
				bool blnValue=false;
				string strSQL = "";
				
				strSQL = "Select * From PTaxOtherOffShoreFunds Where ClientID = @ClientID";
				strSQL = strSQL +   " And PTaxYearID = @PTaxYearID And oonum = @oonum";
				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",PTaxYearID);
				CommonFunc.AddIntParameter(sqlCmd,"@oonum",intOONUM);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				if (sqlDataReader.Read()) 
				{
					for (intCount=0;intCount<sqlDataReader.FieldCount;intCount++)
					{
						// oonum is a key here too, so it is skipped along with ClientID,
						// PTaxYearID and ID and can never make the row count as filled.
						if (sqlDataReader.GetName(intCount).ToString()!="ClientID" && sqlDataReader.GetName(intCount).ToString()!="PTaxYearID" && sqlDataReader.GetName(intCount).ToString()!="ID" && sqlDataReader.GetName(intCount).ToString()!="oonum")
						{
							strValue=sqlDataReader[intCount].ToString().Trim();
							strValue=strValue.TrimEnd('0');
							strValue=strValue.TrimEnd('.');
							if (strValue!="0" && strValue.Trim().ToUpper()!="NO" && strValue !="0.00" && strValue !="" )
							{
								blnValue=true;
								break;

							}
						}

					}
				}
				sqlDataReader.Close();
				sqlCon.Close();
				sqlCmd.Dispose();
				// Also reached when no row matched. The delete then removes nothing, but the
				// renumbering in DeleteOtherOffShoreFundsRecords still shifts any higher oonum
				// values down.
				if (blnValue==false)
				{
					DeleteOtherOffShoreFundsRecords(intOONUM,ClientID,PTaxYearID, SQLConnectionString, TaxYear);
				}


			}
			catch
			{
				return;

			}
			finally
			{

				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return;
		}

		/// <summary>
		/// Deletes one numbered row, then closes the gap in the numbering. If the delete throws,
		/// the catch returns before the renumbering runs.
		/// </summary>
		public void DeleteOtherOffShoreFundsRecords(int intOONUM,int ClientID, int PTaxYearID , string SQLConnectionString, int TaxYear)
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;


			try
			{	
				// The three-part key matches at most the row with this oonum; rows with other
				// numbers for the same client-year are untouched here.
				string strSQL = "Delete From PTaxOtherOffShoreFunds Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and oonum=@oonum";



				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",PTaxYearID);
				CommonFunc.AddIntParameter(sqlCmd,"@oonum",intOONUM);

				sqlCmd.ExecuteNonQuery();
				sqlCon.Close();
				sqlCmd.Dispose();

				// Runs even when the delete matched nothing. Example: with rows 1 and 3 and
				// intOONUM 2, nothing is deleted but row 3 becomes 2.
				UpdateOtherOffshoreNumber(intOONUM,ClientID,PTaxYearID, SQLConnectionString, TaxYear);



			}
			catch
			{
				return;

			}
			finally
			{
		
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return;
		}

		/// <summary>
		/// Shifts every row of the client-year numbered above intOONUM down by one. Calling it
		/// twice for the same number shifts them twice.
		/// </summary>
		public void UpdateOtherOffshoreNumber(int intOONUM,int ClientID, int PTaxYearID , string SQLConnectionString, int TaxYear)
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;


			try
			{	
				// A single set-based statement, so all higher rows move together. Example: rows 1,
				// 2, 3 and 4 after deleting 2 leave 1, 3 and 4; rows 3 and 4 become 2 and 3,
				// giving 1, 2, 3.
				string strSQL = "Update PTaxOtherOffShoreFunds set oonum = oonum - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and oonum>@oonum";


				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",PTaxYearID);
				CommonFunc.AddIntParameter(sqlCmd,"@oonum",intOONUM);

				sqlCmd.ExecuteNonQuery();
				sqlCon.Close();
				sqlCmd.Dispose();



			}
			catch
			{
				return;

			}
			finally
			{

				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			return;
		}


		/// <summary>
		/// Overload chosen by its signature (no oonum argument). Returns every row of the
		/// client-year as a DataTable sorted by oonum, with database column names such as datefund.
		/// The table is empty when nothing matches or the query fails.
		/// </summary>
		public DataTable FetchOtherOffShoreFundsRecord(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear )
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;		
			DataTable dt = new DataTable();
			

			try
			{
				// Sorting by oonum ascending means row order in the table matches the stored
				// numbering.
				string strQuery = "select * from PTaxOtherOffShoreFunds where clientid= @ClientID And ptaxyearid= @PTaxYearID order by oonum asc ";

				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strQuery, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",PTaxYearID);

				SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
				
				// Fill leaves an already open connection open, so the explicit Close below is
				// still needed.
				da.Fill(dt);
				sqlCon.Close();
				sqlCmd.Dispose();

			}// end of try loop
			catch
			{
			}
			finally
			{
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			
			
			
			return dt;
		}

		/// <summary>
		/// Counts the client-year's rows across all oonum values. It returns 0 both when there are
		/// none and when the query fails, and a caller cannot tell these apart.
		/// </summary>
		private int NoOfOONUMExist(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear )
		{
			// connection to the database
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlDataReader = null;
			DataTable dt = new DataTable();
			int intRESULT=0;

			try
			{	
				string strSQL = "Select count(*) as RECCOUNT  From PTaxOtherOffShoreFunds Where ClientID = @ClientID";
				strSQL = strSQL +   " And PTaxYearID = @PTaxYearID";

				// open the database connection
				sqlCon = new SqlConnection(SQLConnectionString);
				sqlCon.Open();

				// fetch the records from the database
				sqlCmd = new SqlCommand(strSQL, sqlCon);
				CommonFunc.AddIntParameter(sqlCmd,"@ClientID",ClientID);
				CommonFunc.AddIntParameter(sqlCmd,"@PTaxYearID",PTaxYearID);
				sqlDataReader = sqlCmd.ExecuteReader();
		
				// count(*) always yields one row, so this read succeeds whenever the query itself
				// runs.
				if (sqlDataReader.Read()) 
				{
					intRESULT = GlobalFunction.SetIntegerValue(sqlDataReader["RECCOUNT"].ToString());
				}
				sqlDataReader.Close();
				sqlCon.Close();
				sqlCmd.Dispose();
				
				// Returning inside the try still runs the finally block before the value reaches
				// the caller.
				return intRESULT;

			}
			catch
			{

			}
			finally
			{
				if (sqlDataReader != null)
				{
					sqlDataReader.Close();
				}
				if (sqlCon != null)
				{
					sqlCon.Close();
				}
				if (sqlCmd != null)
				{
					sqlCmd.Dispose();
				}
			}
			// Reached only when an exception was caught, with intRESULT still 0 unless the count
			// had already been read.
			return intRESULT;
		}
	}
}
