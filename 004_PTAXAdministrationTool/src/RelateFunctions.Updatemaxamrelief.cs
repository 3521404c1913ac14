/*
 * Static helpers on the partial RelateFunctions class that read and write tax and accounts tables
 * for the client and tax year held in BriteRel. Most methods open their own SqlConnection from
 * BriteRel.ConnectionString. Some store derived values, such as relief maxima copied from charges
 * and deductions, or running numbers on three 2008 tables. Others look up a single value (an
 * accounts ID, a group figure, an entity type or a period date) and return a default when no row
 * is found or the query fails. UpdateNominalGroupBalanceForSubCode recomputes group balances in
 * scratch copies of the nominal tables and returns the result, while SaveRecentClient relies on
 * CountNoOfRecentClient to cap the recent-client list that FetchRecentClient reads back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.Menu;

namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Makes sure PTaxPayeBikPensions holds maxamreliefself and maxamreliefspouse for the
        /// current BriteRel client and tax year, copied from PTaxChargesDeduction. Existing rows
        /// are updated and a row is inserted if none exists. Any exception is caught and ignored,
        /// so the caller gets no sign of failure.
        /// </summary>
        public static void Updatemaxamrelief()
        {
            try
            {
                string strSql = "";
                SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();

                int intRecordCount = 0;
                SqlDataReader drd = null;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.Connection = myConnection;

                // The count decides between UPDATE and INSERT. It covers every row for the client
                // and year, so when several rows exist the UPDATE below sets all of them.
                strSql = "Select count(ID) as RECCOUNT  From PTaxPayeBikPensions Where ClientID = " + BriteRel.ClientID.ToString();
                strSql = strSql + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();
                cmd1.CommandText = strSql;
                drd = cmd1.ExecuteReader();
                if (drd.Read())
                {
                    intRecordCount = SetIntegerValue(drd["RECCOUNT"].ToString());
                }
                drd.Close();

                // Each relief value comes from a scalar subquery on PTaxChargesDeduction for the
                // same client and year. With no such row the subquery yields NULL and the column
                // is set to NULL. With more than one row the server raises an error, which the
                // empty catch hides.
                if (intRecordCount > 0)
                {
                    strSql = strSql +" UPDATE PTaxPayeBikPensions Set  maxamreliefself = (Select maxadditionalreliefdue From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ,";
                    strSql = strSql + "  maxamreliefspouse = (Select maxadditionalreliefduespouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ";
                    strSql = strSql + " Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                }
                else
                {
                    // The insert writes only the two relief columns plus ClientID and PTaxYearID;
                    // every other column takes its table default.
                    strSql = strSql + " INSERT INTO PTaxPayeBikPensions  (maxamreliefself ,maxamreliefspouse ,ClientID,PTaxYearID) values ((Select maxadditionalreliefdue From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ,";
                    strSql = strSql + "  (Select maxadditionalreliefduespouse From PTaxChargesDeduction Where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " ) ";
                    strSql = strSql + " , " + BriteRel.ClientID.ToString() + "," + BriteRel.PTaxYearID.ToString() + ")";
                }
                cmd1.Parameters.Clear();
                cmd1.CommandText = strSql;
                cmd1.ExecuteNonQuery();
                cmd1.Dispose();
                myConnection.Dispose();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Renumbers positionno on the current client's PTaxFilmCert2008 rows for the current tax
        /// year as 1, 2, 3 and so on. Numbering restarts at 1 on every call, and errors are caught
        /// and dropped.
        /// </summary>
        public static void UpdateFilmCertPositionNo()
        {
            try
            {
                string strSql = "";
                SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                strSql = " DECLARE @counter int";
                strSql = strSql + " SET @counter = 0";
                // The T-SQL form SET @counter = column = @counter + 1 increments the variable and
                // writes it to the row in one step, so three matching rows get 1, 2 and 3. With no
                // ORDER BY, rows are numbered in whatever order the server visits them.
                strSql = strSql + " UPDATE PTaxFilmCert2008 SET @counter = positionno = @counter + 1 where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
                MyCommand.ExecuteNonQuery();
                MyCommand.Dispose();
                myConnection.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same running-number update as UpdateFilmCertPositionNo to deferredpaymentno
        /// in PTaxDeferredPayment2008, overwriting any earlier numbers for the client and year.
        /// </summary>
        public static void UpdateDeferredPaymentNo()
        {
            try
            {
                string strSql = "";
                SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                strSql = " DECLARE @counter int";
                strSql = strSql + " SET @counter = 0";
                strSql = strSql + " UPDATE PTaxDeferredPayment2008 SET @counter = deferredpaymentno = @counter + 1 where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
                MyCommand.ExecuteNonQuery();
                MyCommand.Dispose();
                myConnection.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same running-number update to electionsectionno in PTaxElectionSection2008
        /// for the current client and tax year; errors are caught and dropped.
        /// </summary>
        public static void UpdateElectionSectionNo()
        {
            try
            {
                string strSql = "";
                SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                strSql = " DECLARE @counter int";
                strSql = strSql + " SET @counter = 0";
                strSql = strSql + " UPDATE PTaxElectionSection2008 SET @counter = electionsectionno = @counter + 1 where clientid = " + BriteRel.ClientID.ToString() + " and ptaxyearid = " + BriteRel.PTaxYearID.ToString();
                SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
                MyCommand.ExecuteNonQuery();
                MyCommand.Dispose();
                myConnection.Dispose();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the AccountsID of a RAPAccountingYear row for the client, or 0 when no row
        /// matches or the query fails.
        /// </summary>
        public static int RAPAccountsYearID(int intClientID, int intYear)
        {
            int intAccountsID = 0;
            string strSql = "Select AccountsID From RAPAccountingYear Where ClientID = " + intClientID.ToString();

            // A year of 0 or less drops the year filter, so the first row the reader returns for
            // the client is used. For example, intYear 2015 restricts the lookup to rows whose
            // PeriodFrom falls in 2015.
            if (intYear > 0)
            {
                strSql = strSql + " And Year(PeriodFrom) = " + intYear.ToString();
            }

            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    // A NULL AccountsID turns into an empty string, Convert.ToInt32 throws, and
                    // the catch returns 0.
                    intAccountsID = Convert.ToInt32(myReader["AccountsID"].ToString());
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return intAccountsID;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return intAccountsID;
            }
        }

        /// <summary>
        /// Reads one nominal group's figure: Comparative1 when boolComparative is true, Balance
        /// otherwise. Returns 0 when the code is not found or the query fails.
        /// </summary>
        public static double RAPGroupBalance(int intClientID, int intAccountsID, string strGroup, bool boolComparative)
        {
            double dblBalance = 0;
            string strSql = "Select Balance,Comparative1 From RAPNominalGroup Where ClientID = " + intClientID.ToString();
            strSql = strSql + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Code";

            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            // The group code is sent as a parameter, and a null group is sent as an empty string
            // so AddWithValue always receives a value.
            MyCommand.Parameters.AddWithValue("@Code", strGroup ?? "");
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    if (boolComparative)
                    {
                        dblBalance = SetDoubleValue(myReader["Comparative1"].ToString());
                    }
                    else
                    {
                        dblBalance = SetDoubleValue(myReader["Balance"].ToString());
                    }
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return dblBalance;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return dblBalance;
            }
        }

        /// <summary>
        /// Chooses which figure to read from intFieldIndex. Every branch aliases its column as Bal,
        /// so a single read path serves all the cases.
        /// </summary>
        public static double RAPGroupBalance(int intClientID, int intAccountsID, string strGroup, bool boolComparative, int intFieldIndex)
        {
            double dblBalance = 0;

            string strSql = "";
            
            if (intFieldIndex == 9)
            {
                // Index 9 sums DisallowedforTax over journal postings whose nominal code is
                // defined under the group in RAPNominalDefinition, rounded to whole units.
                // Postings with a zero amount are filtered out.
                strSql = "Select Round(Sum(RJ.DisallowedforTax),0) as Bal from RAPJournal RJ,RAPNominalDefinition ND ";
                strSql = strSql + " Where RJ.NominalCode=ND.NominalCode and RJ.PostingType = 'Journal' and RJ.DisallowedforTax != 0 ";
                strSql = strSql + " and RJ.ClientID = " + intClientID.ToString() + " and RJ.AccountsID = " + intAccountsID.ToString();
                strSql = strSql + " and ND.ClientID = " + intClientID.ToString() + " and ND.AccountsID = " + intAccountsID.ToString();
                strSql = strSql + " and NominalGroup=@Code";
            }
            else if (intFieldIndex == 2)
            {
                // Indexes 2 to 6 map to Comparative1 to Comparative5, so index 4, for example,
                // reads Comparative3.
                strSql = "Select Comparative1 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Code";
            }
            else if (intFieldIndex == 3)
            {
                strSql = "Select Comparative2 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Code";
            }
            else if (intFieldIndex == 4)
            {
                strSql = "Select Comparative3 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Code";
            }
            else if (intFieldIndex == 5)
            {
                strSql = "Select Comparative4 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Code";
            }
            else if (intFieldIndex == 6)
            {
                strSql = "Select Comparative5 as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Code";
            }
            else
            {
                // This is the fallback for every index not handled above, including 0, 1, 7 and 8;
                // it reads Balance.
                strSql = "Select Balance as Bal From RAPNominalGroup Where ClientID = " + intClientID.ToString();
                strSql = strSql + " And AccountsID = " + intAccountsID.ToString() + " and Code=@Code";
            }

            
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            // The same null-to-empty rule as the other overload applies to the group code here.
            MyCommand.Parameters.AddWithValue("@Code", strGroup ?? "");
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    dblBalance = SetDoubleValue(myReader["Bal"].ToString());
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return dblBalance;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return dblBalance;
            }
        }

        /// <summary>
        /// Copies RAPNominalCode and RAPNominalGroup for one client and accounts ID into scratch
        /// tables. It then moves each code's clamped amounts onto its subcode in both copies,
        /// returns the adjusted group copy and drops both copies. The real nominal tables are only
        /// read, never updated.
        /// </summary>
        public static DataTable UpdateNominalGroupBalanceForSubCode(int intClntID, int intAccntsID)
        {
            int intClientID = intClntID;
            int intAccountsID = intAccntsID;
            Random rnRandom = new Random();
            DataTable drd = new DataTable();
            DataTable dtb = new DataTable();
            DataTable dst = new DataTable();
            string strNominalCode = "";
            string strNominalGroup = "";

            // Each scratch table name gets a random integer suffix, so separate calls create their
            // own tables; SELECT INTO fails if the named table already exists.
            string prefixTableName1 = "TMPNCRAPPTAX";
            int nextTableID1 = rnRandom.Next();
            string strTModifarryTbl1 = prefixTableName1 + nextTableID1.ToString();

            // SELECT INTO creates the code copy with this client's rows. It runs on its own
            // connection outside the transaction opened below, so the transaction does not cover
            // its creation.
            string sqlArryTbl1 = "Select Code,SubCode,SubCodeIsDebit,Balance,DebitAdjustment,CreditAdjustment into " + strTModifarryTbl1 + " From RAPNominalCode";
            sqlArryTbl1 = sqlArryTbl1 + " Where ClientID= " + intClntID.ToString() + " And AccountsID= " + intAccntsID.ToString();
            SqlConnection connTMP1 = new SqlConnection(BriteRel.ConnectionString);
            connTMP1.Open();
            SqlCommand cmdTMP1 = new SqlCommand();
            cmdTMP1.Connection = connTMP1;
            cmdTMP1.CommandText = sqlArryTbl1;
            cmdTMP1.ExecuteNonQuery();
            cmdTMP1.Dispose();
            connTMP1.Close();
            connTMP1.Dispose();

            string prefixTableName2 = "TMPNGRAPPTAX";
            int nextTableID2 = rnRandom.Next();
            string strTModifarryTbl2 = prefixTableName2 + nextTableID2.ToString();

            // The group copy keeps only Code and the three amount columns, and only its Balance
            // column is changed later.
            string sqlArryTbl2 = "Select Code,Balance,DebitAdjustment,CreditAdjustment into " + strTModifarryTbl2 + " From RAPNominalGroup";
            sqlArryTbl2 = sqlArryTbl2 + " Where ClientID= " + intClntID.ToString() + " And AccountsID= " + intAccntsID.ToString();
            SqlConnection connTMP2 = new SqlConnection(BriteRel.ConnectionString);
            connTMP2.Open();
            SqlCommand cmdTMP2 = new SqlCommand();
            cmdTMP2.Connection = connTMP2;
            cmdTMP2.CommandText = sqlArryTbl2;
            cmdTMP2.ExecuteNonQuery();
            cmdTMP2.Dispose();
            connTMP2.Close();
            connTMP2.Dispose();

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            conn.Open();
            SqlTransaction trans;

            // All reads and updates on the copies inside the loop share this transaction, which is
            // committed once after the loop.
            trans = conn.BeginTransaction();
            SqlCommand cmdNominal = new SqlCommand();

            cmdNominal.Transaction = trans;
            cmdNominal.Connection = conn;
            SqlDataAdapter drdNominal = null;
            string strSql = "";
            // Only codes with a non-empty SubCode are loaded. Balance is rounded to whole units
            // here, while the two adjustments are taken as stored.
            strSql = "Select NC.Code,NC.SubCode,SubCodeIsDebit, Round(NC.Balance,0) as Balance,NC.DebitAdjustment as DebitAdjustment, NC.CreditAdjustment as CreditAdjustment ";
            strSql = strSql + "from RAPNominalCode NC ";
            strSql = strSql + "  where NC.subcode !='' ";
            strSql = strSql + " and NC.ClientID = " + intClientID.ToString() + " AND NC.AccountsID = " + intAccountsID.ToString();
            strSql = strSql + "order by NC.Code ";
            cmdNominal.CommandText = strSql;
            drdNominal = new SqlDataAdapter(cmdNominal);
            drdNominal.Fill(drd);

            string strsqlToGroup = "";
            // The group update adds only @Balance; the debit and credit adjustment parameters set
            // alongside it are not referenced by this statement.
            strsqlToGroup = " Update " + strTModifarryTbl2;
            strsqlToGroup = strsqlToGroup + " set Balance=Balance+@Balance ";
            strsqlToGroup = strsqlToGroup + "Where Code = @Code ";

            string strsqlToCode = "";
            // The code update adds all three amounts to the row with the matching Code, so passing
            // negated values subtracts them.
            strsqlToCode = " Update " + strTModifarryTbl1;
            strsqlToCode = strsqlToCode + " set Balance=Balance+@Balance,DebitAdjustment = DebitAdjustment+@DebitAdjustment, CreditAdjustment = CreditAdjustment+@CreditAdjustment";
            strsqlToCode = strsqlToCode + " Where Code = @Code ";

            string strsqlVAT = "";

            double dblBalance = 0;
            double dblDebitAdjustment = 0;
            double dblCreditAdjustment = 0;

            // Each row moves its clamped amounts from the parent Code to its SubCode, first adding
            // to the subcode and then subtracting from the parent.
            foreach (DataRow theRow in drd.Rows)
            {
                dblBalance = SetDoubleValue(theRow["Balance"]);
                dblDebitAdjustment = SetDoubleValue(theRow["DebitAdjustment"]);
                dblCreditAdjustment = SetDoubleValue(theRow["CreditAdjustment"]);

                // Clamping keeps only amounts on the subcode's side. For "Yes", a positive
                // balance, a positive debit adjustment and a negative credit adjustment survive;
                // for any other value, the opposite signs survive. For example, with "Yes" a
                // Balance of -250 becomes 0 and moves nothing, while 300 moves 300.
                if (theRow["SubCodeIsDebit"].ToString() == "Yes")
                {
                    if (dblBalance < 0)
                    { dblBalance = 0; }
                    if (dblDebitAdjustment < 0)
                    { dblDebitAdjustment = 0; }
                    if (dblCreditAdjustment > 0)
                    { dblCreditAdjustment = 0; }

                }
                else
                {
                    if (dblBalance > 0)
                    { dblBalance = 0; }
                    if (dblDebitAdjustment > 0)
                    { dblDebitAdjustment = 0; }
                    if (dblCreditAdjustment < 0)
                    { dblCreditAdjustment = 0; }
                }

                // In the first leg, the subcode's own row in the code copy receives the clamped
                // amounts, and so does every group the subcode is defined under.
                strNominalCode = theRow["SubCode"].ToString();

                strsqlVAT = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode";
                strsqlVAT = strsqlVAT + " and ClientID = " + intClientID.ToString();
                strsqlVAT = strsqlVAT + " AND AccountsID = " + intAccountsID.ToString();

                cmdNominal.Parameters.Clear();
                AddCharParameter(cmdNominal, "@NominalCode", strNominalCode);
                cmdNominal.CommandText = strsqlVAT;
                drdNominal = new SqlDataAdapter(cmdNominal);
                // dtb is cleared before each fill so that the groups of the previous code do not
                // carry over into this lookup.
                dtb.Clear();
                drdNominal.Fill(dtb);

                cmdNominal.Parameters.Clear();
                cmdNominal.CommandText = strsqlToCode;
                AddDblParameter(cmdNominal, "@Balance", dblBalance);
                AddDblParameter(cmdNominal, "@DebitAdjustment", dblDebitAdjustment);
                AddDblParameter(cmdNominal, "@CreditAdjustment", dblCreditAdjustment);
                AddCharParameter(cmdNominal, "@Code", strNominalCode);
                cmdNominal.ExecuteNonQuery();

                foreach (DataRow dx in dtb.Rows)
                {
                    strNominalGroup = dx["NominalGroup"].ToString();

                    cmdNominal.Parameters.Clear();
                    cmdNominal.CommandText = strsqlToGroup;
                    AddDblParameter(cmdNominal, "@Balance", dblBalance);
                    AddDblParameter(cmdNominal, "@DebitAdjustment", dblDebitAdjustment);
                    AddDblParameter(cmdNominal, "@CreditAdjustment", dblCreditAdjustment);
                    AddCharParameter(cmdNominal, "@Code", strNominalGroup);
                    cmdNominal.ExecuteNonQuery();
                }

                // The second leg subtracts the same amounts from the parent code and its groups.
                // With Balance 300, subcode 4001 gains 300, its parent 4000 loses 300, and a group
                // holding both nets to 0.
                strNominalCode = theRow["Code"].ToString();
                strsqlVAT = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode";
                strsqlVAT = strsqlVAT + " and ClientID = " + intClientID.ToString();
                strsqlVAT = strsqlVAT + " AND AccountsID = " + intAccountsID.ToString();

                cmdNominal.Parameters.Clear();
                AddCharParameter(cmdNominal, "@NominalCode", strNominalCode);
                cmdNominal.CommandText = strsqlVAT;
                drdNominal = new SqlDataAdapter(cmdNominal);
                dtb.Clear();
                drdNominal.Fill(dtb);

                cmdNominal.Parameters.Clear();
                cmdNominal.CommandText = strsqlToCode;
                AddDblParameter(cmdNominal, "@Balance", -dblBalance);
                AddDblParameter(cmdNominal, "@DebitAdjustment", -dblDebitAdjustment);
                AddDblParameter(cmdNominal, "@CreditAdjustment", -dblCreditAdjustment);
                AddCharParameter(cmdNominal, "@Code", strNominalCode);
                cmdNominal.ExecuteNonQuery();

                foreach (DataRow dx in dtb.Rows)
                {
                    strNominalGroup = dx["NominalGroup"].ToString();

                    cmdNominal.Parameters.Clear();
                    cmdNominal.CommandText = strsqlToGroup;
                    AddDblParameter(cmdNominal, "@Balance", -dblBalance);
                    AddDblParameter(cmdNominal, "@DebitAdjustment", -dblDebitAdjustment);
                    AddDblParameter(cmdNominal, "@CreditAdjustment", -dblCreditAdjustment);
                    AddCharParameter(cmdNominal, "@Code", strNominalGroup);
                    cmdNominal.ExecuteNonQuery();
                }

            }
            // drdNominal is never null here, even if no subcode rows were loaded, because it was
            // created for the first query.
            drdNominal.Dispose();
            // The commit comes before the group copy is read on a different connection, so that
            // connection sees the updated balances.
            trans.Commit();
            conn.Close();
            conn.Dispose();
            cmdNominal.Dispose();

            string sqlTMPNomGrp = "SELECT * FROM " + strTModifarryTbl2;

            SqlCommand cmdNGroup = new SqlCommand();

            // The copy is read through the shared BriteRel.Conn, which is opened if closed and
            // then left open for its other users.
            SqlConnection connNG =  BriteRel.Conn;
            if (BriteRel.Conn.State == System.Data.ConnectionState.Closed) BriteRel.Conn.Open();
            cmdNGroup.Connection = connNG;
            cmdNGroup.CommandText = sqlTMPNomGrp;
            dst = new DataTable();
            dst.Load(cmdNGroup.ExecuteReader());


            SqlCommand cmdlast = new SqlCommand();

            SqlConnection connlast = BriteRel.Conn;
            if (BriteRel.Conn.State == System.Data.ConnectionState.Closed) BriteRel.Conn.Open();
            cmdlast.Connection = connlast;
            try
            {
                // Both scratch tables are dropped in one try block. If the first DROP fails the
                // second is skipped, and any error is ignored.
                strSql = "DROP TABLE " + strTModifarryTbl1 + ";";
                cmdlast.CommandText = strSql;
                cmdlast.ExecuteNonQuery();
                cmdlast.Parameters.Clear();

                strSql = "DROP TABLE " + strTModifarryTbl2 + ";";
                cmdlast.CommandText = strSql;
                cmdlast.ExecuteNonQuery();
                cmdlast.Parameters.Clear();
            }
            catch
            {
            }

            // The result holds Code, Balance, DebitAdjustment and CreditAdjustment for every group
            // of the client and accounts ID, including groups that no subcode touched.
            return dst;    
        }

        /// <summary>
        /// Finds the client's entity type description through a subquery on client.Entitytypeid.
        /// Returns an empty string when the client or type is missing or the query fails.
        /// </summary>
        public static string GetEntityType(int intClientID)
        {
            string strEntityType = "";
            string strSql = "Select Description From EntityType where ID = (select Entitytypeid from client where id = " + intClientID.ToString() + ")";

            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    strEntityType = myReader["Description"].ToString();
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return strEntityType;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return strEntityType;
            }
        }

        /// <summary>
        /// Returns the client's Entitytypeid. A missing client gives 0, and so does a NULL type,
        /// because Convert.ToInt32 of an empty string throws into the catch; any other failure also
        /// returns 0.
        /// </summary>
        public static int GetEntityTypeID(int intClientID)
        {
            int intEntityTypeID = 0;
            string strSql = "select Entitytypeid from client where id = " + intClientID.ToString();

            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    intEntityTypeID = Convert.ToInt32(myReader["Entitytypeid"].ToString());
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return intEntityTypeID;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return intEntityTypeID;
            }
        }

        /// <summary>
        /// Matches with LIKE, so % and _ in strDescription act as wildcards, and the first matching
        /// row's ID is returned. Returns 0 when nothing matches.
        /// </summary>
        public static int GetEntityTypeIDByDescription(string strDescription)
        {
            int intEntityTypeID = 0;
            string strSql = "Select ID From EntityType where Description like @Description";

            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            MyCommand.Parameters.AddWithValue("@Description", strDescription ?? "");
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    intEntityTypeID = Convert.ToInt32(myReader["ID"].ToString());
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return intEntityTypeID;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return intEntityTypeID;
            }
        }

        /// <summary>
        /// Returns PeriodFrom from PTaxAccountingYear for the given client and tax year.
        /// </summary>
        public static DateTime GetPeriodFrom(int intClientID,int intPTaxyearID)
        {
            // Convert.ToDateTime(null) yields DateTime.MinValue, which is returned when no row is
            // found or reading fails, so callers can test for MinValue.
            DateTime dtePeriodFrom = Convert.ToDateTime(null);
            string strSql = "Select PeriodFrom From PTaxAccountingYear Where Clientid = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxyearID.ToString();

            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    // The date makes a round trip through a string, so it is parsed back in the
                    // current culture.
                    dtePeriodFrom = Convert.ToDateTime(myReader["PeriodFrom"].ToString());
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return dtePeriodFrom;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return dtePeriodFrom;
            }
        }

        /// <summary>
        /// Mirrors GetPeriodFrom for PeriodTo, with the same DateTime.MinValue fallback.
        /// </summary>
        public static DateTime GetPeriodTo(int intClientID, int intPTaxyearID)
        {
            DateTime dtePeriodTo = Convert.ToDateTime(null);
            string strSql = "Select PeriodTo From PTaxAccountingYear Where Clientid = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxyearID.ToString();

            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open) myConnection.Close();
                myConnection.Open();
                SqlDataReader myReader = null;
                myReader = MyCommand.ExecuteReader();
                if (myReader.Read())
                {
                    dtePeriodTo = Convert.ToDateTime(myReader["PeriodTo"].ToString());
                }
                myReader.Close();

                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();

                return dtePeriodTo;
            }
            catch
            {
                myConnection.Close();
                myConnection.Dispose();
                MyCommand.Dispose();
                return dtePeriodTo;
            }
        }

        /// <summary>
        /// Records that a staff member opened a client, keeping that staff member's list free of
        /// duplicates and normally at no more than five rows.
        /// </summary>
        public static void SaveRecentClient(int intStaffID,int intClientID)
        {
            string strSql = "";
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);

            // Deleting the existing pair first means that reopening a client moves it to the
            // newest position instead of adding a second row.
            strSql = " Delete from PTaxRecentClient where StaffID = " + intStaffID.ToString() + " And ClientID = " + intClientID.ToString();

            SqlCommand MyCommand = new SqlCommand(strSql, myConnection);
            MyCommand.Connection.Open();
            MyCommand.ExecuteNonQuery();
            MyCommand.Connection.Close();

            MyCommand.Connection.Close();
            // Trimming runs before the insert, so a list already at five drops its oldest row to
            // make room for the new one.
            CountNoOfRecentClient(intStaffID);

            strSql = "Insert into PTaxRecentClient  (StaffID,ClientID) Values (@StaffID,@ClientID) ";
            // The batched SELECT @@IDENTITY returns the new ID, but ExecuteNonQuery discards
            // result sets, so that ID goes unused.
            strSql = strSql + " SELECT @@IDENTITY AS ID";

            MyCommand.Connection = myConnection;

            // Parameters are added only now; the earlier delete used literal values and needed
            // none.
            AddIntParameter(MyCommand, "@StaffID", intStaffID);
            AddIntParameter(MyCommand, "@ClientID", intClientID);
 
            MyCommand.CommandText = strSql;
            MyCommand.Connection.Open();
            MyCommand.ExecuteNonQuery();
                
            MyCommand.Parameters.Clear();
            MyCommand.Connection.Close();
            MyCommand.Dispose();
            myConnection.Close();
            myConnection.Dispose();

        }

        /// <summary>
        /// Deletes the staff member's oldest recent-client row, the one with the lowest ID, when
        /// exactly five rows exist.
        /// </summary>
        public static void CountNoOfRecentClient(int intStaffID)
        {
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = null;
            SqlDataReader myReader = null;

            string strSql = "";
            int intAvblRecords = 0;

            strSql = "Select count(*) as Reccount from PTaxRecentClient Where StaffID = " + intStaffID.ToString();
            MyCommand = new SqlCommand(strSql, myConnection);

            MyCommand.Connection.Open();
            myReader = MyCommand.ExecuteReader();
            if (myReader.Read())
            {
                intAvblRecords = SetIntegerValue(myReader["Reccount"].ToString());
            }
            myReader.Close();
            MyCommand.Connection.Close();

            MyCommand.Connection.Close();

            // Only a count of exactly five triggers the delete, and only one row is removed. For
            // example, 5 rows become 4 and SaveRecentClient then inserts back up to 5; a count
            // above five is left as it is.
            if (intAvblRecords == 5)
            {
                strSql =" Delete from PTaxRecentClient where ID = (select min(ID) from PTaxRecentClient Where StaffID = " + intStaffID.ToString() + ")";
                MyCommand.CommandText = strSql;
                // The same command and connection are reused, and the connection is opened again
                // because it was closed after the count.
                MyCommand.Connection = myConnection;

                MyCommand.Connection.Open();
                MyCommand.ExecuteNonQuery();
            }

            MyCommand.Dispose();

            myConnection.Close();
            myConnection.Dispose();
        }

        /// <summary>
        /// Returns every recent-client row for the staff member, newest first by descending ID.
        /// Fill opens and closes the closed connection itself.
        /// </summary>
        public static DataTable FetchRecentClient(int intStaffID)
        {
            SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
            DataTable theTarget = new DataTable();

            SqlDataAdapter drd = new SqlDataAdapter("Select * from PTaxRecentClient Where StaffID = " + intStaffID.ToString() + " Order by ID Desc" , cnn);
            drd.Fill(theTarget);

            return theTarget;
        }

        /// <summary>
        /// Counts client and tax-year pairs whose workflow shows Submitted or Assessment Received
        /// as Completed and that also appear among accounting years with one of those statuses.
        /// </summary>
        public static int CountSubmittedCompleted()
        {
            int intTotalCount = 0;
            int i = 0;
            int j = 0;
            int intPTaxClient = 0;
            int intPTaxClientComp = 0;
            int intPTaxPYearClient = 0;
            int intPTaxPYearComp = 0;
            SqlDataAdapter drdSub = null;
            SqlDataAdapter drdTotal = null;
            SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dstSub = new DataTable();
            DataTable dstTotal = new DataTable();

            string strSqlSub = "";
            string strSqlTotal = "";

            // The workflow side is limited to clients of type 'Client' with PTAXClient 'Yes', at
            // least one PTAX accounting year, and an entity type of Individual or Sole Trader or a
            // type copied from one of those. GROUP BY leaves each client and year only once.
            strSqlSub = "Select clientid,ptaxyearid from ptaxworkflow where (task='Submitted' or task = 'Assessment Received') and status='Completed' and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And "; 
            strSqlSub = strSqlSub + " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ";
            strSqlSub = strSqlSub + " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) group by clientid,ptaxyearid order by ptaxworkflow.clientid";


            // NewShortVersionInfo picks the accounting-year query. From 1.48 upward it uses the
            // year in BriteRel.CSTaxYear with the same client filter; below that it uses the
            // latest PeriodTo year in the table with no client filter.
            if(NewShortVersionInfo()>= 1.48)
            {
                strSqlTotal = "Select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = " + BriteRel.CSTaxYear.ToString() + " and (status='Submitted' or status='Assessment Received') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
                strSqlTotal = strSqlTotal + " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ";
                strSqlTotal = strSqlTotal + " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))  order by clientid ";
            }
            else
            {
                strSqlTotal = "select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = (select max(year(periodto)) from ptaxaccountingyear)  and (status='Submitted' or status='Assessment Received') order by clientid";
            }

            drdSub = new SqlDataAdapter(strSqlSub, cnn);
            drdTotal = new SqlDataAdapter(strSqlTotal, cnn);

            drdSub.Fill(dstSub);
            drdTotal.Fill(dstTotal);
            
            // The nested loops count every matching pair. For example, workflow pairs (12,3) and
            // (15,3) against accounting pairs (12,3) and (20,3) give 1. A pair repeated in the
            // accounting list is counted once per repeat, and the work grows with the product of
            // the two row counts.
            for (i = 0; i < dstSub.Rows.Count; i++)
            {
                // A NULL id makes Convert.ToInt32 throw, and with no catch here the exception
                // reaches the caller.
                intPTaxClientComp = Convert.ToInt32(dstSub.Rows[i]["clientid"].ToString());
                intPTaxPYearComp = Convert.ToInt32(dstSub.Rows[i]["ptaxyearid"].ToString());
                for (j = 0; j < dstTotal.Rows.Count; j++)
                {
                    intPTaxClient = Convert.ToInt32(dstTotal.Rows[j]["clientid"].ToString());
                    intPTaxPYearClient = Convert.ToInt32(dstTotal.Rows[j]["ptaxyearid"].ToString());
                    if (intPTaxClientComp == intPTaxClient && intPTaxPYearComp == intPTaxPYearClient)
                    {
                        intTotalCount = intTotalCount + 1;
                    }
                }
            }

            // cnn is never opened directly by this method, because each Fill opens and closes it.
            drdSub.Dispose();
            drdTotal.Dispose();
            cnn.Close();
            cnn.Dispose();
            return intTotalCount;
        }

        /// <summary>
        /// Uses the same pair matching as CountSubmittedCompleted, but for returns marked Submitted
        /// whose workflow Submitted task is not yet Completed.
        /// </summary>
        public static int CountSubmittedNotCompleted()
        {
            int intTotalCount = 0;
            int i = 0;
            int j = 0;
            int intPTaxClient = 0;
            int intPTaxClientComp = 0;
            int intPTaxPYearClient = 0;
            int intPTaxPYearComp = 0;
            SqlDataAdapter drdSub = null;
            SqlDataAdapter drdTotal = null;
            SqlConnection cnn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dstSub = new DataTable();
            DataTable dstTotal = new DataTable();

            string strSqlSub = "";
            string strSqlTotal = "";

            // There is no GROUP BY here, so several open Submitted workflow rows for one client
            // and year are each counted against a match.
            strSqlSub = "Select clientid,ptaxyearid from ptaxworkflow where task='Submitted' and status<>'Completed' and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
            strSqlSub = strSqlSub + " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ";
            strSqlSub = strSqlSub + " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by ptaxworkflow.clientid";

            // Uses the same version switch as CountSubmittedCompleted, but only the status
            // 'Submitted' qualifies on the accounting-year side.
            if (NewShortVersionInfo() >= 1.48)
            {
                strSqlTotal = "Select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = " + BriteRel.CSTaxYear.ToString() + "  and status='Submitted' and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
                strSqlTotal = strSqlTotal + " Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ";
                strSqlTotal = strSqlTotal + " ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";
            }
            else
            {
                strSqlTotal = "select clientid,ptaxyearid from ptaxaccountingyear where year(periodto) = (select max(year(periodto)) from ptaxaccountingyear)  and status='Submitted' order by clientid";
            }

            drdSub = new SqlDataAdapter(strSqlSub, cnn);
            drdTotal = new SqlDataAdapter(strSqlTotal, cnn);

            drdSub.Fill(dstSub);
            drdTotal.Fill(dstTotal);

            // Matching works as in CountSubmittedCompleted, so the count is the number of workflow
            // rows times the number of matching accounting-year rows for each pair.
            for (i = 0; i < dstSub.Rows.Count; i++)
            {
                intPTaxClientComp = Convert.ToInt32(dstSub.Rows[i]["clientid"].ToString());
                intPTaxPYearComp = Convert.ToInt32(dstSub.Rows[i]["ptaxyearid"].ToString());
                for (j = 0; j < dstTotal.Rows.Count; j++)
                {
                    intPTaxClient = Convert.ToInt32(dstTotal.Rows[j]["clientid"].ToString());
                    intPTaxPYearClient = Convert.ToInt32(dstTotal.Rows[j]["ptaxyearid"].ToString());
                    if (intPTaxClientComp == intPTaxClient && intPTaxPYearComp == intPTaxPYearClient)
                    {
                        intTotalCount = intTotalCount + 1;
                    }
                }
            }

            drdSub.Dispose();
            drdTotal.Dispose();
            cnn.Close();
            cnn.Dispose();
            return intTotalCount;
        }
    }
}
