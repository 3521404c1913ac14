/*
 * Copies foreign income rows from a Jet database into the SQL Server table ptaxforeignincome, and
 * adds some dividend rows to a dividend schedule on the way. The method first loads every matching
 * Jet row into an in-memory DataTable and releases that source. It then opens one SQL Server
 * connection and reuses one SqlCommand for every row. For each row it chooses statement text from
 * ForeignIncomeType, SelfOrSpouse and, for some types, the tax year, then binds parameters in a
 * second pass keyed on the same values, so the two passes must name the same placeholders. Whether
 * a row inserts or updates depends on whether a record for the form's current client and year
 * already exists, and this is checked again for every row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Copies one client's foreign income rows for one tax year from the Jet database into
        /// ptaxforeignincome for the current client and year. It takes intMELRILIXClientID and
        /// intTaxYear, and writes to the record picked by intPTAXClientID and intPTAXYearID. Each
        /// row's amounts are added to that record's totals. Self rows for foreign dividends,
        /// Canadian dividends and US dividends also get a dividend schedule line. Every error is
        /// swallowed, and the method always returns 0, so the result cannot show whether anything
        /// was written.
        /// </summary>
        int ImportPTAXForeignIncomeOther(int intMELRILIXClientID, int intTaxYear)
        {
            // The connection string names the Jet database file held in strMELRILIXConnection. If the
            // file cannot be opened, the catch below leaves dt empty and the loop writes nothing.
            string connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
            //foreign income summary
            string strCommand = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ForeignIncome.SelfOrSpouse, ForeignIncome.ForeignIncomeType, ForeignIncome.Description, ForeignIncome.Country, ForeignIncome.Gross, ForeignIncome.ForeignTax, ForeignIncome.Tax,  ";
            // Gross, Tax, ForeignTax and EUWithHoldingTax feed the amount parameters bound further
            // down. Description feeds the dividend schedule. ForeignIncomeType and SelfOrSpouse
            // choose the branch each row takes.
            strCommand += " ForeignIncome.EUWithHoldingTax, ForeignIncome.Paid2Half ";
            // The inner join keeps only ForeignIncome rows whose TaxReturnId matches a TaxReturn
            // record, so a return with no foreign income gives an empty table and the loop writes
            // nothing.
            strCommand += " FROM TaxReturn INNER JOIN ForeignIncome ON TaxReturn.TaxReturnId = ForeignIncome.TaxReturnId ";
            // Both filters are ints written straight into the text. For example, intTaxYear 2013
            // and intMELRILIXClientID 42 give the clause "TaxReturn.Taxyear = 2013  AND
            // TaxReturn.Clientid= 42".
            strCommand += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // The connection and adapter are declared outside the try so the finally block can
            // release whatever was created before a failure.
            System.Data.OleDb.OleDbConnection conn = null;
            OleDbDataAdapter adapter = null;
            // The table is created before the try, so the SQL Server loop further down always has
            // a table to read, even when the Jet step fails.
            DataTable dt = new DataTable();

            try
            {
                // Constructing the connection does not open it. The open happens inside Fill
                // below.
                conn = new OleDbConnection(connectionstring);
                adapter = new OleDbDataAdapter();
                // The adapter uses only a select command here. Nothing is written back to the Jet
                // database.
                adapter.SelectCommand = new OleDbCommand(strCommand, conn);
                // Fill opens the closed connection itself and closes it again afterwards. All
                // matching rows are therefore in memory before any SQL Server work begins, and the
                // Jet file is not held during the writes.
                adapter.Fill(dt);
            }
            catch (Exception ex) { }
            finally
            {
                // The null checks cover a failure in a constructor before the variable was
                // assigned. Without them the finally block would throw on top of the swallowed
                // error.
                if (adapter != null)
                    adapter.Dispose();
                // Closing here is harmless after Fill has already closed the connection. It also
                // covers the case where Fill failed while the connection was open.
                if (conn != null)
                    conn.Close();
            }

            // One connection and one command are shared by every row of the loop. Only the command
            // text and the parameter list change from row to row.
            SqlConnection PTAXConnection = null;
            SqlCommand PTAXCommand = null;
            // This holds the statement chosen for the current row. An empty value means the row is
            // skipped, as tested just before execution.
            string Pcommand = "";

            try
            {
                PTAXConnection = new SqlConnection(BriteRel.ConnectionString);
                // The connection is opened once for the whole import. If opening fails, the catch
                // below ends the method and no row is written or added to the dividend schedule.
                PTAXConnection.Open();
                PTAXCommand = new SqlCommand();
                // The command stays bound to this open connection for the whole loop, so each
                // ExecuteNonQuery reuses it without reopening.
                PTAXCommand.Connection = PTAXConnection;

                int intForeignRecords = RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // Each row goes through the same three steps: choose the statement text, bind the
                // record ids and amounts, then execute. No transaction wraps the loop, so if a row
                // throws, rows already executed stay written and later rows are not processed.
                foreach (DataRow drOther in dt.Rows)
                {
                    // The reset is needed because a row whose ForeignIncomeType matches none of
                    // the branches would otherwise run the previous row's statement again with the
                    // wrong parameters.
                    Pcommand = "";

                    // Both target ids come from form fields, not from the arguments. If either is
                    // zero or negative, every row is skipped and nothing is written.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // This count is taken again for every row, so the first row for a client
                        // and year with no record inserts one, and every later row updates it. For
                        // example, two self EU direct rows with Gross 100 and 50 first insert
                        // eudirtamtself 100, then add 50 to make 150.
                        if (RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            //Foreign Dividends
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 0)
                            {
                                // Only 0 selects the self columns. Any other SelfOrSpouse value
                                // takes the spouse branch.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // For type 0, Gross is added to subcandivsamtself and Tax to
                                    // canadiandivself, as bound further down. Each update adds to
                                    // the stored totals rather than replacing them.
                                    Pcommand = " Update ptaxforeignincome set subcandivsamtself= subcandivsamtself + @subcandivsamtself,canadiandivself= canadiandivself + @canadiandivself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    // This is the spouse form of the type 0 update, with the same
                                    // Gross and Tax mapping onto the spouse columns.
                                    Pcommand = " Update ptaxforeignincome set subcandivsamtspouse= subcandivsamtspouse + @subcandivsamtspouse,canadiandivspouse= canadiandivspouse + @canadiandivspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }

                            //EU Direct Income
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 4)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // For type 4, Gross goes to eudirtamtself, EUWithHoldingTax to
                                    // eudirtwhtaxself and ForeignTax to eudirttaxself. Tax is not
                                    // used for this type.
                                    Pcommand = " Update ptaxforeignincome set eudirtamtself= eudirtamtself + @eudirtamtself,eudirtwhtaxself= eudirtwhtaxself + @eudirtwhtaxself ,eudirttaxself = eudirttaxself + @eudirttaxself  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    // This is the spouse form of the type 4 update. The three
                                    // placeholders match the three spouse parameters bound below.
                                    Pcommand = " Update ptaxforeignincome set eudirtamtspouse= eudirtamtspouse + @eudirtamtspouse , eudirtwhtaxspouse = eudirtwhtaxspouse + @eudirtwhtaxspouse , eudirttaxspouse = eudirttaxspouse + @eudirttaxspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }

                            //Foreign Trade Exemption
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 5)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // For type 5, Gross goes to foreigntradenotaxself, ForeignTax
                                    // to foreigntradetaxdedself and Tax to foreigntaxdedself.
                                    Pcommand = " Update ptaxforeignincome set foreigntradenotaxself= foreigntradenotaxself + @foreigntradenotaxself,foreigntradetaxdedself= foreigntradetaxdedself + @foreigntradetaxdedself,foreigntaxdedself= foreigntaxdedself + @foreigntaxdedself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    // This is the spouse form of the type 5 update, with the same
                                    // three source columns.
                                    Pcommand = " Update ptaxforeignincome set foreigntradenotaxspouse= foreigntradenotaxspouse + @foreigntradenotaxspouse,foreigntradetaxdedspouse= foreigntradetaxdedspouse + @foreigntradetaxdedspouse,foreigntaxdedspouse= foreigntaxdedspouse + @foreigntaxdedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }

                            //Canadien Dividends (irish - same but tax paid)
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 3)
                            {
                                // Type 3 always names both dividend columns in the statement,
                                // because the binding below always supplies both and puts 0.0 in
                                // whichever one does not receive Gross.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // Besides the two dividend columns, Tax is added to
                                    // irishtaxdedencashself for every type 3 self row.
                                    Pcommand = " Update ptaxforeignincome set subcandivsamtself= subcandivsamtself + @subcandivsamtself,canadiandivself= canadiandivself + @canadiandivself ,irishtaxdedencashself= irishtaxdedencashself + @irishtaxdedencashself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    Pcommand = " Update ptaxforeignincome set subcandivsamtspouse= subcandivsamtspouse + @subcandivsamtspouse,canadiandivspouse= canadiandivspouse + @canadiandivspouse , irishtaxdedencashspouse= irishtaxdedencashspouse + @irishtaxdedencashspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }

                            //US Dividends
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 2)
                            {
                                // For type 2, Gross goes to subusdividendsself and Tax to
                                // irishtaxdedencashself. The spouse branch uses the matching
                                // spouse columns.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        Pcommand = " Update ptaxforeignincome set subusdividendsself= subusdividendsself + @subusdividendsself , irishtaxdedencashself= irishtaxdedencashself + @irishtaxdedencashself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        Pcommand = " Update ptaxforeignincome set subusdividendsself= subusdividendsself + @subusdividendsself , irishtaxdedencashself= irishtaxdedencashself + @irishtaxdedencashself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        Pcommand = " Update ptaxforeignincome set subusdividendsspouse= subusdividendsspouse + @subusdividendsspouse,irishtaxdedencashspouse= irishtaxdedencashspouse + @irishtaxdedencashspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        Pcommand = " Update ptaxforeignincome set subusdividendsspouse= subusdividendsspouse + @subusdividendsspouse,irishtaxdedencashspouse= irishtaxdedencashspouse + @irishtaxdedencashspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                            }

                            //Non EU Other 
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 6)
                            {
                                // For type 6, the 2012 statements carry one extra gross column,
                                // intgrossothernotaxdedself or its spouse form, which the binding
                                // below fills only when ForeignTax is zero.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        // In 2012 this self update names four columns, and the
                                        // binding supplies all four: the two gross columns,
                                        // ForeignTax into intaxdedotherself, and Tax into
                                        // irishtaxdedencashself.
                                        Pcommand = " Update ptaxforeignincome set intgrossothertaxdedself=intgrossothertaxdedself + @intgrossothertaxdedself,intgrossothernotaxdedself=intgrossothernotaxdedself + @intgrossothernotaxdedself,intaxdedotherself= intaxdedotherself + @intaxdedotherself,irishtaxdedencashself=irishtaxdedencashself + @irishtaxdedencashself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        // Outside 2012 the no-tax gross column is left out, and
                                        // the whole Gross is added to intgrossothertaxdedself.
                                        Pcommand = " Update ptaxforeignincome set intgrossothertaxdedself=intgrossothertaxdedself + @intgrossothertaxdedself,intaxdedotherself= intaxdedotherself + @intaxdedotherself,irishtaxdedencashself=irishtaxdedencashself + @irishtaxdedencashself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        // The spouse 2012 update lists its four columns in a
                                        // different order from the self one. That order has no
                                        // effect, because parameters are bound by name.
                                        Pcommand = " Update ptaxforeignincome set intgrossothernotaxdedspouse=intgrossothernotaxdedspouse + @intgrossothernotaxdedspouse,intaxdedotherspouse= intaxdedotherspouse + @intaxdedotherspouse , irishtaxdedencashspouse= irishtaxdedencashspouse + @irishtaxdedencashspouse ,intgrossothertaxdedspouse= intgrossothertaxdedspouse + @intgrossothertaxdedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        // Outside 2012 the spouse update omits
                                        // intgrossothernotaxdedspouse, which matches the binding
                                        // below, where that parameter is added only in 2012.
                                        Pcommand = " Update ptaxforeignincome set intgrossothertaxdedspouse= intgrossothertaxdedspouse + @intgrossothertaxdedspouse,intaxdedotherspouse= intaxdedotherspouse + @intaxdedotherspouse , irishtaxdedencashspouse= irishtaxdedencashspouse + @irishtaxdedencashspouse  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                            }

                            //Non EU Foreign Tax
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 9)
                            {
                                // For type 9, Gross goes to the gross column and ForeignTax to the
                                // tax column. Tax is not used for this type.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    Pcommand = " Update ptaxforeignincome set intgrosstaxdedself= intgrosstaxdedself + @intgrosstaxdedself,intaxdedself= intaxdedself + @intaxdedself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    // The spouse tax column and placeholder are spelled
                                    // inttaxdedspouse, while the self ones are intaxdedself. The
                                    // binding below uses the same spellings, so a rename must
                                    // change both places together.
                                    Pcommand = " Update ptaxforeignincome set intgrosstaxdedspouse= intgrosstaxdedspouse + @intgrosstaxdedspouse,inttaxdedspouse= inttaxdedspouse + @inttaxdedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }


                            // Other EU Income
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 8)
                            {
                                // For type 8, Gross, EUWithHoldingTax and ForeignTax go to the
                                // three euotherinterest columns. Only the 2012 form also adds Tax
                                // to irishtaxdedencash.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        // This 2012 self update includes irishtaxdedencashself.
                                        // Its parameter is bound below only when intTaxYear is
                                        // 2012, which keeps the statement and the parameters in
                                        // step.
                                        Pcommand = " Update ptaxforeignincome set euotherinterestamtself= euotherinterestamtself + @euotherinterestamtself,euotherinterestwhtaxself= euotherinterestwhtaxself + @euotherinterestwhtaxself,euotherinteresttaxself= euotherinteresttaxself + @euotherinteresttaxself , irishtaxdedencashself = irishtaxdedencashself + @irishtaxdedencashself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        // In other years Tax from the row is not stored for type
                                        // 8.
                                        Pcommand = " Update ptaxforeignincome set euotherinterestamtself= euotherinterestamtself + @euotherinterestamtself,euotherinterestwhtaxself= euotherinterestwhtaxself + @euotherinterestwhtaxself,euotherinteresttaxself= euotherinteresttaxself + @euotherinteresttaxself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        // This is the spouse 2012 form, with
                                        // irishtaxdedencashspouse included to match the spouse
                                        // binding.
                                        Pcommand = " Update ptaxforeignincome set euotherinterestamtspouse= euotherinterestamtspouse + @euotherinterestamtspouse,euotherinterestwhtaxspouse= euotherinterestwhtaxspouse + @euotherinterestwhtaxspouse,euotherinteresttaxspouse= euotherinteresttaxspouse + @euotherinteresttaxspouse , irishtaxdedencashspouse = irishtaxdedencashspouse + @irishtaxdedencashspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        Pcommand = " Update ptaxforeignincome set euotherinterestamtspouse= euotherinterestamtspouse + @euotherinterestamtspouse,euotherinterestwhtaxspouse= euotherinterestwhtaxspouse + @euotherinterestwhtaxspouse,euotherinteresttaxspouse= euotherinteresttaxspouse + @euotherinteresttaxspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                            }

                            // Paid EU tax early
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 106)
                            {
                                // For type 106, Gross goes to noneudirtearlyamtself and Tax to
                                // noneuearlyforeigntaxself. ForeignTax and EUWithHoldingTax are
                                // not used.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    Pcommand = " Update ptaxforeignincome set noneudirtearlyamtself= noneudirtearlyamtself + @noneudirtearlyamtself,noneuearlyforeigntaxself= noneuearlyforeigntaxself + @noneuearlyforeigntaxself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    // This is the spouse form of the type 106 update, with the
                                    // same mapping.
                                    Pcommand = " Update ptaxforeignincome set noneudirtearlyamtspouse= noneudirtearlyamtspouse + @noneudirtearlyamtspouse,noneuearlyforeigntaxspouse= noneuearlyforeigntaxspouse + @noneuearlyforeigntaxspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }
                        }
                        else
                        {
                            //Insert into ptaxforeignincome
                            //Foreign Dividends
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 0)
                            {
                                // The insert branch mirrors the update branch type by type. Each
                                // insert starts the record with this row's amounts instead of
                                // adding to stored ones.
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // Only ClientID, PTaxYearID and this row's columns are given
                                    // values. The new record is what the existence check finds for
                                    // every later row of the same client and year.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subcandivsamtself,canadiandivself) Values (@ClientID,@PTaxYearID,@subcandivsamtself,@canadiandivself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    // This is the spouse form of the type 0 insert, with the same
                                    // Gross and Tax mapping as the update.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subcandivsamtspouse,canadiandivspouse) Values (@ClientID,@PTaxYearID,@subcandivsamtspouse,@canadiandivspouse) SELECT @@IDENTITY AS ID";
                                }
                            }

                            //EU Direct Income
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 4)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // This type 4 insert names the same three columns as the type
                                    // 4 update, so one set of bindings below serves both.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,eudirtamtself,eudirtwhtaxself ,eudirttaxself) Values(@ClientID,@PTaxYearID,@eudirtamtself,@eudirtwhtaxself ,@eudirttaxself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,eudirtamtspouse , eudirtwhtaxspouse  , eudirttaxspouse) Values(@ClientID,@PTaxYearID,@eudirtamtspouse , @eudirtwhtaxspouse , @eudirttaxspouse) SELECT @@IDENTITY AS ID";
                                }
                            }

                            //Foreign Trade Exemption
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 5)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // This type 5 insert names the same three columns as the type
                                    // 5 update.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,foreigntradenotaxself,foreigntradetaxdedself,foreigntaxdedself) Values (@ClientID,@PTaxYearID,@foreigntradenotaxself,@foreigntradetaxdedself,@foreigntaxdedself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,foreigntradenotaxspouse,foreigntradetaxdedspouse,foreigntaxdedspouse) Values (@ClientID,@PTaxYearID,@foreigntradenotaxspouse,@foreigntradetaxdedspouse,@foreigntaxdedspouse) SELECT @@IDENTITY AS ID";
                                }
                            }

                            //Canadien Dividends (irish - same but tax paid)
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 3)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // This type 3 insert names both dividend columns and
                                    // irishtaxdedencashself, matching the three parameters the
                                    // type 3 binding always adds.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subcandivsamtself,canadiandivself,irishtaxdedencashself) Values(@ClientID,@PTaxYearID,@subcandivsamtself,@canadiandivself,@irishtaxdedencashself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subcandivsamtspouse,canadiandivspouse,irishtaxdedencashspouse) Values(@ClientID,@PTaxYearID,@subcandivsamtspouse,@canadiandivspouse,@irishtaxdedencashspouse) SELECT @@IDENTITY AS ID";
                                }
                            }

                            //US Dividends
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 2)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        // This type 2 insert sets subusdividendsself and
                                        // irishtaxdedencashself, the same pair the update adds to.
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subusdividendsself,irishtaxdedencashself) Values(@ClientID,@PTaxYearID,@subusdividendsself,@irishtaxdedencashself) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subusdividendsself,irishtaxdedencashself) Values(@ClientID,@PTaxYearID,@subusdividendsself,@irishtaxdedencashself) SELECT @@IDENTITY AS ID";
                                    }
                                }
                                else
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subusdividendsspouse,irishtaxdedencashspouse) Values(@ClientID,@PTaxYearID,@subusdividendsspouse,@irishtaxdedencashspouse) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,subusdividendsspouse,irishtaxdedencashspouse) Values(@ClientID,@PTaxYearID,@subusdividendsspouse,@irishtaxdedencashspouse) SELECT @@IDENTITY AS ID";
                                    }
                                }
                            }

                            //Non EU Other 
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 6)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        // In 2012 this type 6 insert includes the no-tax gross
                                        // column, matching the four parameters bound for 2012 self
                                        // rows.
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,intgrossothertaxdedself,intgrossothernotaxdedself,intaxdedotherself,irishtaxdedencashself) Values(@ClientID,@PTaxYearID,@intgrossothertaxdedself,@intgrossothernotaxdedself,@intaxdedotherself,@irishtaxdedencashself) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        // Outside 2012 this type 6 insert has three columns,
                                        // matching the three self parameters bound for other
                                        // years.
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,intgrossothertaxdedself,intaxdedotherself,irishtaxdedencashself) Values(@ClientID,@PTaxYearID,@intgrossothertaxdedself,@intaxdedotherself,@irishtaxdedencashself) SELECT @@IDENTITY AS ID";
                                    }
                                }
                                else
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,intgrossothertaxdedspouse,intgrossothernotaxdedspouse,intaxdedotherspouse,irishtaxdedencashspouse) Values(@ClientID,@PTaxYearID,@intgrossothertaxdedspouse,@intgrossothernotaxdedspouse,@intaxdedotherspouse,@irishtaxdedencashspouse) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        // Outside 2012 this spouse insert leaves out
                                        // intgrossothernotaxdedspouse, in line with the binding
                                        // below.
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,intgrossothertaxdedspouse,intaxdedotherspouse,irishtaxdedencashspouse) Values(@ClientID,@PTaxYearID,@intgrossothertaxdedspouse,@intaxdedotherspouse,@irishtaxdedencashspouse) SELECT @@IDENTITY AS ID";
                                    }
                                }
                            }

                            //Non EU Foreign Tax
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 9)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // This type 9 insert uses the same intaxdedself spelling as
                                    // its update and binding.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,intgrosstaxdedself,intaxdedself) Values(@ClientID,@PTaxYearID,@intgrosstaxdedself,@intaxdedself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    // This type 9 spouse insert keeps the inttaxdedspouse
                                    // spelling, which the spouse binding below also uses.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,intgrosstaxdedspouse,inttaxdedspouse) Values(@ClientID,@PTaxYearID,@intgrosstaxdedspouse,@inttaxdedspouse) SELECT @@IDENTITY AS ID";
                                }
                            }


                            // Other EU Income
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 8)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        // In 2012 this type 8 insert adds irishtaxdedencashself,
                                        // bound below only when intTaxYear is 2012.
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,euotherinterestamtself,euotherinterestwhtaxself,euotherinteresttaxself,irishtaxdedencashself) Values(@ClientID,@PTaxYearID,@euotherinterestamtself,@euotherinterestwhtaxself,@euotherinteresttaxself,@irishtaxdedencashself) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        // Outside 2012 this type 8 insert has the three
                                        // euotherinterest columns only.
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,euotherinterestamtself,euotherinterestwhtaxself,euotherinteresttaxself) Values(@ClientID,@PTaxYearID,@euotherinterestamtself,@euotherinterestwhtaxself,@euotherinteresttaxself) SELECT @@IDENTITY AS ID";
                                    }
                                }
                                else
                                {
                                    if (intTaxYear == 2012)
                                    {
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,euotherinterestamtspouse,euotherinterestwhtaxspouse,euotherinteresttaxspouse,irishtaxdedencashspouse) Values(@ClientID,@PTaxYearID,@euotherinterestamtspouse,@euotherinterestwhtaxspouse,@euotherinteresttaxspouse,@irishtaxdedencashspouse) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,euotherinterestamtspouse,euotherinterestwhtaxspouse,euotherinteresttaxspouse) Values(@ClientID,@PTaxYearID,@euotherinterestamtspouse,@euotherinterestwhtaxspouse,@euotherinteresttaxspouse) SELECT @@IDENTITY AS ID";
                                    }
                                }
                            }

                            // Paid EU tax early
                            if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 106)
                            {
                                if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // This type 106 insert names the same two columns as the type
                                    // 106 update.
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,noneudirtearlyamtself,noneuearlyforeigntaxself) Values(@ClientID,@PTaxYearID,@noneudirtearlyamtself,@noneuearlyforeigntaxself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    Pcommand = " Insert into ptaxforeignincome (ClientID,PTaxYearID,noneudirtearlyamtspouse,noneuearlyforeigntaxspouse) Values(@ClientID,@PTaxYearID,@noneudirtearlyamtspouse,@noneuearlyforeigntaxspouse) SELECT @@IDENTITY AS ID";
                                }
                            }


                        }

                        // The command object is reused, so parameters from the previous row must
                        // be removed before this row's set is added.
                        PTAXCommand.Parameters.Clear();
                        // The text is set even when empty. In that case the execute step below is
                        // skipped, so the parameters bound for an unmatched type are never sent.
                        PTAXCommand.CommandText = Pcommand;
                        // Both id parameters are added for every row, because every insert and
                        // every update above refers to @ClientID and @PTaxYearID.
                        AddIntParameter(PTAXCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(PTAXCommand, "@PTaxYearID", intPTAXYearID);


                        //Foreign Dividends
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 0)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // For type 0, Gross is bound to the subcandivsamt placeholder and
                                // Tax to the canadiandiv placeholder, for both self and spouse.
                                AddDblParameter(PTAXCommand, "@subcandivsamtself", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@canadiandivself", SetDoubleValue(drOther["Tax"].ToString()));
                                // Only self rows of this type add a schedule line, with country
                                // "CANADA", Gross and Tax. The line is added before the statement
                                // executes, so it stays even if the execute step then throws.
                                InsertPTAXDividendSchedule(SetString(drOther["Description"]), "CANADA", SetDoubleValue(drOther["Gross"].ToString()), 0, "", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(PTAXCommand, "@subcandivsamtspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@canadiandivspouse", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                        }

                        //EU Direct Income
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 4)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Type 4 reads three different source columns: Gross,
                                // EUWithHoldingTax and ForeignTax.
                                AddDblParameter(PTAXCommand, "@eudirtamtself", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@eudirtwhtaxself", SetDoubleValue(drOther["EUWithHoldingTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@eudirttaxself", SetDoubleValue(drOther["ForeignTax"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(PTAXCommand, "@eudirtamtspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@eudirtwhtaxspouse", SetDoubleValue(drOther["EUWithHoldingTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@eudirttaxspouse", SetDoubleValue(drOther["ForeignTax"].ToString()));
                            }
                        }

                        //Foreign Trade Exemption
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 5)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Type 5 maps Gross, ForeignTax and Tax onto the three foreign
                                // trade columns in that order.
                                AddDblParameter(PTAXCommand, "@foreigntradenotaxself", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@foreigntradetaxdedself", SetDoubleValue(drOther["ForeignTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@foreigntaxdedself", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(PTAXCommand, "@foreigntradenotaxspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@foreigntradetaxdedspouse", SetDoubleValue(drOther["ForeignTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@foreigntaxdedspouse", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                        }

                        //Canadien Dividends (irish - same but tax paid)
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 3)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Tax decides where Gross lands. With Gross 500 and Tax 0,
                                // canadiandivself gets 500 and subcandivsamtself gets 0. With
                                // Gross 500 and Tax 100, subcandivsamtself gets 500 and
                                // canadiandivself gets 0.
                                if (SetDoubleValue(drOther["Tax"]) == 0)
                                {
                                    AddDblParameter(PTAXCommand, "@subcandivsamtself", 0.0);
                                    AddDblParameter(PTAXCommand, "@canadiandivself", SetDoubleValue(drOther["Gross"].ToString()));
                                }
                                else
                                {
                                    AddDblParameter(PTAXCommand, "@subcandivsamtself", SetDoubleValue(drOther["Gross"].ToString()));
                                    AddDblParameter(PTAXCommand, "@canadiandivself", 0.0);

                                }
                                // Tax is bound to irishtaxdedencashself whatever its value, so a
                                // zero Tax adds 0 to that total.
                                AddDblParameter(PTAXCommand, "@irishtaxdedencashself", SetDoubleValue(drOther["Tax"].ToString()));
                                // Type 3 self rows also add a "CANADA" schedule line carrying the
                                // full Gross and Tax, whichever dividend column received the
                                // Gross.
                                InsertPTAXDividendSchedule(SetString(drOther["Description"]), "CANADA", SetDoubleValue(drOther["Gross"].ToString()), 0, "", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                            else
                            {
                                // The spouse side splits Gross on Tax the same way, but adds no
                                // schedule line.
                                if (SetDoubleValue(drOther["Tax"]) == 0)
                                {
                                    AddDblParameter(PTAXCommand, "@subcandivsamtspouse", 0.0);
                                    AddDblParameter(PTAXCommand, "@canadiandivspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                }
                                else
                                {
                                    AddDblParameter(PTAXCommand, "@subcandivsamtspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                    AddDblParameter(PTAXCommand, "@canadiandivspouse", 0.0);
                                }
                                AddDblParameter(PTAXCommand, "@irishtaxdedencashspouse", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                        }

                        //US Dividends
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 2)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // For type 2, Gross is bound to subusdividendsself and Tax to
                                // irishtaxdedencashself. The 2012 and other-year statements use
                                // the same two placeholders.
                                AddDblParameter(PTAXCommand, "@subusdividendsself", SetDoubleValue(drOther["Gross"].ToString()));
                                // Type 2 self rows add a schedule line with country "US", before
                                // the statement runs.
                                InsertPTAXDividendSchedule(SetString(drOther["Description"]), "US", SetDoubleValue(drOther["Gross"].ToString()), 0, "", SetDoubleValue(drOther["Tax"].ToString()));
                                AddDblParameter(PTAXCommand, "@irishtaxdedencashself", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                            else
                            {
                                // Type 2 spouse rows bind the same two amounts to the spouse
                                // placeholders, and add no schedule line.
                                AddDblParameter(PTAXCommand, "@subusdividendsspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@irishtaxdedencashspouse", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                        }

                        //Non EU Other 
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 6)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // In 2012 Gross goes to one of two columns. With Gross 800 and
                                // ForeignTax 0, intgrossothernotaxdedself gets 800 and
                                // intgrossothertaxdedself gets 0. With ForeignTax 50, the 800 goes
                                // to intgrossothertaxdedself instead.
                                if (intTaxYear == 2012)
                                {
                                    if (SetDoubleValue(drOther["ForeignTax"]) == 0)
                                    {
                                        AddDblParameter(PTAXCommand, "@intgrossothernotaxdedself", SetDoubleValue(drOther["Gross"].ToString()));
                                        AddDblParameter(PTAXCommand, "@intgrossothertaxdedself", 0.0);
                                    }
                                    else
                                    {
                                        AddDblParameter(PTAXCommand, "@intgrossothernotaxdedself", 0.0);
                                        AddDblParameter(PTAXCommand, "@intgrossothertaxdedself", SetDoubleValue(drOther["Gross"].ToString()));
                                    }
                                }
                                else
                                {
                                    // Outside 2012 there is no no-tax gross placeholder, so the
                                    // full Gross is always bound to the taxed gross column.
                                    AddDblParameter(PTAXCommand, "@intgrossothertaxdedself", SetDoubleValue(drOther["Gross"].ToString()));
                                }
                                // ForeignTax and Tax are bound in every year for type 6, so all
                                // four statement forms name these two columns.
                                AddDblParameter(PTAXCommand, "@intaxdedotherself", SetDoubleValue(drOther["ForeignTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@irishtaxdedencashself", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                            else
                            {
                                // The spouse side follows the same 2012 split on ForeignTax, using
                                // the spouse placeholders.
                                if (intTaxYear == 2012)
                                {
                                    if (SetDoubleValue(drOther["ForeignTax"]) == 0)
                                    {
                                        AddDblParameter(PTAXCommand, "@intgrossothernotaxdedspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                        AddDblParameter(PTAXCommand, "@intgrossothertaxdedspouse", 0.0);
                                    }
                                    else
                                    {
                                        AddDblParameter(PTAXCommand, "@intgrossothernotaxdedspouse", 0.0);
                                        AddDblParameter(PTAXCommand, "@intgrossothertaxdedspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                    }
                                }
                                else
                                {
                                    AddDblParameter(PTAXCommand, "@intgrossothertaxdedspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                }
                                // These two spouse parameters are added in every year, matching
                                // both spouse statement forms.
                                AddDblParameter(PTAXCommand, "@intaxdedotherspouse", SetDoubleValue(drOther["ForeignTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@irishtaxdedencashspouse", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                        }

                        //Non EU Foreign Tax
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 9)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Type 9 binds only Gross and ForeignTax, with the tax placeholder
                                // spelled to match the statement chosen above.
                                AddDblParameter(PTAXCommand, "@intgrosstaxdedself", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@intaxdedself", SetDoubleValue(drOther["ForeignTax"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(PTAXCommand, "@intgrosstaxdedspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@inttaxdedspouse", SetDoubleValue(drOther["ForeignTax"].ToString()));
                            }
                        }


                        // Other EU Income
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 8)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Type 8 binds the amount, withholding and tax placeholders in
                                // every year. Only the Tax parameter depends on the year.
                                AddDblParameter(PTAXCommand, "@euotherinterestamtself", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@euotherinterestwhtaxself", SetDoubleValue(drOther["EUWithHoldingTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@euotherinteresttaxself", SetDoubleValue(drOther["ForeignTax"].ToString()));
                                // This year test must match the one used when choosing the
                                // statement. If only one side changed, the statement would name a
                                // parameter that was never added.
                                if (intTaxYear == 2012)
                                {
                                    AddDblParameter(PTAXCommand, "@irishtaxdedencashself", SetDoubleValue(drOther["Tax"].ToString()));
                                }
                            }
                            else
                            {
                                // The spouse amount placeholder receives Gross, as on the self
                                // side.
                                AddDblParameter(PTAXCommand, "@euotherinterestamtspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                // For spouse rows, EUWithHoldingTax goes to the withholding column
                                // and ForeignTax goes to the tax column. In 2012, Tax is also added
                                // to irishtaxdedencashspouse.
                                AddDblParameter(PTAXCommand, "@euotherinterestwhtaxspouse", SetDoubleValue(drOther["EUWithHoldingTax"].ToString()));
                                AddDblParameter(PTAXCommand, "@euotherinteresttaxspouse", SetDoubleValue(drOther["ForeignTax"].ToString()));
                                if (intTaxYear == 2012)
                                {
                                    AddDblParameter(PTAXCommand, "@irishtaxdedencashspouse", SetDoubleValue(drOther["Tax"].ToString()));
                                }
                            }
                        }

                        // Paid EU tax early
                        if (SetIntegerValue(drOther["ForeignIncomeType"].ToString()) == 106)
                        {
                            if (SetIntegerValue(drOther["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Type 106 binds Gross and Tax only, for both self and spouse.
                                AddDblParameter(PTAXCommand, "@noneudirtearlyamtself", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@noneuearlyforeigntaxself", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(PTAXCommand, "@noneudirtearlyamtspouse", SetDoubleValue(drOther["Gross"].ToString()));
                                AddDblParameter(PTAXCommand, "@noneuearlyforeigntaxspouse", SetDoubleValue(drOther["Tax"].ToString()));
                            }
                        }

                        // The statement is empty for any ForeignIncomeType outside 0, 2, 3, 4, 5,
                        // 6, 8, 9 and 106. Such rows write nothing.
                        if (Pcommand.Trim().Length > 0)
                        {
                            // Each matched row runs as its own statement against the shared
                            // connection.
                            PTAXCommand.ExecuteNonQuery();
                        }
                    }
                }

            }
            catch (Exception ex)
            { }
            finally
            {
                // The finally block runs after a normal end or a swallowed error, and disposes the
                // shared command either way.
                if (PTAXCommand != null)
                    PTAXCommand.Dispose();
                // The connection is closed on every path. Rows already executed remain written,
                // because nothing here rolls them back.
                if (PTAXConnection != null)
                    PTAXConnection.Close();
            }
            return 0;
        }
    }
}
