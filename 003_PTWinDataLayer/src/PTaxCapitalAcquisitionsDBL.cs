/*
 * Reads, writes and removes the PTaxCapitalAcquisitions row for a client and tax year, which holds
 * the self and spouse gift/inheritance values. The two fetch methods run the same parameterised
 * select and copy the first matching row into a freshly initialised business object. Saving counts
 * matching rows to choose between update and insert, marks the client's tax calculation for
 * refresh, and then calls IsBlankData. IsBlankData reads the stored row back and, when every data
 * column holds a blank-like value, calls DeleteRequestForShortNoticeRecords to remove it. Each
 * method opens and closes its own connection built from the supplied connection string, and
 * catches and discards any exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// Summary description for PTaxCapitalAcquisitionsDBL.
	/// </summary>
	public class PTaxCapitalAcquisitionsDBL
	{
		#region Fill Business Objects

		/// <summary>
		/// Returns the row for the client and PTaxYearID as a business object. If no row matches,
		/// or an exception is raised, the caller still gets an object rather than null, holding
		/// whatever InitDatabaseField set plus any columns copied before the failure.
		/// </summary>
		public clsPTaxCapitalAcquisitions FetchCapitalAcquisitionsRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection  objConn = null;
			SqlCommand  objSqlcommand = null;
			SqlDataReader  objSqlDataReader = null;
			string strSelectSQL = "";
			
			clsPTaxCapitalAcquisitions objPTaxCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
			// Defaults are set before the query so the object returned on the no-row and error
			// paths has defined values.
			objPTaxCapitalAcquisitions.InitDatabaseField();

			try
			{
				strSelectSQL = "Select * From PTaxCapitalAcquisitions Where ClientID = @ClientID";
				strSelectSQL = strSelectSQL + " And PTaxYearID = @PTaxYearID";

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open();

				objSqlcommand = new SqlCommand(strSelectSQL, objConn);
				CommonFunc.AddIntParameter(objSqlcommand, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(objSqlcommand, "@PTaxYearID", intPTaxYearID);
				objSqlDataReader = objSqlcommand.ExecuteReader();
				
				// Only the first matching row is read; any further rows with the same keys are
				// ignored.
				if (objSqlDataReader.Read())
				{
					objPTaxCapitalAcquisitions.ClientID						= GlobalFunction.SetIntegerValue(objSqlDataReader["ClientID"].ToString());
					objPTaxCapitalAcquisitions.PTaxYearID						= GlobalFunction.SetIntegerValue(objSqlDataReader["PTaxYearID"].ToString());

					// A NULL column is stored as an empty string rather than as the text of
					// DBNull, which is also the value IsBlankData treats as blank.
					if (!Convert.IsDBNull(objSqlDataReader["giftinheritanceself"]))
					{
						objPTaxCapitalAcquisitions.giftinheritanceself = objSqlDataReader["giftinheritanceself"].ToString();
					}
					else
					{
						objPTaxCapitalAcquisitions.giftinheritanceself = "";
					}

					if (!Convert.IsDBNull(objSqlDataReader["giftinheritancespouse"]))
					{
						objPTaxCapitalAcquisitions.giftinheritancespouse = objSqlDataReader["giftinheritancespouse"].ToString();
					}
					else
					{
						objPTaxCapitalAcquisitions.giftinheritancespouse = "";
					}
				}

				objSqlDataReader.Close();
				objConn.Close();
				objSqlcommand.Dispose();
			}
			catch(Exception)
			{}
			finally
			{
				if (objSqlDataReader != null) objSqlDataReader.Close();
				if (objConn != null) objConn.Close();
				if (objSqlcommand != null) objSqlcommand.Dispose();
			}

			return objPTaxCapitalAcquisitions;
		}

		/// <summary>
		/// Same query and mapping as FetchCapitalAcquisitionsRecord, keyed on the earlier year's
		/// PTaxYearID. The returned object carries that earlier PTaxYearID, so passing it unchanged
		/// to SaveCapitalAcquisitionsRecords would write to the earlier year's row.
		/// </summary>
		public clsPTaxCapitalAcquisitions FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection  objConn = null;
			SqlCommand  objSqlcommand = null;
			SqlDataReader  objSqlDataReader = null;
			string strSelectSQL = "";
			
			clsPTaxCapitalAcquisitions objPTaxCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
			objPTaxCapitalAcquisitions.InitDatabaseField();

			try
			{
				strSelectSQL = "Select * From PTaxCapitalAcquisitions Where ClientID = @ClientID";
				strSelectSQL = strSelectSQL + " And PTaxYearID = @PTaxYearID";

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open();

				objSqlcommand = new SqlCommand(strSelectSQL, objConn);
				CommonFunc.AddIntParameter(objSqlcommand, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(objSqlcommand, "@PTaxYearID", intLastYrPTaxYearID);
				objSqlDataReader = objSqlcommand.ExecuteReader();
				
				if (objSqlDataReader.Read())
				{
					objPTaxCapitalAcquisitions.ClientID						= GlobalFunction.SetIntegerValue(objSqlDataReader["ClientID"].ToString());
					objPTaxCapitalAcquisitions.PTaxYearID						= GlobalFunction.SetIntegerValue(objSqlDataReader["PTaxYearID"].ToString());


					if (!Convert.IsDBNull(objSqlDataReader["giftinheritanceself"]))
					{
						objPTaxCapitalAcquisitions.giftinheritanceself = objSqlDataReader["giftinheritanceself"].ToString();
					}
					else
					{
						objPTaxCapitalAcquisitions.giftinheritanceself = "";
					}

					if (!Convert.IsDBNull(objSqlDataReader["giftinheritancespouse"]))
					{
						objPTaxCapitalAcquisitions.giftinheritancespouse = objSqlDataReader["giftinheritancespouse"].ToString();
					}
					else
					{
						objPTaxCapitalAcquisitions.giftinheritancespouse = "";
					}
				}

				objSqlDataReader.Close();
				objConn.Close();
				objSqlcommand.Dispose();
			}
			catch(Exception)
			{}
			finally
			{
				if (objSqlDataReader != null) objSqlDataReader.Close();
				if (objConn != null) objConn.Close();
				if (objSqlcommand != null) objSqlcommand.Dispose();
			}

			return objPTaxCapitalAcquisitions;
		}

		#endregion

		#region "Save Capital Acquisitions Records"
		/// <summary>
		/// Saves the object as an upsert keyed on ClientID and PTaxYearID. After the write, and
		/// even if it failed, IsBlankData may delete the row again when all of its values are
		/// blank.
		/// </summary>
		public void SaveCapitalAcquisitionsRecords(clsPTaxCapitalAcquisitions _objPTaxCapitalAcquisitions, string SQLConnectionString, int TaxYear)
		{
			SqlConnection  objConn = null;
			SqlCommand  objSqlcommand = null;
			SqlDataReader objSqlreader = null;
			try
			{
				int intRecExist = 0;
				string strInsertUpdateSQL ="";

				strInsertUpdateSQL = "Select count(*) as RECCOUNT  From PTaxCapitalAcquisitions Where ClientID = @ClientID";
				strInsertUpdateSQL = strInsertUpdateSQL + " And PTaxYearID = @PTaxYearID";

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open();

				objSqlcommand = new SqlCommand(strInsertUpdateSQL, objConn);
				CommonFunc.AddIntParameter(objSqlcommand, "@ClientID", _objPTaxCapitalAcquisitions.ClientID);
				CommonFunc.AddIntParameter(objSqlcommand, "@PTaxYearID", _objPTaxCapitalAcquisitions.PTaxYearID);
				objSqlreader = objSqlcommand.ExecuteReader();

				if (objSqlreader.Read())
				{
					// RECCOUNT decides the branch below. Any count above zero, including
					// duplicates, leads to an update of every matching row.
					intRecExist = GlobalFunction.SetIntegerValue(objSqlreader["RECCOUNT"].ToString());
				}

				objSqlreader.Close();
				objConn.Close();
				// The same command object is reused for the write, so its parameters are cleared
				// here and added again below; otherwise each name would appear twice.
				objSqlcommand.Parameters.Clear();

				if (intRecExist > 0)
				{
					//Update Record...
					strInsertUpdateSQL = "Update PTaxCapitalAcquisitions Set giftinheritanceself=@giftinheritanceself,giftinheritancespouse=@giftinheritancespouse ";
					strInsertUpdateSQL = strInsertUpdateSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{
					//Insert Record...
					strInsertUpdateSQL = "Insert into PTaxCapitalAcquisitions(ClientID, PTaxYearID, giftinheritanceself,giftinheritancespouse) ";
					strInsertUpdateSQL = strInsertUpdateSQL + "Values(@ClientID, @PTaxYearID, @giftinheritanceself,@giftinheritancespouse) SELECT @@IDENTITY AS ID";
				}

				// The connection closed after the count is reopened here for the write.
				objConn.Open();
				objSqlcommand.CommandText = strInsertUpdateSQL;

				CommonFunc.AddIntParameter(objSqlcommand, "@ClientID", _objPTaxCapitalAcquisitions.ClientID);
				CommonFunc.AddIntParameter(objSqlcommand, "@PTaxYearID", _objPTaxCapitalAcquisitions.PTaxYearID);
				CommonFunc.AddCharParameter(objSqlcommand, "@giftinheritanceself", _objPTaxCapitalAcquisitions.giftinheritanceself);
				CommonFunc.AddCharParameter(objSqlcommand, "@giftinheritancespouse", _objPTaxCapitalAcquisitions.giftinheritancespouse);

				// The refresh flag below is set only if this write completes without throwing,
				// since an exception jumps straight to the catch.
				objSqlcommand.ExecuteNonQuery();

				objConn.Close();
				objSqlcommand.Dispose();

				// Sets the refresh status to "Yes" for this client and year after the capital
				// acquisitions data changes.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxCapitalAcquisitions.ClientID, _objPTaxCapitalAcquisitions.PTaxYearID, "Yes", SQLConnectionString);
			}
			catch(Exception)
			{}
			finally
			{
				if (objSqlreader != null) objSqlreader.Close();
				if (objConn != null) objConn.Close();
				if (objSqlcommand != null) objSqlcommand.Dispose();
			}

			// Runs outside the try block, after the connection has been released, so it executes
			// whether or not the save succeeded.
			IsBlankData(_objPTaxCapitalAcquisitions.ClientID, _objPTaxCapitalAcquisitions.PTaxYearID, SQLConnectionString, TaxYear);
		}


		/// <summary>
		/// Scans every column except ClientID, PTaxYearID and ID in the stored row. If none holds a
		/// meaningful value, the row is deleted. When no row exists, blnExist stays false and the
		/// delete runs against nothing.
		/// </summary>
		public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection  objConn = null;
			SqlCommand  objSqlcommand = null;
			SqlDataReader objSqlreader = null;

			try
			{
				int intExcIndex = 0;
				string strTempVal = "";
				bool blnExist = false;
				string strSelectSQL = "";
			
				strSelectSQL = "Select * From PTaxCapitalAcquisitions Where ClientID = @ClientID";
				strSelectSQL = strSelectSQL + " And PTaxYearID = @PTaxYearID";

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open();

				objSqlcommand = new SqlCommand(strSelectSQL, objConn);
				CommonFunc.AddIntParameter(objSqlcommand, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(objSqlcommand, "@PTaxYearID", intPTaxYearID);
				objSqlreader = objSqlcommand.ExecuteReader();

				if (objSqlreader.Read())
				{
					for(intExcIndex = 0; intExcIndex < objSqlreader.FieldCount; intExcIndex++)
					{
						if (objSqlreader.GetName(intExcIndex).ToString() != "ClientID" && objSqlreader.GetName(intExcIndex).ToString() != "PTaxYearID" && objSqlreader.GetName(intExcIndex).ToString() != "ID")
						{
							strTempVal = objSqlreader[intExcIndex].ToString().Trim();
							// Trailing zeros and then a trailing dot are stripped so that
							// zero-like numbers read as blank. For example, "0.00" becomes "0."
							// and then "0", and "0" becomes "". "150.00" becomes "150." and then
							// "150", so it still counts as a value.
							strTempVal = strTempVal.TrimEnd(new char [] {'0'});
							strTempVal = strTempVal.TrimEnd(new char [] {'.'});

							// Empty text, "0" and "no" in any letter case count as blank. Anything
							// else marks the row as holding real data.
							if ((strTempVal != "0") && (strTempVal.Trim().ToUpper() != "NO")&& (strTempVal != "0.00") && (strTempVal != ""))
							{
								blnExist = true;
								// The first non-blank column settles the result, so the remaining
								// columns are skipped.
								break;
							}
						}
					}
				}

				objSqlreader.Close();
				objConn.Close();

				if (!blnExist)
				{
					// A delete is issued only when the whole row reads as blank. This keeps the
					// table free of rows that hold nothing but keys.
					DeleteRequestForShortNoticeRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
				}
			}
			catch(Exception)
			{}
			finally
			{
				if (objSqlreader != null) objSqlreader.Close();
				if (objConn != null) objConn.Close();
				if (objSqlcommand != null) objSqlcommand.Dispose();
			}
		}
		#endregion


		/// <summary>
		/// Deletes every row matching the client and PTaxYearID; no matching row is not an error.
		/// Exceptions are caught and discarded, so the caller cannot tell whether anything was
		/// removed.
		/// </summary>
		public void DeleteRequestForShortNoticeRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection  objConn = null;
			SqlCommand  objSqlcommand = null;

			try
			{
				string strDeleteSQL ="";

				strDeleteSQL = "Delete From PTaxCapitalAcquisitions Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
	
				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open();

				objSqlcommand = new SqlCommand(strDeleteSQL, objConn);

				CommonFunc.AddIntParameter(objSqlcommand, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(objSqlcommand, "@PTaxYearID", intPTaxYearID);

				objSqlcommand.ExecuteNonQuery();

				objConn.Close();
				objSqlcommand.Dispose();
			}
			catch(Exception)
			{}
			finally
			{
				if (objConn != null) objConn.Close();
				if (objSqlcommand != null) objSqlcommand.Dispose();
			}
		}

	}
}
