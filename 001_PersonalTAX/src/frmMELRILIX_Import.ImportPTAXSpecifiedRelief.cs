/*
 * Copies the specified reliefs and losses of one client and one tax year from an Access database
 * into the PTaxRestrictionofReliefs table on SQL Server. ImportPTAXSpecifiedRelief first reads
 * every SpecifiedReliefs row joined to its TaxReturn into a DataTable through Jet OLE DB, and
 * closes that source before any write starts. It then opens one SQL Server connection and walks
 * the rows, where each row's SpecifiedType code picks one pair of self and spouse columns. A row
 * becomes an INSERT when no record exists yet for the target client and year, and otherwise an
 * UPDATE of that record. The target ids come from the form's intPTAXClientID and intPTAXYearID
 * members, which must be set before the call, and a failure in either phase is passed to
 * WriteToLogFile.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Personal_TAX {
    /// <summary>
    /// Form that pulls client data from an Access practice database into the PTax SQL Server
    /// tables. This part imports specified reliefs and losses for one client and one year.
    /// </summary>
    public partial class frmMELRILIX_Import : frm_Master {

        // Support Function to Import MELRILIX PTax Data from Access 
        // This method imports PTax specific data from the MELRILIX for a specific client for a specific tax year.

        private int ImportPTAXSpecifiedRelief(int intMELRILIXClientID, int intTaxYear) {
            // Jet connection string for the Access file whose path is held in strMELRILIXConnection.
            string strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;User ID=Admin;Password=;";
            // OverrideValueSelf and OverrideValueSpouse are selected, but only AmountSelf and
            // AmountSpouse are written below.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, SpecifiedReliefs.SpecifiedType, SpecifiedReliefs.AmountSelf, SpecifiedReliefs.AmountSpouse, SpecifiedReliefs.OverrideValueSelf, SpecifiedReliefs.OverrideValueSpouse   ";
            // The inner join keeps only relief rows that have a matching TaxReturn. A return with
            // no SpecifiedReliefs rows yields an empty table, and the write loop below then runs
            // zero times.
            strSQL = strSQL + " FROM TaxReturn INNER JOIN SpecifiedReliefs ON TaxReturn.TaxReturnId = SpecifiedReliefs.TaxReturnId ";
            // Jet OLE DB binds "?" placeholders by position, not by name. The year parameter must
            // be added first and the client id second, to match the order of the two placeholders
            // here.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ?";


            // Declared before the try so that the finally block can reach them. They stay null if
            // an exception is thrown before they are assigned, and the null checks in finally
            // depend on that.
            OleDbConnection cnnConnection = null;
            OleDbDataAdapter adp = null;
            // A failed read is written to the import log and nothing is imported.
            DataTable dt = new DataTable();

            // Read phase: everything from Access lands in dt before any SQL Server work starts, so
            // the Access file is released before the first write is sent.
            try {
                // Creating the connection object does not open it, so a wrong path or password
                // only shows up inside Fill and is caught below.
                cnnConnection = new OleDbConnection(strConnection);
                adp = new OleDbDataAdapter();
                // The command shares cnnConnection. Fill uses only this SelectCommand, and no
                // insert, update or delete commands are set on the adapter, so nothing is written
                // back to Access.
                adp.SelectCommand = new OleDbCommand(strSQL, cnnConnection);
                // Parameter names are ignored by OleDb. Only the order of these two calls matters.
                adp.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                // intMELRILIXClientID is the client id on the Access side. It is used only in this
                // query and never in the SQL Server writes, which use the form's own target ids.
                adp.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                // Fill opens the connection itself and closes it when done, so no explicit Open is
                // needed.
                adp.Fill(dt);
            } catch (Exception e) {
                // Only e.Message is passed to the log call, not the stack trace or the query text.
                WriteToLogFile("Specified Reliefs read failed: " + e.Message);
                // Returning here skips the whole write phase, so a read failure leaves
                // PTaxRestrictionofReliefs untouched. The finally block below still runs before
                // control leaves the method.
                return 0;
            } finally {
                // Null-guarded because an exception can be thrown before the adapter constructor
                // is reached. The connection is closed separately just below.
                if (adp != null) {
                    adp.Dispose();
                }
                if (cnnConnection != null) {
                    // Closing a connection that Fill has already closed has no effect. This still
                    // releases it if the constructor succeeded and Fill threw.
                    cnnConnection.Close();
                }
            }


            // Same pattern as the read phase: declared before the try so that the finally block
            // can release whatever was created before a failure.
            SqlConnection cnn = null;
            SqlCommand cmd = null;
            // Carries the statement chosen for the current row from the code tests down to the
            // single execute step at the end of the loop body.
            string strUpdateSQL = "";

            // Every row is written on one SqlConnection and one reused SqlCommand. Each statement
            // commits on its own, with no transaction around the loop. Rows written before a
            // failure stay written, and rows after it are skipped, because the catch is outside
            // the loop.
            try {
                // One connection serves every row of this client and year. It is opened once here
                // rather than once per row, and it stays open until the finally block.
                cnn = new SqlConnection(BriteRel.ConnectionString);
                cnn.Open();
                // One command object is reused for every row. Only its parameters and CommandText
                // change, so each row must clear and rebuild both before it executes.
                cmd = new SqlCommand();
                cmd.Connection = cnn;


                int intRC = RelateFunctions.GetRecordCount("PTaxRestrictionofReliefs", "where clientid= " + intPTAXClientID.ToString()  + " and ptaxyearid=" + intPTAXYearID.ToString());

                // One pass per relief row read from Access. Each row touches only the two columns
                // for its SpecifiedType.
                foreach (DataRow row in dt.Rows) {
                    // Reset per row so that an unrecognised SpecifiedType leaves this empty, and
                    // nothing is executed for that row.
                    strUpdateSQL = "";

                    // Both target ids must be positive. Otherwise no statement is built and the
                    // row is skipped.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0) {
                        // What is associated with this particular file? Is it an update or add

                        cmd.Parameters.Clear();

                        // Existence is re-checked on every row, not once before the loop. On a
                        // fresh client and year, the first recognised row inserts the record, and
                        // every later row sees a count above 0 and updates that same record. There
                        // is then one record per client and year, built up column by column. If
                        // this check were moved out of the loop, each row would insert its own
                        // record.
                        if (RelateFunctions.GetRecordCount("PTaxRestrictionofReliefs", "where clientid= " + intPTAXClientID.ToString()  + " and ptaxyearid=" + intPTAXYearID.ToString() ) > 0) {
                            // SpecifiedType is compared as a double because some codes are decimal
                            // sub-codes such as 1.1 or 13.4. The text from Access is parsed and
                            // compared with the literal, so "13.4" and 13.4 produce the same
                            // double. Each code maps to exactly one pair of self and spouse
                            // columns. The update branches and the insert branches must map each
                            // code to the same columns.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 10) {
                                // Only the two columns for this code are set. Columns filled by
                                // other codes in earlier rows are left untouched.
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set relintpdaqcompself=@relintpdaqcompself, relintpdaqcompspouse=@relintpdaqcompspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                // Self amount goes to the ...self column and spouse amount to the
                                // ...spouse column. Both are always written, so a blank or zero
                                // spouse amount overwrites any existing spouse value for this
                                // relief.
                                AddDblParameter(cmd, "@relintpdaqcompself", SetDoubleValue(row["AmountSelf"].ToString()));
                                // Example: a row with SpecifiedType "10", AmountSelf "250" and
                                // AmountSpouse "100" sets relintpdaqcompself from the parsed 250
                                // and relintpdaqcompspouse from the parsed 100, on every record
                                // matching the two target ids.
                                AddDblParameter(cmd, "@relintpdaqcompspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // These tests are separate if statements, not an else-if chain, so
                            // every test runs for every row even after one has matched. Because no
                            // code appears twice in the list, at most one branch assigns
                            // strUpdateSQL and adds parameters.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 11) {
                                // Each placeholder in the Set clause must be spelled exactly like
                                // a name passed to AddDblParameter. A mismatch makes SQL Server
                                // reject the statement, and the outer catch then stops every later
                                // row.
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set relintpdaqcompextself=@relintpdaqcompextself, relintpdaqcompextspouse=@relintpdaqcompextspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@relintpdaqcompextself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@relintpdaqcompextspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 12 here and the insert branch for 12 both target
                            // relintpdaqpshipself and relintpdaqpshipspouse, so a value lands in
                            // the same place whether its row creates the record or updates it.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 12) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set relintpdaqpshipself=@relintpdaqpshipself, relintpdaqpshipspouse=@relintpdaqpshipspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@relintpdaqpshipself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@relintpdaqpshipspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: with an existing record, a row of type "17" with amounts
                            // "3000" and "0" sets custhsedblrentself from 3000 and
                            // custhsedblrentspouse from 0, and leaves every other column of that
                            // record as it was.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 17) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set custhsedblrentself=@custhsedblrentself, custhsedblrentspouse=@custhsedblrentspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@custhsedblrentself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@custhsedblrentspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The Where clause names both target ids, so every record sharing that
                            // client and year is updated, not just one. The existence check before
                            // this branch only asks whether the count is above zero.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 20) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set templebardblrentself=@templebardblrentself, templebardblrentspouse=@templebardblrentspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@templebardblrentself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@templebardblrentspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 25 is tested after 20 and before 28. The order of these tests
                            // does not matter, because only one literal can equal the parsed type,
                            // so a new code can be added anywhere in the list.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 25) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set urbrenewdblrentallself=@urbrenewdblrentallself, urbrenewdblrentallspouse=@urbrenewdblrentallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@urbrenewdblrentallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@urbrenewdblrentallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // SetDoubleValue is called afresh in each test rather than once per
                            // row, so the SpecifiedType text is parsed again for every comparison
                            // made against the literals.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 28) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set qualresdblrentallself=@qualresdblrentallself, qualresdblrentallspouse=@qualresdblrentallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@qualresdblrentallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualresdblrentallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // A type 37 row reaches this branch when the record already exists,
                            // either from an earlier import or because an earlier row in this same
                            // loop inserted it.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 37) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set lessorsreliefself=@lessorsreliefself, lessorsreliefspouse=@lessorsreliefspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@lessorsreliefself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@lessorsreliefspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 38 writes clawbackreliefself and clawbackreliefspouse. The
                            // UPDATE puts no condition on their current values, so a matching row
                            // replaces whatever was stored there for this code.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 38) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set clawbackreliefself=@clawbackreliefself, clawbackreliefspouse=@clawbackreliefspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@clawbackreliefself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@clawbackreliefspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // dt holds every relief row for the return, so one call can touch one
                            // column pair for each distinct code found. For type 45 that pair is
                            // investfilmself and investfilmspouse.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 45) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set investfilmself=@investfilmself, investfilmspouse=@investfilmspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@investfilmself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@investfilmspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example sequence on a fresh client and year: a type 46 row inserts
                            // the record with only the sigbuilding pair. A type 47 row then sees a
                            // count of 1 and updates the carryfwdexcessrel pair on that same
                            // record.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 46) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set sigbuildingself=@sigbuildingself, sigbuildingspouse=@sigbuildingspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@sigbuildingself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@sigbuildingspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The bound values are doubles taken from the row's text. Whatever the
                            // Access column held is turned into text by ToString first, and then
                            // parsed by SetDoubleValue.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 47) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set carryfwdexcessrelself=@carryfwdexcessrelself, carryfwdexcessrelspouse=@carryfwdexcessrelspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@carryfwdexcessrelself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@carryfwdexcessrelspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // A database null in AmountSelf or AmountSpouse reaches SetDoubleValue
                            // as an empty string, because DBNull.ToString returns String.Empty.
                            // What gets bound then depends on how SetDoubleValue treats empty
                            // text.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 48) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set besreliefself=@besreliefself, besreliefspouse=@besreliefspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@besreliefself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@besreliefspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 51 and 52 sit side by side but write separate pairs,
                            // donatsport and donatapprovbodies, so a row of one type never clears
                            // the values written by the other.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 51) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set donatsportself=@donatsportself, donatsportspouse=@donatsportspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@donatsportself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@donatsportspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type "51" row with "500" and "0" and a type "52" row with
                            // "200" and "300" leave the record with four donation columns set, two
                            // from each row.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 52) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set donatapprovbodiesself=@donatapprovbodiesself, donatapprovbodiesspouse=@donatapprovbodiesspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@donatapprovbodiesself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@donatapprovbodiesspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 54 is the highest whole code tested. Any larger value, and any
                            // code with no branch, leaves strUpdateSQL empty, and the length check
                            // before execution skips the row.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 54) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set otherurbandblrentself=@otherurbandblrentself, otherurbandblrentspouse=@otherurbandblrentspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@otherurbandblrentself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@otherurbandblrentspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 39 to 44 come after 54 in this list but are still exact
                            // matches. Where they sit in the list has no effect on which branch
                            // runs.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 39) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set repaytaxreflossself=@repaytaxreflossself, repaytaxreflossspouse=@repaytaxreflossspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@repaytaxreflossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@repaytaxreflossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 40 writes the repaytaxreflossext pair, which is distinct from
                            // the repaytaxrefloss pair of code 39, so a return that carries both
                            // codes fills four columns.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 40) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set repaytaxreflossextself=@repaytaxreflossextself, repaytaxreflossextspouse=@repaytaxreflossextspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@repaytaxreflossextself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@repaytaxreflossextspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The statement is only prepared here. Nothing reaches SQL Server
                            // until the shared ExecuteNonQuery, which runs after the id parameters
                            // have been added.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 41) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set carryfwdlossself=@carryfwdlossself, carryfwdlossspouse=@carryfwdlossspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@carryfwdlossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@carryfwdlossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Column names are written into the SQL text directly, not passed as
                            // parameters. Renaming a column in PTaxRestrictionofReliefs means
                            // editing both the UPDATE here and the INSERT for the same code.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 42) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set reliefcaseivlossself=@reliefcaseivlossself, reliefcaseivlossspouse=@reliefcaseivlossspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@reliefcaseivlossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@reliefcaseivlossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // A type 43 row adds exactly two double parameters before the ids, so
                            // the command carries four parameters in total when it executes.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 43) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set reliefcasevlossself=@reliefcasevlossself, reliefcasevlossspouse=@reliefcasevlossspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@reliefcasevlossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@reliefcasevlossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type 44 row with "1200" and "800" runs an UPDATE of
                            // terminallosssself and terminallosssspouse with the parameters
                            // @terminallosssself, @terminallosssspouse, @ClientID and @PTaxYearID.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 44) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set terminallosssself=@terminallosssself, terminallosssspouse=@terminallosssspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@terminallosssself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@terminallosssspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Decimal sub-codes 1.1 to 1.3 are distinct codes from the whole
                            // numbers. A row with type 1 matches none of the branches and writes
                            // nothing.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 1.1) {
                                // Only a parsed value exactly equal to 1.1 selects the
                                // stallionfeeused pair. A value such as 1.15 equals none of 1.1,
                                // 1.2 or 1.3 and falls through every test.
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set stallionfeeusedself=@stallionfeeusedself, stallionfeeusedspouse=@stallionfeeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@stallionfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@stallionfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 1.2 uses the greyhoundfeeused pair, which is separate from the
                            // exprofgreyhoundused pair of code 8, so the two codes never share
                            // columns.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 1.2) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set greyhoundfeeusedself=@greyhoundfeeusedself, greyhoundfeeusedspouse=@greyhoundfeeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@greyhoundfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@greyhoundfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // 1.3 is the last of the 1.x sub-codes handled. A row typed 1.4 would
                            // match no test and write nothing.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 1.3) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set woodlandfeeusedself=@woodlandfeeusedself, woodlandfeeusedspouse=@woodlandfeeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@woodlandfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@woodlandfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Whole code 2 follows the 1.x group. Equality on doubles is exact, so
                            // this branch matches only a parsed value of exactly 2, and not 1.99
                            // or 2.01.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 2) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set expatentusedself=@expatentusedself, expatentusedspouse=@expatentusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@expatentusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@expatentusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 3 and 4 both target exmining columns, but different pairs,
                            // exminingused and exminingusedsec143, so each code keeps its own
                            // amounts.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 3) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exminingusedself=@exminingusedself, exminingusedspouse=@exminingusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exminingusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exminingusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type 4 row with "60" and "40" updates only
                            // exminingusedsec143self and exminingusedsec143spouse. A type 3 row
                            // for the same return updates exminingusedself and exminingusedspouse
                            // separately.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 4) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exminingusedsec143self=@exminingusedsec143self, exminingusedsec143spouse=@exminingusedsec143spouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exminingusedsec143self", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exminingusedsec143spouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 5.1 to 5.5 each map to their own column pair, in the same way
                            // as 1.1 to 1.3.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.1) {
                                // As with plain 1, a row typed plain 5 matches none of 5.1 to 5.5
                                // and is skipped without a write.
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exbookusedself=@exbookusedself, exbookusedspouse=@exbookusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exbookusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exbookusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // For a return that has rows typed 5.1 and 5.2, two separate
                            // statements run, each naming only its own pair, so the order of those
                            // rows in dt does not change the result.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.2) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set explayusedself=@explayusedself, explayusedspouse=@explayusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@explayusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@explayusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The literal 5.3 has no exact binary form, but parsing the text "5.3"
                            // and compiling the literal both round to the same nearest double, so
                            // the equality test still matches.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.3) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exmusicalusedself=@exmusicalusedself, exmusicalusedspouse=@exmusicalusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exmusicalusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exmusicalusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 5.4 is matched here on the update path and again by its twin in
                            // the insert list. Both branches name the expaintingused pair.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.4) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set expaintingusedself=@expaintingusedself, expaintingusedspouse=@expaintingusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@expaintingusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@expaintingusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Branch bodies never read strUpdateSQL, they only overwrite it. A
                            // match here replaces the empty string that was set at the top of the
                            // row.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.5) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exsculptureusedself=@exsculptureusedself, exsculptureusedspouse=@exsculptureusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exsculptureusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exsculptureusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 6 to 9 write the exprofstallfeeused, exprofwoodlandused,
                            // exprofgreyhoundused and exincpatentused pairs, all distinct from the
                            // pairs of codes 1.1 to 2, even where the names look alike.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 6) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exprofstallfeeusedself=@exprofstallfeeusedself, exprofstallfeeusedspouse=@exprofstallfeeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exprofstallfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exprofstallfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // A type 7 row updates exprofwoodlandusedself and
                            // exprofwoodlandusedspouse, while woodlandfeeused belongs to code 1.3,
                            // so the two pairs are written independently.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 7) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exprofwoodlandusedself=@exprofwoodlandusedself, exprofwoodlandusedspouse=@exprofwoodlandusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exprofwoodlandusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exprofwoodlandusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type "8" row with "90" and "10" binds
                            // @exprofgreyhoundusedself from 90 and @exprofgreyhoundusedspouse from
                            // 10.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 8) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exprofgreyhoundusedself=@exprofgreyhoundusedself, exprofgreyhoundusedspouse=@exprofgreyhoundusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exprofgreyhoundusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exprofgreyhoundusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 9 ends the single-digit codes. Codes 10 to 12 were tested at
                            // the top of the list, so every whole code from 2 to 12 except 5 has a
                            // branch.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 9) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set exincpatentusedself=@exincpatentusedself, exincpatentusedspouse=@exincpatentusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@exincpatentusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exincpatentusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 24 and 26 to 36 form a run of capall column pairs. Codes 25
                            // and 28 were handled earlier in the list, which changes nothing
                            // because the tests are independent.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 24) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set carparkcapallself=@carparkcapallself, carparkcapallspouse=@carparkcapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@carparkcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@carparkcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type "26" row with "10000" and "5000" updates
                            // qualresacccapallself and qualresacccapallspouse. A type 27 row in
                            // the same return writes the qualrescapall pair instead.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 26) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set qualresacccapallself=@qualresacccapallself, qualresacccapallspouse=@qualresacccapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@qualresacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualresacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Each update names only its own pair, so a type 27 row never clears
                            // qualresacccapall values written by a type 26 row processed earlier.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 27) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set qualrescapallself=@qualrescapallself, qualrescapallspouse=@qualrescapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@qualrescapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualrescapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 29 fills the qualareasacccapall pair, which no other code in
                            // either list touches.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 29) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set qualareasacccapallself=@qualareasacccapallself, qualareasacccapallspouse=@qualareasacccapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@qualareasacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualareasacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type "30" row with "750" and "750" sets both
                            // overshopcapall columns from 750.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 30) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set overshopcapallself=@overshopcapallself, overshopcapallspouse=@overshopcapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@overshopcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@overshopcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 31 and 32 write qualruralacccapall and qualruralcapall. A
                            // return that holds both codes ends up with both pairs set, each from
                            // its own row.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 31) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set qualruralacccapallself=@qualruralacccapallself, qualruralacccapallspouse=@qualruralacccapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@qualruralacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualruralacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 32) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set qualruralcapallself=@qualruralcapallself, qualruralcapallspouse=@qualruralcapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@qualruralcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualruralcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 33 and 34 write parkridefaccapall and parkrideschcapall, two
                            // separate pairs, so both can be filled for the same client and year.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 33) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set parkridefaccapallself=@parkridefaccapallself, parkridefaccapallspouse=@parkridefaccapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@parkridefaccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@parkridefaccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 34) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set parkrideschcapallself=@parkrideschcapallself, parkrideschcapallspouse=@parkrideschcapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@parkrideschcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@parkrideschcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 35 and 36 write townrenewacccapall and townrenewcapall. As
                            // elsewhere, each is an exact match on its own whole number.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 35) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set townrenewacccapallself=@townrenewacccapallself, townrenewacccapallspouse=@townrenewacccapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@townrenewacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@townrenewacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 36) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set townrenewcapallself=@townrenewcapallself, townrenewcapallspouse=@townrenewcapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@townrenewcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@townrenewcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 49, 50 and 53 are tested here rather than next to 48 and 52.
                            // Their position in the list has no effect on the result.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 49) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set thirdlevelself=@thirdlevelself, thirdlevelspouse=@thirdlevelspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@thirdlevelself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@thirdlevelspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type "50" row with "2000" and "0" updates only
                            // childcareself and childcarespouse on the existing record.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 50) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set childcareself=@childcareself, childcarespouse=@childcarespouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@childcareself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@childcarespouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 53 writes the otherurbanrenewal pair and code 54 writes
                            // otherurbandblrent, so the two codes stay apart even though their
                            // names begin the same way.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 53) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set otherurbanrenewalself=@otherurbanrenewalself, otherurbanrenewalspouse=@otherurbanrenewalspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@otherurbanrenewalself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@otherurbanrenewalspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 13.1 to 13.9 are sub-codes, separate from code 14 below. In
                            // the same way, 15.1 to 15.9 are separate from code 16.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.1) {
                                // Like plain 1 and 5, a row typed exactly 13 has no branch. Only
                                // 13.1 to 13.9, and then 14, are recognised.
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdahotelusedself=@wdahotelusedself, wdahotelusedspouse=@wdahotelusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdahotelusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdahotelusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Each 13.x code maps to a wda pair and each 15.x code to a ba pair
                            // with the same suffix. For example, 13.2 writes wdanursinghomeused
                            // and 15.2 writes banursinghomeused.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.2) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdanursinghomeusedself=@wdanursinghomeusedself, wdanursinghomeusedspouse=@wdanursinghomeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdanursinghomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdanursinghomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type "13.3" row with "4000" and "1000" updates
                            // wdaresidunitusedself and wdaresidunitusedspouse.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.3) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdaresidunitusedself=@wdaresidunitusedself, wdaresidunitusedspouse=@wdaresidunitusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdaresidunitusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaresidunitusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.4) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdaconvalhomeusedself=@wdaconvalhomeusedself, wdaconvalhomeusedspouse=@wdaconvalhomeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdaconvalhomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaconvalhomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 13.5 updates the wdahospitalused pair. The parallel 15.5 branch
                            // further down updates bahospitalused, so a return with both codes
                            // keeps two independent pairs.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.5) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdahospitalusedself=@wdahospitalusedself, wdahospitalusedspouse=@wdahospitalusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdahospitalusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdahospitalusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 13.6 writes wdasportinjclinused. Its ba twin, 15.6, matches
                            // only 15.6 because the two values are different doubles.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.6) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdasportinjclinusedself=@wdasportinjclinusedself, wdasportinjclinusedspouse=@wdasportinjclinusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdasportinjclinusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdasportinjclinusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The parameters for 13.7 are named after the columns they fill.
                            // SqlClient matches parameters by name, so each name here must equal a
                            // placeholder in the Set clause.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.7) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdamentalcareusedself=@wdamentalcareusedself, wdamentalcareusedspouse=@wdamentalcareusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdamentalcareusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdamentalcareusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 13.8 writes wdaspecialpall, while the matching 15.8 branch
                            // writes baspecialball, spelled differently. Each branch uses its own
                            // spelling consistently in both the SQL text and the parameter names.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.8) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdaspecialpallself=@wdaspecialpallself, wdaspecialpallspouse=@wdaspecialpallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdaspecialpallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaspecialpallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // 13.9 is the last wda sub-code. Under ordinary decimal parsing, text
                            // such as "13.10" gives the same value as 13.1 and would land in the
                            // 13.1 branch.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.9) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdaholidaycampusedself=@wdaholidaycampusedself, wdaholidaycampusedspouse=@wdaholidaycampusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdaholidaycampusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaholidaycampusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Whole code 14 sits between the 13.x and 15.x groups and writes
                            // wdaindbuildingused, a pair that no sub-code touches.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 14) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set wdaindbuildingusedself=@wdaindbuildingusedself, wdaindbuildingusedspouse=@wdaindbuildingusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@wdaindbuildingusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaindbuildingusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 15.1 to 15.9 mirror 13.1 to 13.9 one for one, writing ba pairs
                            // instead of wda pairs.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.1) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set bahotelusedself=@bahotelusedself, bahotelusedspouse=@bahotelusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@bahotelusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@bahotelusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.2) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set banursinghomeusedself=@banursinghomeusedself, banursinghomeusedspouse=@banursinghomeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@banursinghomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@banursinghomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.3) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set baresidunitusedself=@baresidunitusedself, baresidunitusedspouse=@baresidunitusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@baresidunitusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baresidunitusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a type "15.4" row with "900" and "100" updates
                            // baconvalhomeusedself and baconvalhomeusedspouse, and leaves the
                            // wdaconvalhomeused pair untouched.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.4) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set baconvalhomeusedself=@baconvalhomeusedself, baconvalhomeusedspouse=@baconvalhomeusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@baconvalhomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baconvalhomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.5) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set bahospitalusedself=@bahospitalusedself, bahospitalusedspouse=@bahospitalusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@bahospitalusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@bahospitalusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 15.6 writes basportinjclinused. If 13.6 and 15.6 both appear
                            // for one return, both run, each as its own UPDATE.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.6) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set basportinjclinusedself=@basportinjclinusedself, basportinjclinusedspouse=@basportinjclinusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@basportinjclinusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@basportinjclinusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.7) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set bamentalcareusedself=@bamentalcareusedself, bamentalcareusedspouse=@bamentalcareusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@bamentalcareusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@bamentalcareusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.8) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set baspecialballself=@baspecialballself, baspecialballspouse=@baspecialballspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@baspecialballself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baspecialballspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // 15.9 closes the ba group. A plain 15 has no branch and writes
                            // nothing.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.9) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set baholidaycampusedself=@baholidaycampusedself, baholidaycampusedspouse=@baholidaycampusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@baholidaycampusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baholidaycampusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 16 writes custhsecapall, which is separate from the
                            // custhsedblrent pair written by code 17 near the top of the list.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 16) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set custhsecapallself=@custhsecapallself, custhsecapallspouse=@custhsecapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@custhsecapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@custhsecapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 18 and 19 write templebaracccapall and templebarcapall, and
                            // code 20 above writes templebardblrent, a third pair with the same
                            // prefix.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 18) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set templebaracccapallself=@templebaracccapallself, templebaracccapallspouse=@templebaracccapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@templebaracccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@templebaracccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 19) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set templebarcapallself=@templebarcapallself, templebarcapallspouse=@templebarcapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@templebarcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@templebarcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 21 and 22 write urbrenewacccapall and urbrenewcapallused, both
                            // separate from the urbrenewdblrentall pair of code 25.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 21) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set urbrenewacccapallself=@urbrenewacccapallself, urbrenewacccapallspouse=@urbrenewacccapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@urbrenewacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@urbrenewacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 22) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set urbrenewcapallusedself=@urbrenewcapallusedself, urbrenewcapallusedspouse=@urbrenewcapallusedspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@urbrenewcapallusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@urbrenewcapallusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 23 is the last test on the update path. After it, strUpdateSQL
                            // holds either one UPDATE or the empty string set at the top of the
                            // row.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 23) {
                                strUpdateSQL = "Update PTaxRestrictionofReliefs Set entareacapallself=@entareacapallself, entareacapallspouse=@entareacapallspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                AddDblParameter(cmd, "@entareacapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                // If the same SpecifiedType appears in several Access rows for
                                // this return, each row overwrites the same two columns, and the
                                // last row read wins.
                                AddDblParameter(cmd, "@entareacapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                        } else {
                            // If no data exists for this client for this year, set it up. Just do it

                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 10) {
                                // The trailing SELECT @@Identity returns the new id, but
                                // ExecuteNonQuery discards result sets, so the id is not used
                                // here.
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,relintpdaqcompself,relintpdaqcompspouse) Values (@ClientID,@PTaxYearID,@relintpdaqcompself, @relintpdaqcompspouse) Select @@Identity as ID ";
                                // Example: on a fresh client and year, a type "10" row with "250"
                                // and "100" creates a record holding ClientID, PTaxYearID,
                                // relintpdaqcompself and relintpdaqcompspouse. Every other column
                                // takes whatever the table gives it when no value is supplied.
                                AddDblParameter(cmd, "@relintpdaqcompself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@relintpdaqcompspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // No columns other than the ids and this pair are listed, so the first
                            // recognised row alone decides which relief columns the new record
                            // starts with. Later rows fill the rest by update.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 11) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,relintpdaqcompextself,relintpdaqcompextspouse) Values(@ClientID,@PTaxYearID,@relintpdaqcompextself, @relintpdaqcompextspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@relintpdaqcompextself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@relintpdaqcompextspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The INSERT and the SELECT are sent as one batch. ExecuteNonQuery
                            // runs both statements but returns only the affected-row count.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 12) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,relintpdaqpshipself,relintpdaqpshipspouse) Values (@ClientID,@PTaxYearID,@relintpdaqpshipself,@relintpdaqpshipspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@relintpdaqpshipself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@relintpdaqpshipspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: if the first row read is type "17" with "3000" and "0", it
                            // inserts the record with the custhsedblrent pair. A following type
                            // "16" row then finds a count of 1 and takes the update branch for
                            // custhsecapall.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 17) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,custhsedblrentself,custhsedblrentspouse) Values (@ClientID,@PTaxYearID,@custhsedblrentself,@custhsedblrentspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@custhsedblrentself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@custhsedblrentspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Reaching this list means GetRecordCount did not return a count above
                            // zero for the target ids, so only the first recognised row of a fresh
                            // client and year runs an INSERT.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 20) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,templebardblrentself,templebardblrentspouse) Values (@ClientID,@PTaxYearID,@templebardblrentself,@templebardblrentspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@templebardblrentself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@templebardblrentspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // If a row with an unrecognised code comes first, it inserts nothing
                            // and the count stays zero. The next recognised row is then the one
                            // that inserts.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 25) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,urbrenewdblrentallself,urbrenewdblrentallspouse) Values (@ClientID,@PTaxYearID,@urbrenewdblrentallself,@urbrenewdblrentallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@urbrenewdblrentallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@urbrenewdblrentallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The id parameters added after this block also feed the Values list,
                            // so the INSERT needs no ids of its own in this branch.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 28) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,qualresdblrentallself,qualresdblrentallspouse) Values (@ClientID,@PTaxYearID,@qualresdblrentallself,@qualresdblrentallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@qualresdblrentallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualresdblrentallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The column list and the Values list are paired by position. That
                            // pairing, not the parameter names, decides which value lands in which
                            // column.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 37) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,lessorsreliefself,lessorsreliefspouse) Values (@ClientID,@PTaxYearID,@lessorsreliefself,@lessorsreliefspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@lessorsreliefself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@lessorsreliefspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: if code 38 comes first with "150" and "0", it creates the
                            // record with clawbackreliefself from 150 and clawbackreliefspouse
                            // from 0.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 38) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,clawbackreliefself,clawbackreliefspouse) Values (@ClientID,@PTaxYearID,@clawbackreliefself,@clawbackreliefspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@clawbackreliefself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@clawbackreliefspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The Access query has no ORDER BY, so which row inserts depends on
                            // the order Jet returns the rows. The finished record holds the same
                            // values either way, except where a code repeats, because later rows
                            // update the columns they own.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 45) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,investfilmself,investfilmspouse) Values (@ClientID,@PTaxYearID,@investfilmself,@investfilmspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@investfilmself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@investfilmspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Parameters added here are cleared at the start of the next row, so a
                            // later update for another code never carries @sigbuildingself with
                            // it.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 46) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,sigbuildingself,sigbuildingspouse) Values (@ClientID,@PTaxYearID,@sigbuildingself,@sigbuildingspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@sigbuildingself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@sigbuildingspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // On this path code 47 writes the same two values into the same two
                            // columns as the update branch would. Only the form of the statement
                            // differs.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 47) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,carryfwdexcessrelself,carryfwdexcessrelspouse) Values (@ClientID,@PTaxYearID,@carryfwdexcessrelself,@carryfwdexcessrelspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@carryfwdexcessrelself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@carryfwdexcessrelspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: a fresh return whose only row is type "48" with "80" and
                            // "20" ends with one record holding ClientID, PTaxYearID,
                            // besreliefself and besreliefspouse.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 48) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,besreliefself,besreliefspouse) Values (@ClientID,@PTaxYearID,@besreliefself,@besreliefspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@besreliefself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@besreliefspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The insert list follows the update list in the same order as well as
                            // with the same codes, so the two lists can be compared branch by
                            // branch.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 51) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,donatsportself,donatsportspouse) Values (@ClientID,@PTaxYearID,@donatsportself,@donatsportspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@donatsportself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@donatsportspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 52) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,donatapprovbodiesself,donatapprovbodiesspouse) Values (@ClientID,@PTaxYearID,@donatapprovbodiesself,@donatapprovbodiesspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@donatapprovbodiesself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@donatapprovbodiesspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 54 inserts the otherurbandblrent pair. As on the update path, a
                            // code without a branch leaves strUpdateSQL empty and nothing is
                            // inserted for that row.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 54) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,otherurbandblrentself,otherurbandblrentspouse) Values (@ClientID,@PTaxYearID,@otherurbandblrentself,@otherurbandblrentspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@otherurbandblrentself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@otherurbandblrentspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 39 to 44 on this path each create the record with a single
                            // loss pair. Any other loss codes for the return arrive afterwards as
                            // updates.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 39) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,repaytaxreflossself,repaytaxreflossspouse) Values (@ClientID,@PTaxYearID,@repaytaxreflossself,@repaytaxreflossspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@repaytaxreflossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@repaytaxreflossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 40) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,repaytaxreflossextself,repaytaxreflossextspouse) Values (@ClientID,@PTaxYearID,@repaytaxreflossextself,@repaytaxreflossextspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@repaytaxreflossextself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@repaytaxreflossextspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 41) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,carryfwdlossself,carryfwdlossspouse) Values (@ClientID,@PTaxYearID,@carryfwdlossself,@carryfwdlossspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@carryfwdlossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@carryfwdlossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: if the first row is type "42" with "5000" and "0", it
                            // inserts reliefcaseivlossself and reliefcaseivlossspouse along with
                            // the ids.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 42) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,reliefcaseivlossself,reliefcaseivlossspouse) Values (@ClientID,@PTaxYearID,@reliefcaseivlossself,@reliefcaseivlossspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@reliefcaseivlossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@reliefcaseivlossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 43) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,reliefcasevlossself,reliefcasevlossspouse) Values (@ClientID,@PTaxYearID,@reliefcasevlossself,@reliefcasevlossspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@reliefcasevlossself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@reliefcasevlossspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 44 uses the terminallosss spelling, the same as the update
                            // path. Both statements name the same two columns, so the spelling
                            // must stay identical in each.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 44) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,terminallosssself,terminallosssspouse) Values (@ClientID,@PTaxYearID,@terminallosssself,@terminallosssspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@terminallosssself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@terminallosssspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // These insert branches use the same code-to-column mapping as the
                            // update branches above. A code added to one list must be added to the
                            // other, or it would be written on only one of the two paths.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 1.1) {
                                // Sub-codes 1.1 to 1.3 insert the same pairs that the update
                                // branches use. A plain 1 still writes nothing on this path.
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,stallionfeeusedself,stallionfeeusedspouse) Values (@ClientID,@PTaxYearID,@stallionfeeusedself,@stallionfeeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@stallionfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@stallionfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: if the first row is "1.2" with "700" and "0", it creates
                            // the record with the greyhoundfeeused pair and the ids.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 1.2) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,greyhoundfeeusedself,greyhoundfeeusedspouse) Values (@ClientID,@PTaxYearID,@greyhoundfeeusedself,@greyhoundfeeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@greyhoundfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@greyhoundfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 1.3) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,woodlandfeeusedself,woodlandfeeusedspouse) Values (@ClientID,@PTaxYearID,@woodlandfeeusedself,@woodlandfeeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@woodlandfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@woodlandfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }

                            // Code 2 inserts the expatentused pair. Each branch assigns
                            // strUpdateSQL outright, so the empty string set at the top of the row
                            // is replaced only on a match.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 2) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,expatentusedself,expatentusedspouse) Values (@ClientID,@PTaxYearID,@expatentusedself,@expatentusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@expatentusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@expatentusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 3 and 4 insert separate exmining pairs. The other pair stays
                            // at the table's value until a row with the other code updates it.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 3) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exminingusedself,exminingusedspouse) Values (@ClientID,@PTaxYearID,@exminingusedself,@exminingusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exminingusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exminingusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 4) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exminingusedsec143self,exminingusedsec143spouse) Values (@ClientID,@PTaxYearID,@exminingusedsec143self,@exminingusedsec143spouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exminingusedsec143self", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exminingusedsec143spouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // The 5.x sub-codes insert their pairs in the same way. A plain 5
                            // leaves the row unwritten on this path as well.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.1) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exbookusedself,exbookusedspouse) Values (@ClientID,@PTaxYearID,@exbookusedself,@exbookusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exbookusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exbookusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.2) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,explayusedself,explayusedspouse) Values (@ClientID,@PTaxYearID,@explayusedself,@explayusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@explayusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@explayusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.3) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exmusicalusedself,exmusicalusedspouse) Values (@ClientID,@PTaxYearID,@exmusicalusedself,@exmusicalusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exmusicalusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exmusicalusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.4) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,expaintingusedself,expaintingusedspouse) Values (@ClientID,@PTaxYearID,@expaintingusedself,@expaintingusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@expaintingusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@expaintingusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 5.5) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exsculptureusedself,exsculptureusedspouse) Values (@ClientID,@PTaxYearID,@exsculptureusedself,@exsculptureusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exsculptureusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exsculptureusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 6 to 9 insert the exprof and exinc pairs. After one of them
                            // creates the record, the rest of the return's rows go through the
                            // update list.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 6) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exprofstallfeeusedself,exprofstallfeeusedspouse) Values (@ClientID,@PTaxYearID,@exprofstallfeeusedself,@exprofstallfeeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exprofstallfeeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exprofstallfeeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 7) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exprofwoodlandusedself,exprofwoodlandusedspouse) Values (@ClientID,@PTaxYearID,@exprofwoodlandusedself,@exprofwoodlandusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exprofwoodlandusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exprofwoodlandusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 8) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exprofgreyhoundusedself,exprofgreyhoundusedspouse) Values (@ClientID,@PTaxYearID,@exprofgreyhoundusedself,@exprofgreyhoundusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exprofgreyhoundusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exprofgreyhoundusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 9) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,exincpatentusedself,exincpatentusedspouse) Values (@ClientID,@PTaxYearID,@exincpatentusedself,@exincpatentusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@exincpatentusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@exincpatentusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 24 and 26 to 36 insert their capall pairs here. Each branch
                            // lists exactly two relief columns besides the ids.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 24) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,carparkcapallself,carparkcapallspouse) Values (@ClientID,@PTaxYearID,@carparkcapallself,@carparkcapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@carparkcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@carparkcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 26) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,qualresacccapallself,qualresacccapallspouse) Values (@ClientID,@PTaxYearID,@qualresacccapallself,@qualresacccapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@qualresacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualresacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 27) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,qualrescapallself,qualrescapallspouse) Values (@ClientID,@PTaxYearID,@qualrescapallself,@qualrescapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@qualrescapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualrescapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: if the first row is type "29" with "1200" and "0", it
                            // inserts qualareasacccapallself and qualareasacccapallspouse along
                            // with the ids.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 29) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,qualareasacccapallself,qualareasacccapallspouse) Values (@ClientID,@PTaxYearID,@qualareasacccapallself,@qualareasacccapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@qualareasacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualareasacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 30) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,overshopcapallself,overshopcapallspouse) Values (@ClientID,@PTaxYearID,@overshopcapallself,@overshopcapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@overshopcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@overshopcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 31) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,qualruralacccapallself,qualruralacccapallspouse) Values (@ClientID,@PTaxYearID,@qualruralacccapallself,@qualruralacccapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@qualruralacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualruralacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 32) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,qualruralcapallself,qualruralcapallspouse) Values (@ClientID,@PTaxYearID,@qualruralcapallself,@qualruralcapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@qualruralcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@qualruralcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 33) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,parkridefaccapallself,parkridefaccapallspouse) Values (@ClientID,@PTaxYearID,@parkridefaccapallself,@parkridefaccapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@parkridefaccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@parkridefaccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 34) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,parkrideschcapallself,parkrideschcapallspouse) Values (@ClientID,@PTaxYearID,@parkrideschcapallself,@parkrideschcapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@parkrideschcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@parkrideschcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 35) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,townrenewacccapallself,townrenewacccapallspouse) Values (@ClientID,@PTaxYearID,@townrenewacccapallself,@townrenewacccapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@townrenewacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@townrenewacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 36) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,townrenewcapallself,townrenewcapallspouse) Values (@ClientID,@PTaxYearID,@townrenewcapallself,@townrenewcapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@townrenewcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@townrenewcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 49, 50 and 53 follow the same pattern as on the update path.
                            // Each inserts only its own pair.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 49) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,thirdlevelself,thirdlevelspouse) Values (@ClientID,@PTaxYearID,@thirdlevelself,@thirdlevelspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@thirdlevelself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@thirdlevelspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 50) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,childcareself,childcarespouse) Values (@ClientID,@PTaxYearID,@childcareself,@childcarespouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@childcareself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@childcarespouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 53) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,otherurbanrenewalself,otherurbanrenewalspouse) Values (@ClientID,@PTaxYearID,@otherurbanrenewalself,@otherurbanrenewalspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@otherurbanrenewalself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@otherurbanrenewalspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 13.1 inserts the wdahotelused pair. A later 15.1 row for the
                            // same return then updates bahotelused on that same record.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.1) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdahotelusedself,wdahotelusedspouse) Values (@ClientID,@PTaxYearID,@wdahotelusedself,@wdahotelusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdahotelusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdahotelusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.2) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdanursinghomeusedself,wdanursinghomeusedspouse) Values (@ClientID,@PTaxYearID,@wdanursinghomeusedself,@wdanursinghomeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdanursinghomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdanursinghomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.3) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdaresidunitusedself,wdaresidunitusedspouse) Values (@ClientID,@PTaxYearID,@wdaresidunitusedself,@wdaresidunitusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdaresidunitusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaresidunitusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.4) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdaconvalhomeusedself,wdaconvalhomeusedspouse) Values (@ClientID,@PTaxYearID,@wdaconvalhomeusedself,@wdaconvalhomeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdaconvalhomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaconvalhomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.5) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdahospitalusedself,wdahospitalusedspouse) Values (@ClientID,@PTaxYearID,@wdahospitalusedself,@wdahospitalusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdahospitalusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdahospitalusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 13.6 creates the record with the wdasportinjclinused pair. Its
                            // twin on the update path names the same two columns.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.6) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdasportinjclinusedself,wdasportinjclinusedspouse) Values (@ClientID,@PTaxYearID,@wdasportinjclinusedself,@wdasportinjclinusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdasportinjclinusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdasportinjclinusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.7) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdamentalcareusedself,wdamentalcareusedspouse) Values (@ClientID,@PTaxYearID,@wdamentalcareusedself,@wdamentalcareusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdamentalcareusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdamentalcareusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.8) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdaspecialpallself,wdaspecialpallspouse) Values (@ClientID,@PTaxYearID,@wdaspecialpallself,@wdaspecialpallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdaspecialpallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaspecialpallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 13.9) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdaholidaycampusedself,wdaholidaycampusedspouse) Values (@ClientID,@PTaxYearID,@wdaholidaycampusedself,@wdaholidaycampusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdaholidaycampusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaholidaycampusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 14 inserts the wdaindbuildingused pair, which sits between the
                            // 13.x and 15.x groups, as it does on the update path.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 14) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,wdaindbuildingusedself,wdaindbuildingusedspouse) Values (@ClientID,@PTaxYearID,@wdaindbuildingusedself,@wdaindbuildingusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@wdaindbuildingusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@wdaindbuildingusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 15.1 to 15.9 insert the ba pairs, one for one with the update
                            // branches above.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.1) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,bahotelusedself,bahotelusedspouse) Values (@ClientID,@PTaxYearID,@bahotelusedself,@bahotelusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@bahotelusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@bahotelusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.2) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,banursinghomeusedself,banursinghomeusedspouse) Values (@ClientID,@PTaxYearID,@banursinghomeusedself,@banursinghomeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@banursinghomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@banursinghomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.3) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,baresidunitusedself,baresidunitusedspouse) Values (@ClientID,@PTaxYearID,@baresidunitusedself,@baresidunitusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@baresidunitusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baresidunitusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.4) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,baconvalhomeusedself,baconvalhomeusedspouse) Values (@ClientID,@PTaxYearID,@baconvalhomeusedself,@baconvalhomeusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@baconvalhomeusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baconvalhomeusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Example: if the first row is "15.5" with "300" and "300", it creates
                            // the record with bahospitalusedself and bahospitalusedspouse, both
                            // from 300.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.5) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,bahospitalusedself,bahospitalusedspouse) Values (@ClientID,@PTaxYearID,@bahospitalusedself,@bahospitalusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@bahospitalusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@bahospitalusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.6) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,basportinjclinusedself,basportinjclinusedspouse) Values (@ClientID,@PTaxYearID,@basportinjclinusedself,@basportinjclinusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@basportinjclinusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@basportinjclinusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.7) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,bamentalcareusedself,bamentalcareusedspouse) Values (@ClientID,@PTaxYearID,@bamentalcareusedself,@bamentalcareusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@bamentalcareusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@bamentalcareusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.8) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,baspecialballself,baspecialballspouse) Values (@ClientID,@PTaxYearID,@baspecialballself,@baspecialballspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@baspecialballself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baspecialballspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 15.9) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,baholidaycampusedself,baholidaycampusedspouse) Values (@ClientID,@PTaxYearID,@baholidaycampusedself,@baholidaycampusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@baholidaycampusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@baholidaycampusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 16 inserts custhsecapall. Code 17, tested near the top of this
                            // list, inserts custhsedblrent instead.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 16) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,custhsecapallself,custhsecapallspouse) Values (@ClientID,@PTaxYearID,@custhsecapallself,@custhsecapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@custhsecapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@custhsecapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 18 and 19 insert the templebaracccapall and templebarcapall
                            // pairs respectively.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 18) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,templebaracccapallself,templebaracccapallspouse) Values (@ClientID,@PTaxYearID,@templebaracccapallself,@templebaracccapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@templebaracccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@templebaracccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 19) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,templebarcapallself,templebarcapallspouse) Values (@ClientID,@PTaxYearID,@templebarcapallself,@templebarcapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@templebarcapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@templebarcapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Codes 21 and 22 insert the urbrenewacccapall and urbrenewcapallused
                            // pairs.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 21) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,urbrenewacccapallself,urbrenewacccapallspouse) Values (@ClientID,@PTaxYearID,@urbrenewacccapallself,@urbrenewacccapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@urbrenewacccapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@urbrenewacccapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 22) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,urbrenewcapallusedself,urbrenewcapallusedspouse) Values (@ClientID,@PTaxYearID,@urbrenewcapallusedself,@urbrenewcapallusedspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@urbrenewcapallusedself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@urbrenewcapallusedspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                            // Code 23 is the last test on the insert path. From here both paths
                            // join to add the id parameters and execute.
                            if (SetDoubleValue(row["SpecifiedType"].ToString()) == 23) {
                                strUpdateSQL = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,entareacapallself,entareacapallspouse) Values (@ClientID,@PTaxYearID,@entareacapallself,@entareacapallspouse) Select @@Identity as ID ";
                                AddDblParameter(cmd, "@entareacapallself", SetDoubleValue(row["AmountSelf"].ToString()));
                                AddDblParameter(cmd, "@entareacapallspouse", SetDoubleValue(row["AmountSpouse"].ToString()));
                            }
                        }

                        // The id parameters are added after the type-specific ones. SqlClient
                        // binds parameters by name, so their order does not matter. They are added
                        // even when no statement was chosen, and are cleared at the start of the
                        // next row.
                        AddIntParameter(cmd, "@ClientID", intPTAXClientID);
                        // intPTAXYearID, like intPTAXClientID, is a member of the form rather than
                        // an argument. The intTaxYear passed in is used only to read from Access.
                        AddIntParameter(cmd, "@PTaxYearID", intPTAXYearID);
                        // Both the UPDATE and the INSERT texts use @ClientID and @PTaxYearID, so
                        // these two parameters serve either path.
                        cmd.CommandText = strUpdateSQL;
                        // An empty string means the SpecifiedType matched no known code. Executing
                        // an empty command would throw and end the loop for all remaining rows.
                        if (strUpdateSQL.Trim().Length > 0) {
                            // The affected-row count returned here is not read, so an UPDATE that
                            // matches no record and one that matches a record look the same to
                            // this method.
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            } catch (Exception e) {
                // Only e.Message is logged, so the log line does not say which row was being
                // written when the failure happened.
                WriteToLogFile("Specified Reliefs import failed: " + e.Message);
            } finally {
                // The command is disposed before the connection is closed. Both checks cover a
                // failure that happened before the object was created.
                if (cmd != null) {
                    cmd.Dispose();
                }
                if (cnn != null) {
                    // The connection opened above is closed here whether the loop finished or
                    // stopped on an exception.
                    cnn.Close();
                }
            }

            // A failure is written to the import log; the same value is returned either way.
            return 0;
        }
    }
}
