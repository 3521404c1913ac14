/*
 * Loads and saves a client's directorship entries for one tax year in the PTaxDirectorships table,
 * using the numbered slots 1 to 30 of a clsPTaxDirectorships object. The two fetch methods select
 * rows by client and year id, ordered by ID, and copy the nth row read into slot n. The save
 * methods read a row count, delete the existing rows, and insert rows built from the slots. After
 * each write they call CommonFunc.ChangePTAXCalculationRefreshStatus with "Yes".
 * SaveDirectorshipsRecords and NewSaveDirectorshipsRecords then call IsBlankData, which calls
 * DeleteDirectorshipsRecords to remove the whole set when no row holds a value. Each method builds
 * its own SqlConnection, swallows exceptions and closes its objects in a finally block.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// The class has no fields, so no state carries from one call to the next. Every method takes
    /// the connection string and creates, opens and closes its own connection and command.
    /// </summary>
    public class PTaxDirectorshipsDBL
    {

		
		/// <summary>
		/// Returns a clsPTaxDirectorships whose slot n holds the nth row for the client and
		/// tax-year id, in ID order. The method never returns null and never throws. With no
		/// matching rows, or when the database call fails, the caller gets the object as
		/// InitDatabaseField left it, plus any slots filled before the failure. Nothing in the body
		/// reads the TaxYear argument.
		/// </summary>
		public clsPTaxDirectorships FetchPTaxDirectorshipsRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // The three ADO.NET objects start as null so the finally block can tell which ones
            // were created. If Open throws, the reader and command are still null and are skipped
            // there.
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;
            SqlDataReader sqlReader = null;
            // The result object is created and initialised before the try block, so the
            // catch-and-return path still hands back a usable object. Slots that no row reaches
            // keep the values InitDatabaseField gave them.
            clsPTaxDirectorships objPTaxDirectorships = new clsPTaxDirectorships();
			objPTaxDirectorships.InitDatabaseField();
            try
            {
				// Both keys are ints, so ToString yields only digits and perhaps a minus sign, and
				// the query text keeps a fixed shape. Ordering by ID makes the row-to-slot mapping
				// repeatable between calls. Save inserts slots 1 to 30 one after another, so the
				// rows come back in the order they were written.
				string strSQL = "Select * From PTaxDirectorships Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " Order By ID";
				// A new connection is built from the caller's string on every call. Nothing is
				// cached between fetches.
				sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                sqlCmd = new SqlCommand(strSQL, sqlConn);
                // The reader is forward-only. Each Read moves to the next row, and the column
                // lookups inside the loop apply only to the current row.
                sqlReader = sqlCmd.ExecuteReader();
                // intIndex is the slot number for the current row. It starts at zero and is raised
                // before the switch, so the first row read lands in slot 1.
                int intIndex = 0;
                while (sqlReader.Read())
                {
					// Because the counter goes up on every row, slot numbers follow row position,
					// not any column value. If a row between others were deleted in the table, the
					// later rows would shift down one slot on the next fetch.
					intIndex += 1;
					// The switch has no default branch. A 31st or later row matches no case, so
					// its values are read past and never stored, although the loop still advances
					// through it.
					switch (intIndex)
					{
						// Slot 1 takes the first row in ID order. The three assignments below show
						// the pattern every later case repeats, with only the slot number
						// changing.
						case 1:
							// A NULL column comes back as DBNull, and DBNull.ToString() returns an
							// empty string, so a missing registration becomes "" rather than null.
							objPTaxDirectorships.directorshipregistration1 = sqlReader["directorshipregistration"].ToString();
							// The percent column is converted to its string form and then passed
							// to GlobalFunction.SetDoubleValue. That helper receives text, not the
							// typed column value, and sets the double stored in the slot.
							objPTaxDirectorships.directorshippercent1 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							// The spouse column is kept as text exactly as stored. A NULL becomes
							// an empty string in the same way as the registration.
							objPTaxDirectorships.directorshipspouse1 = sqlReader["directorshipspouse"].ToString();
							break;
						// The second row fills slot 2. The column names read are the same for
						// every slot; only the target property changes.
						case 2:
							objPTaxDirectorships.directorshipregistration2 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent2 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse2 = sqlReader["directorshipspouse"].ToString();
							break;
						// Worked case: with three matching rows, cases 1, 2 and 3 run once each.
						// The loop then ends, and slots 4 to 30 keep their initial values.
						case 3:
							objPTaxDirectorships.directorshipregistration3 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent3 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse3 = sqlReader["directorshipspouse"].ToString();
							break;
						case 4:
							objPTaxDirectorships.directorshipregistration4 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent4 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse4 = sqlReader["directorshipspouse"].ToString();
							break;
						case 5:
							objPTaxDirectorships.directorshipregistration5 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent5 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse5 = sqlReader["directorshipspouse"].ToString();
							break;
						// Row 6 fills slot 6. After a full save by SaveDirectorshipsRecords there
						// are 30 rows, so all thirty cases run on the next fetch, blank slots
						// included.
						case 6:
							objPTaxDirectorships.directorshipregistration6 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent6 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse6 = sqlReader["directorshipspouse"].ToString();
							break;
						case 7:
							objPTaxDirectorships.directorshipregistration7 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent7 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse7 = sqlReader["directorshipspouse"].ToString();
							break;
						case 8:
							objPTaxDirectorships.directorshipregistration8 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent8 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse8 = sqlReader["directorshipspouse"].ToString();
							break;
						case 9:
							objPTaxDirectorships.directorshipregistration9 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent9 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse9 = sqlReader["directorshipspouse"].ToString();
							break;
						case 10:
							objPTaxDirectorships.directorshipregistration10 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent10 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse10 = sqlReader["directorshipspouse"].ToString();
							break;
						case 11:
							objPTaxDirectorships.directorshipregistration11 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent11 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse11 = sqlReader["directorshipspouse"].ToString();
							break;
						case 12:
							objPTaxDirectorships.directorshipregistration12 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent12 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse12 = sqlReader["directorshipspouse"].ToString();
							break;
						case 13:
							objPTaxDirectorships.directorshipregistration13 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent13 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse13 = sqlReader["directorshipspouse"].ToString();
							break;
						case 14:
							objPTaxDirectorships.directorshipregistration14 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent14 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse14 = sqlReader["directorshipspouse"].ToString();
							break;
						// Rows past the fifteenth are handled the same way. The object exposes
						// thirty numbered slots, and this switch covers each of them.
						case 15:
							objPTaxDirectorships.directorshipregistration15 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent15 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse15 = sqlReader["directorshipspouse"].ToString();
							break;
						case 16:
							objPTaxDirectorships.directorshipregistration16 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent16 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse16 = sqlReader["directorshipspouse"].ToString();
							break;
						case 17:
							objPTaxDirectorships.directorshipregistration17 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent17 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse17 = sqlReader["directorshipspouse"].ToString();
							break;
						case 18:
							objPTaxDirectorships.directorshipregistration18 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent18 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse18 = sqlReader["directorshipspouse"].ToString();
							break;
						case 19:
							objPTaxDirectorships.directorshipregistration19 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent19 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse19 = sqlReader["directorshipspouse"].ToString();
							break;
						case 20:
							objPTaxDirectorships.directorshipregistration20 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent20 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse20 = sqlReader["directorshipspouse"].ToString();
							break;
						case 21:
							objPTaxDirectorships.directorshipregistration21 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent21 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse21 = sqlReader["directorshipspouse"].ToString();
							break;
						case 22:
							objPTaxDirectorships.directorshipregistration22 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent22 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse22 = sqlReader["directorshipspouse"].ToString();
							break;
						case 23:
							objPTaxDirectorships.directorshipregistration23 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent23 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse23 = sqlReader["directorshipspouse"].ToString();
							break;
						case 24:
							objPTaxDirectorships.directorshipregistration24 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent24 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse24 = sqlReader["directorshipspouse"].ToString();
							break;
						case 25:
							objPTaxDirectorships.directorshipregistration25 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent25 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse25 = sqlReader["directorshipspouse"].ToString();
							break;
						case 26:
							objPTaxDirectorships.directorshipregistration26 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent26 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse26 = sqlReader["directorshipspouse"].ToString();
							break;
						case 27:
							objPTaxDirectorships.directorshipregistration27 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent27 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse27 = sqlReader["directorshipspouse"].ToString();
							break;
						case 28:
							objPTaxDirectorships.directorshipregistration28 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent28 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse28 = sqlReader["directorshipspouse"].ToString();
							break;
						case 29:
							objPTaxDirectorships.directorshipregistration29 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent29 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse29 = sqlReader["directorshipspouse"].ToString();
							break;
						// Slot 30 is the last case. Any rows after the thirtieth fall through the
						// switch without being stored.
						case 30:
							objPTaxDirectorships.directorshipregistration30 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent30 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse30 = sqlReader["directorshipspouse"].ToString();
							break;

					}
				}
                // The objects are closed here on the normal path. The finally block then closes
                // them again, and calling Close on an already closed reader or connection, or
                // Dispose twice on a command, does not throw.
                sqlReader.Close();
                // The connection is closed after the reader. The reader works over this
                // connection, so it must be finished with first.
                sqlConn.Close();
                sqlCmd.Dispose();


            }
            catch
            {
            }
            finally
            {
                // The finally block runs on both the normal and the exception path. The null
                // checks skip objects that were never created because an earlier step threw.
                if (sqlReader != null) sqlReader.Close();
                if (sqlConn != null) sqlConn.Close();
                if (sqlCmd != null) sqlCmd.Dispose();
            }

            // Reached on both paths. After an exception the returned object holds whatever slots
            // were filled before the failure.
            return objPTaxDirectorships;
        }


		/// <summary>
		/// Builds a clsPTaxDirectorships from the rows stored under an earlier year's tax-year id
		/// for the same client. The caller supplies that id. The body matches
		/// FetchPTaxDirectorshipsRecord; only the id used in the WHERE clause differs, and TaxYear
		/// is likewise not read. Errors are swallowed and the object is still returned.
		/// </summary>
		public clsPTaxDirectorships FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // These start as null so the finally block can skip objects that were never created.
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;
            SqlDataReader sqlReader = null;
            // Created before the try block, so a failed query still returns an initialised object
            // rather than null.
            clsPTaxDirectorships objPTaxDirectorships = new clsPTaxDirectorships();
			objPTaxDirectorships.InitDatabaseField();
            try
            {
				// The last-year id is used in place of the current one. Client and ordering are
				// handled as in the current-year fetch, so slot n again maps to the nth row by ID.
				string strSQL = "Select * From PTaxDirectorships Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intLastYrPTaxYearID.ToString() + " Order By ID";
				sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                sqlCmd = new SqlCommand(strSQL, sqlConn);
                sqlReader = sqlCmd.ExecuteReader();
                // As in the current-year fetch, intIndex holds the slot number and goes up before
                // each row is placed.
                int intIndex = 0;
                while (sqlReader.Read())
                {
					intIndex += 1;
					// The switch has no default branch. Rows past the thirtieth are read but not
					// stored.
					switch (intIndex)
					{
						case 1:
							// The registration text is copied as is. A NULL column becomes an
							// empty string through DBNull.ToString().
							objPTaxDirectorships.directorshipregistration1 = sqlReader["directorshipregistration"].ToString();
							// The percent is handed to GlobalFunction.SetDoubleValue as text,
							// which produces the stored double.
							objPTaxDirectorships.directorshippercent1 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse1 = sqlReader["directorshipspouse"].ToString();
							break;
						case 2:
							objPTaxDirectorships.directorshipregistration2 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent2 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse2 = sqlReader["directorshipspouse"].ToString();
							break;
						case 3:
							objPTaxDirectorships.directorshipregistration3 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent3 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse3 = sqlReader["directorshipspouse"].ToString();
							break;
						case 4:
							objPTaxDirectorships.directorshipregistration4 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent4 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse4 = sqlReader["directorshipspouse"].ToString();
							break;
						case 5:
							objPTaxDirectorships.directorshipregistration5 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent5 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse5 = sqlReader["directorshipspouse"].ToString();
							break;
						case 6:
							objPTaxDirectorships.directorshipregistration6 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent6 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse6 = sqlReader["directorshipspouse"].ToString();
							break;
						case 7:
							objPTaxDirectorships.directorshipregistration7 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent7 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse7 = sqlReader["directorshipspouse"].ToString();
							break;
						case 8:
							objPTaxDirectorships.directorshipregistration8 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent8 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse8 = sqlReader["directorshipspouse"].ToString();
							break;
						case 9:
							objPTaxDirectorships.directorshipregistration9 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent9 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse9 = sqlReader["directorshipspouse"].ToString();
							break;
						case 10:
							objPTaxDirectorships.directorshipregistration10 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent10 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse10 = sqlReader["directorshipspouse"].ToString();
							break;
						case 11:
							objPTaxDirectorships.directorshipregistration11 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent11 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse11 = sqlReader["directorshipspouse"].ToString();
							break;
						case 12:
							objPTaxDirectorships.directorshipregistration12 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent12 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse12 = sqlReader["directorshipspouse"].ToString();
							break;
						case 13:
							objPTaxDirectorships.directorshipregistration13 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent13 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse13 = sqlReader["directorshipspouse"].ToString();
							break;
						case 14:
							objPTaxDirectorships.directorshipregistration14 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent14 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse14 = sqlReader["directorshipspouse"].ToString();
							break;
						case 15:
							objPTaxDirectorships.directorshipregistration15 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent15 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse15 = sqlReader["directorshipspouse"].ToString();
							break;
						case 16:
							objPTaxDirectorships.directorshipregistration16 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent16 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse16 = sqlReader["directorshipspouse"].ToString();
							break;
						case 17:
							objPTaxDirectorships.directorshipregistration17 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent17 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse17 = sqlReader["directorshipspouse"].ToString();
							break;
						case 18:
							objPTaxDirectorships.directorshipregistration18 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent18 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse18 = sqlReader["directorshipspouse"].ToString();
							break;
						case 19:
							objPTaxDirectorships.directorshipregistration19 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent19 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse19 = sqlReader["directorshipspouse"].ToString();
							break;
						case 20:
							objPTaxDirectorships.directorshipregistration20 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent20 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse20 = sqlReader["directorshipspouse"].ToString();
							break;
						case 21:
							objPTaxDirectorships.directorshipregistration21 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent21 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse21 = sqlReader["directorshipspouse"].ToString();
							break;
						case 22:
							objPTaxDirectorships.directorshipregistration22 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent22 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse22 = sqlReader["directorshipspouse"].ToString();
							break;
						case 23:
							objPTaxDirectorships.directorshipregistration23 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent23 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse23 = sqlReader["directorshipspouse"].ToString();
							break;
						case 24:
							objPTaxDirectorships.directorshipregistration24 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent24 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse24 = sqlReader["directorshipspouse"].ToString();
							break;
						case 25:
							objPTaxDirectorships.directorshipregistration25 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent25 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse25 = sqlReader["directorshipspouse"].ToString();
							break;
						case 26:
							objPTaxDirectorships.directorshipregistration26 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent26 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse26 = sqlReader["directorshipspouse"].ToString();
							break;
						case 27:
							objPTaxDirectorships.directorshipregistration27 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent27 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse27 = sqlReader["directorshipspouse"].ToString();
							break;
						case 28:
							objPTaxDirectorships.directorshipregistration28 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent28 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse28 = sqlReader["directorshipspouse"].ToString();
							break;
						case 29:
							objPTaxDirectorships.directorshipregistration29 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent29 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse29 = sqlReader["directorshipspouse"].ToString();
							break;
						// Slot 30 is the final slot the object offers.
						case 30:
							objPTaxDirectorships.directorshipregistration30 = sqlReader["directorshipregistration"].ToString();
							objPTaxDirectorships.directorshippercent30 = GlobalFunction.SetDoubleValue(sqlReader["directorshippercent"].ToString());
							objPTaxDirectorships.directorshipspouse30 = sqlReader["directorshipspouse"].ToString();
							break;

					}
				}
                // Closed here on success. The finally block repeats the close, which is harmless
                // on already closed objects.
                sqlReader.Close();
                sqlConn.Close();
                sqlCmd.Dispose();


            }
            catch
            {
            }
            finally
            {
                // Runs whether or not the query failed. The null checks cover a failure before the
                // objects were created.
                if (sqlReader != null) sqlReader.Close();
                if (sqlConn != null) sqlConn.Close();
                if (sqlCmd != null) sqlCmd.Dispose();
            }

            // The previous-year object is returned even when the query failed, with untouched
            // slots at their initial values.
            return objPTaxDirectorships;
        }


		/// <summary>
		/// Replaces every stored directorship row for the object's ClientID and PTaxYearID with
		/// thirty rows built from slots 1 to 30. It first counts the existing rows, deletes them if
		/// there are any, then inserts one row per slot in slot order. Afterwards IsBlankData
		/// removes the set again if no saved row holds a value. Exceptions are swallowed, so the
		/// caller cannot tell whether the save finished. TaxYear is passed on only to IsBlankData.
		/// </summary>
		public void SaveDirectorshipsRecords(clsPTaxDirectorships _objPTaxDirectorships, string SQLConnectionString, int TaxYear)
        {
            // One connection and one command serve the count, the delete and every insert. The
            // connection is opened and closed around each statement.
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;
            // The reader is used only for the count query. The finally block closes it if an
            // exception left it open.
            SqlDataReader sqlReader = null;
            try
            {
				// intCount holds the existing row count and decides whether the delete runs.
				int intCount = 0;
				// The key values are ints concatenated into the text, so the count query has a
				// fixed shape. The inserts later use parameters instead.
				string sSQL = "Select count(*) as RECCOUNT  From PTaxDirectorships Where ClientID = " + _objPTaxDirectorships.ClientID.ToString();
				sSQL = sSQL + " And PTaxYearID = " + _objPTaxDirectorships.PTaxYearID.ToString();
				// The connection is created here and reused for every later statement in this
				// method.
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				// The command is bound to sqlConn here. That is why sqlCmd.Connection later refers
				// to this same connection object.
				sqlCmd = new SqlCommand(sSQL, sqlConn);
				sqlReader = sqlCmd.ExecuteReader();
				// A count(*) query always returns exactly one row. Read is therefore true whenever
				// the query itself succeeds, and RECCOUNT is zero when the client has no rows for
				// the year.
				if (sqlReader.Read() == true) intCount = GlobalFunction.SetIntegerValue(sqlReader["RECCOUNT"].ToString());
				// The reader has to be closed before the same command and connection run another
				// statement. Closing the connection too matches the open-per-statement pattern the
				// rest of the method keeps.
				sqlReader.Close();
				sqlConn.Close();

				// The delete is skipped when the count is zero. A first save for a client and year
				// goes straight to the inserts.
				if (intCount > 0)
				{
					// Every existing row for the client and year is removed, so the inserts below
					// rebuild the set from scratch and cannot leave old rows beside new ones.
					sSQL = "Delete From PTaxDirectorships Where ClientID = " + _objPTaxDirectorships.ClientID.ToString();
					sSQL = sSQL + " And PTaxYearID = " + _objPTaxDirectorships.PTaxYearID.ToString();
					// A closed SqlConnection can be opened again. This reuses the object created
					// for the count rather than building a second one.
					sqlConn.Open();
					// The command is reused by swapping its text. It has no parameters yet, so the
					// delete runs with only the concatenated keys.
					sqlCmd.CommandText = sSQL;
					// No transaction wraps the delete and the inserts that follow. If an insert
					// throws, the old rows are already gone and only the slots inserted so far
					// remain.
					sqlCmd.ExecuteNonQuery();
					sqlConn.Close();
					// sSQL is emptied because each case below appends to it. Without this, the
					// delete text would be prefixed to the first insert. intCount goes back to
					// zero so the slots are written as new rows after the delete.
					sSQL = "";
					intCount = 0;
				}

				// Each of the 30 slots produces one row, blank slots included, in order 1 to 30.
				// The blank check that follows the save is what later removes a set in which
				// every row is empty.
				for (int index = 1; index <= 30; index++)
				{
					// The loop index picks which numbered slot supplies the parameter values for
					// this pass. Each pass writes exactly one row.
					switch (index)
					{
						// Slot 1 is written first, so it gets the lowest new ID. The fetch methods
						// rely on that when they read it back first.
						case 1:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								// The column list covers the two keys and the three slot values.
								// Any other table columns are left to their database defaults.
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								// The SELECT of @@IDENTITY is sent in the same batch as the
								// insert.
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							// Slot 1 opens the connection through sqlConn, and later slots go
							// through sqlCmd.Connection. Both refer to the same object, and either
							// way it has to be closed at the end of the previous pass, because
							// opening an already open SqlConnection throws.
							sqlConn.Open();
							// The text is set before the parameters are added. The @ names in the
							// text must match the names added below, or execution fails.
							sqlCmd.CommandText = sSQL;
							// The keys come from the object itself, not from a fetch, so the
							// caller must have set ClientID and PTaxYearID before saving.
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							// The slot's registration text is passed as a parameter. Quotes or
							// other special characters in it do not change the statement.
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration1);
							// The slot's double goes in as the percent for slot 1. A slot never
							// filled still supplies whatever value the object holds for it.
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent1);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse1);
							break;
						// Slot 2 follows the same steps with the second set of properties. Only
						// the property suffix differs from case to case.
						case 2:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							// Going through sqlCmd.Connection reaches the sqlConn object created
							// above. The Close after each pass is what lets this Open succeed.
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration2);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent2);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse2);
							break;
						// Worked case: if only slots 1 and 2 were filled in, slot 3 and every
						// later slot still insert a row, with empty text and the slot's default
						// percent. That leaves 30 rows, and IsBlankData keeps all of them because
						// row 1 holds a value.
						case 3:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration3);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent3);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse3);
							break;
						case 4:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration4);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent4);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse4);
							break;
						// Rows continue to be inserted in slot order. The nth insert gets a higher
						// ID than the one before it, which is the order the fetch methods read
						// back.
						case 5:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration5);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent5);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse5);
							break;
						case 6:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration6);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent6);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse6);
							break;
						case 7:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration7);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent7);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse7);
							break;
						case 8:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration8);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent8);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse8);
							break;
						case 9:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration9);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent9);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse9);
							break;
						// Slot 10 uses the same parameter names as every other slot. Clearing the
						// parameter list after each pass is what lets the names be added again
						// here.
						case 10:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration10);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent10);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse10);
							break;
						case 11:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration11);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent11);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse11);
							break;
						case 12:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration12);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent12);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse12);
							break;
						case 13:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration13);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent13);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse13);
							break;
						case 14:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration14);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent14);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse14);
							break;
						case 15:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration15);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent15);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse15);
							break;
						case 16:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration16);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent16);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse16);
							break;
						case 17:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration17);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent17);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse17);
							break;
						case 18:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration18);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent18);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse18);
							break;
						case 19:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration19);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent19);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse19);
							break;
						// Slot 20 is written on the twentieth pass. By then the calculation
						// refresh flag has been set nineteen times for this client and year.
						case 20:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration20);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent20);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse20);
							break;
						case 21:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration21);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent21);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse21);
							break;
						case 22:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration22);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent22);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse22);
							break;
						case 23:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration23);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent23);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse23);
							break;
						case 24:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration24);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent24);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse24);
							break;
						case 25:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration25);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent25);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse25);
							break;
						case 26:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration26);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent26);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse26);
							break;
						case 27:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration27);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent27);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse27);
							break;
						case 28:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration28);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent28);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse28);
							break;
						case 29:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration29);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent29);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse29);
							break;
						// Slot 30 ends the loop. After a full run the table holds exactly 30 rows
						// for this client and year, blank slots included.
						case 30:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration30);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent30);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse30);
							break;

					}
					// The statement runs once per slot. An exception here jumps to the empty
					// catch, so later slots are not written and the refresh call for this slot is
					// skipped.
					sqlCmd.ExecuteNonQuery();
					// The parameters are cleared because the next pass adds the same five names
					// again. Leaving them would give the next command a second set of those names.
					sqlCmd.Parameters.Clear();
					sqlCmd.Dispose();
					// The connection is closed at the end of every pass so the next pass can open
					// it again. Opening a connection that is already open throws.
					sqlConn.Close();
					// sSQL is reset so the next case appends to empty text and does not carry this
					// slot's statement along.
					sSQL = "";

					// The refresh flag is set after every row, so a full run makes this call 30
					// times with the same arguments. It uses its own connection string argument,
					// not sqlConn.
					CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxDirectorships.ClientID, _objPTaxDirectorships.PTaxYearID, "Yes", SQLConnectionString);
				}

            }
            catch
            {
            }
            finally
            {
                // Cleans up whatever is still open after a normal run or a swallowed error.
                // Calling Close on an already closed object is a no-op.
                if (sqlReader != null) sqlReader.Close();
                if (sqlConn != null) sqlConn.Close();
                if (sqlCmd != null) sqlCmd.Dispose();
            }
            // This runs after the finally block. It still runs when the save threw part way
            // through, because that exception was swallowed. It deletes the whole set if no row
            // left in the table holds a value.
            IsBlankData(_objPTaxDirectorships.ClientID, _objPTaxDirectorships.PTaxYearID, SQLConnectionString, TaxYear);
        }

		/// <summary>
		/// Inserts one row built from slot 1 for the object's client and year, then runs
		/// IsBlankData. It does not delete existing rows first, so each call adds a row to whatever
		/// set is already stored. Errors are swallowed, and TaxYear is used only by IsBlankData.
		/// </summary>
		public void NewSaveDirectorshipsRecords(clsPTaxDirectorships _objPTaxDirectorships, string SQLConnectionString, int TaxYear)
		{
			// These start as null so the finally block can skip objects that were never created.
			SqlConnection sqlConn = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlReader = null;
			try
			{
				// The count is read the same way as in SaveDirectorshipsRecords, but the insert
				// below runs whatever its value is.
				int intCount = 0;
				string sSQL = "Select count(*) as RECCOUNT  From PTaxDirectorships Where ClientID = " + _objPTaxDirectorships.ClientID.ToString();
				sSQL = sSQL + " And PTaxYearID = " + _objPTaxDirectorships.PTaxYearID.ToString();
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				sqlCmd = new SqlCommand(sSQL, sqlConn);
				sqlReader = sqlCmd.ExecuteReader();
				// count(*) returns one row, so Read succeeds whenever the query ran, and RECCOUNT
				// is zero when no rows exist yet.
				if (sqlReader.Read() == true) intCount = GlobalFunction.SetIntegerValue(sqlReader["RECCOUNT"].ToString());
				// The reader must be closed before the command is reused for the insert on the
				// same connection.
				sqlReader.Close();
				sqlConn.Close();

				sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
				sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
				sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
				sSQL = sSQL + "SELECT @@IDENTITY AS ID";
				// The connection closed after the count is reopened for the insert. The same
				// command object carries the new text and parameters.
				sqlConn.Open();
				sqlCmd.CommandText = sSQL;
				// The keys come from the object, so the caller must set ClientID and PTaxYearID
				// first.
				CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
				CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
				// Only slot 1's registration, percent and spouse are sent. Slots 2 to 30 on the
				// object are not read by this method.
				CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration1);
				CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", _objPTaxDirectorships.directorshippercent1);
				CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse1);
				// A single statement runs. If it throws, the catch swallows the error, the refresh
				// call below is skipped, and IsBlankData still runs after the finally block.
				sqlCmd.ExecuteNonQuery();
				sqlCmd.Parameters.Clear();
				sqlCmd.Dispose();
				// The connection is closed here on success. The finally block closes it again,
				// which does no harm.
				sqlConn.Close();

				// The refresh flag is set once, and only when the insert did not throw.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxDirectorships.ClientID, _objPTaxDirectorships.PTaxYearID, "Yes", SQLConnectionString);

			}
			catch
			{
			}
			finally
			{
				// Closes anything an exception left open, skipping objects that were never
				// created.
				if (sqlReader != null) sqlReader.Close();
				if (sqlConn != null) sqlConn.Close();
				if (sqlCmd != null) sqlCmd.Dispose();
			}
			// Runs after finally, even when the insert failed. If no row it reads holds a value,
			// the whole set for the client and year is deleted.
			IsBlankData(_objPTaxDirectorships.ClientID, _objPTaxDirectorships.PTaxYearID, SQLConnectionString, TaxYear);
		}

		/// <summary>
		/// Rebuilds the client's rows for the year from the object's registration and spouse text,
		/// but writes a percent of 0.00 for every slot instead of the object's own values. It
		/// deletes existing rows first, then inserts one row per pass for slots 1 to 12. Unlike the
		/// other save paths it does not call IsBlankData, so blank rows written here stay in the
		/// table. Errors are swallowed.
		/// </summary>
		public void SaveDirectorshipsRecordsBlank(clsPTaxDirectorships _objPTaxDirectorships, string SQLConnectionString, int TaxYear)
		{
			// One connection and command serve the count, the delete and the inserts. They are
			// opened and closed around each statement.
			SqlConnection sqlConn = null;
			SqlCommand sqlCmd = null;
			SqlDataReader sqlReader = null;
			try
			{
				// intCount holds the existing row count and decides whether the delete runs.
				int intCount = 0;
				string sSQL = "Select count(*) as RECCOUNT  From PTaxDirectorships Where ClientID = " + _objPTaxDirectorships.ClientID.ToString();
				sSQL = sSQL + " And PTaxYearID = " + _objPTaxDirectorships.PTaxYearID.ToString();
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				sqlCmd = new SqlCommand(sSQL, sqlConn);
				sqlReader = sqlCmd.ExecuteReader();
				// count(*) always yields one row, so RECCOUNT is read whenever the query succeeds,
				// and is zero for a client and year with no rows.
				if (sqlReader.Read() == true) intCount = GlobalFunction.SetIntegerValue(sqlReader["RECCOUNT"].ToString());
				// The reader must be closed before the command runs the delete on the same
				// connection.
				sqlReader.Close();
				sqlConn.Close();

				// The delete runs only when rows exist. A first-time save inserts directly.
				if (intCount > 0)
				{
					// All existing rows for the client and year go before the new ones are
					// written, so stale slots cannot remain. The keys are ints, so the
					// concatenated text keeps a fixed form.
					sSQL = "Delete From PTaxDirectorships Where ClientID = " + _objPTaxDirectorships.ClientID.ToString();
					sSQL = sSQL + " And PTaxYearID = " + _objPTaxDirectorships.PTaxYearID.ToString();
					sqlConn.Open();
					sqlCmd.CommandText = sSQL;
					sqlCmd.ExecuteNonQuery();
					sqlConn.Close();
					// sSQL is emptied because each case appends to it. intCount goes back to zero
					// so every pass builds a fresh insert.
					sSQL = "";
					intCount = 0;
				}

				// The loop stops at 12, so only slots 1 to 12 are written. Registration and spouse
				// values in slots 13 to 30 are not saved by this method.
				for (int index = 1; index <= 12; index++)
				{
					switch (index)
					{
						// Slot 1 is inserted first and gets the lowest new ID, which the fetch
						// methods read back as slot 1.
						case 1:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							// Opens the connection closed after the delete. Later passes open it
							// through sqlCmd.Connection, which is the same object.
							sqlConn.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							// The registration text is kept from the object, so this path clears
							// only the percent, not the identifying text.
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration1);
							// The percent is the literal 0.00 for every slot, not the object's
							// value. Any percentages already on the object are not stored by this
							// method.
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							// The spouse text is copied from the object unchanged.
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse1);
							break;
						// Slot 2 repeats slot 1's steps with the second registration and spouse,
						// and again a 0.00 percent.
						case 2:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							// This goes through the command's Connection property, the same
							// sqlConn object. It must be closed at the end of each pass for this
							// Open to succeed.
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration2);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse2);
							break;
						case 3:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration3);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse3);
							break;
						case 4:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration4);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse4);
							break;
						case 5:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration5);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse5);
							break;
						case 6:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration6);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse6);
							break;
						case 7:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration7);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse7);
							break;
						case 8:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration8);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse8);
							break;
						case 9:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration9);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse9);
							break;
						case 10:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration10);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse10);
							break;
						case 11:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration11);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse11);
							break;
						// Slot 12 is the last slot the loop reaches. After a full run, the table
						// holds 12 rows for the client and year, each with a zero percent.
						case 12:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration12);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse12);
							break;
						case 13:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration13);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse13);
							break;
						case 14:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration14);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse14);
							break;
						case 15:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration15);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse15);
							break;
						case 16:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration16);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse16);
							break;
						case 17:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration17);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse17);
							break;
						case 18:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration18);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse18);
							break;
						case 19:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration19);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse19);
							break;
						case 20:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration20);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse20);
							break;
						case 21:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration21);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse21);
							break;
						case 22:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration22);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse22);
							break;
						case 23:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration23);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse23);
							break;
						case 24:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration24);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse24);
							break;
						case 25:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration25);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse25);
							break;
						case 26:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration26);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse26);
							break;
						case 27:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration27);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse27);
							break;
						case 28:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration28);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse28);
							break;
						case 29:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration29);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse29);
							break;
						case 30:
							if (intCount > 0)
							{
								sSQL = sSQL + "Update PTaxDirectorships Set directorshipregistration=@directorshipregistration, ";
								sSQL = sSQL + "directorshippercent=@directorshippercent, ";
								sSQL = sSQL + "directorshipspouse=@directorshipspouse ";
								sSQL = sSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								sSQL = sSQL + "Insert into PTaxDirectorships (ClientID, PTaxYearID,";
								sSQL = sSQL + "directorshipregistration, directorshippercent, directorshipspouse) ";
								sSQL = sSQL + "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";
								sSQL = sSQL + "SELECT @@IDENTITY AS ID";
							}
							sqlCmd.Connection.Open();
							sqlCmd.CommandText = sSQL;
							CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxDirectorships.ClientID);
							CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxDirectorships.PTaxYearID);
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipregistration", _objPTaxDirectorships.directorshipregistration30);
							CommonFunc.AddDblParameter(sqlCmd, "@directorshippercent", 0.00); 
							CommonFunc.AddCharParameter(sqlCmd, "@directorshipspouse", _objPTaxDirectorships.directorshipspouse30);
							break;

					}
					// One insert runs per pass. If it throws, the catch swallows the error and the
					// remaining slots are not written.
					sqlCmd.ExecuteNonQuery();
					// The same five parameter names are added on every pass, so the list is
					// cleared before the next slot.
					sqlCmd.Parameters.Clear();
					sqlCmd.Dispose();
					// The connection is closed after every row so the next pass can reopen it.
					// Opening an open connection throws.
					sqlConn.Close();
					// The text is reset so the next case starts from an empty statement.
					sSQL = "";

					// The refresh flag is set after each inserted row, which is twelve times on a
					// full run.
					CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxDirectorships.ClientID, _objPTaxDirectorships.PTaxYearID, "Yes", SQLConnectionString);
				}

			}
			catch
			{
			}
			finally
			{
				// Final cleanup on both paths. There is no blank-set check after this, so the rows
				// written above stay in the table.
				if (sqlReader != null) sqlReader.Close();
				if (sqlConn != null) sqlConn.Close();
				if (sqlCmd != null) sqlCmd.Dispose();
			}
		}

		/// <summary>
		/// Removes the whole directorship set for a client and year when no row returned has
		/// anything but zero, "no" or empty text in its non-key columns. Both save paths that call
		/// this rely on it to drop sets where nothing was entered. Any database error is swallowed,
		/// and deletion stops wherever the error happened. TaxYear is only passed on to the delete.
		/// </summary>
		public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // These start as null so the finally block can tell which objects were created before
            // an error.
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;
            SqlDataReader sqlReader = null;
            try
            {
                // index is the column position used while scanning each row's fields.
                int index = 0;
                // sValue holds each field's trimmed text as it is tested.
                string sValue = "";
                // bIsRecValue turns true as soon as any non-key field holds a real value. It stops
                // both the column scan and the row loop.
                bool bIsRecValue = false;
                // There is no ORDER BY here because the check needs only one row with a value, in
                // any order. The keys are ints, so the concatenated text keeps a fixed form.
                string strSQL = "Select * From PTaxDirectorships Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();
                sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                sqlCmd = new SqlCommand(strSQL, sqlConn);
                // Every column of every matching row can be read, since the query selects all of
                // them. The column names are taken from the result itself below.
                sqlReader = sqlCmd.ExecuteReader();
                // Rows are examined in turn until one is found that holds a value. With no rows
                // at all, bIsRecValue stays false and the delete below runs and simply finds
                // nothing to remove.
                while (!bIsRecValue && sqlReader.Read())
                {
                    // Columns are scanned by position up to FieldCount, so columns added to the
                    // table later are checked without any code change.
                    for (index = 0; index < sqlReader.FieldCount; index++)
                    {
                        // The three key columns are skipped because they always hold values. The
                        // string comparison is ordinal and case-sensitive, so a key column
                        // returned under different casing would be tested as data.
                        if ((sqlReader.GetName(index).ToString() != "ClientID") && (sqlReader.GetName(index).ToString() != "PTaxYearID") && (sqlReader.GetName(index).ToString() != "ID"))
                        {
                            // A NULL becomes "" through DBNull.ToString(), and surrounding spaces
                            // are trimmed before the zero checks.
                            sValue = sqlReader[index].ToString().Trim();
                            // Trailing zeros are stripped so numeric zeros in any format reduce to
                            // a short form. For example "0.00" becomes "0." and "25.50" becomes
                            // "25.5", while "0" becomes "".
                            sValue = sValue.TrimEnd('0');
                            // A trailing dot is then removed. "0." becomes "0", and "10.00", which
                            // became "10.", ends as "10". Values like "10" and "100" keep their
                            // leading digits, so they still count as values.
                            sValue = sValue.TrimEnd('.');
                            // A field counts as a value unless what is left is "0", empty, or "NO"
                            // in any case. Worked cases: "0.00" ends as "0" and is blank, "no" is
                            // blank, "A1" is a value, and a registration "000" trims to "" and
                            // counts as blank.
                            if (sValue != "0" && sValue.Trim().ToUpper() != "NO" && sValue != "0.00" && sValue != "")
                            {
                                // One value is enough to keep the whole set. The break leaves the
                                // column loop, and the while condition then stops reading more
                                // rows.
                                bIsRecValue = true;
                                break;
                            }
                        }
                    }
                }
                // The reader and connection are closed before the delete, which creates its own
                // connection. These objects are not needed any more.
                sqlReader.Close();
                sqlConn.Close();
                sqlCmd.Dispose();
                // When no row holds a value, every row for this client and tax year is
                // deleted.
                if (bIsRecValue == false)
                {
                    // Every row for the client and year is removed. With no rows at all, the
                    // delete runs and simply finds nothing to remove.
                    DeleteDirectorshipsRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
                // Both the normal path and the catch return without a result, so callers get no
                // sign of whether a set was deleted.
                return;
            }
            catch
            {
                // Any database error during the check or the delete ends up here and is swallowed.
                // Rows already deleted stay deleted.
                return;
            }
            finally
            {
                // The finally block still runs after either return and closes whatever an
                // exception left open.
                if (sqlReader != null) sqlReader.Close();
                if (sqlConn != null) sqlConn.Close();
                if (sqlCmd != null) sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Deletes every PTaxDirectorships row for the given client and tax-year id. IsBlankData
        /// calls it when a set holds no values. Errors are swallowed and nothing is returned, and
        /// the body does not read TaxYear.
        /// </summary>
        public void DeleteDirectorshipsRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
			// These start as null so the finally block can skip objects that were never created.
			SqlConnection sqlConn = null;
			SqlCommand sqlCmd = null;
			try
			{
				// Unlike the other statements in this class, the keys here are bound as parameters
				// instead of being concatenated into the text.
				string strSQL = "Delete From PTaxDirectorships Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
				// A fresh connection is used, separate from any connection the caller still holds.
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				sqlCmd = new SqlCommand(strSQL, sqlConn);
				// The parameter names must match the @ names in the statement text above.
				CommonFunc.AddIntParameter(sqlCmd, "@ClientID", intClientID);
				CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", intPTaxYearID);
				// The delete removes all matching rows in one statement. With no matching rows it
				// affects none and does not throw.
				sqlCmd.ExecuteNonQuery();
				// Closed here on success. The finally block closes and disposes again, which does
				// not throw on objects already closed.
				sqlConn.Close();
				sqlCmd.Dispose();
				return;
				}
            catch
            {
                // A failed delete is swallowed, so the caller cannot tell whether the rows were
                // removed.
                return;
            }
            finally
            {
				// Runs after either return and releases the connection and command if they were
				// created.
				if (sqlConn != null) sqlConn.Close();
				if (sqlCmd != null) sqlCmd.Dispose();
            }
        }


    }
}
