/*
 * Builds the record list behind the client browser and handles the actions around it.
 * FetchClientData runs a UNION query that returns one 'Header' row per client and one 'Detail' row
 * per tax year. The query is narrowed by a mode: "All", "1" for names starting with a digit, or a
 * single first letter. It then turns each row into a Record, adding values from the preloaded
 * status, max-year and CGT tables. The alphabet buttons choose the mode through btn_A_Click and
 * SearchClients. The status helpers and FetchClientData all write the shared strStaff and
 * strPeriodTo members, so those hold whatever the last writer left there.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Personal_TAX
{
	public partial class frm_ClientBrw : Personal_TAX.frm_Master
	{
        /// <summary>
        /// Returns the status of the client's latest year (largest PeriodTo) by querying the
        /// database directly. It also sets strStaff and strPeriodTo. Any error is swallowed and
        /// gives "".
        /// </summary>
        private string GetStatusOld(int Client)
        {
            // str starts empty, so any exception before a row is read makes the method return "".
            // In that case strStaff and strPeriodTo are not touched and keep the values an earlier
            // call left in them.
            string str;
            str = "";
            try
            {
                // The subquery takes the largest periodto for the client. If two years share that
                // date, both rows come back. Only the first row the reader returns is used, and
                // the server decides which one that is.
                string strSql;
                // PTAXAccountingYear is cross-joined with client only to confirm that the client
                // exists. Both sides are fixed to the same ID, so at most the rows for that one
                // client come back.
                strSql = "select P.Staff, P.status, P.PeriodTo  from client, PTAXAccountingYear as P  where P.clientid=" + Client.ToString() + " and client.id=" + Client.ToString() + " and periodto=(select max(periodto) from PTAXAccountingYear P, client where P.clientid=" + Client.ToString() + " and client.id=" + Client.ToString() + ")";
                // The reader is declared as null and only assigned after the command runs. Close
                // is reached only when every earlier step in the try block succeeds.
                SqlDataReader objSqlReader = null;
                SqlConnection objSqlCon = new SqlConnection(BriteRel.ConnectionString);
                objSqlCon.Open();
                SqlCommand objSqlCmd = new SqlCommand(strSql, objSqlCon);
                objSqlReader = objSqlCmd.ExecuteReader();
                // Read returns false when the client has no PTAXAccountingYear rows or no matching
                // client row. Both cases blank all three outputs through the else branch below.
                if (objSqlReader.Read())
                {
                    // ToString on a DBNull status gives "". A year whose status is NULL therefore
                    // looks the same to callers as a client with no years.
                    str = objSqlReader["status"].ToString();
                    strStaff = objSqlReader["Staff"].ToString();
                    try
                    {
                        // PeriodTo goes through ToString and back to a DateTime. A NULL column
                        // becomes "", Convert.ToDateTime("") throws a FormatException, and the
                        // catch turns that into "" instead of failing the whole lookup.
                        strPeriodTo = RelateFunctions.ConvertDateToString(Convert.ToDateTime(objSqlReader["PeriodTo"].ToString()));
                    }
                    catch
                    {
                        strPeriodTo = "";
                    }
                }
                else
                {
                    // The three outputs are cleared together, so callers never see a status with
                    // staff or period left over from another client.
                    str = "";
                    strStaff = "";
                    strPeriodTo = "";
                }
                objSqlReader.Close();
                objSqlCon.Close();
            }
            catch
            {
            }
            // The return value is the status text as stored, untrimmed. Callers such as
            // FetchClientData trim it themselves.
            return str;
        }

        /// <summary>
        /// Looks up the status in the preloaded dtblStatus instead of the database. If several rows
        /// match, the last one wins. With no match it returns "" and clears strStaff and
        /// strPeriodTo.
        /// </summary>
        private string GetStatus(int Client)
        {
            // All three outputs are reset before the lookup. A client with no row in dtblStatus
            // then gets blanks instead of the staff and period of the client handled before it.
            string str;
            str = "";
            strStaff = "";
            strPeriodTo = "";
            DataRow[] arrFoundRows;
            // Client is an int, so the filter is always a plain number comparison. For example,
            // Client 42 gives "ClientID=42". dtblStatus must already be filled with a ClientID
            // column before this is called.
            arrFoundRows = dtblStatus.Select("ClientID=" + Client.ToString());
            // Each pass overwrites all three values. If rows A then B match, the method returns
            // B's status and leaves B's staff and period in the members.
            foreach (DataRow dr in arrFoundRows)
            {
                str = dr["Status"].ToString();
                strStaff = dr["Staff"].ToString();
                try
                {
                    // A blank or unparsable PeriodTo only clears strPeriodTo for this row. Status
                    // and staff from the same row are still kept.
                    strPeriodTo = RelateFunctions.ConvertDateToString(Convert.ToDateTime(dr["PeriodTo"].ToString()));
                }
                catch
                {
                    strPeriodTo = "";
                }
            }
            return str;
        }

        /// <summary>
        /// Same lookup as GetStatus, but returns the CheckOut column. It also overwrites strStaff
        /// and strPeriodTo.
        /// </summary>
        private string GetCheckOut(int Client)
        {
            // The resets work as in GetStatus. Because this runs right after GetStatus for header
            // rows, it is this call's values that finally stay in strStaff and strPeriodTo.
            string str;
            str = "";
            strStaff = "";
            strPeriodTo = "";
            DataRow[] arrFoundRows;
            arrFoundRows = dtblStatus.Select("ClientID=" + Client.ToString());
            foreach (DataRow dr in arrFoundRows)
            {
                // CheckOut is read as text. A DBNull cell gives "", so an empty CheckOut and a
                // missing row look alike to the caller.
                str = dr["CheckOut"].ToString();
                strStaff = dr["Staff"].ToString();
                try
                {
                    strPeriodTo = RelateFunctions.ConvertDateToString(Convert.ToDateTime(dr["PeriodTo"].ToString()));
                }
                catch
                {
                    strPeriodTo = "";
                }
            }
            return str;
        }

        private void FetchClientData(ref Record[] records, string strMode)
		{
			// The rows are filled into dataTable1 and copied into Record objects. The table is
			// cleared once the copy is finished.
			DataTable dataTable1 = new DataTable();
			SqlDataAdapter sqlDataAdapter1 = null;
			string strSQL2 = "";
                        // The CGT figures and the max-year details are loaded once per call. The
                        // row loop then looks them up with in-memory Select calls instead of
                        // running a query for each row.
                        DataTable dtblCGT = RelateFunctions.FillCGTDetails();

                        DataTable dtblMaxYearDetails = RelateFunctions.FillMAXYearDetails();
                        

                        // The test is case-sensitive. A mode of "all" would take the else branch
                        // and be sent as @FirstLetter, so callers must pass "All" exactly.
                        if(strMode == "All")
			{
                                // Mode "All" builds a UNION of one 'Header' row per client and one
                                // 'Detail' row per tax year, with no filter on the first letter.
                                // The else branch repeats this query and adds the letter or digit
                                // filter to both halves.
                                strSQL2 = "SELECT Distinct (ppsnself),'Header' AS RowType, Client.Code, Client.Phone1 " + 
				          "AS Phone,Client.Email1 AS Email,Client.ID, 0 AS PTaxYearID, " +
				          "CASE WHEN(EntityType.[description]='Sole Trader') THEN (Client.Code+'   '+Client.PersonalName) ELSE (Client.Code+'   '+Name.Name) END as Name, "+
						  "'' as PeriodFrom,'' AS PeriodTo, '' AS Status, '' AS Staff, " +
						  "'' AS DateFinalised, "+
						  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, "+
						  "'' as EntityType, " +
						  "EntityType.[description] as DriveEntityType,client.PTAXClient as PTAXClient,'' as CheckOut,'' as lastchangedon, " +
				          "P.name as Partner,M.name as Manager,L.Name as LeadStaff, ";
                                               // In this branch the header FileAs is always ''. The
                                               // letter branch selects Client.FileAs instead, so
                                               // FileAs is only filled when a letter or digit mode
                                               // is used.
                                               strSQL2 += "'' as NotificationNO,'' AS SubmissionDate, Address.Addr11 AS Address,'' as FileAs ";
                                                // These four descriptions are filled only on header
                                                // rows. The detail half selects '' for them, so a
                                                // year row never carries office or department text.
                                                strSQL2 += " ,B.Description as BusinessType , O.Description as Office , D.Description as Department , SC.Description as ClientStatus ";
                                                // DISTINCT covers the whole select list, not only
                                                // ppsnself. A client whose PTaxPersonalInfo rows
                                                // hold different ppsnself values therefore gets one
                                                // header row for each distinct value.
                                                strSQL2 += "FROM Client Inner join Name on Client.NameID = Name.ID Inner " +
                                                "join EntityType on client.EntityTypeID = EntityType.ID Left join " +
				          "PTaxPersonalInfo on PTaxPersonalInfo.ClientID = Client.ID ";
                                                // "P.id in (client.PTAXPartnerid)" with one column
                                                // works like an equality test. Being a left join, a
                                                // client with no partner keeps its header row with a
                                                // NULL Partner.
                                                strSQL2 += "Left join staff P on P.id in (client.PTAXPartnerid) ";
                                                strSQL2 += "Left join staff as M on M.id in (client.PTAXManagerid) ";
                                                strSQL2 += "Left join staff as L on L.id in (client.PTAXLeadStaffid) ";
                                                // Only Addr11 is taken from the joined address. A
                                                // client with no AddrID keeps its row and gets a
                                                // NULL address, which ToString later turns into "".
                                                strSQL2 += "Left Join Address on Address.id in (client.AddrID) ";
                                                strSQL2 += "Left join BusinessType as B on  Client.BusinessTypeID = B.ID ";
                                                strSQL2 += "Left join Office as O on Client.OfficeID = O.ID ";
                                                strSQL2 += "Left join Department D on Client.DeptID = D.ID ";
                                                strSQL2 += "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                                                // Accepts the 'Individual' and 'Sole Trader' entity
                                                // types, and any entity type whose copyofid points
                                                // at one of them.
                                                strSQL2 += "WHERE EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) "+
						  "AND Client.ClientType='Client'  ";
                                                        if (chkTaxClient.Checked)
                                                        {
                                                                // A client whose PTAXClient is NULL still counts as
                                                                // a tax client when this box is ticked.
                                                                strSQL2 += "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
                                                        }
                                                        if (BriteRel.HideClosedClients)
                                                        {
                                                            // A client with no ClientStatus row (SC.Description
                                                            // NULL) is kept even when closed clients are hidden.
                                                            strSQL2 += "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
                                                        }
                                                        // Plain UNION drops rows that are identical across
                                                        // both halves. The matching column layout is what
                                                        // lets the headers and details land in one result
                                                        // table.
                                                        strSQL2 += "UNION ";
		// The second half of the UNION gives one 'Detail' row per PTAXAccountingYear. Its columns
		// must match the header select in number, order and type, which is why the header-only
		// fields are filled with '' here.
		strSQL2 += " SELECT '' as ppsnself,'Detail' AS RowType,  Client.Code, '' AS Phone,'' " + 
			  "AS Email,Client.ID,PTAXAccountingYear.PTaxYearID, PTAXDescription AS Name," +
				  "PeriodFrom,  PeriodTo, ";
                                                if (BriteRel.UseEsigning)
                                                {
                                                    // With eSigning on, the year's status gets a suffix
                                                    // from PTAXSignedDocDetials. When both dates are
                                                    // valid it shows completion with SigneddDate. When
                                                    // only RequestDate is valid it shows the request
                                                    // date. Style 103 gives dd/mm/yyyy, for example
                                                    // "Filed (eSigning Completed 05/03/2021)".
                                                    strSQL2 += " Case when isdate(PDS.RequestDate) > 0 AND isdate(PDS.SigneddDate) > 0 then PTAXAccountingYear.Status + ' (eSigning Completed ' + Convert(varchar(10) , PDS.SigneddDate,103)  + ')' ";
                                                    strSQL2 += " when isdate(PDS.RequestDate) > 0 AND isdate(PDS.SigneddDate) = 0  then PTAXAccountingYear.Status + ' (Sent for eSigning ' + Convert(varchar(10) , PDS.RequestDate,103) +')' ";
                                                    // A year with no signed-document row, or whose
                                                    // RequestDate is not a date, shows its plain status.
                                                    // This includes the case where SigneddDate is valid
                                                    // but RequestDate is not.
                                                    strSQL2 += " else PTAXAccountingYear.Status end as Status, ";
                                                    
                                                    // This branch must give the same column list as the
                                                    // non-eSigning branch, except for the Status CASE,
                                                    // so the UNION keeps the same shape whichever
                                                    // setting is used.
                                                    strSQL2 += " Staff, DateFinalised, "+
					  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, "+
					  "EntityType.[description] as EntityType, ";
                                                }
                                                else
                                                {
                                                    // Here Status has no alias. UNION takes its column
                                                    // names from the first select, so the column still
                                                    // arrives as Status.
                                                    strSQL2 += " PTAXAccountingYear.Status , Staff, DateFinalised, " +
					  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, "+
					  "EntityType.[description] as EntityType, ";
                                                }
		// DriveEntityType carries the entity description on both halves, while EntityType is '' on
		// headers and filled only on details.
		strSQL2 += " EntityType.[description] as DriveEntityType, " +
				  "'' as PTAXClient, CheckOut, PTAXAccountingYear.lastchangedon,'' as Partner,'' as Manager,'' as LeadStaff, ";
                        // Detail rows take NotificationNO and SubmissionDate from their own year.
                        // Header rows get them later from dtblMaxYearDetails inside the loop.
                        strSQL2 += " PTAXAccountingYear.NotificationNO,PTAXAccountingYear.SubmissionDate, '' AS Address,'' as FileAs ";
                        strSQL2 += " ,''  as BusinessType , '' as Office , '' as Department , '' as ClientStatus ";
                        // The inner join to PTAXAccountingYear means only clients with at least
                        // one year produce detail rows. A client with no years still appears
                        // through its header row alone.
                        strSQL2 += "FROM Client Inner join Name on Client.NameID = Name.ID Inner join " +
				  "EntityType on client.EntityTypeID = EntityType.ID Inner join PTAXAccountingYear on " +
				  "Client.ID = PTAXAccountingYear.ClientID ";
                        // Personal info is matched on both client and year here. A year with
                        // several matching personal-info rows yields several detail rows, and
                        // UNION then drops those that are identical.
                        strSQL2 += " Left join " +
				  "PTAXPersonalInfo on PTAXPersonalInfo.ClientID = PTAXAccountingYear.ClientID and " +
                                  "PTAXPersonalInfo.PTaxYearID = PTAXAccountingYear.PTaxYearID ";
                        if (BriteRel.UseEsigning)
                        {
                            // This join is added only when UseEsigning is set, because only the
                            // eSigning Status CASE above refers to PDS.
                            strSQL2 += " Left Join PTAXSignedDocDetials PDS on PTAXAccountingYear.ClientID = PDS.ClientID AND PTAXAccountingYear.PTaxYearID = PDS.PTaxYearID  ";
                        }
                        // In the detail half this join is needed only for the HideClosedClients
                        // test on SC.Description below.
                        strSQL2 += "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                        // The entity-type test repeats the header filter, so years are only listed
                        // for clients whose header row can also appear.
                        strSQL2 += " WHERE  Client.ClientType='Client' " +
				"  and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) ";
                                // The detail half gets the same PTAXClient test as the header
                                // half. A client dropped from the headers also loses its year
                                // rows.
                                if (chkTaxClient.Checked)
			{
			    strSQL2 += "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
			}
                        if (BriteRel.HideClosedClients)
			{
			    strSQL2 += "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
			}
                        // RowType desc puts 'Header' ahead of 'Detail' for the same Client.Code.
                        // PeriodFrom and PeriodTo desc then list the newest year first.
                        strSQL2 += " ORDER BY Client.Code,RowType desc , PeriodFrom desc,PeriodTo desc";
			}
			else
			{
                                // The letter and digit modes reuse the "All" query with an extra
                                // first-character test in both halves. They also select
                                // Client.FileAs, which "All" leaves blank.
                                strSQL2 = "SELECT Distinct (ppsnself),'Header' AS RowType, Client.Code, Client.Phone1 " + 
				          "AS Phone,Client.Email1 AS Email,	"+
				          "Client.ID, 0 AS PTaxYearID, " +
						  "CASE WHEN(EntityType.[description]='Sole Trader') THEN (Client.Code+'   '+Client.PersonalName) ELSE (Client.Code+'   '+Name.Name) END as Name, "+
						  "'' as PeriodFrom,'' AS PeriodTo, '' AS Status, '' AS Staff, " +
						  "'' AS DateFinalised, "+
						  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, "+
						  "'' as EntityType, " +
						  "EntityType.[description] as DriveEntityType,client.PTAXClient as PTAXClient,'' as CheckOut, '' as lastchangedon, " +
				          "P.name as Partner,M.name as Manager,L.Name as LeadStaff, ";
                                                // Client.FileAs is read here, so in these modes
                                                // header rows carry the client's FileAs text.
                                                strSQL2 += "'' as NotificationNO,'' AS SubmissionDate, Address.Addr11 AS Address,Client.FileAs ";
                                                strSQL2 += " ,B.Description as BusinessType , O.Description as Office , D.Description as Department , SC.Description as ClientStatus ";
                                                strSQL2 += "FROM Client Inner join Name on Client.NameID = Name.ID Inner " +
                                                "join EntityType on client.EntityTypeID = EntityType.ID Left join " +
				          "PTaxPersonalInfo on PTaxPersonalInfo.ClientID = Client.ID ";
                                                strSQL2 += "Left join staff P on P.id in (client.PTAXPartnerid) ";
                                                strSQL2 += "Left join staff as M on M.id in (client.PTAXManagerid) ";
                                                strSQL2 += "Left join staff as L on L.id in (client.PTAXLeadStaffid) ";
                                                strSQL2 += "Left Join Address on Address.id in (client.AddrID) ";
                                                strSQL2 += "Left join BusinessType as B on  Client.BusinessTypeID = B.ID ";
                                                strSQL2 += "Left join Office as O on Client.OfficeID = O.ID ";
                                                strSQL2 += "Left join Department D on Client.DeptID = D.ID ";
                                                strSQL2 += "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                                                strSQL2 += "WHERE EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) "+
						  "AND Client.ClientType='Client'  ";
                                                        // The PTAXClient test comes before the
                                                        // first-character test here, but AND clauses can be
                                                        // in any order without changing the rows returned.
                                                        if (chkTaxClient.Checked)
                                                        {
                                                                strSQL2 += "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
                                                        }
			// Any mode other than "1" is treated as a single letter and compared with the first
			// character of the display name: PersonalName for a Sole Trader, Name.Name otherwise.
			// Mode "1" matches names that start with a digit 0 to 9.
			if (strMode != "1")
			{
                                                        // Only the first character of the display name is
                                                        // compared. For example, mode "B" matches a client
                                                        // named "Byrne", and under a case-insensitive
                                                        // collation also one named "bloggs".
                                                        strSQL2 = strSQL2 +  "AND SUBSTRING(" +
						  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1)= @FirstLetter ";
			}
			else
			{
                                                        // This string ends with ")" and no trailing space.
                                                        // Anything appended after it must begin with a
                                                        // keyword or a space, as the next clause does with
                                                        // "AND".
                                                        strSQL2 += "AND SUBSTRING(" +
						  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1) in ('0','1','2','3','4','5','6','7','8','9')";
			}
                        // The closed-client test is added after the first-character test in this
                        // branch. The result is the same as in the "All" branch, where it follows
                        // the PTAXClient test.
                        if (BriteRel.HideClosedClients)
			{
			    strSQL2 += "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
			}
                        // Everything after this UNION is the detail half. It must stay
                        // column-for-column in step with the header select built above.
                        strSQL2 += "UNION ";
		strSQL2 += " SELECT '' as ppsnself,'Detail' AS RowType,  Client.Code, '' AS Phone,'' " + 
			  "AS Email,Client.ID,PTAXAccountingYear.PTaxYearID, PTAXDescription AS Name," +
				  "PeriodFrom,  PeriodTo, ";
                                                // The status text is built just as in the "All"
                                                // branch, so year rows read the same whichever mode
                                                // was chosen.
                                                if (BriteRel.UseEsigning)
                                                {
                                                    strSQL2 += " Case when isdate(PDS.RequestDate) > 0 AND isdate(PDS.SigneddDate) > 0 then PTAXAccountingYear.Status + ' (eSigning Completed ' + Convert(varchar(10) , PDS.SigneddDate,103)  +')' ";
                                                    strSQL2 += " when isdate(PDS.RequestDate) > 0 AND isdate(PDS.SigneddDate) = 0  then PTAXAccountingYear.Status + ' (Sent for eSigning ' + Convert(varchar(10) , PDS.RequestDate,103) +')' ";
                                                    strSQL2 += " else PTAXAccountingYear.Status end as Status, ";
                                                    strSQL2 += " Staff, DateFinalised, "+
					  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, "+
					  "EntityType.[description] as EntityType, ";
                                                }
                                                else
                                                {
                                                    strSQL2 += " PTAXAccountingYear.Status , Staff, DateFinalised, " +
					  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END as ClientName, "+
					  "EntityType.[description] as EntityType, ";
                                                }
		strSQL2 += " EntityType.[description] as DriveEntityType, " +
				  "'' as PTAXClient, CheckOut, PTAXAccountingYear.lastchangedon,'' as Partner,'' as Manager,'' as LeadStaff, ";
                        strSQL2 += " PTAXAccountingYear.NotificationNO,PTAXAccountingYear.SubmissionDate, '' AS Address,'' as FileAs ";
                        strSQL2 += " ,''  as BusinessType , '' as Office , '' as Department , '' as ClientStatus ";
                        strSQL2 += "FROM Client Inner join Name on Client.NameID = Name.ID Inner join " +
				  "EntityType on client.EntityTypeID = EntityType.ID Inner join PTAXAccountingYear on " +
				  "Client.ID = PTAXAccountingYear.ClientID ";
                        strSQL2 += " Left join " +
				  "PTAXPersonalInfo on PTAXPersonalInfo.ClientID = PTAXAccountingYear.ClientID and " +
                                  "PTAXPersonalInfo.PTaxYearID = PTAXAccountingYear.PTaxYearID ";
                        // The eSigning join comes before the ClientStatus join here as well. The
                        // joins must be added before the WHERE clause that follows.
                        if (BriteRel.UseEsigning)
                        {
                            strSQL2 += " Left Join PTAXSignedDocDetials PDS on PTAXAccountingYear.ClientID = PDS.ClientID AND PTAXAccountingYear.PTaxYearID = PDS.PTaxYearID  ";
                        }
                        strSQL2 += "Left Join ClientStatus SC on Client.StatusID = SC.ID ";
                        strSQL2 += " WHERE  Client.ClientType='Client' " +
				"  and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) ";
                        if (chkTaxClient.Checked)
			{
			    strSQL2 += "and (Client.PTAXClient = 'Yes' or Client.PTAXClient is null) ";
			}
			// This filter must match the one on the header half. Otherwise a client could get
			// detail rows without a header row, or the other way round.
			if (strMode != "1")
			{
                                                strSQL2 = strSQL2 + "AND SUBSTRING(" +
						  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1)= @FirstLetter ";
			}
			else
                        {
                                                // The digit test is repeated on the detail half with
                                                // the same list as the header half, so numbered
                                                // clients keep both their header and their years.
                                                strSQL2 += "AND SUBSTRING(" +
						  "CASE WHEN(EntityType.[description]='Sole Trader') THEN Client.PersonalName ELSE Name.Name END,1,1) in ('0','1','2','3','4','5','6','7','8','9')";
			}
                        if (BriteRel.HideClosedClients)
			{
			    strSQL2 += "AND (SC.Description <> 'Closed' OR SC.Description IS NULL) ";
			}
                        // The ordering matches the "All" branch. The loop below depends on it
                        // through its own Select sort.
                        strSQL2 += " ORDER BY Client.Code ,RowType desc, PeriodFrom desc,PeriodTo desc";

			}
			// The connection is only opened inside the try block below, so connection failures
			// reach the SqlException handler.
			SqlConnection sqlCon = new SqlConnection(BriteRel.ConnectionString);
			SqlCommand sqlCmd = new SqlCommand(strSQL2, sqlCon);
			// The timeout is in seconds, so 5000 allows about 83 minutes for the large UNION to
			// run.
			sqlCmd.CommandTimeout = 5000;
			// @FirstLetter only appears in the SQL for letter modes, so the parameter is added
			// only then. Adding it for "All" or "1" would leave an unused parameter.
			if (strMode != "All" && strMode != "1")
			{
				AddCharParameter(sqlCmd, "@FirstLetter", strMode);
			}
			
				try
				{
				// Only SqlException is caught here. Other exception types raised while the records
				// are built pass up to the caller.
				sqlCon.Open();
				// The table was just created, so Clear leaves it empty as before. Fill then adds
				// every row of the UNION.
				dataTable1.Clear();
				sqlDataAdapter1 = new SqlDataAdapter(sqlCmd);
				sqlDataAdapter1.Fill(dataTable1);
				
				// i is the next free slot in records and goes up by one for each row handled.
				int i = 0;
				int intClientID = 0;
                                // strPFrom has no initial value. The compiler still accepts it
                                // because both branches of the try below assign it before any use.
                                string strPFrom;
                                // These working values are declared once outside the loop. Each
                                // one is reassigned for every row before it is read, so nothing
                                // carries over from the previous client.
                                string strLastChangedOn = "";
                                string strSubmissionDate = "";
                                string strNotificationNO = "";
                                string strCheckOut = "";
                                string strPhone = "";
                                string strEmail = "";
                                string strAddress = "";
                                string strName = "";
                                string strStatus = "";
                                string strFileAs = "";
                                string strBusinessType = "";
                                string strOffice = "";
                                string strDepartment = "";
                                string strClientStatus = "";
                                // The ten figures start at zero and are reset again for each row
                                // inside the loop.
                                double dblPrelimTaxPaid = 0.00;
                                double dblPrevTaxLib = 0.00;
                                double dblCurrTaxLib = 0.00;
                                double dblBalDue = 0.00;
                                double dblCGTLiability = 0.00;
                                double dblCGTPaid = 0.00;
                                double dblCGTBalance = 0.00;
                                double dblCGT2Liability = 0.00;
                                double dblCGT2Paid = 0.00;
                                double dblCGT2Balance = 0.00;
	
				// The array is sized to the full row count and filled in the same loop, so every
				// slot is always assigned. Rows must not be skipped, or null entries are left
				// behind.
				records = new Record[dataTable1.Rows.Count];
                                // Rows are walked sorted by Code, then RowType descending, then
                                // PeriodTo descending, so each client's 'Header' row comes before
                                // its 'Detail' rows ('Header' > 'Detail' as text) and the latest
                                // tax year is listed first. The tree built from records relies on
                                // this order, so keep it in step with the SQL ORDER BY.
                                foreach (DataRow dr in dataTable1.Select("","Code,RowType desc,PeriodTo desc"))
                                {
                                    // Header rows have '' for PeriodFrom, which fails to convert
                                    // and gives "". Detail rows get the year's start date
                                    // formatted as a string.
                                    try
                                    {
                                        strPFrom = RelateFunctions.ConvertDateToString(Convert.ToDateTime(dr["PeriodFrom"].ToString()));
                                    }
                                    catch
                                    {
                                        strPFrom = "";
                                    }
                                    try
                                    {
                                        // strPeriodTo and strStaff are class members, not locals.
                                        // After the loop they keep the values from the last row
                                        // handled.
                                        strPeriodTo = RelateFunctions.ConvertDateToString(Convert.ToDateTime(dr["PeriodTo"].ToString()));
                                    }
                                    catch
                                    {
                                        strPeriodTo = "";
                                    }
                                    // The DBNull test comes before Trim. A header row, whose Staff
                                    // is the literal '', still gives "".
                                    if (!Convert.IsDBNull(dr["Staff"]))
                                        strStaff = dr["Staff"].ToString().Trim();
                                    else
                                        strStaff = "";
                                    // ToString on a DBNull cell gives "" without throwing. The try
                                    // blocks in this loop only change the result when a column
                                    // name is missing from the table.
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
                                    try
                                    {
                                        strName = dr["Name"].ToString();
                                    }
                                    catch
                                    {
                                        strName = "";
                                    }

                                    // Header rows have blank Status and CheckOut in the SQL. These
                                    // are filled from dtblStatus for the client instead. Both
                                    // calls also overwrite the strStaff and strPeriodTo fields.
                                    if (dr["RowType"].ToString().Trim() == "Header")
                                    {
                                        // For header rows the SQL's blank Staff and PeriodTo are
                                        // replaced by dtblStatus values for the client. A client
                                        // missing from dtblStatus ends up with empty status,
                                        // check-out, staff and period.
                                        strStatus = GetStatus(SetIntegerValue(dr["ID"]));
                                        strCheckOut = GetCheckOut(SetIntegerValue(dr["ID"]));
                                    }
                                    // A status made only of spaces is left as is here. The Record
                                    // argument trims it again, so it still reaches the record as
                                    // "".
                                    if (strStatus.Trim() != "")
                                    {
                                        strStatus = strStatus.Trim();
                                    }
                                    
                                    // intClientID is taken from every row, header or detail. It is
                                    // used in the lookups below and as a Record argument.
                                    intClientID = SetIntegerValue(dr["ID"]);
                                    // Header rows take submission and last-change details from
                                    // dtblMaxYearDetails, looked up by ClientID. If no row is
                                    // found, these values are left blank.
                                    if (dr["RowType"].ToString().Trim() == "Header")
                                    {
                                        strLastChangedOn = "";
                                        strSubmissionDate = "";
                                        strNotificationNO = "";
                                        try
                                        {
                                            DataRow[] arrFoundRows;
                                            // The filter uses the integer ID, for example
                                            // "ClientID = 42". Only the first matching row is used
                                            // if dtblMaxYearDetails holds several.
                                            arrFoundRows = dtblMaxYearDetails.Select("ClientID = " + intClientID.ToString());
                                            if (arrFoundRows.Length > 0)
                                            {
                                                strLastChangedOn = arrFoundRows[0]["LastChangedOn"].ToString();
                                                strSubmissionDate = arrFoundRows[0]["SubmissionDate"].ToString();
                                                strNotificationNO = arrFoundRows[0]["NotificationNo"].ToString();
                                                arrFoundRows = null;
                                            }
                                        }
                                        catch
                                        {
                                            strLastChangedOn = "";
                                            strSubmissionDate = "";
                                            strNotificationNO = "";
                                        }
                                    }
                                    else
                                    {
                                        // Detail values come straight from the year row. DBNull
                                        // cells turn into "" through ToString.
                                        strLastChangedOn = dr["lastchangedon"].ToString();
                                        strSubmissionDate = dr["SubmissionDate"].ToString();
                                        strNotificationNO = dr["NotificationNO"].ToString();
                                        try
                                        {
                                            // A year whose PeriodTo falls after SchemaYear is
                                            // labelled as preliminary. If PeriodTo cannot be
                                            // parsed, the name is left unchanged.
                                            if (BriteRel.SchemaYear < Convert.ToDateTime(dr["PeriodTo"].ToString()).Year)
                                            {
                                                // With SchemaYear N, a year whose PeriodTo falls in
                                                // year N + 1 or later gets the suffix, and a year
                                                // ending in N does not. Header rows never get it.
                                                strName = strName + " (Preliminary)";
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    try
                                    {
                                        // FileAs is only filled on header rows in letter or digit
                                        // mode. Every other row gives "".
                                        strFileAs = dr["FileAs"].ToString().Trim();
                                    }
                                    catch
                                    {
                                        strFileAs = "";
                                    }
                                    try
                                    {
                                        strBusinessType = dr["BusinessType"].ToString().Trim();
                                    }
                                    catch
                                    {
                                        strBusinessType = "";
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
                                        strDepartment = dr["Department"].ToString().Trim();
                                    }
                                    catch
                                    {
                                        strDepartment = "";
                                    }
                                    try
                                    {
                                        strClientStatus = dr["ClientStatus"].ToString().Trim();
                                    }
                                    catch
                                    {
                                        strClientStatus = "";
                                    }

                                    
                                    // Resetting here keeps a header row, or a year with no CGT
                                    // row, from showing the figures of the previous detail row.
                                    dblPrelimTaxPaid = 0.00;
                                    dblPrevTaxLib = 0.00;
                                    dblCurrTaxLib = 0.00;
                                    dblBalDue = 0.00;
                                    dblCGTLiability = 0.00;
                                    dblCGTPaid = 0.00;
                                    dblCGTBalance = 0.00;
                                    dblCGT2Liability = 0.00;
                                    dblCGT2Paid = 0.00;
                                    dblCGT2Balance = 0.00;
                                    // Only Detail rows look up tax and CGT figures, using ClientID
                                    // and PTaxYearID. All ten figures are reset to 0 above for
                                    // each row, so headers and years with no match show zeros.
                                    if (dr["RowType"].ToString().Trim() == "Detail")
                                    {
                                        try
                                        {
                                            DataRow[] arrFoundRows;
                                            // The ClientID goes through a string and back to an
                                            // int before it is placed into the filter expression,
                                            // so the filter only ever contains an integer.
                                            arrFoundRows = dtblCGT.Select("ClientID = " + SetIntegerValue(intClientID.ToString()).ToString() +
                                                " And PTaxYearID = " + SetIntegerValue(dr["PTaxYearID"].ToString()).ToString());
                                            // Only the first row matching both client and year is
                                            // used. Each figure goes through SetDoubleValue from
                                            // its text form.
                                            if (arrFoundRows.Length > 0)
                                            {
                                                dblPrelimTaxPaid = SetDoubleValue(arrFoundRows[0]["PrelimTaxPaid"].ToString());
                                                dblPrevTaxLib = SetDoubleValue(arrFoundRows[0]["PrevTaxLib"].ToString());
                                                dblCurrTaxLib = SetDoubleValue(arrFoundRows[0]["CurrTaxLib"].ToString());
                                                dblBalDue = SetDoubleValue(arrFoundRows[0]["BalDue"].ToString());
                                                dblCGTLiability = SetDoubleValue(arrFoundRows[0]["CGT1Liability"].ToString());
                                                dblCGTPaid = SetDoubleValue(arrFoundRows[0]["CGT1Paid"].ToString());
                                                dblCGTBalance = SetDoubleValue(arrFoundRows[0]["CGT1Balance"].ToString());
                                                dblCGT2Liability = SetDoubleValue(arrFoundRows[0]["CGT2Liability"].ToString());
                                                dblCGT2Paid = SetDoubleValue(arrFoundRows[0]["CGT2Paid"].ToString());
                                                dblCGT2Balance = SetDoubleValue(arrFoundRows[0]["CGT2Balance"].ToString());
                                                arrFoundRows = null;
                                            }
                                        }
                                        catch
                                        {
                                            dblPrelimTaxPaid = 0.00;
                                            dblPrevTaxLib = 0.00;
                                            dblCurrTaxLib = 0.00;
                                            dblBalDue = 0.00;
                                            dblCGTLiability = 0.00;
                                            dblCGTPaid = 0.00;
                                            dblCGTBalance = 0.00;
                                            dblCGT2Liability = 0.00;
                                            dblCGT2Paid = 0.00;
                                            dblCGT2Balance = 0.00;

                                        }

                                    }
                                    // The argument order must match the Record constructor. Some
                                    // fields use the values worked out above, while others are
                                    // read straight from the row.
                                    records[i] = new Record(dr["RowType"].ToString(),strName, strPeriodTo,strStatus.Trim() ,
                                            dr["ppsnself"].ToString().Trim(), strLastChangedOn, strStaff,
                                        dr["DateFinalised"].ToString() , dr["ClientName"].ToString(), strPhone,
                                        strEmail, strAddress,intClientID,
                                        SetIntegerValue(dr["PTaxYearID"]),
                                        strPFrom,dr["EntityType"].ToString(),
                                        dr["DriveEntityType"].ToString(),dr["PTAXClient"].ToString(),
                                        dr["Partner"].ToString().Trim() , dr["Manager"].ToString().Trim() ,
                                        dr["LeadStaff"].ToString().Trim(),strNotificationNO , strSubmissionDate,strCheckOut,
                                        dblPrelimTaxPaid,dblPrevTaxLib,dblCurrTaxLib,dblBalDue,dblCGTLiability,dblCGTPaid,
                                        dblCGTBalance,dblCGT2Liability,dblCGT2Paid,dblCGT2Balance,strFileAs,
                                        strBusinessType ,strOffice,strDepartment,strClientStatus );
                                    // i goes up once for each row, so after the loop it equals the
                                    // row count and every slot in records holds a Record.
                                    i = i + 1;

			    }

			    // The rows have already been copied into records, so the table is emptied and the
			    // adapter, connection and command are released.
			    dataTable1.Clear();
			    sqlDataAdapter1.Dispose();
			    sqlCon.Close();
			    sqlCmd.Dispose();
			}
                        catch (System.Data.SqlClient.SqlException sec)
                        {
                            // On a SQL error the grid's pending update is cancelled and the
                            // message is shown. records may then be left unset or only partly
                            // filled.
                            grd_Client.CancelUpdate();
                            // The error text from the server is shown as it is. No Record is built
                            // for rows after the failure point.
                            RelateMessage.MsgError(sec.Message);
                        }

		}
		/// <summary>
		/// Shared handler for the alphabet buttons. "All" lists every client. "123" maps to mode
		/// "1", meaning names that start with a digit. Any other button uses its first character as
		/// the letter.
		/// </summary>
		private void btn_A_Click(object sender, System.EventArgs e)
		{
			// strLoad is always "AllData", so SearchClients never takes its "Personal Tax" branch
			// from this handler.
			string strLoad = "";
			strLoad = "AllData";

			// sender is expected to be a SimpleButton. The button's Text alone decides the mode.
			if(((sender as DevExpress.XtraEditors.SimpleButton).Text) == "All")
			{
				strOption = "All";
				SearchClients("All",strLoad);
			}
			else
			{
				if ((sender as DevExpress.XtraEditors.SimpleButton).Text != "123")
				{
                    // For a letter button, strOption and the mode are the same first character.
                    // For example, a button showing "B" gives "B" to both.
                    strOption = (sender as DevExpress.XtraEditors.SimpleButton).Text.Substring(0,1);
					SearchClients((sender as DevExpress.XtraEditors.SimpleButton).Text.Substring(0,1),strLoad);
				}
				else
				{
                    // For the "123" button, Substring(0,1) gives "1". strOption then matches the
                    // "1" mode passed to SearchClients.
                    strOption = (sender as DevExpress.XtraEditors.SimpleButton).Text.Substring(0,1);
					SearchClients("1",strLoad);
				}
			}
			
		}
		/// <summary>
		/// strMode "Personal Tax" always ends in LoadClient. Any other mode uses LoadAllClient
		/// unless the current staff member has a saved client filter.
		/// </summary>
		private void SearchClients(string strText,string strMode)
		{
			// When a saved filter exists, both branches do exactly the same thing. The mode only
			// matters when there is no filter.
			if(strMode == "Personal Tax")
			{
				// The filter is looked up for the staff member in BriteRel.StaffID. With a saved
				// filter, LoadClientFilter runs before LoadSelectedClient and LoadClient.
				if(ClientFilterExists(BriteRel.StaffID))
				{
					LoadClientFilter(BriteRel.StaffID);
                    // LoadSelectedClient is given the form's status list and check boxes together
                    // with the chosen letter, then LoadClient runs with the same letter.
                    LoadSelectedClient(strText, chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                    LoadClient(strText);
				}
				else
				{
					LoadClient(strText);
				}
			}
			else
			{
				if(ClientFilterExists(BriteRel.StaffID))
				{
					LoadClientFilter(BriteRel.StaffID);
                    LoadSelectedClient(strText, chklst_Status, chkClientWithDatSet, chkClientWithoutDatSet, chk_CurrentTaxYear, chkNonTaxClient, false);
                    LoadClient(strText);
				}
				else
				{
					// Without a saved filter, modes other than "Personal Tax" go to LoadAllClient
					// instead of LoadClient.
					LoadAllClient(strText);
				}
			}
		}
        private void grd_Client_DoubleClick(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Deletes a single tax year for the client. The IDs are ints, so the concatenated SQL can
		/// only hold numbers.
		/// </summary>
		public void ClientAccountsDelete(int intClientID,int intPTaxYearID)
		{
            // The wait cursor is shown while the delete runs and set back to the default once the
            // connection is disposed.
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection sqlCon = new SqlConnection(BriteRel.ConnectionString);
            // Both IDs must match. For example, client 42 and year 7 give "... ClientID = 42 AND
            // PTaxYearID = 7". If no row matches, the statement deletes nothing and raises no
            // error.
            SqlCommand sqlCmd = new SqlCommand("delete from PTAXAccountingYear where ClientID = " + intClientID.ToString() + " AND PTaxYearID = " + intPTaxYearID.ToString(), sqlCon);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
            sqlCon.Dispose();
            Cursor.Current = Cursors.Default;
		}
        /// <summary>
        /// Deletes the client row by ID. Whether related tax years go with it depends on the
        /// database.
        /// </summary>
        public void ClientDelete(int intClientID)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection sqlCon = new SqlConnection(BriteRel.ConnectionString);
            // For example, ID 42 gives "Delete from Client where ID = 42". An ID with no row
            // deletes nothing.
            SqlCommand sqlCmd = new SqlCommand("Delete from Client where ID = " + intClientID.ToString(), sqlCon);
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
            sqlCon.Dispose();
            Cursor.Current = Cursors.Default;
        }
		/// <summary>
		/// Falls back to DateTime(1,1,1) when Val cannot be converted. AddDateParameter treats year
		/// 1 as NULL.
		/// </summary>
		private static System.DateTime SetDateTimeValue(Object Val)
		{
			DateTime dtTmp;
			// Year 1 is the fallback value. Convert.ToDateTime(null) also returns
			// DateTime.MinValue, which is year 1 too, while DBNull throws and falls back the same
			// way.
			dtTmp = new System.DateTime(1,1,1);
			try
			{
				dtTmp= Convert.ToDateTime(Val);
			}
			catch 
			{
			}

			return dtTmp;
		}

        /// <summary>
        /// Returns the highest PTaxYearID for the client, or 0 if there is none. As a side effect
        /// it sets strDate and dtPeriodTo from that year's PeriodTo, using DateTime(1,1,1) when it
        /// is missing.
        /// </summary>
        private int GetMaxPTaxYearID(int intClientID)
        {
            // intRet stays 0 if the reader gives no row or SetIntegerValue throws.
            int intRet = 0;

            // MAX over no rows still returns one row holding NULL. For a client with no years,
            // Read succeeds and the value goes to SetIntegerValue.
            string strSQL = "SELECT MAX(PTaxYearID) as MAXPTaxYearID from PTAXAccountingYear where ClientID = " +
                intClientID.ToString();

            SqlConnection Con = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand Cmd = new SqlCommand(strSQL, Con);
            Con.Open();
            SqlDataReader dr = null;

            try
            {
                dr = Cmd.ExecuteReader();
                if (dr.Read())
                {
                    try
                    {
                        intRet = SetIntegerValue(dr["MAXPTaxYearID"]);
                    }
                    catch
                    {
                        intRet = 0;
                    }
                }
                // The first reader is closed and the connection closed before the second query,
                // because the same command and connection are reused.
                dr.Close();
                dr = null;
                Con.Close();
                // The connection is closed and reopened so the same command can run a second query
                // for the PeriodTo of the year found above.
                strSQL = "select periodto from PTAXAccountingYear where clientid=" + intClientID.ToString() + " and PTaxYearID = " +
                    "(SELECT MAX(PTaxYearID) as MAXPTaxYearID from PTAXAccountingYear where ClientID = " +
                intClientID.ToString() + ")";
                // The second query repeats the MAX subquery instead of using intRet, so it finds
                // the same year inside a single statement.
                Cmd.CommandText = strSQL;
                Con.Open();
                dr = Cmd.ExecuteReader();
                // A client with no years returns no row here. The else branch then sets strDate to
                // "" and dtPeriodTo to year 1.
                if (dr.Read())
                {
                    try
                    {
                        // strDate keeps the raw ToString text of periodto. If periodto is NULL,
                        // Convert.ToDateTime(DBNull) throws and the catch blanks both values.
                        strDate = dr["periodto"].ToString();
                        dtPeriodTo = Convert.ToDateTime(dr["periodto"]);
                    }
                    catch
                    {
                        strDate = "";
                        dtPeriodTo = new System.DateTime(1, 1, 1);
                    }
                }
                else
                {
                    strDate = "";
                    dtPeriodTo = new System.DateTime(1, 1, 1);
                }
            }
            catch (Exception ex)
            {
                // The error is shown as information, and intRet keeps any value already read.
                // strDate and dtPeriodTo keep their earlier values if the failure came before they
                // were set.
                RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
            }
            // Close on a connection that is already closed does nothing, so this line is fine on
            // both the success path and the error path.
            Con.Close();
            Con.Dispose();
            Cmd.Dispose();
            return intRet;
        }
        /// <summary>
        /// Adds a typed DateTime parameter. The next line sets its value by looking the parameter
        /// up by the same name it was added under.
        /// </summary>
        private void AddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            // Any date in year 1, such as the SetDateTimeValue fallback, is sent as NULL.
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : (object)Convert.DBNull;

        }
        /// <summary>
        /// A null value is sent as an empty string, never as DBNull.
        /// </summary>
        private void AddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, string strValue)
        {
            // A null string is sent as an empty VarChar value.
            if (strValue == null)
            {
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                // The value is sent as given, and an empty string is sent as "".
                objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? (object)strValue : "";
            }
        }
        /// <summary>
        /// The int is sent as SqlDbType.Int with no conversion, so every int value fits.
        /// </summary>
        private void AddIntParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }
        /// <summary>
        /// A C# double is sent as SqlDbType.Float. Both are 8-byte floating-point values, so the
        /// value is not narrowed.
        /// </summary>
        private void AddDblParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

	    /// <summary>
	    /// Set by GetMaxPTaxYearID from the client's highest tax year. Year 1 means no usable
	    /// PeriodTo was found.
	    /// </summary>
	    private System.DateTime dtPeriodTo;
	}
}
