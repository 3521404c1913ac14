/*
 * Keeps one PTaxChargeableAssets row per client and PTaxYearID and moves it in and out of a
 * clsPTaxChargeableAssets object with thirty double-valued columns, most of them paired with a
 * matching "spouse" column. The fetch methods copy each column into the object's same-named field.
 * The save method counts existing rows to choose between UPDATE and INSERT, binds all thirty
 * values, and then calls IsBlankData, which re-reads the row and deletes it through
 * DeleteChargeableAssetsRecords when no value column holds data. FetchPrevYearRecord reads the
 * same table for a PTaxYearID the caller supplies. Every method opens and closes its own
 * connection, and exceptions are caught without being reported to the caller.
 */
using System;
using System.Data.SqlClient;

using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// Summary description for PTaxChargeableAssetsDBL.
	/// </summary>
	public class PTaxChargeableAssetsDBL
	{
		/// <summary>
		/// Returns the asset figures for one client and tax year. If no row matches, the returned
		/// object keeps the defaults set by InitDatabaseField.
		/// </summary>
		public clsPTaxChargeableAssets FetchChargeableAssetsRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{		
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			SqlDataReader objSQLReader1 = null;
			clsPTaxChargeableAssets objPTaxChargeableAssets = new clsPTaxChargeableAssets();
			// Defaults are applied before the query here. FetchPrevYearRecord applies them only
			// when no row is found.
			objPTaxChargeableAssets.InitDatabaseField();
			
			try
			{
				// The two ids are joined into the SQL text as integers. Together they identify at
				// most one row in this table.
				string strSQL  = "Select * From PTaxChargeableAssets Where ClientID = " + intClientID.ToString();
					strSQL += " And PTaxYearID = " + intPTaxYearID.ToString() ;
								
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				// Only the first row is read, and a missing row leaves the defaults untouched.
				if(objSQLReader1.Read()==true)
				{
					// Every column read here must also appear in the UPDATE, the INSERT and the
					// parameter list of SaveChargeableAssetsRecords. Adding a field in one place
					// only makes saved and loaded objects disagree.
					objPTaxChargeableAssets.ClientID = GlobalFunction.SetIntegerValue(objSQLReader1["ClientID"].ToString());
					objPTaxChargeableAssets.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLReader1["PTaxYearID"].ToString());
					objPTaxChargeableAssets.aggland = GlobalFunction.SetDoubleValue(objSQLReader1["aggland"].ToString());
					objPTaxChargeableAssets.agglandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["agglandspouse"].ToString());
					objPTaxChargeableAssets.noaggland = GlobalFunction.SetDoubleValue(objSQLReader1["noaggland"].ToString());
					objPTaxChargeableAssets.noagglandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["noagglandspouse"].ToString());
					objPTaxChargeableAssets.art = GlobalFunction.SetDoubleValue(objSQLReader1["art"].ToString());
					objPTaxChargeableAssets.artspouse = GlobalFunction.SetDoubleValue(objSQLReader1["artspouse"].ToString());
					objPTaxChargeableAssets.noart = GlobalFunction.SetDoubleValue(objSQLReader1["noart"].ToString());
					objPTaxChargeableAssets.noartspouse = GlobalFunction.SetDoubleValue(objSQLReader1["noartspouse"].ToString());
					objPTaxChargeableAssets.business = GlobalFunction.SetDoubleValue(objSQLReader1["business"].ToString());
					objPTaxChargeableAssets.businessspouse = GlobalFunction.SetDoubleValue(objSQLReader1["businessspouse"].ToString());
					objPTaxChargeableAssets.nobusiness = GlobalFunction.SetDoubleValue(objSQLReader1["nobusiness"].ToString());
					objPTaxChargeableAssets.nobusinessspouse = GlobalFunction.SetDoubleValue(objSQLReader1["nobusinessspouse"].ToString());
					objPTaxChargeableAssets.commprem = GlobalFunction.SetDoubleValue(objSQLReader1["commprem"].ToString());
					objPTaxChargeableAssets.commpremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["commpremspouse"].ToString());
					objPTaxChargeableAssets.nocommprem = GlobalFunction.SetDoubleValue(objSQLReader1["nocommprem"].ToString());
					objPTaxChargeableAssets.nocommpremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["nocommpremspouse"].ToString());
					objPTaxChargeableAssets.devland = GlobalFunction.SetDoubleValue(objSQLReader1["devland"].ToString());
					objPTaxChargeableAssets.devlandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["devlandspouse"].ToString());
					objPTaxChargeableAssets.nodevland = GlobalFunction.SetDoubleValue(objSQLReader1["nodevland"].ToString());
					objPTaxChargeableAssets.nodevlandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["nodevlandspouse"].ToString());
					objPTaxChargeableAssets.resprem = GlobalFunction.SetDoubleValue(objSQLReader1["resprem"].ToString());
					objPTaxChargeableAssets.respremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["respremspouse"].ToString());
					objPTaxChargeableAssets.noresprem = GlobalFunction.SetDoubleValue(objSQLReader1["noresprem"].ToString());
					objPTaxChargeableAssets.norespremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["norespremspouse"].ToString());
					objPTaxChargeableAssets.sharesquoted = GlobalFunction.SetDoubleValue(objSQLReader1["sharesquoted"].ToString());
					objPTaxChargeableAssets.sharesquotedspouse = GlobalFunction.SetDoubleValue(objSQLReader1["sharesquotedspouse"].ToString());
					objPTaxChargeableAssets.other = GlobalFunction.SetDoubleValue(objSQLReader1["other"].ToString());
					objPTaxChargeableAssets.otherspouse = GlobalFunction.SetDoubleValue(objSQLReader1["otherspouse"].ToString());
					objPTaxChargeableAssets.numassother = GlobalFunction.SetDoubleValue(objSQLReader1["numassother"].ToString());
					objPTaxChargeableAssets.numassotherspouse = GlobalFunction.SetDoubleValue(objSQLReader1["numassotherspouse"].ToString());

				}
				// These explicit closes are repeated in finally, which also covers the path where
				// an exception skips them.
				objSQLReader1.Close();
				objSQLConn1.Close();
				objSQLCmd1.Dispose();
			}
			catch
			{
			}
			finally
			{
				// Close and Dispose may run a second time here, which ADO.NET allows.
				if (objSQLReader1 != null)
					objSQLReader1.Close();
				if (objSQLConn1 != null)
					objSQLConn1.Close();
				if (objSQLCmd1 != null)
					objSQLCmd1.Dispose();
			}
			return objPTaxChargeableAssets;			
			
		}

		/// <summary>
		/// Reads the row stored under intLastYrPTaxYearID, the id the caller passes in, and maps it
		/// the same way as FetchChargeableAssetsRecord.
		/// </summary>
		public clsPTaxChargeableAssets FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
		{						
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			SqlDataReader objSQLReader1 = null;
			// No defaults are applied yet. If the query throws before the row check, the object
			// returns without InitDatabaseField having run.
			clsPTaxChargeableAssets objPTaxChargeableAssets = new clsPTaxChargeableAssets();
			
			try
			{
				string strSQL  = "Select * From PTaxChargeableAssets Where ClientID = " + intClientID.ToString();
					strSQL += " And PTaxYearID = " + intLastYrPTaxYearID.ToString() ;
				
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				if(objSQLReader1.Read()==true)
				{
					objPTaxChargeableAssets.ClientID = GlobalFunction.SetIntegerValue(objSQLReader1["ClientID"].ToString());
					objPTaxChargeableAssets.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLReader1["PTaxYearID"].ToString());
					objPTaxChargeableAssets.aggland = GlobalFunction.SetDoubleValue(objSQLReader1["aggland"].ToString());
					objPTaxChargeableAssets.agglandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["agglandspouse"].ToString());
					objPTaxChargeableAssets.noaggland = GlobalFunction.SetDoubleValue(objSQLReader1["noaggland"].ToString());
					objPTaxChargeableAssets.noagglandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["noagglandspouse"].ToString());
					objPTaxChargeableAssets.art = GlobalFunction.SetDoubleValue(objSQLReader1["art"].ToString());
					objPTaxChargeableAssets.artspouse = GlobalFunction.SetDoubleValue(objSQLReader1["artspouse"].ToString());
					objPTaxChargeableAssets.noart = GlobalFunction.SetDoubleValue(objSQLReader1["noart"].ToString());
					objPTaxChargeableAssets.noartspouse = GlobalFunction.SetDoubleValue(objSQLReader1["noartspouse"].ToString());
					objPTaxChargeableAssets.business = GlobalFunction.SetDoubleValue(objSQLReader1["business"].ToString());
					objPTaxChargeableAssets.businessspouse = GlobalFunction.SetDoubleValue(objSQLReader1["businessspouse"].ToString());
					objPTaxChargeableAssets.nobusiness = GlobalFunction.SetDoubleValue(objSQLReader1["nobusiness"].ToString());
					objPTaxChargeableAssets.nobusinessspouse = GlobalFunction.SetDoubleValue(objSQLReader1["nobusinessspouse"].ToString());
					objPTaxChargeableAssets.commprem = GlobalFunction.SetDoubleValue(objSQLReader1["commprem"].ToString());
					objPTaxChargeableAssets.commpremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["commpremspouse"].ToString());
					objPTaxChargeableAssets.nocommprem = GlobalFunction.SetDoubleValue(objSQLReader1["nocommprem"].ToString());
					objPTaxChargeableAssets.nocommpremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["nocommpremspouse"].ToString());
					objPTaxChargeableAssets.devland = GlobalFunction.SetDoubleValue(objSQLReader1["devland"].ToString());
					objPTaxChargeableAssets.devlandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["devlandspouse"].ToString());
					objPTaxChargeableAssets.nodevland = GlobalFunction.SetDoubleValue(objSQLReader1["nodevland"].ToString());
					objPTaxChargeableAssets.nodevlandspouse = GlobalFunction.SetDoubleValue(objSQLReader1["nodevlandspouse"].ToString());
					objPTaxChargeableAssets.resprem = GlobalFunction.SetDoubleValue(objSQLReader1["resprem"].ToString());
					objPTaxChargeableAssets.respremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["respremspouse"].ToString());
					objPTaxChargeableAssets.noresprem = GlobalFunction.SetDoubleValue(objSQLReader1["noresprem"].ToString());
					objPTaxChargeableAssets.norespremspouse = GlobalFunction.SetDoubleValue(objSQLReader1["norespremspouse"].ToString());
					objPTaxChargeableAssets.sharesquoted = GlobalFunction.SetDoubleValue(objSQLReader1["sharesquoted"].ToString());
					objPTaxChargeableAssets.sharesquotedspouse = GlobalFunction.SetDoubleValue(objSQLReader1["sharesquotedspouse"].ToString());
					objPTaxChargeableAssets.other = GlobalFunction.SetDoubleValue(objSQLReader1["other"].ToString());
					objPTaxChargeableAssets.otherspouse = GlobalFunction.SetDoubleValue(objSQLReader1["otherspouse"].ToString());
					objPTaxChargeableAssets.numassother = GlobalFunction.SetDoubleValue(objSQLReader1["numassother"].ToString());
					objPTaxChargeableAssets.numassotherspouse = GlobalFunction.SetDoubleValue(objSQLReader1["numassotherspouse"].ToString());

				}
				else
				{
					// This branch runs only when the query succeeded but found no row for that
					// year, giving the same defaults a blank current-year record would have.
					objPTaxChargeableAssets.InitDatabaseField();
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
			return objPTaxChargeableAssets;			
			
		}

		/// <summary>
		/// Upserts the object's row, keyed by its own ClientID and PTaxYearID, then calls
		/// IsBlankData. An all-blank save therefore ends with no row at all.
		/// </summary>
		public void SaveChargeableAssetsRecords(clsPTaxChargeableAssets _objPTaxChargeableAssets, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1 = null;
			SqlCommand objSQLCmd1 = null;
			SqlDataReader objSQLReader1 = null;			

			try
			{
				int intTotalChargeableAssetsRecords = 0;
				string strSQL = "";

				// The count uses the same two keys as the UPDATE's WHERE clause, so a non-zero
				// count means the UPDATE will reach the existing row.
				strSQL = "Select count(*) as RECCOUNT  From PTaxChargeableAssets Where ClientID = " + _objPTaxChargeableAssets.ClientID.ToString();
				strSQL += " And PTaxYearID = " + _objPTaxChargeableAssets.PTaxYearID.ToString();
				
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				if(objSQLReader1.Read()==true)
				{
					intTotalChargeableAssetsRecords = GlobalFunction.SetIntegerValue(objSQLReader1["RECCOUNT"].ToString());
				}
				objSQLReader1.Close();
				objSQLConn1.Close();

				// For example, a count of 1 updates the row in place, and a count of 0 inserts a
				// new one with the object's keys. A count above 1 would update every matching row.
				if(intTotalChargeableAssetsRecords > 0)
				{
					// The SET list names all thirty value columns. ClientID and PTaxYearID are
					// used only in WHERE, so keys never change on update.
					strSQL = "Update PTaxChargeableAssets Set aggland=@aggland, agglandspouse=@agglandspouse, noaggland=@noaggland, noagglandspouse=@noagglandspouse, ";
					strSQL += "art=@art, artspouse=@artspouse, noart=@noart, noartspouse=@noartspouse, business=@business, businessspouse=@businessspouse, nobusiness=@nobusiness, nobusinessspouse=@nobusinessspouse, ";
					strSQL += "commprem=@commprem, commpremspouse=@commpremspouse, nocommprem=@nocommprem ,nocommpremspouse=@nocommpremspouse, devland=@devland, devlandspouse=@devlandspouse, nodevland=@nodevland, nodevlandspouse=@nodevlandspouse, ";
					strSQL += "resprem=@resprem,respremspouse=@respremspouse,noresprem=@noresprem,norespremspouse=@norespremspouse,sharesquoted=@sharesquoted,sharesquotedspouse=@sharesquotedspouse,other=@other, ";
					strSQL += "otherspouse=@otherspouse, numassother=@numassother, numassotherspouse=@numassotherspouse ";
					strSQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{								
					// The column list and the VALUES list must stay in the same order and length,
					// with two keys followed by thirty values.
					strSQL = "Insert into PTaxChargeableAssets (ClientID, PTaxYearID, aggland, agglandspouse, noaggland, noagglandspouse, art, artspouse, noart, ";
					strSQL += "noartspouse, business, businessspouse, nobusiness, nobusinessspouse, commprem, commpremspouse, nocommprem, nocommpremspouse, devland, ";
					strSQL += "devlandspouse, nodevland, nodevlandspouse, resprem, respremspouse, noresprem, norespremspouse, sharesquoted, sharesquotedspouse, other, ";
					strSQL += "otherspouse, numassother, numassotherspouse) ";
					strSQL += "Values(@ClientID, @PTaxYearID, @aggland, @agglandspouse, @noaggland, @noagglandspouse, @art, @artspouse, @noart, ";
					strSQL += "@noartspouse, @business, @businessspouse, @nobusiness, @nobusinessspouse, @commprem, @commpremspouse, @nocommprem, @nocommpremspouse, @devland, ";
					strSQL += "@devlandspouse, @nodevland, @nodevlandspouse, @resprem, @respremspouse, @noresprem, @norespremspouse, @sharesquoted, @sharesquotedspouse, @other, ";
					strSQL += "@otherspouse, @numassother, @numassotherspouse) SELECT @@IDENTITY AS ID";
				}	
			
				// The command object from the count is reused with new text. Its parameter
				// collection was empty for the count, so only the parameters below are sent.
				objSQLConn1.Open();
				objSQLCmd1.CommandText = strSQL;
				// Both statement shapes share this one parameter list. The UPDATE uses every
				// parameter here, including the keys in its WHERE clause.
				CommonFunc.AddIntParameter(objSQLCmd1,"@ClientID",_objPTaxChargeableAssets.ClientID);
				CommonFunc.AddIntParameter(objSQLCmd1,"@PTaxYearID",_objPTaxChargeableAssets.PTaxYearID);
				CommonFunc.AddDblParameter(objSQLCmd1,"@aggland",_objPTaxChargeableAssets.aggland);
				CommonFunc.AddDblParameter(objSQLCmd1,"@agglandspouse",_objPTaxChargeableAssets.agglandspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@noaggland",_objPTaxChargeableAssets.noaggland);
				CommonFunc.AddDblParameter(objSQLCmd1,"@noagglandspouse",_objPTaxChargeableAssets.noagglandspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@art",_objPTaxChargeableAssets.art);
				CommonFunc.AddDblParameter(objSQLCmd1,"@artspouse",_objPTaxChargeableAssets.artspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@noart",_objPTaxChargeableAssets.noart);
				CommonFunc.AddDblParameter(objSQLCmd1,"@noartspouse",_objPTaxChargeableAssets.noartspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@business",_objPTaxChargeableAssets.business);
				CommonFunc.AddDblParameter(objSQLCmd1,"@businessspouse",_objPTaxChargeableAssets.businessspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@nobusiness", _objPTaxChargeableAssets.nobusiness);
				CommonFunc.AddDblParameter(objSQLCmd1,"@nobusinessspouse", _objPTaxChargeableAssets.nobusinessspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@commprem", _objPTaxChargeableAssets.commprem);
				CommonFunc.AddDblParameter(objSQLCmd1,"@commpremspouse", _objPTaxChargeableAssets.commpremspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@nocommprem", _objPTaxChargeableAssets.nocommprem);
				CommonFunc.AddDblParameter(objSQLCmd1,"@nocommpremspouse", _objPTaxChargeableAssets.nocommpremspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@devland", _objPTaxChargeableAssets.devland);
				CommonFunc.AddDblParameter(objSQLCmd1,"@devlandspouse", _objPTaxChargeableAssets.devlandspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@nodevland", _objPTaxChargeableAssets.nodevland);
				CommonFunc.AddDblParameter(objSQLCmd1,"@nodevlandspouse", _objPTaxChargeableAssets.nodevlandspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@resprem", _objPTaxChargeableAssets.resprem);
				CommonFunc.AddDblParameter(objSQLCmd1,"@respremspouse", _objPTaxChargeableAssets.respremspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@noresprem", _objPTaxChargeableAssets.noresprem);
				CommonFunc.AddDblParameter(objSQLCmd1,"@norespremspouse", _objPTaxChargeableAssets.norespremspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@sharesquoted", _objPTaxChargeableAssets.sharesquoted);
				CommonFunc.AddDblParameter(objSQLCmd1,"@sharesquotedspouse", _objPTaxChargeableAssets.sharesquotedspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@other", _objPTaxChargeableAssets.other);
				CommonFunc.AddDblParameter(objSQLCmd1,"@otherspouse", _objPTaxChargeableAssets.otherspouse);
				CommonFunc.AddDblParameter(objSQLCmd1,"@numassother", _objPTaxChargeableAssets.numassother);
				CommonFunc.AddDblParameter(objSQLCmd1,"@numassotherspouse", _objPTaxChargeableAssets.numassotherspouse);
				// A single ExecuteNonQuery runs whichever statement was chosen above.
				objSQLCmd1.ExecuteNonQuery();
				objSQLConn1.Close();
				objSQLCmd1.Dispose();

				// Reached only when the write did not throw. It passes the saved row's client,
				// year and "Yes".
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxChargeableAssets.ClientID, _objPTaxChargeableAssets.PTaxYearID, "Yes", SQLConnectionString);
				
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

			// This is outside the try block, so the blank check runs even if the save failed, and
			// after a successful save it sees the values just written.
			IsBlankData(_objPTaxChargeableAssets.ClientID, _objPTaxChargeableAssets.PTaxYearID, SQLConnectionString, TaxYear);
		}

		/// <summary>
		/// Deletes the client's row for the year unless some column other than ClientID, PTaxYearID
		/// or ID holds data. When no row exists, blnData stays false and the delete simply matches
		/// nothing.
		/// </summary>
		public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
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

				// Selecting every column means any column later added to the table also takes part
				// in the blank test.
				strSQL = "Select * From PTaxChargeableAssets Where ClientID = " + intClientID.ToString();
				strSQL += " And PTaxYearID = " + intPTaxYearID.ToString() ;

				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				objSQLReader1 = objSQLCmd1.ExecuteReader();

				// Scanning stops at the first column that counts as data, so the outcome does not
				// depend on the columns after it.
				if(objSQLReader1.Read()==true)
				{
					for(intTotalFields=0;intTotalFields < objSQLReader1.FieldCount;intTotalFields++)
					{
						// The exclusion is an exact, case-sensitive name match. A key column
						// spelled differently would be tested like a value column.
						if(objSQLReader1.GetName(intTotalFields).ToString() != "ClientID" && objSQLReader1.GetName(intTotalFields).ToString() != "PTaxYearID" && objSQLReader1.GetName(intTotalFields).ToString() != "ID")
						{
							// For example, 0 gives "0", then "" after trimming zeros, which is
							// blank. 0.0000 gives "0." and then "0", also blank. 25000.5 stays
							// "25000.5" and counts as data. A NULL column gives "" and is blank.
							strTemp = objSQLReader1[intTotalFields].ToString().Trim();					
							strTemp = strTemp.TrimEnd(new char[]{'0'});
							strTemp = strTemp.TrimEnd(new char[]{'.'});

							// The text "No", in any letter case, also counts as blank.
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

				// The delete opens its own connection, so it runs only after this reader and
				// connection are closed above.
				if(!blnData)
				{
					DeleteChargeableAssetsRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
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
		/// Removes the row for the client and year. Both keys are bound as parameters, and deleting
		/// a missing row changes nothing.
		/// </summary>
		public void DeleteChargeableAssetsRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection objSQLConn1= null;
			SqlCommand objSQLCmd1 = null;
			
			try
			{
				string strSQL = "Delete From PTaxChargeableAssets Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
			
				objSQLConn1 = new SqlConnection(SQLConnectionString);
				objSQLConn1.Open();
				objSQLCmd1 = new SqlCommand(strSQL, objSQLConn1);
				CommonFunc.AddIntParameter(objSQLCmd1,"@ClientID",intClientID);
				CommonFunc.AddIntParameter(objSQLCmd1,"@PTaxYearID",intPTaxYearID);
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
	}
}
