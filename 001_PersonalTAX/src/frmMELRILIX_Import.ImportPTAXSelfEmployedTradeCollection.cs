/*
 * Copies one client's self-employed trade figures for one tax year from an Access database, read
 * through the Jet OLE DB provider, into existing PTaxSelfEmployedIncome rows in SQL Server. Both
 * methods follow the same path: a single query loads every matching row into a DataTable and
 * closes the Access connection, then each row becomes a one-column UPDATE, and all of a call's
 * updates share one SQL transaction. A trade number starts at 1 and rises each time the Access
 * TradeId changes, and that number, with the class fields intPTAXClientID and intPTAXYearID, picks
 * the target row. Both methods write the depreciation column, so whichever runs later decides its
 * value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Reads every trade accounts line for one client and tax year from the exported Access
        /// database. Each line, picked out by its Collection and Item pair, is written to one
        /// column of PTaxSelfEmployedIncome for the matching trade. Trades are numbered 1, 2, 3 in
        /// TradeID order. Only existing rows are updated; no row is ever inserted. The return value
        /// is 0, or -1 when an update fails and the updates are rolled back.
        /// </summary>
        int ImportPTAXSelfEmployedTradeCollection(int intMELRILIXClientID, int intTaxYear)
        {
            // The Access file path comes from the class field strMELRILIXConnection and is opened
            // with the Jet 4.0 OLE DB provider; ImportPTAXSelfEmployedAdjustedIncome builds the
            // same string.
            string jetOleDbConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=Admin;Password=;";

            // Gives one row per accounts detail line, carrying its Collection, Item and Amount
            // beside the TradeId it belongs to.
            string strMELRILIXCommand = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Trade.TradeId, TradeAccounts.TradeAccountsId, TradeAccountsDetail.TradeAccountsDetailId, TradeAccountsDetail.TradeAccountsId, TradeAccountsDetail.Collection, TradeAccountsDetail.Item, TradeAccountsDetail.Amount  ";
            // TaxReturn to Trade is an inner join, so only trades of a matching return appear; the
            // two LEFT JOINs keep a trade with no TradeAccounts or no detail lines as one row with
            // empty detail columns, and that row still counts when trades are numbered in the
            // loop.
            strMELRILIXCommand = strMELRILIXCommand + " FROM ((TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId) LEFT JOIN TradeAccounts ON Trade.TradeId = TradeAccounts.TradeId) LEFT JOIN TradeAccountsDetail ON TradeAccounts.TradeAccountsId = TradeAccountsDetail.TradeAccountsId ";
            // Sorting by TradeID keeps each trade's rows next to each other, which the trade
            // numbering in the loop relies on; rows of one trade split apart would be counted as
            // more than one trade.
            strMELRILIXCommand = strMELRILIXCommand + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ? order by Trade.TradeID ";



            OleDbConnection jetOleDbConnection = null;
            OleDbDataAdapter jetOleDBCommand = null;
            // Created outside the try so the update loop always has a table to walk, even when the
            // read fails.
            DataTable dtblJetOleDb = new DataTable();
            try
            {
                jetOleDbConnection = new OleDbConnection(jetOleDbConnectionString);
                jetOleDBCommand = new OleDbDataAdapter();
                jetOleDBCommand.SelectCommand = new OleDbCommand(strMELRILIXCommand, jetOleDbConnection);
                // The OLE DB provider binds the ? markers by position and ignores these names, so
                // the tax year must be added before the client ID to match the WHERE clause.
                jetOleDBCommand.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                jetOleDBCommand.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                // Fill opens the closed connection itself and closes it again when done, so no
                // explicit Open is needed.
                jetOleDBCommand.Fill(dtblJetOleDb);
            }
            catch (Exception)
            {
            }
            finally
            {
                // A read error is not reported: after this cleanup the method goes on with
                // whatever rows the table holds, possibly none, and then commits an empty
                // transaction and returns 0.
                if (jetOleDBCommand != null)
                { jetOleDBCommand.Dispose(); }
                if (jetOleDbConnection != null)
                { jetOleDbConnection.Close(); }
            }

            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;

            string MyCommandText = "";

            // intTradeNo is the trade number written to Tradeno; intTradeID holds the last Access
            // TradeId seen and starts at 0, so the first row with a non-zero TradeId opens trade
            // 1.
            int intTradeNo = 0;
            int intTradeID = 0;
            // Declared outside the try so the catch block can still reach it to roll back.
            SqlTransaction MyTransaction = null;

            try
            {
                MyConnection = new SqlConnection(BriteRel.ConnectionString);
                MyConnection.Open();

                MyCommand = new SqlCommand();
                MyCommand.Connection = MyConnection;
                // One transaction covers every update of this call, so after an error none of the
                // earlier rows stay written.
                MyTransaction = MyConnection.BeginTransaction();
                // The command is reused for every row and must carry the transaction; SqlClient
                // refuses to run a command without it while the connection has a pending local
                // transaction.
                MyCommand.Transaction = MyTransaction;

                // Each matched row produces exactly one UPDATE of exactly one column.
                foreach (DataRow dr in dtblJetOleDb.Rows)
                {

                    // intPTAXClientID and intPTAXYearID are class fields naming the target client
                    // and year; when either is 0 or less, every row is skipped, no update runs and
                    // the method still commits and returns 0.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // A new TradeId starts the next trade number. Example: rows with TradeIds
                        // 17, 17, 42, 42 get trade numbers 1, 1, 2, 2; an UPDATE whose Tradeno has
                        // no stored row changes nothing and raises no error.
                        if (SetIntegerValue(dr["TradeId"]) != intTradeID)
                        {
                            intTradeID = SetIntegerValue(dr["TradeId"]);
                            intTradeNo++;
                        }

                        // Cleared for each row, so a Collection and Item pair not listed below
                        // leaves the text empty and the row is skipped at the execute check.
                        MyCommandText = "";
                        // Each Collection and Item pair picks one column. Every branch here has a
                        // twin in the parameter chain further down that adds the value its
                        // placeholder names, so a new pair needs the same test in both chains.
                        if (SetIntegerValue(dr["Collection"]) == 0 && SetIntegerValue(dr["Item"]) == 1) //Income From Trade Sales  List1Item 1
                        {
                            // Plain assignment: if one trade has two lines with the same pair, the
                            // line read last wins, and the query does not fix the order of rows
                            // within a trade.
                            MyCommandText = " Update PTaxSelfEmployedIncome set sales=@sales ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }
                        else if (SetIntegerValue(dr["Collection"]) == 0 && SetIntegerValue(dr["Item"]) == 2) // Government Grants  List1Item 2
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set govnreceipts=@govnreceipts ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }
                        else if (SetIntegerValue(dr["Collection"]) == 0 && SetIntegerValue(dr["Item"]) == 3) // Other Income  List1Item 3
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set otherincome=@otherincome ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }
                        else if (SetIntegerValue(dr["Collection"]) == 1 && SetIntegerValue(dr["Item"]) == 1) // Costs  List2Item 1
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set purchases=@purchases ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 1 && SetIntegerValue(dr["Item"]) == 2) // Gross Trade Profit List2Item 2
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set tradeprofit=@tradeprofit ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 1) // Wages and other staff costs; List3Item 1
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set staffcosts=@staffcosts ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 2) //Payments to Self-employed Sub-contractors List3Item 2
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set subcontractors=@subcontractors ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 3) //Other Professional and Consultancy Fees List3Item 3
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set consproffees=@consproffees ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 4) //Motor, Travel and Subsistence Expenses; List3Item 4
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set motortravelsubsist=@motortravelsubsist ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }


                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 5) //Repairs, Renewals and Replacement of Small Tools, etc.; List3Item 5
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set repairsrenewals=@repairsrenewals ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }


                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 6) //Depreciation - read Inter Account Adjustments List3Item 6
                        {
                            // ImportPTAXSelfEmployedAdjustedIncome writes this same column from
                            // category 5, so the value kept depends on which of the two methods
                            // runs later.
                            MyCommandText = " Update PTaxSelfEmployedIncome set depreciation=@depreciation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 7) //Provisions for Bad and Doubtful Debts; List3Item 7
                        {
                            // The amount's sign picks the column: 0 and above go to
                            // provisionbaddebts, anything below 0 to provisionbaddebtsneg. The
                            // amount is stored as it stands, so -300 lands in provisionbaddebtsneg
                            // as -300.
                            if (SetDoubleValue(dr["Amount"]) >= 0)
                            {
                                MyCommandText = " Update PTaxSelfEmployedIncome set provisionbaddebts=@provisionbaddebts ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                            else
                            {
                                MyCommandText = " Update PTaxSelfEmployedIncome set provisionbaddebtsneg=@provisionbaddebtsneg ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 8) //Other Expenses; List3Item 8
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set expensesother=@expensesother ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }


                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 1) //Capital introduced; List4Item 1
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set capitalintroduced=@capitalintroduced ";

                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";


                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 2) //drawings; List4Item 2
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set drawings=@drawings ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 3) //closingbalance; List4Item 3
                        {
                            // Same sign split as bad debt provisions: closingbalance for 0 and
                            // above, closingbalanceneg for a negative amount, stored with its
                            // sign.
                            if (SetDoubleValue(dr["Amount"]) >= 0)
                            {
                                MyCommandText = " Update PTaxSelfEmployedIncome set closingbalance=@closingbalance ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                            else
                            {
                                MyCommandText = " Update PTaxSelfEmployedIncome set closingbalanceneg=@closingbalanceneg ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 4) //Stock; List4Item 4
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set stock=@stock ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 5) //Debtors; List4Item 5
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set debtors=@debtors ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }


                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 6) //Bank; List4Item 6
                        {
                            // Items 6 and 7 of Collection 3 fill separate debit and credit bank
                            // columns; unlike closing balance, no sign test is made, so a negative
                            // amount is stored in the column its item picks.
                            MyCommandText = " Update PTaxSelfEmployedIncome set bankdebit=@bankdebit ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 7) //Bank; List4Item 7
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set bankcredit=@bankcredit ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }



                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 8) // Client Account Balance; List4Item 8
                        {
                            // Items 8 and 9 split the client account balance into debit and credit
                            // columns by item number alone, with no test of the amount's sign.
                            MyCommandText = " Update PTaxSelfEmployedIncome set clientaccbalancedebit=@clientaccbalancedebit ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 9) //Client Account Balance; List4Item 9
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set clientaccbalancecredit=@clientaccbalancecredit ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 10) // Creditors & Accruals; List4Item 10
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set creditorsaccruals=@creditorsaccruals ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 11) //Tax Creditors; List4Item 11
                        {
                            MyCommandText = " Update PTaxSelfEmployedIncome set taxcreditors=@taxcreditors ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 12) //Net assets; List4Item 12
                        {
                            // Same sign split again: assets for 0 and above, assetsneg for a
                            // negative amount.
                            if (SetDoubleValue(dr["Amount"]) >= 0)
                            {
                                MyCommandText = " Update PTaxSelfEmployedIncome set assets=@assets ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                            else
                            {
                                MyCommandText = " Update PTaxSelfEmployedIncome set assetsneg=@assetsneg ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                        }


                        // The previous row's parameters must go before this row's are added, or
                        // they would pile up on the reused command.
                        MyCommand.Parameters.Clear();
                        MyCommand.CommandText = MyCommandText;

                        // AddIntParameter and AddDblParameter are class helpers; these three
                        // values fill the WHERE clause that every UPDATE text above shares.
                        AddIntParameter(MyCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(MyCommand, "@PTaxYearID", intPTAXYearID);
                        AddIntParameter(MyCommand, "@Tradeno", intTradeNo);

                        // Repeats the tests of the first chain so that only the one value
                        // parameter named in the chosen text is added; each name here must match
                        // that placeholder exactly.
                        if (SetIntegerValue(dr["Collection"]) == 0 && SetIntegerValue(dr["Item"]) == 1) //Income From Trade Sales  List1Item 1
                        { AddDblParameter(MyCommand, "@sales", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 0 && SetIntegerValue(dr["Item"]) == 2) // Government Grants  List1Item 2
                        { AddDblParameter(MyCommand, "@govnreceipts", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 0 && SetIntegerValue(dr["Item"]) == 3) // Other Income  List1Item 3
                        { AddDblParameter(MyCommand, "@otherincome", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 1 && SetIntegerValue(dr["Item"]) == 1) // Costs  List2Item 1
                        { AddDblParameter(MyCommand, "@purchases", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 1 && SetIntegerValue(dr["Item"]) == 2) // Gross Trade Profit List2Item 2
                        { AddDblParameter(MyCommand, "@tradeprofit", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 1) // Wages and other staff costs; List3Item 1
                        { AddDblParameter(MyCommand, "@staffcosts", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 2) //Payments to Self-employed Sub-contractors List3Item 2
                        { AddDblParameter(MyCommand, "@subcontractors", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 3) //Other Professional and Consultancy Fees List3Item 3
                        { AddDblParameter(MyCommand, "@consproffees", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 4) //Motor, Travel and Subsistence Expenses; List3Item 4
                        { AddDblParameter(MyCommand, "@motortravelsubsist", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 5) //Repairs, Renewals and Replacement of Small Tools, etc.; List3Item 5
                        { AddDblParameter(MyCommand, "@repairsrenewals", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 6) //Depreciation - read Inter Account Adjustments List3Item 6
                        { AddDblParameter(MyCommand, "@depreciation", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 7) //Provisions for Bad and Doubtful Debts; List3Item 7
                        {
                            // The sign test is repeated so the parameter name matches the column
                            // chosen earlier; an amount of exactly 0 goes to @provisionbaddebts on
                            // both sides.
                            if (SetDoubleValue(dr["Amount"]) >= 0)
                            {
                                AddDblParameter(MyCommand, "@provisionbaddebts", SetDoubleValue(dr["Amount"]));
                            }
                            else
                            {
                                AddDblParameter(MyCommand, "@provisionbaddebtsneg", SetDoubleValue(dr["Amount"]));
                            }
                        }
                        else if (SetIntegerValue(dr["Collection"]) == 2 && SetIntegerValue(dr["Item"]) == 8) //Other Expenses; List3Item 8
                        { AddDblParameter(MyCommand, "@expensesother", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 1) //Capital introduced; List4Item 1
                        {
                                AddDblParameter(MyCommand, "@capitalintroduced", SetDoubleValue(dr["Amount"]));
                        }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 2) //drawings; List4Item 2
                        { AddDblParameter(MyCommand, "@drawings", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 3) //Closing Balance; List4Item 3
                        {
                            // Must use the same >= 0 test as the text-building step, or the
                            // parameter would not match the closingbalance or closingbalanceneg
                            // placeholder.
                            if (SetDoubleValue(dr["Amount"]) >= 0)
                            {
                                AddDblParameter(MyCommand, "@closingbalance", SetDoubleValue(dr["Amount"]));
                            }
                            else
                            {
                                AddDblParameter(MyCommand, "@closingbalanceneg", SetDoubleValue(dr["Amount"]));
                            }
                        }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 4) //Stock; List4Item 4
                        { AddDblParameter(MyCommand, "@stock", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 5) //Debtors; List4Item 5
                        { AddDblParameter(MyCommand, "@debtors", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 6) //Bank; List4Item 6
                        { AddDblParameter(MyCommand, "@bankdebit", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 7) //Bank; List4Item 7
                        { AddDblParameter(MyCommand, "@bankcredit", SetDoubleValue(dr["Amount"])); }

                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 8) //Client Account Balance; List4Item 8
                        { AddDblParameter(MyCommand, "@clientaccbalancedebit", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 9) //Client Account Balance; List4Item 9
                        { AddDblParameter(MyCommand, "@clientaccbalancecredit", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 10) //Creditors & Accruals; List4Item 10
                        { AddDblParameter(MyCommand, "@creditorsaccruals", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 11) // Tax Creditors; List4Item 11
                        { AddDblParameter(MyCommand, "@taxcreditors", SetDoubleValue(dr["Amount"])); }
                        else if (SetIntegerValue(dr["Collection"]) == 3 && SetIntegerValue(dr["Item"]) == 12) // net assets; List4Item 12
                        {
                            // Matches the assets and assetsneg choice made when the text was
                            // built, again sending 0 to the non-negative column.
                            if (SetDoubleValue(dr["Amount"]) >= 0)
                            {
                                AddDblParameter(MyCommand, "@assets", SetDoubleValue(dr["Amount"]));
                            }
                            else
                            {
                                AddDblParameter(MyCommand, "@assetsneg", SetDoubleValue(dr["Amount"]));
                            }
                        }




                        // An empty text means no pair matched, so nothing runs; the three key
                        // parameters just added are cleared with the next row.
                        if (MyCommandText != "")
                        { MyCommand.ExecuteNonQuery(); }

                    }

                }

                // Reached only when every row's update has run; the updates become permanent only
                // here.
                MyTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Any database error ends the loop at the failing row. Updates already executed
                // are rolled back, the message is written to the import log and -1 is returned.
                string strMessage = ex.Message;
                // The log line carries only the exception text, not which row or trade failed.
                WriteToLogFile("Self Employed Trade Collection import failed: " + strMessage);
                // MyTransaction is still null if opening the connection or beginning the
                // transaction failed, and then there is nothing to roll back.
                if (MyTransaction != null)
                {
                    // Rollback can itself throw, for example on a broken connection; that error is
                    // swallowed so the method still returns -1.
                    try { MyTransaction.Rollback(); }
                    catch (Exception) { }
                }
                // The finally block still runs after this return, disposing the command and
                // closing the connection.
                return -1;
            }
            finally
            {

                if (MyCommand != null)
                { MyCommand.Dispose(); }
                if (MyConnection != null)
                { MyConnection.Close(); }
            }

            // A read failure in the Access step, an empty result or rows with no matching pair
            // also end here, so 0 does not by itself mean any column was written.
            return 0;
        }

        /// <summary>
        /// Reads the trade accounts adjustments for one client and tax year. For recognised
        /// categories, it writes Amount × Percentage / 100, rounded to a whole number, to a column
        /// of PTaxSelfEmployedIncome for the matching trade. Some columns accumulate and others are
        /// overwritten. The return value is 0, or -1 when an update fails and the updates are
        /// rolled back.
        /// </summary>
        int ImportPTAXSelfEmployedAdjustedIncome(int intMELRILIXClientID, int intTaxYear)
        {
            // Same Access connection as the trade collection import.
            string jetOleDbConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=Admin;Password=;";

            // One row per adjustment, with its Category, Description, Amount and Percentage beside
            // its TradeId.
            string strMELRILIXCommand = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Trade.TradeId, TradeAccountsAdjustment.Category, TradeAccountsAdjustment.Description, TradeAccountsAdjustment.Amount,  TradeAccountsAdjustment.Percentage   ";
            // The joins match the trade collection query except that TradeAccountsAdjustment
            // replaces TradeAccountsDetail, so for the same client and year both methods give each
            // trade the same trade number.
            strMELRILIXCommand = strMELRILIXCommand + " FROM ((TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId) LEFT JOIN TradeAccounts ON Trade.TradeId = TradeAccounts.TradeId) LEFT JOIN TradeAccountsAdjustment ON TradeAccounts.TradeAccountsId = TradeAccountsAdjustment.TradeAccountsId  ";
            // Positional ? markers again, bound tax year first and client ID second; ordering by
            // TradeID keeps each trade's adjustments together for the numbering.
            strMELRILIXCommand = strMELRILIXCommand + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ? order by Trade.TradeID ";



            OleDbConnection jetOleDbConnection = null;
            OleDbDataAdapter jetOleDBCommand = null;
            // Created outside the try so the loop has a table, possibly empty, even when the read
            // fails.
            DataTable dtblJetOleDb = new DataTable();
            try
            {
                jetOleDbConnection = new OleDbConnection(jetOleDbConnectionString);
                jetOleDBCommand = new OleDbDataAdapter();
                jetOleDBCommand.SelectCommand = new OleDbCommand(strMELRILIXCommand, jetOleDbConnection);
                // Added in the order of the ? markers; the names themselves are not used for
                // binding.
                jetOleDBCommand.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                jetOleDBCommand.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                jetOleDBCommand.Fill(dtblJetOleDb);
            }
            catch (Exception)
            {
            }
            finally
            {
                // As in the trade collection import, a read error is not reported and the method
                // goes on with whatever rows were loaded, possibly none.
                if (jetOleDBCommand != null)
                { jetOleDBCommand.Dispose(); }
                if (jetOleDbConnection != null)
                { jetOleDbConnection.Close(); }
            }

            SqlConnection MyConnection = null;
            SqlCommand MyCommand = null;

            string MyCommandText = "";
            int intTradeNo = 0;
            // Holds the upper-cased Description of the current row for the stock relief text test.
            string strDescription = "";

            int intTradeID = 0;

            // Set by any branch that builds an UPDATE; rows whose category matches no branch leave
            // it false and write nothing.
            bool bCommandCreated = false;

            // Holds the rounded Amount × Percentage / 100 for the current row.
            double dblToBeCalculated = 0;

            SqlTransaction MyTransaction = null;


            try
            {
                MyConnection = new SqlConnection(BriteRel.ConnectionString);
                MyConnection.Open();

                MyCommand = new SqlCommand();
                MyCommand.Connection = MyConnection;
                // One transaction for all of this call's updates, including the running sums, so a
                // failure leaves no partial totals behind.
                MyTransaction = MyConnection.BeginTransaction();
                // The reused command must carry the transaction to run on this connection.
                MyCommand.Transaction = MyTransaction;

                foreach (DataRow dr in dtblJetOleDb.Rows)
                {

                    // Same rule as the trade collection import: unless both class-level IDs are
                    // above 0, every row is skipped and 0 is returned.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {



                        // Upper-cased so the comparison with the upper-case stock relief text
                        // below matches whatever case the Access data uses.
                        strDescription = SetString(dr["Description"]).ToUpper();
                        // Reset for each row; the UPDATE text is not cleared, so this flag alone
                        // decides whether the row writes anything.
                        bCommandCreated = false;

                        // Same numbering as the trade collection import: the count rises by one
                        // each time TradeId changes, so the first trade is 1.
                        if (SetIntegerValue(dr["TradeId"]) != intTradeID)
                        {
                            intTradeID = SetIntegerValue(dr["TradeId"]);
                            intTradeNo++;
                        }


                        // Overwrites motorexpenseless250, so if a trade has several category 1
                        // rows only the last one read stays.
                        if (SetIntegerValue(dr["Category"]) == 1) // motor expense <= 20k
                        {
                            bCommandCreated = true;
                            MyCommandText = " Update PTaxSelfEmployedIncome set motorexpenseless250=@donation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";

                        }

                        else if (SetIntegerValue(dr["Category"]) == 2 || SetIntegerValue(dr["Category"]) == 6)  // 6 - donation <= 250
                        {
                            bCommandCreated = true;
                            // Categories 2 and 6 add to donation instead of setting it. Example:
                            // two rows giving 100 and 150 raise the stored value by 250. Adding to
                            // a NULL column gives NULL in SQL, so the column needs a number to
                            // start from.
                            MyCommandText = " Update PTaxSelfEmployedIncome set donation= donation + @donation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";

                        }

                        else if (SetIntegerValue(dr["Category"]) == 3 || SetIntegerValue(dr["Category"]) == 4) // light, heat and telephone
                        {
                            bCommandCreated = true;
                            // Categories 3 and 4 both add into lightheatphoneless250 in the same
                            // way as donation.
                            MyCommandText = " Update PTaxSelfEmployedIncome set lightheatphoneless250= lightheatphoneless250 + @donation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";

                        }

                        else if (SetIntegerValue(dr["Category"]) == 8) // loss on sale of assets <=2500
                        {
                            bCommandCreated = true;
                            // Category 8 overwrites losssaleassets; the last row read for a trade
                            // wins.
                            MyCommandText = " Update PTaxSelfEmployedIncome set losssaleassets=@donation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";

                        }

                        else if (SetIntegerValue(dr["Category"]) == 1005) // Profit on disposals of business assets of small businesses
                        {
                            bCommandCreated = true;
                            // Category 1005 overwrites gainssaleassets.
                            MyCommandText = " Update PTaxSelfEmployedIncome set gainssaleassets=@donation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Category"]) == 5) // Capital Allowances for Small Businesses been calculated in  ImportPTAXSelfEmployedTradeCollection 'Depreciation'
                        {
                            bCommandCreated = true;
                            // Category 5 overwrites the depreciation column that the trade
                            // collection import fills from Collection 2, Item 6; whichever method
                            // runs later decides the stored value.
                            MyCommandText = " Update PTaxSelfEmployedIncome set depreciation=@donation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                        }

                        else if (SetIntegerValue(dr["Category"]) == 1006) // stock relief S.666 (25% relief)
                        {
                            bCommandCreated = true;
                            // Category 1006 is tested before the description check, so its row
                            // writes stockrelief666 whatever its Description says.
                            MyCommandText = " Update PTaxSelfEmployedIncome set stockrelief666=@donation ";
                            MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";

                        }
                        else if (!strDescription.Trim().StartsWith("STOCK RELIEF S.666 (25% RELIEF)")) // stock relief S.666 (25% relief)
                        {


                            // Categories 1008 and 1009 are reached only when the trimmed,
                            // upper-cased Description does not begin with the stock relief S.666
                            // text; a row of either category that carries that description writes
                            // nothing.
                            if (SetIntegerValue(dr["Category"]) == 1008) // stock relief under 766, Chapter 2, Part 23A 667(B)
                            {
                                bCommandCreated = true;
                                MyCommandText = " Update PTaxSelfEmployedIncome set stockrelief667B=@donation ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                            else if (SetIntegerValue(dr["Category"]) == 1009) // stock relief under 766, Chapter 2, Part 23A 667(C)
                            {
                                bCommandCreated = true;
                                MyCommandText = " Update PTaxSelfEmployedIncome set stockrelief667C=@donation ";
                                MyCommandText = MyCommandText + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And Tradeno=@Tradeno ";
                            }
                        }

                    
                        // Only a row whose category matched builds a command; any other category,
                        // such as 7, writes nothing.
                        if (bCommandCreated)
                        {
                            // The command is shared across rows, so the previous row's parameters
                            // are removed first.
                            MyCommand.Parameters.Clear();
                            MyCommand.CommandText = MyCommandText;

                            AddIntParameter(MyCommand, "@ClientID", intPTAXClientID);
                            AddIntParameter(MyCommand, "@PTaxYearID", intPTAXYearID);
                            AddIntParameter(MyCommand, "@TradeNo", intTradeNo);

                            // Example: Amount 1000 at Percentage 12.5 gives 125. Math.Round with
                            // no mode rounds halves to the even number, so 5 at 50 gives 2.5 and
                            // becomes 2, while 7 at 50 gives 3.5 and becomes 4. A Percentage of 0
                            // yields 0, which still overwrites a set column.
                            dblToBeCalculated = System.Math.Round(SetDoubleValue(dr["Amount"]) * SetDoubleValue(dr["Percentage"]) / 100.0);

                            // Every UPDATE text above names its value @donation, whatever column
                            // it writes, so this one parameter serves all categories.
                            AddDblParameter(MyCommand, "@donation", dblToBeCalculated);

                            // An UPDATE that finds no row for this client, year and trade number
                            // changes nothing and raises no error.
                            MyCommand.ExecuteNonQuery();

                        }

                        dblToBeCalculated = 0;

                    }

                }

                // Commits only after every row has run; the totals added to donation and
                // lightheatphoneless250 become permanent here.
                MyTransaction.Commit();
            }
            catch (Exception ex)
            {
                // The first failing update stops the rest. Earlier updates, including summed
                // amounts, are rolled back, the message is written to the import log and -1 is
                // returned.
                string strMessage = ex.Message;
                // Only the exception text is logged, not the category or trade of the failing row.
                WriteToLogFile("Self Employed Adjusted Income import failed: " + strMessage);
                if (MyTransaction != null)
                {
                    // A failing rollback is swallowed so the method still returns -1.
                    try { MyTransaction.Rollback(); }
                    catch (Exception) { }
                }
                // The finally block still disposes the command and closes the connection after
                // this return.
                return -1;
            }
            finally
            {

                if (MyCommand != null)
                { MyCommand.Dispose(); }
                if (MyConnection != null)
                { MyConnection.Close(); }
            }

            // 0 also follows a failed or empty Access read, or rows whose categories matched no
            // branch, so it does not show that any column was written.
            return 0;
        }
    }
}
