/*
 * Static helpers for the PTAX tables and for a short list of recent tax returns. Each database
 * method opens its own SqlConnection on BriteRel.ConnectionString, runs one statement against
 * PtaxSettings, PTAXAccountingYear, PTaxWorkflow, PTaxSelfEmployedIncome, PTaxSchedule or a named
 * table, closes what it opened and returns a scalar, a string, a DataTable or nothing. Most
 * failures are caught and swallowed: readers return the default they started with (empty string, 0
 * or false) and writers simply do nothing. The recent-returns methods keep the shared strTaxReturn
 * and strTaxReturnYearId lists index-aligned, holding at most ten client and year-ID pairs, and
 * save them as numbered Client and YearID values under strRegPath in the current user's registry.
 * Several methods read the current client, year and staff from BriteRel, so that selection must
 * already be set before they are called.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace PTAXAdministrationTool
{
	public partial class RelateFunctions
	{
		#region "PTax Settings Table Functions "
		/// <summary>
		/// This is to check whether data exists in Ptax Settings table or not.
		/// </summary>
		public static bool RecordsInPtaxSettings()
		{
			// Starts at zero, so a failed or empty read ends in false.
			Int32 intNoOfRecs = 0;

			string strSelectQry = "Select Count(*) as RECCOUNT " +
				" from PtaxSettings";

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					// Count(*) always returns exactly one row, so this branch runs whenever the
					// query succeeds; the value goes through its string form before becoming an
					// Int32.
					intNoOfRecs = Convert.ToInt32(Pdr["RECCOUNT"].ToString());
				}
				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				// Any positive count means rows exist; with 3 rows this returns true, and
				// SetAgentstainnumber will then update all three.
				if (intNoOfRecs > 0)
				{
					return true;
				}
				else
				{
					return false;
				}


			}
			catch
			{
				// A failed count also returns false, so after such a failure SetAgentstainnumber
				// takes its insert branch.
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
				return false;
			}
	

		}


		/// <summary>
		/// Returns Agentstainnumber from the first row the server sends back, or an empty string
		/// when the table is empty, the value is DBNull or the query fails. There is no ORDER BY,
		/// so when several rows exist the server decides which one comes first.
		/// </summary>
		public static string GetAgentstainnumber()
		{

			string strAgentTAIN="";

			string strSelectQry = "Select Agentstainnumber From PtaxSettings";

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					strAgentTAIN = Pdr["Agentstainnumber"].ToString();
				}
				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return strAgentTAIN;


			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return strAgentTAIN;

			}
	

		}

		/// <summary>
		/// Chooses between update and insert through RecordsInPtaxSettings, which runs on its own
		/// connection before this one opens. The update has no WHERE clause, so it writes the value
		/// into every existing row; the insert adds a single row holding only this column. Errors
		/// are swallowed and nothing is returned.
		/// </summary>
		public static void SetAgentstainnumber(string strAgentTAIN)
		{

			bool boolRecInDB = RecordsInPtaxSettings();

			string strQry="";

			if (boolRecInDB==true)
			{

				strQry = "Update PtaxSettings Set " +
					"Agentstainnumber = @Agentstainnumber ";

			}
			else
			{

				strQry = "Insert into PtaxSettings " +
					"(Agentstainnumber) " +
					"values " +
					"(@Agentstainnumber) ";



			}




			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strQry, Pcon);

			// One parameter serves both statements, because both use the name @Agentstainnumber.
			AddCharParameter(Pcom, "@Agentstainnumber", strAgentTAIN);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				Pcom.ExecuteNonQuery();

				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();
			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}
	

		}



		/// <summary>
		/// Writes LastChangedOn to every PTAXAccountingYear row matching both ids. The ids are
		/// placed into the SQL text as numbers, and the date is passed as a parameter.
		/// </summary>
		public static void UpdateLastChangeOn(int intClientID,int intPTaxYearID,DateTime dtLastDateTime)
		{
			string strInsertQry = "Update PTAXAccountingYear Set " +
				"LastChangedOn = @LastChangedOn " +
				"Where ClientID = " + intClientID.ToString() +
				" And PTaxYearID = " + intPTaxYearID.ToString();

			SqlConnection Pcon =  new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strInsertQry, Pcon);

			AddDateParameter(Pcom, "@LastChangedOn", dtLastDateTime);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				Pcom.ExecuteNonQuery();

				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}


		}


		/// <summary>
		/// Chooses the client's rows whose PeriodTo calendar year equals that client's latest
		/// PeriodTo year, and reads LastChangedOn from the first one. The date is returned as text
		/// only when its year is 2000 or later; otherwise the result is an empty string.
		/// </summary>
		public static string MaxYearLastChangedon(int intClientID)
		{

			// Convert.ToDateTime(null) gives DateTime.MinValue (year 1), which stays in place when
			// no row is read.
			DateTime dtLastChangedOn=Convert.ToDateTime(null);

			string strLastChangedOn="";
			string strSelectQry = "select lastchangedon " +
				"from ptaxaccountingyear " +
				"where clientid = " + intClientID.ToString() +
				" and year(Periodto) = " + 
				"(Select max(year(periodto)) From PTAXAccountingyear where ClientID = " +  intClientID.ToString() + " ) ";

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					dtLastChangedOn = SetDateTimeValue(Pdr["lastchangedon"].ToString());
				}

				// If no row was read, the year is 1, which fails this test, so the result is "". A
				// stored date in 1999 is also reported as empty.
				if (dtLastChangedOn.Year >= 2000)
				{
					strLastChangedOn = dtLastChangedOn.ToString();
				}
				else
				{
					strLastChangedOn="";
				}

				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return strLastChangedOn;


			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return strLastChangedOn;

			}

		}


		/// <summary>
		/// Uses the same row selection as MaxYearLastChangedon but reads SubmissionDate.
		/// UpdateNotificationNoANDSubmissionDate is the method that stamps this column.
		/// </summary>
		public static string MaxYearSubmissionDate(int intClientID)
		{

			DateTime dtSubmissionDate= Convert.ToDateTime(null);
			string strSubmissionDate="";
			
			string strSelectQry = "select SubmissionDate " +
				"from ptaxaccountingyear " +
				"where clientid = " + intClientID.ToString() +
				" and year(Periodto) = " + 
				"(Select max(year(periodto)) From PTAXAccountingyear where ClientID = " +  intClientID.ToString() + " ) ";

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					dtSubmissionDate = SetDateTimeValue(Pdr["SubmissionDate"].ToString());
				
					// The test compares against DateTime.MinValue rather than the 2000 cutoff used
					// for LastChangedOn, so any other date, however early, is returned as text.
					if (dtSubmissionDate != Convert.ToDateTime(null))
					{
						strSubmissionDate = dtSubmissionDate.ToString();
					}
				}
			
				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return strSubmissionDate;


			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return strSubmissionDate;

			}

		}

		/// <summary>
		/// Uses the same latest-PeriodTo-year selection and returns NotificationNO as text. A
		/// DBNull value turns into an empty string, so a missing row and a null column both come
		/// back as "".
		/// </summary>
		public static string MaxYearNotificationNo(int intClientID)
		{

			string strNotificationNo="";
			string strSelectQry = "select NotificationNO " +
				"from ptaxaccountingyear " +
				"where clientid = " + intClientID.ToString() +
				" and year(Periodto) = " + 
				"(Select max(year(periodto)) From PTAXAccountingyear where ClientID = " +  intClientID.ToString() + " ) ";

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					strNotificationNo = Pdr["NotificationNO"].ToString();
				}
			
				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return strNotificationNo;


			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
				return strNotificationNo;
			}

		}
		#endregion 


		#region "PTax Accounting Year- Staff Functions "

		/// <summary>
		/// Sets only the staff column of the row matching the client and year ID; no timestamp is
		/// changed.
		/// </summary>
		public static void LastChangeOnStaff(int intClientID,int intPTaxYearID,string strStaffCode)
		{
			string strInsertQry = "Update PTAXAccountingYear Set " +
				"staff = @Staff" +
				" Where ClientID = " + intClientID.ToString() +
				" And PTaxYearID = " + intPTaxYearID.ToString();

			SqlConnection Pcon =  new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strInsertQry, Pcon);

			Pcom.Parameters.Add(new SqlParameter("@Staff",SqlDbType.VarChar)); 
			// A null code is stored as an empty string, so the parameter always has a value;
			// SqlClient treats a null Value as a parameter that was not supplied.
			Pcom.Parameters["@Staff"].Value = (strStaffCode == null) ? "" : strStaffCode; 

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				Pcom.ExecuteNonQuery();

				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}


		}

		/// <summary>
		/// Picks the row with the client's highest PTaxYearID, not the latest PeriodTo year that
		/// the other MaxYear helpers use. The two choices can point to different rows. The staff
		/// value is trimmed before it is returned.
		/// </summary>
		public static string MaxYearStaffChangedon(int intClientID)
		{

			string strStaff="";
			string strSelectQry = "select staff " +
				"from ptaxaccountingyear " +
				"where clientid = " + intClientID.ToString() +
				" and ptaxyearid = (select max(ptaxyearid) from ptaxaccountingyear" +
				" where clientid = " + intClientID.ToString() + ")";

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					strStaff = Pdr["staff"].ToString().Trim();
				}

				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return strStaff;


			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return strStaff;

			}

		}
		#endregion
	

		#region  "PTax Functions"
		/// <summary>
		/// Returns the client's latest PeriodTo year as text. When the client has no rows, MAX
		/// yields NULL, the empty string makes Convert.ToInt32 throw, and the catch returns ""
		/// because strMaxYear has not yet been set.
		/// </summary>
		public static string GetMaxPTAXYear(int intClientID)
		{

			Int32 intMaxYear=0;
			string strMaxYear="";
			string strSelectQry = "Select max(year(periodto)) as MaxYear From PTAXAccountingyear "  +
				"where ClientID = " + intClientID.ToString();

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					intMaxYear = Convert.ToInt32(Pdr["MaxYear"].ToString());
				}

				strMaxYear = intMaxYear.ToString();

				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return strMaxYear;
			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return strMaxYear;

			}

		}

		/// <summary>
		/// Checks whether the client has a row whose PeriodTo year is intYear minus one. For
		/// intYear 2010 it returns "2009" if such a row exists, and "0" if none does, because the
		/// reader then returns no row and intMaxYear stays zero. It returns "" only when the query
		/// fails.
		/// </summary>
		public static string GetPrevPTAXYear(int intClientID,int intYear)
		{

			Int32 intMaxYear=0;
			string strMaxYear="";
			string strSelectQry = "Select year(periodto) as PrevYear from ptaxaccountingyear " +
				"where clientid =  " + intClientID.ToString() + 
				" and year(periodto) = " + (intYear-1).ToString();

			SqlConnection Pcon = new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strSelectQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					intMaxYear = Convert.ToInt32(Pdr["PrevYear"].ToString());
				}

				strMaxYear = intMaxYear.ToString();

				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return strMaxYear;
			}
			catch
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return strMaxYear;

			}

		}

		#endregion 
	
		#region "PTax Last few Tax Returns"

		/// <summary>
		/// A pair is matched on both the client id and the year id, so the same client with a
		/// different year counts as a separate entry.
		/// </summary>
		public static void MostRecentlyTaxReturn(int intClientID,int intYearID)
		{
			/* 
			 * 1. Check whether the ClientID exists in the arraylist.
			 * 2. if it exists , remove the client id value from the arraylist. 
			 * 3. Check if it has ten items ? if yes - Remove the first value in 
			 *    the  front of the arraylist and the last value is set for the selected clientid 
			 *    else set the last value for the selected client
			*/

			 

			if (strTaxReturn.Count==0 && strTaxReturnYearId.Count==0)
			{
				strTaxReturn.Add(intClientID.ToString());
				strTaxReturnYearId.Add(intYearID.ToString());
			}
			else
			{

				/* loop through and see whether the clientid is already 
				 * in the arraylist.If so then remove it first and then do the rest.
				 * */

				for (int intFind=0;intFind< strTaxReturn.Count;intFind++)
				{
					// Both lists are compared as trimmed strings at the same index, which only
					// works while the two lists stay aligned entry by entry.
					if (intClientID.ToString() == strTaxReturn[intFind].ToString().Trim() &&
						intYearID.ToString() == strTaxReturnYearId[intFind].ToString().Trim())
					{
						// Remove the value from the arraylist.
						strTaxReturn.RemoveAt(intFind);
						strTaxReturnYearId.RemoveAt(intFind);
						break;
					}
				}

				// When the pair was already present, its removal above brings a full list down to
				// 9, so it is simply appended and moves to the end. When a new pair meets a list
				// of 10, the oldest entry at index 0 is dropped, and the count stays at 10.
				if (strTaxReturn.Count < 10)
				{
					strTaxReturn.Add(intClientID.ToString());
					strTaxReturnYearId.Add(intYearID.ToString());
				}
				else
				{					
					strTaxReturn.RemoveAt(0);
					strTaxReturnYearId.RemoveAt(0);

					// Now Add the new client to the list.

					strTaxReturn.Add(intClientID.ToString());
					strTaxReturnYearId.Add(intYearID.ToString());

				}
			}
		}

		/// <summary>
		/// Deletes the previously saved values, then writes the lists out again as Client1..ClientN
		/// and YearID1..YearIDN. Both in-memory lists are cleared after writing, so callers must
		/// reload them from the registry before using them again. Any exception, including one from
		/// the delete step, is swallowed.
		/// </summary>
		public static void TaxReturnSaveInRegistry()
		{
			try
			{

				TaxReturnDeleteFromRegistry();

				if (strTaxReturn.Count > 0)
				{
					// Save in the Registry.
					Microsoft.Win32.RegistryKey RegKey;
					
					RegKey = Microsoft.Win32.Registry.CurrentUser;

					Microsoft.Win32.RegistryKey subkey = RegKey.CreateSubKey(strRegPath + "\\LastTaxReturn");
					Microsoft.Win32.RegistryKey subkey1 = RegKey.CreateSubKey(strRegPath + "\\LastTaxReturnYear");

					Int32 intCNT=0;

					// Value names are numbered from 1: index 0 becomes "Client1" and index 9
					// becomes "Client10".
					for (int intFor=0; intFor< strTaxReturn.Count; intFor++)
					{
						intCNT = intFor + 1;
						string strValueName = "Client" + intCNT.ToString();
						subkey.SetValue(strValueName, strTaxReturn[intFor]);
					}

					strTaxReturn.Clear();
					
					// Save the year 
					intCNT=0;
					for (int intFor=0; intFor< strTaxReturnYearId.Count; intFor++)
					{
						intCNT = intFor + 1;
						string strValueName = "YearID" + intCNT.ToString();
						subkey1.SetValue(strValueName, strTaxReturnYearId[intFor]);
					}

					strTaxReturnYearId.Clear();
				}
			}
			catch 
			{
				
			}
		}


		/// <summary>
		/// Clears strTaxReturn, then reads Client1..ClientN, where N is the value count of the
		/// LastTaxReturn key. This relies on the consecutive numbering written by
		/// TaxReturnSaveInRegistry. It returns the shared list object itself, so the caller sees
		/// later changes made by MostRecentlyTaxReturn.
		/// </summary>
		public static ArrayList TaxReturnLoadFromRegistry()
		{
			try
			{
				// Clear the arraylist.
				if (strTaxReturn.Count > 0)
				{
					strTaxReturn.Clear();
				}

				// Get data from reg. and populate arraylist
				Microsoft.Win32.RegistryKey RegKey;
					
				RegKey = Microsoft.Win32.Registry.CurrentUser;

				// When the key does not exist, subkey is null, and the loop's ValueCount access
				// throws. The exception is caught, so the method returns the cleared, empty list.
				Microsoft.Win32.RegistryKey subkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturn",true) ;

				Int32 intCNT=0;
				Int32 intTemp=0;

				for (intCNT = 0; intCNT< subkey.ValueCount ; intCNT++)
				{
					intTemp = intCNT + 1;
					string strValueName = "Client" + intTemp.ToString();
					strTaxReturn.Add(subkey.GetValue(strValueName).ToString());
				}
				RegKey.Close();
			}
			catch 
			{
				
			}

			return strTaxReturn;
		}

		/// <summary>
		/// Works like TaxReturnLoadFromRegistry, but for the YearID values under LastTaxReturnYear,
		/// filling and returning the shared strTaxReturnYearId list.
		/// </summary>
		public static ArrayList TaxReturnYearLoadFromRegistry()
		{
			try
			{
				// Clear the arraylist.
				if (strTaxReturnYearId.Count > 0)
				{
					strTaxReturnYearId.Clear();
				}

				// Get data from reg. and populate arraylist
				Microsoft.Win32.RegistryKey RegKey;
					
				RegKey = Microsoft.Win32.Registry.CurrentUser;

				Microsoft.Win32.RegistryKey subkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturnYear",true) ;

				Int32 intCNT=0;
				Int32 intTemp=0;

				for (intCNT = 0; intCNT< subkey.ValueCount ; intCNT++)
				{
					intTemp = intCNT + 1;
					string strValueName = "YearID" + intTemp.ToString();
					strTaxReturnYearId.Add(subkey.GetValue(strValueName).ToString());
				}
				RegKey.Close();
			}
			catch 
			{
				
			}

			return strTaxReturnYearId;

		}

		/// <summary>
		/// Deletes ClientN and YearIDN for N from 1 up to the number of values in the LastTaxReturn
		/// key. It has no try block, so exceptions reach the caller; TaxReturnSaveInRegistry calls
		/// it inside its own try.
		/// </summary>
		public static void TaxReturnDeleteFromRegistry()
		{
			Int32 intCNT=0;
			Int32 intTemp=0;

			Microsoft.Win32.RegistryKey RegKey;
					
			RegKey = Microsoft.Win32.Registry.CurrentUser;

			Microsoft.Win32.RegistryKey subkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturn",true) ;
			Microsoft.Win32.RegistryKey subkey1 = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturnYear",true) ;

			// A missing LastTaxReturn key means nothing was saved, so nothing is deleted.
			if (subkey != null)
			{
				// The count is read once before the loop, because deleting values changes
				// ValueCount while the loop runs.
				Int32 intValueCount = subkey.ValueCount;

				for (intCNT = 0; intCNT< intValueCount; intCNT++)
				{
					intTemp = intCNT +1;
					string strValueName  = "Client" + intTemp.ToString();
					string strValueName1 = "YearID" + intTemp.ToString();

					subkey.DeleteValue(strValueName);
					subkey1.DeleteValue(strValueName1);
				}
			}
		}
		#endregion


		#region  "load from registry1"

		/// <summary>
		/// Same reading steps as TaxReturnLoadFromRegistry, but it returns nothing; callers use the
		/// shared strTaxReturn list it fills in place.
		/// </summary>
		public static void TaxReturnLoadFromRegistry1()
		{
			try
			{
				// Clear the arraylist.
				if (strTaxReturn.Count > 0)
				{
					strTaxReturn.Clear();
				}

				// Get data from reg. and populate arraylist
				Microsoft.Win32.RegistryKey RegKey;
					
				RegKey = Microsoft.Win32.Registry.CurrentUser;

				Microsoft.Win32.RegistryKey subkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturn",true) ;

				Int32 intCNT=0;
				Int32 intTemp=0;

				for (intCNT = 0; intCNT< subkey.ValueCount ; intCNT++)
				{
					intTemp = intCNT + 1;
					string strValueName = "Client" + intTemp.ToString();
					strTaxReturn.Add(subkey.GetValue(strValueName).ToString());
				}
				RegKey.Close();
			}
			catch 
			{
				
			}
		}

		/// <summary>
		/// Same reading steps as TaxReturnYearLoadFromRegistry, filling the shared
		/// strTaxReturnYearId list in place without returning it.
		/// </summary>
		public static void TaxReturnYearLoadFromRegistry1()
		{
			try
			{
				// Clear the arraylist.
				if (strTaxReturnYearId.Count > 0)
				{
					strTaxReturnYearId.Clear();
				}

				// Get data from reg. and populate arraylist
				Microsoft.Win32.RegistryKey RegKey;
					
				RegKey = Microsoft.Win32.Registry.CurrentUser;

				Microsoft.Win32.RegistryKey subkey = RegKey.OpenSubKey(strRegPath + "\\LastTaxReturnYear",true) ;

				Int32 intCNT=0;
				Int32 intTemp=0;

				for (intCNT = 0; intCNT< subkey.ValueCount ; intCNT++)
				{
					intTemp = intCNT + 1;
					string strValueName = "YearID" + intTemp.ToString();
					strTaxReturnYearId.Add(subkey.GetValue(strValueName).ToString());
				}
				RegKey.Close();
			}
			catch 
			{
				
			}
		
		}

		#endregion

	
		/// <summary>
		/// This is to return the current Task Status which can be used for
		/// update or delete etc.
		/// </summary>
		/// <returns>CurrentTask</returns>
		
		#region "workflow Tasks"

		public static string GetTaskStatus()
		{
			string strCurTask="";

			// The subquery finds the highest PositionID among Completed rows for the client and
			// year. The outer query returns the Task at that position, so the result is the latest
			// completed step, or "" when no step has completed.
			string strSelectQry = "Select Task from PTaxWorkflow where " +
								"ClientID = @ClientID " +
								"AND PTaxYearID = @PTaxYearID " +
								"AND PositionID in " +
								"(Select Max(PositionID) from PTaxWorkflow where " +
								"Status='Completed' and ClientID = @ClientID " +
								"and PTaxYearID = @PTaxYearID) ";

			SqlConnection Pcon=new SqlConnection(BriteRel.ConnectionString);
			SqlDataReader Pdr=null;	
			SqlCommand Pcom=new SqlCommand(strSelectQry,Pcon); 

			
			Pcom.Parameters.Add(new SqlParameter("@ClientID",SqlDbType.Int)); 
			Pcom.Parameters.Add(new SqlParameter("@PTaxYearID",SqlDbType.Int)); 

			// Reads the client and year from BriteRel, not from parameters, so the current
			// selection must already be set.
			Pcom.Parameters["@ClientID"].Value = BriteRel.ClientID; 
			Pcom.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID; 

			try 
			{
				Pcon.Open();
				Pdr=Pcom.ExecuteReader();
				// The loop keeps overwriting the result, so if several rows share that PositionID,
				// the last one read wins.
				while (Pdr.Read()) 
				{						
					strCurTask =Pdr["Task"].ToString();
				}
				
				Pdr.Close();
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}
			catch 
			{	
			}
			finally
			{
				// The finally block runs on both paths, so cleanup also happens after a failed
				// query; on success the objects are closed a second time, which these classes
				// accept.
				if (Pdr != null)
				{
					Pdr.Close();
				}
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}
			return strCurTask;
		}		
		#endregion


		#region "SelfEmployed Table functions"
		/// <summary>
		/// Returns true only when exactly one row exists for the current client, current year and
		/// trade number. Zero rows, two or more rows, or a failed query all give false.
		/// </summary>
		public static bool GetTradeRecord(Int32 intTradeNo)
		{
			Int32 intRecCount=0;
			bool blnResult=false;
			string strSQLquery=	"Select count(*) as Reccount from PTaxSelfEmployedIncome " +
				"where ClientID= " + BriteRel.ClientID.ToString();	
				strSQLquery = strSQLquery + " And PTaxYearid= " + BriteRel.PTaxYearID.ToString();
				strSQLquery = strSQLquery + " And tradeno= " + intTradeNo.ToString();

			SqlConnection Pcon=new SqlConnection(BriteRel.ConnectionString);
			SqlDataReader Pdr=null;	
			SqlCommand Pcom=new SqlCommand(strSQLquery,Pcon); 
			try 
			{
				Pcon.Open();
				Pdr=Pcom.ExecuteReader();
				if (Pdr.Read()) 
				{						
					intRecCount =Convert.ToInt32(Pdr["Reccount"].ToString());
				}
				if (intRecCount==1)
				{
					blnResult=true;
				}
				
			}
			catch 
			{
				blnResult=false;
			}
			finally
			{
				if (Pdr != null)
				{
					Pdr.Close();
				}
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}
			return blnResult;
		}

		/// <summary>
		/// Returns the current client's and year's self-employed trades, ordered by trade number,
		/// for a grid. Only SqlException is caught, so other exceptions reach the caller; after a
		/// caught SqlException the caller still gets a DataTable rather than null.
		/// </summary>
		public static DataTable FetchGridData()
		{
			string strSQLquery="";
			DataTable gridData = new DataTable();

            SqlConnection dbConn = new SqlConnection(BriteRel.ConnectionString);

			strSQLquery = "select tradedes,adjustednetprofit,adjustednetloss,accountsfrom,accountsto,profit,loss,tradeno from ptaxselfemployedincome " +
						"where clientid= " + BriteRel.ClientID.ToString() + 
						" And ptaxyearid= " + BriteRel.PTaxYearID.ToString() + 
						" order by tradeno asc ";

			try
			{
				if (dbConn.State == ConnectionState.Open)
				{
					dbConn.Close();
				}
				dbConn.Open(); 
				SqlCommand dbCmd = new SqlCommand(strSQLquery, dbConn);
		
				SqlDataAdapter dataAdapter = new SqlDataAdapter(dbCmd);
				dataAdapter.Fill(gridData);
				dbCmd.Dispose();
				
            }
            catch (SqlException)
            {
            }
            finally
            {
                dbConn.Close();
                dbConn.Dispose();
            }

            return gridData;

		}
		#endregion

		#region "Common Update"

		/// <summary>
		/// Stamps every matching row with the current staff from BriteRel and the current
		/// time, whatever the status passed in.
		/// </summary>
		public static void UpdateTaskStatus(string strTask,string strStatus,int ClientID,int PTaxYearID)
		{
			/* This function is to update the status 
			 * based on the Task.
			 */

			string strQry="update PTaxWorkflow set Status=@Status,StaffID=@StaffID,Completed=@Completed where Task=@Task " +
						" AND ClientID = @ClientID AND PTaxYearID = @PTaxYearID " ;

			SqlConnection Pcon=new SqlConnection(BriteRel.ConnectionString);									
			SqlCommand Pcom=new SqlCommand(strQry,Pcon); 
		
			
			Pcom.Parameters.Add(new SqlParameter("@Status",SqlDbType.VarChar)); 
			Pcom.Parameters.Add(new SqlParameter("@Task",SqlDbType.VarChar)); 
			Pcom.Parameters.Add(new SqlParameter("@ClientID",SqlDbType.Int)); 
			Pcom.Parameters.Add(new SqlParameter("@PTaxYearID",SqlDbType.Int)); 

			Pcom.Parameters.Add(new SqlParameter("@StaffID",SqlDbType.Int)); 
			Pcom.Parameters.Add(new SqlParameter("@Completed",SqlDbType.DateTime)); 
		
			Pcom.Parameters["@Status"].Value = strStatus; 
			Pcom.Parameters["@Task"].Value = strTask; 
			Pcom.Parameters["@StaffID"].Value = BriteRel.StaffID; 
			Pcom.Parameters["@Completed"].Value = DateTime.Now; 
			Pcom.Parameters["@ClientID"].Value = ClientID ;
			Pcom.Parameters["@PTaxYearID"].Value = PTaxYearID; 
			

			try 
			{	
				Pcon.Open();
				Pcom.ExecuteNonQuery();

				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
				
			}
			catch 
			{
				
			}
			finally
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}
		}

		/// <summary>
		/// Sets NotificationNO and stamps SubmissionDate with the current local time on the row
		/// matching the client and year id. These are the columns that MaxYearNotificationNo and
		/// MaxYearSubmissionDate read back for the latest year.
		/// </summary>
		public static void UpdateNotificationNoANDSubmissionDate(string strNotificationNo,int ClientID,int PTaxYearID)
		{
			string strQry="update PTAXAccountingYear set NotificationNO=@NotificationNO,SubmissionDate=@SubmissionDate " +
						"where ClientID = @ClientID AND PTaxYearID = @PTaxYearID " ;

			SqlConnection Pcon=new SqlConnection(BriteRel.ConnectionString);									
			SqlCommand Pcom=new SqlCommand(strQry,Pcon); 
		
			
			Pcom.Parameters.Add(new SqlParameter("@NotificationNO",SqlDbType.VarChar)); 
			Pcom.Parameters.Add(new SqlParameter("@SubmissionDate",SqlDbType.DateTime)); 
			Pcom.Parameters.Add(new SqlParameter("@ClientID",SqlDbType.Int)); 
			Pcom.Parameters.Add(new SqlParameter("@PTaxYearID",SqlDbType.Int)); 

			Pcom.Parameters["@NotificationNO"].Value = strNotificationNo; 
			Pcom.Parameters["@SubmissionDate"].Value = DateTime.Now; 
			Pcom.Parameters["@ClientID"].Value = ClientID ;
			Pcom.Parameters["@PTaxYearID"].Value = PTaxYearID; 
			

			try 
			{	
				Pcon.Open();
				Pcom.ExecuteNonQuery();

				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
				
			}
			catch 
			{
				
			}
			finally
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();
			}
		}
		#endregion

		#region "Financial Period End"
		/// <summary>
		/// With a positive client id, returns that client's highest PTaxYearID. With zero or a
		/// negative id, it finds the latest PeriodFrom year across all clients and returns the
		/// highest PTaxYearID among that year's rows. When no rows match, MAX returns NULL, the
		/// conversion of "" throws, and the result is 0.
		/// </summary>
		public static int GetMaxYearID(int intClientID)
		{
			
			Int32 intReturnValue=0;
			string strMAXQry = "";

			if (intClientID  > 0 )
			{
				strMAXQry = "Select max(PTaxYearID) as MAXID From PTAXAccountingYear " +
					"Where ClientID=" + intClientID.ToString();
			}
			else
			{
				strMAXQry = "Select max(PTaxYearID) as MAXID From PTAXAccountingYear ";
				strMAXQry +=" where year(periodfrom)=(select max(year(periodfrom))from ptaxaccountingyear)";
			}

			SqlConnection Pcon=new  SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strMAXQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					intReturnValue = Convert.ToInt32(Pdr["MAXID"].ToString());
				}
				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return intReturnValue;


			}
			catch 
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return intReturnValue;
			}
		}

		/// <summary>
		/// Matches the year on PeriodFrom, unlike the PeriodTo-based helpers above, and returns the
		/// first matching PTaxYearID, or 0 when there is none or the query fails.
		/// </summary>
		public static int GetYearID(int ClientID,int TaxYear)
		{	
			Int32 intReturnValue=0;
			string strMAXQry = "Select PTaxYearID From PTAXAccountingYear ";
			strMAXQry = strMAXQry +"Where ClientID=" + ClientID.ToString() + " and Year(PeriodFrom)=" + TaxYear.ToString();
			
			SqlConnection Pcon=new SqlConnection(BriteRel.ConnectionString);
			SqlCommand Pcom = new SqlCommand(strMAXQry, Pcon);

			try
			{
				if (Pcon.State == ConnectionState.Open)
				{
					Pcon.Close();
				}
				Pcon.Open();    

				SqlDataReader Pdr = null;	

				Pdr = Pcom.ExecuteReader();  
				if (Pdr.Read())
				{			
					intReturnValue = Convert.ToInt32(Pdr["PTaxYearID"].ToString());
				}
				Pdr.Close();
				Pcon.Close();	
				Pcon.Dispose();
				Pcom.Dispose();

				return intReturnValue;


			}
			catch 
			{
				Pcon.Close();
				Pcon.Dispose();
				Pcom.Dispose();

				return intReturnValue;
			}



		}

		#endregion

		#region "Document Path"

		/// <summary>
		/// Shows the wait cursor, then returns the trimmed DocumentPath of the row with the given
		/// ID in the named table; if several rows match, the last one read wins. The connection
		/// opens before the try block, so a failure to connect reaches the caller with the wait
		/// cursor still showing. Errors inside the try block return "" and also leave the cursor
		/// unchanged.
		/// </summary>
		public static string DocumentPathData(string strTableName,int intID)
		{
			Cursor.Current = Cursors.WaitCursor;

			string strFilePath="";

			SqlConnection dbConn=null;
			dbConn = new  SqlConnection(BriteRel.ConnectionString);

			//Open the database connection
			if (dbConn.State == ConnectionState.Closed)
				dbConn.Open();

			// Doubling any closing bracket keeps the name a single bracketed identifier: "A]B"
			// becomes [A]]B]. A null name becomes the empty identifier [].
			string strSelQry = "SELECT DocumentPath FROM [" +
				((strTableName == null) ? "" : strTableName.Replace("]", "]]")) +
				"] Where ID =" +  intID.ToString();

			SqlCommand dbCmd = new SqlCommand(strSelQry,dbConn);
			
			try
			{
				SqlDataReader Pdr=null;
				Pdr=dbCmd.ExecuteReader();
			
				while (Pdr.Read()) 
				{						
					strFilePath = Pdr["DocumentPath"].ToString().Trim();
				}
							
				//Close the dbConn database connection
				Pdr.Close();
				dbConn.Close();
			
			
				dbCmd.Dispose();

				// The cursor is reset only on this success path.
				Cursor.Current = Cursors.Default;
			}
			catch
			{
			}


			return strFilePath.Trim();
		}

		#endregion

	
		/// <summary>
		/// Copies every PTaxSchedule row of the current client for the previous year ID into the
		/// current year ID. It keeps Type, Description, CatType, both amounts, CreatedBy and
		/// CreatedOn, and sets ClientID and PTaxYearID to the current values.
		/// </summary>
		public static void ImportSchedule()
		{
			string strTypeImp="";
			string strDescriptionImp="";
			string strCatTypeImp="";
			double dblAmountImp=0;
			double dblSpouseAmountImp=0;
			int intCreatedByImp=0;
			DateTime dtCreatedOnImp=Convert.ToDateTime(null);

				// The previous year is taken as PTaxYearID minus one: with a current id of 12,
				// rows of year id 11 are read.
				string strSelectQry = "Select *"+ 
					" From PTaxSchedule " +
					"where Clientid = " + 
					BriteRel.ClientID.ToString() +
					" And ptaxyearid = " + 
					(BriteRel.PTaxYearID-1).ToString() + " order by ID asc";


				SqlConnection taxconToFetch = new SqlConnection(BriteRel.ConnectionString);
				// A second connection is needed because the open reader keeps the fetch connection
				// busy; without MARS, SqlClient allows no other command on a connection while its
				// data reader is open.
				SqlConnection taxconToInsert = new SqlConnection(BriteRel.ConnectionString);

				SqlCommand taxcomToFetch = new SqlCommand(strSelectQry, taxconToFetch);
				try
				{
					if (taxconToFetch.State == ConnectionState.Open)
					{
						taxconToFetch.Close();
					}
					taxconToFetch.Open();    

				
					if (taxconToInsert.State == ConnectionState.Open)
					{
						taxconToInsert.Close();
					}
					taxconToInsert.Open();    
		
					SqlDataReader drTemp = null;	

					drTemp = taxcomToFetch.ExecuteReader();  
					while (drTemp.Read())
					{			
						strTypeImp=drTemp["Type"].ToString();
						strDescriptionImp =drTemp["Description"].ToString();
						strCatTypeImp =drTemp["CatType"].ToString();
						dblAmountImp =SetDoubleValue(drTemp["Amount"].ToString());
						dblSpouseAmountImp =SetDoubleValue(drTemp["AmountSpouse"].ToString());
						intCreatedByImp =SetIntegerValue(drTemp["CreatedBy"].ToString());
						dtCreatedOnImp=SetDateTimeValue(drTemp["CreatedOn"].ToString());

						string strInsertQry="INSERT INTO PTaxSchedule " +
							"(Type,Description,CatType,Amount,AmountSpouse,ClientID,PTaxYearID,CreatedBy,CreatedOn) " +
							"Values (@Type,@Description,@CatType,@Amount,@AmountSpouse,@ClientID,@PTaxYearID,@CreatedBy,@CreatedOn) ";
				
						SqlCommand ImportSchedulecommand2 = new SqlCommand(strInsertQry, taxconToInsert); 


						AddCharParameter(ImportSchedulecommand2, "@Type", strTypeImp);						
						AddCharParameter(ImportSchedulecommand2, "@Description", strDescriptionImp);
						AddCharParameter(ImportSchedulecommand2, "@CatType", strCatTypeImp);
						AddDblParameter(ImportSchedulecommand2, "@Amount", dblAmountImp);
						AddDblParameter(ImportSchedulecommand2, "@AmountSpouse", dblSpouseAmountImp);
						AddIntParameter(ImportSchedulecommand2, "@ClientID", BriteRel.ClientID);						
						AddIntParameter(ImportSchedulecommand2, "@PTaxYearID", BriteRel.PTaxYearID);
						AddIntParameter(ImportSchedulecommand2, "@CreatedBy", intCreatedByImp);
						AddDateParameter(ImportSchedulecommand2, "@CreatedOn", dtCreatedOnImp);

						// Each row is inserted as soon as it is read, with no transaction, so a
						// failure partway through keeps the rows already inserted and stops the
						// copy there.
						ImportSchedulecommand2.ExecuteNonQuery();
						ImportSchedulecommand2.Parameters.Clear();
						ImportSchedulecommand2.Dispose();
			
					}

					drTemp.Close();
					taxcomToFetch.Dispose();
					taxconToFetch.Close();
					taxconToFetch.Dispose(); 
					taxconToInsert.Close();
					taxconToInsert.Dispose();

				}
				catch
				{
					taxconToFetch.Close();
					taxconToFetch.Dispose(); 
					taxcomToFetch.Dispose();

					taxconToInsert.Close();
					taxconToInsert.Dispose();

				
				}


		}



	}
}
