/*
 * Reads, saves and prunes rows of the PTaxOffShoreFunds table for one client and tax-year id,
 * moving them to and from clsPTaxOffShoreFunds objects or a DataTable. Most methods without the
 * _2007 suffix also key on ofanum, a sequence number that tells apart several rows of the same
 * client-year. SaveOffShoreFundsRecords counts matching rows to choose UPDATE or INSERT, writes
 * either the newer 'of' columns or the older unsuffixed ones depending on TaxYear, and passes
 * 'Yes' to the refresh-status helper. It then calls IsBlankData, which deletes the row if no value
 * column holds data and, through DeleteOffShoreFundsRecords and UpdateOffshoreFundsRecords, shifts
 * higher ofanum values down to close the gap. The _2007 methods match on ClientID and PTaxYearID
 * alone and touch only the older columns. No state is kept between calls; each method builds,
 * opens and closes its own SqlConnection from the connection string it is given.
 */
namespace PT_WinDataLayer
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using PT_BusinessLayer;

	/// <summary>
	/// Has no fields, so methods can be called in any order and nothing carries over between calls.
	/// Each method's database work sits in a try with an empty catch, so a caller cannot tell a
	/// database failure from an empty result: fetches return default objects or empty tables, and
	/// saves and deletes simply return.
	/// </summary>
	public class PTaxOffShoreFundsDBL
	{
		/// <summary>
		/// Loads the single row identified by client, tax-year id and ofanum into a new
		/// clsPTaxOffShoreFunds, mapping both the older unsuffixed columns and the newer 'of'
		/// columns. If no row matches or any step throws, the object comes back with its
		/// InitDatabaseField values plus whatever properties were assigned before the failure.
		/// </summary>
		public clsPTaxOffShoreFunds FetchOffShoreFundsRecord(int intOFANUM,int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			// Declared outside the try so the finally block can release whichever of them were
			// created before a failure; each stays null until its constructor or ExecuteReader has
			// run.
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
			
			clsPTaxOffShoreFunds objPTaxOffShoreFundsBLL = new clsPTaxOffShoreFunds();
			// Runs before the query so every property the row does not supply, including all of
			// them when no row matches, holds its initial value in the returned object.
			objPTaxOffShoreFundsBLL.InitDatabaseField();

			try
			{
				string strSQL = "";
				// The integer keys are formatted with ToString and placed directly in the SQL
				// text; with ClientID 12, PTaxYearID 5 and ofanum 2 the statement ends with 'Where
				// ClientID = 12 And PTaxYearID = 5 And ofanum = 2'.
				strSQL = "Select * From PTaxOffShoreFunds Where ClientID = " + intClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And ofanum = " + intOFANUM.ToString();

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				// Read is called once, so only the first matching row is mapped; when it returns
				// false no property is assigned and the initialised object is returned unchanged.
				if(objReader.Read())
				{
					// ClientID and PTaxYearID are taken from the row through SetIntegerValue
					// rather than from the arguments; the WHERE clause makes them equal to the
					// requested keys.
					objPTaxOffShoreFundsBLL.ClientID = GlobalFunction.SetIntegerValue(objReader["ClientID"].ToString());
					objPTaxOffShoreFundsBLL.PTaxYearID = GlobalFunction.SetIntegerValue(objReader["PTaxYearID"].ToString());
					// The older columns carry no suffix in the table while their properties end in
					// offshfnds or offshfnd; each numeric value is passed as text to
					// GlobalFunction.SetDoubleValue, so that helper decides what null or
					// unparsable text becomes.
					objPTaxOffShoreFundsBLL.relevanttaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["relevanttaxable"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["relevanttaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["relevanthitaxable"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["relevanthitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxable"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxable"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["gaintaxable"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["gaintaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["gainhitaxable"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["gainhitaxablespouse"].ToString());
					// Text columns are copied with ToString, so a DBNull value arrives as an empty
					// string, not null.
					objPTaxOffShoreFundsBLL.fundnameoffshfnds = objReader["fundname"].ToString();
					objPTaxOffShoreFundsBLL.fundnameoffshfndsspouse = objReader["fundnamespouse"].ToString();
					// Dates also travel as text into GlobalFunction.SetDateTimeValue; a DBNull
					// date reaches the helper as an empty string.
					objPTaxOffShoreFundsBLL.datefundoffshfnds = GlobalFunction.SetDateTimeValue(objReader["datefund"].ToString());
					objPTaxOffShoreFundsBLL.datefundoffshfndsspouse = GlobalFunction.SetDateTimeValue(objReader["datefundspouse"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredoffshfnd = GlobalFunction.SetDoubleValue(objReader["amountacquired"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredoffshfndspouse = GlobalFunction.SetDoubleValue(objReader["amountacquiredspouse"].ToString());
					objPTaxOffShoreFundsBLL.nameintermediaryoffshfnd = objReader["nameintermediary"].ToString();
					objPTaxOffShoreFundsBLL.nameintermediaryoffshfndspouse = objReader["nameintermediaryspouse"].ToString();
					// From here columns and properties share the 'of' suffix, with lowof and
					// hitaxable variants; this group is the one SaveOffShoreFundsRecords fills
					// when TaxYear is 2009 or later.
					objPTaxOffShoreFundsBLL.relevanttaxablelowof = GlobalFunction.SetDoubleValue(objReader["relevanttaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["relevanttaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableof = GlobalFunction.SetDoubleValue(objReader["relevanttaxableof"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableofspouse = GlobalFunction.SetDoubleValue(objReader["relevanttaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxablelowof = GlobalFunction.SetDoubleValue(objReader["relevanthitaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["relevanthitaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableof = GlobalFunction.SetDoubleValue(objReader["relevanthitaxableof"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableofspouse = GlobalFunction.SetDoubleValue(objReader["relevanthitaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxablelowof = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableof = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxableof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxablelowof = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableof = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxableof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxablelowof = GlobalFunction.SetDoubleValue(objReader["gaintaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["gaintaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableof = GlobalFunction.SetDoubleValue(objReader["gaintaxableof"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableofspouse = GlobalFunction.SetDoubleValue(objReader["gaintaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxablelowof = GlobalFunction.SetDoubleValue(objReader["gainhitaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["gainhitaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableof = GlobalFunction.SetDoubleValue(objReader["gainhitaxableof"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableofspouse = GlobalFunction.SetDoubleValue(objReader["gainhitaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.fundnameof = objReader["fundnameof"].ToString();
					objPTaxOffShoreFundsBLL.fundnameofspouse = objReader["fundnameofspouse"].ToString();
					objPTaxOffShoreFundsBLL.datefundof = GlobalFunction.SetDateTimeValue(objReader["datefundof"].ToString());
					objPTaxOffShoreFundsBLL.datefundofspouse = GlobalFunction.SetDateTimeValue(objReader["datefundofspouse"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredof = GlobalFunction.SetDoubleValue(objReader["amountacquiredof"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredofspouse = GlobalFunction.SetDoubleValue(objReader["amountacquiredofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nameintermediaryof = objReader["nameintermediaryof"].ToString();
					objPTaxOffShoreFundsBLL.nameintermediaryofspouse = objReader["nameintermediaryofspouse"].ToString();
					// ofanum comes from the argument, not the row, and is set only when a row was
					// found; on a miss the property keeps its initialised value.
					objPTaxOffShoreFundsBLL.ofanum = intOFANUM;
				}
				
				// The normal path releases the reader, connection and command here; the finally
				// block repeats these calls so they are also released when an exception skips this
				// point, and the repeat after a normal run has no further effect.
				objReader.Close();
				objConn.Close();
				objCmd.Dispose();
			}
			catch
			{
			}
			finally
			{
				// The null checks matter because a failure in the SqlConnection constructor or in
				// Open leaves the later objects unassigned.
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
			// Always returns the object created at the top, never null, whether the row was found,
			// missing or the query failed.
			return (objPTaxOffShoreFundsBLL);
		}

		/// <summary>
		/// Loads the first row for the client and tax-year id with no ofanum filter, mapping only
		/// the older unsuffixed columns; the 'of' properties and ofanum keep what InitDatabaseField
		/// gave them. It pairs with SaveOffShoreFundsRecords_2007, which also matches on client and
		/// year alone.
		/// </summary>
		public clsPTaxOffShoreFunds FetchOffShoreFundsRecord_2007(int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
			
			clsPTaxOffShoreFunds objPTaxOffShoreFundsBLL = new clsPTaxOffShoreFunds();
			objPTaxOffShoreFundsBLL.InitDatabaseField();

			try
			{
				string strSQL = "";
				strSQL = "Select * From PTaxOffShoreFunds Where ClientID = " + intClientID.ToString();
				// Without an ofanum condition several rows can match, and with no ORDER BY the
				// server decides which row Read returns first.
				strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
				
				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				if(objReader.Read())
				{
					objPTaxOffShoreFundsBLL.ClientID = GlobalFunction.SetIntegerValue(objReader["ClientID"].ToString());
					objPTaxOffShoreFundsBLL.PTaxYearID = GlobalFunction.SetIntegerValue(objReader["PTaxYearID"].ToString());
					// Same column-to-property mapping as the first block of the ofanum fetch; none
					// of the 'of' columns are read here.
					objPTaxOffShoreFundsBLL.relevanttaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["relevanttaxable"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["relevanttaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["relevanthitaxable"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["relevanthitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxable"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxable"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["gaintaxable"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["gaintaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["gainhitaxable"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["gainhitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.fundnameoffshfnds = objReader["fundname"].ToString();
					objPTaxOffShoreFundsBLL.fundnameoffshfndsspouse = objReader["fundnamespouse"].ToString();
					objPTaxOffShoreFundsBLL.datefundoffshfnds = GlobalFunction.SetDateTimeValue(objReader["datefund"].ToString());
					objPTaxOffShoreFundsBLL.datefundoffshfndsspouse = GlobalFunction.SetDateTimeValue(objReader["datefundspouse"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredoffshfnd = GlobalFunction.SetDoubleValue(objReader["amountacquired"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredoffshfndspouse = GlobalFunction.SetDoubleValue(objReader["amountacquiredspouse"].ToString());
					objPTaxOffShoreFundsBLL.nameintermediaryoffshfnd = objReader["nameintermediary"].ToString();
					objPTaxOffShoreFundsBLL.nameintermediaryoffshfndspouse = objReader["nameintermediaryspouse"].ToString();
			}

				objReader.Close();
				objConn.Close();
				objCmd.Dispose();
			}
			catch
			{
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
			// Returns the initialised object when no row matches or the query fails.
			return (objPTaxOffShoreFundsBLL);
		}

		/// <summary>
		/// Loads the row stored under intLastYrPTaxYearID for the client, mapping both column
		/// groups as the ofanum fetch does but without an ofanum filter and without setting the
		/// ofanum property. The caller supplies the previous year's id; no year arithmetic happens
		/// here.
		/// </summary>
		public clsPTaxOffShoreFunds FetchPrevYearRecord(int intClientID,int intLastYrPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
			
			clsPTaxOffShoreFunds objPTaxOffShoreFundsBLL = new clsPTaxOffShoreFunds();
			objPTaxOffShoreFundsBLL.InitDatabaseField();

			try
			{
				string strSQL = "";
				strSQL = "Select * From PTaxOffShoreFunds Where ClientID = " + intClientID.ToString();
				// With several rows for that year only the first one returned is used, and no
				// ORDER BY fixes which one that is.
				strSQL = strSQL + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				if(objReader.Read())
				{
					objPTaxOffShoreFundsBLL.ClientID = GlobalFunction.SetIntegerValue(objReader["ClientID"].ToString());
					objPTaxOffShoreFundsBLL.PTaxYearID = GlobalFunction.SetIntegerValue(objReader["PTaxYearID"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["relevanttaxable"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["relevanttaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["relevanthitaxable"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["relevanthitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxable"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxable"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["gaintaxable"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["gaintaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableoffshfnds = GlobalFunction.SetDoubleValue(objReader["gainhitaxable"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableoffshfndsspouse = GlobalFunction.SetDoubleValue(objReader["gainhitaxablespouse"].ToString());
					objPTaxOffShoreFundsBLL.fundnameoffshfnds = objReader["fundname"].ToString();
					objPTaxOffShoreFundsBLL.fundnameoffshfndsspouse = objReader["fundnamespouse"].ToString();
					objPTaxOffShoreFundsBLL.datefundoffshfnds = GlobalFunction.SetDateTimeValue(objReader["datefund"].ToString());
					objPTaxOffShoreFundsBLL.datefundoffshfndsspouse = GlobalFunction.SetDateTimeValue(objReader["datefundspouse"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredoffshfnd = GlobalFunction.SetDoubleValue(objReader["amountacquired"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredoffshfndspouse = GlobalFunction.SetDoubleValue(objReader["amountacquiredspouse"].ToString());
					objPTaxOffShoreFundsBLL.nameintermediaryoffshfnd = objReader["nameintermediary"].ToString();
					objPTaxOffShoreFundsBLL.nameintermediaryoffshfndspouse = objReader["nameintermediaryspouse"].ToString();
					// The 'of' group is mapped as well, so a previous-year row saved under either
					// TaxYear branch comes back with the group that was written.
					objPTaxOffShoreFundsBLL.relevanttaxablelowof = GlobalFunction.SetDoubleValue(objReader["relevanttaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["relevanttaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableof = GlobalFunction.SetDoubleValue(objReader["relevanttaxableof"].ToString());
					objPTaxOffShoreFundsBLL.relevanttaxableofspouse = GlobalFunction.SetDoubleValue(objReader["relevanttaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxablelowof = GlobalFunction.SetDoubleValue(objReader["relevanthitaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["relevanthitaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableof = GlobalFunction.SetDoubleValue(objReader["relevanthitaxableof"].ToString());
					objPTaxOffShoreFundsBLL.relevanthitaxableofspouse = GlobalFunction.SetDoubleValue(objReader["relevanthitaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxablelowof = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableof = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxableof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanttaxableofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanttaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxablelowof = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableof = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxableof"].ToString());
					objPTaxOffShoreFundsBLL.nonrelevanthitaxableofspouse = GlobalFunction.SetDoubleValue(objReader["nonrelevanthitaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxablelowof = GlobalFunction.SetDoubleValue(objReader["gaintaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["gaintaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableof = GlobalFunction.SetDoubleValue(objReader["gaintaxableof"].ToString());
					objPTaxOffShoreFundsBLL.gaintaxableofspouse = GlobalFunction.SetDoubleValue(objReader["gaintaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxablelowof = GlobalFunction.SetDoubleValue(objReader["gainhitaxablelowof"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxablelowofspouse = GlobalFunction.SetDoubleValue(objReader["gainhitaxablelowofspouse"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableof = GlobalFunction.SetDoubleValue(objReader["gainhitaxableof"].ToString());
					objPTaxOffShoreFundsBLL.gainhitaxableofspouse = GlobalFunction.SetDoubleValue(objReader["gainhitaxableofspouse"].ToString());
					objPTaxOffShoreFundsBLL.fundnameof = objReader["fundnameof"].ToString();
					objPTaxOffShoreFundsBLL.fundnameofspouse = objReader["fundnameofspouse"].ToString();
					objPTaxOffShoreFundsBLL.datefundof = GlobalFunction.SetDateTimeValue(objReader["datefundof"].ToString());
					objPTaxOffShoreFundsBLL.datefundofspouse = GlobalFunction.SetDateTimeValue(objReader["datefundofspouse"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredof = GlobalFunction.SetDoubleValue(objReader["amountacquiredof"].ToString());
					objPTaxOffShoreFundsBLL.amountacquiredofspouse = GlobalFunction.SetDoubleValue(objReader["amountacquiredofspouse"].ToString());
					objPTaxOffShoreFundsBLL.nameintermediaryof = objReader["nameintermediaryof"].ToString();
					objPTaxOffShoreFundsBLL.nameintermediaryofspouse = objReader["nameintermediaryofspouse"].ToString();
			}
				else
				{
					// On a miss InitDatabaseField runs a second time on an object that has had
					// nothing assigned since the first call, leaving it in its initial state.
					objPTaxOffShoreFundsBLL.InitDatabaseField();
				}
				
				objReader.Close();
				objConn.Close();
				objCmd.Dispose();
			}
			catch
			{
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
			return (objPTaxOffShoreFundsBLL);
		}
		
		/// <summary>
		/// Upserts one row keyed by the object's ClientID and PTaxYearID together with intOFANUM,
		/// flags the client-year for recalculation, then calls IsBlankData, which may delete the
		/// row just written and renumber the rows above it. TaxYear decides which column group
		/// receives the object's values and which is written as zeros, empty strings and
		/// DateTime.MinValue. An exception in the count, write or flag step ends the try without
		/// effect on the caller.
		/// </summary>
		public void SaveOffShoreFundsRecords(clsPTaxOffShoreFunds _objPTaxOffShoreFundsDBL,int intOFANUM,int TaxYear,string SQLConnectionString)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
		
			try
			{
				// count(*) always yields one row, so after a successful query this holds the
				// number of rows already stored under the key.
				int intRecCount = 0;

				string strSQL = "";
				// Counts rows under the same three-part key the UPDATE uses, so the branch choice
				// below matches exactly the rows the UPDATE would touch.
				strSQL = "Select count(*) as RECCOUNT  From PTaxOffShoreFunds Where ClientID = " + _objPTaxOffShoreFundsDBL.ClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + _objPTaxOffShoreFundsDBL.PTaxYearID.ToString() + " And ofanum = " + intOFANUM.ToString();

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				if(objReader.Read())
				{
					intRecCount = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
				}
				// The reader and connection are closed here because the same SqlCommand and
				// SqlConnection are reused for the write; the command stays bound to objConn,
				// which is reopened before execution.
				objReader.Close();
				objConn.Close();

				// Example: with ofanum 1 already stored and intOFANUM 1 the count is 1 and the
				// UPDATE runs; with intOFANUM 2 the count is 0 and a new row is inserted. If
				// duplicates exist under the key, the UPDATE rewrites all of them.
				if(intRecCount>0)
				{
					// The UPDATE sets every value column of both groups, so the group not selected
					// by TaxYear is overwritten with the zero and empty values bound below.
					strSQL = "Update PTaxOffShoreFunds Set relevanttaxable=@relevanttaxable, relevanttaxablespouse=@relevanttaxablespouse, relevanthitaxable=@relevanthitaxable, relevanthitaxablespouse=@relevanthitaxablespouse, ";
					strSQL +=       "nonrelevanttaxable=@nonrelevanttaxable, nonrelevanttaxablespouse=@nonrelevanttaxablespouse, nonrelevanthitaxable=@nonrelevanthitaxable, nonrelevanthitaxablespouse=@nonrelevanthitaxablespouse, gaintaxable=@gaintaxable, gaintaxablespouse=@gaintaxablespouse, gainhitaxable=@gainhitaxable, ";
					strSQL +=		"gainhitaxablespouse=@gainhitaxablespouse, fundname=@fundname, fundnamespouse=@fundnamespouse, datefund=@datefund, datefundspouse=@datefundspouse, amountacquired=@amountacquired, amountacquiredspouse=@amountacquiredspouse, nameintermediary=@nameintermediary, nameintermediaryspouse=@nameintermediaryspouse, ";
					strSQL +=       "relevanttaxablelowof=@relevanttaxablelowof,relevanttaxablelowofspouse=@relevanttaxablelowofspouse,relevanttaxableof=@relevanttaxableof,relevanttaxableofspouse=@relevanttaxableofspouse,relevanthitaxablelowof=@relevanthitaxablelowof,relevanthitaxablelowofspouse=@relevanthitaxablelowofspouse, ";
					strSQL +=       "relevanthitaxableof=@relevanthitaxableof,relevanthitaxableofspouse=@relevanthitaxableofspouse,nonrelevanttaxablelowof=@nonrelevanttaxablelowof,nonrelevanttaxablelowofspouse=@nonrelevanttaxablelowofspouse,nonrelevanttaxableof=@nonrelevanttaxableof,nonrelevanttaxableofspouse=@nonrelevanttaxableofspouse, ";
					strSQL +=       "nonrelevanthitaxablelowof=@nonrelevanthitaxablelowof,nonrelevanthitaxablelowofspouse=@nonrelevanthitaxablelowofspouse,nonrelevanthitaxableof=@nonrelevanthitaxableof,nonrelevanthitaxableofspouse=@nonrelevanthitaxableofspouse,gaintaxablelowof=@gaintaxablelowof,gaintaxablelowofspouse=@gaintaxablelowofspouse, ";
					strSQL +=       "gaintaxableof=@gaintaxableof,gaintaxableofspouse=@gaintaxableofspouse,gainhitaxablelowof=@gainhitaxablelowof,gainhitaxablelowofspouse=@gainhitaxablelowofspouse,gainhitaxableof=@gainhitaxableof,gainhitaxableofspouse=@gainhitaxableofspouse,fundnameof=@fundnameof,fundnameofspouse=@fundnameofspouse, ";
					strSQL +=       "datefundof=@datefundof,datefundofspouse=@datefundofspouse,amountacquiredof=@amountacquiredof,amountacquiredofspouse=@amountacquiredofspouse,nameintermediaryof=@nameintermediaryof,nameintermediaryofspouse=@nameintermediaryofspouse "; 
					// The key columns are not changed; @ClientID, @PTaxYearID and @ofanum appear
					// only in this WHERE clause.
					strSQL +=       "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And ofanum=@ofanum";
				}
				else
				{
					// The INSERT lists the same value columns plus the three keys; the 'of'
					// columns come in a different order than in the UPDATE, but each column is
					// paired with the parameter of the same name in VALUES, so only these two
					// lists must stay aligned.
					strSQL = "Insert into PTaxOffShoreFunds (ClientID, PTaxYearID, relevanttaxable, relevanttaxablespouse, relevanthitaxable, relevanthitaxablespouse, nonrelevanttaxable, nonrelevanttaxablespouse, nonrelevanthitaxable, nonrelevanthitaxablespouse, gaintaxable, gaintaxablespouse, gainhitaxable, ";
					strSQL +=		"gainhitaxablespouse, fundname, fundnamespouse, datefund, datefundspouse, amountacquired, amountacquiredspouse, nameintermediary, nameintermediaryspouse,ofanum, ";
					strSQL +=		"relevanttaxablelowof,relevanttaxablelowofspouse,relevanttaxableof,relevanttaxableofspouse,relevanthitaxablelowof,relevanthitaxablelowofspouse,datefundof,datefundofspouse,amountacquiredof,amountacquiredofspouse,nameintermediaryof,nameintermediaryofspouse, ";
					strSQL +=		"relevanthitaxableof,relevanthitaxableofspouse,nonrelevanttaxablelowof,nonrelevanttaxablelowofspouse,nonrelevanttaxableof,nonrelevanttaxableofspouse,nonrelevanthitaxablelowof,nonrelevanthitaxablelowofspouse,nonrelevanthitaxableof,nonrelevanthitaxableofspouse,gaintaxablelowof,gaintaxablelowofspouse,gaintaxableof,gaintaxableofspouse,gainhitaxablelowof,gainhitaxablelowofspouse,gainhitaxableof,gainhitaxableofspouse,fundnameof,fundnameofspouse )";
					strSQL +=		"Values(@ClientID, @PTaxYearID, @relevanttaxable, @relevanttaxablespouse, @relevanthitaxable, @relevanthitaxablespouse, ";
					strSQL +=		"@nonrelevanttaxable, @nonrelevanttaxablespouse, @nonrelevanthitaxable, @nonrelevanthitaxablespouse, @gaintaxable, @gaintaxablespouse, @gainhitaxable, ";
					strSQL +=		"@gainhitaxablespouse, @fundname, @fundnamespouse, @datefund, @datefundspouse, @amountacquired, @amountacquiredspouse, @nameintermediary, @nameintermediaryspouse,@ofanum, ";
					strSQL +=		"@relevanttaxablelowof,@relevanttaxablelowofspouse,@relevanttaxableof,@relevanttaxableofspouse,@relevanthitaxablelowof,@relevanthitaxablelowofspouse,@datefundof,@datefundofspouse,@amountacquiredof,@amountacquiredofspouse,@nameintermediaryof,@nameintermediaryofspouse, ";
					// SELECT @@IDENTITY follows the VALUES clause; ExecuteNonQuery returns only
					// the affected-row count, so the new identity value is not read here.
					strSQL +=		"@relevanthitaxableof,@relevanthitaxableofspouse,@nonrelevanttaxablelowof,@nonrelevanttaxablelowofspouse,@nonrelevanttaxableof,@nonrelevanttaxableofspouse,@nonrelevanthitaxablelowof,@nonrelevanthitaxablelowofspouse,@nonrelevanthitaxableof,@nonrelevanthitaxableofspouse,@gaintaxablelowof,@gaintaxablelowofspouse,@gaintaxableof,@gaintaxableofspouse,@gainhitaxablelowof,@gainhitaxablelowofspouse,@gainhitaxableof,@gainhitaxableofspouse,@fundnameof,@fundnameofspouse ) SELECT @@IDENTITY AS ID";
				}
				// Reopens the connection closed after the count; objCmd still refers to it.
				objConn.Open(); 
				// Replacing CommandText keeps the Parameters collection, which is empty because
				// the count query had its values inline; both statements use the same parameter
				// names, and each one is added below exactly once.
				objCmd.CommandText = strSQL;
				CommonFunc.AddIntParameter(objCmd, "@ClientID", _objPTaxOffShoreFundsDBL.ClientID);
				CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", _objPTaxOffShoreFundsDBL.PTaxYearID);
				CommonFunc.AddIntParameter(objCmd, "@ofanum", intOFANUM);
				// Example: TaxYear 2009 or later stores the object's 'of' properties and blanks
				// the older columns; TaxYear 2008 stores the older properties and blanks the 'of'
				// columns, so after each save a row holds the object's values in one group only.
				if(TaxYear>=2009)
				{
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxablelowof", _objPTaxOffShoreFundsDBL.relevanttaxablelowof);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxablelowofspouse", _objPTaxOffShoreFundsDBL.relevanttaxablelowofspouse);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxableof", _objPTaxOffShoreFundsDBL.relevanttaxableof);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxableofspouse", _objPTaxOffShoreFundsDBL.relevanttaxableofspouse);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxablelowof", _objPTaxOffShoreFundsDBL.relevanthitaxablelowof);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxablelowofspouse", _objPTaxOffShoreFundsDBL.relevanthitaxablelowofspouse);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxableof", _objPTaxOffShoreFundsDBL.relevanthitaxableof);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxableofspouse", _objPTaxOffShoreFundsDBL.relevanthitaxableofspouse);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxablelowof", _objPTaxOffShoreFundsDBL.nonrelevanttaxablelowof);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxablelowofspouse", _objPTaxOffShoreFundsDBL.nonrelevanttaxablelowofspouse);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxableof", _objPTaxOffShoreFundsDBL.nonrelevanttaxableof);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxableofspouse", _objPTaxOffShoreFundsDBL.nonrelevanttaxableofspouse);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxablelowof", _objPTaxOffShoreFundsDBL.nonrelevanthitaxablelowof);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxablelowofspouse", _objPTaxOffShoreFundsDBL.nonrelevanthitaxablelowofspouse);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxableof", _objPTaxOffShoreFundsDBL.nonrelevanthitaxableof);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxableofspouse", _objPTaxOffShoreFundsDBL.nonrelevanthitaxableofspouse);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxablelowof", _objPTaxOffShoreFundsDBL.gaintaxablelowof);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxablelowofspouse", _objPTaxOffShoreFundsDBL.gaintaxablelowofspouse);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxableof", _objPTaxOffShoreFundsDBL.gaintaxableof);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxableofspouse", _objPTaxOffShoreFundsDBL.gaintaxableofspouse);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxablelowof", _objPTaxOffShoreFundsDBL.gainhitaxablelowof);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxablelowofspouse", _objPTaxOffShoreFundsDBL.gainhitaxablelowofspouse);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxableof", _objPTaxOffShoreFundsDBL.gainhitaxableof);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxableofspouse", _objPTaxOffShoreFundsDBL.gainhitaxableofspouse);
					CommonFunc.AddCharParameter(objCmd, "@fundnameof", _objPTaxOffShoreFundsDBL.fundnameof);
					CommonFunc.AddCharParameter(objCmd, "@fundnameofspouse", _objPTaxOffShoreFundsDBL.fundnameofspouse);
					CommonFunc.AddDateParameter(objCmd, "@datefundof", _objPTaxOffShoreFundsDBL.datefundof);
					CommonFunc.AddDateParameter(objCmd, "@datefundofspouse", _objPTaxOffShoreFundsDBL.datefundofspouse);
					CommonFunc.AddDblParameter(objCmd, "@amountacquiredof", _objPTaxOffShoreFundsDBL.amountacquiredof);
					CommonFunc.AddDblParameter(objCmd, "@amountacquiredofspouse", _objPTaxOffShoreFundsDBL.amountacquiredofspouse);
					CommonFunc.AddCharParameter(objCmd, "@nameintermediaryof", _objPTaxOffShoreFundsDBL.nameintermediaryof);
					CommonFunc.AddCharParameter(objCmd, "@nameintermediaryofspouse", _objPTaxOffShoreFundsDBL.nameintermediaryofspouse);

					// The older unsuffixed columns are forced to 0.0, empty text and a minimum
					// date here, whatever the object holds in its offshfnds properties.
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxable", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxablespouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxable", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxablespouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxable", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxablespouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxable", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxablespouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxable", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxablespouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxable", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxablespouse", 0.0);
					CommonFunc.AddCharParameter(objCmd, "@fundname", "");
					CommonFunc.AddCharParameter(objCmd, "@fundnamespouse", "");
					// Convert.ToDateTime with null returns DateTime.MinValue; how that value is
					// stored is left to CommonFunc.AddDateParameter.
					CommonFunc.AddDateParameter(objCmd, "@datefund", Convert.ToDateTime(null));
					CommonFunc.AddDateParameter(objCmd, "@datefundspouse", Convert.ToDateTime(null));
					CommonFunc.AddDblParameter(objCmd, "@amountacquired", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@amountacquiredspouse", 0.0);
					CommonFunc.AddCharParameter(objCmd, "@nameintermediary", "");
					CommonFunc.AddCharParameter(objCmd, "@nameintermediaryspouse", "");
				}
				else
				{
					// Mirror of the branch above: the 'of' columns get zeros, empty strings and
					// DateTime.MinValue, and the older columns get the object's offshfnds and
					// offshfnd values.
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxablelowof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxablelowofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxableof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxableofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxablelowof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxablelowofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxableof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxableofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxablelowof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxablelowofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxableof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxableofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxablelowof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxablelowofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxableof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxableofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxablelowof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxablelowofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxableof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxableofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxablelowof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxablelowofspouse", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxableof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxableofspouse", 0.0);
					CommonFunc.AddCharParameter(objCmd, "@fundnameof", "");
					CommonFunc.AddCharParameter(objCmd, "@fundnameofspouse", "");
					CommonFunc.AddDateParameter(objCmd, "@datefundof", Convert.ToDateTime(null));
					CommonFunc.AddDateParameter(objCmd, "@datefundofspouse", Convert.ToDateTime(null));
					CommonFunc.AddDblParameter(objCmd, "@amountacquiredof", 0.0);
					CommonFunc.AddDblParameter(objCmd, "@amountacquiredofspouse", 0.0);
					CommonFunc.AddCharParameter(objCmd, "@nameintermediaryof", "");
					CommonFunc.AddCharParameter(objCmd, "@nameintermediaryofspouse", "");
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxable", _objPTaxOffShoreFundsDBL.relevanttaxableoffshfnds);
					CommonFunc.AddDblParameter(objCmd, "@relevanttaxablespouse", _objPTaxOffShoreFundsDBL.relevanttaxableoffshfndsspouse);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxable", _objPTaxOffShoreFundsDBL.relevanthitaxableoffshfnds);
					CommonFunc.AddDblParameter(objCmd, "@relevanthitaxablespouse", _objPTaxOffShoreFundsDBL.relevanthitaxableoffshfndsspouse);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxable", _objPTaxOffShoreFundsDBL.nonrelevanttaxableoffshfnds);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxablespouse", _objPTaxOffShoreFundsDBL.nonrelevanttaxableoffshfndsspouse);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxable", _objPTaxOffShoreFundsDBL.nonrelevanthitaxableoffshfnds);
					CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxablespouse", _objPTaxOffShoreFundsDBL.nonrelevanthitaxableoffshfndsspouse);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxable", _objPTaxOffShoreFundsDBL.gaintaxableoffshfnds);
					CommonFunc.AddDblParameter(objCmd, "@gaintaxablespouse", _objPTaxOffShoreFundsDBL.gaintaxableoffshfndsspouse);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxable", _objPTaxOffShoreFundsDBL.gainhitaxableoffshfnds);
					CommonFunc.AddDblParameter(objCmd, "@gainhitaxablespouse", _objPTaxOffShoreFundsDBL.gainhitaxableoffshfndsspouse);
					CommonFunc.AddCharParameter(objCmd, "@fundname", _objPTaxOffShoreFundsDBL.fundnameoffshfnds);
					CommonFunc.AddCharParameter(objCmd, "@fundnamespouse", _objPTaxOffShoreFundsDBL.fundnameoffshfndsspouse);
					CommonFunc.AddDateParameter(objCmd, "@datefund", _objPTaxOffShoreFundsDBL.datefundoffshfnds);
					CommonFunc.AddDateParameter(objCmd, "@datefundspouse", _objPTaxOffShoreFundsDBL.datefundoffshfndsspouse);
					CommonFunc.AddDblParameter(objCmd, "@amountacquired", _objPTaxOffShoreFundsDBL.amountacquiredoffshfnd);
					CommonFunc.AddDblParameter(objCmd, "@amountacquiredspouse", _objPTaxOffShoreFundsDBL.amountacquiredoffshfndspouse);
					CommonFunc.AddCharParameter(objCmd, "@nameintermediary", _objPTaxOffShoreFundsDBL.nameintermediaryoffshfnd);
					CommonFunc.AddCharParameter(objCmd, "@nameintermediaryspouse", _objPTaxOffShoreFundsDBL.nameintermediaryoffshfndspouse);
				}	
				// Runs whichever statement was chosen; an UPDATE whose key no longer matches
				// changes zero rows without raising an error.
				objCmd.ExecuteNonQuery();
				objConn.Close();
				objCmd.Dispose();

				// Passes 'Yes' for this client and year to
				// CommonFunc.ChangePTAXCalculationRefreshStatus; reached only when the write did
				// not throw.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxOffShoreFundsDBL.ClientID,_objPTaxOffShoreFundsDBL.PTaxYearID,"Yes",SQLConnectionString);
			}
			catch
			{
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
			
			// Runs after the finally block, so the blank check, and any delete and renumbering it
			// triggers, happens even when the save threw. It reads the row back under the same key
			// and removes it if no value column carries data.
			IsBlankData(intOFANUM,_objPTaxOffShoreFundsDBL.ClientID,_objPTaxOffShoreFundsDBL.PTaxYearID,SQLConnectionString,TaxYear);
		}
		
		/// <summary>
		/// Upserts on ClientID and PTaxYearID alone and binds only the older unsuffixed columns;
		/// TaxYear plays no part. Unlike SaveOffShoreFundsRecords it runs no blank check
		/// afterwards, so removing an empty row needs a separate call to IsBlankData_2007.
		/// </summary>
		public void SaveOffShoreFundsRecords_2007(clsPTaxOffShoreFunds _objPTaxOffShoreFundsDBL,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
		
			try
			{
				int intRecCount = 0;

				string strSQL = "";
				strSQL = "Select count(*) as RECCOUNT  From PTaxOffShoreFunds Where ClientID = " + _objPTaxOffShoreFundsDBL.ClientID.ToString();
				// No ofanum condition: the count covers every row of the client-year.
				strSQL = strSQL + " And PTaxYearID = " + _objPTaxOffShoreFundsDBL.PTaxYearID.ToString();

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				if(objReader.Read())
				{
					intRecCount = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objConn.Close();

				// When any row exists for the client-year the UPDATE runs and writes the same
				// values into every one of those rows, since its WHERE clause has no ofanum.
				if(intRecCount>0)
				{
					strSQL = "Update PTaxOffShoreFunds Set relevanttaxable=@relevanttaxable, relevanttaxablespouse=@relevanttaxablespouse, relevanthitaxable=@relevanthitaxable, relevanthitaxablespouse=@relevanthitaxablespouse, ";
					strSQL +=       "nonrelevanttaxable=@nonrelevanttaxable, nonrelevanttaxablespouse=@nonrelevanttaxablespouse, nonrelevanthitaxable=@nonrelevanthitaxable, nonrelevanthitaxablespouse=@nonrelevanthitaxablespouse, gaintaxable=@gaintaxable, gaintaxablespouse=@gaintaxablespouse, gainhitaxable=@gainhitaxable, ";
					strSQL +=		"gainhitaxablespouse=@gainhitaxablespouse, fundname=@fundname, fundnamespouse=@fundnamespouse, datefund=@datefund, datefundspouse=@datefundspouse, amountacquired=@amountacquired, amountacquiredspouse=@amountacquiredspouse, nameintermediary=@nameintermediary, nameintermediaryspouse=@nameintermediaryspouse ";
					strSQL +=       "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{
					// The INSERT names neither ofanum nor the 'of' columns, so those take whatever
					// the table supplies for omitted columns.
					strSQL = "Insert into PTaxOffShoreFunds (ClientID, PTaxYearID, relevanttaxable, relevanttaxablespouse, relevanthitaxable, relevanthitaxablespouse, nonrelevanttaxable, nonrelevanttaxablespouse, nonrelevanthitaxable, nonrelevanthitaxablespouse, gaintaxable, gaintaxablespouse, gainhitaxable, ";
					strSQL +=		"gainhitaxablespouse, fundname, fundnamespouse, datefund, datefundspouse, amountacquired, amountacquiredspouse, nameintermediary, nameintermediaryspouse) ";
					strSQL +=		"Values(@ClientID, @PTaxYearID, @relevanttaxable, @relevanttaxablespouse, @relevanthitaxable, @relevanthitaxablespouse, ";
					strSQL +=		"@nonrelevanttaxable, @nonrelevanttaxablespouse, @nonrelevanthitaxable, @nonrelevanthitaxablespouse, @gaintaxable, @gaintaxablespouse, @gainhitaxable, ";
					strSQL +=		"@gainhitaxablespouse, @fundname, @fundnamespouse, @datefund, @datefundspouse, @amountacquired, @amountacquiredspouse, @nameintermediary, @nameintermediaryspouse) SELECT @@IDENTITY AS ID";
				}
				objConn.Open(); 
				objCmd.CommandText = strSQL;
				// Both 2007 statements reference the same parameter set, so one unconditional list
				// of additions serves either branch.
				CommonFunc.AddIntParameter(objCmd, "@ClientID", _objPTaxOffShoreFundsDBL.ClientID);
				CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", _objPTaxOffShoreFundsDBL.PTaxYearID);
				CommonFunc.AddDblParameter(objCmd, "@relevanttaxable", _objPTaxOffShoreFundsDBL.relevanttaxableoffshfnds);
				CommonFunc.AddDblParameter(objCmd, "@relevanttaxablespouse", _objPTaxOffShoreFundsDBL.relevanttaxableoffshfndsspouse);
				CommonFunc.AddDblParameter(objCmd, "@relevanthitaxable", _objPTaxOffShoreFundsDBL.relevanthitaxableoffshfnds);
				CommonFunc.AddDblParameter(objCmd, "@relevanthitaxablespouse", _objPTaxOffShoreFundsDBL.relevanthitaxableoffshfndsspouse);
				CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxable", _objPTaxOffShoreFundsDBL.nonrelevanttaxableoffshfnds);
				CommonFunc.AddDblParameter(objCmd, "@nonrelevanttaxablespouse", _objPTaxOffShoreFundsDBL.nonrelevanttaxableoffshfndsspouse);
				CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxable", _objPTaxOffShoreFundsDBL.nonrelevanthitaxableoffshfnds);
				CommonFunc.AddDblParameter(objCmd, "@nonrelevanthitaxablespouse", _objPTaxOffShoreFundsDBL.nonrelevanthitaxableoffshfndsspouse);
				CommonFunc.AddDblParameter(objCmd, "@gaintaxable", _objPTaxOffShoreFundsDBL.gaintaxableoffshfnds);
				CommonFunc.AddDblParameter(objCmd, "@gaintaxablespouse", _objPTaxOffShoreFundsDBL.gaintaxableoffshfndsspouse);
				CommonFunc.AddDblParameter(objCmd, "@gainhitaxable", _objPTaxOffShoreFundsDBL.gainhitaxableoffshfnds);
				CommonFunc.AddDblParameter(objCmd, "@gainhitaxablespouse", _objPTaxOffShoreFundsDBL.gainhitaxableoffshfndsspouse);
				CommonFunc.AddCharParameter(objCmd, "@fundname", _objPTaxOffShoreFundsDBL.fundnameoffshfnds);
				CommonFunc.AddCharParameter(objCmd, "@fundnamespouse", _objPTaxOffShoreFundsDBL.fundnameoffshfndsspouse);
				CommonFunc.AddDateParameter(objCmd, "@datefund", _objPTaxOffShoreFundsDBL.datefundoffshfnds);
				CommonFunc.AddDateParameter(objCmd, "@datefundspouse", _objPTaxOffShoreFundsDBL.datefundoffshfndsspouse);
				CommonFunc.AddDblParameter(objCmd, "@amountacquired", _objPTaxOffShoreFundsDBL.amountacquiredoffshfnd);
				CommonFunc.AddDblParameter(objCmd, "@amountacquiredspouse", _objPTaxOffShoreFundsDBL.amountacquiredoffshfndspouse);
				CommonFunc.AddCharParameter(objCmd, "@nameintermediary", _objPTaxOffShoreFundsDBL.nameintermediaryoffshfnd);
				CommonFunc.AddCharParameter(objCmd, "@nameintermediaryspouse", _objPTaxOffShoreFundsDBL.nameintermediaryoffshfndspouse);
				objCmd.ExecuteNonQuery();
				objConn.Close();
				objCmd.Dispose();
				// Reached only when the write succeeded; a failure skips the refresh flag.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxOffShoreFundsDBL.ClientID,_objPTaxOffShoreFundsDBL.PTaxYearID,"Yes",SQLConnectionString);
			}
			catch
			{
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
		}

		/// <summary>
		/// Deletes every row of the client-year when the first row read has no data outside
		/// ClientID, PTaxYearID, ID and ofanum. A value counts as data unless, after trimming
		/// spaces, trailing zeros and then trailing dots, it is empty, '0' or any casing of 'NO'.
		/// When no row exists the flag stays false and the delete runs against nothing.
		/// </summary>
		public void IsBlankData_2007(int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
		
			try
			{
				int i = 0;
				string strTempVar = "";
				bool blnIsAddData = false;

				string strSQL = "";
				strSQL = "Select * From PTaxOffShoreFunds Where ClientID = " + intClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				// Only the first row returned is inspected, yet the delete below covers all rows
				// of the client-year.
				if(objReader.Read())
				{
					for(i = 0; i < objReader.FieldCount; i++)
					{
						// Key and identity columns are left out of the test, so a row holding only
						// its keys counts as blank.
						if(objReader.GetName(i).ToString()!="ClientID" && objReader.GetName(i).ToString()!="PTaxYearID" && objReader.GetName(i).ToString()!="ID" && objReader.GetName(i).ToString()!="ofanum")
						{
							// Example traces: '0.00' becomes '0.' then '0' and is blank; '0'
							// becomes '' and is blank; '150.50' becomes '150.5' and is data; '100'
							// becomes '1' and is data; DBNull gives '' and is blank. A non-null
							// date always keeps a non-zero digit, so it counts as data.
							strTempVar = objReader[i].ToString().Trim();
							strTempVar = strTempVar.TrimEnd('0');
							strTempVar = strTempVar.TrimEnd('.');
							// The first column that passes sets the flag and ends the scan; 'NO'
							// is compared through ToUpper, so 'No' and 'no' also count as blank.
							if(strTempVar!= "0" && strTempVar.Trim().ToUpper()!= "NO" && strTempVar != "0.00" && strTempVar != "")
							{
								blnIsAddData = true;
								break;
							}	
							else
							{
								continue;
							}
						}
					}
				}
				// Released before the delete, which opens its own connection.
				objReader.Close();
				objConn.Close();
				objCmd.Dispose();
			
				if(!blnIsAddData)
				{
					DeleteOffShoreFundsRecords_2007(intClientID,intPTaxYearID, SQLConnectionString,TaxYear);
				}
			}
			catch
			{
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
		}

		/// <summary>
		/// Removes every row of the client-year, whatever its ofanum, binding the key through
		/// parameters; no renumbering follows.
		/// </summary>
		public void DeleteOffShoreFundsRecords_2007(int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
		
			try
			{
				string strSQL = "";
				strSQL = "Delete From PTaxOffShoreFunds Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
				
				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				CommonFunc.AddIntParameter(objCmd, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
				objCmd.ExecuteNonQuery();
				objConn.Close();
				objCmd.Dispose();
			}
			catch
			{
			}
			finally
			{
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Same blank test as IsBlankData_2007, restricted to the row with this ofanum; a blank row
		/// goes to DeleteOffShoreFundsRecords, which also shifts higher ofanum values down. When no
		/// row has this ofanum the flag stays false, the delete finds nothing, and rows with a
		/// higher ofanum are still renumbered.
		/// </summary>
		public void IsBlankData(int intOFANUM,int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
		
			try
			{
				int i = 0;
				string strTempVar = "";
				bool blnIsAddData = false;

				string strSQL = "";
				strSQL = "Select * From PTaxOffShoreFunds Where ClientID = " + intClientID.ToString();
				strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And ofanum=" + intOFANUM.ToString();

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				if(objReader.Read())
				{
					for(i = 0; i < objReader.FieldCount; i++)
					{
						if(objReader.GetName(i).ToString()!="ClientID" && objReader.GetName(i).ToString()!="PTaxYearID" && objReader.GetName(i).ToString()!="ID" && objReader.GetName(i).ToString()!="ofanum")
						{
							// Values are trimmed as in IsBlankData_2007: '0.00' ends as '0' and
							// counts as blank, '12.50' ends as '12.5' and counts as data.
							strTempVar = objReader[i].ToString().Trim();
							strTempVar = strTempVar.TrimEnd('0');
							strTempVar = strTempVar.TrimEnd('.');
							if(strTempVar!= "0" && strTempVar.Trim().ToUpper()!= "NO" && strTempVar != "0.00" && strTempVar != "")
							{
								blnIsAddData = true;
								break;
							}	
							else
							{
								continue;
							}
						}
					}
				}
				// Released before the delete, which opens its own connection.
				objReader.Close();
				objConn.Close();
				objCmd.Dispose();
			
				if(!blnIsAddData)
				{
					DeleteOffShoreFundsRecords(intOFANUM,intClientID,intPTaxYearID, SQLConnectionString,TaxYear);
				}
			}
			catch
			{
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
		}

		/// <summary>
		/// Deletes the row under the three-part key, then calls UpdateOffshoreFundsRecords to close
		/// the gap in numbering. The renumbering runs only if the delete did not throw, and it runs
		/// even when the delete matched no row.
		/// </summary>
		public void DeleteOffShoreFundsRecords(int intOFANUM,int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
		
			try
			{
				string strSQL = "";
				strSQL = "Delete From PTaxOffShoreFunds Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and ofanum=@ofanum";
				
				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				CommonFunc.AddIntParameter(objCmd, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
				CommonFunc.AddIntParameter(objCmd, "@ofanum", intOFANUM);
				objCmd.ExecuteNonQuery();
				objConn.Close();
				objCmd.Dispose();

				// Example: rows numbered 1, 2 and 3 with intOFANUM 2 leave 1 and 3 after the
				// delete, and the update turns 3 into 2, so the numbers stay without gaps.
				UpdateOffshoreFundsRecords(intOFANUM, intClientID, intPTaxYearID, SQLConnectionString,TaxYear);
			}
			catch
			{
			}
			finally
			{
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
		}

		/// <summary>
		/// Decrements ofanum by one on every row of the client-year whose ofanum is greater than
		/// intOFANUM. Call it only after the row at intOFANUM is gone: if that row still exists,
		/// the row at intOFANUM + 1 drops to the same number and two rows share it.
		/// </summary>
		public void UpdateOffshoreFundsRecords(int intOFANUM,int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
		
			try
			{
				string strSQL = "";
				// One UPDATE shifts all higher rows at once, so 4 and 5 become 3 and 4 in a single
				// statement.
				strSQL = "Update PTaxOffShoreFunds set ofanum = ofanum - 1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and ofanum>@ofanum";
				
				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				CommonFunc.AddIntParameter(objCmd, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
				CommonFunc.AddIntParameter(objCmd, "@ofanum", intOFANUM);
				objCmd.ExecuteNonQuery();
				objConn.Close();
				objCmd.Dispose();
			}
			catch
			{
			}
			finally
			{
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
		}

		/// <summary>
		/// Overload of FetchOffShoreFundsRecord chosen by four arguments instead of five; it
		/// returns every row of the client-year in a DataTable with the table's own column names,
		/// not the class properties. On a failure the table is returned as far as Fill got, empty
		/// if the query never ran.
		/// </summary>
		public DataTable FetchOffShoreFundsRecord(int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;

			DataTable dtbl = new DataTable();

			try
			{
				// The ids are concatenated into the SQL; ORDER BY ofanum hands rows back in
				// sequence order, the same numbering that UpdateOffshoreFundsRecords keeps free of
				// gaps.
				string strSql = "select * from PTaxOffShoreFunds where clientid= "+ intClientID + " And ptaxyearid= " + intPTaxYearID + " order by ofanum asc ";
		
				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open();
				objCmd = new SqlCommand(strSql,objConn);
				SqlDataAdapter objAdapter = new SqlDataAdapter(objCmd);
				// Fill leaves an already open connection open, so the finally block is what closes
				// it.
				objAdapter.Fill(dtbl);
				objCmd.Dispose();
			}
			catch
			{
				// Do nothing
			}
			finally
			{
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}

			return dtbl;
		}

		/// <summary>
		/// Returns the number of rows stored for the client-year across all ofanum values, or 0
		/// when the query fails.
		/// </summary>
		private int NoOfOFANUMExist(int intClientID,int intPTaxYearID,string SQLConnectionString,int TaxYear)
		{
			SqlConnection objConn = null;
			SqlCommand objCmd = null;
			SqlDataReader objReader = null;
			int intNoOfOFANUM = 0;

			try
			{
				string strSQL = "";
				// string.Concat builds the same inline SQL text the other methods build with the +
				// operator.
				strSQL = string.Concat("Select count(*) as RECCOUNT  From PTaxOffShoreFunds Where ClientID = ",intClientID.ToString());
				strSQL = string.Concat(strSQL," And PTaxYearID = ",intPTaxYearID.ToString());

				objConn = new SqlConnection(SQLConnectionString);
				objConn.Open(); 
				objCmd = new SqlCommand(strSQL, objConn);
				objReader = objCmd.ExecuteReader();
				if(objReader.Read())
				{
					// count(*) always returns one row, so this runs whenever the query itself
					// succeeds.
					intNoOfOFANUM = GlobalFunction.SetIntegerValue(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objConn.Close();
				objCmd.Dispose();
			}
			catch
			{
			}
			finally
			{
				if(objReader != null)
				{
					objReader.Close();
				}
				if(objConn != null)
				{
					objConn.Close();
				}
				if(objCmd != null)
				{
					objCmd.Dispose();
				}
			}
			return (intNoOfOFANUM);
		}
	}
}
