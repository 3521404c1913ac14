/*
 * Stores the shortnoarequested value in PTaxRequestForShortNotice rows keyed by client and
 * tax-year ID. The fetch methods fill a clsPTaxRequestForShortNotice that is initialised first, so
 * a missing row or a failed query returns defaults. SaveRequestForShortNoticeRecords counts
 * existing rows to pick UPDATE or INSERT, flags the client's calculation for refresh, and then
 * calls IsBlankData, which deletes the row through DeleteRequestForShortNoticeRecords when it
 * holds no meaningful value. Each method opens and closes its own connection and catches its own
 * errors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// PTaxRequestForShortNotice DataBase Layer(DBL).
	/// </summary>
	public class PTaxRequestForShortNoticeDBL
	{
		/// <summary>
		/// Reads the first row for the client and tax-year ID into an initialised object. A NULL
		/// shortnoarequested is mapped to "", and any other value is stored in ShortNotice as its
		/// text form.
		/// </summary>
		public clsPTaxRequestForShortNotice FetchRequestForShortNoticeRecord(int intClientID , int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;
			clsPTaxRequestForShortNotice _objPTaxRequestForShortNotice=new clsPTaxRequestForShortNotice();
			_objPTaxRequestForShortNotice.InitDatabaseField();
			try
			{

				string strSQL = @"Select * From PTaxRequestForShortNotice " + 
					"Where ClientID = " + intClientID.ToString() +
					" And PTaxYearID = " + intPTaxYearID.ToString() ;
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSQL, objCon);            
				objSQLReader = objCmd.ExecuteReader();
				if ( objSQLReader.Read() ) 
				{
					_objPTaxRequestForShortNotice.ClientID = GlobalFunction.SetIntegerValue(objSQLReader["ClientID"].ToString());
					_objPTaxRequestForShortNotice.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLReader["PTaxYearID"].ToString());
					if( !Convert.IsDBNull(objSQLReader["shortnoarequested"]) )
					{
						_objPTaxRequestForShortNotice.ShortNotice=objSQLReader["shortnoarequested"].ToString();
					}
					else
					{
						_objPTaxRequestForShortNotice.ShortNotice ="";
					}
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
			return _objPTaxRequestForShortNotice;			
		}
		
		/// <summary>
		/// Works like FetchRequestForShortNoticeRecord but filters on intLastYrPTaxYearID and skips
		/// the DBNull check. DBNull.ToString() returns "", so a NULL still gives "". The returned
		/// PTaxYearID is the stored one, so a caller saving this object under another year must set
		/// PTaxYearID first.
		/// </summary>
		public clsPTaxRequestForShortNotice FetchPrevYearRecord(int intClientID , int intLastYrPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;
			clsPTaxRequestForShortNotice _objPTaxRequestForShortNotice=new clsPTaxRequestForShortNotice();
			_objPTaxRequestForShortNotice.InitDatabaseField();
			try
			{

				string strSQL = @"Select * From PTaxRequestForShortNotice " + 
					"Where ClientID = " + intClientID.ToString() +
					" And PTaxYearID = " + intLastYrPTaxYearID.ToString() ;
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSQL, objCon);            
				objSQLReader = objCmd.ExecuteReader();
				if ( objSQLReader.Read() ) 
				{
					_objPTaxRequestForShortNotice.ClientID = GlobalFunction.SetIntegerValue(objSQLReader["ClientID"].ToString());
					_objPTaxRequestForShortNotice.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLReader["PTaxYearID"].ToString());
					_objPTaxRequestForShortNotice.ShortNotice=objSQLReader["shortnoarequested"].ToString();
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
			return _objPTaxRequestForShortNotice;			
		}

		
		/// <summary>
		/// Writes the ShortNotice value. A count of rows for the client and tax-year ID chooses
		/// UPDATE, which changes all matching rows, or INSERT. The command used for the count is
		/// reused with new text after the reader is closed and the connection is reopened. When the
		/// write does not throw, the refresh status is set to "Yes". IsBlankData then runs after
		/// the finally block, even after a failure, and may delete the row again.
		/// </summary>
		public void SaveRequestForShortNoticeRecords(clsPTaxRequestForShortNotice _objPTaxRequestForShortNotice,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;
			SqlDataReader objSQLReader = null;
			string strSQL="";
		
			try
			{
				Int32 RecordCount=0;
				strSQL="Select count(*) as RECCOUNT  From PTaxRequestForShortNotice Where ClientID = " + _objPTaxRequestForShortNotice.ClientID.ToString();
				strSQL=strSQL + " And PTaxYearID = " + _objPTaxRequestForShortNotice.PTaxYearID.ToString();
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();
				objCmd = new SqlCommand(strSQL,objCon);	
				objSQLReader = objCmd.ExecuteReader();	
				if( objSQLReader.Read() )
					RecordCount=GlobalFunction.SetIntegerValue(objSQLReader["RECCOUNT"].ToString());
				objSQLReader.Close();
				objCon.Close();

				if ( RecordCount > 0 )
				{
					strSQL = "Update PTaxRequestForShortNotice Set shortnoarequested=@shortnoarequested ";
					strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{
					strSQL = "Insert into PTaxRequestForShortNotice(ClientID, PTaxYearID, shortnoarequested) ";
					strSQL = strSQL + "Values(@ClientID, @PTaxYearID, @shortnoarequested) SELECT @@IDENTITY AS ID";
				}				

				objCon.Open();
				objCmd.CommandText=strSQL;
				CommonFunc.AddIntParameter( objCmd, "@ClientID", _objPTaxRequestForShortNotice.ClientID); 
				CommonFunc.AddIntParameter( objCmd, "@PTaxYearID", _objPTaxRequestForShortNotice.PTaxYearID);
				CommonFunc.AddCharParameter( objCmd, "@shortnoarequested",_objPTaxRequestForShortNotice.ShortNotice);

				objCmd.ExecuteNonQuery();
				objCon.Close();
				objCmd.Dispose();
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxRequestForShortNotice.ClientID, _objPTaxRequestForShortNotice.PTaxYearID,"Yes" ,SQLConnectionString);				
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
			IsBlankData(_objPTaxRequestForShortNotice.ClientID, _objPTaxRequestForShortNotice.PTaxYearID, SQLConnectionString,TaxYear);
		}
		
		/// <summary>
		/// Deletes the row for the client and tax-year ID when every column other than ClientID,
		/// PTaxYearID and ID is blank. It uses the same test as the real-estate funds check: the
		/// text is trimmed, trailing '0's and then trailing '.'s are removed, and "", "0" or "NO"
		/// in any case counts as blank. So a shortnoarequested of "No" or NULL removes the row,
		/// while "Yes" keeps it.
		/// </summary>
		public void IsBlankData(int intClientID, int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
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
				strSelect = @"Select * From PTaxRequestForShortNotice Where ClientID = " + intClientID.ToString();
				strSelect=strSelect+ " And PTaxYearID = " + intPTaxYearID.ToString();
				
				objCon = new SqlConnection(SQLConnectionString);
				objCon.Open();            
				objCmd = new SqlCommand(strSelect, objCon);            
				objSQLReader = objCmd.ExecuteReader();
				if ( objSQLReader.Read() ) 
				{
					for	(i=0; i < objSQLReader.FieldCount; i++)
					{
						if(objSQLReader.GetName(i).ToString() != "ClientID" && objSQLReader.GetName(i).ToString() != "PTaxYearID" && objSQLReader.GetName(i).ToString() != "ID" )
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
				objCon.Close();
				objCmd.Dispose();				
				// When no row was read, blnValue stays false and the delete below runs against no
				// rows.
				if(blnValue==false)
				{
					DeleteRequestForShortNoticeRecords(intClientID,intPTaxYearID,SQLConnectionString,TaxYear);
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
		/// Deletes all rows for the client and tax-year ID with a parameterised statement. Any
		/// exception is caught and not reported to the caller.
		/// </summary>
		public void DeleteRequestForShortNoticeRecords(int intClientID, int intPTaxYearID,string SQLConnectionString,Int32 TaxYear)
		{
			SqlConnection objCon = null;	
			SqlCommand objCmd = null;

			try
			{
				string strDelete = "Delete From PTaxRequestForShortNotice Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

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
		

	}
	
}
