/*
 * Copies one client's figures for one tax year from a Jet database into the PTaxChargesDeduction
 * record that belongs to the form's target client and year. The figures cover home loans, charges
 * on income, trade profits, employment earnings and capital allowances. Every import method works
 * in two phases. First it fills DataTables over OLE DB and closes the source connection. It then
 * opens a SqlConnection and runs one parameterized UPDATE or INSERT per source row through a
 * single reused SqlCommand. The method arguments only pick which source rows are read. The target
 * row comes from the form fields intPTAXClientID and intPTAXYearID, which must both be positive,
 * or every row is skipped. Whichever method first finds no record inserts it, and every later
 * write, in any of these methods, updates that same record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Mail;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraReports;
using System.Xml.XPath;
using System.Xml.Xsl;
using DevExpress.XtraEditors.Repository;

using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;


namespace Personal_TAX
{
	/// <summary>
	/// Form that copies one client's figures for one tax year from the tax package's Jet database
	/// into PTaxChargesDeduction. Each import method reads source rows first, then writes them one
	/// at a time.
	/// </summary>
	public partial class frmMELRILIX_Import : frm_Master
	{


        /// <summary>
        /// Copies loan rows into the home loan interest columns. SelfOrSpouse 0 fills the taxpayer
        /// columns and any other value fills the spouse columns. Each row overwrites the values the
        /// previous row for the same person wrote, so with several loans the last row read wins.
        /// Always returns 0, whatever happens.
        /// </summary>
        private int ImportPTAXChargesDeductiondHomeLoan(int intMELRILIXClientID, int intTaxYear)
        {

            string strQuery;

            // Both objects are declared null outside the try so the finally can release whichever
            // ones were created. If a constructor throws, the null checks skip the objects that
            // were never made.
            System.Data.OleDb.OleDbConnection oOleConnection = null;
            System.Data.OleDb.OleDbDataAdapter oOleAdapter = null;

            // The form field strMELRILIXConnection supplies the Data Source, so it must hold the
            // path of the source database file before any import method runs.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" +
                                        "User ID=Admin;Password=;";

            // The inner join yields one row per Loan for the matching tax return. A return with no
            // loans gives an empty table, and then no write happens at all.
            strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Loan.SelfOrSpouse, Loan.LoanType, Loan.LenderName, Loan.Purpose, Loan.LoanAmount, Loan.AccountNumber, Loan.DateOpened, Loan.FirstHomeLoan, Loan.BeneficialLoan, Loan.InterestPaid,   ";
            strQuery += " Loan.IsTRSGranted, Loan.GrossInterest, Loan.Allowance, Loan.Interest, Loan.GrossInterest2, Loan.Allowance2, Loan.PartnershipAcq, Loan.DateLoan, Loan.FarmPartnership ";
            strQuery += " FROM TaxReturn INNER JOIN Loan ON TaxReturn.TaxReturnId = Loan.TaxReturnId ";
            // The year and client id are built into the query text as integers, so only numbers
            // can enter the WHERE clause.
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // The table is created before the try, so the write phase always has a table to loop
            // over, even when the fill throws.
            DataTable odtData = new System.Data.DataTable();

            // If the read fails, the exception is swallowed and odtData stays empty, so the write
            // loop below does nothing.
            try
            {
                // The connection is handed to the adapter closed. Fill opens it for the query and
                // closes it again, so no explicit Open is needed in this phase.
                oOleConnection = new System.Data.OleDb.OleDbConnection(connectionString);
                oOleAdapter = new System.Data.OleDb.OleDbDataAdapter();
                oOleAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strQuery, oOleConnection);
                oOleAdapter.Fill(odtData);
            }
            catch (Exception ce)
            {
            }
            finally
            {
                if (oOleAdapter != null)
                    oOleAdapter.Dispose();
                // Closing the connection here releases the Jet file before the SQL Server work
                // starts.
                if (oOleConnection != null)
                    oOleConnection.Close();
            }

            // These are declared outside the try for the same reason as the OLE DB objects: the
            // finally must be able to release whichever of them exist when an exception is thrown.
            System.Data.SqlClient.SqlConnection oConnection = null;
            System.Data.SqlClient.SqlCommand oCommand = null;
            string strSQLQuery = "";

            try
            {
                // A single connection is opened here and serves every row's statement. It is
                // released only in the finally, after the loop ends or throws.
                oConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                oConnection.Open();
                oCommand = new System.Data.SqlClient.SqlCommand();
                oCommand.Connection = oConnection;

                // The count is checked again inside the loop for each row. That matters because
                // the first row can insert the record, and every later row must then update it
                // instead of inserting a second one.
                int intrecords = RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // When odtData has no rows, the SQL connection is still opened and closed, but
                // nothing is written.
                foreach (DataRow oMELRILIXRow in odtData.Rows)
                {
                    strSQLQuery = "";

                    // The target ids are checked for every row rather than once. If either id is
                    // zero or negative, each row is skipped without a message, so the method
                    // writes nothing and still returns normally.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Update when the client/year record exists, otherwise insert one. Only
                        // the columns for this person are supplied, so on insert the other
                        // person's columns get their database defaults.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // SelfOrSpouse is read three times per row: here to pick the
                            // statement, again for the insert text, and again for the parameters.
                            // All three use the same test, so the column names in the statement
                            // always match the parameters added. A value of 1, or any other
                            // non-zero value, means spouse.
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Only the taxpayer columns appear in this SET, so an update never
                                // touches the spouse columns. A self row and a spouse row can
                                // therefore fill the same record in either order.
                                strSQLQuery = " Update PTaxChargesDeduction set homeloanintself=@homeloanintself, ";
                                strSQLQuery += " loandate=@loandate, firsthomeloan=@firsthomeloan,homeloanintpaidpd1self=@homeloanintpaidpd1self,homeloanintpaidself=@homeloanintpaidself , intpaidself =@intpaidself ";
                                strSQLQuery += " ,Farm_intpaidself =@Farm_intpaidself , NonFarm_intpaidself =@NonFarm_intpaidself ";
                                strSQLQuery += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                // This is the spouse form of the statement above. The loan date
                                // and first-home flag have their own spouse columns,
                                // loandatespouse and firsthomeloanspouse, and are not shared with
                                // the taxpayer.
                                strSQLQuery = " Update PTaxChargesDeduction set homeloanintspouse=@homeloanintspouse, ";
                                strSQLQuery += " loandatespouse=@loandatespouse, firsthomeloanspouse=@firsthomeloanspouse,homeloanintpaidpd1spouse=@homeloanintpaidpd1spouse,homeloanintpaidspouse=@homeloanintpaidspouse , intpaidspouse =@intpaidspouse ";
                                strSQLQuery += " ,Farm_intpaidspouse =@Farm_intpaidspouse , NonFarm_intpaidspouse =@NonFarm_intpaidspouse ";
                                strSQLQuery += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The insert supplies ClientID and PTaxYearID itself. Once it
                                // runs, the record count checked at the top of the loop is above
                                // zero, so every later row in this method and in the other import
                                // methods takes the update path.
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,homeloanintself,loandate,firsthomeloan,homeloanintpaidpd1self,homeloanintpaidself,intpaidself,Farm_intpaidself,NonFarm_intpaidself) values ";
                                // The trailing SELECT returns the new identity, but the command
                                // runs through ExecuteNonQuery, so the result set is discarded.
                                strSQLQuery += " (@ClientID,@PTaxYearID,@homeloanintself,@loandate,@firsthomeloan,@homeloanintpaidpd1self,@homeloanintpaidself,@intpaidself,@Farm_intpaidself,@NonFarm_intpaidself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                // The spouse insert creates the record with only spouse columns
                                // filled. A later taxpayer row then reaches the taxpayer update
                                // above.
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,homeloanintspouse,loandatespouse,firsthomeloanspouse,homeloanintpaidpd1spouse,homeloanintpaidspouse,intpaidspouse,Farm_intpaidspouse,NonFarm_intpaidspouse) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@homeloanintspouse,@loandatespouse,@firsthomeloanspouse,@homeloanintpaidpd1spouse,@homeloanintpaidspouse,@intpaidspouse,@Farm_intpaidspouse,@NonFarm_intpaidspouse) SELECT @@IDENTITY AS ID";
                            }
                        }
                        // One command object is reused for every row, so the parameters are
                        // cleared before the new set is added.
                        oCommand.Parameters.Clear();
                        // Every @name in the text must receive a matching Add call below. If one
                        // is missing, SQL Server rejects the statement, and the catch ends the
                        // whole loop.
                        oCommand.CommandText = strSQLQuery;
                        // ClientID and PTaxYearID are added for both the update and the insert,
                        // because both statements use them: one in the WHERE clause, the other in
                        // the VALUES list.
                        AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // GrossInterest, Allowance and Allowance2 go to the homeloanint,
                            // homeloanintpaidpd1 and homeloanintpaidself columns.
                            AddDblParameter(oCommand, "@homeloanintself", SetDoubleValue(oMELRILIXRow["GrossInterest"].ToString()));
                            AddDblParameter(oCommand, "@homeloanintpaidpd1self", SetDoubleValue(oMELRILIXRow["Allowance"].ToString()));
                            AddDblParameter(oCommand, "@homeloanintpaidself", SetDoubleValue(oMELRILIXRow["Allowance2"].ToString()));
                            // Only dates after the year 2000 are kept. Anything else, including a
                            // value SetDateTimeValue cannot read, is written as
                            // SetDateTimeValue(null).
                            if (SetDateTimeValue(oMELRILIXRow["DateOpened"].ToString()).Year > 2000)
                            {
                                // DateOpened is parsed a second time here to pass the value. Both
                                // calls read the same text, so the value written is the one that
                                // passed the year test. For example, a date in 2000 itself fails
                                // the test, because its Year is not greater than 2000.
                                AddDateParameter(oCommand, "@loandate", SetDateTimeValue(oMELRILIXRow["DateOpened"].ToString()));
                            }
                            else
                            {
                                AddDateParameter(oCommand, "@loandate", SetDateTimeValue(null));
                            }

                            // The numeric FirstHomeLoan flag is stored as text: 0 becomes "No" and
                            // any other value becomes "Yes".
                            if (SetIntegerValue(oMELRILIXRow["FirstHomeLoan"].ToString()) == 0)
                            {
                                // The stored value is text, so FirstHomeLoan 0 is saved as "No"
                                // and FirstHomeLoan 1 is saved as "Yes".
                                AddCharParameter(oCommand, "@firsthomeloan", "No");
                            }
                            else
                            {
                                AddCharParameter(oCommand, "@firsthomeloan", "Yes");
                            }
                            // The full InterestPaid is written to intpaidself, and the branch
                            // below also writes it to exactly one of the Farm_ and NonFarm_
                            // columns. For one row, intpaidself therefore equals their sum. For
                            // example, InterestPaid 800 with FarmPartnership 1 gives intpaidself
                            // 800, NonFarm 800 and Farm 0.
                            AddDblParameter(oCommand, "@intpaidself", SetDoubleValue(oMELRILIXRow["InterestPaid"].ToString()));
                            // The whole of InterestPaid goes to one column and the other gets 0. A
                            // FarmPartnership value of 0 puts it in the Farm_ column, and a
                            // non-zero value puts it in the NonFarm_ column. For example,
                            // InterestPaid 1500 with FarmPartnership 0 gives Farm 1500 and NonFarm
                            // 0.
                            if (SetIntegerValue(oMELRILIXRow["FarmPartnership"].ToString()) == 0)
                            {
                                AddDblParameter(oCommand, "@Farm_intpaidself", SetDoubleValue(oMELRILIXRow["InterestPaid"].ToString()));
                                // Both farm parameters are supplied on every path, because the
                                // statement names both columns and each one needs a value.
                                AddDblParameter(oCommand, "@NonFarm_intpaidself", 0.00);
                            }
                            else
                            {
                                AddDblParameter(oCommand, "@NonFarm_intpaidself", SetDoubleValue(oMELRILIXRow["InterestPaid"].ToString()));
                                AddDblParameter(oCommand, "@Farm_intpaidself", 0.00);
                            }
                        }
                        else
                        {
                            // The spouse branch mirrors the taxpayer branch field for field,
                            // changing only the column names. GrossInterest, Allowance and
                            // Allowance2 map to the same three column kinds.
                            AddDblParameter(oCommand, "@homeloanintspouse", SetDoubleValue(oMELRILIXRow["GrossInterest"].ToString()));
                            AddDblParameter(oCommand, "@homeloanintpaidpd1spouse", SetDoubleValue(oMELRILIXRow["Allowance"].ToString()));
                            AddDblParameter(oCommand, "@homeloanintpaidspouse", SetDoubleValue(oMELRILIXRow["Allowance2"].ToString()));
                            // The year test and the fallback to SetDateTimeValue(null) work just
                            // as they do for the taxpayer's loandate.
                            if (SetDateTimeValue(oMELRILIXRow["DateOpened"].ToString()).Year > 2000)
                            {
                                AddDateParameter(oCommand, "@loandatespouse", SetDateTimeValue(oMELRILIXRow["DateOpened"].ToString()));
                            }
                            else
                            {
                                AddDateParameter(oCommand, "@loandatespouse", SetDateTimeValue(null));
                            }

                            // FirstHomeLoan 0 gives "No" and any other value gives "Yes", just as
                            // in the taxpayer branch.
                            if (SetIntegerValue(oMELRILIXRow["FirstHomeLoan"].ToString()) == 0)
                            {
                                AddCharParameter(oCommand, "@firsthomeloanspouse", "No");
                            }
                            else
                            {
                                AddCharParameter(oCommand, "@firsthomeloanspouse", "Yes");
                            }
                            // The whole InterestPaid goes to intpaidspouse, and then all of it
                            // also goes to one of the two split columns below.
                            AddDblParameter(oCommand, "@intpaidspouse", SetDoubleValue(oMELRILIXRow["InterestPaid"].ToString()));
                            if (SetIntegerValue(oMELRILIXRow["FarmPartnership"].ToString()) == 0)
                            {
                                AddDblParameter(oCommand, "@Farm_intpaidspouse", SetDoubleValue(oMELRILIXRow["InterestPaid"].ToString()));
                                AddDblParameter(oCommand, "@NonFarm_intpaidspouse", 0.00);
                            }
                            else
                            {
                                // The parameter order is the reverse of the taxpayer branch.
                                // SqlClient binds parameters by name, so the order has no effect.
                                AddDblParameter(oCommand, "@Farm_intpaidspouse", 0.00);
                                AddDblParameter(oCommand, "@NonFarm_intpaidspouse", SetDoubleValue(oMELRILIXRow["InterestPaid"].ToString()));
                            }
                        }

                        // Each statement runs on its own, with no transaction. A failure partway
                        // through leaves the earlier rows written, and the catch below ends the
                        // loop.
                        oCommand.ExecuteNonQuery();
                    }

                }


            }
            catch (Exception oSQLe)
            {
                // The message is written to the import log so the failure is not silent.
                string strerr = oSQLe.Message;
                // The catch sits outside the loop, so the first failing statement stops the
                // remaining rows. The rows written before it stay in the table.
                WriteToLogFile("Home Loan import failed: " + strerr);
            }
            finally
            {
                // The command is disposed before the connection is closed. This runs after both
                // success and failure.
                if (oCommand != null)
                    oCommand.Dispose();
                if (oConnection != null)
                    oConnection.Close();
            }

            // The result is the same whether or not any row was written, so callers have to check
            // the log for failures.
            return 0;
        }

        /// <summary>
        /// Copies ChargeOnIncome rows into mainttaxnotdedself or mainttaxnotdedspouse using
        /// GrossPaid. The amounts are added up, so several charges for one person give their sum.
        /// </summary>
        private int ImportPTAXChargesDeductiondCharges(int intMELRILIXClientID, int intTaxYear)
        {

            string strQuery;

            System.Data.OleDb.OleDbConnection oOleConnection = null;
            System.Data.OleDb.OleDbDataAdapter oOleAdapter = null;

            // This method builds its own copy of the connection string and opens its own Jet
            // connection. It does not share one with the home loan import.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" +
                                        "User ID=Admin;Password=;";

            // The join yields one row per ChargeOnIncome record for the return. The charges for
            // both people arrive in one table and are sorted out by SelfOrSpouse.
            strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ChargeOnIncome.SelfOrSpouse, ChargeOnIncome.ChargeType, ChargeOnIncome.Description, ChargeOnIncome.RecipientName, ChargeOnIncome.RecipientAddress, ChargeOnIncome.GrossPaid,   ";
            strQuery += " ChargeOnIncome.TaxDeducted, ChargeOnIncome.FirstClaim, ChargeOnIncome.Relationship, ChargeOnIncome.DeductLevies, ChargeOnIncome.DateOfPayment, ChargeOnIncome.DateOfDeed ";
            strQuery += " FROM TaxReturn INNER JOIN ChargeOnIncome ON TaxReturn.TaxReturnId = ChargeOnIncome.TaxReturnId ";
            // As in the home loan query, the year and client id enter the WHERE clause as integer
            // text.
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // If the fill throws, the catch below swallows the error and this table stays empty.
            // The write loop then runs zero times.
            DataTable odtData = new System.Data.DataTable();

            try
            {
                oOleConnection = new System.Data.OleDb.OleDbConnection(connectionString);
                oOleAdapter = new System.Data.OleDb.OleDbDataAdapter();
                oOleAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strQuery, oOleConnection);
                oOleAdapter.Fill(odtData);
            }
            catch (Exception ce)
            {
            }
            finally
            {
                if (oOleAdapter != null)
                    oOleAdapter.Dispose();
                if (oOleConnection != null)
                    oOleConnection.Close();
            }

            System.Data.SqlClient.SqlConnection oConnection = null;
            System.Data.SqlClient.SqlCommand oCommand = null;
            string strSQLQuery = "";

            try
            {
                // The target record is reached through BriteRel.ConnectionString, the same as in
                // the other import methods.
                oConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                oConnection.Open();
                oCommand = new System.Data.SqlClient.SqlCommand();
                oCommand.Connection = oConnection;

                int intrecords = RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // One statement runs per charge row. An update adds that row's amount to the
                // running total.
                foreach (DataRow oMELRILIXRow in odtData.Rows)
                {
                    strSQLQuery = "";

                    // If the target client id or year id is not positive, each charge is skipped
                    // and nothing is written.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The record is checked for each row so that an insert made by the first
                        // row turns later rows into updates.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Any non-zero SelfOrSpouse value sends the amount to the spouse
                            // column.
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // ISNULL counts a NULL column as 0, so adding to a record where
                                // mainttaxnotdedself is NULL still produces a number. For example,
                                // a NULL column followed by charges of 250 and 100 ends at 350.
                                strSQLQuery = " Update PTaxChargesDeduction set mainttaxnotdedself=ISNULL(mainttaxnotdedself,0)+@mainttaxnotdedself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                // The spouse total is built the same way, starting from 0 when
                                // mainttaxnotdedspouse is NULL.
                                strSQLQuery = " Update PTaxChargesDeduction set mainttaxnotdedspouse=ISNULL(mainttaxnotdedspouse,0)+@mainttaxnotdedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The insert sets only one amount column. A later spouse row then
                                // reaches the spouse update, whose ISNULL handles the spouse
                                // column that the insert left unfilled.
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,mainttaxnotdedself) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@mainttaxnotdedself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,mainttaxnotdedspouse) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@mainttaxnotdedspouse) SELECT @@IDENTITY AS ID";
                            }
                        }
                        // The command is reused, so the previous row's parameters are cleared
                        // before this row's set is added.
                        oCommand.Parameters.Clear();
                        oCommand.CommandText = strSQLQuery;
                        AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // GrossPaid is the only amount read from a charge row. It is added as
                            // it stands, with no test on its sign.
                            AddDblParameter(oCommand, "@mainttaxnotdedself", SetDoubleValue(oMELRILIXRow["GrossPaid"].ToString()));
                        }
                        else
                        {
                            // The spouse amount also comes from GrossPaid and goes into the spouse
                            // parameter name used by both spouse statements.
                            AddDblParameter(oCommand, "@mainttaxnotdedspouse", SetDoubleValue(oMELRILIXRow["GrossPaid"].ToString()));
                        }

                        // Each charge commits on its own. If a later row fails, the earlier
                        // additions already stay in the stored total.
                        oCommand.ExecuteNonQuery();
                    }

                }


            }
            catch (Exception oSQLe)
            {
                // Catching here ends the loop. The charges added before the failure are kept.
                string strerr = oSQLe.Message;
            }
            finally
            {
                // The command and the connection are released whether the loop finished or threw.
                if (oCommand != null)
                    oCommand.Dispose();
                if (oConnection != null)
                    oConnection.Close();
            }

            return 0;
        }

        /// <summary>
        /// Imports three source sets in a fixed order: self-employed profit from Trade, PAYE
        /// earnings from Employment, and capital allowances from TradeCapitalAllowance. Unlike the
        /// home loan import above, the updates here add to the stored value, so running the import
        /// twice for the same client and year doubles these totals.
        /// </summary>
        private int ImportPTAXChargesDeductiondSelfEmpIncome(int intMELRILIXClientID, int intTaxYear)
        {

            string strQuery;

            System.Data.OleDb.OleDbConnection oOleConnection = null;
            System.Data.OleDb.OleDbDataAdapter oOleAdapter = null;

            // The same Jet connection string is built again for the three source queries below.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" +
                                        "User ID=Admin;Password=;";

            // The inner join yields one row per Trade for the return. Only SelfOrSpouse and
            // AssessableProfit are read from this table, in the first pass and in the 2012 pass.
            strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Trade.SelfOrSpouse, Trade.Description, Trade.TradeAddress, Trade.CessationDate, Trade.ProfitPerAccounts, Trade.AdjustedProfit, Trade.AssessableProfit, Trade.BalancingCharges,  ";
            strQuery += " Trade.UnusedPriorCA, Trade.TotalCAMachines, Trade.TotalCABuildings, Trade.TotalCAOther, Trade.S284WriteOff, Trade.S392AddUnusedCA, Trade.S382PriorLoss, Trade.S381LossClaim, Trade.ResidentialDevelopment, Trade.S644AElection,  ";
            strQuery += " Trade.RestrictCapitalAllowances, Trade.PSWT, Trade.TradeNumber, Trade.CommencedDate, Trade.UITF40, Trade.s657BElection, Trade.StallionFees, Trade.GreyhoundFees, Trade.ResidentialLandLosses, Trade.DoubleRentDed,  ";
            strQuery += " Trade.TaxLiability, Trade.RezoningProfits, Trade.FarmNitrates, Trade.USC, Trade.AllowancesBFDDisallowUSC, Trade.NonActivePartner, Trade.ShareFarming, Trade.RCTSubcontract, Trade.FarmPartnership,  ";
            strQuery += " Trade.BalancingChargesDisallowableForUSC, Trade.BuildingsSPR, Trade.BuildingsOPR, Trade.AllowancesSPR, Trade.AllowancesOPR, Trade.Employed, Trade.PaidPRSI ";
            strQuery += " FROM TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId ";
            // The same year and client filter is repeated in each of the three queries, so all
            // three tables describe the same return.
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // odtData holds the trade rows and odtData2 holds the employment rows. odtData is read
            // twice, by the first pass and by the 2012 loss pass.
            DataTable odtData = new DataTable();
            DataTable odtData2 = new DataTable();
            // All three tables are filled inside one try block. If one query fails, that table and
            // the ones after it stay empty, while the tables already filled are still written.
            DataTable odtData3 = new DataTable();

            try
            {
                // One OLE DB connection serves all three fills. Each fill opens and closes it,
                // because it is passed in closed.
                oOleConnection = new System.Data.OleDb.OleDbConnection(connectionString);
                oOleAdapter = new System.Data.OleDb.OleDbDataAdapter();
                oOleAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strQuery, oOleConnection);
                oOleAdapter.Fill(odtData);

                // The inner join yields one row per Employment record. EmploymentType, Earnings
                // and SelfOrSpouse decide what is added to the PAYE income.
                strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Employment.SelfOrSpouse, Employment.EmployerName, Employment.Earnings, Employment.PAYE, Employment.IsPublicOffice, Employment.Occupation, Employment.IsPensionable, Employment.RegisteredNumber, ";
                strQuery += " Employment.Address, Employment.Relationship, Employment.TaxRefunded, Employment.Underpayment, Employment.EmploymentType, Employment.IsS825BLimited, Employment.Gross1, Employment.Gross2, Employment.Levy1, Employment.Levy2,  ";
                strQuery += " Employment.USCRelevantEmoulments, Employment.USCExcessBankRemuneration, Employment.USCRefundedPAYE, Employment.USCDeductedPAYE, Employment.FromYear, Employment.IsSARP, Employment.AmountSARP, Employment.IsFirstTime ";
                strQuery += " FROM TaxReturn INNER JOIN Employment ON TaxReturn.TaxReturnId = Employment.TaxReturnId ";
                strQuery = strQuery + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

                // The same adapter and connection are reused, and only the command text changes
                // between fills.
                oOleAdapter.SelectCommand.Parameters.Clear();
                oOleAdapter.SelectCommand.CommandText = strQuery;
                // This fill reads from the command whose text was just replaced, so odtData2 holds
                // only employment rows.
                oOleAdapter.Fill(odtData2);

                // The capital allowance query selects the item columns, but the loop below reads
                // only SelfOrSpouse, the three Trade totals and ParentTradeId.
                strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, TradeCapitalAllowance.TradeId, TradeCapitalAllowance.CapitalAllowanceType, TradeCapitalAllowance.Description, TradeCapitalAllowance.CostYear, TradeCapitalAllowance.Cost, TradeCapitalAllowance.Rate,  ";
                strQuery += " TradeCapitalAllowance.OpenWDV, TradeCapitalAllowance.Realised, TradeCapitalAllowance.Basis, TradeCapitalAllowance.PrivateUsePercentage, TradeCapitalAllowance.Balancing, TradeCapitalAllowance.Allowance, TradeCapitalAllowance.PrivateUse,  ";
                // LEFT JOIN returns one row per allowance item, or a single row for a trade that
                // has none. The Trade totals repeat on every row for that trade, which is why the
                // loop below uses only the first row for each trade.
                strQuery += " TradeCapitalAllowance.Sold, TradeCapitalAllowance.Incentive,Trade.SelfOrSpouse , Trade.TotalCAMachines , Trade.TotalCABuildings , Trade.TotalCAOther , Trade.TradeId AS ParentTradeId FROM (TaxReturn INNER JOIN Trade ON TaxReturn.TaxReturnId = Trade.TaxReturnId) LEFT JOIN TradeCapitalAllowance ON Trade.TradeId = TradeCapitalAllowance.TradeId ";
                // The filter is applied to TaxReturn, so every trade on the return appears at
                // least once, whether or not it has allowance items.
                strQuery = strQuery + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

                oOleAdapter.SelectCommand.Parameters.Clear();
                oOleAdapter.SelectCommand.CommandText = strQuery;
                // When this fill succeeds, odtData3 holds at least one row for each trade on the
                // return.
                oOleAdapter.Fill(odtData3);
            }
            catch (Exception ce)
            {
            }
            finally
            {
                // The Jet connection is closed before any SQL Server write, so all reading is
                // finished before the write phase begins.
                if (oOleAdapter != null)
                    oOleAdapter.Dispose();
                if (oOleConnection != null)
                    oOleConnection.Close();
            }



            // One SQL connection and one command serve all four write passes below, so a failure
            // in any pass skips every pass after it.
            System.Data.SqlClient.SqlConnection oConnection = null;
            System.Data.SqlClient.SqlCommand oCommand = null;
            string strSQLQuery = "";
            // Set once a capital allowance total has been written for the taxpayer.
            bool boolMachines = false;
            // Trades whose totals have been written. Later rows for the same trade are skipped so
            // the repeated trade totals are not added more than once.
            System.Collections.Generic.List<string> lstCATrades = new System.Collections.Generic.List<string>();
            bool boolMachinesSpouse = false;

            try
            {
                // A single connection is opened for all the writes in this method and is closed in
                // the finally.
                oConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                oConnection.Open();
                oCommand = new System.Data.SqlClient.SqlCommand();
                oCommand.Connection = oConnection;

                int intrecords = RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // First pass: the trade profits. It runs before the employment pass, so if any
                // trade row was written, the record already exists when the employment rows
                // arrive.
                foreach (DataRow oMELRILIXRow in odtData.Rows)
                {
                    strSQLQuery = "";

                    // If either target id is not positive, every row in every pass is skipped, and
                    // the 2012 check further down reads from the same ids.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The record is counted again for each row, so a row inserted by an
                        // earlier row, or by an earlier pass, turns this row into an update.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Adds to the stored value, so several trades for one person add
                                // up. For example, profits of 20000 and 5000 give selfempincome +
                                // 25000.
                                strSQLQuery = " Update PTaxChargesDeduction set selfempincome=selfempincome+@selfempincome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                // This is the spouse form of the update, adding to
                                // spouseempincome.
                                strSQLQuery = " Update PTaxChargesDeduction set spouseempincome=spouseempincome+@spouseempincome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The insert sets selfempincome directly, so the first trade row's
                                // amount becomes the starting value and later rows add to it.
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,selfempincome) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@selfempincome) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,spouseempincome) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@spouseempincome) SELECT @@IDENTITY AS ID";
                            }
                        }
                        oCommand.Parameters.Clear();
                        oCommand.CommandText = strSQLQuery;
                        AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        // The SelfOrSpouse test here matches the one that chose the statement, so
                        // the parameter name always fits the statement text.
                        if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Only positive assessable profit counts as income. A loss adds 0 here
                            // and, for 2012 only, is handled by the pass at the end of this
                            // method.
                            if (SetDoubleValue(oMELRILIXRow["AssessableProfit"].ToString()) > 0.00)
                            {
                                // AssessableProfit is read twice, once for the sign test and once
                                // for the value, and both reads give the same amount.
                                AddDblParameter(oCommand, "@selfempincome", SetDoubleValue(oMELRILIXRow["AssessableProfit"].ToString()));
                            }
                            else
                            {
                                // A loss adds 0 instead of reducing the total. For example, trades
                                // of +20000 and -6000 give selfempincome +20000, not 14000.
                                AddDblParameter(oCommand, "@selfempincome", 0.00);
                            }
                        }
                        else
                        {
                            // The spouse rule is the same: only a positive AssessableProfit adds
                            // to spouseempincome, and anything else adds 0.
                            if (SetDoubleValue(oMELRILIXRow["AssessableProfit"].ToString()) > 0.00)
                            {
                                AddDblParameter(oCommand, "@spouseempincome", SetDoubleValue(oMELRILIXRow["AssessableProfit"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(oCommand, "@spouseempincome", 0.00);
                            }
                        }

                        // Each trade row is written on its own, one ExecuteNonQuery per row.
                        oCommand.ExecuteNonQuery();
                    }

                }

                // Second pass: the employment rows from odtData2, each adding to payeincome or
                // payeincomespouse.
                foreach (DataRow oMELRILIXRow in odtData2.Rows)
                {

                    // This loop does not reset strSQLQuery. Every path below assigns it before
                    // use.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count check works as in the first pass. An employment-only return
                        // makes its first employment row insert the record.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The update adds to the stored payeincome, so several employments
                                // add up. For example, earnings of 30000 and 12000 add 42000.
                                strSQLQuery = " Update PTaxChargesDeduction set payeincome=payeincome+@payeincome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQLQuery = " Update PTaxChargesDeduction set payeincomespouse=payeincomespouse+@payeincomespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The insert starts payeincome at this row's amount, which is 0
                                // for an employment type that does not count.
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,payeincome) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@payeincome) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,payeincomespouse) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@payeincomespouse) SELECT @@IDENTITY AS ID";
                            }
                        }
                        // The command is cleared and reloaded for every employment row.
                        oCommand.Parameters.Clear();
                        oCommand.CommandText = strSQLQuery;
                        AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                        // Any non-zero SelfOrSpouse value takes the spouse branch below, which
                        // uses only the four fixed types.
                        if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Only EmploymentType values 13, 9, 1 and 6 add Earnings to
                            // payeincome. Any other type adds 0.
                            if ((SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 13 || SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 9
                                || SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 1 || SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 6))
                            {
                                // For the counted types, the whole Earnings figure is added,
                                // regardless of the PAYE or levy columns on the row.
                                AddDblParameter(oCommand, "@payeincome", SetDoubleValue(oMELRILIXRow["Earnings"]));
                            }
                            else if ((intTaxYear == 2012 && SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 8))
                            {
                                // For 2012 only, EmploymentType 8 also counts for the taxpayer.
                                // The spouse branch below tests only 13, 9, 1 and 6, so a spouse
                                // type 8 row adds 0 in every year.
                                AddDblParameter(oCommand, "@payeincome", SetDoubleValue(oMELRILIXRow["Earnings"]));
                            }
                            else
                            {
                                // A row whose type does not count still runs a statement. That
                                // adds 0 on update, or creates the record with 0 on insert.
                                AddDblParameter(oCommand, "@payeincome", 0.00);
                            }
                        }
                        else
                        {
                            // The spouse test uses the same four types as the taxpayer's first
                            // test.
                            if ((SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 13 || SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 9
                                || SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 1 || SetIntegerValue(oMELRILIXRow["EmploymentType"]) == 6))
                            {
                                // A counted spouse row adds its full Earnings to payeincomespouse.
                                AddDblParameter(oCommand, "@payeincomespouse", SetDoubleValue(oMELRILIXRow["Earnings"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(oCommand, "@payeincomespouse", 0.00);
                            }
                        }

                        // Each employment row is written on its own.
                        oCommand.ExecuteNonQuery();
                    }

                }

                // Third pass: capital allowances, written at most once per trade.
                foreach (DataRow oMELRILIXRow in odtData3.Rows)
                {

                    strSQLQuery = "";

                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The record normally exists by now, but the insert path is still reached
                        // when the earlier passes wrote nothing.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The update adds to the stored otherdeductions, so each trade's
                                // total adds to it. For example, two trades with totals 3500 and
                                // 1200 add 4700.
                                strSQLQuery = " Update PTaxChargesDeduction set otherdeductions=otherdeductions+@otherdeductions Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQLQuery = " Update PTaxChargesDeduction set otherdeductionsspouse=otherdeductionsspouse+@otherdeductionsspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // The insert starts otherdeductions at the first trade's total.
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,otherdeductions) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@otherdeductions) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,otherdeductionsspouse) values ";
                                strSQLQuery += " (@ClientID,@PTaxYearID,@otherdeductionsspouse) SELECT @@IDENTITY AS ID";
                            }
                        }
                        // The statement text and the parameters are set before the duplicate-trade
                        // check. For a repeated trade, the continue below leaves them unused until
                        // the next row resets them.
                        oCommand.Parameters.Clear();
                        oCommand.CommandText = strSQLQuery;
                        AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);

                        // The branch follows the trade's owner, because SelfOrSpouse here comes
                        // from Trade, not from TradeCapitalAllowance.
                        if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // The key is ParentTradeId, taken from Trade.TradeId, which is never
                            // null, even for a trade with no allowance items. For example, trade 7
                            // with three items gives three rows. The first row writes the total,
                            // and the next two reach continue.
                            if (!lstCATrades.Contains(oMELRILIXRow["ParentTradeId"].ToString()))
                            {
                                lstCATrades.Add(oMELRILIXRow["ParentTradeId"].ToString());
                                // Adds the trade's machine, building and other allowance totals
                                // together. For example, 3000 + 1000 + 500 adds 3500 to
                                // otherdeductions.
                                AddDblParameter(oCommand, "@otherdeductions", SetDoubleValue(oMELRILIXRow["TotalCAMachines"].ToString()) + SetDoubleValue(oMELRILIXRow["TotalCABuildings"].ToString()) + SetDoubleValue(oMELRILIXRow["TotalCAOther"].ToString()));
                                // This flag is set only when a taxpayer trade total has been
                                // written.
                                boolMachines = true;
                            }
                            else
                            {
                                // Skips the ExecuteNonQuery, so later rows for the same trade
                                // write nothing.
                                continue;
                            }
                        }
                        else
                        {
                            // lstCATrades is one list shared by the taxpayer and spouse branches,
                            // and its key is the trade id alone.
                            if (!lstCATrades.Contains(oMELRILIXRow["ParentTradeId"].ToString()))
                            {
                                // The trade is recorded before its statement runs, so if the write
                                // throws, the catch ends the pass anyway.
                                lstCATrades.Add(oMELRILIXRow["ParentTradeId"].ToString());
                                // The spouse total is the same sum of machine, building and other
                                // totals, added to otherdeductionsspouse.
                                AddDblParameter(oCommand, "@otherdeductionsspouse", SetDoubleValue(oMELRILIXRow["TotalCAMachines"].ToString()) + SetDoubleValue(oMELRILIXRow["TotalCABuildings"].ToString()) + SetDoubleValue(oMELRILIXRow["TotalCAOther"].ToString()));
                                // This flag is set only when a spouse trade total has been
                                // written.
                                boolMachinesSpouse = true;
                            }
                            else
                            {
                                continue;
                            }
                        }

                        // This runs once per distinct trade, since repeated rows have already left
                        // through continue.
                        oCommand.ExecuteNonQuery();
                    }

                }

                // For 2012 only, and only when neither person has any capital allowances stored,
                // trading losses are added to other deductions as positive amounts.
                if (intTaxYear == 2012)
                {
                    // The value is read back from the stored record after the capital allowance
                    // pass, so it includes amounts from any earlier run as well as this one.
                    double dblotherincome = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID, "otherdeductions", "PTaxChargesDeduction", 0);
                    // The spouse deduction is read the same way. A loss is written only if both
                    // values are 0.
                    double dblspouseincome = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID, "otherdeductionsspouse", "PTaxChargesDeduction", 0);

                    // The check reads values already stored in the table, so it also reflects
                    // amounts written before this import ran, not just the rows in this run.
                    if (dblotherincome == 0.00 && dblspouseincome == 0.00)
                    {

                        // The trade rows from odtData are walked a second time. This time only
                        // losses produce a non-zero amount.
                        foreach (DataRow oMELRILIXRow in odtData.Rows)
                        {
                            strSQLQuery = "";

                            if (intPTAXClientID > 0 && intPTAXYearID > 0)
                            {
                                // The record normally exists by now, so this pass adds to
                                // otherdeductions rather than inserting.
                                if (RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                                {
                                    if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                                    {
                                        // The loss is added on top of the stored value, which was
                                        // 0 when the check above passed.
                                        strSQLQuery = " Update PTaxChargesDeduction set otherdeductions=otherdeductions+@otherdeductions Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        // This is the spouse form, adding the loss to
                                        // otherdeductionsspouse.
                                        strSQLQuery = " Update PTaxChargesDeduction set otherdeductionsspouse=otherdeductionsspouse+@otherdeductionsspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else
                                {
                                    if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                                    {
                                        // The insert path is reached only when no record exists,
                                        // which requires every earlier statement to have been
                                        // skipped or absent.
                                        strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,otherdeductions) values ";
                                        strSQLQuery += " (@ClientID,@PTaxYearID,@otherdeductions) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        strSQLQuery = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,otherdeductionsspouse) values ";
                                        strSQLQuery += " (@ClientID,@PTaxYearID,@otherdeductionsspouse) SELECT @@IDENTITY AS ID";
                                    }
                                }
                                // The command is reset for each trade row in this pass, just as in
                                // the earlier passes.
                                oCommand.Parameters.Clear();
                                oCommand.CommandText = strSQLQuery;
                                AddIntParameter(oCommand, "@ClientID", intPTAXClientID);
                                AddIntParameter(oCommand, "@PTaxYearID", intPTAXYearID);
                                if (SetIntegerValue(oMELRILIXRow["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // A loss is turned into a positive deduction. For example,
                                    // AssessableProfit -4000 adds 4000, while a profit adds 0.
                                    if (SetDoubleValue(oMELRILIXRow["AssessableProfit"]) < 0.00)
                                    {
                                        // Multiplying by -1 turns the negative profit into a
                                        // positive deduction. Several loss-making trades add up:
                                        // for example, -4000 and -1500 add 5500.
                                        AddDblParameter(oCommand, "@otherdeductions", SetDoubleValue(oMELRILIXRow["AssessableProfit"]) * -1);
                                    }
                                    else
                                    {
                                        AddDblParameter(oCommand, "@otherdeductions", 0.00);
                                    }
                                }
                                else
                                {
                                    if (SetDoubleValue(oMELRILIXRow["AssessableProfit"]) < 0.00)
                                    {
                                        // The spouse rule is the same: a negative AssessableProfit
                                        // adds its absolute value to otherdeductionsspouse.
                                        AddDblParameter(oCommand, "@otherdeductionsspouse", SetDoubleValue(oMELRILIXRow["AssessableProfit"]) * -1);
                                    }
                                    else
                                    {
                                        // A profit or zero adds 0, but the statement still runs.
                                        AddDblParameter(oCommand, "@otherdeductionsspouse", 0.00);
                                    }
                                }

                                // Each loss row commits on its own, one statement per trade.
                                oCommand.ExecuteNonQuery();
                            }

                        }
                    }

                }

            }
            catch (Exception oSQLe)
            {
                // Any SQL error stops all remaining writes in this method and is written to the
                // import log, while the rows already written stay in place.
                string strerr = oSQLe.Message;
                // The logged message names this import, so it can be told apart from the home loan
                // failure message.
                WriteToLogFile("Self Employed Income import failed: " + strerr);
            }
            finally
            {
                // The command and the connection are released after both success and failure, even
                // when the 2012 pass did not run.
                if (oCommand != null)
                    oCommand.Dispose();
                if (oConnection != null)
                    oConnection.Close();
            }

            // The result is 0 whether or not all four passes finished.
            return 0;
        }


	}
}
