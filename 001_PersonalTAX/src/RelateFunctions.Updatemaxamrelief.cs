/*
 * Static database helpers shared across the tax program; each method builds SQL, mostly keyed by a
 * client ID and a tax or accounts year, and runs it on a SqlConnection opened from
 * BriteRel.ConnectionString. Several methods take the client and year from BriteRel.ClientID and
 * BriteRel.PTaxYearID rather than from parameters, so those must be set before the call. Lookups
 * return 0, an empty string or a default DateTime when no row matches or a query throws, and the
 * three renumbering methods and Updatemaxamrelief discard any exception. SaveRecentClient calls
 * CountNoOfRecentClient between its delete and its insert, and UpdateNominalGroupBalanceForSubCode
 * works on scratch copies of the nominal tables that it drops before returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        // This class has functions that is used by multiple parts of the project
        public static void Updatemaxamrelief()
        {
            // Functions that refreshes the maximum additional relief for both spouses
            try
            {
                string strSQL;
                strSQL = "";
                //open sql connection
                SqlConnection conPTaxLink2008 = new SqlConnection(BriteRel.ConnectionString);
                if (conPTaxLink2008.State == ConnectionState.Open) { conPTaxLink2008.Close(); }
                conPTaxLink2008.Open();
                int reccount;
                SqlDataReader SQLReader;
                SqlCommand cmdPTaxLink2008 = new SqlCommand();
                cmdPTaxLink2008.Connection = conPTaxLink2008;
                // Counts the existing rows for the current client and tax year, which decides
                // between UPDATE and INSERT below; the count goes through SetIntegerValue, and
                // reccount stays 0 if no row is read.
                strSQL = "Select count(ID) as RECCOUNT  From PTaxPayeBikPensions Where ClientID = " + BriteRel.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();
                reccount = 0;
                cmdPTaxLink2008.CommandText = strSQL;
                SQLReader = cmdPTaxLink2008.ExecuteReader();
                if (SQLReader.Read())
                {
                    reccount = SetIntegerValue(SQLReader["RECCOUNT"].ToString());
                }
                SQLReader.Close();

                // With one or more existing rows, every row for this client and year is
                // overwritten, each of the six columns taking a scalar subquery on
                // PTaxChargesDeduction for the same client and year. If that table has no matching
                // row the subqueries yield NULL; if it has more than one, SQL Server raises an
                // error, which the empty catch discards, leaving PTaxPayeBikPensions as it was.
                if (reccount > 0) //record exist update
                {
                    // Column pairs: maxamreliefself from maxadditionalreliefdue, maxamreliefspouse
                    // from maxadditionalreliefduespouse, contributionsself from
                    // superannuationcontrib, contriballowableself from contriballowable, and the
                    // two spouse contribution columns from their spouse counterparts. The INSERT
                    // branch must keep the same pairs.
                    strSQL = " UPDATE PTaxPayeBikPensions Set  maxamreliefself = (Select maxadditionalreliefdue From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ,";
                    strSQL = strSQL + "  maxamreliefspouse = (Select maxadditionalreliefduespouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) , ";
                    strSQL = strSQL + "  contributionsself = (Select superannuationcontrib From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ), ";
                    strSQL = strSQL + "  contriballowableself = (Select contriballowable From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ), ";
                    strSQL = strSQL + "  contributionsspouse = (Select superannuationcontribspouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ), ";
                    strSQL = strSQL + "  contriballowablespouse = (Select contriballowablespouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ";
                    strSQL = strSQL + " Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                }
                else //insert the record
                {
                    // With no existing row a single row is inserted; the values list follows the
                    // column list order, so ClientID and PTaxYearID are the literal values in
                    // third and fourth place, between the two relief subqueries and the four
                    // contribution subqueries.
                    strSQL = " INSERT INTO PTaxPayeBikPensions  (maxamreliefself ,maxamreliefspouse ,ClientID,PTaxYearID,contributionsself,contriballowableself,contributionsspouse,contriballowablespouse) values ((Select maxadditionalreliefdue From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ,";
                    strSQL = strSQL + "  (Select maxadditionalreliefduespouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ";
                    strSQL = strSQL + " , " + BriteRel.ClientID.ToString() + "," + BriteRel.PTaxYearID.ToString();
                    strSQL = strSQL + "  , (Select superannuationcontrib From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ";
                    strSQL = strSQL + "  , (Select contriballowable From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ";
                    strSQL = strSQL + "  , (Select superannuationcontribspouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ";
                    strSQL = strSQL + "  , (Select contriballowablespouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ))";

                }
                cmdPTaxLink2008.Parameters.Clear();
                cmdPTaxLink2008.CommandText = strSQL;
                // Any failure from the open onward, including a failing subquery, lands in the
                // empty catch and the method simply returns.
                cmdPTaxLink2008.ExecuteNonQuery();
                cmdPTaxLink2008.Dispose();
                conPTaxLink2008.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Renumbers positionno on every PTaxFilmCert2008 row of the current BriteRel client and
        /// tax year as 1, 2, 3 and so on; the two methods below use the same pattern on other
        /// tables.
        /// </summary>
        public static void UpdateFilmCertPositionNo()
        {
            // Function to update the film certificate position number
            try
            {
                string strSQL;
                strSQL = "";
                //open sql connection
                SqlConnection conPTaxLink2008 = new SqlConnection(BriteRel.ConnectionString);
                if (conPTaxLink2008.State == ConnectionState.Open) { conPTaxLink2008.Close(); }
                conPTaxLink2008.Open();
                strSQL = " DECLARE @counter int";
                strSQL = strSQL + " SET @counter = 0";
                // SET @counter = positionno = @counter + 1 is T-SQL compound assignment: for each
                // row processed, the variable and the column both receive the incremented value,
                // so three matching rows become 1, 2 and 3. An UPDATE takes no ORDER BY, so which
                // row gets which number follows the order in which the server processes them.
                strSQL = strSQL + " UPDATE PTaxFilmCert2008 SET @counter = positionno = @counter + 1 where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                SqlCommand cmdPTaxLink2008 = new SqlCommand(strSQL, conPTaxLink2008);
                //execute
                cmdPTaxLink2008.ExecuteNonQuery();
                cmdPTaxLink2008.Dispose();
                conPTaxLink2008.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same counter pattern as UpdateFilmCertPositionNo, writing deferredpaymentno on
        /// PTaxDeferredPayment2008 rows of the current client and year; errors are discarded.
        /// </summary>
        public static void UpdateDeferredPaymentNo()
        {
            // Function to update the Deferred payment number if sorted by the user
            try
            {
                string strSQL;
                strSQL = "";
                //open sql connection
                SqlConnection conPTaxLink2008 = new SqlConnection(BriteRel.ConnectionString);
                if (conPTaxLink2008.State == ConnectionState.Open) { conPTaxLink2008.Close(); }
                conPTaxLink2008.Open();
                strSQL = " DECLARE @counter int";
                strSQL = strSQL + " SET @counter = 0";
                // Numbering restarts at 1 on every call, and rows of other clients or years keep
                // their numbers.
                strSQL = strSQL + " UPDATE PTaxDeferredPayment2008 SET @counter = deferredpaymentno = @counter + 1 where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                SqlCommand cmdPTaxLink2008 = new SqlCommand(strSQL, conPTaxLink2008);
                //execute
                cmdPTaxLink2008.ExecuteNonQuery();
                cmdPTaxLink2008.Dispose();
                conPTaxLink2008.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same counter pattern, writing electionsectionno on PTaxElectionSection2008 rows of the
        /// current client and year; errors are discarded.
        /// </summary>
        public static void UpdateElectionSectionNo()
        {
            // Function to update the election section number if sorted by the user
            try
            {
                string strSQL;
                strSQL = "";
                //open sql connection
                SqlConnection conPTaxLink2008 = new SqlConnection(BriteRel.ConnectionString);
                if (conPTaxLink2008.State == ConnectionState.Open) { conPTaxLink2008.Close(); }
                conPTaxLink2008.Open();
                strSQL = " DECLARE @counter int";
                strSQL = strSQL + " SET @counter = 0";
                strSQL = strSQL + " UPDATE PTaxElectionSection2008 SET @counter = electionsectionno = @counter + 1 where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                SqlCommand cmdPTaxLink2008 = new SqlCommand(strSQL, conPTaxLink2008);
                //execute
                cmdPTaxLink2008.ExecuteNonQuery();
                cmdPTaxLink2008.Dispose();
                conPTaxLink2008.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up an AccountsID in RAPAccountingYear for a client, optionally limited by year,
        /// and returns 0 when no row matches or when the open, the read or the conversion fails.
        /// </summary>
        public static int RAPAccountsYearID(int intClientID, int intYear)
        {
            // Function to Obtain the AccountsYearID based on the Client and the Year
            int functionReturnValue = 0;

            string strSQL = "Select AccountsID From RAPAccountingYear Where ClientID = " + intClientID.ToString();
            // An intYear of 0 or less drops the year filter, so the first AccountsID the server
            // returns for the client is used; a positive intYear keeps only rows whose PeriodFrom
            // falls in that calendar year. In both cases only the first row read counts.
            if (intYear > 0)
            {
                strSQL = strSQL + " And Year(PeriodFrom) = " + intYear.ToString();
            }

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                if (SQLReader.Read())
                {
                    // A NULL AccountsID reads as an empty string, on which Convert.ToInt32 throws,
                    // and the catch then returns 0.
                    functionReturnValue = Convert.ToInt32(SQLReader["AccountsID"].ToString());
                }
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }
        }

        /// <summary>
        /// Returns one nominal group's figure for a client and accounts year: Comparative1 when
        /// boolComparative is true, otherwise Balance, or 0 when no group matches or on error.
        /// </summary>
        public static double RAPGroupBalance(int intClientID, int intAccountsID, string strGroup, bool boolComparative)
        {
            // REturn the Group Balance
            double functionReturnValue = 0;

            string strSQL = "Select Balance,Comparative1 From RAPNominalGroup Where ClientID = " + intClientID.ToString();
            strSQL = strSQL + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Group";

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            // The group code travels as a parameter; null is sent as an empty string and then
            // matches only a group whose Code is empty.
            cmdPTax.Parameters.AddWithValue("@Group", strGroup ?? string.Empty);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                // Only the first matching row is read, and the chosen column goes through
                // SetDoubleValue from its text form.
                if (SQLReader.Read())
                {
                    if (boolComparative)
                    {
                        functionReturnValue = SetDoubleValue(SQLReader["Comparative1"].ToString());
                    }
                    else
                    {
                        functionReturnValue = SetDoubleValue(SQLReader["Balance"].ToString());
                    }
                }
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }
        }
        /// <summary>
        /// Overload that picks the figure by intFieldIndex: 9 totals disallowed-for-tax journal
        /// amounts for the group, 2 to 6 read Comparative1 to Comparative5, and any other value
        /// reads Balance. Each branch aliases its result as Bal, so one reader path serves all of
        /// them.
        /// </summary>
        public static double RAPGroupBalance(int intClientID, int intAccountsID, string strGroup, bool boolComparative , int intFieldIndex)
        {
            // REturn the Group Balance
            double functionReturnValue = 0;

            string strSQL = "";
            if (intFieldIndex == 9)
            {
                // Index 9 sums nonzero RAPJournal.DisallowedforTax values on Journal postings
                // whose nominal code RAPNominalDefinition places in the group, both tables
                // filtered to the same client and accounts year, then rounds to whole units. For
                // example, 120.40 and 79.80 give Round(200.20,0) = 200. With no matching postings
                // SUM yields NULL, which reaches SetDoubleValue as an empty string.
                strSQL = "Select Round(Sum(RJ.DisallowedforTax),0) as Bal from RAPJournal RJ,RAPNominalDefinition ND ";
                strSQL = strSQL + " Where RJ.NominalCode=ND.NominalCode and RJ.PostingType = 'Journal' and RJ.DisallowedforTax != 0 ";
                strSQL = strSQL + " and RJ.ClientID = " + intClientID.ToString() + " and RJ.AccountsID = " + intAccountsID.ToString();
                strSQL = strSQL + " and ND.ClientID = " + intClientID.ToString() + " and ND.AccountsID = " + intAccountsID.ToString();
                strSQL = strSQL + " and NominalGroup=@Group";
            }
            else
            {
                // Example: intFieldIndex 4 selects Comparative3, while 0, 1, 7, 8 or any other
                // value that is not 9 falls through to Balance.
                if (intFieldIndex == 2)
                {
                    strSQL = "Select Comparative1 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                }
                else if (intFieldIndex == 3)
                {
                    strSQL = "Select Comparative2 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                }
                else if (intFieldIndex == 4)
                {
                    strSQL = "Select Comparative3 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                }
                else if (intFieldIndex == 5)
                {
                    strSQL = "Select Comparative4 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                }
                else if (intFieldIndex == 6)
                {
                    strSQL = "Select Comparative5 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                }
                else
                {
                    strSQL = "Select Balance as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                }
                
                strSQL = strSQL + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Group";
            }
            

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            cmdPTax.Parameters.AddWithValue("@Group", strGroup ?? string.Empty);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                if (SQLReader.Read())
                {
                    functionReturnValue = SetDoubleValue(SQLReader["Bal"].ToString());
                }
                
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }
        }
        /// <summary>
        /// Moves amounts from each parent nominal code to its subcode in working copies of
        /// RAPNominalCode and RAPNominalGroup for one client and accounts year, and returns the
        /// adjusted group copy (Code, Balance, DebitAdjustment, CreditAdjustment) as a DataTable.
        /// The RAP tables themselves are only read; every update targets the copies, and both
        /// copies are dropped before returning.
        /// </summary>
        public static DataTable UpdateNominalGroupBalanceForSubCode(int intClntID, int intAccntsID)
        {
            // Refresh the nominal group balances for subcodes

            int intClientID = intClntID;
            int intAccountsID = intAccntsID;

            //Using a temporary table for accumulating changes and then updating the nominal group balance.
            Random random = new Random();

            DataTable dtbCode = new DataTable();
            DataTable dtbGroup = new DataTable();
            DataTable dtbFinal = new DataTable();
            string strCode = "";
            string strNominalGroup = "";
            string strRND = "";
            string strRNDCode = "";
            string strSQLTMPTAXCode = "";

            // SELECT INTO creates a real table named from a fixed prefix plus a random
            // non-negative number, so concurrent calls normally get separate copies, and the two
            // different prefixes keep the code copy and group copy apart. If a name already
            // exists, SELECT INTO fails and the exception reaches the caller.
            strRNDCode = "TMPNCRAPPTAX" + random.Next().ToString();
            // The code copy holds every code for the client and accounts year, not only those with
            // subcodes, so the parent rows that the loop subtracts from are present.
            strSQLTMPTAXCode = "Select Code,SubCode,SubCodeIsDebit,Balance,DebitAdjustment,CreditAdjustment into " + strRNDCode ;
            strSQLTMPTAXCode = strSQLTMPTAXCode + " From RAPNominalCode Where ClientID= " + intClntID.ToString() + " And AccountsID= " + intAccntsID.ToString();
            // Each copy is created on its own short connection before the transaction below
            // begins, so the copies exist independently of that transaction.
            SqlConnection conSQL = new SqlConnection(BriteRel.ConnectionString);
            conSQL.Open();
            SqlCommand cmdCreateTmpTable = new SqlCommand { Connection = conSQL, CommandText = strSQLTMPTAXCode };
            cmdCreateTmpTable.ExecuteNonQuery();
            cmdCreateTmpTable.Dispose();
            conSQL.Close();
            conSQL.Dispose();
            

            string strSQLTMPTAXGroup;
            strRND = "TMPNGRAPPTAX" + random.Next().ToString();


            strSQLTMPTAXGroup = "Select Code,Balance,DebitAdjustment,CreditAdjustment into " + strRND;
            strSQLTMPTAXGroup = strSQLTMPTAXGroup + " From RAPNominalGroup Where ClientID= " + intClntID.ToString() + " And AccountsID= " + intAccntsID.ToString() ;
            SqlConnection conSQLGroup = new SqlConnection(BriteRel.ConnectionString);
            conSQLGroup.Open();
            SqlCommand cmdCreateGroupTable = new SqlCommand { Connection = conSQLGroup, CommandText = strSQLTMPTAXGroup };
            cmdCreateGroupTable.ExecuteNonQuery();
            cmdCreateGroupTable.Dispose();
            conSQLGroup.Close();
            conSQLGroup.Dispose();

            // All per-code adjustments run in this one transaction; an exception inside the loop
            // propagates to the caller before the commit is reached.
            SqlConnection conPTaxUpdate = new SqlConnection(BriteRel.ConnectionString);
            conPTaxUpdate.Open();
            SqlTransaction trnUpdate = conPTaxUpdate.BeginTransaction();
            SqlCommand cmdPTaxUpdate = new SqlCommand();
            cmdPTaxUpdate.Transaction = trnUpdate;
            cmdPTaxUpdate.Connection = conPTaxUpdate;

            SqlDataAdapter daCode = default(SqlDataAdapter);

            string strSQLCode;
            // Reads the codes that have a subcode from the live RAPNominalCode table in Code
            // order. Balance is rounded to whole units here, while the two adjustments are taken
            // unrounded.
            strSQLCode = "Select NC.Code,NC.SubCode,SubCodeIsDebit, Round(NC.Balance,0) as Balance,NC.DebitAdjustment as DebitAdjustment, NC.CreditAdjustment as CreditAdjustment ";
            strSQLCode = strSQLCode + "from RAPNominalCode NC ";
            // NULL subcodes are excluded too, since the comparison is not true for NULL.
            strSQLCode = strSQLCode + "  where NC.subcode !='' ";
            strSQLCode = strSQLCode + "and NC.ClientID = " + intClientID.ToString();
            strSQLCode = strSQLCode + " AND NC.AccountsID = " + intAccountsID.ToString();
            strSQLCode = strSQLCode + "order by NC.Code ";

            cmdPTaxUpdate.CommandText = strSQLCode ;
            daCode = new SqlDataAdapter(cmdPTaxUpdate);
            daCode.Fill(dtbCode);

            string strSQLUpdate;
            // Group-copy update: adds @Balance to the Balance of the row whose Code equals @Code,
            // so in the group copy only Balance changes.
            strSQLUpdate = " Update " + strRND;
            strSQLUpdate = strSQLUpdate + " set Balance=Balance+@Balance ";
            strSQLUpdate = strSQLUpdate + "Where Code = @Code ";

            string strSQLUpdateCode;
            // Code-copy update: adds all three amounts to the row for @Code; a negative parameter
            // therefore subtracts.
            strSQLUpdateCode = " Update " + strRNDCode;
            strSQLUpdateCode = strSQLUpdateCode + " set Balance=Balance+@Balance,DebitAdjustment = DebitAdjustment+@DebitAdjustment, CreditAdjustment = CreditAdjustment+@CreditAdjustment";
            strSQLUpdateCode = strSQLUpdateCode + " Where Code = @Code ";

            string strSQLSubCode = "";
            double dblBalance = 0;
            double dblDebitAdjustment = 0;
            double dblCreditAdjustment = 0;
            foreach (DataRow dtrowCode in dtbCode.Rows)
            {
                dblBalance = SetDoubleValue(dtrowCode["Balance"]);
                dblDebitAdjustment = SetDoubleValue(dtrowCode["DebitAdjustment"]);
                dblCreditAdjustment = SetDoubleValue(dtrowCode["CreditAdjustment"]);
                // Sign filter: when SubCodeIsDebit is "Yes" only debit-side amounts move (positive
                // Balance and DebitAdjustment, negative CreditAdjustment), and for any other value
                // only the opposite signs move; amounts of the wrong sign become 0. Example: a
                // Balance of -250 with "Yes" becomes 0, so nothing moves, while the same -250 with
                // "No" is kept and moved.
                if (dtrowCode["SubCodeIsDebit"].ToString() == "Yes")
                {
                    if (dblBalance < 0) { dblBalance = 0; }
                    if (dblDebitAdjustment < 0) { dblDebitAdjustment = 0; }
                    if (dblCreditAdjustment > 0) { dblCreditAdjustment = 0; }
                }
                else
                {
                    if (dblBalance > 0) { dblBalance = 0; }
                    if (dblDebitAdjustment > 0) { dblDebitAdjustment = 0; }
                    if (dblCreditAdjustment < 0) { dblCreditAdjustment = 0; }
                }
                
                //---SubCode---
                strCode = dtrowCode["SubCode"].ToString();

                // First half: the amounts are added to the subcode's row in the code copy and to
                // every nominal group that RAPNominalDefinition lists for the subcode under this
                // client and accounts year.
                strSQLSubCode = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode";
                strSQLSubCode = strSQLSubCode + " and ClientID = " + intClientID.ToString();
                strSQLSubCode = strSQLSubCode + " AND AccountsID = " + intAccountsID.ToString();


                // The shared command is cleared before each reuse; otherwise the parameters from
                // the previous statement would be sent again alongside the newly added ones with
                // the same names.
                cmdPTaxUpdate.Parameters.Clear();
                cmdPTaxUpdate.Parameters.AddWithValue("@NominalCode", strCode);
                cmdPTaxUpdate.CommandText = strSQLSubCode;
                daCode = new SqlDataAdapter(cmdPTaxUpdate);
                // dtbGroup is reused across iterations, so Clear removes the previous code's
                // groups before this fill.
                dtbGroup.Clear();
                daCode.Fill(dtbGroup);


                cmdPTaxUpdate.Parameters.Clear();
                cmdPTaxUpdate.CommandText = strSQLUpdateCode;
                AddDblParameter(cmdPTaxUpdate, "@Balance", dblBalance);
                AddDblParameter(cmdPTaxUpdate, "@DebitAdjustment", dblDebitAdjustment);
                AddDblParameter(cmdPTaxUpdate, "@CreditAdjustment", dblCreditAdjustment);
                AddCharParameter(cmdPTaxUpdate, "@Code", strCode);
                cmdPTaxUpdate.ExecuteNonQuery();

                // A code mapped to no group changes only the code copy, while a code mapped to two
                // groups adds the amount to both.
                foreach (DataRow dtrowGroup in dtbGroup.Rows)
                {
                    strNominalGroup = dtrowGroup["NominalGroup"].ToString();
                    cmdPTaxUpdate.Parameters.Clear();
                    cmdPTaxUpdate.CommandText = strSQLUpdate;
                    AddDblParameter(cmdPTaxUpdate, "@Balance", dblBalance);
                    AddDblParameter(cmdPTaxUpdate, "@DebitAdjustment", dblDebitAdjustment);
                    AddDblParameter(cmdPTaxUpdate, "@CreditAdjustment", dblCreditAdjustment);
                    AddCharParameter(cmdPTaxUpdate, "@Code", strNominalGroup);
                    cmdPTaxUpdate.ExecuteNonQuery();
                }//---END LOOP Of SubCode---
                 //Loop through Parent Code.
                strCode = dtrowCode["Code"].ToString();

                // Second half mirrors the first for the parent Code with negated amounts, so each
                // transfer nets to zero. Example: parent P with subcode S and Balance 500: S and
                // S's groups gain 500, P and P's groups lose 500, and a group containing both P
                // and S ends unchanged.
                strSQLSubCode = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode";
                strSQLSubCode = strSQLSubCode + " and ClientID = " + intClientID.ToString();
                strSQLSubCode = strSQLSubCode + " AND AccountsID = " + intAccountsID.ToString();


                cmdPTaxUpdate.Parameters.Clear();
                cmdPTaxUpdate.Parameters.AddWithValue("@NominalCode", strCode);
                cmdPTaxUpdate.CommandText = strSQLSubCode;
                daCode = new SqlDataAdapter(cmdPTaxUpdate);
                dtbGroup.Clear();
                daCode.Fill(dtbGroup);

                cmdPTaxUpdate.Parameters.Clear();
                cmdPTaxUpdate.CommandText = strSQLUpdateCode;
                AddDblParameter(cmdPTaxUpdate, "@Balance", -dblBalance);
                AddDblParameter(cmdPTaxUpdate, "@DebitAdjustment", -dblDebitAdjustment);
                AddDblParameter(cmdPTaxUpdate, "@CreditAdjustment", -dblCreditAdjustment);
                AddCharParameter(cmdPTaxUpdate, "@Code", strCode);
                cmdPTaxUpdate.ExecuteNonQuery();

                foreach (DataRow dtrowGroup in dtbGroup.Rows)
                {
                    strNominalGroup = dtrowGroup["NominalGroup"].ToString();
                    cmdPTaxUpdate.Parameters.Clear();
                    cmdPTaxUpdate.CommandText = strSQLUpdate;
                    AddDblParameter(cmdPTaxUpdate, "@Balance", -dblBalance);
                    AddDblParameter(cmdPTaxUpdate, "@DebitAdjustment", -dblDebitAdjustment);
                    AddDblParameter(cmdPTaxUpdate, "@CreditAdjustment", -dblCreditAdjustment);
                    AddCharParameter(cmdPTaxUpdate, "@Code", strNominalGroup);
                    cmdPTaxUpdate.ExecuteNonQuery();
                }//--END LOOP Of SubCode in the NominalGroup for the Parent Code---
            }//---END LOOP For Nominal Group.
            // If dtbCode had no rows, the transaction commits with no changes and the group copy
            // comes back exactly as copied.
            daCode.Dispose();
            // The commit must come before the read below, which runs on BriteRel.Conn, a different
            // connection, so that connection reads the adjusted balances.
            trnUpdate.Commit();
            conPTaxUpdate.Close();
            conPTaxUpdate.Dispose();
            cmdPTaxUpdate.Dispose();


            //Get the table for group totals.
            string strSQL;
            // Read through the shared BriteRel.Conn, which is opened here if it is closed
            // and is left open afterwards.
            strSQL = "SELECT * FROM " + strRND;
            SqlCommand cmd = new SqlCommand();
            SqlConnection conn = BriteRel.Conn;
            if (BriteRel.Conn.State == System.Data.ConnectionState.Closed) { BriteRel.Conn.Open(); }
            cmd.Connection = conn;
            cmd.CommandText = strSQL;
            // The returned table has the group copy's four columns, one row per RAPNominalGroup
            // code for the client and accounts year, with the transferred amounts applied to
            // Balance.
            dtbFinal = new DataTable();
            dtbFinal.Load(cmd.ExecuteReader());

            //Drop the tables.
            SqlCommand cmdPTaxSQL;
            SqlConnection conPTaxSQL;
            cmdPTaxSQL = new SqlCommand();
            conPTaxSQL = BriteRel.Conn;
            if (BriteRel.Conn.State == System.Data.ConnectionState.Closed) { BriteRel.Conn.Open(); }
            cmdPTaxSQL.Connection = conPTaxSQL;

            try
            {
                // A failure on the first drop skips the second, and either failure is discarded,
                // so the table already loaded is still returned.
                strSQLUpdate = "DROP TABLE " + strRNDCode + ";";
                cmdPTaxSQL.CommandText = strSQLUpdate;
                cmdPTaxSQL.ExecuteNonQuery();
                cmdPTaxSQL.Parameters.Clear();



                strSQLUpdate = "DROP TABLE " + strRND + ";";
                cmdPTaxSQL.CommandText = strSQLUpdate;
                cmdPTaxSQL.ExecuteNonQuery();
                cmdPTaxSQL.Parameters.Clear();
            }
            catch
            {
            }
            return dtbFinal;
        }

        /// <summary>
        /// Returns the EntityType description for a client through a subquery on
        /// client.Entitytypeid, or an empty string when the client or its type has no row, or on
        /// any error.
        /// </summary>
        public static string GetEntityType(int intClientID)
        {
            //Get the Entity Type from the DB
            string functionReturnValue = "";

            string strSQL = "Select Description From EntityType where ID = (select Entitytypeid from client where id = " + intClientID.ToString() + ")";

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                if (SQLReader.Read())
                {
                    functionReturnValue = SQLReader["Description"].ToString();
                }
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }
        }

        /// <summary>
        /// Returns client.Entitytypeid, or 0 when no client row matches or on error; a NULL
        /// Entitytypeid makes Convert.ToInt32 throw on the empty text, which also yields 0.
        /// </summary>
        public static int GetEntityTypeID(int intClientID)
        {
            //Get the Entity Type from the DB
            int functionReturnValue = 0;

            string strSQL = "select Entitytypeid from client where id = " + intClientID.ToString();

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                if (SQLReader.Read())
                {
                    functionReturnValue = Convert.ToInt32(SQLReader["Entitytypeid"].ToString());
                }
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }
        }

        /// <summary>
        /// Finds an EntityType ID by description with LIKE, so % and _ in strDescription act as
        /// wildcards and text without them matches only that text, as the database collation
        /// compares it. Returns the first ID read, or 0 with no match or on error; null is sent as
        /// an empty string.
        /// </summary>
        public static int GetEntityTypeIDByDescription(string strDescription)
        {
            //Get the Entity Type from the DB
            int functionReturnValue = 0;

            string strSQL = "Select ID From EntityType where Description like @Description";

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            cmdPTax.Parameters.AddWithValue("@Description", strDescription ?? string.Empty);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                if (SQLReader.Read())
                {
                    functionReturnValue = Convert.ToInt32(SQLReader["ID"].ToString());
                }
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }
        }

        /// <summary>
        /// Returns PTaxAccountingYear.PeriodFrom for the client and tax year, or DateTime.MinValue
        /// (the default DateTime) when no row exists, the value is NULL, or anything fails. The
        /// value is turned into text and parsed back by Convert.ToDateTime under the current
        /// culture.
        /// </summary>
        public static DateTime GetPeriodFrom(int intClientID, int intPTaxyearID)
        {
            //Gets the period from
            DateTime functionReturnValue = new DateTime();

            string strSQL = "Select PeriodFrom From PTaxAccountingYear Where Clientid = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxyearID.ToString();

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                if (SQLReader.Read())
                {
                    functionReturnValue = Convert.ToDateTime(SQLReader["PeriodFrom"].ToString());
                }
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }

        }


        /// <summary>
        /// Same lookup as GetPeriodFrom for PeriodTo, with the same default DateTime when there is
        /// no row or an error.
        /// </summary>
        public static DateTime GetPeriodTo(int intClientID, int intPTaxyearID)
        {
            //Gets the period to
            DateTime functionReturnValue = new DateTime();

            string strSQL = "Select PeriodTo From PTaxAccountingYear Where Clientid = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxyearID.ToString();

            SqlConnection conPTax = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTax = new SqlCommand(strSQL, conPTax);
            try
            {
                if (conPTax.State == ConnectionState.Open) { conPTax.Close(); }
                conPTax.Open();
                SqlDataReader SQLReader = null;
                SQLReader = cmdPTax.ExecuteReader();

                if (SQLReader.Read())
                {
                    functionReturnValue = Convert.ToDateTime(SQLReader["PeriodTo"].ToString());
                }
                SQLReader.Close();

                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();

                return functionReturnValue;
            }
            catch
            {
                conPTax.Close();
                conPTax.Dispose();
                cmdPTax.Dispose();
                return functionReturnValue;
            }

        }

        /// <summary>
        /// Records intClientID as a recent client of intStaffID in three steps: delete any existing
        /// pair, trim the staff list through CountNoOfRecentClient, then insert. Deleting first
        /// keeps one row per pair and gives a revisited client a new ID. Example: with five entries
        /// that exclude this client, the trim removes one and the insert restores five; if the
        /// client was among the five, the delete leaves four, no trim happens, and the insert makes
        /// five.
        /// </summary>
        public static void SaveRecentClient(int intStaffID, int intClientID)
        {
            // Save the details of the Recnet client in the database
            // first delete the record if it exist to avoid duplicates
            string strSQL;
            strSQL = "";
            //open sql connection
            SqlConnection conLink = new SqlConnection(BriteRel.ConnectionString);

            strSQL = " Delete from PTaxRecentClient where StaffID = " + intStaffID.ToString() + " And ClientID = " + intClientID.ToString();
            SqlCommand cmd = new SqlCommand(strSQL, conLink);
            // There is no try block, so a failed open, delete or insert throws to the caller.
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            cmd.Connection.Close();

            // The trim must sit between the delete and the insert so the count it sees excludes
            // both this client's old row and its new one.
            CountNoOfRecentClient(intStaffID);

            strSQL = "Insert into PTaxRecentClient  (StaffID,ClientID) Values (@StaffID,@ClientID) ";
            strSQL += " SELECT @@IDENTITY AS ID";
            cmd.Connection = conLink;
            AddIntParameter(cmd, "@StaffID", intStaffID);
            AddIntParameter(cmd, "@ClientID", intClientID);
            cmd.CommandText = strSQL;
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            cmd.Connection.Close();

            cmd.Dispose();
            conLink.Close();
            conLink.Dispose();
        }

        /// <summary>
        /// Deletes the lowest-ID PTaxRecentClient row for intStaffID when the staff member has
        /// exactly five rows, making room for one insert. Any other count, including more than
        /// five, leaves the table unchanged.
        /// </summary>
        public static void CountNoOfRecentClient(int intStaffID)
        {
            SqlConnection conPTaxLink2008 = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdPTaxLink2008 = null;
            SqlDataReader SQLReader = null;
            string strSQL = "";
            int intReccount = 0;

            strSQL = "Select count(*) as Reccount from PTaxRecentClient Where StaffID = " + intStaffID.ToString();

            cmdPTaxLink2008 = new SqlCommand(strSQL, conPTaxLink2008);

            cmdPTaxLink2008.Connection.Open();
            SQLReader = cmdPTaxLink2008.ExecuteReader();

            if (SQLReader.Read())
            {
                intReccount = SetIntegerValue(SQLReader["Reccount"].ToString());
            }
            SQLReader.Close();
            cmdPTaxLink2008.Connection.Close();
            cmdPTaxLink2008.Connection.Close();

            if (intReccount == 5)
            {
                // The subquery is limited to intStaffID, so only this staff member's lowest ID,
                // the row FetchRecentClient lists last, is removed.
                strSQL = " Delete from PTaxRecentClient where ID = (select min(ID) from PTaxRecentClient Where StaffID = " + intStaffID.ToString() + ")";

                cmdPTaxLink2008.CommandText = strSQL;
                cmdPTaxLink2008.Connection = conPTaxLink2008;
                cmdPTaxLink2008.Connection.Open();
                cmdPTaxLink2008.ExecuteNonQuery();
            }
            cmdPTaxLink2008.Dispose();
            conPTaxLink2008.Close();
            conPTaxLink2008.Dispose();
        }

        /// <summary>
        /// Returns every PTaxRecentClient row for the staff member, highest ID first. Fill opens
        /// the closed connection and closes it again itself.
        /// </summary>
        public static DataTable FetchRecentClient(int intStaffID)
        {
            SqlConnection conPTaxLink2008 = new SqlConnection(BriteRel.ConnectionString);

            DataTable dtblRecentClient = new DataTable();
            SqlDataAdapter dadRecentClient = new SqlDataAdapter("Select * from PTaxRecentClient Where StaffID = " + intStaffID.ToString() + " Order by ID Desc", conPTaxLink2008);
            dadRecentClient.Fill(dtblRecentClient);
            return dtblRecentClient;
        }
        /// <summary>
        /// Counts client and tax-year pairs found both in ptaxworkflow, with a completed Submitted
        /// or Assessment Received task, and in ptaxaccountingyear, with a Submitted or Assessment
        /// Received status. The workflow side keeps only clients of ClientType 'Client' with
        /// PTAXClient 'Yes', a status other than Closed or no status, an Individual or Sole Trader
        /// entity type or a copy of one, and at least one PTAXAccountingYear row.
        /// </summary>
        public static int CountSubmittedCompleted()
        {
            //Function that returns a count of returns that have been submitted and completed by the user
            int intCount = 0;
            int intClient2 = 0;
            int i2 = 0;
            int intClient = 0;
            int i = 0;
            int intClientID = 0;
            int intytaxearID = 0;

            SqlDataAdapter dadSubCom = null;
            SqlDataAdapter dadSub = null;
            SqlConnection conSub = new SqlConnection(BriteRel.ConnectionString);
            DataTable dtblSubCom = new DataTable();
            DataTable dtblSub = new DataTable();
            //It was decided to exclude clients who are closed or not taxable
            string strSQLSubCom = "Select clientid,ptaxyearid from ptaxworkflow where (task='Submitted' or task = 'Assessment Received') and status='Completed' and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And "
                                 + " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in "
                                 + " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) group by clientid,ptaxyearid order by ptaxworkflow.clientid"
                                 ;

            string strSQL = "";
            // When NewShortVersionInfo() returns 1.48 or more, the accounting-year side uses years
            // whose PeriodTo falls in BriteRel.CSTaxYear and applies the same client filter;
            // otherwise it takes the latest PeriodTo year in the whole table, with no client
            // filter.
            if (NewShortVersionInfo() >= 1.48)
            {
                strSQL = "Select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = " + BriteRel.CSTaxYear.ToString() + " and (status='Submitted' or status='Assessment Received') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
                strSQL += " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ";
                strSQL += " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))  order by clientid ";
            }
            else
            {
                strSQL = "select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = (select max(year(periodto)) from ptaxaccountingyear)  and (status='Submitted' or status='Assessment Received') order by clientid";
            }

            dadSubCom = new SqlDataAdapter(strSQLSubCom, conSub);
            dadSub = new SqlDataAdapter(strSQL, conSub);
            // Both adapters use the same closed connection, and each Fill opens and closes it in
            // turn.
            dadSubCom.Fill(dtblSubCom);
            dadSub.Fill(dtblSub);
            // Each workflow pair is compared with every accounting-year row, so the work grows
            // with the product of the two row counts. The workflow query groups by client and
            // year, so its pairs are unique, but a pair listed twice on the accounting-year side
            // counts twice. Example: workflow pairs (7,3) and (8,3) against accounting-year pairs
            // (7,3) and (9,3) give a count of 1.
            for (intClient = 0; intClient < dtblSubCom.Rows.Count; ++intClient)
            {
                intClientID = Convert.ToInt32(dtblSubCom.Rows[intClient]["clientid"].ToString());
                intytaxearID = Convert.ToInt32(dtblSubCom.Rows[intClient]["ptaxyearid"].ToString());
                for (i = 0; i < dtblSub.Rows.Count; ++i)
                {
                    intClient2 = Convert.ToInt32(dtblSub.Rows[i]["clientid"].ToString());
                    i2 = Convert.ToInt32(dtblSub.Rows[i]["ptaxyearid"].ToString());
                    // With bool operands, & is a logical and that evaluates both sides, giving the
                    // same result as &&.
                    if (intClientID == intClient2 & intytaxearID == i2)
                        ++intCount;
                }
            }
            dadSubCom.Dispose();
            dadSub.Dispose();
            conSub.Close();
            conSub.Dispose();
            return intCount;
        }
    }
}
