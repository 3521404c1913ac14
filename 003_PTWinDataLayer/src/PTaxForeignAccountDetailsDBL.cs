/*
 * Reads and writes the PTaxForeignAccountDetails rows for a ClientID and PTaxYearID pair. Data
 * moves between SQL Server and either a DataTable or a clsPTaxForeignAccountDetails object,
 * covering the two key columns plus twenty money columns. Each method opens its own SqlConnection,
 * runs its query, and closes everything in a finally block. Any exception is caught and dropped,
 * so callers get an empty table or an object that may hold only InitDatabaseField values, with no
 * error to show for it. Saving picks update or insert from a row count, flags the pair for
 * recalculation, and then calls IsBlankData, which deletes the row again when every non-key column
 * reads as zero, empty or "No".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// The class holds no fields, so calls on one instance share no state; each method builds and
	/// tears down its own connection and command from the connection string passed in.
	/// </summary>
	public class PTaxForeignAccountDetailsDBL
	{
		/// <summary>
		/// Returns every column of every row matching the client and year as a DataTable. Failures
		/// are swallowed, so the table can come back with no rows and no columns, and a failure
		/// looks the same as a missing row.
		/// </summary>
		public DataTable FetchForeignAccountDetailsRecordDTBL(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
		{
			SqlConnection conObj = null;
			SqlCommand sqlcomobj = null;
			SqlDataAdapter sqlDAObj = null;

			string sqlComm = "";
			DataTable dtTemp = new DataTable();

			// Both IDs are ints, so only digits and an optional minus sign reach the SQL text; for
			// client 42 and year 7 the filter reads clientid= 42 And ptaxyearid= 7.
			sqlComm = "select * from PTaxForeignAccountDetails where clientid= " + intClientID.ToString() + " And ptaxyearid= " + intPTaxYearID.ToString();

			try
			{		
				conObj = new SqlConnection(SQLConnectionString);
				conObj.Open();
								
				sqlcomobj = new SqlCommand(sqlComm, conObj);
				sqlDAObj = new SqlDataAdapter(sqlcomobj);
				// Fill leaves an already open connection open, so closing it is left to the
				// finally block.
				sqlDAObj.Fill(dtTemp);
				
			}
			catch{}
			finally
			{
				// Cleanup runs whether or not the query succeeded. Each object is null-checked
				// because an exception in a constructor or in Open leaves the later objects
				// unassigned.
				if (sqlDAObj != null)
				{
					sqlDAObj.Dispose();
				}
				if (conObj!= null)
				{
					conObj.Close();
				}
				if (sqlcomobj != null )
				{
					sqlcomobj.Dispose();
				}
			}

			return dtTemp;

		}
		
		/// <summary>
		/// Maps the first row matching the client and year onto a new clsPTaxForeignAccountDetails.
		/// The object is created and reset with InitDatabaseField before the connection opens, so
		/// once those two calls succeed, that object is returned even if the connection or query
		/// fails. Any field not yet read keeps its InitDatabaseField value.
		/// </summary>
		public clsPTaxForeignAccountDetails FetchForeignAccountDetailsRecord(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
		{
			SqlConnection conObj = null;
			SqlCommand sqlcomobj = null;
			SqlDataReader sqlDtrObj = null;

			clsPTaxForeignAccountDetails objPTaxForeignAccounts=null;
			try
			{
				string sqlComm = "Select * From PTaxForeignAccountDetails Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

				objPTaxForeignAccounts = new clsPTaxForeignAccountDetails();
				objPTaxForeignAccounts.InitDatabaseField();

				conObj = new SqlConnection(SQLConnectionString);
				conObj.Open();

				sqlcomobj = new SqlCommand(sqlComm, conObj);
				sqlDtrObj = sqlcomobj.ExecuteReader();

				// Only the first row is read, so further rows for the same key pair are ignored.
				// If no row matches, the object keeps its InitDatabaseField values.
				if (sqlDtrObj.Read())
				{					
					// The IDs go through ToString and SetIntegerValue, while the money columns
					// hand the raw column value, DBNull included, to SetDoubleValue. A column name
					// missing from the result makes the indexer throw IndexOutOfRangeException.
					// The empty catch absorbs it and leaves the remaining fields at their
					// defaults.
					objPTaxForeignAccounts.ClientID= GlobalFunction.SetIntegerValue( sqlDtrObj["ClientID"].ToString());
					objPTaxForeignAccounts.PTaxYearID =GlobalFunction.SetIntegerValue(sqlDtrObj["PTaxYearID"].ToString());
					
					objPTaxForeignAccounts.fba20self = GlobalFunction.SetDoubleValue(sqlDtrObj["fba20self"]);
					objPTaxForeignAccounts.fba20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["fba20spouse"]);
					objPTaxForeignAccounts.lprelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttax20self"]);
					objPTaxForeignAccounts.lprelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttax20spouse"]);
					objPTaxForeignAccounts.lpnonrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttax20self"]);
					objPTaxForeignAccounts.lpnonrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttax20spouse"]);
					objPTaxForeignAccounts.lprelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttaxgain20self"]);
					objPTaxForeignAccounts.lprelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.lpnonrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttaxgain20self"]);
					objPTaxForeignAccounts.lpnonrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.ofrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttax20self"]);
					objPTaxForeignAccounts.ofrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttax20spouse"]);
					objPTaxForeignAccounts.ofnonrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttax20self"]);
					objPTaxForeignAccounts.ofnonrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttax20spouse"]);
					objPTaxForeignAccounts.ofrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttaxgain20self"]);
					objPTaxForeignAccounts.ofrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.ofnonrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttaxgain20self"]);
					objPTaxForeignAccounts.ofnonrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.oopamountacquired20self = GlobalFunction.SetDoubleValue(sqlDtrObj["oopamountacquired20self"]);
					objPTaxForeignAccounts.oopamountacquired20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["oopamountacquired20spouse"]);
				
				}
				
			}
			catch{}
			finally
			{
				// The reader is closed before the connection it runs on, and the command is
				// disposed last; all three steps run even after a failure.
				if (sqlDtrObj != null)
				{
					sqlDtrObj.Close();
				}
				if (conObj!= null)
				{
					conObj.Close();
				}
				if (sqlcomobj != null )
				{
					sqlcomobj.Dispose();
				}

			}
			return objPTaxForeignAccounts;
		}
		
		/// <summary>
		/// Runs the same query and field mapping as FetchForeignAccountDetailsRecord, with the same
		/// behaviour on no row or failure. A column added to the table has to be mapped here, in
		/// the other two fetch methods, and in both save statements.
		/// </summary>
		public clsPTaxForeignAccountDetails FetchObjectForeignAccountDetailsRecord(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
		{
			SqlConnection conObj = null;
			SqlCommand sqlcomobj = null;
			SqlDataReader sqlDtrObj = null;

			clsPTaxForeignAccountDetails objPTaxForeignAccounts=null;
			try
			{
				string sqlComm = "Select * From PTaxForeignAccountDetails Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

				objPTaxForeignAccounts = new clsPTaxForeignAccountDetails();
				objPTaxForeignAccounts.InitDatabaseField();

				conObj = new SqlConnection(SQLConnectionString);
				conObj.Open();

				sqlcomobj = new SqlCommand(sqlComm, conObj);
				sqlDtrObj = sqlcomobj.ExecuteReader();

				// Reads the first matching row only; when none exists, the fields stay at their
				// InitDatabaseField values.
				if (sqlDtrObj.Read())
				{					
					objPTaxForeignAccounts.ClientID= GlobalFunction.SetIntegerValue( sqlDtrObj["ClientID"].ToString());
					objPTaxForeignAccounts.PTaxYearID =GlobalFunction.SetIntegerValue(sqlDtrObj["PTaxYearID"].ToString());
					
					objPTaxForeignAccounts.fba20self = GlobalFunction.SetDoubleValue(sqlDtrObj["fba20self"]);
					objPTaxForeignAccounts.fba20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["fba20spouse"]);
					objPTaxForeignAccounts.lprelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttax20self"]);
					objPTaxForeignAccounts.lprelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttax20spouse"]);
					objPTaxForeignAccounts.lpnonrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttax20self"]);
					objPTaxForeignAccounts.lpnonrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttax20spouse"]);
					objPTaxForeignAccounts.lprelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttaxgain20self"]);
					objPTaxForeignAccounts.lprelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.lpnonrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttaxgain20self"]);
					objPTaxForeignAccounts.lpnonrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.ofrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttax20self"]);
					objPTaxForeignAccounts.ofrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttax20spouse"]);
					objPTaxForeignAccounts.ofnonrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttax20self"]);
					objPTaxForeignAccounts.ofnonrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttax20spouse"]);
					objPTaxForeignAccounts.ofrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttaxgain20self"]);
					objPTaxForeignAccounts.ofrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.ofnonrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttaxgain20self"]);
					objPTaxForeignAccounts.ofnonrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.oopamountacquired20self = GlobalFunction.SetDoubleValue(sqlDtrObj["oopamountacquired20self"]);
					objPTaxForeignAccounts.oopamountacquired20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["oopamountacquired20spouse"]);
				
				}


			}
			catch{}
			finally
			{
				if (sqlDtrObj != null)
				{
					sqlDtrObj.Close();
				}
				if (conObj!= null)
				{
					conObj.Close();
				}
				if (sqlcomobj != null )
				{
					sqlcomobj.Dispose();
				}

			}
			return objPTaxForeignAccounts;
		}
		/// <summary>
		/// Loads the row whose PTaxYearID equals intLastYrPTaxYearID. That value goes straight into
		/// the WHERE clause against the PTaxYearID key, so it has to be a year ID key rather than a
		/// calendar year.
		/// </summary>
		public clsPTaxForeignAccountDetails FetchPrevYearRecord(string SQLConnectionString, int intClientID, int intLastYrPTaxYearID, int TaxYear)
		{
			SqlConnection conObj = null;
			SqlCommand sqlcomobj = null;
			SqlDataReader sqlDtrObj = null;

			clsPTaxForeignAccountDetails objPTaxForeignAccounts =null;
			try
			{
				string sqlComm = "Select * From PTaxForeignAccountDetails Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();

				objPTaxForeignAccounts = new clsPTaxForeignAccountDetails();
				objPTaxForeignAccounts.InitDatabaseField();

				conObj = new SqlConnection(SQLConnectionString);
				conObj.Open();

				sqlcomobj = new SqlCommand(sqlComm, conObj);
				sqlDtrObj = sqlcomobj.ExecuteReader();

				if (sqlDtrObj.Read())
				{					
					objPTaxForeignAccounts.ClientID= GlobalFunction.SetIntegerValue( sqlDtrObj["ClientID"].ToString());
					objPTaxForeignAccounts.PTaxYearID =GlobalFunction.SetIntegerValue(sqlDtrObj["PTaxYearID"].ToString());
					
					objPTaxForeignAccounts.fba20self = GlobalFunction.SetDoubleValue(sqlDtrObj["fba20self"]);
					objPTaxForeignAccounts.fba20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["fba20spouse"]);
					objPTaxForeignAccounts.lprelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttax20self"]);
					objPTaxForeignAccounts.lprelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttax20spouse"]);
					objPTaxForeignAccounts.lpnonrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttax20self"]);
					objPTaxForeignAccounts.lpnonrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttax20spouse"]);
					objPTaxForeignAccounts.lprelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttaxgain20self"]);
					objPTaxForeignAccounts.lprelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lprelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.lpnonrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttaxgain20self"]);
					objPTaxForeignAccounts.lpnonrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["lpnonrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.ofrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttax20self"]);
					objPTaxForeignAccounts.ofrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttax20spouse"]);
					objPTaxForeignAccounts.ofnonrelevanttax20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttax20self"]);
					objPTaxForeignAccounts.ofnonrelevanttax20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttax20spouse"]);
					objPTaxForeignAccounts.ofrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttaxgain20self"]);
					objPTaxForeignAccounts.ofrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.ofnonrelevanttaxgain20self = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttaxgain20self"]);
					objPTaxForeignAccounts.ofnonrelevanttaxgain20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["ofnonrelevanttaxgain20spouse"]);
					objPTaxForeignAccounts.oopamountacquired20self = GlobalFunction.SetDoubleValue(sqlDtrObj["oopamountacquired20self"]);
					objPTaxForeignAccounts.oopamountacquired20spouse = GlobalFunction.SetDoubleValue(sqlDtrObj["oopamountacquired20spouse"]);
				
				}
				else
				{
					// Resets an object that was already reset when it was created, so a missing
					// prior-year row yields a default object rather than null.
					objPTaxForeignAccounts.InitDatabaseField();
				}


			}
			catch{}
			finally
			{
				if (sqlDtrObj != null)
				{
					sqlDtrObj.Close();
				}
				if (conObj!= null)
				{
					conObj.Close();
				}
				if (sqlcomobj != null )
				{
					sqlcomobj.Dispose();
				}

			}
			return objPTaxForeignAccounts;
		}
		
		#region "Save

		/// <summary>
		/// Writes the object's twenty money fields to the row keyed by the object's own ClientID
		/// and PTaxYearID, updating an existing row and otherwise inserting one. It then marks the
		/// pair for recalculation and runs IsBlankData. Failures are swallowed, so the caller gets
		/// no sign that nothing was written.
		/// </summary>
		public void SaveForeignAccountDetailsRecords(clsPTaxForeignAccountDetails _objPTaxForeignAccounts, 
			string SQLConnectionString, int intFBANUM, int TaxYear)
		{
			SqlConnection conObj = null;
			SqlCommand sqlcomobj = null;
			SqlDataReader sqlDtrObj = null;

			try
			{
				int intCnt = 0;
				string sqlComm = "";

				// This count probe chooses the statement: a RECCOUNT of 1 or more takes the update
				// path, and 0 takes the insert path.
				sqlComm = "Select count(*) as RECCOUNT  From PTaxForeignAccountDetails Where ClientID = " + _objPTaxForeignAccounts.ClientID.ToString();
				sqlComm = sqlComm + " And PTaxYearID = " + _objPTaxForeignAccounts.PTaxYearID.ToString();

				conObj = new SqlConnection(SQLConnectionString);
				conObj.Open();

				sqlcomobj = new SqlCommand(sqlComm, conObj);
				sqlDtrObj = sqlcomobj.ExecuteReader();

				if (sqlDtrObj.Read())
				{
					// A count of 2 still takes the update path, and its WHERE clause then rewrites
					// every row for the pair.
					intCnt = GlobalFunction.SetIntegerValue(sqlDtrObj["RECCOUNT"].ToString());
				}

				// The reader has to be closed before the same command and connection run another
				// statement, since an open SqlDataReader blocks further commands on its connection
				// unless the connection string enables MARS.
				sqlDtrObj.Close();
				if (intCnt > 0)
				{
					sqlComm = "Update PTaxForeignAccountDetails Set  ";
                    // The update writes every money column from the object, so a field left at its
                    // default overwrites what the row held. The key columns appear only in the
                    // WHERE clause and never change.
                    sqlComm += " fba20self=@fba20self,fba20spouse=@fba20spouse , lprelevanttax20self =@lprelevanttax20self , lprelevanttax20spouse =@lprelevanttax20spouse , lpnonrelevanttax20self =@lpnonrelevanttax20self , lpnonrelevanttax20spouse =@lpnonrelevanttax20spouse , lprelevanttaxgain20self =@lprelevanttaxgain20self , lprelevanttaxgain20spouse =@lprelevanttaxgain20spouse , lpnonrelevanttaxgain20self =@lpnonrelevanttaxgain20self , lpnonrelevanttaxgain20spouse =@lpnonrelevanttaxgain20spouse , ofrelevanttax20self =@ofrelevanttax20self , ofrelevanttax20spouse =@ofrelevanttax20spouse , ofnonrelevanttax20self =@ofnonrelevanttax20self , ofnonrelevanttax20spouse =@ofnonrelevanttax20spouse , ofrelevanttaxgain20self =@ofrelevanttaxgain20self , ofrelevanttaxgain20spouse = @ofrelevanttaxgain20spouse , ofnonrelevanttaxgain20self =@ofnonrelevanttaxgain20self , ofnonrelevanttaxgain20spouse =@ofnonrelevanttaxgain20spouse , oopamountacquired20self =@oopamountacquired20self , oopamountacquired20spouse =@oopamountacquired20spouse ";

					sqlComm += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{
					// The column list here and the VALUES list below pair up by position, so both
					// must keep the same order: keys first, then the twenty money columns.
					sqlComm = "Insert into PTaxForeignAccountDetails (ClientID, PTaxYearID,  ";
                    sqlComm += " fba20self,fba20spouse , lprelevanttax20self , lprelevanttax20spouse  , lpnonrelevanttax20self  , lpnonrelevanttax20spouse  , lprelevanttaxgain20self  , lprelevanttaxgain20spouse  , lpnonrelevanttaxgain20self  , lpnonrelevanttaxgain20spouse  , ofrelevanttax20self  , ofrelevanttax20spouse  , ofnonrelevanttax20self  , ofnonrelevanttax20spouse  , ofrelevanttaxgain20self  , ofrelevanttaxgain20spouse  , ofnonrelevanttaxgain20self  , ofnonrelevanttaxgain20spouse  , oopamountacquired20self  , oopamountacquired20spouse ) ";

                    sqlComm += "Values(@ClientID, @PTaxYearID, @fba20self,@fba20spouse , @lprelevanttax20self , @lprelevanttax20spouse  , @lpnonrelevanttax20self  , @lpnonrelevanttax20spouse  , @lprelevanttaxgain20self  , @lprelevanttaxgain20spouse  , @lpnonrelevanttaxgain20self  , @lpnonrelevanttaxgain20spouse  , @ofrelevanttax20self  , @ofrelevanttax20spouse  , @ofnonrelevanttax20self  , @ofnonrelevanttax20spouse  , @ofrelevanttaxgain20self  , @ofrelevanttaxgain20spouse  , @ofnonrelevanttaxgain20self  , @ofnonrelevanttaxgain20spouse  , @oopamountacquired20self  , @oopamountacquired20spouse)  SELECT @@IDENTITY AS ID";
					
				}

				// Closing the reader leaves the connection open, so this branch normally does
				// nothing; it reopens the connection only if it is found closed.
				if (conObj.State == ConnectionState.Closed)
				{
					conObj.Open();
				}
				// The command built for the count is reused with new text. It had no parameters,
				// so the ones added below are its only ones and serve whichever statement was
				// chosen.
				sqlcomobj.CommandText = sqlComm;
				
				
				// Update and insert both reference @ClientID, @PTaxYearID and all twenty money
				// parameters, so one parameter set serves both. A column added to either statement
				// needs its parameter added here.
				CommonFunc.AddIntParameter(sqlcomobj, "@ClientID", _objPTaxForeignAccounts.ClientID);
				CommonFunc.AddIntParameter(sqlcomobj, "@PTaxYearID", _objPTaxForeignAccounts.PTaxYearID);


				CommonFunc.AddDblParameter(sqlcomobj, "@fba20self", _objPTaxForeignAccounts.fba20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@fba20spouse", _objPTaxForeignAccounts.fba20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@lprelevanttax20self", _objPTaxForeignAccounts.lprelevanttax20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@lprelevanttax20spouse", _objPTaxForeignAccounts.lprelevanttax20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@lpnonrelevanttax20self", _objPTaxForeignAccounts.lpnonrelevanttax20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@lpnonrelevanttax20spouse", _objPTaxForeignAccounts.lpnonrelevanttax20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@lprelevanttaxgain20self", _objPTaxForeignAccounts.lprelevanttaxgain20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@lprelevanttaxgain20spouse", _objPTaxForeignAccounts.lprelevanttaxgain20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@lpnonrelevanttaxgain20self", _objPTaxForeignAccounts.lpnonrelevanttaxgain20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@lpnonrelevanttaxgain20spouse", _objPTaxForeignAccounts.lpnonrelevanttaxgain20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofrelevanttax20self", _objPTaxForeignAccounts.ofrelevanttax20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofrelevanttax20spouse", _objPTaxForeignAccounts.ofrelevanttax20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofnonrelevanttax20self", _objPTaxForeignAccounts.ofnonrelevanttax20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofnonrelevanttax20spouse", _objPTaxForeignAccounts.ofnonrelevanttax20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofrelevanttaxgain20self", _objPTaxForeignAccounts.ofrelevanttaxgain20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofrelevanttaxgain20spouse", _objPTaxForeignAccounts.ofrelevanttaxgain20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofnonrelevanttaxgain20self", _objPTaxForeignAccounts.ofnonrelevanttaxgain20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@ofnonrelevanttaxgain20spouse", _objPTaxForeignAccounts.ofnonrelevanttaxgain20spouse);
				CommonFunc.AddDblParameter(sqlcomobj, "@oopamountacquired20self", _objPTaxForeignAccounts.oopamountacquired20self);
				CommonFunc.AddDblParameter(sqlcomobj, "@oopamountacquired20spouse", _objPTaxForeignAccounts.oopamountacquired20spouse);

				// An SQL error here jumps to the catch and skips the refresh flag below.
				sqlcomobj.ExecuteNonQuery();

				// Sets the refresh status to "Yes" for this client and year through CommonFunc,
				// passing the same connection string. This line is reached only when the write
				// returned without an exception.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxForeignAccounts.ClientID, _objPTaxForeignAccounts.PTaxYearID, "Yes", SQLConnectionString);
			}
			catch{}
			finally
			{
				// The reader was already closed after the count; closing a SqlDataReader a second
				// time is allowed.
				if (sqlDtrObj != null)
				{
					sqlDtrObj.Close();
				}
				if (conObj!= null)
				{
					conObj.Close();
				}
				if (sqlcomobj != null )
				{
					sqlcomobj.Dispose();
				}
			}
			// Runs after the finally block, so it runs whether or not the save succeeded. A row
			// just written with all money fields zero is read back and deleted, which keeps
			// all-blank rows out of the table.
			IsBlankData(SQLConnectionString, _objPTaxForeignAccounts.ClientID, _objPTaxForeignAccounts.PTaxYearID, TaxYear);
		}
		#endregion

		#region "Delete"
		/// <summary>
		/// Reads the row for the client and year and deletes it when none of its non-key columns
		/// holds a meaningful value. After trimming whitespace, then trailing '0' characters, then
		/// trailing '.' characters, a value counts as blank when it is empty, "0", "0.00" or, in
		/// any case, "NO". Example: "0.00" becomes "0." and then "0", which is blank; "150.50"
		/// becomes "150.5" and stops the scan.
		/// </summary>
		public void IsBlankData(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
		{
			SqlConnection conObj = null;
			SqlCommand sqlcomobj = null;
			SqlDataReader sqlDtrObj = null;

			try
			{
				int intCnt = 0;
				string sqlComm = "";
				bool booRecordFound = false;
 
				sqlComm = "Select * From PTaxForeignAccountDetails Where ClientID = " + intClientID.ToString();
				sqlComm = sqlComm + " And PTaxYearID = " + intPTaxYearID.ToString();


				conObj = new SqlConnection(SQLConnectionString);
				conObj.Open();

				sqlcomobj = new SqlCommand(sqlComm, conObj);
				sqlDtrObj = sqlcomobj.ExecuteReader();

				// When no row exists, booRecordFound stays false and the delete below still runs,
				// removing nothing.
				if (sqlDtrObj.Read())
				{
					for (intCnt = 0; intCnt < sqlDtrObj.FieldCount; intCnt++)
					{
						// The key columns are skipped by an exact, case-sensitive name match, so
						// the exclusion depends on the columns being named exactly ClientID and
						// PTaxYearID. A key column that slipped through would hold a non-zero ID
						// and keep every row.
						if (sqlDtrObj.GetName(intCnt).ToString() != "ClientID" && sqlDtrObj.GetName(intCnt).ToString() != "PTaxYearID" )
						{
							string strTemp = "", strNewTemp = "";

							// A NULL column converts to an empty string through DBNull.ToString,
							// so it counts as blank.
							strTemp = sqlDtrObj[intCnt].ToString().Trim();
							// Trimming trailing zeros turns "0" into "" and "0.0" into "0." (then
							// "0" after the dot trim), both blank. A whole number such as "100"
							// becomes "1" and stays non-blank, so the trimmed text is only tested,
							// never stored.
							strNewTemp = strTemp.TrimEnd(new char[] { '0' });
							strNewTemp = strNewTemp.TrimEnd(new char[] { '.' });

							if (strNewTemp != "0" && strNewTemp.Trim().ToUpper() != "NO" && strNewTemp != "0.00" && strNewTemp != "")
							{
								booRecordFound = true;
								// One meaningful column is enough to keep the row, so the scan
								// stops at the first one.
								break;
							}
						}
					}


				}
				if (!booRecordFound)
				{
					// The delete opens its own connection while this method's reader is still open
					// on another. An exception there, like any other in this try, is swallowed.
					DeleteForeignAccountDetailsRecords(SQLConnectionString, intClientID, intPTaxYearID, TaxYear);
				}

			
			}
			catch{}
			finally
			{
				if (sqlDtrObj != null)
				{
					sqlDtrObj.Close();
				}
				if (conObj!= null)
				{
					conObj.Close();
				}
				if (sqlcomobj != null )
				{
					sqlcomobj.Dispose();
				}
			}

		}

		/// <summary>
		/// Deletes every row for the client and year, passing both IDs as parameters. A missing row
		/// deletes nothing, and errors are swallowed. IsBlankData calls it, and as a public method
		/// it also serves direct callers.
		/// </summary>
		public void DeleteForeignAccountDetailsRecords(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
		{
			SqlConnection conObj = null;
			SqlCommand sqlcomobj = null;

			try
			{
				string sqlComm = "Delete From PTaxForeignAccountDetails Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				
				conObj = new SqlConnection(SQLConnectionString);
				conObj.Open();

				sqlcomobj = new SqlCommand(sqlComm, conObj);

				CommonFunc.AddIntParameter(sqlcomobj, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(sqlcomobj, "@PTaxYearID", intPTaxYearID);

				sqlcomobj.ExecuteNonQuery();

			}
			catch{}
			finally
			{
				if (conObj!= null)
				{
					conObj.Close();
				}
				if (sqlcomobj != null )
				{
					sqlcomobj.Dispose();
				}
			}
		}
		#endregion
	}
	

}
