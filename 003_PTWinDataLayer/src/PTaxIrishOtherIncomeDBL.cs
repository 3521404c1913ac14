/*
 * Loads, saves and prunes a client's yearly record in the PTaxIrishOtherIncome table, keyed by the
 * ClientID and PTaxYearID pair, copying each column to and from the member of
 * clsPTaxIrishOtherIncome with the same name for both the self and spouse figures. The two fetch
 * methods open their own connection, read the first matching row and return an object filled from
 * it, or set through InitDatabaseField when no row matches. SaveIrishOtherIncomeRecords counts
 * existing rows to choose UPDATE or INSERT, binds every member as a named parameter, sets the
 * year's calculation refresh status and then calls IsBlankData. IsBlankData re-reads the stored
 * row and calls DeleteIrishOtherIncomeRecords when no column other than the keys and ID holds a
 * meaningful value, so saving an all-blank form ends with the row removed. Every method catches
 * and discards exceptions and releases its reader, connection and command in finally, so callers
 * receive no error signal.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;


namespace PT_WinDataLayer
{
	/// <summary>
	/// The class holds no fields: each method receives the connection string, opens its own
	/// SqlConnection and closes it before returning, so one instance carries nothing from one call
	/// to the next.
	/// </summary>
	public class PTaxIrishOtherIncomeDBL
	{
        /// <summary>
        /// Returns the stored row for the client and year as a clsPTaxIrishOtherIncome. The object
        /// is created and passed through InitDatabaseField before any database work, so when no row
        /// matches, or the connection or query throws, the caller still gets an initialized object
        /// rather than null. intPTaxYearID selects the row; TaxYear only decides whether the two
        /// qualifynonres text fields are read.
        /// </summary>
        public clsPTaxIrishOtherIncome FetchIrishOtherIncomeRecord(int intClientID, int intPTaxYearID, int TaxYear, string SQLConnectionString)
        {
            // Declared null outside the try so the finally block can tell which of the three
            // objects were created before an exception and release only those.
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader objSQLDataReader = null;

            clsPTaxIrishOtherIncome _objPTaxIrishOtherIncome = new clsPTaxIrishOtherIncome();
            // Runs before the query so every member has a starting value; members that are not
            // read below, or that are never reached because an exception stops the copying part
            // way, keep what this call set.
            _objPTaxIrishOtherIncome.InitDatabaseField();

            // Everything from building the query to closing the reader sits in one try whose catch
            // is empty, so a failure at any step ends the read without a message and falls through
            // to finally and the return.
            try
            {
                // The two integer keys are formatted into the WHERE clause and every column is
                // selected. The copying below looks columns up by name, so the table's column
                // order does not matter here, but each named column must exist: a missing name
                // makes the reader's indexer throw and the remaining members are left unread.
                string strSQL = "Select * From PTaxIrishOtherIncome Where ClientID = " + intClientID.ToString();
                strSQL += " And PTaxYearID = " + intPTaxYearID.ToString();

                myConnection = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                // The reader is forward-only, so every value below comes from the single current
                // row that Read moves onto.
                objSQLDataReader = myCommand.ExecuteReader();

                // Only the first matching row is read; any further rows with the same pair are
                // ignored. With no row, the object keeps its InitDatabaseField values.
                if (objSQLDataReader.Read())
                {
                    // Each column goes through ToString before conversion. A database NULL
                    // therefore reaches GlobalFunction.SetIntegerValue or SetDoubleValue as an
                    // empty string rather than as DBNull, and how empty text is turned into a
                    // number is up to those helpers.
                    _objPTaxIrishOtherIncome.ClientID = GlobalFunction.SetIntegerValue(objSQLDataReader["ClientID"].ToString());
                    _objPTaxIrishOtherIncome.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLDataReader["PTaxYearID"].ToString());

                    _objPTaxIrishOtherIncome.amountself = GlobalFunction.SetDoubleValue(objSQLDataReader["amountself"].ToString());
                    _objPTaxIrishOtherIncome.amountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouse"].ToString());
                    _objPTaxIrishOtherIncome.feeamountself = GlobalFunction.SetDoubleValue(objSQLDataReader["feeamountself"].ToString());
                    _objPTaxIrishOtherIncome.feeamountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["feeamountspouse"].ToString());
                    // Text columns are trimmed, so leading and trailing spaces are dropped and a
                    // NULL description becomes an empty string.
                    _objPTaxIrishOtherIncome.description = objSQLDataReader["description"].ToString().Trim();
                    _objPTaxIrishOtherIncome.descriptionspouse = objSQLDataReader["descriptionspouse"].ToString().Trim();
                    _objPTaxIrishOtherIncome.govself = GlobalFunction.SetDoubleValue(objSQLDataReader["govself"].ToString());
                    _objPTaxIrishOtherIncome.govspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["govspouse"].ToString());
                    _objPTaxIrishOtherIncome.billsself = GlobalFunction.SetDoubleValue(objSQLDataReader["billsself"].ToString());
                    _objPTaxIrishOtherIncome.billsspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["billsspouse"].ToString());
                    _objPTaxIrishOtherIncome.dividendsself = GlobalFunction.SetDoubleValue(objSQLDataReader["dividendsself"].ToString());
                    _objPTaxIrishOtherIncome.dividendsspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["dividendsspouse"].ToString());
                    _objPTaxIrishOtherIncome.otherself = GlobalFunction.SetDoubleValue(objSQLDataReader["otherself"].ToString());
                    _objPTaxIrishOtherIncome.otherspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["otherspouse"].ToString());
                    _objPTaxIrishOtherIncome.untaxotherself = GlobalFunction.SetDoubleValue(objSQLDataReader["untaxotherself"].ToString());
                    _objPTaxIrishOtherIncome.untaxotherspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["untaxotherspouse"].ToString());

                    // The totals are read exactly as stored; this method does not recompute them
                    // from the individual amounts, so they reflect whatever the last save wrote.
                    _objPTaxIrishOtherIncome.totalself = GlobalFunction.SetDoubleValue(objSQLDataReader["totalself"].ToString());
                    _objPTaxIrishOtherIncome.totalspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["totalspouse"].ToString());

                    // The numbered columns and the RT, SA and GD columns follow the same pattern:
                    // one member per column, self before spouse, each converted from text to
                    // double.
                    _objPTaxIrishOtherIncome.amount23self = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23self"].ToString());
                    _objPTaxIrishOtherIncome.amount23spouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23spouse"].ToString());
                    _objPTaxIrishOtherIncome.amount25self = GlobalFunction.SetDoubleValue(objSQLDataReader["amount25self"].ToString());
                    _objPTaxIrishOtherIncome.amount25spouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amount25spouse"].ToString());
                    _objPTaxIrishOtherIncome.amount26self = GlobalFunction.SetDoubleValue(objSQLDataReader["amount26self"].ToString());
                    _objPTaxIrishOtherIncome.amount26spouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amount26spouse"].ToString());
                    _objPTaxIrishOtherIncome.amountselfRT = GlobalFunction.SetDoubleValue(objSQLDataReader["amountselfRT"].ToString());
                    _objPTaxIrishOtherIncome.amountspouseRT = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouseRT"].ToString());
                    _objPTaxIrishOtherIncome.amount23selfSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23selfSA"].ToString());
                    _objPTaxIrishOtherIncome.amount23spouseSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23spouseSA"].ToString());
                    _objPTaxIrishOtherIncome.amountselfSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amountselfSA"].ToString());
                    _objPTaxIrishOtherIncome.amountspouseSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouseSA"].ToString());
                    _objPTaxIrishOtherIncome.amountselfGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountselfGD"].ToString());
                    _objPTaxIrishOtherIncome.amountspouseGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouseGD"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdeductedselfGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdeductedselfGD"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdeductedspouseGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdeductedspouseGD"].ToString());
                    // typepay and typepayspouse are trimmed text rather than amounts; IsBlankData
                    // treats NO in any letter case as blank for such fields.
                    _objPTaxIrishOtherIncome.typepay = objSQLDataReader["typepay"].ToString().Trim();
                    _objPTaxIrishOtherIncome.typepayspouse = objSQLDataReader["typepayspouse"].ToString().Trim();
                    _objPTaxIrishOtherIncome.covenantself = GlobalFunction.SetDoubleValue(objSQLDataReader["covenantself"].ToString());
                    _objPTaxIrishOtherIncome.covenantspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["covenantspouse"].ToString());
                    _objPTaxIrishOtherIncome.covenanttaxdeductself = GlobalFunction.SetDoubleValue(objSQLDataReader["covenanttaxdeductself"].ToString());
                    _objPTaxIrishOtherIncome.covenanttaxdeductspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["covenanttaxdeductspouse"].ToString());
                    _objPTaxIrishOtherIncome.exemptnotdedself = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptnotdedself"].ToString());
                    _objPTaxIrishOtherIncome.exemptnotdedspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptnotdedspouse"].ToString());
                    _objPTaxIrishOtherIncome.exemptself = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptself"].ToString());
                    _objPTaxIrishOtherIncome.exemptspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptspouse"].ToString());
                    _objPTaxIrishOtherIncome.otherselfOTH = GlobalFunction.SetDoubleValue(objSQLDataReader["otherselfOTH"].ToString());
                    _objPTaxIrishOtherIncome.otherspouseOTH = GlobalFunction.SetDoubleValue(objSQLDataReader["otherspouseOTH"].ToString());
                    _objPTaxIrishOtherIncome.nseamountself = GlobalFunction.SetDoubleValue(objSQLDataReader["nseamountself"].ToString());
                    _objPTaxIrishOtherIncome.nseamountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["nseamountspouse"].ToString());
                    _objPTaxIrishOtherIncome.taxdedself = GlobalFunction.SetDoubleValue(objSQLDataReader["taxdedself"].ToString());
                    _objPTaxIrishOtherIncome.taxdedspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["taxdedspouse"].ToString());
                    _objPTaxIrishOtherIncome.nsedescriptionself = objSQLDataReader["nsedescriptionself"].ToString().Trim();
                    _objPTaxIrishOtherIncome.nsedescriptionspouse = objSQLDataReader["nsedescriptionspouse"].ToString().Trim();
                    _objPTaxIrishOtherIncome.amountnotdedself = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdedself"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdedspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdedspouse"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdeductedself = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdeductedself"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdeductedspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdeductedspouse"].ToString());
                    _objPTaxIrishOtherIncome.amountself = GlobalFunction.SetDoubleValue(objSQLDataReader["amountself"].ToString());
                    _objPTaxIrishOtherIncome.amountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouse"].ToString());
                    _objPTaxIrishOtherIncome.savamountself = GlobalFunction.SetDoubleValue(objSQLDataReader["savamountself"].ToString());
                    _objPTaxIrishOtherIncome.savamountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["savamountspouse"].ToString());
                    _objPTaxIrishOtherIncome.grdisamountself = GlobalFunction.SetDoubleValue(objSQLDataReader["grdisamountself"].ToString());
                    _objPTaxIrishOtherIncome.grdisamountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["grdisamountspouse"].ToString());
                    _objPTaxIrishOtherIncome.grossreitself = GlobalFunction.SetDoubleValue(objSQLDataReader["grossreitself"].ToString());
                    _objPTaxIrishOtherIncome.grossreitspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["grossreitspouse"].ToString());
                    _objPTaxIrishOtherIncome.amountself_S811 = GlobalFunction.SetDoubleValue(objSQLDataReader["amountself_S811"].ToString());
                    _objPTaxIrishOtherIncome.amountspouse_S811 = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouse_S811"].ToString());
                    // The qualifynonres pair is read only when TaxYear is 2016 or later. For an
                    // earlier year, for example 2015, the two members keep the values
                    // InitDatabaseField gave them even if the row holds text in those columns.
                    // Unlike the other text fields, these are not trimmed.
                    if (TaxYear >= 2016)
                    {
                        _objPTaxIrishOtherIncome.qualifynonresself = objSQLDataReader["qualifynonresself"].ToString();
                        _objPTaxIrishOtherIncome.qualifynonresspouse = objSQLDataReader["qualifynonresspouse"].ToString();
                    }
                    // The capital-sum, patent-rights and sales-charge columns are read for every
                    // year, with no year check like the one above.
                    _objPTaxIrishOtherIncome.resCapSumsSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["resCapSumsSelf"].ToString());
                    _objPTaxIrishOtherIncome.resCapSumsSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["resCapSumsSpouse"].ToString());
                    _objPTaxIrishOtherIncome.nonResCapSumsSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["nonResCapSumsSelf"].ToString());
                    _objPTaxIrishOtherIncome.nonResCapSumsSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["nonResCapSumsSpouse"].ToString());
                    _objPTaxIrishOtherIncome.patRightsAcquiredSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["patRightsAcquiredSelf"].ToString());
                    _objPTaxIrishOtherIncome.patRightsAcquiredSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["patRightsAcquiredSpouse"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeThisYearSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeThisYearSelf"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeThisYearSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeThisYearSpouse"].ToString());
                    _objPTaxIrishOtherIncome.salesChargePrevYearSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargePrevYearSelf"].ToString());
                    _objPTaxIrishOtherIncome.salesChargePrevYearSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargePrevYearSpouse"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeTotalSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeTotalSelf"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeTotalSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeTotalSpouse"].ToString());
                }
                // Closes the reader and connection and disposes the command on the normal path.
                // The finally block repeats these calls; SqlDataReader and SqlConnection accept
                // Close on an object that is already closed, and a second Dispose on the command
                // is allowed.
                objSQLDataReader.Close();
                myConnection.Close();
                myCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // Because the catch is empty, any exception from opening, querying or copying is
                // discarded and control reaches this cleanup and then the return, so the caller
                // cannot tell a failed read from a missing row.
                if (objSQLDataReader != null)
                    objSQLDataReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }

            // Returns the instance built at the top: fully copied when a row was read, holding
            // InitDatabaseField values when none matched, or partly copied if an exception arrived
            // during the copying.
            return _objPTaxIrishOtherIncome;
        }

        /// <summary>
        /// Reads the row for the client under the year key passed as LastYrPTaxYearID and copies it
        /// like FetchIrishOtherIncomeRecord, but with a different set of columns: untaxother,
        /// savamount, grdisamount and amountnotdeducted are not read, and the qualifynonres pair is
        /// read without any year check.
        /// </summary>
        public clsPTaxIrishOtherIncome FetchPrevYearRecord(int intClientID, int LastYrPTaxYearID, int TaxYear, string SQLConnectionString)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader objSQLDataReader = null;

            // InitDatabaseField is not called here. It runs only in the no-row branch, so if the
            // connection or query throws before Read, the returned object holds only what the
            // clsPTaxIrishOtherIncome constructor set. On a found row, the members this method
            // does not read also keep their constructor values.
            clsPTaxIrishOtherIncome _objPTaxIrishOtherIncome = new clsPTaxIrishOtherIncome();

            try
            {
                string strSQL = "Select * From PTaxIrishOtherIncome Where ClientID = " + intClientID.ToString();
                strSQL += " And PTaxYearID = " + LastYrPTaxYearID.ToString();

                myConnection = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                objSQLDataReader = myCommand.ExecuteReader();

                // A found row fills the object. A column named below that is missing from the
                // result makes the name indexer throw, and the empty catch then returns the object
                // with only the members copied so far.
                if (objSQLDataReader.Read())
                {
                    _objPTaxIrishOtherIncome.ClientID = GlobalFunction.SetIntegerValue(objSQLDataReader["ClientID"].ToString());
                    _objPTaxIrishOtherIncome.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLDataReader["PTaxYearID"].ToString());

                    // The assignments run in a different order from the current-year fetch, but
                    // each one looks its column up by name, so the order has no effect on the
                    // result.
                    _objPTaxIrishOtherIncome.feeamountself = GlobalFunction.SetDoubleValue(objSQLDataReader["feeamountself"].ToString());
                    _objPTaxIrishOtherIncome.feeamountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["feeamountspouse"].ToString());
                    _objPTaxIrishOtherIncome.amountself = GlobalFunction.SetDoubleValue(objSQLDataReader["amountself"].ToString());
                    _objPTaxIrishOtherIncome.amountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouse"].ToString());
                    _objPTaxIrishOtherIncome.description = objSQLDataReader["description"].ToString().Trim();
                    _objPTaxIrishOtherIncome.descriptionspouse = objSQLDataReader["descriptionspouse"].ToString().Trim();
                    _objPTaxIrishOtherIncome.govself = GlobalFunction.SetDoubleValue(objSQLDataReader["govself"].ToString());
                    _objPTaxIrishOtherIncome.govspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["govspouse"].ToString());
                    _objPTaxIrishOtherIncome.billsself = GlobalFunction.SetDoubleValue(objSQLDataReader["billsself"].ToString());
                    _objPTaxIrishOtherIncome.billsspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["billsspouse"].ToString());
                    _objPTaxIrishOtherIncome.dividendsself = GlobalFunction.SetDoubleValue(objSQLDataReader["dividendsself"].ToString());
                    _objPTaxIrishOtherIncome.dividendsspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["dividendsspouse"].ToString());
                    _objPTaxIrishOtherIncome.otherself = GlobalFunction.SetDoubleValue(objSQLDataReader["otherself"].ToString());
                    _objPTaxIrishOtherIncome.otherspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["otherspouse"].ToString());
                    _objPTaxIrishOtherIncome.totalself = GlobalFunction.SetDoubleValue(objSQLDataReader["totalself"].ToString());
                    _objPTaxIrishOtherIncome.totalspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["totalspouse"].ToString());

                    _objPTaxIrishOtherIncome.amount23self = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23self"].ToString());
                    _objPTaxIrishOtherIncome.amount23spouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23spouse"].ToString());
                    _objPTaxIrishOtherIncome.amount25self = GlobalFunction.SetDoubleValue(objSQLDataReader["amount25self"].ToString());
                    _objPTaxIrishOtherIncome.amount25spouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amount25spouse"].ToString());
                    _objPTaxIrishOtherIncome.amount26self = GlobalFunction.SetDoubleValue(objSQLDataReader["amount26self"].ToString());
                    _objPTaxIrishOtherIncome.amount26spouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amount26spouse"].ToString());
                    _objPTaxIrishOtherIncome.amountselfRT = GlobalFunction.SetDoubleValue(objSQLDataReader["amountselfRT"].ToString());
                    _objPTaxIrishOtherIncome.amountspouseRT = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouseRT"].ToString());
                    _objPTaxIrishOtherIncome.amount23selfSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23selfSA"].ToString());
                    _objPTaxIrishOtherIncome.amount23spouseSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amount23spouseSA"].ToString());
                    _objPTaxIrishOtherIncome.amountselfSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amountselfSA"].ToString());
                    _objPTaxIrishOtherIncome.amountspouseSA = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouseSA"].ToString());
                    _objPTaxIrishOtherIncome.amountselfGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountselfGD"].ToString());
                    _objPTaxIrishOtherIncome.amountspouseGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouseGD"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdeductedselfGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdeductedselfGD"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdeductedspouseGD = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdeductedspouseGD"].ToString());
                    _objPTaxIrishOtherIncome.typepay = objSQLDataReader["typepay"].ToString().Trim();
                    _objPTaxIrishOtherIncome.typepayspouse = objSQLDataReader["typepayspouse"].ToString().Trim();
                    _objPTaxIrishOtherIncome.covenantself = GlobalFunction.SetDoubleValue(objSQLDataReader["covenantself"].ToString());
                    _objPTaxIrishOtherIncome.covenantspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["covenantspouse"].ToString());
                    _objPTaxIrishOtherIncome.covenanttaxdeductself = GlobalFunction.SetDoubleValue(objSQLDataReader["covenanttaxdeductself"].ToString());
                    _objPTaxIrishOtherIncome.covenanttaxdeductspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["covenanttaxdeductspouse"].ToString());
                    _objPTaxIrishOtherIncome.exemptnotdedself = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptnotdedself"].ToString());
                    _objPTaxIrishOtherIncome.exemptnotdedspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptnotdedspouse"].ToString());
                    _objPTaxIrishOtherIncome.exemptself = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptself"].ToString());
                    _objPTaxIrishOtherIncome.exemptspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["exemptspouse"].ToString());
                    _objPTaxIrishOtherIncome.otherselfOTH = GlobalFunction.SetDoubleValue(objSQLDataReader["otherselfOTH"].ToString());
                    _objPTaxIrishOtherIncome.otherspouseOTH = GlobalFunction.SetDoubleValue(objSQLDataReader["otherspouseOTH"].ToString());
                    _objPTaxIrishOtherIncome.nseamountself = GlobalFunction.SetDoubleValue(objSQLDataReader["nseamountself"].ToString());
                    _objPTaxIrishOtherIncome.nseamountspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["nseamountspouse"].ToString());
                    _objPTaxIrishOtherIncome.taxdedself = GlobalFunction.SetDoubleValue(objSQLDataReader["taxdedself"].ToString());
                    _objPTaxIrishOtherIncome.taxdedspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["taxdedspouse"].ToString());
                    _objPTaxIrishOtherIncome.nsedescriptionself = objSQLDataReader["nsedescriptionself"].ToString().Trim();
                    _objPTaxIrishOtherIncome.nsedescriptionspouse = objSQLDataReader["nsedescriptionspouse"].ToString().Trim();
                    // These are read for every year and are not trimmed; a NULL column arrives as
                    // an empty string.
                    _objPTaxIrishOtherIncome.qualifynonresself = objSQLDataReader["qualifynonresself"].ToString();
                    _objPTaxIrishOtherIncome.qualifynonresspouse = objSQLDataReader["qualifynonresspouse"].ToString();
                    _objPTaxIrishOtherIncome.amountnotdedself = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdedself"].ToString());
                    _objPTaxIrishOtherIncome.amountnotdedspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["amountnotdedspouse"].ToString());
                    _objPTaxIrishOtherIncome.grossreitself = GlobalFunction.SetDoubleValue(objSQLDataReader["grossreitself"].ToString());
                    _objPTaxIrishOtherIncome.grossreitspouse = GlobalFunction.SetDoubleValue(objSQLDataReader["grossreitspouse"].ToString());
                    _objPTaxIrishOtherIncome.amountself_S811 = GlobalFunction.SetDoubleValue(objSQLDataReader["amountself_S811"].ToString());
                    _objPTaxIrishOtherIncome.amountspouse_S811 = GlobalFunction.SetDoubleValue(objSQLDataReader["amountspouse_S811"].ToString());
                    _objPTaxIrishOtherIncome.resCapSumsSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["resCapSumsSelf"].ToString());
                    _objPTaxIrishOtherIncome.resCapSumsSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["resCapSumsSpouse"].ToString());
                    _objPTaxIrishOtherIncome.nonResCapSumsSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["nonResCapSumsSelf"].ToString());
                    _objPTaxIrishOtherIncome.nonResCapSumsSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["nonResCapSumsSpouse"].ToString());
                    _objPTaxIrishOtherIncome.patRightsAcquiredSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["patRightsAcquiredSelf"].ToString());
                    _objPTaxIrishOtherIncome.patRightsAcquiredSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["patRightsAcquiredSpouse"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeThisYearSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeThisYearSelf"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeThisYearSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeThisYearSpouse"].ToString());
                    _objPTaxIrishOtherIncome.salesChargePrevYearSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargePrevYearSelf"].ToString());
                    _objPTaxIrishOtherIncome.salesChargePrevYearSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargePrevYearSpouse"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeTotalSelf = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeTotalSelf"].ToString());
                    _objPTaxIrishOtherIncome.salesChargeTotalSpouse = GlobalFunction.SetDoubleValue(objSQLDataReader["salesChargeTotalSpouse"].ToString());
                }
                else
                {
                    // Reached only when the query succeeded but matched no row, so the caller gets
                    // the same initialized values the current-year fetch returns for a missing
                    // record.
                    _objPTaxIrishOtherIncome.InitDatabaseField();
                }
                // Cleanup on the normal path; the finally block repeats it for the exception path.
                objSQLDataReader.Close();
                myConnection.Close();
                myCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objSQLDataReader != null)
                    objSQLDataReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }

            // Returns the object in whichever of the states described above the read left it.
            return _objPTaxIrishOtherIncome;
        }


        /// <summary>
        /// Writes the object's values as the row for its ClientID and PTaxYearID. A count query
        /// decides between UPDATE and INSERT, and the same command object is then reused with every
        /// member bound as a parameter. After a completed write, the year's calculation refresh
        /// status is set, and IsBlankData may then delete the row again if nothing meaningful was
        /// stored. TaxYear is passed on to IsBlankData. nsedescriptionspouse may be shortened in
        /// place, so the caller sees that change.
        /// </summary>
        public void SaveIrishOtherIncomeRecords(clsPTaxIrishOtherIncome _objPTaxIrishOtherIncome, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader objSQLDataReader = null;

            try
            {
                // Stays 0 if the count cannot be read, which sends the save down the INSERT path.
                int intOptionCount = 0;
                string strSQL = "";

                // The keys come from the object itself, so the caller must set ClientID and
                // PTaxYearID before saving. A count of 0 means no row exists yet for that pair.
                strSQL = "Select count(*) as RECCOUNT  From PTaxIrishOtherIncome Where ClientID = " + _objPTaxIrishOtherIncome.ClientID.ToString();
                strSQL += " And PTaxYearID = " + _objPTaxIrishOtherIncome.PTaxYearID.ToString();

                myConnection = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                objSQLDataReader = myCommand.ExecuteReader();

                // A COUNT(*) query returns one row, so Read normally succeeds; RECCOUNT is
                // converted from its text form through GlobalFunction.SetIntegerValue.
                if (objSQLDataReader.Read())
                {
                    intOptionCount = GlobalFunction.SetIntegerValue(objSQLDataReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the command runs again, because a connection
                // cannot execute another command while a data reader is open on it unless multiple
                // active result sets are enabled.
                objSQLDataReader.Close();
                myConnection.Close();

                // Any count above 0 takes the UPDATE path. The UPDATE targets every row with the
                // pair, so if more than one existed, all of them would receive the same values.
                if (intOptionCount > 0) //Update
                {
                    // Each column in the SET list takes a parameter of the same name. A new column
                    // must be added here, to both INSERT lists, to the parameter bindings below
                    // and to both fetch methods if it is to be read back.
                    strSQL = "Update PTaxIrishOtherIncome Set amountnotdedself=@amountnotdedself, amountnotdedspouse=@amountnotdedspouse, amountself=@amountself, amountspouse=@amountspouse, savamountself=@savamountself, savamountspouse=@savamountspouse, ";
                    strSQL += "grdisamountself=@grdisamountself, grdisamountspouse=@grdisamountspouse, amountnotdeductedself=@amountnotdeductedself, amountnotdeductedspouse=@amountnotdeductedspouse, feeamountself=@feeamountself, feeamountspouse=@feeamountspouse, description=@description, descriptionspouse=@descriptionspouse, billsself=@billsself, billsspouse=@billsspouse, ";
                    strSQL += "dividendsself=@dividendsself, dividendsspouse=@dividendsspouse, govself=@govself, govspouse=@govspouse, untaxotherself=@untaxotherself, untaxotherspouse=@untaxotherspouse, totalself=@totalself, totalspouse=@totalspouse, covenantself=@covenantself, covenantspouse=@covenantspouse, exemptself=@exemptself, exemptspouse=@exemptspouse, covenanttaxdeductself=@covenanttaxdeductself, ";
                    strSQL += "covenanttaxdeductspouse=@covenanttaxdeductspouse, exemptnotdedself=@exemptnotdedself, exemptnotdedspouse=@exemptnotdedspouse,  otherself=@otherself,otherspouse=@otherspouse, typepay=@typepay, typepayspouse=@typepayspouse, nseamountself=@nseamountself, nseamountspouse=@nseamountspouse, nsedescriptionself=@nsedescriptionself, nsedescriptionspouse=@nsedescriptionspouse, ";
                    strSQL += "taxdedself=@taxdedself, taxdedspouse=@taxdedspouse , amount23self=@amount23self,amount23spouse=@amount23spouse,amount25self=@amount25self,amount25spouse=@amount25spouse,amount26self=@amount26self,amount26spouse=@amount26spouse,amountselfRT=@amountselfRT,amountspouseRT=@amountspouseRT,amount23selfSA=@amount23selfSA,amount23spouseSA=@amount23spouseSA , ";
                    strSQL += "amountselfSA=@amountselfSA,amountspouseSA=@amountspouseSA,amountselfGD=@amountselfGD,amountspouseGD=@amountspouseGD,amountnotdeductedselfGD=@amountnotdeductedselfGD,amountnotdeductedspouseGD=@amountnotdeductedspouseGD,otherselfOTH=@otherselfOTH,otherspouseOTH=@otherspouseOTH , grossreitself =@grossreitself, grossreitspouse =@grossreitspouse , amountself_S811=@amountself_S811 ,amountspouse_S811 =@amountspouse_S811,qualifynonresself = @qualifynonresself, qualifynonresspouse=@qualifynonresspouse ,";
                    strSQL += " resCapSumsSelf=@resCapSumsSelf,resCapSumsSpouse=@resCapSumsSpouse,nonResCapSumsSelf=@nonResCapSumsSelf,nonResCapSumsSpouse=@nonResCapSumsSpouse,patRightsAcquiredSelf=@patRightsAcquiredSelf,patRightsAcquiredSpouse=@patRightsAcquiredSpouse,salesChargeThisYearSelf=@salesChargeThisYearSelf,salesChargeThisYearSpouse=@salesChargeThisYearSpouse,salesChargePrevYearSelf=@salesChargePrevYearSelf,salesChargePrevYearSpouse=@salesChargePrevYearSpouse,salesChargeTotalSelf=@salesChargeTotalSelf,salesChargeTotalSpouse=@salesChargeTotalSpouse ";
                    // The keys appear only in the WHERE clause, so an update never changes
                    // ClientID or PTaxYearID.
                    strSQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                } //end update
                else
                {
                    // The column list here and the VALUES list below must stay in the same order,
                    // because INSERT matches values to columns by position, not by parameter name.
                    strSQL = "Insert into PTaxIrishOtherIncome(ClientID, PTaxYearID, amountnotdedself, amountnotdedspouse, amountself, amountspouse, savamountself, savamountspouse, ";
                    strSQL += "grdisamountself, grdisamountspouse, amountnotdeductedself, amountnotdeductedspouse, feeamountself, feeamountspouse, description, descriptionspouse, billsself, billsspouse, ";
                    strSQL += "dividendsself, dividendsspouse, govself, govspouse, untaxotherself, untaxotherspouse, totalself, totalspouse, covenantself, covenantspouse, exemptself, exemptspouse, covenanttaxdeductself, ";
                    strSQL += "covenanttaxdeductspouse, exemptnotdedself, exemptnotdedspouse,  otherself,otherspouse, typepay, typepayspouse, nseamountself, nseamountspouse, nsedescriptionself, nsedescriptionspouse, ";
                    strSQL += "taxdedself, taxdedspouse,amount23self,amount23spouse,amount25self,amount25spouse,amount26self,amount26spouse,amountselfRT,amountspouseRT,amount23selfSA,amount23spouseSA,amountselfSA,amountspouseSA,amountselfGD,amountspouseGD,amountnotdeductedselfGD,amountnotdeductedspouseGD,otherselfOTH,otherspouseOTH , grossreitself,grossreitspouse , amountself_S811 , amountspouse_S811, qualifynonresself, qualifynonresspouse ,";
                    strSQL += " resCapSumsSelf,resCapSumsSpouse,nonResCapSumsSelf,nonResCapSumsSpouse,patRightsAcquiredSelf,patRightsAcquiredSpouse,salesChargeThisYearSelf,salesChargeThisYearSpouse,salesChargePrevYearSelf,salesChargePrevYearSpouse,salesChargeTotalSelf,salesChargeTotalSpouse ) ";

                    // Every @name here needs a matching binding below; a placeholder with no
                    // parameter added makes SQL Server reject the statement because the variable
                    // is not declared.
                    strSQL += "Values(@ClientID, @PTaxYearID, @amountnotdedself, @amountnotdedspouse, @amountself, @amountspouse, @savamountself, @savamountspouse, ";
                    strSQL += "@grdisamountself, @grdisamountspouse, @amountnotdeductedself, @amountnotdeductedspouse, @feeamountself, @feeamountspouse, @description, @descriptionspouse, @billsself, @billsspouse, ";
                    strSQL += "@dividendsself, @dividendsspouse, @govself, @govspouse, @untaxotherself, @untaxotherspouse, @totalself, @totalspouse, @covenantself, @covenantspouse, @exemptself, @exemptspouse, @covenanttaxdeductself, ";
                    strSQL += "@covenanttaxdeductspouse, @exemptnotdedself, @exemptnotdedspouse,  @otherself,@otherspouse, @typepay, @typepayspouse, @nseamountself, @nseamountspouse, @nsedescriptionself, @nsedescriptionspouse, ";
                    strSQL += "@taxdedself, @taxdedspouse,@amount23self,@amount23spouse,@amount25self,@amount25spouse,@amount26self,@amount26spouse,@amountselfRT,@amountspouseRT,@amount23selfSA,@amount23spouseSA, @amountselfSA,@amountspouseSA,@amountselfGD,@amountspouseGD,@amountnotdeductedselfGD,@amountnotdeductedspouseGD,@otherselfOTH,@otherspouseOTH , @grossreitself,@grossreitspouse , @amountself_S811 , @amountspouse_S811, @qualifynonresself, @qualifynonresspouse , ";
                    strSQL += " @resCapSumsSelf,@resCapSumsSpouse,@nonResCapSumsSelf,@nonResCapSumsSpouse,@patRightsAcquiredSelf,@patRightsAcquiredSpouse,@salesChargeThisYearSelf,@salesChargeThisYearSpouse,@salesChargePrevYearSelf,@salesChargePrevYearSpouse,@salesChargeTotalSelf,@salesChargeTotalSpouse ) SELECT @@IDENTITY AS ID";

                } //end insert

                // Reopens the same connection, which myCommand still references from the count
                // query, so the command does not need a new connection assigned.
                myConnection.Open();
                // Replacing CommandText leaves the command's parameter collection in place. The
                // count query added no parameters, so the bindings below are the only ones sent.
                myCommand.CommandText = strSQL;
                // Parameters are bound by name, so their order here does not have to match either
                // statement. The UPDATE and the INSERT use the same set, including the two keys.
                CommonFunc.AddIntParameter(myCommand, "@ClientID", _objPTaxIrishOtherIncome.ClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", _objPTaxIrishOtherIncome.PTaxYearID);
                CommonFunc.AddDblParameter(myCommand, "@amountself", _objPTaxIrishOtherIncome.amountself);
                CommonFunc.AddDblParameter(myCommand, "@amountspouse", _objPTaxIrishOtherIncome.amountspouse);
                // AddCharParameter binds the text members, AddDblParameter the amounts and
                // AddIntParameter the keys, each under the name of the column it fills.
                CommonFunc.AddCharParameter(myCommand, "@description", _objPTaxIrishOtherIncome.description);
                CommonFunc.AddCharParameter(myCommand, "@descriptionspouse", _objPTaxIrishOtherIncome.descriptionspouse);
                CommonFunc.AddDblParameter(myCommand, "@govself", _objPTaxIrishOtherIncome.govself);
                CommonFunc.AddDblParameter(myCommand, "@govspouse", _objPTaxIrishOtherIncome.govspouse);
                CommonFunc.AddDblParameter(myCommand, "@billsself", _objPTaxIrishOtherIncome.billsself);
                CommonFunc.AddDblParameter(myCommand, "@billsspouse", _objPTaxIrishOtherIncome.billsspouse);
                CommonFunc.AddDblParameter(myCommand, "@dividendsself", _objPTaxIrishOtherIncome.dividendsself);
                CommonFunc.AddDblParameter(myCommand, "@dividendsspouse", _objPTaxIrishOtherIncome.dividendsspouse);
                CommonFunc.AddDblParameter(myCommand, "@otherself", _objPTaxIrishOtherIncome.otherself);
                CommonFunc.AddDblParameter(myCommand, "@otherspouse", _objPTaxIrishOtherIncome.otherspouse);
                CommonFunc.AddDblParameter(myCommand, "@totalself", _objPTaxIrishOtherIncome.totalself);
                CommonFunc.AddDblParameter(myCommand, "@totalspouse", _objPTaxIrishOtherIncome.totalspouse);
                CommonFunc.AddDblParameter(myCommand, "@amount23self", _objPTaxIrishOtherIncome.amount23self);
                CommonFunc.AddDblParameter(myCommand, "@amount23spouse", _objPTaxIrishOtherIncome.amount23spouse);
                CommonFunc.AddDblParameter(myCommand, "@amount25self", _objPTaxIrishOtherIncome.amount25self);
                CommonFunc.AddDblParameter(myCommand, "@amount25spouse", _objPTaxIrishOtherIncome.amount25spouse);
                CommonFunc.AddDblParameter(myCommand, "@amount26self", _objPTaxIrishOtherIncome.amount26self);
                CommonFunc.AddDblParameter(myCommand, "@amount26spouse", _objPTaxIrishOtherIncome.amount26spouse);
                CommonFunc.AddDblParameter(myCommand, "@amountselfRT", _objPTaxIrishOtherIncome.amountselfRT);
                CommonFunc.AddDblParameter(myCommand, "@amountspouseRT", _objPTaxIrishOtherIncome.amountspouseRT);
                CommonFunc.AddDblParameter(myCommand, "@amount23selfSA", _objPTaxIrishOtherIncome.amount23selfSA);
                CommonFunc.AddDblParameter(myCommand, "@amount23spouseSA", _objPTaxIrishOtherIncome.amount23spouseSA);
                CommonFunc.AddDblParameter(myCommand, "@amountselfSA", _objPTaxIrishOtherIncome.amountselfSA);
                CommonFunc.AddDblParameter(myCommand, "@amountspouseSA", _objPTaxIrishOtherIncome.amountspouseSA);
                CommonFunc.AddDblParameter(myCommand, "@amountselfGD", _objPTaxIrishOtherIncome.amountselfGD);
                CommonFunc.AddDblParameter(myCommand, "@amountspouseGD", _objPTaxIrishOtherIncome.amountspouseGD);
                CommonFunc.AddDblParameter(myCommand, "@amountnotdeductedselfGD", _objPTaxIrishOtherIncome.amountnotdeductedselfGD);
                CommonFunc.AddDblParameter(myCommand, "@amountnotdeductedspouseGD", _objPTaxIrishOtherIncome.amountnotdeductedspouseGD);
                CommonFunc.AddCharParameter(myCommand, "@typepay", _objPTaxIrishOtherIncome.typepay);
                CommonFunc.AddCharParameter(myCommand, "@typepayspouse", _objPTaxIrishOtherIncome.typepayspouse);
                CommonFunc.AddDblParameter(myCommand, "@covenantself", _objPTaxIrishOtherIncome.covenantself);
                CommonFunc.AddDblParameter(myCommand, "@covenantspouse", _objPTaxIrishOtherIncome.covenantspouse);
                CommonFunc.AddDblParameter(myCommand, "@covenanttaxdeductself", _objPTaxIrishOtherIncome.covenanttaxdeductself);
                CommonFunc.AddDblParameter(myCommand, "@covenanttaxdeductspouse", _objPTaxIrishOtherIncome.covenanttaxdeductspouse);
                CommonFunc.AddDblParameter(myCommand, "@exemptnotdedself", _objPTaxIrishOtherIncome.exemptnotdedself);
                CommonFunc.AddDblParameter(myCommand, "@exemptnotdedspouse", _objPTaxIrishOtherIncome.exemptnotdedspouse);
                CommonFunc.AddDblParameter(myCommand, "@exemptself", _objPTaxIrishOtherIncome.exemptself);
                CommonFunc.AddDblParameter(myCommand, "@exemptspouse", _objPTaxIrishOtherIncome.exemptspouse);
                CommonFunc.AddDblParameter(myCommand, "@otherselfOTH", _objPTaxIrishOtherIncome.otherselfOTH);
                CommonFunc.AddDblParameter(myCommand, "@otherspouseOTH", _objPTaxIrishOtherIncome.otherspouseOTH);
                CommonFunc.AddDblParameter(myCommand, "@nseamountself", _objPTaxIrishOtherIncome.nseamountself);
                CommonFunc.AddDblParameter(myCommand, "@nseamountspouse", _objPTaxIrishOtherIncome.nseamountspouse);
                CommonFunc.AddDblParameter(myCommand, "@taxdedself", _objPTaxIrishOtherIncome.taxdedself);
                CommonFunc.AddDblParameter(myCommand, "@taxdedspouse", _objPTaxIrishOtherIncome.taxdedspouse);
                CommonFunc.AddCharParameter(myCommand, "@nsedescriptionself", _objPTaxIrishOtherIncome.nsedescriptionself);
                // Caps the spouse description at 19 characters before binding. The length test
                // uses the trimmed value, but Substring cuts the untrimmed one. For example, 25
                // characters with no padding keep the first 19, while 18 characters after 3
                // leading spaces have a trimmed length of 18 and stay at 21 characters. The
                // shortened value is written back to the caller's object. A null description makes
                // Trim throw; the empty catch then skips the write and the refresh status, and
                // IsBlankData still runs.
                if (_objPTaxIrishOtherIncome.nsedescriptionspouse.Trim().Length >= 19)
                    _objPTaxIrishOtherIncome.nsedescriptionspouse = _objPTaxIrishOtherIncome.nsedescriptionspouse.Substring(0, 19);
                CommonFunc.AddCharParameter(myCommand, "@nsedescriptionspouse", _objPTaxIrishOtherIncome.nsedescriptionspouse);
                CommonFunc.AddDblParameter(myCommand, "@amountnotdedself", _objPTaxIrishOtherIncome.amountnotdedself);
                CommonFunc.AddDblParameter(myCommand, "@amountnotdedspouse", _objPTaxIrishOtherIncome.amountnotdedspouse);
                CommonFunc.AddDblParameter(myCommand, "@savamountself", _objPTaxIrishOtherIncome.savamountself);
                CommonFunc.AddDblParameter(myCommand, "@savamountspouse", _objPTaxIrishOtherIncome.savamountspouse);
                CommonFunc.AddDblParameter(myCommand, "@grdisamountself", _objPTaxIrishOtherIncome.grdisamountself);
                CommonFunc.AddDblParameter(myCommand, "@grdisamountspouse", _objPTaxIrishOtherIncome.grdisamountspouse);
                CommonFunc.AddDblParameter(myCommand, "@amountnotdeductedself", _objPTaxIrishOtherIncome.amountnotdeductedself);
                CommonFunc.AddDblParameter(myCommand, "@amountnotdeductedspouse", _objPTaxIrishOtherIncome.amountnotdeductedspouse);
                CommonFunc.AddDblParameter(myCommand, "@feeamountself", _objPTaxIrishOtherIncome.feeamountself);
                CommonFunc.AddDblParameter(myCommand, "@feeamountspouse", _objPTaxIrishOtherIncome.feeamountspouse);
                CommonFunc.AddDblParameter(myCommand, "@untaxotherself", _objPTaxIrishOtherIncome.untaxotherself);
                CommonFunc.AddDblParameter(myCommand, "@untaxotherspouse", _objPTaxIrishOtherIncome.untaxotherspouse);
                CommonFunc.AddDblParameter(myCommand, "@grossreitself", _objPTaxIrishOtherIncome.grossreitself);
                CommonFunc.AddDblParameter(myCommand, "@grossreitspouse", _objPTaxIrishOtherIncome.grossreitspouse);
                CommonFunc.AddDblParameter(myCommand, "@amountself_S811", _objPTaxIrishOtherIncome.amountself_S811);
                CommonFunc.AddDblParameter(myCommand, "@amountspouse_S811", _objPTaxIrishOtherIncome.amountspouse_S811);
                // The qualifynonres pair is bound for every year, while the current-year fetch
                // reads it only from 2016 on, so an earlier year's object sends whatever
                // InitDatabaseField set.
                CommonFunc.AddCharParameter(myCommand, "@qualifynonresself", _objPTaxIrishOtherIncome.qualifynonresself);
                CommonFunc.AddCharParameter(myCommand, "@qualifynonresspouse", _objPTaxIrishOtherIncome.qualifynonresspouse);
                CommonFunc.AddDblParameter(myCommand, "@resCapSumsSelf", _objPTaxIrishOtherIncome.resCapSumsSelf);
                CommonFunc.AddDblParameter(myCommand, "@resCapSumsSpouse", _objPTaxIrishOtherIncome.resCapSumsSpouse);
                CommonFunc.AddDblParameter(myCommand, "@nonResCapSumsSelf", _objPTaxIrishOtherIncome.nonResCapSumsSelf);
                CommonFunc.AddDblParameter(myCommand, "@nonResCapSumsSpouse", _objPTaxIrishOtherIncome.nonResCapSumsSpouse);
                CommonFunc.AddDblParameter(myCommand, "@patRightsAcquiredSelf", _objPTaxIrishOtherIncome.patRightsAcquiredSelf);
                CommonFunc.AddDblParameter(myCommand, "@patRightsAcquiredSpouse", _objPTaxIrishOtherIncome.patRightsAcquiredSpouse);
                CommonFunc.AddDblParameter(myCommand, "@salesChargeThisYearSelf", _objPTaxIrishOtherIncome.salesChargeThisYearSelf);
                CommonFunc.AddDblParameter(myCommand, "@salesChargeThisYearSpouse", _objPTaxIrishOtherIncome.salesChargeThisYearSpouse);
                CommonFunc.AddDblParameter(myCommand, "@salesChargePrevYearSelf", _objPTaxIrishOtherIncome.salesChargePrevYearSelf);
                CommonFunc.AddDblParameter(myCommand, "@salesChargePrevYearSpouse", _objPTaxIrishOtherIncome.salesChargePrevYearSpouse);
                CommonFunc.AddDblParameter(myCommand, "@salesChargeTotalSelf", _objPTaxIrishOtherIncome.salesChargeTotalSelf);
                CommonFunc.AddDblParameter(myCommand, "@salesChargeTotalSpouse", _objPTaxIrishOtherIncome.salesChargeTotalSpouse);

                // Runs the chosen UPDATE or INSERT. If it throws, for example on a constraint or
                // type error, the lines after it are skipped, so the refresh status is set only
                // after a write that completed.
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                myCommand.Dispose();

                // Sets the refresh status for this client and year to "Yes" through CommonFunc,
                // passing the connection string on; this is reached only when every step above
                // succeeded.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxIrishOtherIncome.ClientID, _objPTaxIrishOtherIncome.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                // The reader was already closed after the count. This block covers the case where
                // an exception left the reader, connection or command open.
                if (objSQLDataReader != null)
                    objSQLDataReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }

            // Runs outside the try, after cleanup, whether or not the save succeeded. It re-reads
            // the stored row and deletes it when every non-key column is empty, zero or NO, so
            // saving an all-blank form removes the record instead of keeping an empty row.
            IsBlankData(_objPTaxIrishOtherIncome.ClientID, _objPTaxIrishOtherIncome.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Checks whether the stored row for the pair holds any meaningful value and deletes it
        /// when it does not. Every column except ClientID, PTaxYearID and ID is turned into text
        /// and normalized, and the first one that is not blank, zero or NO ends the scan. If no row
        /// matches, IsDataExist stays false and the delete is still issued, which then removes
        /// nothing.
        /// </summary>
        public void IsBlankData(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader objSQLDataReader = null;

            try
            {
                int i = 0;
                string Value = "";
                // Starts false, so a missing row, or a row holding only the skipped columns, leads
                // to the delete below.
                bool IsDataExist = false;

                // Selects all columns because the scan below walks them by position rather than by
                // name, so a column added to the table is checked without changes here.
                string strSQL = "Select * From PTaxIrishOtherIncome Where ClientID = " + ClientID.ToString();
                strSQL += " And PTaxYearID = " + PTaxYearID.ToString();

                myConnection = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                objSQLDataReader = myCommand.ExecuteReader();

                // Only the first row for the pair is examined; if it reads as blank, the delete
                // removes every row with the pair.
                if (objSQLDataReader.Read())
                {
                    // FieldCount covers every column returned by the SELECT; the loop stops at the
                    // first column that shows data.
                    for (i = 0; i < objSQLDataReader.FieldCount; i++)
                    {
                        // The keys and the ID column are skipped because they are filled on every
                        // row and would otherwise make each row look non-blank. The name
                        // comparison is exact and case-sensitive, so a column named with different
                        // letter case would be scanned as data.
                        if (objSQLDataReader.GetName(i).ToString() != "ClientID" && objSQLDataReader.GetName(i).ToString() != "PTaxYearID" && objSQLDataReader.GetName(i).ToString() != "ID")
                        {
                            // A NULL column gives an empty string here, so it counts as blank.
                            Value = objSQLDataReader[i].ToString().Trim();
                            // Trailing zeros and then a trailing dot are removed so that numeric
                            // zeros reduce to "0" or an empty string. "0.00" becomes "0." and then
                            // "0"; "0" becomes ""; "150.50" becomes "150.5" and counts as data.
                            // Whole numbers change too, "100" becomes "1", but the result is only
                            // used for the blank test, never stored.
                            Value = Value.TrimEnd('0');
                            Value = Value.TrimEnd('.');
                            // A value is blank when it is "0", empty, or NO in any letter case
                            // after trimming. Any other text, such as a non-zero amount or a
                            // description, sets IsDataExist. For example, a typepay of "no" is
                            // blank while "Yes" is data.
                            if (Value != "0" && Value.Trim().ToUpper() != "NO" && Value != "0.00" && Value != "")
                            {
                                IsDataExist = true;
                                break;
                            }
                        }

                    }
                }
                // The reader and connection are closed before the delete, which opens its own
                // connection; the row is judged and removed in two separate steps with no
                // transaction joining them.
                objSQLDataReader.Close();
                myConnection.Close();

                // Deletes only when the scan found nothing, including when no row matched.
                if (!IsDataExist)
                    DeleteIrishOtherIncomeRecords(ClientID, PTaxYearID, SQLConnectionString, TaxYear);

            }
            catch
            {
            }
            finally
            {
                // Releases whatever is still open after an exception. The delete catches its own
                // exceptions, so a failure inside it does not reach this method's catch.
                if (objSQLDataReader != null)
                    objSQLDataReader.Close();
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }

        }

        /// <summary>
        /// Removes every row for the client and year pair, with the keys passed as parameters. Any
        /// exception is caught here and discarded, so callers such as IsBlankData continue as if
        /// the delete had succeeded.
        /// </summary>
        public void DeleteIrishOtherIncomeRecords(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;

            try
            {
                // A pair with no row is not an error: the DELETE affects zero rows and the method
                // returns normally.
                string strSQL = "Delete From PTaxIrishOtherIncome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

                myConnection = new System.Data.SqlClient.SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                // Both keys must be bound before ExecuteNonQuery, because the statement refers to
                // them by name.
                CommonFunc.AddIntParameter(myCommand, "@ClientID", ClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", PTaxYearID);
                myCommand.ExecuteNonQuery();

                myConnection.Close();
                myCommand.Dispose();

            }
            catch
            {
            }
            finally
            {
                // Closes the connection and disposes the command if the delete threw before the
                // cleanup inside the try ran.
                if (myConnection != null)
                    myConnection.Close();
                if (myCommand != null)
                    myCommand.Dispose();
            }
        }

    }
}
