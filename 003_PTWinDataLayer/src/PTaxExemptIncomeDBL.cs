/*
 * Reads, writes and prunes the PTaxExemptIncome row for a client and tax-year id, moving its
 * columns to and from a clsPTaxExemptIncome object. Both fetch methods run the same select for the
 * year id they are given and copy the first row's columns into an object already reset by
 * InitDatabaseField, so callers get defaults when no row exists or a step throws.
 * SaveExemptIncomeRecords counts the rows for the key to choose between an update and an insert,
 * binds every property as a named parameter, passes the key to the refresh-status helper, and then
 * hands the key to IsBlankData. IsBlankData reads the stored row back and calls
 * DeleteExemptIncomeRecords when no data column holds anything but zero, empty or "No". Each
 * method wraps its database work in a catch block that discards the exception, so a failure
 * reaches the caller only as default or unchanged data.
 */
#region Using directives

using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

#endregion

namespace PT_WinDataLayer
{
    #region  PTaxexemptincome Class

    /// <summary>
    /// Collection of all business entity properties and all functions related 
    /// to that object i.e. Search, Insert, Update, Fetch functions  
    /// </summary>
    public class PTaxExemptIncomeDBL
    {
        #region Methods

        #region Fetching Functions.

        /// <summary>
        /// Returns the row for this client and tax-year id, or the freshly initialised object when
        /// none matches. Only the first row read is used, so a second row with the same key is
        /// ignored. Because the catch is empty, a failed connection or a missing column returns the
        /// object as it stood at that moment: defaults, or defaults plus the columns copied before
        /// the failure.
        /// </summary>
        public clsPTaxExemptIncome FetchExemptIncomeRecord(int intClientID, int intPTaxYearID, string SQLConnectionString,int TaxYear)
        {
            // These are declared null outside the try so the finally block can tell which of the
            // three objects were created before a failure.
            SqlConnection myConnection = null;
            SqlCommand mySqlCommand = null;
            SqlDataReader myReader = null;

            // InitDatabaseField runs before any database work, so the returned object carries its
            // defaults whenever no row is found or the try block throws.
            clsPTaxExemptIncome _objPTaxExemptIncome = new clsPTaxExemptIncome();
            _objPTaxExemptIncome.InitDatabaseField();


            try
            {

                // Both ids are ints, so their text is plain digits; for example, client 42 and
                // year id 7 give "... Where ClientID = 42 And PTaxYearID = 7".
                string strSelectCmd = "Select * From PTaxExemptIncome Where ClientID = " + intClientID.ToString() +
                                      " And PTaxYearID = " + intPTaxYearID.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();

                mySqlCommand = new SqlCommand(strSelectCmd, myConnection);
                // The reader keeps the connection busy until it is closed further down.
                myReader = mySqlCommand.ExecuteReader();

                // Read returns false when no row matches, and every property keeps the value
                // InitDatabaseField gave it.
                if (myReader.Read())
                {
                    // Each column is looked up by name and turned into a string first, so a
                    // database NULL arrives as an empty string; the GlobalFunction helpers then
                    // turn that text into the property's type.
                    _objPTaxExemptIncome.ClientID = GlobalFunction.SetIntegerValue(myReader["ClientID"].ToString());
                    _objPTaxExemptIncome.PTaxYearID = GlobalFunction.SetIntegerValue(myReader["PTaxYearID"].ToString());

                    // The amounts come in self and spouse pairs. Each goes through SetDoubleValue,
                    // so the property receives whatever that helper produces from the column's
                    // text form.
                    _objPTaxExemptIncome.artincomeself = GlobalFunction.SetDoubleValue(myReader["artincomeself"].ToString());
                    _objPTaxExemptIncome.artincomespouse = GlobalFunction.SetDoubleValue(myReader["artincomespouse"].ToString());
                    _objPTaxExemptIncome.artotherincomeself =
                        GlobalFunction.SetDoubleValue(myReader["artotherincomeself"].ToString());
                    _objPTaxExemptIncome.artotherincomespouse =
                        GlobalFunction.SetDoubleValue(myReader["artotherincomespouse"].ToString());

                    _objPTaxExemptIncome.incomereceivedself =
                        GlobalFunction.SetDoubleValue(myReader["incomereceivedself"].ToString());
                    _objPTaxExemptIncome.incomereceivedspouse =
                        GlobalFunction.SetDoubleValue(myReader["incomereceivedspouse"].ToString());
                    _objPTaxExemptIncome.incomeelseself = GlobalFunction.SetDoubleValue(myReader["incomeelseself"].ToString());
                    _objPTaxExemptIncome.incomeelsespouse =
                        GlobalFunction.SetDoubleValue(myReader["incomeelsespouse"].ToString());

                    _objPTaxExemptIncome.woodlandself = GlobalFunction.SetDoubleValue(myReader["woodlandself"].ToString());
                    _objPTaxExemptIncome.woodlandspouse = GlobalFunction.SetDoubleValue(myReader["woodlandspouse"].ToString());
                    _objPTaxExemptIncome.woodlandsdistributions =
                        GlobalFunction.SetDoubleValue(myReader["woodlandsdistributions"].ToString());
                    _objPTaxExemptIncome.woodlandsdistributionsspouse =
                        GlobalFunction.SetDoubleValue(myReader["woodlandsdistributionsspouse"].ToString());


                    _objPTaxExemptIncome.woodlandslosses =
                        GlobalFunction.SetDoubleValue(myReader["woodlandslosses"].ToString());
                    _objPTaxExemptIncome.woodlandslossesspouse =
                        GlobalFunction.SetDoubleValue(myReader["woodlandslossesspouse"].ToString());
                    
                    _objPTaxExemptIncome.rentaroomincomeself =
                        GlobalFunction.SetDoubleValue(myReader["rentaroomincomeself"].ToString());
                    _objPTaxExemptIncome.rentaroomincomespouse =
                        GlobalFunction.SetDoubleValue(myReader["rentaroomincomespouse"].ToString());

                    _objPTaxExemptIncome.otherexemptincomeself =
                        GlobalFunction.SetDoubleValue(myReader["otherexemptincomeself"].ToString());
                    _objPTaxExemptIncome.otherexemptincomespouse =
                        GlobalFunction.SetDoubleValue(myReader["otherexemptincomespouse"].ToString());

                    // The rentaroom and detail columns are copied as raw text without conversion,
                    // so a NULL in them replaces the initialised default with an empty string.
                    _objPTaxExemptIncome.rentaroomself = myReader["rentaroomself"].ToString();
                    _objPTaxExemptIncome.rentaroomspouse = myReader["rentaroomspouse"].ToString();

                    _objPTaxExemptIncome.otherexemptincomedetailself = myReader["otherexemptincomedetailself"].ToString();
                    _objPTaxExemptIncome.otherexemptincomedetailspouse = myReader["otherexemptincomedetailspouse"].ToString();

                    _objPTaxExemptIncome.stallionfeeself = GlobalFunction.SetDoubleValue(myReader["stallionfeeself"].ToString());
                    _objPTaxExemptIncome.stallionfeespouse = GlobalFunction.SetDoubleValue(myReader["stallionfeespouse"].ToString());

                    _objPTaxExemptIncome.stallionlosses = GlobalFunction.SetDoubleValue(myReader["stallionlosses"].ToString());
                    _objPTaxExemptIncome.stallionlossesspouse = GlobalFunction.SetDoubleValue(myReader["stallionlossesspouse"].ToString());


                    _objPTaxExemptIncome.greyhoundfeeself = GlobalFunction.SetDoubleValue(myReader["greyhoundfeeself"].ToString());
                    _objPTaxExemptIncome.greyhoundfeespouse = GlobalFunction.SetDoubleValue(myReader["greyhoundfeespouse"].ToString());

                    _objPTaxExemptIncome.greyhoundlosses = GlobalFunction.SetDoubleValue(myReader["greyhoundlosses"].ToString());
                    _objPTaxExemptIncome.greyhoundlossesspouse = GlobalFunction.SetDoubleValue(myReader["greyhoundlossesspouse"].ToString());


                    _objPTaxExemptIncome.exemptincome = GlobalFunction.SetDoubleValue(myReader["exemptincome"].ToString());
                    _objPTaxExemptIncome.exemptincomespouse = GlobalFunction.SetDoubleValue(myReader["exemptincomespouse"].ToString());
                }

                // The reader and connection are closed here on success and closed again in
                // finally. Closing an already-closed SqlDataReader or SqlConnection does not
                // throw, so the second close has no effect.
                myReader.Close();
                myConnection.Close();
                mySqlCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                // This runs after both success and failure. The null checks skip objects the try
                // block never created; for example, when Open throws, only myConnection is
                // non-null.
                if (myReader != null)
                {
                    myReader.Close();
                }

                if (myConnection != null)
                {
                    myConnection.Close();

                }

                if (mySqlCommand != null)
                {
                    mySqlCommand.Dispose();
                }

            }

            // Also reached after a discarded exception, so an error inside the try is not passed
            // on to the caller.
            return _objPTaxExemptIncome;
        }


        /// <summary>
        /// Uses the same query and column mapping as FetchExemptIncomeRecord, keyed on the year id
        /// the caller passes in. This method does not derive the previous year's id; the caller
        /// supplies it.
        /// </summary>
        public clsPTaxExemptIncome FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString,int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand mySqlCommand = null;
            SqlDataReader myReader = null;

            // As in the current-year fetch, the defaults are set before the try block, so the
            // caller gets this initialised object when any step below throws.
            clsPTaxExemptIncome _objPTaxExemptIncome = new clsPTaxExemptIncome();
            _objPTaxExemptIncome.InitDatabaseField();

            try
            {

                // The select differs from the current-year fetch only in using intLastYrPTaxYearID
                // as the year key.
                string strSelectCmd = "Select * From PTaxExemptIncome Where ClientID = " + intClientID.ToString() +
                                      " And PTaxYearID = " + intLastYrPTaxYearID.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();

                mySqlCommand = new SqlCommand(strSelectCmd, myConnection);
                myReader = mySqlCommand.ExecuteReader();

                // When no row exists for the given year id, the else branch below is taken instead
                // of the copy.
                if (myReader.Read())
                {
                    _objPTaxExemptIncome.ClientID = GlobalFunction.SetIntegerValue(myReader["ClientID"].ToString());
                    _objPTaxExemptIncome.PTaxYearID = GlobalFunction.SetIntegerValue(myReader["PTaxYearID"].ToString());

                    _objPTaxExemptIncome.artincomeself = GlobalFunction.SetDoubleValue(myReader["artincomeself"].ToString());
                    _objPTaxExemptIncome.artincomespouse = GlobalFunction.SetDoubleValue(myReader["artincomespouse"].ToString());
                    _objPTaxExemptIncome.artotherincomeself =
                        GlobalFunction.SetDoubleValue(myReader["artotherincomeself"].ToString());
                    _objPTaxExemptIncome.artotherincomespouse =
                        GlobalFunction.SetDoubleValue(myReader["artotherincomespouse"].ToString());

                    _objPTaxExemptIncome.incomereceivedself =
                        GlobalFunction.SetDoubleValue(myReader["incomereceivedself"].ToString());
                    _objPTaxExemptIncome.incomereceivedspouse =
                        GlobalFunction.SetDoubleValue(myReader["incomereceivedspouse"].ToString());
                    _objPTaxExemptIncome.incomeelseself = GlobalFunction.SetDoubleValue(myReader["incomeelseself"].ToString());
                    _objPTaxExemptIncome.incomeelsespouse =
                        GlobalFunction.SetDoubleValue(myReader["incomeelsespouse"].ToString());

                    _objPTaxExemptIncome.woodlandself = GlobalFunction.SetDoubleValue(myReader["woodlandself"].ToString());
                    _objPTaxExemptIncome.woodlandspouse = GlobalFunction.SetDoubleValue(myReader["woodlandspouse"].ToString());
                    _objPTaxExemptIncome.woodlandsdistributions =
                        GlobalFunction.SetDoubleValue(myReader["woodlandsdistributions"].ToString());
                    _objPTaxExemptIncome.woodlandsdistributionsspouse =
                        GlobalFunction.SetDoubleValue(myReader["woodlandsdistributionsspouse"].ToString());


                    _objPTaxExemptIncome.woodlandslosses =
                        GlobalFunction.SetDoubleValue(myReader["woodlandslosses"].ToString());
                    _objPTaxExemptIncome.woodlandslossesspouse =
                        GlobalFunction.SetDoubleValue(myReader["woodlandslossesspouse"].ToString());

                    _objPTaxExemptIncome.rentaroomincomeself =
                        GlobalFunction.SetDoubleValue(myReader["rentaroomincomeself"].ToString());
                    _objPTaxExemptIncome.rentaroomincomespouse =
                        GlobalFunction.SetDoubleValue(myReader["rentaroomincomespouse"].ToString());

                    _objPTaxExemptIncome.otherexemptincomeself =
                        GlobalFunction.SetDoubleValue(myReader["otherexemptincomeself"].ToString());
                    _objPTaxExemptIncome.otherexemptincomespouse =
                        GlobalFunction.SetDoubleValue(myReader["otherexemptincomespouse"].ToString());

                    _objPTaxExemptIncome.rentaroomself = myReader["rentaroomself"].ToString();
                    _objPTaxExemptIncome.rentaroomspouse = myReader["rentaroomspouse"].ToString();

                    // These two names differ in letter case from the ones the current-year fetch
                    // reads. SqlDataReader's name lookup falls back to a case-insensitive match
                    // when no exact match exists, so both spellings reach the same column.
                    _objPTaxExemptIncome.otherexemptincomedetailself = myReader["otherexemptincomeDetailself"].ToString();
                    _objPTaxExemptIncome.otherexemptincomedetailspouse = myReader["otherexemptincomeDetailspouse"].ToString();

                    _objPTaxExemptIncome.stallionfeeself = GlobalFunction.SetDoubleValue(myReader["stallionfeeself"].ToString());
                    _objPTaxExemptIncome.stallionfeespouse = GlobalFunction.SetDoubleValue(myReader["stallionfeespouse"].ToString());

                    _objPTaxExemptIncome.stallionlosses = GlobalFunction.SetDoubleValue(myReader["stallionlosses"].ToString());
                    _objPTaxExemptIncome.stallionlossesspouse = GlobalFunction.SetDoubleValue(myReader["stallionlossesspouse"].ToString());

                    _objPTaxExemptIncome.greyhoundfeeself = GlobalFunction.SetDoubleValue(myReader["greyhoundfeeself"].ToString());
                    _objPTaxExemptIncome.greyhoundfeespouse = GlobalFunction.SetDoubleValue(myReader["greyhoundfeespouse"].ToString());

                    _objPTaxExemptIncome.greyhoundlosses = GlobalFunction.SetDoubleValue(myReader["greyhoundlosses"].ToString());
                    _objPTaxExemptIncome.greyhoundlossesspouse = GlobalFunction.SetDoubleValue(myReader["greyhoundlossesspouse"].ToString());



                    _objPTaxExemptIncome.exemptincome = GlobalFunction.SetDoubleValue(myReader["exemptincome"].ToString());
                    _objPTaxExemptIncome.exemptincomespouse = GlobalFunction.SetDoubleValue(myReader["exemptincomespouse"].ToString());

                }
                else
                {
                    // InitDatabaseField runs a second time when no row matches. No column has been
                    // copied at this point, so the object holds only what that method sets.
                    _objPTaxExemptIncome.InitDatabaseField();
                }

                myReader.Close();
                myConnection.Close();
                mySqlCommand.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }

                if (myConnection != null)
                {
                    myConnection.Close();
                }

                if (mySqlCommand != null)
                {
                    mySqlCommand.Dispose();
                }

            }

            // As in the current-year fetch, a discarded exception still leads here with the object
            // in whatever state it had reached.
            return _objPTaxExemptIncome;
        }

        #endregion

        #region Insert/Update/Delete Functions.
        /// <summary>
        /// Writes the object as the row for its ClientID and PTaxYearID: an update when at least
        /// one such row exists, otherwise an insert. Afterwards IsBlankData reads the row back and
        /// deletes it if it holds only zeros, blanks and "No", so saving an all-empty object leaves
        /// no row behind.
        /// </summary>
        public void SaveExemptIncomeRecords(clsPTaxExemptIncome _objPTaxExemptIncome, string SQLConnectionString, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand mySqlCommand = null;
            SqlDataReader myReader = null;

            try
            {
                int iRecCount = 0;
                string strSelectCmd = "";
                string strSQLCommand = "";
                
                #region Check the recordcount
                // Counts the rows for the key instead of reading them, because the choice below
                // depends only on whether the count is above zero. Two existing rows still lead to
                // a single UPDATE, which changes both.
                strSelectCmd = "Select count(*) as RECCOUNT  From PTaxExemptIncome Where ClientID = " +
                                 _objPTaxExemptIncome.ClientID.ToString();
                strSelectCmd = strSelectCmd + " And PTaxYearID = " + _objPTaxExemptIncome.PTaxYearID.ToString();

                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();

                mySqlCommand = new SqlCommand(strSelectCmd, myConnection);
                myReader = mySqlCommand.ExecuteReader();

                if (myReader.Read())
                {
                    // RECCOUNT is the alias given in the select. A COUNT query always returns one
                    // row, so Read succeeds whenever the query itself runs.
                    iRecCount = GlobalFunction.SetIntegerValue(myReader["RECCOUNT"].ToString());
                }

                // The connection is closed after the count and reopened further down. mySqlCommand
                // keeps its reference to myConnection, so the same command object can run the
                // write once Open is called again.
                myReader.Close();
                myConnection.Close();
                #endregion

                // A count of 0 selects the insert branch; any positive count selects the update.
                if (iRecCount > 0)
                {
                    // The update sets every data column but leaves ClientID and PTaxYearID
                    // unchanged, using them only in the WHERE clause.
                    strSQLCommand = "Update PTaxExemptIncome set artincomeself=@artincomeself, artincomespouse=@artincomespouse, artotherincomeself=@artotherincomeself, artotherincomespouse=@artotherincomespouse, incomereceivedself=@incomereceivedself, incomereceivedspouse=@incomereceivedspouse, ";
                    strSQLCommand = strSQLCommand + "incomeelseself=@incomeelseself, incomeelsespouse=@incomeelsespouse,woodlandsdistributions=@woodlandsdistributions, woodlandsdistributionsspouse=@woodlandsdistributionsspouse,stallionfeeself=@stallionfeeself,stallionfeespouse=@stallionfeespouse,stallionlosses=@stallionlosses,stallionlossesspouse=@stallionlossesspouse, ";
                    strSQLCommand = strSQLCommand + "woodlandself=@woodlandself, woodlandspouse=@woodlandspouse, woodlandslosses=@woodlandslosses, woodlandslossesspouse=@woodlandslossesspouse, rentaroomincomeself=@rentaroomincomeself, rentaroomincomespouse=@rentaroomincomespouse, rentaroomself=@rentaroomself, rentaroomspouse=@rentaroomspouse,greyhoundfeeself=@greyhoundfeeself,greyhoundfeespouse=@greyhoundfeespouse,greyhoundlosses=@greyhoundlosses,greyhoundlossesspouse=@greyhoundlossesspouse, ";
                    strSQLCommand = strSQLCommand + "otherexemptincomeself=@otherexemptincomeself, otherexemptincomespouse=@otherexemptincomespouse, otherexemptincomedetailself=@otherexemptincomedetailself, otherexemptincomedetailspouse=@otherexemptincomedetailspouse,exemptincome=@exemptincome,exemptincomespouse=@exemptincomespouse ";
                    strSQLCommand = strSQLCommand + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The insert lists the same data columns plus the two key columns. The column
                    // list and the VALUES list must stay in the same order, because SQL pairs them
                    // by position.
                    strSQLCommand = "Insert into PTaxExemptIncome (ClientID, PTaxYearID, artincomeself, artincomespouse, incomereceivedself, incomereceivedspouse, ";
                    strSQLCommand = strSQLCommand + "incomeelseself, incomeelsespouse,artotherincomeself,artotherincomespouse,woodlandsdistributions,woodlandsdistributionsspouse, ";
                    strSQLCommand = strSQLCommand + "woodlandself, woodlandspouse, woodlandslosses, woodlandslossesspouse, rentaroomincomeself, rentaroomincomespouse, rentaroomself, rentaroomspouse,  ";
                    strSQLCommand = strSQLCommand + "otherexemptincomeself, otherexemptincomespouse, otherexemptincomedetailself, otherexemptincomedetailspouse,stallionfeeself,stallionfeespouse,stallionlosses,stallionlossesspouse,greyhoundfeeself,greyhoundfeespouse,greyhoundlosses,greyhoundlossesspouse,exemptincome,exemptincomespouse) ";
                    strSQLCommand = strSQLCommand + "Values(@ClientID, @PTaxYearID, @artincomeself, @artincomespouse, @incomereceivedself, @incomereceivedspouse, ";
                    strSQLCommand = strSQLCommand + "@incomeelseself, @incomeelsespouse, @artotherincomeself, @artotherincomespouse, @woodlandsdistributions, @woodlandsdistributionsspouse, ";
                    strSQLCommand = strSQLCommand + "@woodlandself, @woodlandspouse, @woodlandslosses, @woodlandslossesspouse, @rentaroomincomeself, @rentaroomincomespouse, @rentaroomself, @rentaroomspouse, ";
                    strSQLCommand = strSQLCommand + "@otherexemptincomeself, @otherexemptincomespouse, @otherexemptincomedetailself, @otherexemptincomedetailspouse,@stallionfeeself,@stallionfeespouse,@stallionlosses,@stallionlossesspouse,@greyhoundfeeself,@greyhoundfeespouse,@greyhoundlosses,@greyhoundlossesspouse,@exemptincome,@exemptincomespouse) SELECT @@IDENTITY AS ID";
                }

                // This reopens the connection that was closed after the count. The command created
                // for the count is reused with new text; its parameter collection is still empty,
                // since the count query added none.
                myConnection.Open();

                mySqlCommand.CommandText = strSQLCommand;

                // Parameters are bound by name, so their order here need not match either
                // statement. Both statements use the same names, so one set of parameters serves
                // the update and the insert alike.
                CommonFunc.AddIntParameter(mySqlCommand, "@ClientID", _objPTaxExemptIncome.ClientID);
                CommonFunc.AddIntParameter(mySqlCommand, "@PTaxYearID", _objPTaxExemptIncome.PTaxYearID);

                CommonFunc.AddDblParameter(mySqlCommand, "@artincomeself", _objPTaxExemptIncome.artincomeself);
                CommonFunc.AddDblParameter(mySqlCommand, "@artincomespouse", _objPTaxExemptIncome.artincomespouse);
                CommonFunc.AddDblParameter(mySqlCommand, "@artotherincomeself", _objPTaxExemptIncome.artotherincomeself);
                CommonFunc.AddDblParameter(mySqlCommand, "@artotherincomespouse", _objPTaxExemptIncome.artotherincomespouse);

                CommonFunc.AddDblParameter(mySqlCommand, "@incomereceivedself", _objPTaxExemptIncome.incomereceivedself);
                CommonFunc.AddDblParameter(mySqlCommand, "@incomereceivedspouse", _objPTaxExemptIncome.incomereceivedspouse);
                CommonFunc.AddDblParameter(mySqlCommand, "@incomeelseself", _objPTaxExemptIncome.incomeelseself);
                CommonFunc.AddDblParameter(mySqlCommand, "@incomeelsespouse", _objPTaxExemptIncome.incomeelsespouse);

                CommonFunc.AddDblParameter(mySqlCommand, "@woodlandself", _objPTaxExemptIncome.woodlandself);
                CommonFunc.AddDblParameter(mySqlCommand, "@woodlandspouse", _objPTaxExemptIncome.woodlandspouse);
                CommonFunc.AddDblParameter(mySqlCommand, "@woodlandsdistributions", _objPTaxExemptIncome.woodlandsdistributions);
                CommonFunc.AddDblParameter(mySqlCommand, "@woodlandsdistributionsspouse", _objPTaxExemptIncome.woodlandsdistributionsspouse);

                CommonFunc.AddDblParameter(mySqlCommand, "@woodlandslosses", _objPTaxExemptIncome.woodlandslosses);
                CommonFunc.AddDblParameter(mySqlCommand, "@woodlandslossesspouse", _objPTaxExemptIncome.woodlandslossesspouse);

                CommonFunc.AddDblParameter(mySqlCommand, "@rentaroomincomeself", _objPTaxExemptIncome.rentaroomincomeself);
                CommonFunc.AddDblParameter(mySqlCommand, "@rentaroomincomespouse", _objPTaxExemptIncome.rentaroomincomespouse);
                
                CommonFunc.AddDblParameter(mySqlCommand, "@otherexemptIncomeself", _objPTaxExemptIncome.otherexemptincomeself);
                CommonFunc.AddDblParameter(mySqlCommand, "@otherexemptIncomespouse", _objPTaxExemptIncome.otherexemptincomespouse);

                // Text fields go through AddCharParameter. The two detail strings are trimmed of
                // surrounding whitespace before binding, while the rentaroom strings are bound as
                // they are.
                CommonFunc.AddCharParameter(mySqlCommand, "@rentaroomself", _objPTaxExemptIncome.rentaroomself);
                CommonFunc.AddCharParameter(mySqlCommand, "@rentaroomspouse", _objPTaxExemptIncome.rentaroomspouse);

                CommonFunc.AddCharParameter(mySqlCommand, "@otherexemptincomeDetailself", _objPTaxExemptIncome.otherexemptincomedetailself.Trim());
                CommonFunc.AddCharParameter(mySqlCommand, "@otherexemptincomeDetailspouse", _objPTaxExemptIncome.otherexemptincomedetailspouse.Trim());

                CommonFunc.AddDblParameter(mySqlCommand, "@stallionfeeself", _objPTaxExemptIncome.stallionfeeself);
                CommonFunc.AddDblParameter(mySqlCommand, "@stallionfeespouse", _objPTaxExemptIncome.stallionfeespouse);
                CommonFunc.AddDblParameter(mySqlCommand, "@stallionlosses", _objPTaxExemptIncome.stallionlosses);
                CommonFunc.AddDblParameter(mySqlCommand, "@stallionlossesspouse", _objPTaxExemptIncome.stallionlossesspouse);

                CommonFunc.AddDblParameter(mySqlCommand, "@greyhoundfeeself", _objPTaxExemptIncome.greyhoundfeeself);
                CommonFunc.AddDblParameter(mySqlCommand, "@greyhoundfeespouse", _objPTaxExemptIncome.greyhoundfeespouse);
                CommonFunc.AddDblParameter(mySqlCommand, "@greyhoundlosses", _objPTaxExemptIncome.greyhoundlosses);
                CommonFunc.AddDblParameter(mySqlCommand, "@greyhoundlossesspouse", _objPTaxExemptIncome.greyhoundlossesspouse);

                CommonFunc.AddDblParameter(mySqlCommand, "@exemptincome", _objPTaxExemptIncome.exemptincome);
                CommonFunc.AddDblParameter(mySqlCommand, "@exemptincomespouse", _objPTaxExemptIncome.exemptincomespouse);

                // This runs whichever statement was chosen above. Any SQL error jumps to the empty
                // catch and skips the refresh-status call below.
                mySqlCommand.ExecuteNonQuery();

                myConnection.Close();
                mySqlCommand.Dispose();

                // Passes the key and "Yes" to ChangePTAXCalculationRefreshStatus. This is reached
                // only when the write ran without an exception.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxExemptIncome.ClientID, _objPTaxExemptIncome.PTaxYearID,
                       "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                // The reader was already closed after the count. It is still non-null, so it is
                // closed again here, which has no effect.
                if (myReader != null)
                {
                    myReader.Close();
                }

                if (myConnection != null)
                {
                    myConnection.Close();

                }

                if (mySqlCommand != null)
                {
                    mySqlCommand.Dispose();
                }

            }

            // Called outside the try, so it runs whether or not the write succeeded. It reads back
            // whatever row now exists for the key and removes it when it holds no meaningful
            // value.
            IsBlankData(_objPTaxExemptIncome.ClientID, _objPTaxExemptIncome.PTaxYearID, SQLConnectionString,TaxYear);
        }
        /// <summary>
        /// Reads the row for the key and calls DeleteExemptIncomeRecords when no column other than
        /// ClientID, PTaxYearID and ID holds a meaningful value. It returns nothing; the outcome
        /// shows only in whether the row is still there.
        /// </summary>
        public void IsBlankData(int ClientID, int PTaxYearID, string SQLConnectionString,int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand mySqlCommand = null;
            SqlDataReader myReader = null;

            try
            {
                int iloopCount = 0;
                string strvalue = "";
                // Stays false unless a column with a meaningful value is found. A missing row
                // therefore also counts as blank and leads to the delete call, which then removes
                // nothing.
                bool ISExist = false;
                string strSelectCmd = "Select * From PTaxExemptIncome Where ClientID = " + ClientID.ToString() +
                                      " And PTaxYearID = " + PTaxYearID.ToString()  ;
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();

                mySqlCommand = new SqlCommand(strSelectCmd, myConnection);
                myReader = mySqlCommand.ExecuteReader();

                if (myReader.Read())
                {
                    // Scans the columns in the order the query returns them and stops at the first
                    // one that holds a meaningful value.
                    for (iloopCount = 0; iloopCount < myReader.FieldCount; iloopCount++)
                    {
                        // The key columns and ID are skipped because they identify the row rather
                        // than hold entered data; a key such as 42 would otherwise mark every row
                        // as filled.
                        if (myReader.GetName(iloopCount).ToString() != "ClientID" && myReader.GetName(iloopCount).ToString() != "PTaxYearID" &&
                           myReader.GetName(iloopCount).ToString() != "ID")
                        {
                            // A NULL column gives an empty string here, which the test below
                            // treats as blank.
                            strvalue = myReader[iloopCount].ToString().Trim();

                            // Trailing zeros and then a trailing dot are removed, so zero amounts
                            // shrink to a few forms: "0.00" becomes "0." and then "0", and "0"
                            // becomes "". A real amount such as "150.00" becomes "150." and then
                            // "150", and still counts. "250" shrinks to "25", but only whether the
                            // result is empty or zero matters.
                            strvalue = strvalue.TrimEnd('0');
                            strvalue = strvalue.TrimEnd('.');

                            // A value is blank when it ends up as "0" or "", or reads "NO" in any
                            // letter case, so a column holding "No" does not keep the row.
                            // Anything else, such as "Yes" or "150", sets ISExist and ends the
                            // scan.
                            if (strvalue != "0" && strvalue.Trim().ToUpper() != "NO" && strvalue != "0.00" && strvalue != "")
                            {
                                ISExist = true;
                                break;
                            }
                        }
                    }
                }

                myReader.Close();
                myConnection.Close();
                mySqlCommand.Dispose();

                // The reader and connection are already closed when the delete runs, and the
                // delete opens a connection of its own.
                if (ISExist != true)
                {
                    DeleteExemptIncomeRecords(ClientID, PTaxYearID, SQLConnectionString,TaxYear);
                }
                return;

            }
            catch
            {
                // An exception anywhere above, including before the delete, ends the method here
                // without deleting, so a row that can't be checked is kept.
                return;
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }

                if (myConnection != null)
                {
                    myConnection.Close();

                }

                if (mySqlCommand != null)
                {
                    mySqlCommand.Dispose();
                }

            }
        }

        /// <summary>
        /// Removes every row for the client and year id with a parameterised DELETE. A key with no
        /// matching row is not an error, and any exception is caught and discarded, so the caller
        /// can't tell whether anything was removed.
        /// </summary>
        public void DeleteExemptIncomeRecords(int ClientID, int PTaxYearID, string SQLConnectionString,int TaxYear)
        {
            SqlConnection myConnection = null;

            try
            {
                string strSQLCommand = "Delete From PTaxExemptIncome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();


                SqlCommand mySqlCommand = new SqlCommand(strSQLCommand, myConnection);

                // The key is bound as two int parameters rather than joined into the SQL text as
                // the select statements do.
                CommonFunc.AddIntParameter(mySqlCommand, "@ClientID", ClientID);
                CommonFunc.AddIntParameter(mySqlCommand, "@PTaxYearID", PTaxYearID);

                mySqlCommand.ExecuteNonQuery();

                myConnection.Close();
                mySqlCommand.Dispose();
            }
            catch
            {
            }
        }



        #endregion

        #endregion
    }
    #endregion
}
