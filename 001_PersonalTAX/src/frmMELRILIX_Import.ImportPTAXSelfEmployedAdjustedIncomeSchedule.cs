/*
 * Copies one client's self-employed trade data for one tax year from a Jet database, read through
 * OleDb, into SQL Server tables keyed by the client and year held in the form's intPTAXClientID
 * and intPTAXYearID fields. Each method first fills a DataTable from the source and releases the
 * source connection, then walks the rows over one SqlConnection with one reused SqlCommand. Both
 * number trades 1, 2, 3 by watching TradeId change in rows ordered by TradeID, and that Tradeno is
 * the key the written rows share. The first method sorts each adjustment into a schedule column by
 * category number or description prefix, then inserts or adds into one row per trade. The second
 * overwrites review flags and profits on existing income rows, and both return 0, with write
 * failures recorded only in the log file.
 */
using System;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Reads every trade adjustment for the source client and year, then for each row picks one
        /// column of PTaxAdjustedProfitsSchedule, scales the amount by its percentage, and either
        /// inserts the trade's row or adds into it. The two parameters select source rows only.
        /// Written rows are keyed by the class fields intPTAXClientID and intPTAXYearID plus the
        /// computed Tradeno. A fetch failure leaves an empty table and a write failure is logged,
        /// so a caller sees 0 whatever happened and must look at the log or the table to know the
        /// outcome.
        /// </summary>
        private int ImportPTAXSelfEmployedAdjustedIncomeSchedule(int intMELRILIXClientID, int intTaxYear)
        {
            // Data Source is the file path held in the strMELRILIXConnection field, and the Jet
            // provider opens it as the default Admin user with a database password.
            var MELRILIXConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection +
                                   ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            // Rows must come back ordered by TradeID. The loop below numbers trades by watching
            // for a change in TradeId, so unordered rows would give one trade several numbers.
            string MySQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Trade.TradeId, TradeAccountsAdjustment.Category, TradeAccountsAdjustment.Description, TradeAccountsAdjustment.Amount,  TradeAccountsAdjustment.Percentage   ";
            // TaxReturn and Trade are inner-joined, so only trades that belong to a return appear,
            // but TradeAccounts and TradeAccountsAdjustment are left-joined. A trade with no
            // accounts or no adjustments therefore still yields one row, with Category,
            // Description, Amount and Percentage null. For example, trade 40 with two adjustments
            // and trade 57 with none give three rows, and trade 57 still takes Tradeno 2.
            MySQL = MySQL + " FROM ((TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId) LEFT JOIN TradeAccounts ON Trade.TradeId = TradeAccounts.TradeId) LEFT JOIN TradeAccountsAdjustment ON TradeAccounts.TradeAccountsId = TradeAccountsAdjustment.TradeAccountsId  ";
            // The filter uses the method's own parameters, which are the source database's client
            // id and year, not the target ids used when writing. Both values are integers turned
            // to text and joined into the statement.
            MySQL = MySQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + " order by Trade.TradeID ";

            System.Data.OleDb.OleDbConnection objMELRILIXConnection = null;
            System.Data.OleDb.OleDbDataAdapter objMELRILIXAdapter = null;
            // The table is created before the try so the row loop can still run over it, empty,
            // when the connection or query fails.
            System.Data.DataTable objMELRILIXTable = new System.Data.DataTable();

            try
            {
                objMELRILIXConnection = new System.Data.OleDb.OleDbConnection(MELRILIXConnectionString);
                objMELRILIXAdapter = new System.Data.OleDb.OleDbDataAdapter();
                // Building the connection and adapter opens nothing. Fill opens the closed
                // connection itself, runs the select, and closes it again when done.
                objMELRILIXAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(MySQL, objMELRILIXConnection);
                // If the fetch fails, the table stays empty and the loop below writes nothing.
                objMELRILIXAdapter.Fill(objMELRILIXTable);
            }
            catch (Exception)
            { }
            finally
            {
                // Cleanup runs on success and failure alike. Each object is checked for null
                // because the exception may come from the very constructor that would have
                // assigned it.
                if (objMELRILIXAdapter != null)
                    objMELRILIXAdapter.Dispose();

                // The Jet connection is closed before any writes begin, so only the in-memory
                // table is used from here on.
                if (objMELRILIXConnection != null)
                    objMELRILIXConnection.Close();
            }



            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            // These are declared outside the try so the finally block can dispose and close
            // whatever was created before a failure.
            string strSQL = "";
            // intNodeID starts at 0, so the first row always counts as a new trade and trade
            // numbering starts at 1.
            int intNodeID = 0;

            // intTradeNo is the 1-based position of each distinct TradeId in sorted order, and it
            // is used as Tradeno in the schedule. For example, TradeIds 40, 40 and 57 give Tradeno
            // 1, 1 and 2. Changing the query's order or filter changes which local trade receives
            // each adjustment.
            int intTradeNo = 0;
            // SingleAdjName holds the upper-cased description of the current row and is reassigned
            // on every row before any prefix test reads it.
            string SingleAdjName = "";
            int SingleAdjCat = 0;
            bool blnProcessAdj = false;
            // dblSingleAdjValue holds the current row's scaled and rounded amount, the one value
            // every branch writes.
            double dblSingleAdjValue = 0;
            // intRecsExisting holds how many schedule rows already match the current client, year
            // and trade number. Any positive value selects the Update form of the statement.
            int intRecsExisting = 0;
            try
            {
                // One connection serves the whole loop. It is opened once here and closed only in
                // the finally block, after all rows.
                objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new System.Data.SqlClient.SqlCommand();
                // A single command object is reused for every row, and only its CommandText and
                // parameter list change between executions.
                objCommand.Connection = objConnection;

                // DataTable rows keep the order Fill read them in, so the loop sees them sorted by
                // TradeID as the query asked.
                foreach (System.Data.DataRow dr in objMELRILIXTable.Rows)
                {
                    // The target client and year are class fields. When either is not positive,
                    // every row is skipped and no trade numbering happens either.
                    if ((intPTAXClientID > 0) && (intPTAXYearID > 0))
                    {

                        // The description is upper-cased here so that the prefix tests below match
                        // regardless of case. Leading spaces are removed only at each Trim() call.
                        SingleAdjName = SetString(dr["Description"]).ToUpper();
                        // The flag is reset on every row so that a match on the previous row
                        // cannot cause a write for this one.
                        blnProcessAdj = false;

                        // Each new TradeId moves intTradeNo on by one, whether or not any of that
                        // trade's rows are processed.
                        if (SetIntegerValue(dr["TradeId"]) != intNodeID)
                        {
                            // TradeId comes from the inner-joined Trade table, so it is present
                            // even on rows that carry no adjustment, and such rows still advance
                            // the count.
                            intNodeID = SetIntegerValue(dr["TradeId"]);
                            intTradeNo++;
                        }


                        // The count is read again for every row, not once per trade. After the
                        // first row of a trade inserts a schedule row, later rows for the same
                        // trade take the Update branch and write into that row.
                        intRecsExisting = 0;
                        // The where clause is passed as text built from the three integer keys.
                        // For example, take trade 1 with two motor rows: the first sees a count of
                        // 0 and inserts, and the second sees 1 and updates. If schedule rows for
                        // this client and year already exist before the import starts, even the
                        // first row of a trade takes the Update path and adds onto the stored
                        // values.
                        intRecsExisting = RelateFunctions.GetRecordCount("PTaxAdjustedProfitsSchedule", "where clientid= "
                            + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()
                            + " and  Tradeno= " + intTradeNo.ToString());


                        // Category and description tests form one chain, and the first match wins.
                        // Numeric categories 1 to 5 and 1001, 1002 and 1005 are checked before any
                        // description test. The SALARY, FINANCE, INVESTMENT and REVENUE INTEREST
                        // prefixes are checked before categories 1003, 1004 and 1006 to 1009. All
                        // the add-back description prefixes are checked before categories 7, 8 and
                        // 9. Reordering branches moves rows into different columns.
                        if (SetIntegerValue(dr["Category"]) == 1)
                        {
                            blnProcessAdj = true;
                            // The fixed add-back and deduction columns accumulate through
                            // isnull(col,0) + value, so several rows in one trade add together.
                            // For example, motor rows of 100 and 50 store 150.
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackMotorExp= isnull(AddBackMotorExp,0)+ @AddBackMotorExp " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackMotorExp) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackMotorExp)";
                        }
                        else if ((SetIntegerValue(dr["Category"]) == 2) || (SetIntegerValue(dr["Category"]) == 6))
                        {
                            // Categories 2 and 6 share AddBackDonationEnt, so a category 2 row
                            // worth 80 and a category 6 row worth 20 in one trade store 100.
                            // Because 6 is caught here, no later branch ever sees category 6.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackDonationEnt=  isnull(AddBackDonationEnt,0) + @AddBackDonationEnt " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackDonationEnt) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackDonationEnt)";
                        }
                        else if ((SetIntegerValue(dr["Category"]) == 3) || (SetIntegerValue(dr["Category"]) == 4))
                        {
                            // Categories 3 and 4 both add into AddBackLightHeatPhone, so their
                            // amounts within one trade are summed into a single figure.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackLightHeatPhone= isnull(AddBackLightHeatPhone,0) + @AddBackLightHeatPhone " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackLightHeatPhone) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackLightHeatPhone)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 5)
                        {
                            // Category 5 goes to AddBackDepreciation. Like categories 1 to 4, it
                            // has a fixed column and no text label.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackDepreciation= isnull(AddBackDepreciation,0) + @AddBackDepreciation " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackDepreciation) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackDepreciation)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1002)
                        {
                            // Categories 1002, 1001 and 1005 fill fixed deduction columns that
                            // take only a value. Unlike the numbered deduction slots further down,
                            // they have no UD label column.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionBDIValue1= isnull(DeductionBDIValue1,0) + @DeductionBDIValue1 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionBDIValue1) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionBDIValue1)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1001)
                        {
                            blnProcessAdj = true;
                            // 1001 is tested after 1002, but both are exact values, so their order
                            // changes nothing.
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionRIValue1= isnull(DeductionRIValue1,0) + @DeductionRIValue1 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionRIValue1) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionRIValue1)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1005)
                        {
                            // Category 1005 fills DeductionPSFAValue1, the last fixed column
                            // tested before the description prefixes.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionPSFAValue1= isnull(DeductionPSFAValue1,0) + @DeductionPSFAValue1 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionPSFAValue1) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionPSFAValue1)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("SALARY"))
                        {
                            // Prefix tests look only at the description, whatever the category,
                            // once no earlier numeric test matched. For example, a row with
                            // category 1003 and description "Salary paid" becomes "SALARY PAID"
                            // and lands in deduction slot 1, not slot 5. A row with category 1 and
                            // the same description stays in AddBackMotorExp.
                            blnProcessAdj = true;
                            // On insert only this slot's columns and the key are written, so other
                            // columns of the new row start as the table's defaults.
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD1=@DeductionUD1,DeductionValue1=isnull(DeductionValue1,0) + @DeductionValue1 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD1,DeductionValue1) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD1,@DeductionValue1)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("FINANCE"))
                        {
                            // A description such as "Finance lease charges" matches here and fills
                            // deduction slot 2. "Interest on finance" does not start with FINANCE,
                            // so it passes on to the add-back branch further down.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD2=@DeductionUD2,DeductionValue2=isnull(DeductionValue2,0) + @DeductionValue2 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD2,DeductionValue2) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD2,@DeductionValue2)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("INVESTMENT"))
                        {
                            // The INVESTMENT prefix fills deduction slot 3. Category 1004 below
                            // uses slot 6 with the same label, and both can be filled for one
                            // trade.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD3=@DeductionUD3,DeductionValue3=isnull(DeductionValue3,0) + @DeductionValue3 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD3,DeductionValue3) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD3,@DeductionValue3)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("REVENUE INTEREST"))
                        {
                            // Only the full prefix REVENUE INTEREST matches here. A description
                            // beginning "Interest" falls through to the later INTEREST ON tests,
                            // or to no match at all.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD4=@DeductionUD4,DeductionValue4=isnull(DeductionValue4,0) + @DeductionValue4 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD4,DeductionValue4) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD4,@DeductionValue4)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1003)
                        {
                            // Category 1003 reaches this branch only when its description began
                            // with none of the four deduction prefixes above.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD5=@DeductionUD5,DeductionValue5=isnull(DeductionValue5,0) + @DeductionValue5 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD5,DeductionValue5) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD5,@DeductionValue5)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1004)
                        {
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD6=@DeductionUD6,DeductionValue6=isnull(DeductionValue6,0) + @DeductionValue6 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD6,DeductionValue6) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD6,@DeductionValue6)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1006)
                        {
                            // Categories 1006 to 1009 map in turn to deduction slots 7 to 10, so
                            // 1008 writes DeductionUD9 and DeductionValue9.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD7=@DeductionUD7,DeductionValue7=isnull(DeductionValue7,0) + @DeductionValue7 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD7,DeductionValue7) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD7,@DeductionValue7)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1007)
                        {
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD8=@DeductionUD8,DeductionValue8=isnull(DeductionValue8,0) + @DeductionValue8 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD8,DeductionValue8) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD8,@DeductionValue8)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1008)
                        {
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD9=@DeductionUD9,DeductionValue9=isnull(DeductionValue9,0) + @DeductionValue9 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD9,DeductionValue9) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD9,@DeductionValue9)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 1009)
                        {
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set DeductionUD10=@DeductionUD10,DeductionValue10=isnull(DeductionValue10,0) + @DeductionValue10 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,DeductionUD10,DeductionValue10) values (@ClientID,@PTaxYearID,@Tradeno,@DeductionUD10,@DeductionValue10)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("INTEREST ON FINANCE"))
                        {
                            // Add-back prefixes are reached only by rows whose category is none of
                            // the numeric values tested earlier. For example, category 1007 with
                            // description "Travel costs" still goes to deduction slot 8. Category
                            // 7 with that same description reaches the TRAVEL branch and slot 6.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD1=@AddBackUD1,AddBackValue1=isnull(AddBackValue1,0) + @AddBackValue1 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD1,AddBackValue1) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD1,@AddBackValue1)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("FORESTRY PREMIUMS"))
                        {
                            // A description must begin with the whole phrase FORESTRY PREMIUMS to
                            // fill add-back slot 2, so "Forestry" alone does not match.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD2=@AddBackUD2,AddBackValue2=isnull(AddBackValue2,0) + @AddBackValue2 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD2,AddBackValue2) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD2,@AddBackValue2)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("FOODSTUFF"))
                        {
                            // The match is on the start of the trimmed, upper-cased text, so "
                            // foodstuff supplies" matches but "Staff foodstuff" does not.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD3=@AddBackUD3,AddBackValue3=isnull(AddBackValue3,0) + @AddBackValue3 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD3,AddBackValue3) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD3,@AddBackValue3)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("OTHER DISALLOWABLE"))
                        {
                            // OTHER DISALLOWABLE fills slot 4 with its own label, while category 9
                            // writes the same label into slot 9. The two amounts stay apart.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD4=@AddBackUD4,AddBackValue4=isnull(AddBackValue4,0) + @AddBackValue4 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD4,AddBackValue4) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD4,@AddBackValue4)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("INTEREST ON TAX"))
                        {
                            // INTEREST ON TAX and INTEREST ON FINANCE differ after their shared
                            // first words, so neither can take the other's rows, and their order
                            // does not change the outcome.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD5=@AddBackUD5,AddBackValue5=isnull(AddBackValue5,0) + @AddBackValue5 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD5,AddBackValue5) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD5,@AddBackValue5)";
                        }
                        else if (SingleAdjName.Trim().StartsWith("TRAVEL"))
                        {
                            // The prefix is TRAVEL alone, so any description starting with that
                            // word, such as "Travel abroad", lands in slot 6.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD6=@AddBackUD6,AddBackValue6=isnull(AddBackValue6,0) + @AddBackValue6 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD6,AddBackValue6) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD6,@AddBackValue6)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 7)
                        {
                            // Category 7 lands here only when the description matched none of the
                            // six add-back prefixes above. Otherwise the prefix decides the slot.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD7=@AddBackUD7,AddBackValue7=isnull(AddBackValue7,0) + @AddBackValue7 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD7,AddBackValue7) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD7,@AddBackValue7)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 8)
                        {
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD8=@AddBackUD8,AddBackValue8=isnull(AddBackValue8,0) + @AddBackValue8 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD8,AddBackValue8) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD8,@AddBackValue8)";
                        }
                        else if (SetIntegerValue(dr["Category"]) == 9)
                        {
                            // Category 9 is the last test. Any other category with an unmatched
                            // description leaves the flag false.
                            blnProcessAdj = true;
                            if (intRecsExisting > 0)
                                strSQL = " Update PTaxAdjustedProfitsSchedule set AddBackUD9=@AddBackUD9,AddBackValue9=isnull(AddBackValue9,0) + @AddBackValue9 " +
                                   "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            else
                                strSQL = "INSERT INTO  PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,Tradeno,AddBackUD9,AddBackValue9) values (@ClientID,@PTaxYearID,@Tradeno,@AddBackUD9,@AddBackValue9)";
                        }

                        // Rows that match no category or description prefix leave blnProcessAdj
                        // false. Nothing is written for them, but they still count toward trade
                        // numbering above.
                        if (blnProcessAdj)
                        {
                            // Parameters are cleared on every row because each branch uses
                            // different names. A leftover parameter from the previous row would be
                            // sent alongside the new statement.
                            objCommand.Parameters.Clear();
                            // The text is set after the clear, so the statement and its parameters
                            // always come from the same row.
                            objCommand.CommandText = strSQL;
                            AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                            AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);
                            // The three key parameters are added for every branch because both the
                            // Insert and Update forms filter or fill on client, year and trade
                            // number.
                            AddIntParameter(objCommand, "@TradeNo", intTradeNo);

                            // The amount is scaled by its percentage and rounded to a whole
                            // number. For example, 1234 × 25 / 100 = 308.5, and Math.Round's
                            // default banker's rounding gives 308. Likewise, 1235 × 20 / 100 =
                            // 247.
                            dblSingleAdjValue = Math.Round((SetDoubleValue(dr["Amount"]) * SetDoubleValue(dr["Percentage"])) / 100);

                            // This chain must test the same conditions in the same order as the
                            // SQL chain above. Each branch supplies exactly the parameter names
                            // its statement uses, and a mismatch leaves a statement parameter
                            // unset.
                            if (SetIntegerValue(dr["Category"]) == 1)
                            {
                                // Category 1 rows pass only the value, because the motor column
                                // has no label to set.
                                AddDblParameter(objCommand, "@AddBackMotorExp", dblSingleAdjValue);  //Motor Expenses
                            }
                            else if ((SetIntegerValue(dr["Category"]) == 2) || (SetIntegerValue(dr["Category"]) == 6))
                            {
                                AddDblParameter(objCommand, "@AddBackDonationEnt", dblSingleAdjValue);  //Entertaiment or     Charitable Donations
                            }
                            else if ((SetIntegerValue(dr["Category"]) == 3) || (SetIntegerValue(dr["Category"]) == 4))
                            {
                                AddDblParameter(objCommand, "@AddBackLightHeatPhone", dblSingleAdjValue);  //Light, Heat & Phone
                            }
                            else if (SetIntegerValue(dr["Category"]) == 5)
                            {
                                AddDblParameter(objCommand, "@AddBackDepreciation", dblSingleAdjValue);  //Depreciation
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1002)
                            {
                                // The three fixed deduction columns take only their value
                                // parameter.
                                AddDblParameter(objCommand, "@DeductionBDIValue1", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1001)
                            {
                                AddDblParameter(objCommand, "@DeductionRIValue1", dblSingleAdjValue);  //Rent Income
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1005)
                            {
                                AddDblParameter(objCommand, "@DeductionPSFAValue1", dblSingleAdjValue);  //Profit or Loss on Sale of Fixed Assets
                            }
                            else if (SingleAdjName.Trim().StartsWith("SALARY"))
                            {
                                // The UD text written is a fixed label chosen by branch, not the
                                // source description.
                                AddCharParameter(objCommand, "@DeductionUD1", "Salary income");
                                // Every branch passes the same rounded dblSingleAdjValue, and only
                                // the parameter name and label differ. A percentage of 0 gives 0,
                                // which still inserts a row or adds 0.
                                AddDblParameter(objCommand, "@DeductionValue1", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("FINANCE"))
                            {
                                AddCharParameter(objCommand, "@DeductionUD2", "Finance leases");
                                AddDblParameter(objCommand, "@DeductionValue2", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("INVESTMENT"))
                            {
                                AddCharParameter(objCommand, "@DeductionUD3", "Investment income");
                                AddDblParameter(objCommand, "@DeductionValue3", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("REVENUE INTEREST"))
                            {
                                AddCharParameter(objCommand, "@DeductionUD4", "Revenue interest");
                                AddDblParameter(objCommand, "@DeductionValue4", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1003)
                            {
                                // Category 1003 writes to slot 5 while the FINANCE prefix writes
                                // to slot 2. Both can be filled for the same trade.
                                AddCharParameter(objCommand, "@DeductionUD5", "Finance Leases");
                                AddDblParameter(objCommand, "@DeductionValue5", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1004)
                            {
                                AddCharParameter(objCommand, "@DeductionUD6", "Investment income");
                                AddDblParameter(objCommand, "@DeductionValue6", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1006)
                            {
                                // Labels are stored exactly as written here. On the Update path
                                // the UD column is overwritten each time while the value column
                                // accumulates.
                                AddCharParameter(objCommand, "@DeductionUD7", "Stock relief S.666 (25% relief)");
                                AddDblParameter(objCommand, "@DeductionValue7", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1007)
                            {
                                AddCharParameter(objCommand, "@DeductionUD8", "Other deductions");
                                AddDblParameter(objCommand, "@DeductionValue8", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1008)
                            {
                                AddCharParameter(objCommand, "@DeductionUD9", "Stock relief S.667B (100% relief)");
                                AddDblParameter(objCommand, "@DeductionValue9", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1009)
                            {
                                AddCharParameter(objCommand, "@DeductionUD10", "Stock relief S.667C (50% relief)");
                                AddDblParameter(objCommand, "@DeductionValue10", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("INTEREST ON FINANCE"))
                            {
                                AddCharParameter(objCommand, "@AddBackUD1", "Interest on finance");
                                AddDblParameter(objCommand, "@AddBackValue1", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("FORESTRY PREMIUMS"))
                            {
                                AddCharParameter(objCommand, "@AddBackUD2", "Forestry premiums");
                                AddDblParameter(objCommand, "@AddBackValue2", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("FOODSTUFF"))
                            {
                                AddCharParameter(objCommand, "@AddBackUD3", "Foodstuff");
                                AddDblParameter(objCommand, "@AddBackValue3", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("OTHER DISALLOWABLE"))
                            {
                                AddCharParameter(objCommand, "@AddBackUD4", "Other disallowable items");
                                AddDblParameter(objCommand, "@AddBackValue4", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("INTEREST ON TAX"))
                            {
                                AddCharParameter(objCommand, "@AddBackUD5", "Interest on tax");
                                AddDblParameter(objCommand, "@AddBackValue5", dblSingleAdjValue);
                            }
                            else if (SingleAdjName.Trim().StartsWith("TRAVEL"))
                            {
                                AddCharParameter(objCommand, "@AddBackUD6", "Travel & subsistence");
                                AddDblParameter(objCommand, "@AddBackValue6", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 7)
                            {
                                // Category 7 writes slot 7 with the same label as the INTEREST ON
                                // FINANCE prefix in slot 1. The two are stored separately.
                                AddCharParameter(objCommand, "@AddBackUD7", "Interest on finance");
                                AddDblParameter(objCommand, "@AddBackValue7", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 8)
                            {
                                AddCharParameter(objCommand, "@AddBackUD8", "Net loss on sale of fixed assets");
                                AddDblParameter(objCommand, "@AddBackValue8", dblSingleAdjValue);
                            }
                            else if (SetIntegerValue(dr["Category"]) == 9)
                            {
                                AddCharParameter(objCommand, "@AddBackUD9", "Other disallowable items");
                                AddDblParameter(objCommand, "@AddBackValue9", dblSingleAdjValue);
                            }

                            // One statement runs per matched row. No transaction is opened, so
                            // each write commits on its own, and rows written before a later
                            // failure remain in the table.
                            objCommand.ExecuteNonQuery();

                        }
                        // The computed value is reset so that it is never carried into a later
                        // row.
                        dblSingleAdjValue = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception on any row ends the loop there, so later rows are not written. Only
                // the message text is kept for the log.
                var m = ex.Message;
                WriteToLogFile("Self Employed Adjusted Income Schedule import failed: " + m);
            }
            finally
            {
                // The command is disposed before its connection is closed, and both are released
                // whether or not the loop completes.
                if (objCommand != null)
                    objCommand.Dispose();

                // The connection is closed after its command is disposed. Close on a connection
                // that never opened does nothing.
                if (objConnection != null)
                    objConnection.Close();
            }



            // The return value is 0 on every path.
            return 0;

        }

        /// <summary>
        /// This copies each trade's review answers and profit figures onto existing self-employed
        /// income rows for the client and year. It only updates, so a trade with no matching
        /// Tradeno row gets nothing written.
        /// </summary>
        private int ImportPTAXSelfEmployedReviewofIncome(int intMELRILIXClientID, int intTaxYear)
        {
            // Uses the same source path and credentials as the adjustments import, built the same
            // way.
            var MELRILIXConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection +
                                   ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            string MySQL = " SELECT Trade.TradeId,TaxReturn.ClientId, TaxReturn.Taxyear, TradeReview.PeriodChanged, TradeReview.AdjustedProfit, TradeReview.AssessedProfit, TradeReview.AdditionalIncome, TradeReview.AdditionalTaxDue, TradeReview.CeasedTrading  ";
            // Both joins are inner, so a trade with no TradeReview row produces no row here and
            // takes no trade number. For example, if trade 40 has no review and trade 57 has one,
            // trade 57 is numbered 1 here. The adjustments query, which left-joins from Trade,
            // numbers it 2.
            MySQL = MySQL + " FROM (TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId) INNER JOIN TradeReview ON Trade.TradeId = TradeReview.TradeId  ";
            // The ordering by TradeID must stay so that Tradeno here lines up with the numbering
            // used by the adjustments import for the same client and year.
            MySQL = MySQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + " order by Trade.TradeID ";

            System.Data.OleDb.OleDbConnection objMELRILIXConnection = null;
            System.Data.OleDb.OleDbDataAdapter objMELRILIXAdapter = null;
            // Created before the try so the loop below can run over an empty table when the fetch
            // fails.
            System.Data.DataTable objMELRILIXTable = new System.Data.DataTable();

            try
            {
                objMELRILIXConnection = new System.Data.OleDb.OleDbConnection(MELRILIXConnectionString);
                objMELRILIXAdapter = new System.Data.OleDb.OleDbDataAdapter();
                objMELRILIXAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(MySQL, objMELRILIXConnection);
                // A failure here is caught by the empty catch below and leaves the table empty.
                // Nothing is updated and, unlike write failures, nothing is logged.
                objMELRILIXAdapter.Fill(objMELRILIXTable);
            }
            catch (Exception)
            { }
            finally
            {
                // The adapter is disposed and the source connection closed before any write
                // begins, whether or not Fill succeeded.
                if (objMELRILIXAdapter != null)
                    objMELRILIXAdapter.Dispose();

                if (objMELRILIXConnection != null)
                    objMELRILIXConnection.Close();
            }



            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            string strSQL = "";
            // intTradeNo counts the distinct TradeIds seen so far and becomes the Tradeno key of
            // each update.
            int intTradeNo = 0;
            // This counter starts at 0, so the first row starts a new trade and Tradeno begins at
            // 1.
            int intNodeID = 0;

            try
            {
                // One connection and one command serve every row, as in the adjustments import.
                objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new System.Data.SqlClient.SqlCommand();
                objCommand.Connection = objConnection;


                foreach (System.Data.DataRow dr in objMELRILIXTable.Rows)
                {
                    // When either target id is not positive, every row is skipped, including the
                    // trade counting.
                    if ((intPTAXClientID > 0) && (intPTAXYearID > 0))
                    {

                        // If TradeReview holds more than one row for a trade, each row updates the
                        // same Tradeno, and the last one read decides the stored values.
                        if (SetIntegerValue(dr["TradeId"]) != intNodeID)
                        {
                            intNodeID = SetIntegerValue(dr["TradeId"]);
                            intTradeNo++;
                        }

                        // The statement is the same for every row and only updates. When no
                        // PTaxSelfEmployedIncome row has this client, year and Tradeno, it affects
                        // no rows and raises no error. Unlike the adjustments schedule, values
                        // overwrite rather than add, so running the import again leaves the same
                        // result.
                        strSQL = " Update PTaxSelfEmployedIncome set " +
                        "havechangedperiod=@havechangedperiod , " +
                        "cessationoftrade = @cessationoftrade , " +
                        "profitsassessed = @profitsassessed , " +
                        "adjustedprofits = @adjustedprofits " +
                        " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";

                        // Clearing first keeps the parameter list to exactly the seven names this
                        // statement uses.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSQL;

                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);
                        AddIntParameter(objCommand, "@Tradeno", intTradeNo);
                        // Flags are stored as "Yes" or "No". Only text equal to TRUE after
                        // upper-casing gives "Yes", and any other value, including an empty one,
                        // gives "No".
                        AddCharParameter(objCommand, "@havechangedperiod", SetString(dr["PeriodChanged"]).ToUpper() == "TRUE" ? "Yes" : "No");
                        // CeasedTrading follows the same rule: text reading "True" in any case
                        // gives "Yes", while text such as "1" or "-1" gives "No".
                        AddCharParameter(objCommand, "@cessationoftrade", SetString(dr["CeasedTrading"]).ToUpper() == "TRUE" ? "Yes" : "No");
                        // AdditionalIncome and AdditionalTaxDue are selected but not written. Only
                        // assessed and adjusted profit are copied.
                        AddDblParameter(objCommand, "@profitsassessed", SetDoubleValue(dr["AssessedProfit"]));
                        // Both profit figures are passed as SetDoubleValue returns them, with no
                        // percentage or rounding applied, unlike the adjustment amounts.
                        AddDblParameter(objCommand, "@adjustedprofits", SetDoubleValue(dr["AdjustedProfit"]));
                        // Each row is written at once without a transaction, so a failure later in
                        // the loop leaves earlier trades updated.
                        objCommand.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception ex1)
            {
                // The loop stops at the failing row, its message is logged, and the method still
                // returns 0.
                var m = ex1.Message;
                WriteToLogFile("Self Employed Review of Income import failed: " + m);
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();

                // The connection is closed in every case, after the command has been disposed.
                if (objConnection != null)
                    objConnection.Close();
            }
            // The return value is 0 on every path.
            return 0;
        }


    }
}
