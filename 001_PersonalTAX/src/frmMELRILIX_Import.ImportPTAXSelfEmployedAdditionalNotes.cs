/*
 * Copies self-employed trade notes and Irish rental income figures for one client and tax year
 * from an Access database, read through the Jet OLE DB provider at the path in
 * strMELRILIXConnection, into the SQL Server tables reached through BriteRel.ConnectionString.
 * Both methods work in two phases: first they fill a DataTable from Access and close that
 * connection, then they open one SqlConnection and reuse a single SqlCommand, clearing its
 * parameters before each statement. Rows are written only while the form's intPTAXClientID and
 * intPTAXYearID fields are both positive, so those fields must be set before either method is
 * called. Each method catches its own exceptions and returns 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmMELRILIX_Import.
    /// </summary>
    public partial class frmMELRILIX_Import : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Writes each trade's account notes into the additionalnotetext column of the matching
        /// PTaxSelfEmployedIncome row. The row is matched on client, year and a trade number made
        /// by counting distinct TradeId values in TradeId order, starting at 1. The method only
        /// updates, so if no row carries that Tradeno the statement changes nothing. Several notes
        /// of one trade are joined with CR LF, and the first note of a trade replaces whatever text
        /// was stored before.
        /// </summary>
        private int ImportPTAXSelfEmployedAdditionalNotes(int intMELRILIXClientID, int intTaxYear)
        {
            //MELRILIX Trade Table
            string strOLEDBConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            // The LEFT JOINs keep every trade of the return even when it has no accounts or no
            // notes, and such rows come back with NoteAccountsId null. A trade with several notes
            // yields one row per note.
            string strOLEDBsql = " SELECT Trade.TradeId,TaxReturn.ClientId, TaxReturn.Taxyear, TradeAccountsNote.NoteType, TradeAccountsNote.NoteText, TradeAccountsNote.TradeAccountsId AS NoteAccountsId  ";
            strOLEDBsql += " FROM ((TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId) LEFT JOIN TradeAccounts ON Trade.TradeId = TradeAccounts.TradeId) LEFT JOIN TradeAccountsNote ON TradeAccounts.TradeAccountsId = TradeAccountsNote.TradeAccountsId  ";
            // Ordering by TradeID keeps all rows of one trade together, which the counter and the
            // append test in the loop depend on: rows of one trade split by another trade would be
            // numbered as two trades.
            strOLEDBsql += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + " order by Trade.TradeID ";

            OleDbConnection accessConnection = null;
            OleDbDataAdapter myOleDbDataAdapter_Access = null;
            DataTable myDataTable_Access = new DataTable();
            // If the Access read throws, the message is kept only in strErr and the table stays
            // empty, so the second phase still runs but its loop writes nothing.
            try
            {
                accessConnection = new OleDbConnection(strOLEDBConnString);
                myOleDbDataAdapter_Access = new OleDbDataAdapter();
                myOleDbDataAdapter_Access.SelectCommand = new OleDbCommand(strOLEDBsql, accessConnection);
                myOleDbDataAdapter_Access.Fill(myDataTable_Access);
            }
            catch (Exception err)
            {
                String strErr = err.Message;
            }
            finally
            {
                // The Access connection is closed in finally before the SQL phase starts, whether
                // or not Fill succeeded.
                if (myOleDbDataAdapter_Access != null)
                    myOleDbDataAdapter_Access.Dispose();
                if (accessConnection != null)
                    accessConnection.Close();
            }


            SqlConnection connection = null;
            SqlCommand myCommand = null;
            string strSQL = "";
            // intTradeID holds the TradeId of the current trade, intTradeCounter is the 1-based
            // trade number sent as Tradeno, and intNoteTradeID is the trade that last wrote a
            // note; all start at 0.
            int intTradeCounter = 0,intTradeID=0,intNoteTradeID=0;
            try
            {
                connection = new SqlConnection(BriteRel.ConnectionString);
                connection.Open();
                myCommand = new SqlCommand();
                myCommand.Connection = connection;

                foreach (DataRow myRow in myDataTable_Access.Rows)
                {
                    // The guard is tested on each row but depends only on fields, so if either ID
                    // is not positive, every row is skipped.
                    if ((intPTAXClientID > 0) && (intPTAXYearID > 0))
                    {

                        //-------- SelfEmployedIncome additional note 
                        bool blnAppendNote = SetIntegerValue(myRow["TradeId"]) == intNoteTradeID;
                        // blnAppendNote is worked out before intNoteTradeID moves, so it is true
                        // only when the previous note written belonged to this same trade. Trace
                        // for the rows (TradeId 5, note A), (5, note B), (7, no note), (9, note
                        // C): row 1 sets Tradeno 1 to A; row 2 appends, giving A, CR LF, B; row 3
                        // raises the counter to 2 and skips; row 4 becomes trade 3 and replaces
                        // its text with C.
                        if (SetIntegerValue(myRow["TradeId"]) != intTradeID)
                        {
                            intTradeID = SetIntegerValue(myRow["TradeId"]);
                            intTradeCounter++;
                        }
                        // A trade with no note still takes its number, but writes nothing.
                        if (myRow["NoteAccountsId"] == DBNull.Value)
                        {
                            continue;
                        }
                        // This is recorded only when a note is actually written. So when a trade's
                        // first row has no note and a later row does, that later note still
                        // replaces the stored text instead of appending to it.
                        intNoteTradeID = intTradeID;

                        // The append form joins the texts inside SQL Server, so the earlier text
                        // is kept there and only the new note travels as a parameter.
                        strSQL = " Update PTaxSelfEmployedIncome set additionalnotetext=" + (blnAppendNote ? "additionalnotetext + CHAR(13) + CHAR(10) + " : "") + "@additionalnotetext Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";

                        myCommand.Parameters.Clear();
                        myCommand.CommandText = strSQL;
                        AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                        AddIntParameter(myCommand, "@Tradeno", intTradeCounter);
                        string strnotetext = SetString(myRow["NoteText"]);
                        // NUL characters are stripped and surrounding whitespace trimmed before
                        // the text is sent.
                        strnotetext = strnotetext.Replace("\0", "");
                        strnotetext = strnotetext.Trim();
                        AddCharParameter(myCommand, "@additionalnotetext", strnotetext);
                        myCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception err)
            {
                // An error stops the remaining rows. Updates already executed stay in place, since
                // no transaction wraps them.
                String strErr = err.Message;
            }
            finally
            {
                if (myCommand != null)
                    myCommand.Dispose();
                if (connection != null)
                    connection.Close();
            }

            // Returns 0 whether or not any step failed.
            return 0;
        }

        /// <summary>
        /// Adds each Access RentalIncome row for the client and year into the single
        /// PTaxIrishRentalIncome row for the PTAX client and year. SelfOrSpouse chooses the
        /// columns: 0 selects the self columns and any other value the spouse columns. It then sets
        /// the rent-a-room flag in PTaxExemptIncome and raises the property counts. The first row
        /// inserts the target row when none exists, and later rows find it and update it. Because
        /// updates add to the stored totals, running this twice for the same year adds the amounts
        /// twice.
        /// </summary>
        private int ImportPTAXIrishRentalIncomeCapAllowTaxRelief(
        int intMELRILIXClientID, int intTaxYear)
        {
            string strOLEDBConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            // Only returns that have rental rows come back. With no rental income the table is
            // empty, and only the two property count updates run, each adding 0.
            string strOLEDBsql = "SELECT TaxReturn.ClientId, TaxReturn.Taxyear, RentalIncome.SourceRef, RentalIncome.SelfOrSpouse, RentalIncome.Address, RentalIncome.RentARoom, RentalIncome.GrossRents, RentalIncome.CapitalAllowances, RentalIncome.CapitalAllowancesBFwd,  ";
            strOLEDBsql += "RentalIncome.OffsetUnusedCAS409A, RentalIncome.OffsetUnusedCANonS409A, RentalIncome.LossesBFwd, RentalIncome.Acreage, RentalIncome.Clawback, RentalIncome.ResidentialLetting, RentalIncome.PRTBRegistered, RentalIncome.CapitalAllowancesBFwd_SPR, ";
            strOLEDBsql += "RentalIncome.CapitalAllowancesBFwd_OPR, RentalIncome.CapitalAllowances_SPR, RentalIncome.CapitalAllowances_OPR, RentalIncome.OffsetUnusedCAS409A_SPR, RentalIncome.OffsetUnusedCAS409A_OPR, RentalIncome.OffsetUnusedCANonS409A_SPR, ";
            strOLEDBsql += "RentalIncome.OffsetUnusedCANonS409A_OPR, RentalIncome.LossesBFwd_Arising ";
            strOLEDBsql += "FROM TaxReturn INNER JOIN RentalIncome ON TaxReturn.TaxReturnId = RentalIncome.TaxReturnId ";
            // No ORDER BY is used. Order matters only for the columns that the last row
            // overwrites.
            strOLEDBsql += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection accessConnection = null;
            OleDbDataAdapter myOleDbDataAdapter_Access = null;

            DataTable myDataTable_Access = new DataTable();
            try
            {
                accessConnection = new OleDbConnection(strOLEDBConnString);
                myOleDbDataAdapter_Access = new OleDbDataAdapter();
                myOleDbDataAdapter_Access.SelectCommand = new OleDbCommand(strOLEDBsql, accessConnection);
                myOleDbDataAdapter_Access.Fill(myDataTable_Access);
            }
            catch (Exception err)
            {
                String strErr = err.Message;
            }
            finally
            {
                if (myOleDbDataAdapter_Access != null)
                    myOleDbDataAdapter_Access.Dispose();
                if (accessConnection != null)
                    accessConnection.Close();
            }


            SqlConnection connection = null;
            SqlCommand myCommand = null;
            string strSQL = "";
            // These count the self and spouse rows written, and they are applied once after the
            // loop.
            int intPropertyCounter = 0, intPropertyCounterSpouse = 0;
            try
            {
                connection = new SqlConnection(BriteRel.ConnectionString);
                connection.Open();
                myCommand = new SqlCommand();
                myCommand.Connection = connection;
                foreach (DataRow dr in myDataTable_Access.Rows)
                {
                    if ((intPTAXClientID > 0) && (intPTAXYearID > 0))
                    {

                        // Existence is re-checked on every row, so after the first row inserts,
                        // later rows of either person take the update branch. Example: self rents
                        // of 1000 then 500 give an insert of 1000 followed by an update to 1500.
                        if (RelateFunctions.GetRecordCount("PTaxIrishRentalIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                            {
                                // The money, loss, capital and acreage columns add to what is
                                // stored. The residential letting and claim flags and the eight
                                // special relief capital columns are overwritten with the current
                                // row's values.
                                strSQL = " Update PTaxIrishRentalIncome set sectionrestrictionself=sectionrestrictionself+@sectionrestrictionself, ";
                                strSQL += " sectionnorestrictionself=sectionnorestrictionself+@sectionnorestrictionself, lossself=lossself+@lossself, capitalselfa=capitalselfa+@capitalselfa, ";
                                strSQL += " capitalselfB=capitalselfB+@capitalselfB, rentself=rentself+@rentself, restenanciesactself=@restenanciesactself, ";
                                strSQL += " claimpropertyself=@claimpropertyself, noacreage=noacreage+@noacreage " +
                                    " , specreliefcapselfA = @specreliefcapselfA , otherspecreliefcapselfA = @otherspecreliefcapselfA , specreliefcapselfB =@specreliefcapselfB ,otherspecreliefcapselfB =@otherspecreliefcapselfB " +
                                    ",norestrictionspecreliefcapself =@norestrictionspecreliefcapself ,norestrictionotherspecreliefcapself =@norestrictionotherspecreliefcapself " +
                                    ",restrictionspecreliefcapself =@restrictionspecreliefcapself ,restrictionotherspecreliefcapself =@restrictionotherspecreliefcapself " +
                                    ",lossspecreliefself = lossspecreliefself + @lossspecreliefself " +
                                    " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                            }
                            else
                            {

                                // For spouse, the amounts accumulate across properties as for
                                // self. The flags and special relief columns take the last
                                // property's value.
                                strSQL = " Update PTaxIrishRentalIncome set sectionrestrictionspouse=sectionrestrictionspouse+@sectionrestrictionspouse, ";
                                strSQL += " sectionnorestrictionspouse=sectionnorestrictionspouse+@sectionnorestrictionspouse, lossspouse=lossspouse+@lossspouse, capitalspousea=capitalspousea+@capitalspousea, ";
                                strSQL += " capitalspouseB= capitalspouseB + @capitalspouseB, rentspouse=rentspouse + @rentspouse, restenanciesactspouse=@restenanciesactspouse, ";
                                strSQL += " claimpropertyspouse=@claimpropertyspouse, noaceragespouse=noaceragespouse+@noaceragespouse "+
                                    ",specreliefcapspouseA =@specreliefcapspouseA , otherspecreliefcapspouseA =@otherspecreliefcapspouseA , specreliefcapspouseB =@specreliefcapspouseB , otherspecreliefcapspouseB =@otherspecreliefcapspouseB "+
                                    ", norestrictionspecreliefcapspouse =@norestrictionspecreliefcapspouse , norestrictionotherspecreliefcapspouse =@norestrictionotherspecreliefcapspouse"+
                                    ", restrictionspecreliefcapspouse =@restrictionspecreliefcapspouse , restrictionotherspecreliefcapspouse =@restrictionotherspecreliefcapspouse "+
                                    ", lossspecreliefspouse = lossspecreliefspouse + @lossspecreliefspouse "+
                                    "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                            }
                        }
                        else
                        {
                            if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                            {
                                // A first self row inserts only the self columns. The spouse
                                // columns keep the table's own values until a spouse row updates
                                // them, and a first spouse row leaves the self columns the same
                                // way.
                                strSQL = " Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,sectionrestrictionself,sectionnorestrictionself, lossself, capitalselfa, ";
                                strSQL += " capitalselfB, rentself, restenanciesactself,claimpropertyself, noacreage,specreliefcapselfA,otherspecreliefcapselfA,specreliefcapselfB,otherspecreliefcapselfB,norestrictionspecreliefcapself,norestrictionotherspecreliefcapself,restrictionspecreliefcapself,restrictionotherspecreliefcapself,lossspecreliefself)";
                                strSQL += " Values(@ClientID,@PTaxYearID,@sectionrestrictionself,@sectionnorestrictionself, @lossself, @capitalselfa, ";
                                strSQL += " @capitalselfB, @rentself, @restenanciesactself,@claimpropertyself, @noacreage,@specreliefcapselfA,@otherspecreliefcapselfA,@specreliefcapselfB,@otherspecreliefcapselfB,@norestrictionspecreliefcapself,@norestrictionotherspecreliefcapself,@restrictionspecreliefcapself,@restrictionotherspecreliefcapself,@lossspecreliefself)";
                                strSQL += " SELECT @@IDENTITY as ID";
                            }
                            else
                            {
                                strSQL = " Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,sectionrestrictionspouse,sectionnorestrictionspouse, lossspouse, capitalspousea, ";
                                strSQL += " capitalspouseB, rentspouse, restenanciesactspouse,claimpropertyspouse, noaceragespouse ,specreliefcapspouseA,otherspecreliefcapspouseA,specreliefcapspouseB,otherspecreliefcapspouseB,norestrictionspecreliefcapspouse,norestrictionotherspecreliefcapspouse,restrictionspecreliefcapspouse,restrictionotherspecreliefcapspouse,lossspecreliefspouse)";
                                strSQL += " Values(@ClientID,@PTaxYearID,@sectionrestrictionspouse,@sectionnorestrictionspouse, @lossspouse, @capitalspousea, ";
                                strSQL += " @capitalspouseB, @rentspouse, @restenanciesactspouse,@claimpropertyspouse, @noaceragespouse,@specreliefcapspouseA,@otherspecreliefcapspouseA,@specreliefcapspouseB,@otherspecreliefcapspouseB,@norestrictionspecreliefcapspouse,@norestrictionotherspecreliefcapspouse,@restrictionspecreliefcapspouse,@restrictionotherspecreliefcapspouse,@lossspecreliefspouse)";
                                strSQL += " SELECT @@IDENTITY as ID";
                            }
                        }
                        // Parameters are cleared because every statement shares this one command.
                        // The names added below always match the statement chosen above, since the
                        // same SelfOrSpouse test picks both.
                        myCommand.Parameters.Clear();
                        myCommand.CommandText = strSQL;
                        AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                        if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                        {
                            intPropertyCounter++;
                            // OffsetUnusedCAS409A feeds the restriction column and
                            // OffsetUnusedCANonS409A the no-restriction column. LossesBFwd_Arising
                            // goes to lossself, while LossesBFwd goes to lossspecreliefself.
                            AddDblParameter(myCommand, "@sectionrestrictionself", SetDoubleValue(dr["OffsetUnusedCAS409A"]));
                            AddDblParameter(myCommand, "@sectionnorestrictionself", SetDoubleValue(dr["OffsetUnusedCANonS409A"]));
                            AddDblParameter(myCommand, "@lossself", SetDoubleValue(dr["LossesBFwd_Arising"].ToString()));
                            AddDblParameter(myCommand, "@capitalselfa", SetDoubleValue(dr["CapitalAllowancesBFwd"]));
                            AddDblParameter(myCommand, "@capitalselfB", SetDoubleValue(dr["CapitalAllowances"]));
                            AddDblParameter(myCommand, "@rentself", SetDoubleValue(dr["GrossRents"]));
                            // Only text equal to TRUE, in any letter case, gives Yes; any other
                            // text gives No.
                            if (SetString(dr["ResidentialLetting"]).ToUpper() != "TRUE")
                            {
                                AddCharParameter(myCommand, "@restenanciesactself", "No");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@restenanciesactself", "Yes");
                            }
                            // claimpropertyself is always written as No, for every row.
                            AddCharParameter(myCommand, "@claimpropertyself", "No");
                            AddDblParameter(myCommand, "@noacreage", SetDoubleValue(dr["Acreage"]));
                            AddDblParameter(myCommand, "@specreliefcapselfA", SetDoubleValue(dr["CapitalAllowancesBFwd_SPR"]));
                            AddDblParameter(myCommand, "@otherspecreliefcapselfA", SetDoubleValue(dr["CapitalAllowancesBFwd_OPR"]));
                            AddDblParameter(myCommand, "@specreliefcapselfB", SetDoubleValue(dr["CapitalAllowances_SPR"]));
                            AddDblParameter(myCommand, "@otherspecreliefcapselfB", SetDoubleValue(dr["CapitalAllowances_OPR"]));
                            AddDblParameter(myCommand, "@norestrictionspecreliefcapself", SetDoubleValue(dr["OffsetUnusedCANonS409A_SPR"]));
                            AddDblParameter(myCommand, "@norestrictionotherspecreliefcapself", SetDoubleValue(dr["OffsetUnusedCANonS409A_OPR"]));
                            AddDblParameter(myCommand, "@restrictionspecreliefcapself", SetDoubleValue(dr["OffsetUnusedCAS409A_SPR"]));
                            AddDblParameter(myCommand, "@restrictionotherspecreliefcapself", SetDoubleValue(dr["OffsetUnusedCAS409A_OPR"]));
                            AddDblParameter(myCommand, "@lossspecreliefself", SetDoubleValue(dr["LossesBFwd"]));
                        }
                        else
                        {
                            // The spouse count is raised before the statement runs. If the
                            // statement throws, the exception ends the loop, and the count is
                            // never applied.
                            intPropertyCounterSpouse++;

                            AddDblParameter(myCommand, "@sectionrestrictionspouse", SetDoubleValue(dr["OffsetUnusedCAS409A"]));
                            AddDblParameter(myCommand, "@sectionnorestrictionspouse", SetDoubleValue(dr["OffsetUnusedCANonS409A"]));
                            AddDblParameter(myCommand, "@lossspouse", SetDoubleValue(dr["LossesBFwd_Arising"]));
                            AddDblParameter(myCommand, "@capitalspousea", SetDoubleValue(dr["CapitalAllowancesBFwd"]));
                            AddDblParameter(myCommand, "@capitalspouseB", SetDoubleValue(dr["CapitalAllowances"]));
                            AddDblParameter(myCommand, "@rentspouse", SetDoubleValue(dr["GrossRents"]));
                            if (SetString(dr["ResidentialLetting"]).ToUpper() != "TRUE")
                            {
                                AddCharParameter(myCommand, "@restenanciesactspouse", "No");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@restenanciesactspouse", "Yes");
                            }
                            AddCharParameter(myCommand, "@claimpropertyspouse", "No");
                            AddDblParameter(myCommand, "@noaceragespouse", SetDoubleValue(dr["Acreage"]));
                            AddDblParameter(myCommand, "@specreliefcapspouseA", SetDoubleValue(dr["CapitalAllowancesBFwd_SPR"]));
                            AddDblParameter(myCommand, "@otherspecreliefcapspouseA", SetDoubleValue(dr["CapitalAllowancesBFwd_OPR"]));
                            AddDblParameter(myCommand, "@specreliefcapspouseB", SetDoubleValue(dr["CapitalAllowances_SPR"]));
                            AddDblParameter(myCommand, "@otherspecreliefcapspouseB", SetDoubleValue(dr["CapitalAllowances_OPR"]));
                            AddDblParameter(myCommand, "@norestrictionspecreliefcapspouse", SetDoubleValue(dr["OffsetUnusedCANonS409A_SPR"]));
                            AddDblParameter(myCommand, "@norestrictionotherspecreliefcapspouse", SetDoubleValue(dr["OffsetUnusedCANonS409A_OPR"]));
                            AddDblParameter(myCommand, "@restrictionspecreliefcapspouse", SetDoubleValue(dr["OffsetUnusedCAS409A_SPR"]));
                            AddDblParameter(myCommand, "@restrictionotherspecreliefcapspouse", SetDoubleValue(dr["OffsetUnusedCAS409A_OPR"]));
                            AddDblParameter(myCommand, "@lossspecreliefspouse", SetDoubleValue(dr["LossesBFwd"]));
                        }
                        myCommand.ExecuteNonQuery();
                        //Exempt Income

                        if (RelateFunctions.GetRecordCount("PTaxExemptIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // The exempt-income flag is overwritten rather than added up, so the
                            // last self row and the last spouse row decide it. Example: self rows
                            // with GrossRents 800 and then 0 leave rentaroomself as No.
                            if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                            {
                                strSQL = " Update PTaxExemptIncome set rentaroomself= @rentaroomself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = " Update PTaxExemptIncome set rentaroomspouse= @rentaroomspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                            {
                                strSQL = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,rentaroomself) Values (@ClientID,@PTaxYearID,@rentaroomself)  ";
                            }
                            else
                            {
                                strSQL = " Insert into PTaxExemptIncome(ClientID,PTaxYearID,rentaroomspouse) Values (@ClientID,@PTaxYearID,@rentaroomspouse)  ";
                            }
                        }
                        myCommand.Parameters.Clear();
                        myCommand.CommandText = strSQL;
                        AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                        if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                        {
                            // The flag follows GrossRents: any positive rent gives Yes, and zero
                            // or a negative rent gives No.
                            if (SetDoubleValue(dr["GrossRents"]) <= 0)
                            {
                                AddCharParameter(myCommand, "@rentaroomself", "No");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@rentaroomself", "Yes");
                            }
                        }
                        else
                        {
                            if (SetDoubleValue(dr["GrossRents"]) <= 0)
                            {
                                AddCharParameter(myCommand, "@rentaroomspouse", "No");
                            }
                            else
                            {
                                AddCharParameter(myCommand, "@rentaroomspouse", "Yes");
                            }
                        }
                        myCommand.ExecuteNonQuery();

                    }
                }


                // Runs once after the loop and adds the row count only where the stored rent total
                // is positive. For example, with self rents of 1000 and 500 and a stored count of
                // 0, properties rises to 2, while a zero rent total leaves the count unchanged.
                // The values are built into the statement text, so no parameters are needed.
                strSQL = "Update PTAXIrishRentalIncome set properties = properties + " + intPropertyCounter.ToString() +
                    " where rentself > 0 And ClientID = " + intPTAXClientID.ToString() + " And PTaxYearID = " + intPTAXYearID.ToString();
                myCommand.Parameters.Clear();
                myCommand.CommandText = strSQL;
                myCommand.ExecuteNonQuery();

                // The spouse count is applied the same way, gated on rentspouse being positive.
                strSQL = "Update PTAXIrishRentalIncome set propertiesspouse = propertiesspouse + " + intPropertyCounterSpouse.ToString() +
                   " where rentspouse > 0 And ClientID = " + intPTAXClientID.ToString() + " And PTaxYearID = " + intPTAXYearID.ToString();
                myCommand.Parameters.Clear();
                myCommand.CommandText = strSQL;
                myCommand.ExecuteNonQuery();
                // Logged only when every statement before it succeeded, since an exception jumps
                // past this line.
                WriteToLogFile("Irish Rental Income Imported");
            }
            catch (Exception err)
            {
                // On any error, the remaining rows and the property count updates are skipped, and
                // rows already written are kept.
                String strErr = err.Message;
            }
            finally
            {
                if (myCommand != null)
                    myCommand.Dispose();
                if (connection != null)
                    connection.Close();
            }
            // Returns 0 in every case.
            return 0;
        }

    }
}
