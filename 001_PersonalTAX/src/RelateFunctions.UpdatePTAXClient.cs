/*
 * Reads and updates personal tax records in a SQL Server database by building SQL text from values
 * held in BriteRel, such as the connection string, ClientID, PTaxYearID, StaffID and SchemaYear.
 * Small helpers each write one column for one client, staff member or tax year, and the status
 * lookups return an empty string when no row is found or an error occurs. The client-list builders
 * pick clients who have an accounting year ending in one year but none ending in the next, limited
 * to Individual and Sole Trader entity types and their copies. UpdateNominalCodeBalanceForSubCode
 * copies nominal codes and groups into randomly named work tables, moves each sub-code's balance
 * out of its main code, returns both tables and drops them. GetDisallowedforTax totals disallowed
 * journal amounts for each nominal group. FetchSettingData and UpdateNominalCodeBalanceForSubCode
 * open and close the shared BriteRel.Conn, so a caller must not rely on its state across these
 * calls.
 */
namespace Personal_TAX
{
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;
    using System.Data;
    using System.Security.AccessControl;
    using System.Security.Principal;

    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using System.Management;

    public partial class RelateFunctions
    {
        /// <summary>
        /// Sets PTaxClient to 'No' for each client that has no PTaxAccountingYear row and whose
        /// flag is null or empty. Clients that already carry any flag value are left alone, so a
        /// second run changes nothing. For example, a client with an empty flag and no
        /// accounting-year rows becomes 'No', while one with an accounting-year row keeps its empty
        /// flag.
        /// </summary>
        public static void UpdatePTAXClient()
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            // A newly constructed SqlConnection starts Closed, so this branch always opens it
            // before the update runs.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            String _strSql6 = "Update Client set PTaxClient = 'No' Where ID not in (Select Distinct ClientID from PTaxAccountingyear) and (PTaxClient is null or PTaxClient = '')";


            SqlCommand cmd6 = new SqlCommand(_strSql6, conn);
            cmd6.ExecuteNonQuery();

        }

        /// <summary>
        /// Stores the chosen tax year against the staff member currently logged in,
        /// BriteRel.StaffID.
        /// </summary>
        public static void  SetCSTaxYear(int intCSTaxYear)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            // Only the row whose ID equals BriteRel.StaffID changes. If no staff row has that ID,
            // the update affects zero rows and raises no error.
            String _strSql6 = "Update Staff set CSTaxYear = " + intCSTaxYear.ToString() + " Where ID = " + BriteRel.StaffID.ToString();
            SqlCommand cmd6 = new SqlCommand(_strSql6, conn);
            cmd6.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns the Status of the accounting-year row for the given client and tax year. The
        /// result is "" when no row matches, when Status is DBNull (its ToString is empty), or when
        /// any exception is thrown, so callers cannot tell a missing row from a failed query.
        /// </summary>
        public static string GetClientStatusByTaxYear(int intClientID,int intTaxYearID)
        {
            string strStatus = "";

            string _strSql = "Select Status From PTaxAccountingYear Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intTaxYearID.ToString();
            SqlConnection SqlConnection1 = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand(_strSql, SqlConnection1);
            try
            {
                // The connection is new here, so this test is false and Open runs on a closed
                // connection.
                if (SqlConnection1.State == ConnectionState.Open)
                    SqlConnection1.Close();

                SqlConnection1.Open();
                SqlDataReader myReader = null;
                myReader = cmd.ExecuteReader();

                // Only the first row is read. If several rows share the same client and year,
                // which status is returned depends on the order the server delivers them.
                if (myReader.Read())
                {
                    strStatus = myReader["Status"].ToString();
                }

                myReader.Close();
                SqlConnection1.Close();
                SqlConnection1.Dispose();
                cmd.Dispose();

                return strStatus;
            }
            catch
            {
                // Any failure, including a failed Open, lands here. Close on a connection that
                // never opened does no harm, and the empty starting value is returned.
                SqlConnection1.Close();
                SqlConnection1.Dispose();
                cmd.Dispose();

                return strStatus;

            }
        }

        /// <summary>
        /// Follows the same steps as GetClientStatusByTaxYear but reads the CheckOut column. It
        /// returns "" for no row, a DBNull value or any exception.
        /// </summary>
        public static string GetClientCheckOutStatusByTaxYear(int intClientID, int intTaxYearID)
        {
            string strStatus = "";

            string _strSql = "Select CheckOut From PTaxAccountingYear Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intTaxYearID.ToString();
            SqlConnection SqlConnection1 = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand(_strSql, SqlConnection1);
            try
            {
                if (SqlConnection1.State == ConnectionState.Open)
                    SqlConnection1.Close();

                SqlConnection1.Open();
                SqlDataReader myReader = null;
                myReader = cmd.ExecuteReader();

                if (myReader.Read())
                {
                    strStatus = myReader["CheckOut"].ToString();
                }

                myReader.Close();
                SqlConnection1.Close();
                SqlConnection1.Dispose();
                cmd.Dispose();

                return strStatus;
            }
            catch
            {
                SqlConnection1.Close();
                SqlConnection1.Dispose();
                cmd.Dispose();

                return strStatus;

            }
        }
        /// <summary>
        /// Lists the accounting-year rows (ClientID, PTaxYearID, Status, Password) of eligible
        /// clients whose period ended the year before SchemaYear, skipping any client that already
        /// has a row ending in SchemaYear. With SchemaYear Y, a client with rows ending in Y-1 and
        /// Y is left out, while one with only a Y-1 row is returned. Rows are ordered by client ID.
        /// </summary>
        public static DataTable FillAllClientForCurrentYear(bool blCompleted)
        {
            SqlConnection SqlConnection1 = new SqlConnection(BriteRel.ConnectionString);
            DataTable RAPClient_DataTable = new DataTable();
            string selectSQL = "";

            // When blCompleted is true, only rows with Status 'Submitted' or 'Assessment Received'
            // are kept. When it is false, the previous-year rows are returned whatever their
            // status.
            if (blCompleted == true)
            {
                selectSQL = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                selectSQL = selectSQL + "where year(periodto) = " + BriteRel.SchemaYear.ToString() + ") and year(periodto) in (" + (BriteRel.SchemaYear - 1).ToString() ;
                // A client qualifies only if its ClientType is 'Client', its PTAXClient is 'Yes',
                // it has at least one accounting-year row, and its entity type is Individual, Sole
                // Trader or a type whose CopyOfID points at one of them. This is the same
                // description set that GetValidEntityType returns.
                selectSQL = selectSQL + ") And (Status = 'Submitted' OR Status = 'Assessment Received') And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";
            }
            else
            {
                selectSQL = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                selectSQL = selectSQL + "where year(periodto) = " + BriteRel.SchemaYear.ToString() + ") and year(periodto) in (" + (BriteRel.SchemaYear - 1).ToString() + ") And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";


            }
           // SqlDataAdapter.Fill opens a closed connection for the query and closes it afterwards,
           // so no explicit Open is needed.
           SqlDataAdapter RAPDataAdapter = new SqlDataAdapter(selectSQL, SqlConnection1);
           RAPDataAdapter.Fill(RAPClient_DataTable);

           return RAPClient_DataTable;
        }
        /// <summary>
        /// Builds the same list as FillAllClientForCurrentYear with the window moved forward by one
        /// year. Rows ending in SchemaYear are kept for clients with no row ending in SchemaYear +
        /// 1, and blCompleted adds the same status filter.
        /// </summary>
        public static DataTable FillAllClientForCurrentYearPriLim(bool blCompleted)
        {
            SqlConnection SqlConnection1 = new SqlConnection(BriteRel.ConnectionString);
            DataTable RAPClient_DataTable = new DataTable();
            string selectSQL = "";

            if (blCompleted == true)
            {
                selectSQL = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                selectSQL = selectSQL + "where year(periodto) = " + (BriteRel.SchemaYear + 1).ToString() + " ) and year(periodto) in (" + BriteRel.SchemaYear.ToString();
                selectSQL = selectSQL + ") And (Status = 'Submitted' OR Status = 'Assessment Received') And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";
            }
            else
            {
                selectSQL = "select ClientID,PTaxYearID,Status,Password from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear ";
                selectSQL = selectSQL + "where year(periodto) = " + (BriteRel.SchemaYear + 1).ToString() + ") and year(periodto) in (" + BriteRel.SchemaYear.ToString() +  ") And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes')) order by clientid ";


            }
            SqlDataAdapter RAPDataAdapter = new SqlDataAdapter(selectSQL, SqlConnection1);
            RAPDataAdapter.Fill(RAPClient_DataTable);

            return RAPClient_DataTable;
        }
        /// <summary>
        /// Returns one row per qualifying client, holding clientid and the largest PTaxYearID
        /// across all of that client's accounting-year rows. Clients qualify by the same rules as
        /// FillAllClientForCurrentYear, with the previous-year window tied to SchemaYear.
        /// </summary>
        public static DataTable FillClientMaxTaxYear(bool blCompleted)
        {
            SqlConnection SqlConnection1 = new SqlConnection(BriteRel.ConnectionString);
            DataTable RAPClient_DataTable = new DataTable();
            string selectSQL = "";

            if (blCompleted == true)
            {
               // The inner query only decides which client IDs qualify. The outer MAX then runs
               // over every row of each of those clients, not just the previous-year row. For
               // example, a qualifying client with rows for PTaxYearID 3 and 4 yields MaxYearID 4.
               selectSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
               selectSQL = selectSQL + " (select clientid from ptaxaccountingyear where year(periodto) = " + BriteRel.SchemaYear.ToString() + ") and year(periodto) in (" + (BriteRel.SchemaYear - 1).ToString() + ") " ;
               selectSQL = selectSQL + " And (Status = 'Submitted' OR Status = 'Assessment Received' ) And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";

            }
            else
            {
                 selectSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
                 selectSQL = selectSQL + " (select clientid from ptaxaccountingyear where year(periodto) = " + BriteRel.SchemaYear.ToString() + ") and year(periodto) in (" + (BriteRel.SchemaYear - 1).ToString()  + ")"
                                                    + " And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";

            }
            SqlDataAdapter RAPDataAdapter = new SqlDataAdapter(selectSQL, SqlConnection1);
            RAPDataAdapter.Fill(RAPClient_DataTable);

            return RAPClient_DataTable;
        }
        /// <summary>
        /// Gives the same per-client maximum as FillClientMaxTaxYear, but over the forward window:
        /// the period must end in SchemaYear, and clients with a row ending in SchemaYear + 1 are
        /// excluded.
        /// </summary>
        public static DataTable FillClientMaxTaxYearPriLim(bool blCompleted)
        {
            SqlConnection SqlConnection1 = new SqlConnection(BriteRel.ConnectionString);
            DataTable RAPClient_DataTable = new DataTable();
            string selectSQL = "";

            if (blCompleted == true)
            {
                selectSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
                selectSQL = selectSQL + " (select clientid from ptaxaccountingyear where year(periodto) = " + (BriteRel.SchemaYear + 1).ToString() + ") and year(periodto) in (" + BriteRel.SchemaYear.ToString() ;
                selectSQL = selectSQL + ")  And (Status = 'Submitted' OR Status = 'Assessment Received' ) And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";

            }
            else
            {
                selectSQL = "select clientid,max(ptaxyearid) As MaxYearID  from ptaxaccountingyear where clientid in (select clientid from ptaxaccountingyear where clientid not in ";
                selectSQL = selectSQL + " (select clientid from ptaxaccountingyear where year(periodto) = " + (BriteRel.SchemaYear + 1).ToString() + ") and year(periodto) in (" + BriteRel.SchemaYear.ToString() 
                                                    + ") And ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in "
                                            + " (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes'))) group by clientid ";

            }
            SqlDataAdapter RAPDataAdapter = new SqlDataAdapter(selectSQL, SqlConnection1);
            RAPDataAdapter.Fill(RAPClient_DataTable);

            return RAPClient_DataTable;
        }
        /// <summary>
        /// Writes the rounded loss into selfempincome when blSelf is true, or into spouseempincome
        /// otherwise, for BriteRel.ClientID and BriteRel.PTaxYearID. Math.Round uses
        /// round-half-to-even, so 2.5 becomes 2 and 3.5 becomes 4. If no row exists for that client
        /// and year, nothing changes; InsertChargesandDeduction is the call that creates the row.
        /// </summary>
        public static void UpdateChargesandDeduction(double dblAdjustedNetLoss,bool blSelf)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            string strSql = "";

            if (blSelf==true)
                strSql = "Update PTaxChargesDeduction set selfempincome = " + Math.Round(dblAdjustedNetLoss).ToString() + " Where ClientID = " + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            else
                strSql = "Update PTaxChargesDeduction set spouseempincome = " + Math.Round(dblAdjustedNetLoss).ToString() + " Where ClientID = " + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString();

            SqlCommand SqlCommand4 = new SqlCommand(strSql, conn);
            SqlCommand4.ExecuteNonQuery();
            conn.Close();


        }
        /// <summary>
        /// Sets PrelimTaxPaid to dblCal for the payment row that matches the client, the tax-year
        /// ID and the TaxYear value. No rounding is applied, so 1234.5 is stored as written.
        /// </summary>
        public static void UpdatePayment(int intClientID, int PTaxYearID, double dblCal, double dblPmt,int Year)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            string strSql = "";

            // All three key columns must match. A row with the right client and PTaxYearID but a
            // different TaxYear is not updated.
            strSql = "Update PTaxClientPayment set PrelimTaxPaid = " + dblCal.ToString() + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString()   + " And TaxYear = " + Year.ToString();
            SqlCommand SqlCommand4 = new SqlCommand(strSql, conn);
            SqlCommand4.ExecuteNonQuery();


        }
        /// <summary>
        /// Follows the same steps as UpdatePayment but writes dblCal into BalPaid, and it closes
        /// the connection after the update.
        /// </summary>
        public static void UpdateBalPaid(int intClientID, int PTaxYearID, double dblCal, double dblPmt, int Year)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            string strSql = "";

            strSql = "Update PTaxClientPayment set BalPaid = " + dblCal.ToString() + " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString() + " And TaxYear = " + Year.ToString();
            SqlCommand SqlCommand4 = new SqlCommand(strSql, conn);
            SqlCommand4.ExecuteNonQuery();
            conn.Close();


        }
        /// <summary>
        /// Stores dblCal unrounded as the preliminary tax liability in PTaxCalculations, updating
        /// every row for the client and tax-year pair. If there is no such row, nothing is written.
        /// </summary>
        public static void UpdateCalculation(int intClientID,int PTaxYearID,double dblCal)
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            string strSql = "";

            strSql = "Update PTaxCalculations set SummaryCalculationprelimtaxliability = " + dblCal.ToString() +  " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString();
            SqlCommand SqlCommand4 = new SqlCommand(strSql, conn);
            SqlCommand4.ExecuteNonQuery();
            conn.Close();
            

        }
        /// <summary>
        /// Inserts a PTaxChargesDeduction row for BriteRel.ClientID and BriteRel.PTaxYearID that
        /// fills only one income column, chosen by blSelf, with the rounded loss. Other columns
        /// take whatever the table supplies. There is no existence check, so calling twice for the
        /// same client and year adds two rows, and a later UpdateChargesandDeduction would then
        /// change both.
        /// </summary>
        public static void InsertChargesandDeduction(double dblAdjustedNetLoss,bool blSelf)
        {
            SqlCommand SqlCommand4 = null;
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            string strSql = "";

            // The two SQL texts differ only in the income column and its placeholder. The
            // parameter added further down must use the same name as the placeholder in the text
            // chosen here.
            if (blSelf==true)
               strSql = "Insert into PTaxChargesDeduction (ClientID,PTaxYearID,selfempincome) Values (@ClientID,@PTaxYearID,@selfempincome) SELECT @@IDENTITY AS ID";
            else
               strSql = "Insert into PTaxChargesDeduction (ClientID,PTaxYearID,spouseempincome) Values (@ClientID,@PTaxYearID,@spouseempincome) SELECT @@IDENTITY AS ID";



            

                SqlCommand4 = new SqlCommand(strSql, conn);
                AddIntParameter(SqlCommand4, "@ClientID", BriteRel.ClientID);
                AddIntParameter(SqlCommand4, "@PTaxYearID", BriteRel.PTaxYearID);
                
                // This branch must follow the same blSelf choice as the SQL text above. Otherwise
                // the command would hold a parameter its text never references, and the
                // placeholder would have no value.
                if (blSelf==true)
                    AddDblParameter(SqlCommand4, "@selfempincome", Math.Round(dblAdjustedNetLoss));
                else
                    AddDblParameter(SqlCommand4, "@spouseempincome", Math.Round(dblAdjustedNetLoss));

                SqlCommand4.ExecuteNonQuery();
                conn.Close();



        }

        /// <summary>
        /// Returns a single description column listing 'Individual', 'Sole Trader' and every entity
        /// type whose CopyOfID points at either of them. It is the same set that the client-list
        /// queries filter on.
        /// </summary>
        public static DataTable GetValidEntityType()
        {
            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            DataTable dtbl = new DataTable();

            String _strSql1 = "select description from entitytype where description in ('Individual','Sole Trader') " +
                              "or copyofid in (select id from entitytype where description in ('Individual','Sole Trader')) ";
            SqlDataAdapter adptr = new SqlDataAdapter(_strSql1, conn);
            adptr.Fill(dtbl);

            return dtbl;

        }
        /// <summary>
        /// Loads the client numbering layout from the first Settings row into BriteRel; with
        /// no row the values are left unchanged.
        /// </summary>
        public static void FetchSettingData()
        {
            //only one record in the settings table for each company

            SqlDataReader myReader2 = null;
            SqlCommand SqlCommand1 = null;

            try
            {
                // The shared connection is closed first so that the Open below does not fail on an
                // already open connection. After a successful read, BriteRel.Conn is left open.
                if (BriteRel.Conn.State != ConnectionState.Closed)
                    BriteRel.Conn.Close();

                SqlCommand1 = new SqlCommand("SELECT * FROM Settings ", BriteRel.Conn);

                try
                {
                    BriteRel.Conn.Open();

                    myReader2 = SqlCommand1.ExecuteReader();

                    // Only the first Settings row is used. If the table is empty, every BriteRel
                    // value keeps what it held before.
                    if (myReader2.Read())
                    {
                        BriteRel.ClientNoChars = SetIntegerValue(myReader2["CClientNoChars"]);
                        BriteRel.ClientOfficeNoChars = SetIntegerValue(myReader2["COfficeNoChars"]);
                        BriteRel.ClientPartnerNoChars = SetIntegerValue(myReader2["CPartnerNoChars"]);
                        BriteRel.ClientDepartmentNoChars = SetIntegerValue(myReader2["CDeptNoChars"]);
                        BriteRel.ClientManagerNoChars = SetIntegerValue(myReader2["CManagerNoChars"]);
                        BriteRel.ClientPosition = SetIntegerValue(myReader2["CClientPosition"]);
                        BriteRel.ClientOfficePosition = SetIntegerValue(myReader2["COfficePosition"]);
                        BriteRel.ClientPartnerPosition = SetIntegerValue(myReader2["CPartnerPosition"]);
                        BriteRel.ClientDepartmentPosition = SetIntegerValue(myReader2["CDeptPosition"]);
                        BriteRel.ClientManagerPosition = SetIntegerValue(myReader2["CManagerPosition"]);
                        BriteRel.ClientSystemDesc = Convert.ToString(myReader2["ClientSystemDesc"]);
                        BriteRel.ClientSystemNoChars = SetIntegerValue(myReader2["ClientSystemNoChars"]);

                    }

                }
                catch { }
                // The empty inner catch swallows errors from Open, the query and the column reads.
                // Because the fields are assigned in order, a missing CPartnerNoChars column
                // leaves ClientNoChars and ClientOfficeNoChars updated and every later field
                // unchanged.
                if (myReader2 != null)
                    myReader2.Close();
                SqlCommand1.Dispose();
            }
            catch (SqlException ex)
            {
                // Only a SqlException raised outside the inner block reaches this handler. It
                // resets the cursor and shows the message.
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Error in opening Settings Data " + ex.Message);

            }

        }
        /// <summary>
        /// Returns true when the client's entity type is 'Sole Trader' itself or a type whose
        /// CopyOfID is the Sole Trader ID. For example, if Sole Trader has ID 4, an entity 9 with
        /// CopyOfID 4 counts, but an entity 10 copied from 9 does not, because only one level of
        /// copying is checked.
        /// </summary>
        public static Boolean CheckSoleTrader(int intClientID)
        {
            bool SoleTrader = false;

            int intSID = GetID("Entitytype", "Where description='Sole Trader'");

            int intEntityID = GetEntityTypeID(intClientID);

            int intCopy = GetIntFieldValue("Entitytype", "CopyOfID", "Where ID=" + intEntityID.ToString());

            // The first match wins. The second test covers types that were cloned directly from
            // Sole Trader.
            if (intSID==intEntityID)
                SoleTrader = true;
            else if (intCopy == intSID)
                SoleTrader = true;

            return SoleTrader;
        }
        /// <summary>
        /// Returns the agent TAIN values from PTAXSettings combined with the distinct non-null
        /// agenttain values for the current client and tax year. UNION removes duplicates, so a
        /// number found in both places appears once, and the single column takes the name
        /// agentstainnumber from the first SELECT.
        /// </summary>
        public static DataTable GetAgaintTAIN()
        {
            string cmdtext = "";
            DataTable _Tbl = new DataTable();


            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

            cmdtext = "Select agentstainnumber from PTAXSettings " +
                      "Union select distinct agenttain from PTaxPersonalInfo where agenttain is not null " +
                            "And ClientID=" + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString() ;
            // A SqlException is caught without a message, and the table is returned as filled,
            // which may be empty.
            try
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();



                conn.Open();
                SqlCommand selectComm = new SqlCommand(cmdtext, conn);
                SqlDataAdapter ptdittn_adptr = new SqlDataAdapter(selectComm);
                ptdittn_adptr.Fill(_Tbl);
                selectComm.Dispose();
            }
            catch (SqlException)
            {
            }
            finally
            {
                // The finally block closes the connection both after success and after a caught
                // error.
                conn.Close();
            }


            return _Tbl;
        }
        /// <summary>
        /// Returns the system temp path from Path.GetTempPath with surrounding whitespace removed.
        /// The path ends with a directory separator, so a file name can be appended directly.
        /// </summary>
        public static string GetTempAppDirectory()
        {

                return Path.GetTempPath().Trim();

        }

        /// <summary>
        /// Moves each sub-code's balance out of its main nominal code into the sub-code, and
        /// applies the same movement to every nominal group that contains either code. It works on
        /// copies of RAPNominalCode and RAPNominalGroup for one client and accounts ID. It returns
        /// a DataSet whose table 0 holds the adjusted groups and table 1 holds the adjusted codes.
        /// The source tables themselves are only read.
        /// </summary>
        public static DataSet UpdateNominalCodeBalanceForSubCode(int intClntID, int intAccntsID)
        {
            int intClientID = intClntID;
            int intAccountsID = intAccntsID;
            Random ran = new Random();
            DataTable U_NomCode = new DataTable();
            DataTable U_NomGrp = new DataTable();
            DataTable FinalRpt_FormPaymentsADTBL = new DataTable();
            DataTable FinalRpt_FormPmtDeductionADTBL = new DataTable();
            DataSet DS = new DataSet();
            string U_StrCode = "";
            string U_StrGrp = "";
            string tempNom = "TMPNCRAPPTAX"; //name prefix of the temp table of nominal codes
            // Random.Next returns a non-negative int, so each work-table name is the prefix
            // followed by digits.
            string ranInt = ran.Next().ToString();
            string tempNomTable = tempNom + ranInt; //temp table appended with a random number to make the temp table name unique

            // SELECT INTO creates an ordinary table rather than a #temp one. That lets it outlive
            // tmpConn1 and be visible to the transaction and the shared connection used later,
            // which is also why it has to be dropped explicitly at the end.
            string tempTbl = "Select Code,SubCode,SubCodeIsDebit,Balance,DebitAdjustment,CreditAdjustment into " + tempNomTable + " From RAPNominalCode Where ClientID= " + intClientID.ToString() + " And AccountsID= " + intAccountsID.ToString(); //copy the nominal codes for the given client and accounts
            SqlConnection tmpConn1 = new SqlConnection(BriteRel.ConnectionString);
            tmpConn1.Open();
            SqlCommand cmdTmp1 = new SqlCommand() { Connection = tmpConn1, CommandText = tempTbl };
            // The temp table is built on this connection before the transaction below starts.
            cmdTmp1.ExecuteNonQuery();
            tmpConn1.Close();

            string tempNomGrp = "TMPNGRAPPTAX"; //name prefix of the temp table of nominal groups
            ranInt = ran.Next().ToString();
            string tempNomGrpTable = tempNomGrp + ranInt; //temp table appended with a random number to make the temp table name unique

            // The group copy takes the same columns as the code copy. Only Balance is changed on
            // groups further down.
            string tempGrpTbl = "Select Code,Balance,DebitAdjustment,CreditAdjustment into " + tempNomGrpTable + " From RAPNominalGroup Where ClientID= " + intClientID.ToString() + " And AccountsID= " + intAccountsID.ToString(); //select nominal groups for the given client
            SqlConnection tmpConn2 = new SqlConnection(BriteRel.ConnectionString);
            tmpConn2.Open();
            SqlCommand cmdTmp2 = new SqlCommand() { Connection = tmpConn2, CommandText = tempGrpTbl };
            cmdTmp2.ExecuteNonQuery();
            tmpConn2.Close();

            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            conn.Open();
            // A single transaction covers the reads from RAPNominalCode and RAPNominalDefinition
            // and all updates to the two work tables, and it is committed after the loop.
            SqlTransaction sTranLoadBal = conn.BeginTransaction();
            SqlCommand selectCmdLoadBal = new SqlCommand();
            selectCmdLoadBal.Transaction = sTranLoadBal;
            selectCmdLoadBal.Connection = conn;
            SqlDataAdapter ADTBL = null;




            // Only codes with a non-empty SubCode are loaded, with Balance rounded to whole units
            // in SQL. Each of these rows produces one transfer in the loop.
            string strSQLCmdText = "Select NC.Code,NC.SubCode,SubCodeIsDebit, Round(NC.Balance,0) as Balance,NC.DebitAdjustment as DebitAdjustment, NC.CreditAdjustment as CreditAdjustment ";
            strSQLCmdText += "from RAPNominalCode NC ";
            strSQLCmdText += "  where NC.subcode !='' ";
            strSQLCmdText = strSQLCmdText + "and NC.ClientID = " + intClientID.ToString();
            strSQLCmdText = strSQLCmdText + " AND NC.AccountsID = " + intAccountsID.ToString();
            strSQLCmdText += "order by NC.Code ";

            selectCmdLoadBal.CommandText = strSQLCmdText;
            ADTBL = new SqlDataAdapter(selectCmdLoadBal);
            ADTBL.Fill(U_NomCode);

            string strSQLCmdText1 = " Update " + tempNomGrpTable;
            strSQLCmdText1 += " set Balance=Balance+@Balance ";
            strSQLCmdText1 += "Where Code = @Code ";

            string strSQLCmdText2 = " Update " + tempNomTable;
            strSQLCmdText2 += " set Balance=Balance+@Balance,DebitAdjustment = DebitAdjustment+@DebitAdjustment, CreditAdjustment = CreditAdjustment+@CreditAdjustment";
            strSQLCmdText2 += " Where Code = @Code ";

            string strSQLCmdText3 = "";
            double bal = 0;
            double debit_adjustment = 0;
            double credit_adjustment = 0;

            

            // For each sub-code row: clamp the amounts to the sub-code's side, add them to the
            // sub-code and its groups, then subtract the same amounts from the main code and its
            // groups.
            foreach (DataRow U_DataRow in U_NomCode.Rows)
            {
                bal = SetDoubleValue(U_DataRow["Balance"]);
                debit_adjustment = SetDoubleValue(U_DataRow["DebitAdjustment"]);
                credit_adjustment = SetDoubleValue(U_DataRow["CreditAdjustment"]);

                // A debit sub-code keeps only a positive balance, a positive debit adjustment and
                // a credit adjustment of zero or less; the other side is the mirror image. For
                // example, with SubCodeIsDebit 'Yes', a balance of -300 becomes 0 and moves
                // nothing, while 250 moves 250. Any value other than 'Yes', including null, takes
                // the credit branch.
                if (U_DataRow["SubCodeIsDebit"].ToString() == "Yes")
                {
                    if (bal < 0)
                        bal = 0;
                    if (debit_adjustment < 0)
                        debit_adjustment = 0;
                    if (credit_adjustment > 0)
                        credit_adjustment = 0;
                }
                else
                {
                    if (bal > 0)
                        bal = 0;
                    if (debit_adjustment > 0)
                        debit_adjustment = 0;
                    if (credit_adjustment < 0)
                        credit_adjustment = 0;


                }






                // In this first pass the SubCode value acts as the nominal code, both for the
                // group lookup and for the work-table update.
                U_StrCode = U_DataRow["SubCode"].ToString();

                strSQLCmdText3 = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode"; //select all nominal groups for the given nominal
                strSQLCmdText3 = strSQLCmdText3 + " and ClientID = " + intClientID.ToString();
                strSQLCmdText3 = strSQLCmdText3 + " AND AccountsID = " + intAccountsID.ToString();
                selectCmdLoadBal.CommandText = strSQLCmdText3;
                // The same command is reused for several statements, so its parameters are cleared
                // before each new text. Leftover parameters would otherwise clash with the new
                // ones.
                selectCmdLoadBal.Parameters.Clear();
                AddCharParameter(selectCmdLoadBal, "@NominalCode", U_StrCode);
                ADTBL = new SqlDataAdapter(selectCmdLoadBal);
                U_NomGrp.Clear();
                ADTBL.Fill(U_NomGrp);

                //update new balance for nominal
                selectCmdLoadBal.Parameters.Clear();
                // Adds the clamped amounts to the work-table row whose Code equals the sub-code.
                // If the sub-code has no row of its own, the update affects nothing, but the main
                // code is still reduced below.
                selectCmdLoadBal.CommandText = strSQLCmdText2;
                AddDblParameter(selectCmdLoadBal, "@Balance", bal);
                AddDblParameter(selectCmdLoadBal, "@DebitAdjustment", debit_adjustment);
                AddDblParameter(selectCmdLoadBal, "@CreditAdjustment", credit_adjustment);
                AddCharParameter(selectCmdLoadBal, "@Code", U_StrCode);
                selectCmdLoadBal.ExecuteNonQuery();

                // Each group containing the sub-code gains the balance. Group rows change only in
                // Balance, because the group update text sets no other column.
                foreach (DataRow U_DataRow1 in U_NomGrp.Rows)
                {
                    U_StrGrp = U_DataRow1["NominalGroup"].ToString();

                    //update new balance for nominal group containing this nominal
                    selectCmdLoadBal.Parameters.Clear();
                    selectCmdLoadBal.CommandText = strSQLCmdText1;
                    AddDblParameter(selectCmdLoadBal, "@Balance", bal);
                    AddDblParameter(selectCmdLoadBal, "@DebitAdjustment", debit_adjustment);
                    AddDblParameter(selectCmdLoadBal, "@CreditAdjustment", credit_adjustment);
                    AddCharParameter(selectCmdLoadBal, "@Code", U_StrGrp);
                    selectCmdLoadBal.ExecuteNonQuery();
                }

                //subtract the same amounts from the main nominal
                U_StrCode = U_DataRow["Code"].ToString();

                strSQLCmdText3 = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode"; //select all nominal groups for the given nominal
                strSQLCmdText3 = strSQLCmdText3 + " and ClientID = " + intClientID.ToString();
                strSQLCmdText3 = strSQLCmdText3 + " AND AccountsID = " + intAccountsID.ToString();
                selectCmdLoadBal.CommandText = strSQLCmdText3;
                selectCmdLoadBal.Parameters.Clear();
                AddCharParameter(selectCmdLoadBal, "@NominalCode", U_StrCode);
                ADTBL = new SqlDataAdapter(selectCmdLoadBal);
                U_NomGrp.Clear();
                ADTBL.Fill(U_NomGrp);

                //update new balance for nominal
                selectCmdLoadBal.Parameters.Clear();
                selectCmdLoadBal.CommandText = strSQLCmdText2;
                AddDblParameter(selectCmdLoadBal, "@Balance", -bal);
                AddDblParameter(selectCmdLoadBal, "@DebitAdjustment", -debit_adjustment);
                AddDblParameter(selectCmdLoadBal, "@CreditAdjustment", -credit_adjustment);
                AddCharParameter(selectCmdLoadBal, "@Code", U_StrCode);
                selectCmdLoadBal.ExecuteNonQuery();


                foreach (DataRow U_DataRow1 in U_NomGrp.Rows)
                {
                    U_StrGrp = U_DataRow1["NominalGroup"].ToString();

                    //update new balance for nominal group containing this nominal
                    selectCmdLoadBal.Parameters.Clear();
                    selectCmdLoadBal.CommandText = strSQLCmdText1;
                    AddDblParameter(selectCmdLoadBal, "@Balance", -bal);
                    AddDblParameter(selectCmdLoadBal, "@DebitAdjustment", -debit_adjustment);
                    AddDblParameter(selectCmdLoadBal, "@CreditAdjustment", -credit_adjustment);
                    AddCharParameter(selectCmdLoadBal, "@Code", U_StrGrp);
                    selectCmdLoadBal.ExecuteNonQuery();
                }

            }
            // If no sub-code rows were found, ADTBL is still the first adapter, and the work
            // tables go back exactly as copied.
            ADTBL.Dispose();
            sTranLoadBal.Commit();
            conn.Close();
            conn.Dispose();
            selectCmdLoadBal.Dispose();

            // Reading goes through the shared BriteRel.Conn, opened only if closed; this
            // read closes it again once done.
            string cmdtext = "SELECT * FROM " + tempNomGrpTable;

            SqlCommand cmdLoadGrp = new SqlCommand();
            SqlConnection connLoadGrp = BriteRel.Conn;
            if (BriteRel.Conn.State == ConnectionState.Closed)
                BriteRel.Conn.Open();
            cmdLoadGrp.Connection = connLoadGrp;
            cmdLoadGrp.CommandText = cmdtext;

            FinalRpt_FormPaymentsADTBL = new DataTable();
            // The group table is loaded first, and its position decides the DataSet index that
            // callers use.
            FinalRpt_FormPaymentsADTBL.Load(cmdLoadGrp.ExecuteReader());
            connLoadGrp.Close();
            cmdLoadGrp.Dispose();

            cmdtext = "SELECT * FROM " + tempNomTable;

            SqlCommand cmdLoadGrp1 = new SqlCommand();
            SqlConnection connLoadGrp1 = BriteRel.Conn;
            if (BriteRel.Conn.State == ConnectionState.Closed)
                BriteRel.Conn.Open();
            cmdLoadGrp1.Connection = connLoadGrp1;
            cmdLoadGrp1.CommandText = cmdtext;

            FinalRpt_FormPmtDeductionADTBL = new DataTable();
            FinalRpt_FormPmtDeductionADTBL.Load(cmdLoadGrp1.ExecuteReader());

            
            // Table order matters: index 0 is the nominal groups and index 1 is the nominal codes.
            DS.Tables.Add(FinalRpt_FormPaymentsADTBL);
            DS.Tables.Add(FinalRpt_FormPmtDeductionADTBL);
            //drop the temp tables
            SqlCommand cmdDrop = new SqlCommand();
            SqlConnection connDrop = BriteRel.Conn;
            if (BriteRel.Conn.State == ConnectionState.Closed)
                BriteRel.Conn.Open();


            cmdDrop.Connection = connDrop;

            // Drop errors are swallowed, and the DataSet is returned either way. If a drop fails,
            // that work table stays in the database under its random name.
            try
            {
                U_StrCode = "DROP TABLE " + tempNomTable + ";";
                cmdDrop.CommandText = U_StrCode;
                cmdDrop.ExecuteNonQuery();
                cmdDrop.Parameters.Clear();
                U_StrCode = "DROP TABLE " + tempNomGrpTable + ";";
                cmdDrop.CommandText = U_StrCode;
                cmdDrop.ExecuteNonQuery();
                cmdDrop.Parameters.Clear();

            }
            catch { }
            return DS;
         }

        /// <summary>
        /// Sums DisallowedforTax per nominal code over 'Journal' postings, rounded to whole units,
        /// and adds each total to every nominal group that contains that code. It returns one row
        /// per RAPNominalGroup code (Code, Balance). Groups with no disallowed amounts stay at
        /// zero.
        /// </summary>
        public static DataTable GetDisallowedforTax(int intClntID, int intAccntsID)
        {

            DataTable dtblNCPaid = new DataTable();
            DataTable dtblNomColPaid = new DataTable();
            DataTable dtblNCGrp = new DataTable();
            string U_StrCode = "";
            string GrpCode = "";
            string strSQLCmdText = "";
            double dblAmt = 0;
            double dblNewAmt = 0;



            SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand selectCmdLoadBal = new SqlCommand();
            selectCmdLoadBal.Connection = conn;

            try
            {


                conn.Open();

                strSQLCmdText = "Select NominalCode, Round(Sum(DisallowedforTax),0) as Balance from RAPJournal  Where PostingType = 'Journal' and DisallowedforTax != 0 ";
                strSQLCmdText += " and ClientID = " + intClntID.ToString();
                strSQLCmdText += " and AccountsID = " + intAccntsID.ToString();
                strSQLCmdText += " Group by NominalCode Order by NominalCode";
                selectCmdLoadBal.CommandText = strSQLCmdText;
                // The long timeout applies to the aggregate query. Because the command object is
                // reused, it also covers the later group queries.
                selectCmdLoadBal.CommandTimeout = 600;

                SqlDataAdapter FBD = new SqlDataAdapter(selectCmdLoadBal);
                FBD.Fill(dtblNomColPaid);
                FBD.Dispose();

                // With no disallowed amounts, the method returns dtblNCPaid before it has been
                // filled, so the table has no columns or rows. That is a different shape from a
                // table of zero balances.
                if (dtblNomColPaid.Rows.Count < 1)
                {
                    selectCmdLoadBal.Dispose();
                    conn.Close();
                    conn.Dispose();

                   
                    dtblNCGrp.Rows.Clear();
                    dtblNCGrp.Columns.Clear();

                    try
                    {
                        dtblNCGrp.Dispose();
                    }
                    catch { }

                    return dtblNCPaid;
                }



                // Every group is seeded with a Balance of 0.00 so that amounts can be accumulated
                // into it.
                strSQLCmdText = "Select Code, 0.00 as Balance from RAPNominalGroup Where ClientID = " + intClntID.ToString();
                strSQLCmdText += " and AccountsID = " + intAccntsID.ToString();
                strSQLCmdText += " Order By Code";
                selectCmdLoadBal.CommandText = strSQLCmdText;
                SqlDataAdapter FBD1 = new SqlDataAdapter(selectCmdLoadBal);
                FBD1.Fill(dtblNCPaid);
                FBD1.Dispose();

                foreach (DataRow U_DataRow in dtblNomColPaid.Rows)
                {
                    U_StrCode = U_DataRow["NominalCode"].ToString();
                    dblAmt = Convert.ToDouble(U_DataRow["Balance"]);


                    strSQLCmdText = "Select distinct NominalGroup from RAPNominalDefinition where NominalCode=@NominalCode"; //select all nominal groups for the given nominal
                    strSQLCmdText = strSQLCmdText + " and ClientID = " + intClntID.ToString();
                    strSQLCmdText = strSQLCmdText + " AND AccountsID = " + intAccntsID.ToString();
                    selectCmdLoadBal.CommandText = strSQLCmdText;
                    selectCmdLoadBal.Parameters.Clear();
                    AddCharParameter(selectCmdLoadBal, "@NominalCode", U_StrCode);
                    SqlDataAdapter NomColPaid = new SqlDataAdapter(selectCmdLoadBal);
                    // Both rows and columns are cleared so that each Fill rebuilds the group list
                    // from scratch for the current nominal code.
                    dtblNCGrp.Rows.Clear();
                    dtblNCGrp.Columns.Clear();
                    NomColPaid.Fill(dtblNCGrp);
                    NomColPaid.Dispose();

                    foreach (DataRow U_DataRow1 in dtblNCGrp.Rows)
                    {
                        GrpCode = U_DataRow1["NominalGroup"].ToString();

                        dblNewAmt = 0;


                        // Single quotes in the group code are doubled so the filter string stays
                        // valid, for example A'B becomes A''B. Groups named in
                        // RAPNominalDefinition but missing from RAPNominalGroup match no row and
                        // are skipped. Two nominal codes of 120 and 30 that both map to group G1
                        // leave G1 at 150.
                        foreach (DataRow MyRow in dtblNCPaid.Select("Code='" + GrpCode.Replace("'", "''") + "'"))
                        {
                            dblNewAmt = Convert.ToDouble(MyRow["Balance"]);
                            MyRow.BeginEdit();
                            MyRow.AcceptChanges();
                            MyRow["Balance"] = dblNewAmt + dblAmt;
                            MyRow.EndEdit();

                        }




                    }
                }

                selectCmdLoadBal.Dispose();
                conn.Close();
                conn.Dispose();
                try
                {
                    dtblNCGrp.Dispose();
                }
                catch { }


                return dtblNCPaid;
            }
            catch (Exception err)
            {
                // On any exception, resources are released and the message is shown. dtblNCPaid is
                // then returned with whatever totals were added so far, or with no schema if the
                // failure came before it was filled.
                selectCmdLoadBal.Dispose();
                conn.Close();
                conn.Dispose();
                dtblNCGrp.Rows.Clear();
                dtblNCGrp.Columns.Clear();
                try
                {
                    dtblNCGrp.Dispose();
                }
                catch { }


                RelateMessage.MsgInformation(err.Message);
                return dtblNCPaid;
            }
        }
    }
}
