/*
 * Loads the rows for a client browse grid. FetchSelectedDataOld reads the filter controls and
 * builds one SQL statement. Its UNION joins a header half, with one row per qualifying Individual
 * or Sole Trader client, to a detail half, with one row per accounting year. It runs the statement
 * and turns each returned row into a Record. Before the query it loads two lookup tables once,
 * which are searched in memory for each row instead of querying per row. It reads the form's
 * chkTaxClient box and the BriteRel settings directly, and writes the form fields strStaff,
 * strPeriodTo and strReportSql as a side effect.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frm_ClientBrw : frm_Master
    {
        #region Assambly Files

        #endregion
        #region Global Variables

        #endregion


        #region Procedure
        /// <summary>
        /// Builds one SQL query from the filter controls and turns every returned row into a
        /// Record. The query returns 'Header' rows (one per client) and 'Detail' rows (one per tax
        /// year). strMode "All" means no initial-letter filter, "1" means names starting with a
        /// digit, and any other value is compared with the first character of the name. The records
        /// parameter is passed by reference, so the caller receives the new array.
        /// </summary>
        private void FetchSelectedDataOld(ref Record[] records,
                                      string strMode,
                                      DevExpress.XtraEditors.CheckedListBoxControl objStatus,
                                      DevExpress.XtraEditors.CheckEdit objWithDataSet,
                                      DevExpress.XtraEditors.CheckEdit objWithoutDataSet,
                                      DevExpress.XtraEditors.CheckEdit objCurrentTaxYear,
                                      DevExpress.XtraEditors.CheckEdit objNonTaxClient)
        {
            // Ds receives the whole result set. The adapter Da is created only inside the try
            // block, after the connection is open, and is disposed only on the success path.
            DataTable Ds = new DataTable();
            SqlDataAdapter Da = null;

            string strSQL = "";
            string strStatus = "";
            // intSet counts the status items already added to the filter. The first checked item
            // opens the clause with "where" and each later one is joined with " or ".
            int intSet = 0;

            // Both tables are loaded once, before the main query, and then searched per row with
            // DataTable.Select. Header rows read dates and numbers from dtTaxYear, and detail rows
            // read tax and CGT figures from dtCGT.
            DataTable dtTaxYear = RelateFunctions.FillMAXYearDetails();
            DataTable dtCGT = RelateFunctions.FillCGTDetails();

            string strSQLORClient = "";

            intSet = 0;
            // Builds a status filter from the checked items. For example, checking "A" and "B"
            // gives "where status='A' or status='B'", which later becomes the WHERE clause of a
            // subquery on PTAXAccountingYear.
            for (int i = 0; i <= objStatus.Items.Count - 1; i++)
            {
                if (objStatus.GetItemChecked(i))
                {
                    // A checked "All" item clears any statuses already collected and stops the
                    // loop, so "All" wins even when other items are also checked.
                    if (objStatus.GetDisplayItemValue(i).ToString() == "All")
                    {
                        strSQLORClient = "";
                        break;
                    }
                    else
                    {
                        if (intSet == 0)
                        {
                            // Single quotes in the item text are doubled, so a status such as
                            // O'Neill becomes 'O''Neill' in the SQL literal.
                            strSQLORClient = "where status='" + objStatus.GetDisplayItemValue(i).ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            strSQLORClient = strSQLORClient + " or status='" + objStatus.GetDisplayItemValue(i).ToString().Replace("'", "''") + "'";
                        }
                        intSet++;
                    }
                }
            }

            // intYear is the previous calendar year. If the current year is N, the year filters
            // below match N-1.
            var intYear = DateTime.Now.Year - 1;

            // The two branches build the same two-part query. The else branch adds an
            // initial-letter condition to both halves and orders the result differently.
            if (strMode == "All")
            {
                // The header and detail SELECT lists must have the same number of columns in the
                // same order for the UNION to work. Each half fills the other's columns with '' or
                // 0 placeholders, so a column added to one half needs a matching placeholder in
                // the other.
                strSQL = "SELECT Distinct (ppsnself),'Header' AS RowType, Client.Code, Client.Phone1 AS Phone,Client.Email1 AS Email,Client.ID, 0 AS PTaxYearID, CASE WHEN(EntityType.[description]='Sole Trader') THEN (Client.Code+'   '+Client.PersonalName) ELSE (Client.Code+'   '+Name.Name) END as Name, '' as PeriodFrom,'' AS PeriodTo, '' AS Status, '' AS Staff, '' AS DateFinalised, CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, '' as EntityType, EntityType.[description] as DriveEntityType,client.PTAXClient as PTAXClient,'' as CheckOut,'' as lastchangedon, P.name as Partner,M.name as Manager,L.Name as LeadStaff, ";
                strSQL = strSQL + "'' as NotificationNO,'' AS SubmissionDate,Address.Addr11 AS Address,Client.FileAs ";
                strSQL = strSQL + " ,B.Description as BusinessType , O.Description as Office , D.Description as Department ";
                strSQL = strSQL + "FROM Client Inner join Name on Client.NameID = Name.ID Inner join EntityType on client.EntityTypeID = EntityType.ID Left join PTaxPersonalInfo on PTaxPersonalInfo.ClientID = Client.ID ";
                // Staff, address, business type, office and department are left joins, so a client
                // with no partner, manager, lead staff or address still gets a header row with
                // nulls in those columns.
                strSQL = strSQL + "Left join staff P on P.id in (client.PTAXPartnerid) ";
                strSQL = strSQL + "Left join staff as M on M.id in (client.PTAXManagerid) ";
                strSQL = strSQL + "Left join staff as L on L.id in (client.PTAXLeadStaffid) ";
                strSQL = strSQL + "Left Join Address on Address.id in (client.AddrID) ";
                strSQL = strSQL + "Left join BusinessType as B on  Client.BusinessTypeID = B.ID ";
                strSQL = strSQL + "Left join Office as O on Client.OfficeID = O.ID ";
                strSQL = strSQL + "Left join Department D on Client.DeptID = D.ID ";
                // The ClientStatus join has to be emitted before the WHERE text. It pairs with the
                // closed-client condition appended further down under the same setting.
                if (BriteRel.HideClosedClients)
                {
                    strSQL = strSQL + "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                }
                // Accepts the entity types named Individual or Sole Trader, and any entity type
                // whose copyofid points to one of them.
                strSQL = strSQL + "WHERE EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) AND Client.ClientType='Client'  ";
                // chkTaxClient is the form's own control, read directly rather than passed in. A
                // client with a null PTAXClient counts as a tax client here.
                if (chkTaxClient.Checked)
                {
                    strSQL = strSQL + "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
                }
                // Keeps only clients that have at least one accounting year with a checked status,
                // for example "and client.id in (select clientid from PTAXAccountingYear where
                // status='A' or status='B')".
                if (strSQLORClient != "")
                {
                    strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear ";
                    strSQL = strSQL + strSQLORClient.Trim();
                    strSQL = strSQL + ")";
                }
                // In the header half, "with data set" takes precedence over "without data set"
                // because of the else-if. With the current-year box ticked, a client needs a year
                // whose periodfrom falls in intYear.
                if (objWithDataSet.Checked)
                {
                    if (objCurrentTaxYear.Checked)
                    {
                        if (strSQLORClient == "")
                        {
                            strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear where year(periodfrom) = " + intYear + @")";
                        }
                        else
                        {
                            // The status string starts with "where". Changing it to "and (...)" lets it
                            // follow the year condition inside the same subquery. Note that every
                            // occurrence of "where" is replaced, including any inside a status
                            // text.
                            var strSQLORClientPD = strSQLORClient.Replace("where", "and (") + ")";
                            strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear where year(periodfrom) = " + intYear + " " + strSQLORClientPD + @")";
                        }
                    }
                    else
                    {
                        // Without the current-year box, any accounting year at all qualifies the
                        // client.
                        strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear )";
                    }
                }
                else if (objWithoutDataSet.Checked)
                {
                    // Keeps two kinds of client: those marked PTAXClient='Yes' that have no
                    // accounting year, and those that have accounting years but none whose
                    // periodto falls in intYear.
                    strSQL = strSQL + " and ((client.PTAXClient='Yes' and client.id not in (select distinct clientid from ptaxaccountingyear)) ";
                    strSQL = strSQL + " or (client.id in (select distinct clientid from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear where year(periodto) = " + intYear + " ) )))";
                }
                // This condition is ANDed with the earlier ones. If "with data set" is also
                // ticked, the two exclude each other and no header row passes.
                if (objNonTaxClient.Checked)
                {
                    strSQL = strSQL + " and client.PTAXClient='No' and client.id not in (select distinct clientid from ptaxaccountingyear) ";
                }
                if (BriteRel.HideClosedClients)
                {
                    // The IS NULL test keeps clients whose status row is missing or has no
                    // description, because the join is a left join.
                    strSQL = strSQL + "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
                }
                // UNION, not UNION ALL, so identical rows are merged within and across the two
                // halves.
                strSQL = strSQL + "UNION ";
                // The detail half returns one row per accounting year. Name holds the year's
                // PTAXDescription, and the client-level columns are left blank.
                strSQL = strSQL + " SELECT '' as ppsnself,'Detail' AS RowType,  Client.Code, '' AS Phone,'' As Email,Client.ID,PTAXAccountingYear.PTaxYearID, PTAXDescription AS Name,PeriodFrom,  PeriodTo, ";
                strSQL = strSQL + " PTAXAccountingYear.Status , Staff, DateFinalised, CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, EntityType.[description] as EntityType, ";
                strSQL = strSQL + " EntityType.[description] as DriveEntityType, '' as PTAXClient, CheckOut, PTAXAccountingYear.lastchangedon,'' as Partner,'' as Manager,'' as LeadStaff, ";
                strSQL = strSQL + " PTAXAccountingYear.NotificationNO,PTAXAccountingYear.SubmissionDate,'' AS Address,'' as FileAs ,''  as BusinessType , '' as Office , '' as Department FROM Client Inner join Name on Client.NameID = Name.ID ";
                strSQL = strSQL + " Inner join EntityType on client.EntityTypeID = EntityType.ID Inner join PTAXAccountingYear on Client.ID = PTAXAccountingYear.ClientID ";
                // The year test is appended to the ON clause of the inner join to
                // PTAXAccountingYear. Only years whose periodfrom falls in intYear join, which
                // drops the other years just as a WHERE test would.
                if (objCurrentTaxYear.Checked)
                {
                    strSQL = strSQL + " and year(periodfrom) = " + intYear;
                }
                // Personal info is matched per client and per tax year. Because it is a left join,
                // years without a personal info row are still returned.
                strSQL = strSQL + " Left join PTAXPersonalInfo on PTAXPersonalInfo.ClientID = PTAXAccountingYear.ClientID and PTAXPersonalInfo.PTaxYearID = PTAXAccountingYear.PTaxYearID ";
                if (BriteRel.HideClosedClients)
                {
                    strSQL = strSQL + "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                }
                strSQL = strSQL + " WHERE  Client.ClientType='Client'  and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) ";
                if (chkTaxClient.Checked)
                {
                    strSQL = strSQL + "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
                }
                if (strSQLORClient != "")
                {
                    strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear ";
                    strSQL = strSQL + strSQLORClient.Trim();
                    strSQL = strSQL + ")";
                }
                // The detail half does not check "with data set". The inner join to
                // PTAXAccountingYear already requires the client to have at least one year.
                if (objWithoutDataSet.Checked)
                {
                    strSQL = strSQL + " and ((client.PTAXClient='Yes' and client.id not in (select distinct clientid from ptaxaccountingyear)) ";
                    strSQL = strSQL + " or (client.id in (select distinct clientid from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear where year(periodto) = " + intYear + " ) )))";
                }
                if (objNonTaxClient.Checked)
                {
                    strSQL = strSQL + " and client.PTAXClient='No' and client.id not in (select distinct clientid from ptaxaccountingyear) ";
                }
                if (BriteRel.HideClosedClients)
                {
                    strSQL = strSQL + "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
                }
                // 'Header' sorts after 'Detail' in ascending order, so RowType desc puts each
                // client's header row ahead of its year rows, which then follow in PeriodFrom
                // order.
                strSQL = strSQL + " ORDER BY Client.Code,RowType desc , PeriodFrom ";
            }
            else
            {
                // Same header half as the "All" branch, plus the initial-letter condition below.
                strSQL = "SELECT Distinct (ppsnself),'Header' AS RowType, Client.Code, Client.Phone1 AS Phone,Client.Email1 AS Email,Client.ID, 0 AS PTaxYearID, CASE WHEN(EntityType.[description]='Sole Trader') THEN (Client.Code+'   '+Client.PersonalName) ELSE (Client.Code+'   '+Name.Name) END as Name, '' as PeriodFrom,'' AS PeriodTo, '' AS Status, '' AS Staff, '' AS DateFinalised, CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, '' as EntityType, EntityType.[description] as DriveEntityType,client.PTAXClient as PTAXClient,'' as CheckOut, '' as lastchangedon, P.name as Partner,M.name as Manager,L.Name as LeadStaff, ";
                strSQL = strSQL + "'' as NotificationNO,'' AS SubmissionDate,Address.Addr11 As Address,Client.FileAs ";
                strSQL = strSQL + " ,B.Description as BusinessType , O.Description as Office , D.Description as Department ";
                strSQL = strSQL + "FROM Client Inner join Name on Client.NameID = Name.ID Inner join EntityType on client.EntityTypeID = EntityType.ID Left join PTaxPersonalInfo on PTaxPersonalInfo.ClientID = Client.ID ";
                strSQL = strSQL + "Left join staff P on P.id in (client.PTAXPartnerid) ";
                strSQL = strSQL + "Left join staff as M on M.id in (client.PTAXManagerid) ";
                strSQL = strSQL + "Left join staff as L on L.id in (client.PTAXLeadStaffid) ";
                strSQL = strSQL + "Left Join Address on Address.id in (client.AddrID) ";
                strSQL = strSQL + "Left join BusinessType as B on  Client.BusinessTypeID = B.ID ";
                strSQL = strSQL + "Left join Office as O on Client.OfficeID = O.ID ";
                strSQL = strSQL + "Left join Department D on Client.DeptID = D.ID ";
                if (BriteRel.HideClosedClients)
                {
                    strSQL = strSQL + "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                }
                strSQL = strSQL + "WHERE EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) AND Client.ClientType='Client'  ";
                if (chkTaxClient.Checked)
                {
                    strSQL = strSQL + "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
                }
                // Compares the first character of the sole trader's personal name, or otherwise of
                // Name.Name, with strMode. For example, "B" keeps names starting with B, and a
                // null strMode is treated as an empty string.
                if (strMode != "1")
                {
                    strSQL = strSQL + "AND SUBSTRING(CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1)= '" + (strMode ?? "").Replace("'", "''") + "' ";
                }
                else
                {
                    // Mode "1" keeps names whose first character is one of the ten digits.
                    strSQL = strSQL + "AND SUBSTRING(CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1) in ('0','1','2','3','4','5','6','7','8','9')";
                }
                if (strSQLORClient != "")
                {
                    strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear ";
                    strSQL = strSQL + strSQLORClient.Trim();
                    strSQL = strSQL + ")";
                }
                // In this branch, with the current-year box ticked and statuses also selected, the
                // year and status conditions share one subquery in the header half.
                if (objWithDataSet.Checked)
                {
                    if (objCurrentTaxYear.Checked)
                    {
                        if (strSQLORClient == "")
                        {
                            strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear where year(periodfrom) = " + intYear + @")";
                        }
                        else
                        {
                            var strSQLORClientPD = strSQLORClient.Replace("where", "and (") + ")";
                            strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear where year(periodfrom) = " + intYear + " " + strSQLORClientPD + @")";
                        }
                    }
                    else
                    {
                        strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear )";
                    }
                }
                else if (objWithoutDataSet.Checked)
                {
                    // Same "without data set" rule as in the "All" branch. It is skipped when
                    // "with data set" is ticked.
                    strSQL = strSQL + " and ((client.PTAXClient='Yes' and client.id not in (select distinct clientid from ptaxaccountingyear) )";
                    strSQL = strSQL + " or (client.id in (select distinct clientid from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear where year(periodto) = " + intYear + " ) )))";
                }
                if (objNonTaxClient.Checked)
                {
                    strSQL = strSQL + " and client.PTAXClient='No' and client.id not in (select distinct clientid from ptaxaccountingyear) ";
                }
                if (BriteRel.HideClosedClients)
                {
                    strSQL = strSQL + "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
                }
                strSQL = strSQL + "UNION ";
                strSQL = strSQL + "SELECT '' as ppsnself,'Detail' AS RowType,  Client.Code, '' AS Phone,'' AS Email,Client.ID,PTAXAccountingYear.PTaxYearID, PTAXDescription AS Name,PeriodFrom, ";
                strSQL = strSQL + " PeriodTo,  PTAXAccountingYear.Status , Staff, DateFinalised, CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, EntityType.[description] as EntityType, EntityType.[description] as DriveEntityType, '' as PTAXClient, CheckOut, PTAXAccountingYear.lastchangedon,'' as Partner,'' as Manager,'' as LeadStaff,";
                strSQL = strSQL + "PTAXAccountingYear.NotificationNO,PTAXAccountingYear.SubmissionDate , '' AS Address,'' as FileAs ,''  as BusinessType , '' as Office , '' as Department ";
                // In this branch the detail half inner joins PTAXPersonalInfo on ClientID alone.
                // Years of clients with no personal info row are dropped, unlike the left join in
                // the "All" branch.
                strSQL = strSQL + "FROM Client inner join PTAXAccountingYear on Client.ID = PTAXAccountingYear.ClientID ";
                strSQL = strSQL + "inner join Name on Client.NameID = Name.ID ";
                strSQL = strSQL + "inner join EntityType on client.EntityTypeID = EntityType.ID ";
                strSQL = strSQL + "inner join PTAXPersonalInfo on Client.ID = PTAXPersonalInfo.ClientID  ";
                if (objCurrentTaxYear.Checked)
                {
                    // Here the year test follows the PTAXPersonalInfo join, so it ends up in that
                    // join's ON clause. Because the join is an inner join, it still removes years
                    // whose periodfrom is not in intYear.
                    strSQL = strSQL + " and year(periodfrom) = " + intYear;
                }
                if (BriteRel.HideClosedClients)
                {
                    strSQL = strSQL + "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                }
                strSQL = strSQL + " WHERE Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) ";
                if (chkTaxClient.Checked)
                {
                    strSQL = strSQL + "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
                }
                if (strMode != "1")
                {
                    strSQL = strSQL + "AND SUBSTRING(CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1)= '" + (strMode ?? "").Replace("'", "''") + "' ";
                }
                else
                {
                    strSQL = strSQL + "AND SUBSTRING(CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1) in ('0','1','2','3','4','5','6','7','8','9')";
                }
                if (strSQLORClient != "")
                {
                    strSQL = strSQL + " and client.id in (select clientid from PTAXAccountingYear ";
                    strSQL = strSQL + strSQLORClient.Trim();
                    strSQL = strSQL + ")";
                }
                if (objWithoutDataSet.Checked)
                {
                    strSQL = strSQL + " and ((client.PTAXClient='Yes' and client.id not in (select distinct clientid from ptaxaccountingyear) )";
                    strSQL = strSQL + " or (client.id in (select distinct clientid from ptaxaccountingyear where clientid not in (select clientid from ptaxaccountingyear where year(periodto) = " + intYear + " ) )))";
                }
                if (objNonTaxClient.Checked)
                {
                    strSQL = strSQL + " and client.PTAXClient='No' and client.id not in (select distinct clientid from ptaxaccountingyear) ";
                }
                if (BriteRel.HideClosedClients)
                {
                    strSQL = strSQL + "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
                }
                // Unlike the "All" branch, this ordering has no RowType key. Header and detail
                // rows of one client are ordered by periodfrom alone.
                strSQL = strSQL + "ORDER BY Client.Code, periodfrom ";
            }

            // The connection string comes from BriteRel. CommandTimeout is in seconds, so a
            // long-running query is allowed 3000 seconds.
            SqlConnection Conn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand Cmd = new SqlCommand(strSQL, Conn);

            Cmd.CommandTimeout = 3000;

            try
            {
                // The connection is opened explicitly and closed right after Fill. The mapping
                // loop below then works only on the in-memory table.
                Conn.Open();
                Ds.Clear();
                Da = new SqlDataAdapter(Cmd);
                Da.Fill(Ds);
                Conn.Close();

                int intCount = 0;
                int intClientID = 0;
                string strPeriodFrom;
                string strLastChangedOn = "";
                string strNotificationNo = "";
                string strSubmissionDate = "";
                string strCheckOut = "";
                string strPhone = "";
                string strEmail = "";
                string strAddress = "";

                double dblPrelimTaxPaid = 0;
                double dblPrevYearTaxLiability = 0;
                double dblCurrYearTaxLiability = 0;
                double dblBalance = 0;
                double dblCGT1Liability = 0;
                double dblCGT1Paid = 0;
                double dblCGT1Balance = 0;
                double dblCGT2Liability = 0;
                double dblCGT2Paid = 0;
                double dblCGT2Balance = 0;
                string strFileAs = "";
                string strBusType = "";
                string strOffice = "";
                string strDept = "";
                string strTaxPayableRefund = "";


                // The array is sized to the returned row count and filled by intCount in row
                // order. This gives exactly one Record per row, with header rows already placed
                // before their years by the ORDER BY.
                records = new Record[Ds.Rows.Count];
                foreach (DataRow dr in Ds.Rows)
                {
                    try
                    {
                        // A blank or null PeriodFrom makes the date conversion throw, and the
                        // catch turns that into an empty string. Header rows therefore end up with
                        // "" here whenever their '' value fails to convert.
                        strPeriodFrom = RelateFunctions.ConvertDateToString(System.Convert.ToDateTime(dr["PeriodFrom"].ToString()));
                    }
                    catch
                    {
                        strPeriodFrom = "";
                    }
                    // strStaff and strPeriodTo are form fields, not locals. They are overwritten
                    // for every row and keep the last row's values after the loop.
                    strStaff = dr["Staff"].ToString().Trim();

                    try
                    {
                        strPeriodTo = RelateFunctions.ConvertDateToString(System.Convert.ToDateTime(dr["PeriodTo"].ToString()));
                    }
                    catch
                    {
                        strPeriodTo = "";
                    }
                    try
                    {
                        strStatus = dr["Status"].ToString();
                    }
                    catch
                    {
                        strStatus = "";
                    }
                    try
                    {
                        strPhone = dr["Phone"].ToString();
                    }
                    catch
                    {
                        strPhone = "";
                    }
                    try
                    {
                        strEmail = dr["Email"].ToString();
                    }
                    catch
                    {
                        strEmail = "";
                    }
                    try
                    {
                        strAddress = dr["Address"].ToString();
                    }
                    catch
                    {
                        strAddress = "";
                    }
                    try
                    {
                        strCheckOut = dr["CheckOut"].ToString();
                    }
                    catch
                    {
                        strCheckOut = "";
                    }
                    // Header rows carry '' for Status and CheckOut in the query. Both values are
                    // replaced by per-client calls to GetStatus and GetCheckOut, so each header
                    // row costs two extra calls.
                    if (dr["RowType"].ToString().Trim() == "Header")
                    {
                        strStatus = GetStatus(SetIntegerValue(dr["ID"]));
                        strCheckOut = GetCheckOut(SetIntegerValue(dr["ID"]));
                    }
                    // Both row types carry Client.ID, so intClientID links each year row to its
                    // client header.
                    intClientID = SetIntegerValue(dr["ID"]);
                    if (strStatus.Trim() != "")
                    {
                        strStatus = strStatus.Trim();
                    }
                    if (dr["RowType"].ToString().Trim() == "Header")
                    {
                        try
                        {
                            // Uses a filter such as "ClientID = 57" and takes the first matching
                            // row. If nothing matches, or the lookup throws, the three values fall
                            // back to empty strings.
                            var drSelect = dtTaxYear.Select("ClientID = " + intClientID);
                            if (drSelect.Length > 0)
                            {
                                strLastChangedOn = drSelect[0]["LastChangedOn"].ToString();
                                strSubmissionDate = drSelect[0]["SubmissionDate"].ToString();
                                strNotificationNo = drSelect[0]["NotificationNo"].ToString();
                                drSelect = null;
                            }
                            else
                            {
                                strLastChangedOn = "";
                                strSubmissionDate = "";
                                strNotificationNo = "";
                            }
                        }
                        catch
                        {
                            strLastChangedOn = "";
                            strSubmissionDate = "";
                            strNotificationNo = "";
                        }
                    }
                    else
                    {
                        // Detail rows take these three values from their own accounting-year row
                        // instead of the lookup table.
                        strLastChangedOn = dr["lastchangedon"].ToString();
                        strSubmissionDate = dr["SubmissionDate"].ToString();
                        strNotificationNo = dr["NotificationNO"].ToString();
                    }

                    try
                    {
                        strFileAs = dr["FileAs"].ToString().Trim();
                    }
                    catch
                    {
                        strFileAs = "";
                    }
                    try
                    {
                        strBusType = dr["BusinessType"].ToString().Trim();
                    }
                    catch
                    {
                        strBusType = "";
                    }
                    try
                    {
                        strOffice = dr["Office"].ToString().Trim();
                    }
                    catch
                    {
                        strOffice = "";
                    }
                    try
                    {
                        strDept = dr["Department"].ToString().Trim();
                    }
                    catch
                    {
                        strDept = "";
                    }
                    #region Load Tax Details
                    // The amounts are reset for every row. Header rows, and detail rows with no
                    // match in dtCGT, are therefore passed as zeros rather than keeping the
                    // previous row's figures.
                    dblPrelimTaxPaid = 0;
                    dblPrevYearTaxLiability = 0;
                    dblCurrYearTaxLiability = 0;
                    dblBalance = 0;
                    dblCGT1Liability = 0;
                    dblCGT1Paid = 0;
                    dblCGT1Balance = 0;
                    dblCGT2Liability = 0;
                    dblCGT2Paid = 0;
                    dblCGT2Balance = 0;
                    if (dr["RowType"].ToString().Trim() == "Detail")
                    {
                        try
                        {
                            // Finds the figures for one client and year with a filter such as
                            // "ClientID = 57 And PTaxYearID = 3", and takes the first match.
                            var drSelect = dtCGT.Select("ClientID = " + SetIntegerValue(intClientID) + " And PTaxYearID = " + SetIntegerValue(dr["PTaxYearID"].ToString()));
                            if (drSelect.Length > 0)
                            {
                                dblPrelimTaxPaid = SetDoubleValue(drSelect[0]["PrelimTaxPaid"].ToString());
                                dblPrevYearTaxLiability = SetDoubleValue(drSelect[0]["PrevTaxLib"].ToString());
                                dblCurrYearTaxLiability = SetDoubleValue(drSelect[0]["CurrTaxLib"].ToString());
                                dblBalance = SetDoubleValue(drSelect[0]["BalDue"].ToString());
                                dblCGT1Liability = SetDoubleValue(drSelect[0]["CGT1Liability"].ToString());
                                dblCGT1Paid = SetDoubleValue(drSelect[0]["CGT1Paid"].ToString());
                                dblCGT1Balance = SetDoubleValue(drSelect[0]["CGT1Balance"].ToString());
                                dblCGT2Liability = SetDoubleValue(drSelect[0]["CGT2Liability"].ToString());
                                dblCGT2Paid = SetDoubleValue(drSelect[0]["CGT2Paid"].ToString());
                                dblCGT2Balance = SetDoubleValue(drSelect[0]["CGT2Balance"].ToString());
                                drSelect = null;
                            }
                        }
                        catch
                        {
                            dblPrelimTaxPaid = 0;
                            dblPrevYearTaxLiability = 0;
                            dblCurrYearTaxLiability = 0;
                            dblBalance = 0;
                            dblCGT1Liability = 0;
                            dblCGT1Paid = 0;
                            dblCGT1Balance = 0;
                            dblCGT2Liability = 0;
                            dblCGT2Paid = 0;
                            dblCGT2Balance = 0;
                        }
                    }
                    #endregion
                    // The arguments are positional and must follow the Record constructor's
                    // parameter order. Note that PeriodTo comes before PeriodFrom, so reordering
                    // any of them silently swaps fields.
                    records[intCount] = new Record(
                                                    dr["RowType"].ToString().Trim(),
                                                    dr["Name"].ToString().Trim(),
                                                    strPeriodTo,
                                                    strStatus.Trim(),
                                                    dr["ppsnself"].ToString().Trim(),
                                                    strLastChangedOn,
                                                    strStaff,
                                                    dr["DateFinalised"].ToString().Trim(),
                                                    dr["ClientName"].ToString().Trim(),
                                                    strPhone,
                                                    strEmail,
                                                    strAddress,
                                                    intClientID,
                                                    SetIntegerValue(dr["PTaxYearID"]),
                                                    strPeriodFrom.Trim(),
                                                    dr["EntityType"].ToString().Trim(),
                                                    dr["DriveEntityType"].ToString().Trim(),
                                                    dr["PTAXClient"].ToString().Trim(),
                                                    dr["Partner"].ToString().Trim(),
                                                    dr["Manager"].ToString().Trim(),
                                                    dr["LeadStaff"].ToString().Trim(),
                                                    strNotificationNo,
                                                    strSubmissionDate,
                                                    strCheckOut,
                                                    dblPrelimTaxPaid,
                                                    dblPrevYearTaxLiability,
                                                    dblCurrYearTaxLiability,
                                                    dblBalance,
                                                    dblCGT1Liability,
                                                    dblCGT1Paid,
                                                    dblCGT1Balance,
                                                    dblCGT2Liability,
                                                    dblCGT2Paid,
                                                    dblCGT2Balance,
                                                    strFileAs,
                                                    strBusType,
                                                    strOffice,
                                                    strDept,
                                                    strTaxPayableRefund
                                                 );

                    intCount = intCount + 1;
                }

                // This cleanup runs only on the success path.
                Ds.Clear();
                Da.Dispose();
                Conn.Close(); ;
                Cmd.Dispose();

                // strReportSql is updated only after a successful run. If the query fails it keeps
                // the text of the previous statement.
                strReportSql = strSQL;
            }
            catch (SqlException SqlexceptErr)
            {
                // Only SqlException is caught. Because the new array is assigned only after Fill
                // returns, a failed query leaves records holding whatever the caller passed in.
                // Other exception types propagate to the caller.
                grd_Client.CancelUpdate();
                RelateMessage.MsgError(SqlexceptErr.Message);
            }
        }
        #endregion
    }
}
