/*
 * Static data-access helpers for the tax client records, run against the SQL Server database named
 * by BriteRel.ConnectionString. The Fill methods select roll-over candidates: clients with a
 * tax-year row ending in one hard-coded year but none ending in the next, limited to individual or
 * sole-trader entity types. Update and Insert methods write single figures such as income, prepaid
 * tax and balances. Several methods take the client and year from BriteRel.ClientID and
 * BriteRel.PTaxYearID, so those must be set before the call. UpdateNominalCodeBalanceForSubCode
 * and GetDisallowedforTax roll code-level amounts up into nominal groups through
 * RAPNominalDefinition.
 */
using System;
using System.IO;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {
      
        /// <summary>
        /// Returns the ClientID, PTaxYearID, Status and Password columns of each client's row for
        /// the earlier hard-coded year, ordered by client. A client is left out if it already has
        /// any row for the following year. When blCompleted is true, only rows with Status
        /// 'Submitted' or 'Assessment Received' are kept. The connection is never opened here
        /// because SqlDataAdapter.Fill opens a closed connection and closes it again afterwards.
        /// </summary>
        public static DataTable FillAllClientForCurrentYearPriLim(bool blCompleted)
        {
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dtTaxYear = new DataTable();
            string strSQL = "";
            if (blCompleted == true)
            {
                // The NOT IN subquery drops every client that already has a row ending in the
                // later year. The outer year filter then keeps only rows ending in the year before
                // it.
                strSQL = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                strSQL = strSQL + "where year(periodto) = 2016) and year(periodto) in (2015) And (Status = 'Submitted' OR Status = 'Assessment Received') And ";
                //Checking Client has only PTAXclient status yes and Entity Type as "Individual,Sole proprietor and also related copy of entity type"
                strSQL = strSQL + "ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
                strSQL = strSQL + "Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') ";
                // The PTAXClient='Yes' test sits outside the entity-type subquery, so it applies to
                // both the description match and the copyofid branch.
                strSQL = strSQL + "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";

            }
            else
            {
                // Same query as the completed branch, minus the Status test, so drafts and other
                // statuses are returned too.
                strSQL = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                strSQL = strSQL + "where year(periodto) = 2016) and year(periodto) in (2015) And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') ";
                strSQL = strSQL + "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";

            }
            SqlDataAdapter oSqlAdap = new SqlDataAdapter(strSQL, oSqlConn);
            oSqlAdap.Fill(dtTaxYear);
            return dtTaxYear;

        }
        /// <summary>
        /// Same client selection as the PriLim variant, but one year earlier. The outer query has
        /// no year filter, so MaxYearID is the highest PTaxYearID across all of a qualifying
        /// client's rows. For example, a client with rows 3, 8 and 11 gives one row with MaxYearID
        /// 11.
        /// </summary>
        public static DataTable FillClientMaxTaxYear(bool blCompleted)
        {
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dtTaxYear = new DataTable();
            string strSQL = "";
            if (blCompleted == true)
            {
                // The qualifying clients are found in the inner IN subquery. The outer select then
                // groups all of their ptaxaccountingyear rows by clientid.
                strSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
                strSQL = strSQL + " (select clientid from ptaxaccountingyear where year(periodto) = 2015) and year(periodto) in (2014)  And (Status = 'Submitted' OR Status = 'Assessment Received' ) And ";
                //Checking Client has only PTAXclient status yes and Entity Type as "Individual,Sole proprietor and also related copy of entity type"
                strSQL = strSQL + "ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
                strSQL = strSQL + "Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') ";
                strSQL = strSQL + "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";


            }
            else
            {
                strSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
                strSQL = strSQL + " (select clientid from ptaxaccountingyear where year(periodto) = 2015) and year(periodto) in (2014) And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') ";
                strSQL = strSQL + "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";

            }
            SqlDataAdapter oSqlAdap = new SqlDataAdapter(strSQL, oSqlConn);
            oSqlAdap.Fill(dtTaxYear);
            return dtTaxYear;

        }
        /// <summary>
        /// Returns one row per qualifying client with its highest PTaxYearID. The year pair is the
        /// same as in FillAllClientForCurrentYearPriLim, so both methods pick the same set of
        /// clients for a given blCompleted.
        /// </summary>
        public static DataTable FillClientMaxTaxYearPriLim(bool blCompleted)
        {
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dtTaxYear = new DataTable();
            string strSQL = "";
            if (blCompleted == true)
            {
                strSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
                strSQL = strSQL + " (select clientid from ptaxaccountingyear where year(periodto) = 2016) and year(periodto) in (2015)  And (Status = 'Submitted' OR Status = 'Assessment Received' ) And ";
                //Checking Client has only PTAXclient status yes and Entity Type as "Individual,Sole proprietor and also related copy of entity type"
                strSQL = strSQL + "ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And ";
                strSQL = strSQL + "Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') ";
                strSQL = strSQL + "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";

            }
            else
            {
                // Without blCompleted, clients count whatever the Status of their earlier-year row
                // is.
                strSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
                strSQL = strSQL + " (select clientid from ptaxaccountingyear where year(periodto) = 2016) and year(periodto) in (2015) And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') ";
                strSQL = strSQL + "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";
            }
            SqlDataAdapter oSqlAdap = new SqlDataAdapter(strSQL, oSqlConn);
            oSqlAdap.Fill(dtTaxYear);
            return dtTaxYear;

        }
      

        /// <summary>
        /// Writes the rounded amount to selfempincome when blSelf is true, otherwise to
        /// spouseempincome, for the current client and year in BriteRel. Math.Round uses
        /// banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public static void UpdateChargesandDeduction(double dblAdjustedNetLoss, bool blSelf)
        {
            // Each call uses its own connection, and it is closed once the single UPDATE has run.
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            //Open the database connection
            if (oSqlConn.State == ConnectionState.Closed) oSqlConn.Open();
            String strSQL = "";
            
            if (blSelf == true)
            {
                // The rounded amount and both IDs are put into the SQL text with ToString. If no
                // row matches the client and year, no row changes and nothing reports it.
                strSQL = "Update PTaxChargesDeduction set selfempincome = " +
                    Math.Round(dblAdjustedNetLoss).ToString() + " Where ClientID = " + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            }
            else
            {
                strSQL = "Update PTaxChargesDeduction set spouseempincome = " +
                    Math.Round(dblAdjustedNetLoss).ToString() + " Where ClientID = " + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            }
            SqlCommand oSqlCommand = new SqlCommand(strSQL, oSqlConn);
            oSqlCommand.ExecuteNonQuery();
            oSqlConn.Close();
        }

        /// <summary>
        /// Sets PrelimTaxPaid to dblCal on the payment row matching client, year ID and TaxYear.
        /// dblPmt plays no part in the statement.
        /// </summary>
        public static void UpdatePayment(int intClientID,int PTaxYearID, double dblCal,double dblPmt, int Year)
        {
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            //Open the database connection
            if (oSqlConn.State == ConnectionState.Closed) oSqlConn.Open();
            String strSQL = "";

            strSQL = "Update PTaxClientPayment set PrelimTaxPaid = " +
                dblCal.ToString() + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString() + " And TaxYear = " + Year.ToString();
            SqlCommand oSqlCommand = new SqlCommand(strSQL, oSqlConn);
            oSqlCommand.ExecuteNonQuery();
            oSqlConn.Close();
        }
        /// <summary>
        /// Works like UpdatePayment, but writes dblCal to BalPaid instead of PrelimTaxPaid. The
        /// same three-part key selects the row.
        /// </summary>
        public static void UpdateBalPaid(int intClientID, int PTaxYearID, double dblCal, double dblPmt, int Year)
        {
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            //Open the database connection
            if (oSqlConn.State == ConnectionState.Closed) oSqlConn.Open();
            String strSQL = "";

            strSQL = "Update PTaxClientPayment set BalPaid = " +
                dblCal.ToString() + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString() + " And TaxYear = " + Year.ToString();
            SqlCommand oSqlCommand = new SqlCommand(strSQL, oSqlConn);
            oSqlCommand.ExecuteNonQuery();
            oSqlConn.Close();
        }

        /// <summary>
        /// Overwrites the preliminary tax liability figure on the calculation row for the given
        /// client and year with dblCal.
        /// </summary>
        public static void UpdateCalculation(int intClientID, int PTaxYearID, double dblCal)
        {
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            //Open the database connection
            if (oSqlConn.State == ConnectionState.Closed) oSqlConn.Open();
            String strSQL = "";
            strSQL = "Update PTaxCalculations set SummaryCalculationprelimtaxliability = " +
                dblCal.ToString() + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString();
            SqlCommand oSqlCommand = new SqlCommand(strSQL, oSqlConn);
            oSqlCommand.ExecuteNonQuery();
            oSqlConn.Close();
        }

        /// <summary>
        /// Inserts a new charges and deductions row for the current BriteRel client and year. Only
        /// one income column gets a value: selfempincome when blSelf is true, otherwise
        /// spouseempincome. The amount goes through Math.Round, the same rounding
        /// UpdateChargesandDeduction uses.
        /// </summary>
        public static void InsertChargesandDeduction(double dblAdjustedNetLoss, bool blSelf)
        {
            SqlCommand oSQLCmd = null;

            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            //Open the database connection
            if (oSqlConn.State == ConnectionState.Closed) oSqlConn.Open();
            String strSQL = "";
            if (blSelf == true)
            {
                // ExecuteNonQuery returns only the affected-row count, so the ID selected after
                // the insert never reaches the caller.
                strSQL = "Insert into PTaxChargesDeduction (ClientID,PTaxYearID,selfempincome) Values (@ClientID,@PTaxYearID,@selfempincome) SELECT @@IDENTITY AS ID";
            }

            else
            {
                strSQL = "Insert into PTaxChargesDeduction (ClientID,PTaxYearID,spouseempincome) Values (@ClientID,@PTaxYearID,@spouseempincome) SELECT @@IDENTITY AS ID";
            }

            oSQLCmd = new SqlCommand(strSQL, oSqlConn);
            AddIntParameter(oSQLCmd, "@ClientID", BriteRel.ClientID);
            AddIntParameter(oSQLCmd, "@PTaxYearID", BriteRel.PTaxYearID);
            // The parameter name added here must match the column chosen above. Otherwise the
            // statement refers to a parameter that was never supplied.
            if (blSelf == true)
            {
                AddDblParameter(oSQLCmd, "@selfempincome", Math.Round(dblAdjustedNetLoss));
            }

            else
            {
                AddDblParameter(oSQLCmd, "@spouseempincome", Math.Round(dblAdjustedNetLoss));
            }
            oSQLCmd.ExecuteNonQuery();
            oSqlConn.Close();
        }
       

        /// <summary>
        /// Returns the entity type descriptions that count as valid: 'Individual' and 'Sole Trader'
        /// themselves, plus any entity type whose copyofid points to one of them. It is the same
        /// condition the Fill queries use inside their client filter.
        /// </summary>
        public static DataTable GetValidEntityType()
        {
            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dtTaxYear = new DataTable();
            string strSQL = "select description from entitytype where description in ('Individual','Sole Trader') ";
            strSQL = strSQL + "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader')) ";
            SqlDataAdapter oSqlAdap = new SqlDataAdapter(strSQL, oSqlConn);
            oSqlAdap.Fill(dtTaxYear);
            return dtTaxYear;

        }

        /// <summary>
        /// Loads the client numbering layout (character counts and positions) from the first row of
        /// Settings into BriteRel. If there are no rows, the existing values stay unchanged.
        /// </summary>
        public static void FetchSettingData()
        {
            SqlDataReader oSQLResult = null;
            SqlCommand oSQLQuery = null;

            try
            {
                // The shared connection is closed first so that the Open below does not throw on a
                // connection that is already open.
                if (BriteRel.Conn.State != ConnectionState.Closed) BriteRel.Conn.Close();
                string strSql = "SELECT * FROM Settings ";
                oSQLQuery = new SqlCommand(strSql, BriteRel.Conn);
                // The inner catch ignores every error from opening, reading or a missing column.
                // When that happens the BriteRel fields set so far keep their new values, and the
                // rest keep their old ones.
                try
                {
                    BriteRel.Conn.Open();
                    oSQLResult = oSQLQuery.ExecuteReader();
                    if (oSQLResult.Read())
                    {
                        BriteRel.ClientNoChars = SetIntegerValue(oSQLResult["CClientNoChars"]);
                        BriteRel.ClientOfficeNoChars = SetIntegerValue(oSQLResult["COfficeNoChars"]);
                        BriteRel.ClientPartnerNoChars = SetIntegerValue(oSQLResult["CPartnerNoChars"]);
                        BriteRel.ClientDepartmentNoChars = SetIntegerValue(oSQLResult["CDeptNoChars"]);
                        BriteRel.ClientManagerNoChars = SetIntegerValue(oSQLResult["CManagerNoChars"]);

                        BriteRel.ClientPosition = SetIntegerValue(oSQLResult["CClientPosition"]);
                        BriteRel.ClientOfficePosition = SetIntegerValue(oSQLResult["COfficePosition"]);
                        BriteRel.ClientPartnerPosition = SetIntegerValue(oSQLResult["CPartnerPosition"]);
                        BriteRel.ClientDepartmentPosition = SetIntegerValue(oSQLResult["CDeptPosition"]);
                        BriteRel.ClientManagerPosition = SetIntegerValue(oSQLResult["CManagerPosition"]);

                        BriteRel.ClientSystemDesc = Convert.ToString(oSQLResult["ClientSystemDesc"]);
                        BriteRel.ClientSystemNoChars = SetIntegerValue(oSQLResult["ClientSystemNoChars"]);

                    }

                }
                catch
                {

                }

                // Only the reader and the command are released here. BriteRel.Conn stays open
                // after a successful read.
                if (oSQLResult != null) oSQLResult.Close();
                oSQLQuery.Dispose();

            }
            catch (SqlException e)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in opening Settings Data " + e.Message);

            }

        }


        /// <summary>
        /// True when the client's entity type is 'Sole Trader' itself or a copy of it. For example,
        /// if 'Sole Trader' has ID 7, a client whose type has ID 12 and CopyOfID 7 also returns
        /// true. Unlike GetValidEntityType, 'Individual' is not accepted here.
        /// </summary>
        public static bool CheckSoleTrader(int intClientID)
        {
            bool blreturn = false;
            int intenttyid = GetID("Entitytype", "Where description='Sole Trader'");
            int intEntityIDClient = GetEntityTypeID(intClientID);
            int intCopyofID = GetIntFieldValue("Entitytype", "CopyOfID", "Where ID=" + intEntityIDClient.ToString());
            // The check compares IDs only. If the lookups return equal values for a missing entry,
            // for example when both fail the same way, the result is true.
            if (intenttyid == intEntityIDClient)
            {
                blreturn = true;
            }
            else if (intCopyofID == intenttyid)
            {
                blreturn = true;
            }

            return blreturn;
        }

        /// <summary>
        /// Returns one column of agent tax numbers. It holds the numbers stored in PTAXSettings,
        /// together with the distinct non-null agenttain values recorded for the current BriteRel
        /// client and year.
        /// </summary>
        public static DataTable GetAgaintTAIN()
        {

            string strSQLQuery = "";
            DataTable dt = new DataTable();

            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            // UNION removes duplicates, so a number that appears both in settings and in the
            // personal info shows up once. The column takes its name from the first select,
            // agentstainnumber.
            strSQLQuery = "Select agentstainnumber from PTAXSettings Union select distinct agenttain from PTaxPersonalInfo where agenttain is not null And ClientID=" +
                BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();

            // A SqlException is ignored, and the caller then gets an empty table, or a partly
            // filled one. The finally block closes the connection either way.
            try
            {
                if (oSqlConn.State == System.Data.ConnectionState.Open) oSqlConn.Close();
                oSqlConn.Open();
                SqlCommand oSqlCommand = new SqlCommand(strSQLQuery, oSqlConn);
                SqlDataAdapter oSqlAdap = new SqlDataAdapter(oSqlCommand);
                oSqlAdap.Fill(dt);
                oSqlCommand.Dispose();

            }
            catch (SqlException)
            {

            }
            finally
            {
                oSqlConn.Close();
            }

            return dt;
        }

        public static string GetTempAppDirectory()
        {

            // Returns the system temporary folder path with any leading or trailing white space
            // removed.
            return (Path.GetTempPath()).Trim();
        }

        /// <summary>
        /// Moves each sub-code's amounts out of its parent code and into the sub-code, and applies
        /// the same shift to the nominal groups both codes belong to. The work happens in scratch
        /// copies, so RAPNominalCode and RAPNominalGroup are only read. The result is a DataSet:
        /// table 0 holds the adjusted group copy, and table 1 holds the adjusted code copy.
        /// </summary>
        public static DataSet UpdateNominalCodeBalanceForSubCode(int intClntID, int intAccntsID)
        {
            int intClientID = intClntID;
            int intAccountsID = intAccntsID;
            Random oRand = new Random();
            DataTable dt = new DataTable();
            DataTable dtGroup = new DataTable();
            DataTable oDT = new DataTable();
            DataSet oDS = new DataSet();

            String strCode = "";
            String strGroupCode = "";
            // A random suffix gives each call its own scratch table names, so two calls running at
            // once do not write into the same copy.
            String strTMPNCTable = "TMPNCRAPPTAX";
            int intRand = oRand.Next();
            strTMPNCTable = strTMPNCTable + intRand.ToString();

            String strSQLQuery = "";
            // SELECT INTO creates the scratch copy of this client's code rows. It runs on its own
            // connection and outside the later transaction, so the table exists before the
            // adjustments begin.
            strSQLQuery = "Select Code,SubCode,SubCodeIsDebit,Balance,DebitAdjustment,CreditAdjustment into " + strTMPNCTable +
                        " From RAPNominalCode Where ClientID= " + intClntID.ToString() + " And AccountsID= " + intAccntsID.ToString();

            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            oSqlConn.Open();
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.Connection = oSqlConn;
            oSqlCommand.CommandText = strSQLQuery;
            oSqlCommand.ExecuteNonQuery();
            oSqlConn.Close();

            String strTMPNGTable = "TMPNGRAPPTAX";
            intRand = oRand.Next();
            strTMPNGTable = strTMPNGTable + intRand.ToString();
            String strSQLQueryGroup = "";
            // A second scratch copy holds the group balances, which the loop adjusts alongside the
            // codes.
            strSQLQueryGroup = "Select Code,Balance,DebitAdjustment,CreditAdjustment into " + strTMPNGTable +
                        " From RAPNominalGroup Where ClientID= " + intClntID.ToString() + " And AccountsID= " + intAccntsID.ToString();

            SqlConnection oSqlConnGroup = new SqlConnection(BriteRel.ConnectionString);
            oSqlConnGroup.Open();
            SqlCommand oSqlCommandGrou = new SqlCommand();
            oSqlCommandGrou.Connection = oSqlConnGroup;
            oSqlCommandGrou.CommandText = strSQLQueryGroup;
            oSqlCommandGrou.ExecuteNonQuery();
            oSqlConnGroup.Close();

            SqlConnection oSQLConnT = new SqlConnection(BriteRel.ConnectionString);
            oSQLConnT.Open();
            // Every read and update in the loop below runs inside this one transaction and is
            // committed together at the end.
            SqlTransaction oSQLTransaction = oSQLConnT.BeginTransaction();
            SqlCommand oSQLCommand = new SqlCommand();
            oSQLCommand.Transaction = oSQLTransaction;
            oSQLCommand.Connection = oSQLConnT;

            SqlDataAdapter oSqlAdapt = null;

            // Only codes with a non-empty SubCode are loaded, and Balance is rounded to whole
            // units before any amount is moved.
            strSQLQuery = "Select NC.Code,NC.SubCode,SubCodeIsDebit, Round(NC.Balance,0) as Balance," +
                     "NC.DebitAdjustment as DebitAdjustment, NC.CreditAdjustment as CreditAdjustment ";
            strSQLQuery = strSQLQuery + "from RAPNominalCode NC ";
            strSQLQuery = strSQLQuery + "  where NC.subcode !='' " ;
            strSQLQuery = strSQLQuery + "and NC.ClientID = " + intClientID.ToString();
            strSQLQuery = strSQLQuery + " AND NC.AccountsID = " + intAccountsID.ToString();
            strSQLQuery = strSQLQuery + "order by NC.Code ";
            oSQLCommand.CommandText = strSQLQuery;
            oSqlAdapt = new SqlDataAdapter(oSQLCommand);
            oSqlAdapt.Fill(oDT);

            // From here on strSQLQuery holds the group UPDATE, which is why the inner loops use it
            // as their command text. It changes only Balance, so the adjustment parameters passed
            // with it leave the group columns as they are.
            strSQLQuery = " Update " + strTMPNGTable;
            strSQLQuery = strSQLQuery + " set Balance=Balance+@Balance ";
            strSQLQuery = strSQLQuery + "Where Code = @Code ";

            String strSQLQueryD = " Update " + strTMPNCTable;
            strSQLQueryD = strSQLQueryD + " set Balance=Balance+@Balance,DebitAdjustment = DebitAdjustment+@DebitAdjustment, CreditAdjustment = CreditAdjustment+@CreditAdjustment";
            strSQLQueryD = strSQLQueryD + " Where Code = @Code ";

            String strQuery = "";
            Double dblLDebitAdjustment=0, dblLCreditAdjustment=0,dblLBalance=0;
                
            foreach (DataRow oRow in oDT.Rows)
            {
                dblLBalance = SetDoubleValue(oRow["Balance"]);
                dblLDebitAdjustment = SetDoubleValue(oRow["DebitAdjustment"]);
                dblLCreditAdjustment = SetDoubleValue(oRow["CreditAdjustment"]);
                // Amounts are clamped to the side the sub-code sits on. For a debit sub-code with
                // Balance -50, DebitAdjustment 20 and CreditAdjustment 10, the values moved are 0,
                // 20 and 0. For a credit sub-code, positive Balance and DebitAdjustment and
                // negative CreditAdjustment become 0.
                if (oRow["SubCodeIsDebit"].ToString() == "Yes")
                {
                    if (dblLBalance < 0) dblLBalance = 0 ;
                    if (dblLDebitAdjustment < 0) dblLDebitAdjustment = 0;
                    if (dblLCreditAdjustment > 0) dblLCreditAdjustment = 0;
                }
                else
                {
                    if (dblLBalance >0) dblLBalance = 0;
                    if (dblLDebitAdjustment >0) dblLDebitAdjustment = 0;
                    if (dblLCreditAdjustment <0) dblLCreditAdjustment = 0;
                }
                // First pass: the clamped amounts are added to the scratch code rows whose Code
                // equals the sub-code. They are also added to the Balance of every group that
                // RAPNominalDefinition maps that sub-code to.
                strCode = oRow["SubCode"].ToString();
                strQuery = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode";
                strQuery = strQuery + " and ClientID = " + intClientID.ToString();
                strQuery = strQuery + " AND AccountsID = " + intAccountsID.ToString();
                oSQLCommand.Parameters.Clear();
                oSQLCommand.CommandText = strQuery;
                AddCharParameter(oSQLCommand, "@NominalCode", strCode);
                oSqlAdapt = new SqlDataAdapter(oSQLCommand);
                // dtGroup is emptied before each Fill so that groups found for an earlier code are
                // not processed again.
                dtGroup.Clear();
                oSqlAdapt.Fill(dtGroup);

                oSQLCommand.Parameters.Clear();
                oSQLCommand.CommandText = strSQLQueryD;
                AddDblParameter(oSQLCommand, "@Balance", dblLBalance);
                AddDblParameter(oSQLCommand, "@DebitAdjustment", dblLDebitAdjustment);
                AddDblParameter(oSQLCommand, "@CreditAdjustment", dblLCreditAdjustment);
                AddCharParameter(oSQLCommand, "@Code", strCode);
                oSQLCommand.ExecuteNonQuery();


                foreach (DataRow oRowG in dtGroup.Rows)
                {
                    strGroupCode = oRowG["NominalGroup"].ToString();
                    
                    oSQLCommand.Parameters.Clear();
                    oSQLCommand.CommandText = strSQLQuery;
                    AddDblParameter(oSQLCommand, "@Balance", dblLBalance);
                    AddDblParameter(oSQLCommand, "@DebitAdjustment", dblLDebitAdjustment);
                    AddDblParameter(oSQLCommand, "@CreditAdjustment", dblLCreditAdjustment);
                    AddCharParameter(oSQLCommand, "@Code", strGroupCode);
                    oSQLCommand.ExecuteNonQuery();


                }

                // Second pass: the same amounts are subtracted from the parent Code and from its
                // groups. For example, moving 20 raises the sub-code's DebitAdjustment by 20 and
                // lowers the parent's by 20. A group containing both codes ends with an unchanged
                // balance.
                strCode = oRow["Code"].ToString();
                strQuery = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode";
                strQuery = strQuery + " and ClientID = " + intClientID.ToString();
                strQuery = strQuery + " AND AccountsID = " + intAccountsID.ToString();
                oSQLCommand.Parameters.Clear();
                oSQLCommand.CommandText = strQuery;
                AddCharParameter(oSQLCommand, "@NominalCode", strCode);
                oSqlAdapt = new SqlDataAdapter(oSQLCommand);
                dtGroup.Clear();
                oSqlAdapt.Fill(dtGroup);

                oSQLCommand.Parameters.Clear();
                oSQLCommand.CommandText = strSQLQueryD;
                AddDblParameter(oSQLCommand, "@Balance", -dblLBalance);
                AddDblParameter(oSQLCommand, "@DebitAdjustment", -dblLDebitAdjustment);
                AddDblParameter(oSQLCommand, "@CreditAdjustment", -dblLCreditAdjustment);
                AddCharParameter(oSQLCommand, "@Code", strCode);
                oSQLCommand.ExecuteNonQuery();


                foreach (DataRow oRowG in dtGroup.Rows)
                {
                    strGroupCode = oRowG["NominalGroup"].ToString();
                    
                    oSQLCommand.Parameters.Clear();
                    oSQLCommand.CommandText = strSQLQuery;
                    AddDblParameter(oSQLCommand, "@Balance", -dblLBalance);
                    AddDblParameter(oSQLCommand, "@DebitAdjustment", -dblLDebitAdjustment);
                    AddDblParameter(oSQLCommand, "@CreditAdjustment", -dblLCreditAdjustment);
                    AddCharParameter(oSQLCommand, "@Code", strGroupCode);
                    oSQLCommand.ExecuteNonQuery();


                }

            }


            // If oDT had no rows, oSqlAdapt is still null here. No nominal codes with sub-codes
            // for this client therefore ends in an exception before the commit.
            oSqlAdapt.Dispose();
            oSQLTransaction.Commit();
            oSQLConnT.Close();
            oSQLConnT.Dispose();
            oSQLCommand.Dispose();

            string strSQLQueryr = "SELECT * FROM " + strTMPNGTable;

            SqlCommand oSqlCommands = new SqlCommand();

            // The results are read back through the shared BriteRel.Conn, which is opened here if
            // it is closed.
            SqlConnection oSqlConns = BriteRel.Conn;
            if (BriteRel.Conn.State == ConnectionState.Closed) BriteRel.Conn.Open();

            oSqlCommands.Connection = oSqlConns;
            oSqlCommands.CommandText = strSQLQueryr;

            dt = new DataTable();
            dt.Load(oSqlCommands.ExecuteReader());

            oSqlConns.Close();
            oSqlCommands.Dispose();


            strSQLQueryr = "SELECT * FROM " + strTMPNCTable;

            SqlCommand oSqlCommandsT = new SqlCommand();

            SqlConnection oSqlConnsT = BriteRel.Conn;
            if (BriteRel.Conn.State == ConnectionState.Closed) BriteRel.Conn.Open();

            oSqlCommandsT.Connection = oSqlConnsT;
            oSqlCommandsT.CommandText = strSQLQueryr;

            dtGroup = new DataTable();
            dtGroup.Load(oSqlCommandsT.ExecuteReader());


            // The table order matters to callers: the group results go in first, then the code
            // results.
            oDS.Tables.Add(dt);
            oDS.Tables.Add(dtGroup);

            SqlCommand oSqlCommandDrop = new SqlCommand();
            SqlConnection oSqlConnDrop = BriteRel.Conn;
            if (BriteRel.Conn.State == ConnectionState.Closed) BriteRel.Conn.Open();

            oSqlCommandDrop.Connection = oSqlConnDrop;
            // Errors while dropping the scratch tables are ignored, so a table that fails to drop
            // stays in the database.
            try
            {

                strSQLQuery = "DROP TABLE " + strTMPNCTable + ";";
                oSqlCommandDrop.CommandText = strSQLQuery;
                oSqlCommandDrop.ExecuteNonQuery();
                oSqlCommandDrop.Parameters.Clear();

                strSQLQuery = "DROP TABLE " + strTMPNGTable + ";";
                oSqlCommandDrop.CommandText = strSQLQuery;
                oSqlCommandDrop.ExecuteNonQuery();
                oSqlCommandDrop.Parameters.Clear();

            }
            catch
            {

            }



            return oDS;
        }

        /// <summary>
        /// Returns every nominal group for the client and accounts with a Balance. That balance is
        /// the rounded sum of the DisallowedforTax amounts on 'Journal' postings for the codes that
        /// RAPNominalDefinition maps into the group. If no journal amounts exist, the returned
        /// table has no rows and no columns.
        /// </summary>
        public static DataTable GetDisallowedforTax(int intClntID, int intAccntsID)
        {
            DataTable dtReturn = new DataTable();
            dtReturn.Rows.Clear();
            dtReturn.Columns.Clear();

            DataTable dt = new DataTable();
            dt.Rows.Clear();
            dt.Columns.Clear();
            DataTable dtGroup = new DataTable();

            String strCode = "", strGroupCode = "";
            string strSQLQuery;
            Double dblAmt = 0;
            Double dblGroupAmt = 0;


            SqlConnection oSqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.Connection = oSqlConn;
           
            try
            {

                oSqlConn.Open();

                // Each code's nonzero disallowed amounts are summed and then rounded to whole
                // units, before any group totals are built.
                strSQLQuery = "Select NominalCode, Round(Sum(DisallowedforTax),0) as Balance from RAPJournal  Where PostingType = 'Journal' and DisallowedforTax != 0 " +
                                " and ClientID = " + intClntID.ToString() +
                                " and AccountsID = " + intAccntsID.ToString() +
                                " Group by NominalCode Order by NominalCode";
                oSqlCommand.CommandText = strSQLQuery;
                // The timeout, in seconds, stays on oSqlCommand, so it also covers the group
                // queries that reuse this command later.
                oSqlCommand.CommandTimeout = 600;
                SqlDataAdapter oSqlAdap = new SqlDataAdapter(oSqlCommand);
                oSqlAdap.Fill(dt);
                oSqlAdap.Dispose();
                if (dt.Rows.Count < 1)
                {
                    oSqlCommand.Dispose();
                    oSqlConn.Close();
                    oSqlConn.Dispose();
                    dtGroup.Rows.Clear();
                    dtGroup.Columns.Clear();
                    dtGroup.Dispose();
                    return dtReturn;
                }

                // Every group starts at 0.00. A group that no code maps to is still returned, with
                // a zero balance.
                strSQLQuery = "Select Code, 0.00 as Balance from RAPNominalGroup Where ClientID = " + intClntID.ToString() +
                    " and AccountsID = " + intAccntsID.ToString() + " Order By Code";
                oSqlCommand.CommandText = strSQLQuery;
                SqlDataAdapter oSqlAdapG = new SqlDataAdapter(oSqlCommand);
                oSqlAdapG.Fill(dtReturn);
                oSqlAdapG.Dispose();

                // A code mapped to several groups adds its full amount to each one. For example,
                // code A with 150 in groups G1 and G2, and code B with -30 in G1 only, give G1 =
                // 120 and G2 = 150.
                foreach (DataRow oRow in dt.Rows)
                {
                    strCode = oRow["NominalCode"].ToString();
                    dblAmt = Convert.ToDouble(oRow["Balance"]);
                    strSQLQuery = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode";
                    strSQLQuery = strSQLQuery + " and ClientID = " + intClntID.ToString();
                    strSQLQuery = strSQLQuery + " AND AccountsID = " + intAccntsID.ToString();
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.CommandText = strSQLQuery;
                    AddCharParameter(oSqlCommand, "@NominalCode", strCode);
                    SqlDataAdapter oSqlAdapt = new SqlDataAdapter(oSqlCommand);
                    dtGroup.Rows.Clear();
                    dtGroup.Columns.Clear();
                    oSqlAdapt.Fill(dtGroup);
                    oSqlAdapt.Dispose();

                    foreach (DataRow oRowG in dtGroup.Rows)
                    {
                        strGroupCode = oRowG["NominalGroup"].ToString();
                        dblGroupAmt = 0;

                        // Single quotes in the group code are doubled so that the DataTable.Select
                        // filter string stays valid.
                        foreach (DataRow oRowReturn in dtReturn.Select("Code='" + strGroupCode.Replace("'", "''") + "'"))
                        {
                            dblGroupAmt = Convert.ToDouble(oRowReturn["Balance"]);
                            oRowReturn.BeginEdit();
                            oRowReturn.AcceptChanges();
                            oRowReturn["Balance"] = dblGroupAmt + dblAmt;
                            oRowReturn.EndEdit();
                        }
                    }


                }
                oSqlCommand.Dispose();
                oSqlConn.Close();
                oSqlConn.Dispose();
                dtGroup.Rows.Clear();
                dtGroup.Columns.Clear();
                dtGroup.Dispose();

            }
            catch (Exception ex)
            {
                oSqlCommand.Dispose();
                oSqlConn.Close();
                oSqlConn.Dispose();
                dtGroup.Rows.Clear();
                dtGroup.Columns.Clear();
                dtGroup.Dispose();
                RelateMessage.MsgInformation( ex.Message );
            }

            return dtReturn;

        }

        /// <summary>
        /// Recalculates the self-assessment balance after a direct payment. It starts from the cce
        /// balance figures and writes the outcome to the self columns. selfamttaxpaiddirect is set
        /// to dblPaid, replacing any earlier value rather than adding to it. A zero payment, or no
        /// row for the client and year, changes nothing.
        /// </summary>
        public static void UpdateSelfAssessmentByPayment(int intClientID, int intYearID, double dblPaid)
        {


            if (dblPaid == 0) return;
            SqlConnection oSqlConn = null;
            SqlCommand oSqlCommand = null;
            string strQuery = "";
            Double dblBalPaid = 0, dblOverPaid = 0;
            DataTable dt = new DataTable();
            try
            {

                oSqlConn = new SqlConnection(BriteRel.ConnectionString);
                oSqlConn.Open();
                oSqlCommand = new SqlCommand();
                oSqlCommand.Connection = oSqlConn;
                strQuery = "Select ccebalancetaxpayable,ccebalancetaxoverpaid,selfamttaxpaiddirect,selfbalancetaxpayable,selfbalancetaxoverpaid From PTaxSelfAssessment Where ClientID = " +
                    intClientID.ToString();
                strQuery = strQuery + " And PTaxYearID = " + intYearID.ToString();
                SqlDataAdapter oSQLAdap = new SqlDataAdapter();
                oSQLAdap.SelectCommand = oSqlCommand;
                oSQLAdap.SelectCommand.CommandText = strQuery;
                oSQLAdap.Fill(dt);
                oSQLAdap.Dispose();
                if (dt.Rows.Count > 0)
                {
                    Double dblUpdate = SetDoubleValue(dt.Rows[0]["selfamttaxpaiddirect"]);
                    dblBalPaid = SetDoubleValue(dt.Rows[0]["ccebalancetaxpayable"]);
                    dblOverPaid = SetDoubleValue(dt.Rows[0]["ccebalancetaxoverpaid"]);

                    // The branch is chosen from the values read above, while the SQL uses the
                    // column values present when the UPDATE runs.
                    if (dblBalPaid != 0)
                    {
                        // If the payment is larger than what is owed, the excess becomes overpaid.
                        // For example, 500 payable and 700 paid give payable 0 and overpaid 200.
                        if (dblBalPaid < dblPaid)
                        {
                            strQuery = "Update PTaxSelfAssessment Set  ";
                            strQuery = strQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect,  selfbalancetaxpayable =  0 , selfbalancetaxoverpaid = @Paid - ccebalancetaxpayable   ";
                            strQuery = strQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            // If the payment is no larger than what is owed, the remaining debt is
                            // kept. For example, 500 payable and 300 paid give payable 200 and
                            // overpaid 0.
                            strQuery = "Update PTaxSelfAssessment Set  ";
                            strQuery = strQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect, selfbalancetaxpayable = ccebalancetaxpayable -  @Paid , selfbalancetaxoverpaid =  0  ";
                            strQuery = strQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                    }
                    else if(dblOverPaid != 0)
                    {
                        // With nothing payable but an existing overpayment, the payment adds to
                        // it. For example, 100 overpaid and 50 paid give overpaid 150.
                        strQuery = "Update PTaxSelfAssessment Set  ";
                        strQuery = strQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect,  selfbalancetaxpayable =  0 , selfbalancetaxoverpaid =  ccebalancetaxoverpaid + @Paid  ";
                        strQuery = strQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }

                    else if(dblBalPaid == 0 && dblBalPaid < dblPaid)
                    {
                        strQuery = "Update PTaxSelfAssessment Set  ";
                        strQuery = strQuery + "selfamttaxpaiddirect =  @cceamttaxpaiddirect,  selfbalancetaxpayable =  0 , selfbalancetaxoverpaid = @Paid - ccebalancetaxpayable   ";
                        strQuery = strQuery + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }

                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.CommandText = strQuery;
                    AddDblParameter(oSqlCommand, "@cceamttaxpaiddirect", dblPaid);
                    AddDblParameter(oSqlCommand, "@Paid", dblPaid);

                    AddIntParameter(oSqlCommand, "@ClientID", intClientID);
                    AddIntParameter(oSqlCommand, "@PTaxYearID", intYearID);
                    oSqlCommand.ExecuteNonQuery();

                }

                return;

            }
            catch (Exception ex)
            {
                String strErr = ex.Message;
                RelateMessage.MsgError("Error in updating Self Assessment " + strErr);
                return;

            }
            finally
            {
                if (oSqlCommand != null) oSqlCommand.Dispose();
                if (oSqlConn != null) oSqlConn.Close();
            }

        }

        /// <summary>
        /// Copies every schedule path row of the client from the last-year PTaxYearID to the
        /// this-year ID. The copies keep ScheduleType, SchedulePath and the original CreatedOn.
        /// CreatedBy is set to BriteRel.StaffID.
        /// </summary>
        public static void InsertSchedulePathForRollOver(int intClientID, int intLastYearPTAXYearID, int intThisYearPTAXYearID)
        {
            SqlConnection oSqlConn = null;
            SqlCommand oSqlCommand = null;
            try
            {
                String strSql = "INSERT INTO PTaxSchedulesPath (ClientID,PTaxYearID, ScheduleType, SchedulePath, CreatedBy, CreatedOn)  ";
                // Calling this twice for the same pair of years inserts the rows twice, because
                // the statement does not check whether the new year already has rows.
                strSql = strSql + "SELECT ClientID," + intThisYearPTAXYearID.ToString() + ", ScheduleType, SchedulePath, " +
                    BriteRel.StaffID.ToString() + " ,CreatedOn  from PTaxSchedulesPath Where ClientID= " + intClientID.ToString() +
                    " AND PTaxYearID = " + intLastYearPTAXYearID.ToString();
                oSqlConn = new SqlConnection(BriteRel.ConnectionString);
                oSqlConn.Open();
                oSqlCommand = new SqlCommand(strSql, oSqlConn);
                oSqlCommand.ExecuteNonQuery();

                return;

            }
            catch (SqlException sqlEx)
            {
                String strErr = sqlEx.Message;
                return;

            }
            finally
            {
                if (oSqlCommand != null) oSqlCommand.Dispose();
                if (oSqlConn != null) oSqlConn.Close();
            }

        }
    }
  
}
