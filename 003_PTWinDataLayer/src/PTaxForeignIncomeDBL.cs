/*
 * Reads, writes and deletes one row per client and year id in the PTaxForeignIncome table, moving
 * its values to and from a clsPTaxForeignIncome object. The two fetch methods select a row by
 * client and year id and copy each column into the object through GlobalFunction converters.
 * SaveForeignIncomeRecords counts the existing rows to choose between an UPDATE and an INSERT,
 * binds each property as a named parameter, flags the calculation for refresh, and then calls
 * IsBlankData. IsBlankData deletes the row through DeleteForeignIncomeRecords when no non-key
 * column holds a meaningful value. SaveForeignIncomeRecordsBlank takes the same upsert path but
 * writes zeros and empty strings.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields. Each method takes the connection string and builds its own SqlConnection,
    /// so instances carry no state and the methods can be called in any order. A column name
    /// appears in several places: the reader mappings in both fetch methods, the UPDATE SET list,
    /// the INSERT column list and the VALUES list, and the parameter calls in both save methods. A
    /// new column has to be added to all of them. The INSERT column list and the VALUES list must
    /// also stay in the same order, because SQL pairs them by position.
    /// </summary>
    public class PTaxForeignIncomeDBL
    {
        /// <summary>
        /// Builds a clsPTaxForeignIncome for one client and one year id. The object is created and
        /// given defaults before any database work, then overwritten column by column from the
        /// first matching row. If no row matches, the caller still gets the defaulted object
        /// carrying the requested keys. If any step throws, the empty catch returns whatever was
        /// filled in so far. The result is null only when creating the object itself throws,
        /// because that is the first statement in the try block.
        /// </summary>
        public clsPTaxForeignIncome FetchForeignIncomeRecord(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            // These four locals are declared outside the try block and start as null so the
            // finally block can test each one. A failure in the constructor or in Open leaves the
            // later ones null, and the matching cleanup step is skipped.
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader rdrADP = null;
            // This is the value returned on every path. It stays null only if the constructor
            // below throws before the assignment completes.
            clsPTaxForeignIncome objPTaxForeignIncome = null;

            try
            {
                objPTaxForeignIncome = new clsPTaxForeignIncome();

                // InitDatabaseField supplies the defaults. These are what a caller sees for any
                // property the row does not supply, and for every property when no row exists or
                // the read fails partway through.
                objPTaxForeignIncome.InitDatabaseField();

                // The keys are set from the arguments before the query runs. A missing row
                // therefore still returns an object tied to the requested client and year, and a
                // later save of that object targets the same pair.
                objPTaxForeignIncome.ClientID = intClientID;
                objPTaxForeignIncome.PTaxYearID = intPTaxYearID;

                // SELECT * returns every column of the table, and each indexer lookup below asks
                // for a column by name. If one of those names is absent from the result, the
                // reader's indexer throws IndexOutOfRangeException and the empty catch absorbs it.
                // The object then keeps only the properties assigned before that lookup, with
                // InitDatabaseField defaults in the rest.
                string strSatement = "Select * From PTaxForeignIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

                sqlConnection = new SqlConnection(SQLConnectionString);
                // Open runs inside the try block. A connection string that cannot be used, or a
                // server that cannot be reached, ends in the empty catch, and the defaulted object
                // with the requested keys is returned.
                sqlConnection.Open();

                sqlCommand = new SqlCommand(strSatement, sqlConnection);

                rdrADP = sqlCommand.ExecuteReader();
                // Read is called once, so at most one row is copied. The statement has no ORDER
                // BY. If two rows share the same ClientID and PTaxYearID, the row copied is
                // whichever one the server returns first.
                if (rdrADP.Read())
                {
                    // The keys are reassigned from the row. The WHERE clause matched them, so they
                    // equal the arguments, but here they pass through SetIntegerValue on the
                    // column text instead of being copied from the parameters.
                    objPTaxForeignIncome.ClientID = GlobalFunction.SetIntegerValue(rdrADP["ClientID"].ToString());
                    objPTaxForeignIncome.PTaxYearID = GlobalFunction.SetIntegerValue(rdrADP["PTaxYearID"].ToString());
                    // Numeric columns are read as text first. A non-null value becomes its
                    // ToString form, and a database NULL becomes an empty string because
                    // DBNull.ToString returns String.Empty. What SetDoubleValue yields for empty
                    // or non-numeric text is decided inside GlobalFunction, so a NULL column gets
                    // that helper's result, not a value from the database.
                    objPTaxForeignIncome.ukdividendself = GlobalFunction.SetDoubleValue(rdrADP["ukdividendself"].ToString());
                    objPTaxForeignIncome.ukdividendspouse = GlobalFunction.SetDoubleValue(rdrADP["ukdividendspouse"].ToString());
                    objPTaxForeignIncome.pensiongrossself = GlobalFunction.SetDoubleValue(rdrADP["pensiongrossself"].ToString());
                    objPTaxForeignIncome.pensiongrossspouse = GlobalFunction.SetDoubleValue(rdrADP["pensiongrossspouse"].ToString());
                    objPTaxForeignIncome.eudirtamtself = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtself"].ToString());
                    objPTaxForeignIncome.eudirtamtspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtspouse"].ToString());
                    objPTaxForeignIncome.eudirttaxself = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxself"].ToString());
                    objPTaxForeignIncome.eudirttaxspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxspouse"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxself = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxself"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxspouse"].ToString());
                    objPTaxForeignIncome.euotherinterestamtself = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestamtself"].ToString());
                    objPTaxForeignIncome.euotherinterestamtspouse = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestamtspouse"].ToString());
                    objPTaxForeignIncome.euotherinterestwhtaxself = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestwhtaxself"].ToString());
                    objPTaxForeignIncome.euotherinterestwhtaxspouse = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestwhtaxspouse"].ToString());
                    objPTaxForeignIncome.euotherinteresttaxself = GlobalFunction.SetDoubleValue(rdrADP["euotherinteresttaxself"].ToString());
                    objPTaxForeignIncome.euotherinteresttaxspouse = GlobalFunction.SetDoubleValue(rdrADP["euotherinteresttaxspouse"].ToString());
                    objPTaxForeignIncome.employgrossself = GlobalFunction.SetDoubleValue(rdrADP["employgrossself"].ToString());
                    objPTaxForeignIncome.employgrossspouse = GlobalFunction.SetDoubleValue(rdrADP["employgrossspouse"].ToString());
                    objPTaxForeignIncome.employforeigntaxself = GlobalFunction.SetDoubleValue(rdrADP["employforeigntaxself"].ToString());
                    objPTaxForeignIncome.employforeigntaxspouse = GlobalFunction.SetDoubleValue(rdrADP["employforeigntaxspouse"].ToString());
                    objPTaxForeignIncome.transborderself = GlobalFunction.SetDoubleValue(rdrADP["transborderself"].ToString());
                    objPTaxForeignIncome.transborderspouse = GlobalFunction.SetDoubleValue(rdrADP["transborderspouse"].ToString());
                    objPTaxForeignIncome.subusdividendsself = GlobalFunction.SetDoubleValue(rdrADP["subusdividendsself"].ToString());
                    objPTaxForeignIncome.subusdividendsspouse = GlobalFunction.SetDoubleValue(rdrADP["subusdividendsspouse"].ToString());
                    objPTaxForeignIncome.subcandivsamtself = GlobalFunction.SetDoubleValue(rdrADP["subcandivsamtself"].ToString());
                    objPTaxForeignIncome.subcandivsamtspouse = GlobalFunction.SetDoubleValue(rdrADP["subcandivsamtspouse"].ToString());
                    objPTaxForeignIncome.canadiandivself = GlobalFunction.SetDoubleValue(rdrADP["canadiandivself"].ToString());
                    objPTaxForeignIncome.canadiandivspouse = GlobalFunction.SetDoubleValue(rdrADP["canadiandivspouse"].ToString());
                    objPTaxForeignIncome.foreigntradenotaxself = GlobalFunction.SetDoubleValue(rdrADP["foreigntradenotaxself"].ToString());
                    objPTaxForeignIncome.foreigntradenotaxspouse = GlobalFunction.SetDoubleValue(rdrADP["foreigntradenotaxspouse"].ToString());
                    objPTaxForeignIncome.foreigntaxdedself = GlobalFunction.SetDoubleValue(rdrADP["foreigntaxdedself"].ToString());
                    objPTaxForeignIncome.foreigntaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["foreigntaxdedspouse"].ToString());
                    objPTaxForeignIncome.foreigntradetaxdedself = GlobalFunction.SetDoubleValue(rdrADP["foreigntradetaxdedself"].ToString());
                    objPTaxForeignIncome.foreigntradetaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["foreigntradetaxdedspouse"].ToString());
                    objPTaxForeignIncome.rentgrossself = GlobalFunction.SetDoubleValue(rdrADP["rentgrossself"].ToString());
                    objPTaxForeignIncome.rentgrossspouse = GlobalFunction.SetDoubleValue(rdrADP["rentgrossspouse"].ToString());
                    objPTaxForeignIncome.rentsexpensesself = GlobalFunction.SetDoubleValue(rdrADP["rentsexpensesself"].ToString());
                    objPTaxForeignIncome.rentsexpensesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentsexpensesspouse"].ToString());
                    objPTaxForeignIncome.netprofitrentself = GlobalFunction.SetDoubleValue(rdrADP["netprofitrentself"].ToString());
                    objPTaxForeignIncome.netprofitrentspouse = GlobalFunction.SetDoubleValue(rdrADP["netprofitrentspouse"].ToString());
                    objPTaxForeignIncome.renttaxdedself = GlobalFunction.SetDoubleValue(rdrADP["renttaxdedself"].ToString());
                    objPTaxForeignIncome.renttaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["renttaxdedspouse"].ToString());
                    objPTaxForeignIncome.intgrossnotaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrossnotaxdedself"].ToString());
                    objPTaxForeignIncome.intgrossnotaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrossnotaxdedspouse"].ToString());
                    objPTaxForeignIncome.intgrosstaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrosstaxdedself"].ToString());
                    objPTaxForeignIncome.intgrosstaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrosstaxdedspouse"].ToString());
                    objPTaxForeignIncome.intaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intaxdedself"].ToString());
                    objPTaxForeignIncome.intaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intaxdedspouse"].ToString());
                    objPTaxForeignIncome.irishtaxdedencashself = GlobalFunction.SetDoubleValue(rdrADP["irishtaxdedencashself"].ToString());
                    objPTaxForeignIncome.irishtaxdedencashspouse = GlobalFunction.SetDoubleValue(rdrADP["irishtaxdedencashspouse"].ToString());
                    // These four spouse columns are copied as raw text with no converter. A NULL
                    // column becomes an empty string, and any other value is stored exactly as the
                    // reader's ToString produced it. SaveForeignIncomeRecords writes these
                    // properties back through AddCharParameter, so a NULL read here is written
                    // back as an empty string unless the caller changes it.
                    objPTaxForeignIncome.spouselp = rdrADP["spouselp"].ToString();
                    objPTaxForeignIncome.spouseoffsh = rdrADP["spouseoffsh"].ToString();
                    objPTaxForeignIncome.spouseothoffshprd = rdrADP["spouseothoffshprd"].ToString();
                    objPTaxForeignIncome.spouseforeignacct = rdrADP["spouseforeignacct"].ToString();
                    // The property-let counts go through SetIntegerValue, unlike the amounts
                    // around them. They are written back with AddIntParameter, so the integer
                    // handling is kept at both ends.
                    objPTaxForeignIncome.noforpropsletself = GlobalFunction.SetIntegerValue(rdrADP["noforpropsletself"].ToString());
                    objPTaxForeignIncome.noforpropsletspouse = GlobalFunction.SetIntegerValue(rdrADP["noforpropsletspouse"].ToString());
                    objPTaxForeignIncome.additionaldtrself = GlobalFunction.SetDoubleValue(rdrADP["additionaldtrself"].ToString());
                    objPTaxForeignIncome.additionaldtrspouse = GlobalFunction.SetDoubleValue(rdrADP["additionaldtrspouse"].ToString());
                    objPTaxForeignIncome.pensiontaxself = GlobalFunction.SetDoubleValue(rdrADP["pensiontaxself"].ToString());
                    objPTaxForeignIncome.pensiontaxspouse = GlobalFunction.SetDoubleValue(rdrADP["pensiontaxspouse"].ToString());
                    objPTaxForeignIncome.statepensionself = GlobalFunction.SetDoubleValue(rdrADP["statepensionself"].ToString());
                    objPTaxForeignIncome.statepensionspouse = GlobalFunction.SetDoubleValue(rdrADP["statepensionspouse"].ToString());
                    objPTaxForeignIncome.otherpensionself = GlobalFunction.SetDoubleValue(rdrADP["otherpensionself"].ToString());
                    objPTaxForeignIncome.otherpensionspouse = GlobalFunction.SetDoubleValue(rdrADP["otherpensionspouse"].ToString());
                    objPTaxForeignIncome.eudirtamtlowself = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtlowself"].ToString());
                    objPTaxForeignIncome.eudirtamtlowspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtlowspouse"].ToString());
                    objPTaxForeignIncome.eudirttaxlowself = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxlowself"].ToString());
                    objPTaxForeignIncome.eudirttaxlowspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxlowspouse"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxlowself = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxlowself"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxlowspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxlowspouse"].ToString());
                    objPTaxForeignIncome.rentsinterestself = GlobalFunction.SetDoubleValue(rdrADP["rentsinterestself"].ToString());
                    objPTaxForeignIncome.rentsinterestspouse = GlobalFunction.SetDoubleValue(rdrADP["rentsinterestspouse"].ToString());
                    // The detail-source pair is free text. Like the spouse columns above, it is
                    // taken straight from ToString with no GlobalFunction converter.
                    objPTaxForeignIncome.detailsourcedtrself = rdrADP["detailsourcedtrself"].ToString();
                    objPTaxForeignIncome.detailsourcedtrspouse = rdrADP["detailsourcedtrspouse"].ToString();
                    objPTaxForeignIncome.rentallowancesself = GlobalFunction.SetDoubleValue(rdrADP["rentallowancesself"].ToString());
                    objPTaxForeignIncome.rentallowancesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentallowancesspouse"].ToString());
                    objPTaxForeignIncome.rentslossesself = GlobalFunction.SetDoubleValue(rdrADP["rentslossesself"].ToString());
                    objPTaxForeignIncome.rentslossesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentslossesspouse"].ToString());
                    objPTaxForeignIncome.intgrossothernotaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrossothernotaxdedself"].ToString());
                    objPTaxForeignIncome.intgrossothernotaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrossothernotaxdedspouse"].ToString());
                    objPTaxForeignIncome.intgrossothertaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrossothertaxdedself"].ToString());
                    objPTaxForeignIncome.intgrossothertaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrossothertaxdedspouse"].ToString());
                    objPTaxForeignIncome.intaxdedotherself = GlobalFunction.SetDoubleValue(rdrADP["intaxdedotherself"].ToString());
                    objPTaxForeignIncome.intaxdedotherspouse = GlobalFunction.SetDoubleValue(rdrADP["intaxdedotherspouse"].ToString());
                    objPTaxForeignIncome.rentsthisyearslossesself = GlobalFunction.SetDoubleValue(rdrADP["rentsthisyearslossesself"].ToString());
                    objPTaxForeignIncome.rentsthisyearslossesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentsthisyearslossesspouse"].ToString());
                    objPTaxForeignIncome.rentslossescarriedforwardself = GlobalFunction.SetDoubleValue(rdrADP["rentslossescarriedforwardself"].ToString());
                    objPTaxForeignIncome.rentslossescarriedforwardspouse = GlobalFunction.SetDoubleValue(rdrADP["rentslossescarriedforwardspouse"].ToString());
                    objPTaxForeignIncome.noneudirtearlyamtself = GlobalFunction.SetDoubleValue(rdrADP["noneudirtearlyamtself"].ToString());
                    objPTaxForeignIncome.noneudirtearlyamtspouse = GlobalFunction.SetDoubleValue(rdrADP["noneudirtearlyamtspouse"].ToString());
                    objPTaxForeignIncome.noneuearlyforeigntaxself = GlobalFunction.SetDoubleValue(rdrADP["noneuearlyforeigntaxself"].ToString());
                    objPTaxForeignIncome.noneuearlyforeigntaxspouse = GlobalFunction.SetDoubleValue(rdrADP["noneuearlyforeigntaxspouse"].ToString());
                    objPTaxForeignIncome.noneudirtlateamtself = GlobalFunction.SetDoubleValue(rdrADP["noneudirtlateamtself"].ToString());
                    objPTaxForeignIncome.noneudirtlateamtspouse = GlobalFunction.SetDoubleValue(rdrADP["noneudirtlateamtspouse"].ToString());
                    objPTaxForeignIncome.noneulateforeigntaxself = GlobalFunction.SetDoubleValue(rdrADP["noneulateforeigntaxself"].ToString());
                    objPTaxForeignIncome.noneulateforeigntaxspouse = GlobalFunction.SetDoubleValue(rdrADP["noneulateforeigntaxspouse"].ToString());

                    // These four calls pass the raw column object, not its text, to the helpers,
                    // so they depend on GlobalFunction overloads that accept an object. A NULL
                    // column arrives there as DBNull.Value rather than as an empty string, and the
                    // helper's handling of DBNull decides the result.
                    objPTaxForeignIncome.srcOfIncomeFrgnTax = GlobalFunction.SetIntegerValue(rdrADP["srcOfIncomeFrgnTax"]);
                    objPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse = GlobalFunction.SetIntegerValue(rdrADP["srcOfIncomeFrgnTaxSpouse"]);
                    objPTaxForeignIncome.srcOfIncomeOther = GlobalFunction.SetString(rdrADP["srcOfIncomeOther"]);
                    objPTaxForeignIncome.srcOfIncomeOtherSpouse = GlobalFunction.SetString(rdrADP["srcOfIncomeOtherSpouse"]);

                    // The UK interest, other UK income, no-tax employment and relief-claimed pairs
                    // return to the text-then-SetDoubleValue pattern used for most amounts.
                    objPTaxForeignIncome.ukdepintself = GlobalFunction.SetDoubleValue(rdrADP["ukdepintself"].ToString());
                    objPTaxForeignIncome.ukdepintspouse = GlobalFunction.SetDoubleValue(rdrADP["ukdepintspouse"].ToString());
                    objPTaxForeignIncome.ukothintself = GlobalFunction.SetDoubleValue(rdrADP["ukothintself"].ToString());
                    objPTaxForeignIncome.ukothintspouse = GlobalFunction.SetDoubleValue(rdrADP["ukothintspouse"].ToString());
                    objPTaxForeignIncome.otherukincself = GlobalFunction.SetDoubleValue(rdrADP["otherukincself"].ToString());
                    objPTaxForeignIncome.otherukincspouse = GlobalFunction.SetDoubleValue(rdrADP["otherukincspouse"].ToString());
                    objPTaxForeignIncome.employgrossnotaxself = GlobalFunction.SetDoubleValue(rdrADP["employgrossnotaxself"].ToString());
                    objPTaxForeignIncome.employgrossnotaxspouse = GlobalFunction.SetDoubleValue(rdrADP["employgrossnotaxspouse"].ToString());
                    objPTaxForeignIncome.reliefclaimedself = GlobalFunction.SetDoubleValue(rdrADP["reliefclaimedself"].ToString());
                    objPTaxForeignIncome.reliefclaimedspouse = GlobalFunction.SetDoubleValue(rdrADP["reliefclaimedspouse"].ToString());
                    // The pension country pair is read as an integer from the raw column object,
                    // matching the AddIntParameter calls that write it back. The string columns
                    // that follow also pass the raw object to SetString.
                    objPTaxForeignIncome.pensionpaidcountryself = GlobalFunction.SetIntegerValue(rdrADP["pensionpaidcountryself"]);
                    objPTaxForeignIncome.pensionpaidcountryspouse = GlobalFunction.SetIntegerValue(rdrADP["pensionpaidcountryspouse"]);
                    objPTaxForeignIncome.nameOfFPArrangeself = GlobalFunction.SetString(rdrADP["nameOfFPArrangeself"]);
                    objPTaxForeignIncome.nameOfFPArrangespouse = GlobalFunction.SetString(rdrADP["nameOfFPArrangespouse"]);
                    objPTaxForeignIncome.nameAddressOfFPArrangeself = GlobalFunction.SetString(rdrADP["nameAddressOfFPArrangeself"]);
                    objPTaxForeignIncome.nameAddressOfFPArrangespouse = GlobalFunction.SetString(rdrADP["nameAddressOfFPArrangespouse"]);
                    // The reader turns a date column into text with DateTime.ToString, which
                    // follows the current culture, and SetDateTimeValue parses it back. A NULL
                    // date reaches the helper as an empty string, so its result decides what an
                    // unset date looks like on the object.
                    objPTaxForeignIncome.dateOfFPArrangeself = GlobalFunction.SetDateTimeValue(rdrADP["dateOfFPArrangeself"].ToString());
                    objPTaxForeignIncome.dateOfFPArrangespouse = GlobalFunction.SetDateTimeValue(rdrADP["dateOfFPArrangespouse"].ToString());
                    objPTaxForeignIncome.amLump23self = GlobalFunction.SetDoubleValue(rdrADP["amLump23self"].ToString());
                    objPTaxForeignIncome.amLump23spouse = GlobalFunction.SetDoubleValue(rdrADP["amLump23spouse"].ToString());
                    objPTaxForeignIncome.taxFreeself = GlobalFunction.SetDoubleValue(rdrADP["taxFreeself"].ToString());
                    objPTaxForeignIncome.taxFreespouse = GlobalFunction.SetDoubleValue(rdrADP["taxFreespouse"].ToString());
                    objPTaxForeignIncome.amLumpExcessself = GlobalFunction.SetDoubleValue(rdrADP["amLumpExcessself"].ToString());
                    objPTaxForeignIncome.amLumpExcessspouse = GlobalFunction.SetDoubleValue(rdrADP["amLumpExcessspouse"].ToString());
                    // The Case III charge pairs are plain doubles, converted from text like the
                    // other amounts.
                    objPTaxForeignIncome.chargeCaseIIIStandardself = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIStandardself"].ToString());
                    objPTaxForeignIncome.chargeCaseIIIStandardspouse = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIStandardspouse"].ToString());
                    objPTaxForeignIncome.chargeCaseIIIHigherself = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIHigherself"].ToString());
                    objPTaxForeignIncome.chargeCaseIIIHigherspouse = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIHigherspouse"].ToString());
                    // The split-year flags pass ToString text to SetString, unlike
                    // srcOfIncomeOther, which passes the raw object. A NULL column therefore
                    // reaches this overload as an empty string, not as DBNull.Value.
                    objPTaxForeignIncome.claimingsplityeartreatmentthisyearself = GlobalFunction.SetString(rdrADP["claimingsplityeartreatmentthisyearself"].ToString());
                    objPTaxForeignIncome.claimingsplityeartreatmentthisyearspouse = GlobalFunction.SetString(rdrADP["claimingsplityeartreatmentthisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentarrivedthisyearself = GlobalFunction.SetString(rdrADP["splityeartreatmentarrivedthisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentarrivedthisyearspouse = GlobalFunction.SetString(rdrADP["splityeartreatmentarrivedthisyearspouse"].ToString());
                    // The arrival and departure dates use the same text round trip through the
                    // current culture as the foreign-pension dates above.
                    objPTaxForeignIncome.splityeartreatmentarriveddatethisyearself = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentarriveddatethisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentarriveddatethisyearspouse = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentarriveddatethisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdepartedthisyearself = GlobalFunction.SetString(rdrADP["splityeartreatmentdepartedthisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdepartedthisyearspouse = GlobalFunction.SetString(rdrADP["splityeartreatmentdepartedthisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdeparteddatethisyearself = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentdeparteddatethisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdeparteddatethisyearspouse = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentdeparteddatethisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentresidentinirelandnextyearself = GlobalFunction.SetString(rdrADP["splityeartreatmentresidentinirelandnextyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentresidentinirelandnextyearspouse = GlobalFunction.SetString(rdrADP["splityeartreatmentresidentinirelandnextyearspouse"].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                // Cleanup runs whether the query succeeded, found nothing or threw. Each object is
                // checked for null because an early failure may have left it unassigned. The
                // reader is closed before its connection, which is then closed and, with default
                // pooling, returned to the pool.
                if (rdrADP != null)
                    rdrADP.Close();

                if (sqlConnection != null)
                    sqlConnection.Close();

                // The command is disposed last. Disposing a SqlCommand does not need an open
                // connection, so doing it after Close is fine.
                if (sqlCommand != null)
                    sqlCommand.Dispose();
            }

            // The caller receives the filled object, the defaulted object with the requested keys,
            // or null if the constructor failed. The caller cannot tell which of these happened,
            // except through the property values.
            return objPTaxForeignIncome;
        }
        /// <summary>
        /// Looks up the row stored under intLastYrPTaxYearID for the same client and returns it as
        /// a clsPTaxForeignIncome. Unlike FetchForeignIncomeRecord, it does not assign the keys
        /// from the arguments. When a row is found, ClientID and PTaxYearID therefore carry that
        /// earlier row's values. Passing the object unchanged to SaveForeignIncomeRecords would
        /// update the earlier year's row, not the current one.
        /// </summary>
        public clsPTaxForeignIncome FetchPrevYearRecord(string SQLConnectionString, int intClientID, int intPTaxYearID, int intLastYrPTaxYearID, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader rdrADP = null;
            clsPTaxForeignIncome objPTaxForeignIncome = null;

            try
            {
                // The statement is built before the object exists. The year id in the WHERE clause
                // is the caller's intLastYrPTaxYearID.
                string strSatement = "Select * From PTaxForeignIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();

                objPTaxForeignIncome = new clsPTaxForeignIncome();
                // The object is defaulted before the query. If Open or the read throws, the caller
                // gets InitDatabaseField defaults, and no key from the arguments is placed on it.
                objPTaxForeignIncome.InitDatabaseField();

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();

                sqlCommand = new SqlCommand(strSatement, sqlConnection);

                rdrADP = sqlCommand.ExecuteReader();
                // One Read copies at most the first matching row. The mapping below must stay
                // column-for-column the same as in FetchForeignIncomeRecord, because both methods
                // fill the same type from the same table. A column added to one mapping and not
                // the other leaves that property at its default only when fetched this way.
                if (rdrADP.Read())
                {
                    // The keys here come from the stored earlier-year row, so the returned object
                    // belongs to that year until the caller changes PTaxYearID.
                    objPTaxForeignIncome.ClientID = GlobalFunction.SetIntegerValue(rdrADP["ClientID"].ToString());
                    objPTaxForeignIncome.PTaxYearID = GlobalFunction.SetIntegerValue(rdrADP["PTaxYearID"].ToString());
                    objPTaxForeignIncome.ukdividendself = GlobalFunction.SetDoubleValue(rdrADP["ukdividendself"].ToString());
                    objPTaxForeignIncome.ukdividendspouse = GlobalFunction.SetDoubleValue(rdrADP["ukdividendspouse"].ToString());
                    objPTaxForeignIncome.pensiongrossself = GlobalFunction.SetDoubleValue(rdrADP["pensiongrossself"].ToString());
                    objPTaxForeignIncome.pensiongrossspouse = GlobalFunction.SetDoubleValue(rdrADP["pensiongrossspouse"].ToString());
                    objPTaxForeignIncome.eudirtamtself = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtself"].ToString());
                    objPTaxForeignIncome.eudirtamtspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtspouse"].ToString());
                    objPTaxForeignIncome.eudirttaxself = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxself"].ToString());
                    objPTaxForeignIncome.eudirttaxspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxspouse"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxself = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxself"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxspouse"].ToString());
                    objPTaxForeignIncome.euotherinterestamtself = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestamtself"].ToString());
                    objPTaxForeignIncome.euotherinterestamtspouse = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestamtspouse"].ToString());
                    objPTaxForeignIncome.euotherinterestwhtaxself = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestwhtaxself"].ToString());
                    objPTaxForeignIncome.euotherinterestwhtaxspouse = GlobalFunction.SetDoubleValue(rdrADP["euotherinterestwhtaxspouse"].ToString());
                    objPTaxForeignIncome.euotherinteresttaxself = GlobalFunction.SetDoubleValue(rdrADP["euotherinteresttaxself"].ToString());
                    objPTaxForeignIncome.euotherinteresttaxspouse = GlobalFunction.SetDoubleValue(rdrADP["euotherinteresttaxspouse"].ToString());
                    objPTaxForeignIncome.employgrossself = GlobalFunction.SetDoubleValue(rdrADP["employgrossself"].ToString());
                    objPTaxForeignIncome.employgrossspouse = GlobalFunction.SetDoubleValue(rdrADP["employgrossspouse"].ToString());
                    objPTaxForeignIncome.employforeigntaxself = GlobalFunction.SetDoubleValue(rdrADP["employforeigntaxself"].ToString());
                    objPTaxForeignIncome.employforeigntaxspouse = GlobalFunction.SetDoubleValue(rdrADP["employforeigntaxspouse"].ToString());
                    objPTaxForeignIncome.transborderself = GlobalFunction.SetDoubleValue(rdrADP["transborderself"].ToString());
                    objPTaxForeignIncome.transborderspouse = GlobalFunction.SetDoubleValue(rdrADP["transborderspouse"].ToString());
                    objPTaxForeignIncome.subusdividendsself = GlobalFunction.SetDoubleValue(rdrADP["subusdividendsself"].ToString());
                    objPTaxForeignIncome.subusdividendsspouse = GlobalFunction.SetDoubleValue(rdrADP["subusdividendsspouse"].ToString());
                    objPTaxForeignIncome.subcandivsamtself = GlobalFunction.SetDoubleValue(rdrADP["subcandivsamtself"].ToString());
                    objPTaxForeignIncome.subcandivsamtspouse = GlobalFunction.SetDoubleValue(rdrADP["subcandivsamtspouse"].ToString());
                    objPTaxForeignIncome.canadiandivself = GlobalFunction.SetDoubleValue(rdrADP["canadiandivself"].ToString());
                    objPTaxForeignIncome.canadiandivspouse = GlobalFunction.SetDoubleValue(rdrADP["canadiandivspouse"].ToString());
                    objPTaxForeignIncome.foreigntradenotaxself = GlobalFunction.SetDoubleValue(rdrADP["foreigntradenotaxself"].ToString());
                    objPTaxForeignIncome.foreigntradenotaxspouse = GlobalFunction.SetDoubleValue(rdrADP["foreigntradenotaxspouse"].ToString());
                    objPTaxForeignIncome.foreigntaxdedself = GlobalFunction.SetDoubleValue(rdrADP["foreigntaxdedself"].ToString());
                    objPTaxForeignIncome.foreigntaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["foreigntaxdedspouse"].ToString());
                    objPTaxForeignIncome.foreigntradetaxdedself = GlobalFunction.SetDoubleValue(rdrADP["foreigntradetaxdedself"].ToString());
                    objPTaxForeignIncome.foreigntradetaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["foreigntradetaxdedspouse"].ToString());
                    objPTaxForeignIncome.rentgrossself = GlobalFunction.SetDoubleValue(rdrADP["rentgrossself"].ToString());
                    objPTaxForeignIncome.rentgrossspouse = GlobalFunction.SetDoubleValue(rdrADP["rentgrossspouse"].ToString());
                    objPTaxForeignIncome.rentsexpensesself = GlobalFunction.SetDoubleValue(rdrADP["rentsexpensesself"].ToString());
                    objPTaxForeignIncome.rentsexpensesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentsexpensesspouse"].ToString());
                    objPTaxForeignIncome.netprofitrentself = GlobalFunction.SetDoubleValue(rdrADP["netprofitrentself"].ToString());
                    objPTaxForeignIncome.netprofitrentspouse = GlobalFunction.SetDoubleValue(rdrADP["netprofitrentspouse"].ToString());
                    objPTaxForeignIncome.renttaxdedself = GlobalFunction.SetDoubleValue(rdrADP["renttaxdedself"].ToString());
                    objPTaxForeignIncome.renttaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["renttaxdedspouse"].ToString());
                    objPTaxForeignIncome.intgrossnotaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrossnotaxdedself"].ToString());
                    objPTaxForeignIncome.intgrossnotaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrossnotaxdedspouse"].ToString());
                    objPTaxForeignIncome.intgrosstaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrosstaxdedself"].ToString());
                    objPTaxForeignIncome.intgrosstaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrosstaxdedspouse"].ToString());
                    objPTaxForeignIncome.intaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intaxdedself"].ToString());
                    objPTaxForeignIncome.intaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intaxdedspouse"].ToString());
                    objPTaxForeignIncome.irishtaxdedencashself = GlobalFunction.SetDoubleValue(rdrADP["irishtaxdedencashself"].ToString());
                    objPTaxForeignIncome.irishtaxdedencashspouse = GlobalFunction.SetDoubleValue(rdrADP["irishtaxdedencashspouse"].ToString());
                    // The spouse flags are copied raw, as in the current-year fetch, so a NULL
                    // comes back as an empty string.
                    objPTaxForeignIncome.spouselp = rdrADP["spouselp"].ToString();
                    objPTaxForeignIncome.spouseoffsh = rdrADP["spouseoffsh"].ToString();
                    objPTaxForeignIncome.spouseothoffshprd = rdrADP["spouseothoffshprd"].ToString();
                    objPTaxForeignIncome.spouseforeignacct = rdrADP["spouseforeignacct"].ToString();
                    objPTaxForeignIncome.noforpropsletself = GlobalFunction.SetIntegerValue(rdrADP["noforpropsletself"].ToString());
                    objPTaxForeignIncome.noforpropsletspouse = GlobalFunction.SetIntegerValue(rdrADP["noforpropsletspouse"].ToString());
                    objPTaxForeignIncome.additionaldtrself = GlobalFunction.SetDoubleValue(rdrADP["additionaldtrself"].ToString());
                    objPTaxForeignIncome.additionaldtrspouse = GlobalFunction.SetDoubleValue(rdrADP["additionaldtrspouse"].ToString());
                    objPTaxForeignIncome.pensiontaxself = GlobalFunction.SetDoubleValue(rdrADP["pensiontaxself"].ToString());
                    objPTaxForeignIncome.pensiontaxspouse = GlobalFunction.SetDoubleValue(rdrADP["pensiontaxspouse"].ToString());
                    objPTaxForeignIncome.statepensionself = GlobalFunction.SetDoubleValue(rdrADP["statepensionself"].ToString());
                    objPTaxForeignIncome.statepensionspouse = GlobalFunction.SetDoubleValue(rdrADP["statepensionspouse"].ToString());
                    objPTaxForeignIncome.otherpensionself = GlobalFunction.SetDoubleValue(rdrADP["otherpensionself"].ToString());
                    objPTaxForeignIncome.otherpensionspouse = GlobalFunction.SetDoubleValue(rdrADP["otherpensionspouse"].ToString());
                    objPTaxForeignIncome.eudirtamtlowself = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtlowself"].ToString());
                    objPTaxForeignIncome.eudirtamtlowspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtamtlowspouse"].ToString());
                    objPTaxForeignIncome.eudirttaxlowself = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxlowself"].ToString());
                    objPTaxForeignIncome.eudirttaxlowspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirttaxlowspouse"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxlowself = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxlowself"].ToString());
                    objPTaxForeignIncome.eudirtwhtaxlowspouse = GlobalFunction.SetDoubleValue(rdrADP["eudirtwhtaxlowspouse"].ToString());
                    objPTaxForeignIncome.rentsinterestself = GlobalFunction.SetDoubleValue(rdrADP["rentsinterestself"].ToString());
                    objPTaxForeignIncome.rentsinterestspouse = GlobalFunction.SetDoubleValue(rdrADP["rentsinterestspouse"].ToString());
                    objPTaxForeignIncome.detailsourcedtrself = rdrADP["detailsourcedtrself"].ToString();
                    objPTaxForeignIncome.detailsourcedtrspouse = rdrADP["detailsourcedtrspouse"].ToString();
                    objPTaxForeignIncome.rentallowancesself = GlobalFunction.SetDoubleValue(rdrADP["rentallowancesself"].ToString());
                    objPTaxForeignIncome.rentallowancesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentallowancesspouse"].ToString());
                    objPTaxForeignIncome.rentslossesself = GlobalFunction.SetDoubleValue(rdrADP["rentslossesself"].ToString());
                    objPTaxForeignIncome.rentslossesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentslossesspouse"].ToString());
                    objPTaxForeignIncome.intgrossothernotaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrossothernotaxdedself"].ToString());
                    objPTaxForeignIncome.intgrossothernotaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrossothernotaxdedspouse"].ToString());
                    objPTaxForeignIncome.intgrossothertaxdedself = GlobalFunction.SetDoubleValue(rdrADP["intgrossothertaxdedself"].ToString());
                    objPTaxForeignIncome.intgrossothertaxdedspouse = GlobalFunction.SetDoubleValue(rdrADP["intgrossothertaxdedspouse"].ToString());
                    objPTaxForeignIncome.intaxdedotherself = GlobalFunction.SetDoubleValue(rdrADP["intaxdedotherself"].ToString());
                    objPTaxForeignIncome.intaxdedotherspouse = GlobalFunction.SetDoubleValue(rdrADP["intaxdedotherspouse"].ToString());
                    objPTaxForeignIncome.rentsthisyearslossesself = GlobalFunction.SetDoubleValue(rdrADP["rentsthisyearslossesself"].ToString());
                    objPTaxForeignIncome.rentsthisyearslossesspouse = GlobalFunction.SetDoubleValue(rdrADP["rentsthisyearslossesspouse"].ToString());
                    objPTaxForeignIncome.rentslossescarriedforwardself = GlobalFunction.SetDoubleValue(rdrADP["rentslossescarriedforwardself"].ToString());
                    objPTaxForeignIncome.rentslossescarriedforwardspouse = GlobalFunction.SetDoubleValue(rdrADP["rentslossescarriedforwardspouse"].ToString());
                    objPTaxForeignIncome.noneudirtearlyamtself = GlobalFunction.SetDoubleValue(rdrADP["noneudirtearlyamtself"].ToString());
                    objPTaxForeignIncome.noneudirtearlyamtspouse = GlobalFunction.SetDoubleValue(rdrADP["noneudirtearlyamtspouse"].ToString());
                    objPTaxForeignIncome.noneuearlyforeigntaxself = GlobalFunction.SetDoubleValue(rdrADP["noneuearlyforeigntaxself"].ToString());
                    objPTaxForeignIncome.noneuearlyforeigntaxspouse = GlobalFunction.SetDoubleValue(rdrADP["noneuearlyforeigntaxspouse"].ToString());
                    objPTaxForeignIncome.noneudirtlateamtself = GlobalFunction.SetDoubleValue(rdrADP["noneudirtlateamtself"].ToString());
                    objPTaxForeignIncome.noneudirtlateamtspouse = GlobalFunction.SetDoubleValue(rdrADP["noneudirtlateamtspouse"].ToString());
                    objPTaxForeignIncome.noneulateforeigntaxself = GlobalFunction.SetDoubleValue(rdrADP["noneulateforeigntaxself"].ToString());
                    objPTaxForeignIncome.noneulateforeigntaxspouse = GlobalFunction.SetDoubleValue(rdrADP["noneulateforeigntaxspouse"].ToString());

                    // The same raw-object overloads of SetIntegerValue and SetString are used here
                    // as in the current-year fetch.
                    objPTaxForeignIncome.srcOfIncomeFrgnTax = GlobalFunction.SetIntegerValue(rdrADP["srcOfIncomeFrgnTax"]);
                    objPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse = GlobalFunction.SetIntegerValue(rdrADP["srcOfIncomeFrgnTaxSpouse"]);
                    objPTaxForeignIncome.srcOfIncomeOther = GlobalFunction.SetString(rdrADP["srcOfIncomeOther"]);
                    objPTaxForeignIncome.srcOfIncomeOtherSpouse = GlobalFunction.SetString(rdrADP["srcOfIncomeOtherSpouse"]);

                    objPTaxForeignIncome.ukdepintself = GlobalFunction.SetDoubleValue(rdrADP["ukdepintself"].ToString());
                    objPTaxForeignIncome.ukdepintspouse = GlobalFunction.SetDoubleValue(rdrADP["ukdepintspouse"].ToString());
                    objPTaxForeignIncome.ukothintself = GlobalFunction.SetDoubleValue(rdrADP["ukothintself"].ToString());
                    objPTaxForeignIncome.ukothintspouse = GlobalFunction.SetDoubleValue(rdrADP["ukothintspouse"].ToString());
                    objPTaxForeignIncome.otherukincself = GlobalFunction.SetDoubleValue(rdrADP["otherukincself"].ToString());
                    objPTaxForeignIncome.otherukincspouse = GlobalFunction.SetDoubleValue(rdrADP["otherukincspouse"].ToString());
                    objPTaxForeignIncome.employgrossnotaxself = GlobalFunction.SetDoubleValue(rdrADP["employgrossnotaxself"].ToString());
                    objPTaxForeignIncome.employgrossnotaxspouse = GlobalFunction.SetDoubleValue(rdrADP["employgrossnotaxspouse"].ToString());
                    objPTaxForeignIncome.reliefclaimedself = GlobalFunction.SetDoubleValue(rdrADP["reliefclaimedself"].ToString());
                    objPTaxForeignIncome.reliefclaimedspouse = GlobalFunction.SetDoubleValue(rdrADP["reliefclaimedspouse"].ToString());
                    objPTaxForeignIncome.pensionpaidcountryself = GlobalFunction.SetIntegerValue(rdrADP["pensionpaidcountryself"]);
                    objPTaxForeignIncome.pensionpaidcountryspouse = GlobalFunction.SetIntegerValue(rdrADP["pensionpaidcountryspouse"]);
                    objPTaxForeignIncome.nameOfFPArrangeself = GlobalFunction.SetString(rdrADP["nameOfFPArrangeself"]);
                    objPTaxForeignIncome.nameOfFPArrangespouse = GlobalFunction.SetString(rdrADP["nameOfFPArrangespouse"]);
                    objPTaxForeignIncome.nameAddressOfFPArrangeself = GlobalFunction.SetString(rdrADP["nameAddressOfFPArrangeself"]);
                    objPTaxForeignIncome.nameAddressOfFPArrangespouse = GlobalFunction.SetString(rdrADP["nameAddressOfFPArrangespouse"]);
                    // Earlier-year dates make the same culture-dependent text round trip through
                    // SetDateTimeValue.
                    objPTaxForeignIncome.dateOfFPArrangeself = GlobalFunction.SetDateTimeValue(rdrADP["dateOfFPArrangeself"].ToString());
                    objPTaxForeignIncome.dateOfFPArrangespouse = GlobalFunction.SetDateTimeValue(rdrADP["dateOfFPArrangespouse"].ToString());
                    objPTaxForeignIncome.amLump23self = GlobalFunction.SetDoubleValue(rdrADP["amLump23self"].ToString());
                    objPTaxForeignIncome.amLump23spouse = GlobalFunction.SetDoubleValue(rdrADP["amLump23spouse"].ToString());
                    objPTaxForeignIncome.taxFreeself = GlobalFunction.SetDoubleValue(rdrADP["taxFreeself"].ToString());
                    objPTaxForeignIncome.taxFreespouse = GlobalFunction.SetDoubleValue(rdrADP["taxFreespouse"].ToString());
                    objPTaxForeignIncome.amLumpExcessself = GlobalFunction.SetDoubleValue(rdrADP["amLumpExcessself"].ToString());
                    objPTaxForeignIncome.amLumpExcessspouse = GlobalFunction.SetDoubleValue(rdrADP["amLumpExcessspouse"].ToString());
                    objPTaxForeignIncome.chargeCaseIIIStandardself = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIStandardself"].ToString());
                    objPTaxForeignIncome.chargeCaseIIIStandardspouse = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIStandardspouse"].ToString());
                    objPTaxForeignIncome.chargeCaseIIIHigherself = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIHigherself"].ToString());
                    objPTaxForeignIncome.chargeCaseIIIHigherspouse = GlobalFunction.SetDoubleValue(rdrADP["chargeCaseIIIHigherspouse"].ToString());
                    objPTaxForeignIncome.claimingsplityeartreatmentthisyearself = GlobalFunction.SetString(rdrADP["claimingsplityeartreatmentthisyearself"].ToString());
                    objPTaxForeignIncome.claimingsplityeartreatmentthisyearspouse = GlobalFunction.SetString(rdrADP["claimingsplityeartreatmentthisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentarrivedthisyearself = GlobalFunction.SetString(rdrADP["splityeartreatmentarrivedthisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentarrivedthisyearspouse = GlobalFunction.SetString(rdrADP["splityeartreatmentarrivedthisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentarriveddatethisyearself = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentarriveddatethisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentarriveddatethisyearspouse = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentarriveddatethisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdepartedthisyearself = GlobalFunction.SetString(rdrADP["splityeartreatmentdepartedthisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdepartedthisyearspouse = GlobalFunction.SetString(rdrADP["splityeartreatmentdepartedthisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdeparteddatethisyearself = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentdeparteddatethisyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentdeparteddatethisyearspouse = GlobalFunction.SetDateTimeValue(rdrADP["splityeartreatmentdeparteddatethisyearspouse"].ToString());
                    objPTaxForeignIncome.splityeartreatmentresidentinirelandnextyearself = GlobalFunction.SetString(rdrADP["splityeartreatmentresidentinirelandnextyearself"].ToString());
                    objPTaxForeignIncome.splityeartreatmentresidentinirelandnextyearspouse = GlobalFunction.SetString(rdrADP["splityeartreatmentresidentinirelandnextyearspouse"].ToString());
                }
                else
                {
                    // When no earlier-year row exists, InitDatabaseField is called a second time
                    // on the already defaulted object. The result holds the same defaults as a
                    // fresh object, and no key is copied from a row.
                    objPTaxForeignIncome.InitDatabaseField();
                }
            }
            catch
            {
            }
            finally
            {
                // The cleanup order is the same as in the current-year fetch: reader, then
                // connection, then command, each only if it was assigned.
                if (rdrADP != null)
                    rdrADP.Close();

                if (sqlConnection != null)
                    sqlConnection.Close();

                if (sqlCommand != null)
                    sqlCommand.Dispose();
            }

            // Without a row, callers receive defaults and cannot tell them apart from a stored row
            // whose values happen to equal those defaults.
            return objPTaxForeignIncome;
        }
        /// <summary>
        /// Writes each property of the passed object to the PTaxForeignIncome row keyed by its
        /// ClientID and PTaxYearID. It updates when at least one such row exists and inserts
        /// otherwise. The existence check and the write share one connection and one SqlCommand.
        /// After a successful write it flags the calculation for refresh. Then, outside the try
        /// block, it calls IsBlankData, which deletes the row again if none of its non-key columns
        /// carries a meaningful value. The caller gets no return value or exception to show success
        /// or failure.
        /// </summary>
        public void SaveForeignIncomeRecords(clsPTaxForeignIncome _objPTaxForeignIncome, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            // The reader is used only for the row count. It is declared here so the finally block
            // can close it if the count query throws.
            SqlDataReader rdrADP = null;

            try
            {
                //Check for existing records.
                int intExistingRecords = 0;

                // The count query uses the object's own keys, so they must be set before the call.
                // An object whose keys were never assigned is saved under whatever values
                // InitDatabaseField or the caller left in them.
                string strSatement = "Select count(*) as RECCOUNT  From PTaxForeignIncome Where ClientID = " + _objPTaxForeignIncome.ClientID.ToString();
                strSatement = strSatement + " And PTaxYearID = " + _objPTaxForeignIncome.PTaxYearID.ToString();

                // The connection opened here stays open for the write that follows. Only the
                // reader is closed in between.
                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();

                // This SqlCommand is created with the count text and reused for the UPDATE or
                // INSERT by replacing CommandText. The count query adds no parameters, so the
                // Parameters collection is still empty when the write's parameters are added.
                sqlCommand = new SqlCommand(strSatement, sqlConnection);

                rdrADP = sqlCommand.ExecuteReader();
                if (rdrADP.Read())
                {
                    // COUNT(*) without GROUP BY yields exactly one row, so Read succeeds whenever
                    // the query runs. No matching rows gives RECCOUNT 0, which leads to the INSERT
                    // branch.
                    intExistingRecords = GlobalFunction.SetIntegerValue(rdrADP["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection runs another command. A
                // SqlConnection without multiple active result sets allows only one open reader,
                // and ExecuteNonQuery would throw while this one stayed open.
                rdrADP.Close();

                // Any count above zero selects the UPDATE. If two rows share the key, the WHERE
                // clause matches both, and both are overwritten with the same values. A count of
                // zero inserts a new row.
                if (intExistingRecords > 0)
                {
                    //Update existing Record.
                    strSatement = "Update PTaxForeignIncome Set ukdividendself=@ukdividendself, ukdividendspouse=@ukdividendspouse, eudirtamtself=@eudirtamtself, eudirtamtspouse=@eudirtamtspouse, eudirttaxself=@eudirttaxself, eudirttaxspouse=@eudirttaxspouse, ";
                    // The SET list covers the data columns but neither ClientID nor PTaxYearID, so
                    // an update never moves a row to another client or year. Every @name in the
                    // text needs a matching parameter below. Otherwise SQL Server rejects the
                    // statement because the variable is not declared.
                    strSatement += "eudirtwhtaxself=@eudirtwhtaxself, eudirtwhtaxspouse=@eudirtwhtaxspouse, euotherinterestamtself=@euotherinterestamtself, euotherinterestamtspouse=@euotherinterestamtspouse, euotherinterestwhtaxself=@euotherinterestwhtaxself, euotherinterestwhtaxspouse=@euotherinterestwhtaxspouse, euotherinteresttaxself=@euotherinteresttaxself, euotherinteresttaxspouse=@euotherinteresttaxspouse, ";
                    strSatement += "transborderself=@transborderself, transborderspouse=@transborderspouse, subusdividendsself=@subusdividendsself, subusdividendsspouse=@subusdividendsspouse, subcandivsamtself=@subcandivsamtself, subcandivsamtspouse=@subcandivsamtspouse, ";
                    strSatement += "canadiandivself=@canadiandivself, canadiandivspouse=@canadiandivspouse, irishtaxdedencashself=@irishtaxdedencashself, irishtaxdedencashspouse=@irishtaxdedencashspouse, ";
                    strSatement += "spouselp=@spouselp, spouseoffsh=@spouseoffsh, spouseothoffshprd=@spouseothoffshprd, spouseforeignacct=@spouseforeignacct, ";
                    strSatement += "pensiongrossself=@pensiongrossself, pensiongrossspouse=@pensiongrossspouse, ";
                    strSatement += "employgrossself=@employgrossself, employgrossspouse=@employgrossspouse, employforeigntaxself=@employforeigntaxself, employforeigntaxspouse=@employforeigntaxspouse, foreigntradenotaxself=@foreigntradenotaxself, foreigntradenotaxspouse=@foreigntradenotaxspouse, foreigntaxdedself=@foreigntaxdedself, foreigntaxdedspouse=@foreigntaxdedspouse, foreigntradetaxdedself=@foreigntradetaxdedself, foreigntradetaxdedspouse=@foreigntradetaxdedspouse, rentgrossself=@rentgrossself, rentgrossspouse=@rentgrossspouse, ";
                    strSatement += "rentsexpensesself=@rentsexpensesself, rentsexpensesspouse=@rentsexpensesspouse, netprofitrentself=@netprofitrentself, netprofitrentspouse=@netprofitrentspouse, renttaxdedself=@renttaxdedself, renttaxdedspouse=@renttaxdedspouse, intgrossnotaxdedself=@intgrossnotaxdedself, intgrossnotaxdedspouse=@intgrossnotaxdedspouse, intgrosstaxdedself=@intgrosstaxdedself, intgrosstaxdedspouse=@intgrosstaxdedspouse, intaxdedself=@intaxdedself, intaxdedspouse=@intaxdedspouse,noforpropsletself=@noforpropsletself, noforpropsletspouse=@noforpropsletspouse, additionaldtrself=@additionaldtrself, additionaldtrspouse=@additionaldtrspouse,pensiontaxself=@pensiontaxself,pensiontaxspouse=@pensiontaxspouse, ";
                    strSatement += "statepensionself=@statepensionself,statepensionspouse=@statepensionspouse,otherpensionself=@otherpensionself,otherpensionspouse=@otherpensionspouse,eudirtamtlowself=@eudirtamtlowself,eudirtamtlowspouse=@eudirtamtlowspouse,eudirttaxlowself=@eudirttaxlowself,eudirttaxlowspouse=@eudirttaxlowspouse,eudirtwhtaxlowself=@eudirtwhtaxlowself,eudirtwhtaxlowspouse=@eudirtwhtaxlowspouse,rentsinterestself=@rentsinterestself,rentsinterestspouse=@rentsinterestspouse,detailsourcedtrself=@detailsourcedtrself,detailsourcedtrspouse=@detailsourcedtrspouse, ";
                    strSatement += "rentallowancesself=@rentallowancesself,rentallowancesspouse=@rentallowancesspouse,rentslossesself=@rentslossesself,rentslossesspouse=@rentslossesspouse, intgrossothernotaxdedself=@intgrossothernotaxdedself,intgrossothernotaxdedspouse=@intgrossothernotaxdedspouse,intgrossothertaxdedself=@intgrossothertaxdedself,intgrossothertaxdedspouse=@intgrossothertaxdedspouse,intaxdedotherself=@intaxdedotherself,intaxdedotherspouse=@intaxdedotherspouse,rentsthisyearslossesself=@rentsthisyearslossesself,rentsthisyearslossesspouse=@rentsthisyearslossesspouse,rentslossescarriedforwardself=@rentslossescarriedforwardself,";
                    strSatement += "rentslossescarriedforwardspouse=@rentslossescarriedforwardspouse,noneudirtearlyamtself=@noneudirtearlyamtself,noneudirtearlyamtspouse=@noneudirtearlyamtspouse,noneuearlyforeigntaxself=@noneuearlyforeigntaxself,noneuearlyforeigntaxspouse=@noneuearlyforeigntaxspouse,noneudirtlateamtself=@noneudirtlateamtself,noneudirtlateamtspouse=@noneudirtlateamtspouse,noneulateforeigntaxself=@noneulateforeigntaxself,noneulateforeigntaxspouse=@noneulateforeigntaxspouse , ";
                    strSatement += " srcOfIncomeFrgnTax=@srcOfIncomeFrgnTax , srcOfIncomeFrgnTaxSpouse=@srcOfIncomeFrgnTaxSpouse , srcOfIncomeOther=@srcOfIncomeOther , srcOfIncomeOtherSpouse =@srcOfIncomeOtherSpouse , ";
                    strSatement += " ukdepintself=@ukdepintself , ukdepintspouse=@ukdepintspouse , ukothintself=@ukothintself , ukothintspouse=@ukothintspouse , otherukincself=@otherukincself , otherukincspouse =@otherukincspouse ,employgrossnotaxself=@employgrossnotaxself , employgrossnotaxspouse=@employgrossnotaxspouse, ";
                    strSatement += " reliefclaimedself=@reliefclaimedself,reliefclaimedspouse=@reliefclaimedspouse,pensionpaidcountryself=@pensionpaidcountryself,pensionpaidcountryspouse=@pensionpaidcountryspouse , ";
                    strSatement += " nameOfFPArrangeself=@nameOfFPArrangeself, nameOfFPArrangespouse=@nameOfFPArrangespouse, nameAddressOfFPArrangeself=@nameAddressOfFPArrangeself, nameAddressOfFPArrangespouse=@nameAddressOfFPArrangespouse, dateOfFPArrangeself=@dateOfFPArrangeself,";
                    strSatement += " dateOfFPArrangespouse=@dateOfFPArrangespouse, amLump23self=@amLump23self, amLump23spouse=@amLump23spouse, taxFreeself=@taxFreeself, taxFreespouse=@taxFreespouse, amLumpExcessself=@amLumpExcessself, amLumpExcessspouse=@amLumpExcessspouse, ";
                    strSatement += " chargeCaseIIIStandardself=@chargeCaseIIIStandardself, chargeCaseIIIStandardspouse=@chargeCaseIIIStandardspouse, chargeCaseIIIHigherself=@chargeCaseIIIHigherself, chargeCaseIIIHigherspouse=@chargeCaseIIIHigherspouse ";
                    strSatement += ", claimingsplityeartreatmentthisyearself = @claimingsplityeartreatmentthisyearself";
                    strSatement += ", claimingsplityeartreatmentthisyearspouse = @claimingsplityeartreatmentthisyearspouse";
                    strSatement += ", splityeartreatmentarrivedthisyearself = @splityeartreatmentarrivedthisyearself";
                    strSatement += ", splityeartreatmentarrivedthisyearspouse = @splityeartreatmentarrivedthisyearspouse";
                    strSatement += ", splityeartreatmentarriveddatethisyearself = @splityeartreatmentarriveddatethisyearself";
                    strSatement += ", splityeartreatmentarriveddatethisyearspouse = @splityeartreatmentarriveddatethisyearspouse";
                    strSatement += ", splityeartreatmentdepartedthisyearself = @splityeartreatmentdepartedthisyearself";
                    strSatement += ", splityeartreatmentdepartedthisyearspouse = @splityeartreatmentdepartedthisyearspouse";
                    strSatement += ", splityeartreatmentdeparteddatethisyearself = @splityeartreatmentdeparteddatethisyearself";
                    strSatement += ", splityeartreatmentdeparteddatethisyearspouse = @splityeartreatmentdeparteddatethisyearspouse";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearself = @splityeartreatmentresidentinirelandnextyearself";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearspouse = @splityeartreatmentresidentinirelandnextyearspouse ";
                    // The WHERE clause binds the same @ClientID and @PTaxYearID parameters that
                    // the INSERT uses, so one set of parameter calls serves both statements.
                    strSatement += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    //Inserts a new record.
                    strSatement = "Insert into PTaxForeignIncome (ClientID, PTaxYearID, ukdividendself, ukdividendspouse, eudirtamtself, eudirtamtspouse, eudirttaxself, eudirttaxspouse, ";
                    // Unlike the UPDATE, the INSERT names ClientID and PTaxYearID as columns, so
                    // the new row takes its keys from the object.
                    strSatement += "eudirtwhtaxself, eudirtwhtaxspouse, euotherinterestamtself, euotherinterestamtspouse, euotherinterestwhtaxself, euotherinterestwhtaxspouse, euotherinteresttaxself, euotherinteresttaxspouse, ";
                    strSatement += "transborderself, transborderspouse, subusdividendsself, subusdividendsspouse, subcandivsamtself, subcandivsamtspouse, ";
                    strSatement += "canadiandivself, canadiandivspouse, irishtaxdedencashself, irishtaxdedencashspouse, spouselp, spouseoffsh, spouseothoffshprd, spouseforeignacct,  ";
                    strSatement += "pensiongrossself, pensiongrossspouse, employgrossself, employgrossspouse, employforeigntaxself, employforeigntaxspouse, foreigntradenotaxself, foreigntradenotaxspouse, foreigntaxdedself, foreigntaxdedspouse, foreigntradetaxdedself, foreigntradetaxdedspouse, rentgrossself, rentgrossspouse, ";
                    strSatement += "rentsexpensesself, rentsexpensesspouse, netprofitrentself, netprofitrentspouse, renttaxdedself, renttaxdedspouse, intgrossnotaxdedself, intgrossnotaxdedspouse, intgrosstaxdedself, intgrosstaxdedspouse, ";
                    strSatement += "intaxdedself, intaxdedspouse,noforpropsletself,noforpropsletspouse,additionaldtrself,additionaldtrspouse,pensiontaxself,pensiontaxspouse,statepensionself,statepensionspouse,otherpensionself,otherpensionspouse,eudirtamtlowself,eudirtamtlowspouse,eudirttaxlowself,eudirttaxlowspouse,eudirtwhtaxlowself,eudirtwhtaxlowspouse,rentsinterestself,rentsinterestspouse,detailsourcedtrself,detailsourcedtrspouse, ";
                    strSatement += "rentallowancesself,rentallowancesspouse,rentslossesself,rentslossesspouse,intgrossothernotaxdedself,intgrossothernotaxdedspouse,intgrossothertaxdedself,intgrossothertaxdedspouse,intaxdedotherself,intaxdedotherspouse,rentsthisyearslossesself,rentsthisyearslossesspouse,rentslossescarriedforwardself,rentslossescarriedforwardspouse,noneudirtearlyamtself,noneudirtearlyamtspouse,noneuearlyforeigntaxself,";
                    strSatement += "noneuearlyforeigntaxspouse,noneudirtlateamtself,noneudirtlateamtspouse,noneulateforeigntaxself,noneulateforeigntaxspouse , ";
                    strSatement += " srcOfIncomeFrgnTax , srcOfIncomeFrgnTaxSpouse , srcOfIncomeOther , srcOfIncomeOtherSpouse , ";
                    strSatement += " ukdepintself , ukdepintspouse , ukothintself , ukothintspouse , otherukincself , otherukincspouse , employgrossnotaxself , employgrossnotaxspouse, ";
                    strSatement += " reliefclaimedself,reliefclaimedspouse,pensionpaidcountryself,pensionpaidcountryspouse , ";
                    strSatement += " nameOfFPArrangeself, nameOfFPArrangespouse, nameAddressOfFPArrangeself, nameAddressOfFPArrangespouse, dateOfFPArrangeself,";
                    strSatement += " dateOfFPArrangespouse, amLump23self, amLump23spouse, taxFreeself, taxFreespouse, amLumpExcessself, amLumpExcessspouse,";
                    strSatement += " chargeCaseIIIStandardself, chargeCaseIIIStandardspouse, chargeCaseIIIHigherself, chargeCaseIIIHigherspouse  ";
                    strSatement += ", claimingsplityeartreatmentthisyearself ";
                    strSatement += ", claimingsplityeartreatmentthisyearspouse ";
                    strSatement += ", splityeartreatmentarrivedthisyearself ";
                    strSatement += ", splityeartreatmentarrivedthisyearspouse ";
                    strSatement += ", splityeartreatmentarriveddatethisyearself ";
                    strSatement += ", splityeartreatmentarriveddatethisyearspouse ";
                    strSatement += ", splityeartreatmentdepartedthisyearself ";
                    strSatement += ", splityeartreatmentdepartedthisyearspouse ";
                    strSatement += ", splityeartreatmentdeparteddatethisyearself ";
                    strSatement += ", splityeartreatmentdeparteddatethisyearspouse ";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearself ";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearspouse ) ";
                    // The VALUES list is matched to the column list above by position, not by
                    // name: the n-th placeholder fills the n-th column. Both lists begin ClientID,
                    // PTaxYearID, ukdividendself. A column inserted into one list without the same
                    // slot in the other shifts every later value into the wrong column, or makes
                    // the counts differ so the INSERT fails.
                    strSatement += "Values(@ClientID, @PTaxYearID, @ukdividendself, @ukdividendspouse, @eudirtamtself, @eudirtamtspouse, @eudirttaxself, @eudirttaxspouse, ";
                    strSatement += "@eudirtwhtaxself, @eudirtwhtaxspouse, @euotherinterestamtself, @euotherinterestamtspouse, @euotherinterestwhtaxself, @euotherinterestwhtaxspouse, @euotherinteresttaxself, @euotherinteresttaxspouse, ";
                    strSatement += "@transborderself, @transborderspouse, @subusdividendsself, @subusdividendsspouse, @subcandivsamtself, @subcandivsamtspouse, ";
                    strSatement += "@canadiandivself, @canadiandivspouse, @irishtaxdedencashself, @irishtaxdedencashspouse, @spouselp, @spouseoffsh, ";
                    strSatement += "@spouseothoffshprd, @spouseforeignacct, @pensiongrossself, @pensiongrossspouse, @employgrossself, @employgrossspouse, @employforeigntaxself, @employforeigntaxspouse, @foreigntradenotaxself, @foreigntradenotaxspouse, @foreigntaxdedself, @foreigntaxdedspouse, @foreigntradetaxdedself, @foreigntradetaxdedspouse, @rentgrossself, @rentgrossspouse, ";
                    strSatement += "@rentsexpensesself, @rentsexpensesspouse, @netprofitrentself, @netprofitrentspouse, @renttaxdedself, @renttaxdedspouse, @intgrossnotaxdedself, @intgrossnotaxdedspouse, @intgrosstaxdedself, @intgrosstaxdedspouse, ";
                    strSatement += "@intaxdedself, @intaxdedspouse,@noforpropsletself,@noforpropsletspouse,@additionaldtrself,@additionaldtrspouse,@pensiontaxself,@pensiontaxspouse,@statepensionself,@statepensionspouse,@otherpensionself,@otherpensionspouse,@eudirtamtlowself,@eudirtamtlowspouse,@eudirttaxlowself,@eudirttaxlowspouse,@eudirtwhtaxlowself,@eudirtwhtaxlowspouse,@rentsinterestself,@rentsinterestspouse,@detailsourcedtrself,@detailsourcedtrspouse, ";
                    strSatement += "@rentallowancesself,@rentallowancesspouse,@rentslossesself,@rentslossesspouse,@intgrossothernotaxdedself,@intgrossothernotaxdedspouse,@intgrossothertaxdedself,@intgrossothertaxdedspouse,@intaxdedotherself,@intaxdedotherspouse,@rentsthisyearslossesself,@rentsthisyearslossesspouse,@rentslossescarriedforwardself,@rentslossescarriedforwardspouse,@noneudirtearlyamtself,@noneudirtearlyamtspouse,";
                    strSatement += "@noneuearlyforeigntaxself,@noneuearlyforeigntaxspouse,@noneudirtlateamtself,@noneudirtlateamtspouse,@noneulateforeigntaxself,@noneulateforeigntaxspouse , ";
                    strSatement += " @srcOfIncomeFrgnTax , @srcOfIncomeFrgnTaxSpouse , @srcOfIncomeOther , @srcOfIncomeOtherSpouse , ";
                    strSatement += " @ukdepintself , @ukdepintspouse , @ukothintself , @ukothintspouse , @otherukincself , @otherukincspouse ,@employgrossnotaxself , @employgrossnotaxspouse, ";
                    strSatement += " @reliefclaimedself,@reliefclaimedspouse,@pensionpaidcountryself,@pensionpaidcountryspouse ,";
                    strSatement += " @nameOfFPArrangeself, @nameOfFPArrangespouse, @nameAddressOfFPArrangeself, @nameAddressOfFPArrangespouse, @dateOfFPArrangeself,";
                    strSatement += " @dateOfFPArrangespouse, @amLump23self, @amLump23spouse, @taxFreeself, @taxFreespouse, @amLumpExcessself, @amLumpExcessspouse,";
                    strSatement += " @chargeCaseIIIStandardself, @chargeCaseIIIStandardspouse, @chargeCaseIIIHigherself, @chargeCaseIIIHigherspouse ";
                    strSatement += ", @claimingsplityeartreatmentthisyearself ";
                    strSatement += ", @claimingsplityeartreatmentthisyearspouse ";
                    strSatement += ", @splityeartreatmentarrivedthisyearself ";
                    strSatement += ", @splityeartreatmentarrivedthisyearspouse ";
                    strSatement += ", @splityeartreatmentarriveddatethisyearself ";
                    strSatement += ", @splityeartreatmentarriveddatethisyearspouse ";
                    strSatement += ", @splityeartreatmentdepartedthisyearself ";
                    strSatement += ", @splityeartreatmentdepartedthisyearspouse ";
                    strSatement += ", @splityeartreatmentdeparteddatethisyearself ";
                    strSatement += ", @splityeartreatmentdeparteddatethisyearspouse ";
                    strSatement += ", @splityeartreatmentresidentinirelandnextyearself ";
                    strSatement += ", @splityeartreatmentresidentinirelandnextyearspouse )  SELECT @@IDENTITY AS ID ";
                }
                // On the normal path the connection is still open from the count query, so this
                // Open runs only if the connection was closed in between. SqlConnection.Open on an
                // already open connection throws InvalidOperationException, which is why the state
                // is checked first.
                if (sqlConnection.State == System.Data.ConnectionState.Closed)
                    sqlConnection.Open();

                // Replacing CommandText keeps the command's connection and its still-empty
                // Parameters collection. Running this block twice on the same command would add
                // each name a second time.
                sqlCommand.CommandText = strSatement;
                // SqlClient matches parameters to the @names in the statement by name, so the
                // order of these calls does not have to follow either column list. The same set is
                // added in both branches, and each statement uses all of them.
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", _objPTaxForeignIncome.ClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", _objPTaxForeignIncome.PTaxYearID);
                // Amounts are bound through AddDblParameter from the object's properties. Values
                // the caller never set arrive with their InitDatabaseField defaults.
                CommonFunc.AddDblParameter(sqlCommand, "@ukdividendself", _objPTaxForeignIncome.ukdividendself);
                CommonFunc.AddDblParameter(sqlCommand, "@ukdividendspouse", _objPTaxForeignIncome.ukdividendspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtself", _objPTaxForeignIncome.eudirtamtself);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtspouse", _objPTaxForeignIncome.eudirtamtspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxself", _objPTaxForeignIncome.eudirttaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxspouse", _objPTaxForeignIncome.eudirttaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxself", _objPTaxForeignIncome.eudirtwhtaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxspouse", _objPTaxForeignIncome.eudirtwhtaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestamtself", _objPTaxForeignIncome.euotherinterestamtself);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestamtspouse", _objPTaxForeignIncome.euotherinterestamtspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestwhtaxself", _objPTaxForeignIncome.euotherinterestwhtaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestwhtaxspouse", _objPTaxForeignIncome.euotherinterestwhtaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinteresttaxself", _objPTaxForeignIncome.euotherinteresttaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinteresttaxspouse", _objPTaxForeignIncome.euotherinteresttaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@transborderself", _objPTaxForeignIncome.transborderself);
                CommonFunc.AddDblParameter(sqlCommand, "@transborderspouse", _objPTaxForeignIncome.transborderspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@subusdividendsself", _objPTaxForeignIncome.subusdividendsself);
                CommonFunc.AddDblParameter(sqlCommand, "@subusdividendsspouse", _objPTaxForeignIncome.subusdividendsspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@subcandivsamtself", _objPTaxForeignIncome.subcandivsamtself);
                CommonFunc.AddDblParameter(sqlCommand, "@subcandivsamtspouse", _objPTaxForeignIncome.subcandivsamtspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@canadiandivself", _objPTaxForeignIncome.canadiandivself);
                CommonFunc.AddDblParameter(sqlCommand, "@canadiandivspouse", _objPTaxForeignIncome.canadiandivspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@irishtaxdedencashself", _objPTaxForeignIncome.irishtaxdedencashself);
                CommonFunc.AddDblParameter(sqlCommand, "@irishtaxdedencashspouse", _objPTaxForeignIncome.irishtaxdedencashspouse);
                // String fields are bound with AddCharParameter, using the object's value as it
                // is. Text read earlier by a fetch, including an empty string that stood for a
                // NULL, is written back unchanged unless the caller edits it.
                CommonFunc.AddCharParameter(sqlCommand, "@spouselp", _objPTaxForeignIncome.spouselp);
                CommonFunc.AddCharParameter(sqlCommand, "@spouseoffsh", _objPTaxForeignIncome.spouseoffsh);
                CommonFunc.AddCharParameter(sqlCommand, "@spouseothoffshprd", _objPTaxForeignIncome.spouseothoffshprd);
                CommonFunc.AddCharParameter(sqlCommand, "@spouseforeignacct", _objPTaxForeignIncome.spouseforeignacct);
                // The pension and employment pairs are bound here, earlier than their place in the
                // SQL text. Binding by name makes the difference harmless.
                CommonFunc.AddDblParameter(sqlCommand, "@pensiongrossself", _objPTaxForeignIncome.pensiongrossself);
                CommonFunc.AddDblParameter(sqlCommand, "@pensiongrossspouse", _objPTaxForeignIncome.pensiongrossspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossself", _objPTaxForeignIncome.employgrossself);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossspouse", _objPTaxForeignIncome.employgrossspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@employforeigntaxself", _objPTaxForeignIncome.employforeigntaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@employforeigntaxspouse", _objPTaxForeignIncome.employforeigntaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradenotaxself", _objPTaxForeignIncome.foreigntradenotaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradenotaxspouse", _objPTaxForeignIncome.foreigntradenotaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntaxdedself", _objPTaxForeignIncome.foreigntaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntaxdedspouse", _objPTaxForeignIncome.foreigntaxdedspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradetaxdedself", _objPTaxForeignIncome.foreigntradetaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradetaxdedspouse", _objPTaxForeignIncome.foreigntradetaxdedspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@rentgrossself", _objPTaxForeignIncome.rentgrossself);
                CommonFunc.AddDblParameter(sqlCommand, "@rentgrossspouse", _objPTaxForeignIncome.rentgrossspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsexpensesself", _objPTaxForeignIncome.rentsexpensesself);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsexpensesspouse", _objPTaxForeignIncome.rentsexpensesspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@netprofitrentself", _objPTaxForeignIncome.netprofitrentself);
                CommonFunc.AddDblParameter(sqlCommand, "@netprofitrentspouse", _objPTaxForeignIncome.netprofitrentspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@renttaxdedself", _objPTaxForeignIncome.renttaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@renttaxdedspouse", _objPTaxForeignIncome.renttaxdedspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossnotaxdedself", _objPTaxForeignIncome.intgrossnotaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossnotaxdedspouse", _objPTaxForeignIncome.intgrossnotaxdedspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrosstaxdedself", _objPTaxForeignIncome.intgrosstaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrosstaxdedspouse", _objPTaxForeignIncome.intgrosstaxdedspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedself", _objPTaxForeignIncome.intaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedspouse", _objPTaxForeignIncome.intaxdedspouse);
                // The additional-relief pair comes before the property-count pair here, the
                // reverse of their order in the SQL text. Binding by name means this order has no
                // effect.
                CommonFunc.AddDblParameter(sqlCommand, "@additionaldtrself", _objPTaxForeignIncome.additionaldtrself);
                CommonFunc.AddDblParameter(sqlCommand, "@additionaldtrspouse", _objPTaxForeignIncome.additionaldtrspouse);
                // The property counts go through AddIntParameter, matching the integer conversion
                // used when reading them.
                CommonFunc.AddIntParameter(sqlCommand, "@noforpropsletself", _objPTaxForeignIncome.noforpropsletself);
                CommonFunc.AddIntParameter(sqlCommand, "@noforpropsletspouse", _objPTaxForeignIncome.noforpropsletspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@pensiontaxself", _objPTaxForeignIncome.pensiontaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@pensiontaxspouse", _objPTaxForeignIncome.pensiontaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@statepensionself", _objPTaxForeignIncome.statepensionself);
                CommonFunc.AddDblParameter(sqlCommand, "@statepensionspouse", _objPTaxForeignIncome.statepensionspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@otherpensionself", _objPTaxForeignIncome.otherpensionself);
                CommonFunc.AddDblParameter(sqlCommand, "@otherpensionspouse", _objPTaxForeignIncome.otherpensionspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtlowself", _objPTaxForeignIncome.eudirtamtlowself);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtlowspouse", _objPTaxForeignIncome.eudirtamtlowspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxlowself", _objPTaxForeignIncome.eudirttaxlowself);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxlowspouse", _objPTaxForeignIncome.eudirttaxlowspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxlowself", _objPTaxForeignIncome.eudirtwhtaxlowself);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxlowspouse", _objPTaxForeignIncome.eudirtwhtaxlowspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsinterestself", _objPTaxForeignIncome.rentsinterestself);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsinterestspouse", _objPTaxForeignIncome.rentsinterestspouse);
                CommonFunc.AddCharParameter(sqlCommand, "@detailsourcedtrself", _objPTaxForeignIncome.detailsourcedtrself);
                CommonFunc.AddCharParameter(sqlCommand, "@detailsourcedtrspouse", _objPTaxForeignIncome.detailsourcedtrspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@rentallowancesself", _objPTaxForeignIncome.rentallowancesself);
                CommonFunc.AddDblParameter(sqlCommand, "@rentallowancesspouse", _objPTaxForeignIncome.rentallowancesspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossesself", _objPTaxForeignIncome.rentslossesself);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossesspouse", _objPTaxForeignIncome.rentslossesspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothernotaxdedself", _objPTaxForeignIncome.intgrossothernotaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothernotaxdedspouse", _objPTaxForeignIncome.intgrossothernotaxdedspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothertaxdedself", _objPTaxForeignIncome.intgrossothertaxdedself);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothertaxdedspouse", _objPTaxForeignIncome.intgrossothertaxdedspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedotherself", _objPTaxForeignIncome.intaxdedotherself);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedotherspouse", _objPTaxForeignIncome.intaxdedotherspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsthisyearslossesself", _objPTaxForeignIncome.rentsthisyearslossesself);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsthisyearslossesspouse", _objPTaxForeignIncome.rentsthisyearslossesspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossescarriedforwardself", _objPTaxForeignIncome.rentslossescarriedforwardself);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossescarriedforwardspouse", _objPTaxForeignIncome.rentslossescarriedforwardspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtearlyamtself", _objPTaxForeignIncome.noneudirtearlyamtself);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtearlyamtspouse", _objPTaxForeignIncome.noneudirtearlyamtspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@noneuearlyforeigntaxself", _objPTaxForeignIncome.noneuearlyforeigntaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@noneuearlyforeigntaxspouse", _objPTaxForeignIncome.noneuearlyforeigntaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtlateamtself", _objPTaxForeignIncome.noneudirtlateamtself);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtlateamtspouse", _objPTaxForeignIncome.noneudirtlateamtspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@noneulateforeigntaxself", _objPTaxForeignIncome.noneulateforeigntaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@noneulateforeigntaxspouse", _objPTaxForeignIncome.noneulateforeigntaxspouse);

                // The source-of-income selectors are integers and their free-text companions are
                // strings. This is the same split the fetch methods use when reading them back.
                CommonFunc.AddIntParameter(sqlCommand, "@srcOfIncomeFrgnTax", _objPTaxForeignIncome.srcOfIncomeFrgnTax);
                CommonFunc.AddIntParameter(sqlCommand, "@srcOfIncomeFrgnTaxSpouse", _objPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse);
                CommonFunc.AddCharParameter(sqlCommand, "@srcOfIncomeOther", _objPTaxForeignIncome.srcOfIncomeOther);
                CommonFunc.AddCharParameter(sqlCommand, "@srcOfIncomeOtherSpouse", _objPTaxForeignIncome.srcOfIncomeOtherSpouse);

                // The UK interest and income pairs come right after the selectors. Any new pair
                // must also appear in both SQL texts above, or SQL Server rejects the statement.
                CommonFunc.AddDblParameter(sqlCommand, "@ukdepintself", _objPTaxForeignIncome.ukdepintself);
                CommonFunc.AddDblParameter(sqlCommand, "@ukdepintspouse", _objPTaxForeignIncome.ukdepintspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@ukothintself", _objPTaxForeignIncome.ukothintself);
                CommonFunc.AddDblParameter(sqlCommand, "@ukothintspouse", _objPTaxForeignIncome.ukothintspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@otherukincself", _objPTaxForeignIncome.otherukincself);
                CommonFunc.AddDblParameter(sqlCommand, "@otherukincspouse", _objPTaxForeignIncome.otherukincspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossnotaxself", _objPTaxForeignIncome.employgrossnotaxself);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossnotaxspouse", _objPTaxForeignIncome.employgrossnotaxspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@reliefclaimedself", _objPTaxForeignIncome.reliefclaimedself);
                CommonFunc.AddDblParameter(sqlCommand, "@reliefclaimedspouse", _objPTaxForeignIncome.reliefclaimedspouse);
                // The pension country pair is bound as integers, matching the integer read in both
                // fetch methods.
                CommonFunc.AddIntParameter(sqlCommand, "@pensionpaidcountryself", _objPTaxForeignIncome.pensionpaidcountryself);
                CommonFunc.AddIntParameter(sqlCommand, "@pensionpaidcountryspouse", _objPTaxForeignIncome.pensionpaidcountryspouse);
                CommonFunc.AddCharParameter(sqlCommand, "@nameOfFPArrangeself", _objPTaxForeignIncome.nameOfFPArrangeself);
                CommonFunc.AddCharParameter(sqlCommand, "@nameOfFPArrangespouse", _objPTaxForeignIncome.nameOfFPArrangespouse);
                CommonFunc.AddCharParameter(sqlCommand, "@nameAddressOfFPArrangeself", _objPTaxForeignIncome.nameAddressOfFPArrangeself);
                CommonFunc.AddCharParameter(sqlCommand, "@nameAddressOfFPArrangespouse", _objPTaxForeignIncome.nameAddressOfFPArrangespouse);
                // The date properties are handed to AddDateParameter. That helper also receives
                // the DateTime.MinValue values passed by SaveForeignIncomeRecordsBlank, and how
                // such a value is stored is decided inside it.
                CommonFunc.AddDateParameter(sqlCommand, "@dateOfFPArrangeself", _objPTaxForeignIncome.dateOfFPArrangeself);
                CommonFunc.AddDateParameter(sqlCommand, "@dateOfFPArrangespouse", _objPTaxForeignIncome.dateOfFPArrangespouse);
                CommonFunc.AddDblParameter(sqlCommand, "@amLump23self", _objPTaxForeignIncome.amLump23self);
                CommonFunc.AddDblParameter(sqlCommand, "@amLump23spouse", _objPTaxForeignIncome.amLump23spouse);
                CommonFunc.AddDblParameter(sqlCommand, "@taxFreeself", _objPTaxForeignIncome.taxFreeself);
                CommonFunc.AddDblParameter(sqlCommand, "@taxFreespouse", _objPTaxForeignIncome.taxFreespouse);
                CommonFunc.AddDblParameter(sqlCommand, "@amLumpExcessself", _objPTaxForeignIncome.amLumpExcessself);
                CommonFunc.AddDblParameter(sqlCommand, "@amLumpExcessspouse", _objPTaxForeignIncome.amLumpExcessspouse);
                // The Case III charge pairs are the last amounts before the split-year fields.
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIStandardself", _objPTaxForeignIncome.chargeCaseIIIStandardself);
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIStandardspouse", _objPTaxForeignIncome.chargeCaseIIIStandardspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIHigherself", _objPTaxForeignIncome.chargeCaseIIIHigherself);
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIHigherspouse", _objPTaxForeignIncome.chargeCaseIIIHigherspouse);
                // Split-year flags are strings. Their arrival and departure dates, just below, go
                // through AddDateParameter like the foreign-pension dates.
                CommonFunc.AddCharParameter(sqlCommand, "@claimingsplityeartreatmentthisyearself", _objPTaxForeignIncome.claimingsplityeartreatmentthisyearself);
                CommonFunc.AddCharParameter(sqlCommand, "@claimingsplityeartreatmentthisyearspouse", _objPTaxForeignIncome.claimingsplityeartreatmentthisyearspouse);
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentarrivedthisyearself", _objPTaxForeignIncome.splityeartreatmentarrivedthisyearself);
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentarrivedthisyearspouse", _objPTaxForeignIncome.splityeartreatmentarrivedthisyearspouse);
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentarriveddatethisyearself", _objPTaxForeignIncome.splityeartreatmentarriveddatethisyearself);
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentarriveddatethisyearspouse", _objPTaxForeignIncome.splityeartreatmentarriveddatethisyearspouse);
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentdepartedthisyearself", _objPTaxForeignIncome.splityeartreatmentdepartedthisyearself);
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentdepartedthisyearspouse", _objPTaxForeignIncome.splityeartreatmentdepartedthisyearspouse);
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentdeparteddatethisyearself", _objPTaxForeignIncome.splityeartreatmentdeparteddatethisyearself);
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentdeparteddatethisyearspouse", _objPTaxForeignIncome.splityeartreatmentdeparteddatethisyearspouse);
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentresidentinirelandnextyearself", _objPTaxForeignIncome.splityeartreatmentresidentinirelandnextyearself);
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentresidentinirelandnextyearspouse", _objPTaxForeignIncome.splityeartreatmentresidentinirelandnextyearspouse);
                // Runs the UPDATE or the INSERT. Control reaches the refresh-status call below
                // only if this returns without throwing. That call passes the same keys and the
                // literal Yes to CommonFunc.ChangePTAXCalculationRefreshStatus, so a failed write
                // leaves the refresh status untouched by this method.
                sqlCommand.ExecuteNonQuery();
                //Set Refresh Status
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxForeignIncome.ClientID, _objPTaxForeignIncome.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception ex)
            {
                // Any failure from Open, the count, the write or the refresh call ends here. The
                // message is copied into a local and nothing is rethrown, so the method returns
                // normally and the IsBlankData call after the finally block still runs.
                string str = ex.Message;
            }
            finally
            {
                // On the normal path rdrADP was already closed after the count, and closing a
                // SqlDataReader a second time has no effect. The null check matters when the count
                // query threw before the reader was assigned.
                if (rdrADP != null)
                    rdrADP.Close();

                // The connection is closed before the command is disposed, the same order used by
                // the fetch methods.
                if (sqlConnection != null)
                    sqlConnection.Close();

                if (sqlCommand != null)
                    sqlCommand.Dispose();
            }

            // Runs after every save, whether it succeeded or not, on a connection of its own. It
            // reloads the row just written and deletes it when every non-key column reads as zero,
            // empty or No. For example, saving amounts that are all 0 and text fields that are all
            // empty removes the row when the stored dates are NULL. A stored date counts as a
            // value and keeps the row.
            IsBlankData(SQLConnectionString, _objPTaxForeignIncome.ClientID, _objPTaxForeignIncome.PTaxYearID, TaxYear);
        }
        /// <summary>
        /// Upserts the row for the object's keys with almost every column reset: amounts to 0, text
        /// to empty strings and dates to DateTime.MinValue. The three dividend pairs are the
        /// exception. Each keeps the object's value only when CommonFunc.IsPTaxDividendsDataExist
        /// reports more than zero for its code, and is otherwise zeroed on the passed object before
        /// binding. This method does not call IsBlankData afterwards, so the reset row stays in the
        /// table even when every column ends up zero.
        /// </summary>
        public void SaveForeignIncomeRecordsBlank(clsPTaxForeignIncome _objPTaxForeignIncome, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;
            SqlDataReader rdrADP = null;

            try
            {
                //Check for existing records.
                int intExistingRecords = 0;

                // The count query is the same as in SaveForeignIncomeRecords, keyed by the
                // object's ClientID and PTaxYearID.
                string strSatement = "Select count(*) as RECCOUNT  From PTaxForeignIncome Where ClientID = " + _objPTaxForeignIncome.ClientID.ToString();
                strSatement = strSatement + " And PTaxYearID = " + _objPTaxForeignIncome.PTaxYearID.ToString();

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();

                sqlCommand = new SqlCommand(strSatement, sqlConnection);

                rdrADP = sqlCommand.ExecuteReader();
                if (rdrADP.Read())
                {
                    // COUNT(*) returns one row, so a missing record gives 0 here, and the INSERT
                    // branch is taken.
                    intExistingRecords = GlobalFunction.SetIntegerValue(rdrADP["RECCOUNT"].ToString());
                }
                // The reader is closed before the connection, which is closed on the next line.
                rdrADP.Close();

                // Unlike SaveForeignIncomeRecords, the connection is closed right after the count,
                // so the Open before the write has to run without a state check. The SqlCommand
                // keeps its reference to this same SqlConnection object, and reopening that object
                // lets the command run again.
                sqlConnection.Close();

                // Branch selection follows the same rule as in SaveForeignIncomeRecords: any count
                // above zero updates every matching row, and zero inserts.
                if (intExistingRecords > 0)
                {
                    //Update existing Record.
                    strSatement = "Update PTaxForeignIncome Set ukdividendself=@ukdividendself, ukdividendspouse=@ukdividendspouse, eudirtamtself=@eudirtamtself, eudirtamtspouse=@eudirtamtspouse, eudirttaxself=@eudirttaxself, eudirttaxspouse=@eudirttaxspouse, ";
                    strSatement += "eudirtwhtaxself=@eudirtwhtaxself, eudirtwhtaxspouse=@eudirtwhtaxspouse, euotherinterestamtself=@euotherinterestamtself, euotherinterestamtspouse=@euotherinterestamtspouse, euotherinterestwhtaxself=@euotherinterestwhtaxself, euotherinterestwhtaxspouse=@euotherinterestwhtaxspouse, euotherinteresttaxself=@euotherinteresttaxself, euotherinteresttaxspouse=@euotherinteresttaxspouse, ";
                    strSatement += "transborderself=@transborderself, transborderspouse=@transborderspouse, subusdividendsself=@subusdividendsself, subusdividendsspouse=@subusdividendsspouse, subcandivsamtself=@subcandivsamtself, subcandivsamtspouse=@subcandivsamtspouse, ";
                    strSatement += "canadiandivself=@canadiandivself, canadiandivspouse=@canadiandivspouse, irishtaxdedencashself=@irishtaxdedencashself, irishtaxdedencashspouse=@irishtaxdedencashspouse, ";
                    strSatement += "spouselp=@spouselp, spouseoffsh=@spouseoffsh, spouseothoffshprd=@spouseothoffshprd, spouseforeignacct=@spouseforeignacct, ";
                    strSatement += "pensiongrossself=@pensiongrossself, pensiongrossspouse=@pensiongrossspouse, ";
                    strSatement += "employgrossself=@employgrossself, employgrossspouse=@employgrossspouse, employforeigntaxself=@employforeigntaxself, employforeigntaxspouse=@employforeigntaxspouse, foreigntradenotaxself=@foreigntradenotaxself, foreigntradenotaxspouse=@foreigntradenotaxspouse, foreigntaxdedself=@foreigntaxdedself, foreigntaxdedspouse=@foreigntaxdedspouse, foreigntradetaxdedself=@foreigntradetaxdedself, foreigntradetaxdedspouse=@foreigntradetaxdedspouse, rentgrossself=@rentgrossself, rentgrossspouse=@rentgrossspouse, ";
                    strSatement += "rentsexpensesself=@rentsexpensesself, rentsexpensesspouse=@rentsexpensesspouse, netprofitrentself=@netprofitrentself, netprofitrentspouse=@netprofitrentspouse, renttaxdedself=@renttaxdedself, renttaxdedspouse=@renttaxdedspouse, intgrossnotaxdedself=@intgrossnotaxdedself, intgrossnotaxdedspouse=@intgrossnotaxdedspouse, intgrosstaxdedself=@intgrosstaxdedself, intgrosstaxdedspouse=@intgrosstaxdedspouse, intaxdedself=@intaxdedself, intaxdedspouse=@intaxdedspouse,noforpropsletself=@noforpropsletself, noforpropsletspouse=@noforpropsletspouse, additionaldtrself=@additionaldtrself, additionaldtrspouse=@additionaldtrspouse,pensiontaxself=@pensiontaxself,pensiontaxspouse=@pensiontaxspouse, ";
                    strSatement += "statepensionself=@statepensionself,statepensionspouse=@statepensionspouse,otherpensionself=@otherpensionself,otherpensionspouse=@otherpensionspouse,eudirtamtlowself=@eudirtamtlowself,eudirtamtlowspouse=@eudirtamtlowspouse,eudirttaxlowself=@eudirttaxlowself,eudirttaxlowspouse=@eudirttaxlowspouse,eudirtwhtaxlowself=@eudirtwhtaxlowself,eudirtwhtaxlowspouse=@eudirtwhtaxlowspouse,rentsinterestself=@rentsinterestself,rentsinterestspouse=@rentsinterestspouse,detailsourcedtrself=@detailsourcedtrself,detailsourcedtrspouse=@detailsourcedtrspouse, ";
                    strSatement += "rentallowancesself=@rentallowancesself,rentallowancesspouse=@rentallowancesspouse,rentslossesself=@rentslossesself,rentslossesspouse=@rentslossesspouse, intgrossothernotaxdedself=@intgrossothernotaxdedself,intgrossothernotaxdedspouse=@intgrossothernotaxdedspouse,intgrossothertaxdedself=@intgrossothertaxdedself,intgrossothertaxdedspouse=@intgrossothertaxdedspouse,intaxdedotherself=@intaxdedotherself,intaxdedotherspouse=@intaxdedotherspouse,rentsthisyearslossesself=@rentsthisyearslossesself,rentsthisyearslossesspouse=@rentsthisyearslossesspouse,rentslossescarriedforwardself=@rentslossescarriedforwardself,";
                    strSatement += "rentslossescarriedforwardspouse=@rentslossescarriedforwardspouse,noneudirtearlyamtself=@noneudirtearlyamtself,noneudirtearlyamtspouse=@noneudirtearlyamtspouse,noneuearlyforeigntaxself=@noneuearlyforeigntaxself,noneuearlyforeigntaxspouse=@noneuearlyforeigntaxspouse,noneudirtlateamtself=@noneudirtlateamtself,noneudirtlateamtspouse=@noneudirtlateamtspouse,noneulateforeigntaxself=@noneulateforeigntaxself,noneulateforeigntaxspouse=@noneulateforeigntaxspouse , ";
                    strSatement += " srcOfIncomeFrgnTax=@srcOfIncomeFrgnTax , srcOfIncomeFrgnTaxSpouse=@srcOfIncomeFrgnTaxSpouse , srcOfIncomeOther=@srcOfIncomeOther , srcOfIncomeOtherSpouse =@srcOfIncomeOtherSpouse , ";
                    strSatement += " ukdepintself=@ukdepintself , ukdepintspouse=@ukdepintspouse , ukothintself=@ukothintself , ukothintspouse=@ukothintspouse , otherukincself=@otherukincself , otherukincspouse =@otherukincspouse ,employgrossnotaxself=@employgrossnotaxself , employgrossnotaxspouse=@employgrossnotaxspouse ,";
                    strSatement += " reliefclaimedself=@reliefclaimedself,reliefclaimedspouse=@reliefclaimedspouse,pensionpaidcountryself=@pensionpaidcountryself,pensionpaidcountryspouse=@pensionpaidcountryspouse , ";
                    strSatement += " nameOfFPArrangeself=@nameOfFPArrangeself, nameOfFPArrangespouse=@nameOfFPArrangespouse, nameAddressOfFPArrangeself=@nameAddressOfFPArrangeself, nameAddressOfFPArrangespouse=@nameAddressOfFPArrangespouse, dateOfFPArrangeself=@dateOfFPArrangeself,";
                    strSatement += " dateOfFPArrangespouse=@dateOfFPArrangespouse, amLump23self=@amLump23self, amLump23spouse=@amLump23spouse, taxFreeself=@taxFreeself, taxFreespouse=@taxFreespouse, amLumpExcessself=@amLumpExcessself, amLumpExcessspouse=@amLumpExcessspouse, ";
                    strSatement += " chargeCaseIIIStandardself=@chargeCaseIIIStandardself, chargeCaseIIIStandardspouse=@chargeCaseIIIStandardspouse, chargeCaseIIIHigherself=@chargeCaseIIIHigherself, chargeCaseIIIHigherspouse=@chargeCaseIIIHigherspouse ";
                    strSatement += ", claimingsplityeartreatmentthisyearself = @claimingsplityeartreatmentthisyearself";
                    strSatement += ", claimingsplityeartreatmentthisyearspouse = @claimingsplityeartreatmentthisyearspouse";
                    strSatement += ", splityeartreatmentarrivedthisyearself = @splityeartreatmentarrivedthisyearself";
                    strSatement += ", splityeartreatmentarrivedthisyearspouse = @splityeartreatmentarrivedthisyearspouse";
                    strSatement += ", splityeartreatmentarriveddatethisyearself = @splityeartreatmentarriveddatethisyearself";
                    strSatement += ", splityeartreatmentarriveddatethisyearspouse = @splityeartreatmentarriveddatethisyearspouse";
                    strSatement += ", splityeartreatmentdepartedthisyearself = @splityeartreatmentdepartedthisyearself";
                    strSatement += ", splityeartreatmentdepartedthisyearspouse = @splityeartreatmentdepartedthisyearspouse";
                    strSatement += ", splityeartreatmentdeparteddatethisyearself = @splityeartreatmentdeparteddatethisyearself";
                    strSatement += ", splityeartreatmentdeparteddatethisyearspouse = @splityeartreatmentdeparteddatethisyearspouse";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearself = @splityeartreatmentresidentinirelandnextyearself";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearspouse = @splityeartreatmentresidentinirelandnextyearspouse ";
                    // The keys are again bound only in the WHERE clause, so the reset never
                    // changes which client or year the row belongs to.
                    strSatement += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    //Inserts a new record.
                    strSatement = "Insert into PTaxForeignIncome (ClientID, PTaxYearID, ukdividendself, ukdividendspouse, eudirtamtself, eudirtamtspouse, eudirttaxself, eudirttaxspouse, ";
                    strSatement += "eudirtwhtaxself, eudirtwhtaxspouse, euotherinterestamtself, euotherinterestamtspouse, euotherinterestwhtaxself, euotherinterestwhtaxspouse, euotherinteresttaxself, euotherinteresttaxspouse, ";
                    strSatement += "transborderself, transborderspouse, subusdividendsself, subusdividendsspouse, subcandivsamtself, subcandivsamtspouse, ";
                    strSatement += "canadiandivself, canadiandivspouse, irishtaxdedencashself, irishtaxdedencashspouse, spouselp, spouseoffsh, spouseothoffshprd, spouseforeignacct,  ";
                    strSatement += "pensiongrossself, pensiongrossspouse, employgrossself, employgrossspouse, employforeigntaxself, employforeigntaxspouse, foreigntradenotaxself, foreigntradenotaxspouse, foreigntaxdedself, foreigntaxdedspouse, foreigntradetaxdedself, foreigntradetaxdedspouse, rentgrossself, rentgrossspouse, ";
                    strSatement += "rentsexpensesself, rentsexpensesspouse, netprofitrentself, netprofitrentspouse, renttaxdedself, renttaxdedspouse, intgrossnotaxdedself, intgrossnotaxdedspouse, intgrosstaxdedself, intgrosstaxdedspouse, ";
                    strSatement += "intaxdedself, intaxdedspouse,noforpropsletself,noforpropsletspouse,additionaldtrself,additionaldtrspouse,pensiontaxself,pensiontaxspouse,statepensionself,statepensionspouse,otherpensionself,otherpensionspouse,eudirtamtlowself,eudirtamtlowspouse,eudirttaxlowself,eudirttaxlowspouse,eudirtwhtaxlowself,eudirtwhtaxlowspouse,rentsinterestself,rentsinterestspouse,detailsourcedtrself,detailsourcedtrspouse, ";
                    strSatement += "rentallowancesself,rentallowancesspouse,rentslossesself,rentslossesspouse,intgrossothernotaxdedself,intgrossothernotaxdedspouse,intgrossothertaxdedself,intgrossothertaxdedspouse,intaxdedotherself,intaxdedotherspouse,rentsthisyearslossesself,rentsthisyearslossesspouse,rentslossescarriedforwardself,rentslossescarriedforwardspouse,noneudirtearlyamtself,noneudirtearlyamtspouse,noneuearlyforeigntaxself,";
                    strSatement += "noneuearlyforeigntaxspouse,noneudirtlateamtself,noneudirtlateamtspouse,noneulateforeigntaxself,noneulateforeigntaxspouse , ";
                    strSatement += " srcOfIncomeFrgnTax , srcOfIncomeFrgnTaxSpouse , srcOfIncomeOther , srcOfIncomeOtherSpouse , ";
                    strSatement += " ukdepintself , ukdepintspouse , ukothintself , ukothintspouse , otherukincself , otherukincspouse ,employgrossnotaxself , employgrossnotaxspouse , ";
                    strSatement += " reliefclaimedself,reliefclaimedspouse,pensionpaidcountryself,pensionpaidcountryspouse , ";
                    strSatement += " nameOfFPArrangeself, nameOfFPArrangespouse, nameAddressOfFPArrangeself, nameAddressOfFPArrangespouse, dateOfFPArrangeself,";
                    strSatement += " dateOfFPArrangespouse, amLump23self, amLump23spouse, taxFreeself, taxFreespouse, amLumpExcessself, amLumpExcessspouse,";
                    strSatement += " chargeCaseIIIStandardself, chargeCaseIIIStandardspouse, chargeCaseIIIHigherself, chargeCaseIIIHigherspouse  ";
                    strSatement += ", claimingsplityeartreatmentthisyearself ";
                    strSatement += ", claimingsplityeartreatmentthisyearspouse ";
                    strSatement += ", splityeartreatmentarrivedthisyearself ";
                    strSatement += ", splityeartreatmentarrivedthisyearspouse ";
                    strSatement += ", splityeartreatmentarriveddatethisyearself ";
                    strSatement += ", splityeartreatmentarriveddatethisyearspouse ";
                    strSatement += ", splityeartreatmentdepartedthisyearself ";
                    strSatement += ", splityeartreatmentdepartedthisyearspouse ";
                    strSatement += ", splityeartreatmentdeparteddatethisyearself ";
                    strSatement += ", splityeartreatmentdeparteddatethisyearspouse ";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearself ";
                    strSatement += ", splityeartreatmentresidentinirelandnextyearspouse ) ";
                    // As in SaveForeignIncomeRecords, the placeholders pair with the columns above
                    // by position, so both lists must change together.
                    strSatement += "Values(@ClientID, @PTaxYearID, @ukdividendself, @ukdividendspouse, @eudirtamtself, @eudirtamtspouse, @eudirttaxself, @eudirttaxspouse, ";
                    strSatement += "@eudirtwhtaxself, @eudirtwhtaxspouse, @euotherinterestamtself, @euotherinterestamtspouse, @euotherinterestwhtaxself, @euotherinterestwhtaxspouse, @euotherinteresttaxself, @euotherinteresttaxspouse, ";
                    strSatement += "@transborderself, @transborderspouse, @subusdividendsself, @subusdividendsspouse, @subcandivsamtself, @subcandivsamtspouse, ";
                    strSatement += "@canadiandivself, @canadiandivspouse, @irishtaxdedencashself, @irishtaxdedencashspouse, @spouselp, @spouseoffsh, ";
                    strSatement += "@spouseothoffshprd, @spouseforeignacct, @pensiongrossself, @pensiongrossspouse, @employgrossself, @employgrossspouse, @employforeigntaxself, @employforeigntaxspouse, @foreigntradenotaxself, @foreigntradenotaxspouse, @foreigntaxdedself, @foreigntaxdedspouse, @foreigntradetaxdedself, @foreigntradetaxdedspouse, @rentgrossself, @rentgrossspouse, ";
                    strSatement += "@rentsexpensesself, @rentsexpensesspouse, @netprofitrentself, @netprofitrentspouse, @renttaxdedself, @renttaxdedspouse, @intgrossnotaxdedself, @intgrossnotaxdedspouse, @intgrosstaxdedself, @intgrosstaxdedspouse, ";
                    strSatement += "@intaxdedself, @intaxdedspouse,@noforpropsletself,@noforpropsletspouse,@additionaldtrself,@additionaldtrspouse,@pensiontaxself,@pensiontaxspouse,@statepensionself,@statepensionspouse,@otherpensionself,@otherpensionspouse,@eudirtamtlowself,@eudirtamtlowspouse,@eudirttaxlowself,@eudirttaxlowspouse,@eudirtwhtaxlowself,@eudirtwhtaxlowspouse,@rentsinterestself,@rentsinterestspouse,@detailsourcedtrself,@detailsourcedtrspouse, ";
                    strSatement += "@rentallowancesself,@rentallowancesspouse,@rentslossesself,@rentslossesspouse,@intgrossothernotaxdedself,@intgrossothernotaxdedspouse,@intgrossothertaxdedself,@intgrossothertaxdedspouse,@intaxdedotherself,@intaxdedotherspouse,@rentsthisyearslossesself,@rentsthisyearslossesspouse,@rentslossescarriedforwardself,@rentslossescarriedforwardspouse,@noneudirtearlyamtself,@noneudirtearlyamtspouse,";
                    strSatement += "@noneuearlyforeigntaxself,@noneuearlyforeigntaxspouse,@noneudirtlateamtself,@noneudirtlateamtspouse,@noneulateforeigntaxself,@noneulateforeigntaxspouse , ";
                    strSatement += " @srcOfIncomeFrgnTax , @srcOfIncomeFrgnTaxSpouse , @srcOfIncomeOther , @srcOfIncomeOtherSpouse , ";
                    strSatement += " @ukdepintself , @ukdepintspouse , @ukothintself , @ukothintspouse , @otherukincself , @otherukincspouse, @employgrossnotaxself , @employgrossnotaxspouse , ";
                    strSatement += " @reliefclaimedself,@reliefclaimedspouse,@pensionpaidcountryself,@pensionpaidcountryspouse , ";
                    strSatement += " @nameOfFPArrangeself, @nameOfFPArrangespouse, @nameAddressOfFPArrangeself, @nameAddressOfFPArrangespouse, @dateOfFPArrangeself,";
                    strSatement += " @dateOfFPArrangespouse, @amLump23self, @amLump23spouse, @taxFreeself, @taxFreespouse, @amLumpExcessself, @amLumpExcessspouse,";
                    strSatement += " @chargeCaseIIIStandardself, @chargeCaseIIIStandardspouse, @chargeCaseIIIHigherself, @chargeCaseIIIHigherspouse ";
                    strSatement += ", @claimingsplityeartreatmentthisyearself ";
                    strSatement += ", @claimingsplityeartreatmentthisyearspouse ";
                    strSatement += ", @splityeartreatmentarrivedthisyearself ";
                    strSatement += ", @splityeartreatmentarrivedthisyearspouse ";
                    strSatement += ", @splityeartreatmentarriveddatethisyearself ";
                    strSatement += ", @splityeartreatmentarriveddatethisyearspouse ";
                    strSatement += ", @splityeartreatmentdepartedthisyearself ";
                    strSatement += ", @splityeartreatmentdepartedthisyearspouse ";
                    strSatement += ", @splityeartreatmentdeparteddatethisyearself ";
                    strSatement += ", @splityeartreatmentdeparteddatethisyearspouse ";
                    strSatement += ", @splityeartreatmentresidentinirelandnextyearself ";
                    strSatement += ", @splityeartreatmentresidentinirelandnextyearspouse )  SELECT @@IDENTITY AS ID ";
                }
                // Open is called unconditionally. It depends on the Close just after the count,
                // because opening an already open SqlConnection throws InvalidOperationException.
                sqlConnection.Open();

                // The command's Parameters collection is still empty, because the count query
                // added none.
                sqlCommand.CommandText = strSatement;
                // The keys are the only values that always come straight from the object. Every
                // later parameter is either a literal or one of the three conditionally kept
                // dividend pairs.
                CommonFunc.AddIntParameter(sqlCommand, "@ClientID", _objPTaxForeignIncome.ClientID);
                CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", _objPTaxForeignIncome.PTaxYearID);
                // The dividends check is called with the table name PTaxDividends, a code, an
                // empty string, the keys and the connection string. A result of zero or less
                // clears this pair on the caller's object, so the caller also sees 0 afterwards.
                // For example, with ukdividendself at 250 and a result of 2, the 250 is written;
                // with a result of 0, both the row and the object get 0.
                if (CommonFunc.IsPTaxDividendsDataExist("PTaxDividends", "GBNI", "", _objPTaxForeignIncome.ClientID, _objPTaxForeignIncome.PTaxYearID, SQLConnectionString) <= 0)
                {
                    _objPTaxForeignIncome.ukdividendself = 0;
                    _objPTaxForeignIncome.ukdividendspouse = 0;
                }
                CommonFunc.AddDblParameter(sqlCommand, "@ukdividendself", _objPTaxForeignIncome.ukdividendself);
                CommonFunc.AddDblParameter(sqlCommand, "@ukdividendspouse", _objPTaxForeignIncome.ukdividendspouse);
                // From here on the values are literals, not the object's properties. Every eudirt,
                // euotherinterest and transborder amount is written as 0, whatever the object
                // holds.
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestamtself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestamtspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestwhtaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinterestwhtaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinteresttaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@euotherinteresttaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@transborderself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@transborderspouse", 0);
                // The same pattern as the first dividends pair, with the code US and the
                // subusdividends fields.
                if (CommonFunc.IsPTaxDividendsDataExist("PTaxDividends", "US", "", _objPTaxForeignIncome.ClientID, _objPTaxForeignIncome.PTaxYearID, SQLConnectionString) <= 0)
                {
                    _objPTaxForeignIncome.subusdividendsself = 0;
                    _objPTaxForeignIncome.subusdividendsspouse = 0;
                }
                CommonFunc.AddDblParameter(sqlCommand, "@subusdividendsself", _objPTaxForeignIncome.subusdividendsself);
                CommonFunc.AddDblParameter(sqlCommand, "@subusdividendsspouse", _objPTaxForeignIncome.subusdividendsspouse);
                // The same pattern with the code CANADA for the subcandivsamt pair. The separate
                // canadiandiv pair just below is written as 0 regardless of the check.
                if (CommonFunc.IsPTaxDividendsDataExist("PTaxDividends", "CANADA", "", _objPTaxForeignIncome.ClientID, _objPTaxForeignIncome.PTaxYearID, SQLConnectionString) <= 0)
                {
                    _objPTaxForeignIncome.subcandivsamtself = 0;
                    _objPTaxForeignIncome.subcandivsamtspouse = 0;
                }
                CommonFunc.AddDblParameter(sqlCommand, "@subcandivsamtself", _objPTaxForeignIncome.subcandivsamtself);
                CommonFunc.AddDblParameter(sqlCommand, "@subcandivsamtspouse", _objPTaxForeignIncome.subcandivsamtspouse);
                CommonFunc.AddDblParameter(sqlCommand, "@canadiandivself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@canadiandivspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@irishtaxdedencashself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@irishtaxdedencashspouse", 0);
                // Text columns are written as empty strings rather than NULL. IsBlankData treats
                // an empty string as blank, just as it treats 0.
                CommonFunc.AddCharParameter(sqlCommand, "@spouselp", "");
                CommonFunc.AddCharParameter(sqlCommand, "@spouseoffsh", "");
                CommonFunc.AddCharParameter(sqlCommand, "@spouseothoffshprd", "");
                CommonFunc.AddCharParameter(sqlCommand, "@spouseforeignacct", "");
                // Pension, employment, trade, rent and interest amounts are all reset to 0,
                // including the loss carried forward.
                CommonFunc.AddDblParameter(sqlCommand, "@pensiongrossself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@pensiongrossspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@employforeigntaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@employforeigntaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradenotaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradenotaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradetaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@foreigntradetaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentgrossself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentgrossspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsexpensesself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsexpensesspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@netprofitrentself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@netprofitrentspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@renttaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@renttaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossnotaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossnotaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrosstaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrosstaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@additionaldtrself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@additionaldtrspouse", 0);
                // The integer columns get 0 through AddIntParameter, the same helper
                // SaveForeignIncomeRecords uses for them.
                CommonFunc.AddIntParameter(sqlCommand, "@noforpropsletself", 0);
                CommonFunc.AddIntParameter(sqlCommand, "@noforpropsletspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@pensiontaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@pensiontaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@statepensionself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@statepensionspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@otherpensionself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@otherpensionspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtlowself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtamtlowspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxlowself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirttaxlowspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxlowself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@eudirtwhtaxlowspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsinterestself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsinterestspouse", 0);
                CommonFunc.AddCharParameter(sqlCommand, "@detailsourcedtrself", "");
                CommonFunc.AddCharParameter(sqlCommand, "@detailsourcedtrspouse", "");
                CommonFunc.AddDblParameter(sqlCommand, "@rentallowancesself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentallowancesspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossesself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossesspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothernotaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothernotaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothertaxdedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intgrossothertaxdedspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedotherself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@intaxdedotherspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsthisyearslossesself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentsthisyearslossesspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossescarriedforwardself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@rentslossescarriedforwardspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtearlyamtself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtearlyamtspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneuearlyforeigntaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneuearlyforeigntaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtlateamtself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneudirtlateamtspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneulateforeigntaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@noneulateforeigntaxspouse", 0);
                // The source-of-income selectors become 0, and their free-text companions become
                // empty strings.
                CommonFunc.AddIntParameter(sqlCommand, "@srcOfIncomeFrgnTax", 0);
                CommonFunc.AddIntParameter(sqlCommand, "@srcOfIncomeFrgnTaxSpouse", 0);
                CommonFunc.AddCharParameter(sqlCommand, "@srcOfIncomeOther", "");
                CommonFunc.AddCharParameter(sqlCommand, "@srcOfIncomeOtherSpouse", "");
                CommonFunc.AddDblParameter(sqlCommand, "@ukdepintself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@ukdepintspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@ukothintself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@ukothintspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@otherukincself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@otherukincspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossnotaxself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@employgrossnotaxspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@reliefclaimedself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@reliefclaimedspouse", 0);
                // The pension country pair is reset to 0, and the foreign pension names and
                // addresses to empty strings.
                CommonFunc.AddIntParameter(sqlCommand, "@pensionpaidcountryself", 0);
                CommonFunc.AddIntParameter(sqlCommand, "@pensionpaidcountryspouse", 0);
                CommonFunc.AddCharParameter(sqlCommand, "@nameOfFPArrangeself", "");
                CommonFunc.AddCharParameter(sqlCommand, "@nameOfFPArrangespouse", "");
                CommonFunc.AddCharParameter(sqlCommand, "@nameAddressOfFPArrangeself", "");
                CommonFunc.AddCharParameter(sqlCommand, "@nameAddressOfFPArrangespouse", "");
                // Convert.ToDateTime(null) returns DateTime.MinValue, so each date column is given
                // that value. Whether it reaches the table as that date or as NULL is up to
                // AddDateParameter.
                CommonFunc.AddDateParameter(sqlCommand, "@dateOfFPArrangeself", Convert.ToDateTime(null));
                CommonFunc.AddDateParameter(sqlCommand, "@dateOfFPArrangespouse", Convert.ToDateTime(null));
                CommonFunc.AddDblParameter(sqlCommand, "@amLump23self", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@amLump23spouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@taxFreeself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@taxFreespouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@amLumpExcessself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@amLumpExcessspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIStandardself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIStandardspouse", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIHigherself", 0);
                CommonFunc.AddDblParameter(sqlCommand, "@chargeCaseIIIHigherspouse", 0);
                // The split-year flags are cleared to empty strings, and their dates get
                // DateTime.MinValue like the pension arrangement dates.
                CommonFunc.AddCharParameter(sqlCommand, "@claimingsplityeartreatmentthisyearself", "");
                CommonFunc.AddCharParameter(sqlCommand, "@claimingsplityeartreatmentthisyearspouse", "");
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentarrivedthisyearself", "");
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentarrivedthisyearspouse", "");
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentarriveddatethisyearself", Convert.ToDateTime(null));
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentarriveddatethisyearspouse", Convert.ToDateTime(null));
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentdepartedthisyearself", "");
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentdepartedthisyearspouse", "");
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentdeparteddatethisyearself", Convert.ToDateTime(null));
                CommonFunc.AddDateParameter(sqlCommand, "@splityeartreatmentdeparteddatethisyearspouse", Convert.ToDateTime(null));
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentresidentinirelandnextyearself", "");
                CommonFunc.AddCharParameter(sqlCommand, "@splityeartreatmentresidentinirelandnextyearspouse", "");
                // Executes the statement, then closes and disposes inside the try so the
                // connection is released before the refresh-status call. The finally block repeats
                // Close and Dispose, which has no effect on a closed connection or a disposed
                // command.
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                sqlCommand.Dispose();
                //Set Refresh Status
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxForeignIncome.ClientID, _objPTaxForeignIncome.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception ex)
            {
                // Any failure, including a failing dividends check or a rejected statement, stops
                // here. The method then returns normally, and the refresh call is skipped.
                string str = ex.Message;
            }
            finally
            {
                // On the normal path the reader was closed long before. This check covers a count
                // query that threw before rdrADP was assigned.
                if (rdrADP != null)
                    rdrADP.Close();

                if (sqlConnection != null)
                    sqlConnection.Close();

                if (sqlCommand != null)
                    sqlCommand.Dispose();
            }
        }
        /// <summary>
        /// Loads the row for the given keys and deletes it through DeleteForeignIncomeRecords when
        /// no column other than ClientID, PTaxYearID and ID holds a meaningful value. The local
        /// named IsBlank becomes true as soon as one such value is found, so a false value at the
        /// end triggers the delete. Any exception skips the delete and returns quietly.
        /// </summary>
        public void IsBlankData(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection objSqlConnection = null;
            SqlDataReader objAdpDataReader = null;
            try
            {
                int i = 0;
                string FieldValue = "";
                // Starts false. The loop sets it only on finding a meaningful field, so a missing
                // row also leaves it false.
                bool IsBlank = false;
                // The query text is the same as in FetchForeignIncomeRecord, so it reads the same
                // single row the save just wrote.
                string strSatement = "Select * From PTaxForeignIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

                objSqlConnection = new SqlConnection(SQLConnectionString);
                objSqlConnection.Open();
                SqlCommand sqlCommand = new SqlCommand(strSatement, objSqlConnection);

                objAdpDataReader = sqlCommand.ExecuteReader();
                // When no row exists, the loop is skipped and the flag stays false. The delete
                // below still runs, matches no rows and removes nothing.
                if (objAdpDataReader.Read())
                {
                    // Columns are visited by ordinal, in the order SELECT * returns them. The loop
                    // stops at the first meaningful one, so later columns are not inspected.
                    for (i = 0; i < objAdpDataReader.FieldCount; i++)
                    {
                        // The two key columns are skipped, as is a column named ID if the result
                        // has one. These are filled on every stored row and would otherwise make
                        // each row look non-blank.
                        if (objAdpDataReader.GetName(i).ToString() != "ClientID" && objAdpDataReader.GetName(i).ToString() != "PTaxYearID" && objAdpDataReader.GetName(i).ToString() != "ID")
                        {
                            // Each value is compared as trimmed text. A NULL column reads as an
                            // empty string because DBNull.ToString returns String.Empty.
                            FieldValue = objAdpDataReader[i].ToString().Trim();
                            // Trailing zeros and then one trailing dot are removed, so zero
                            // amounts at any scale collapse to nothing or to a bare 0. Traced:
                            // 0.0000 becomes 0. and then 0; 0 becomes an empty string; 12.50
                            // becomes 12.5; 250.00 becomes 250. and then 250; 100 becomes 1, which
                            // is still non-blank.
                            FieldValue = FieldValue.TrimEnd('0');
                            FieldValue = FieldValue.TrimEnd('.');
                            // After trimming, a field counts as blank when it is empty, equals 0,
                            // 0.00 or 0.0000, or reads NO in any letter case. Any other text
                            // counts as a meaningful value, including a flag such as Yes or any
                            // stored date, whose text keeps its date digits.
                            if (FieldValue != "0" && FieldValue.Trim().ToUpper() != "NO" && FieldValue != "0.00" && FieldValue != "" && FieldValue != "0.0000")
                            {
                                // Setting the flag and breaking ends the scan at the first
                                // meaningful value, so one non-zero amount anywhere keeps the
                                // whole row.
                                IsBlank = true;
                                break;
                            }
                        }
                    }
                }
                // Only a row with no meaningful field, or no row at all, reaches the delete.
                if (!IsBlank)
                {
                    // The delete runs while this method's reader and connection are still open.
                    // DeleteForeignIncomeRecords opens a separate connection, so the open reader
                    // here does not block it.
                    DeleteForeignIncomeRecords(SQLConnectionString, intClientID, intPTaxYearID, TaxYear);
                }
                // The finally block still runs after this return, closing the reader and then the
                // connection.
                return;
            }
            catch
            {
                // An exception from Open, the query or the reads lands here before the delete, so
                // a failure keeps the row instead of removing it.
                return;
            }
            finally
            {
                // The reader is closed before the connection. The SqlCommand created above is not
                // kept in a field and is left for the garbage collector.
                if (objAdpDataReader != null)
                    objAdpDataReader.Close();

                if (objSqlConnection != null)
                    objSqlConnection.Close();
            }
        }
        /// <summary>
        /// Deletes every row for the client and year id with a parameterized statement on its own
        /// connection. Finding no matching rows is not an error, and any exception is caught, so
        /// the method returns normally in both cases.
        /// </summary>
        public void DeleteForeignIncomeRecords(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection sqlConnection = null;
            SqlCommand sqlCommand = null;

            try
            {
                // Both keys are bound as parameters rather than concatenated into the text, unlike
                // the SELECT statements in this class.
                string strSatement = "Delete From PTaxForeignIncome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

                sqlConnection = new SqlConnection(SQLConnectionString);
                sqlConnection.Open();

                sqlCommand = new SqlCommand(strSatement, sqlConnection);
                // The int keys are passed to AddDblParameter, so C# widens them to double before
                // binding. SQL Server then compares them with the key columns after its own type
                // conversion.
                CommonFunc.AddDblParameter(sqlCommand, "@ClientID", intClientID);
                CommonFunc.AddDblParameter(sqlCommand, "@PTaxYearID", intPTaxYearID);


                // Every row matching both keys is removed, so duplicate rows under one key are
                // deleted together. The returned row count is not read.
                sqlCommand.ExecuteNonQuery();
                return;
            }
            catch
            {
                // Open, a command failure or a timeout ends here. The row stays, and the caller is
                // not told.
                return;
            }
            finally
            {
                // The connection is closed and the command disposed whichever return was taken.
                // Each null check covers a failure that happened before the object was assigned.
                if (sqlConnection != null)
                    sqlConnection.Close();

                if (sqlCommand != null)
                    sqlCommand.Dispose();
            }

        }
    }
}
