/*
 * Copies rows from an XML file into SQL Server tables for the current client and tax year held in
 * BriteRel. Each method gets an XML source from an Extract method and returns at once if it is
 * blank. Otherwise it opens a connection and fills a DataSet from the target table, so Tables[0]
 * has the table's columns and existing rows. It then calls ReadXml to append the file's rows after
 * those rows, and writes only the rows from the old count onward. Chargeable-asset and
 * rental-schedule rows are always inserted; workflow rows are inserted or updated depending on
 * whether the client and year already have any; the accounting-year methods copy a single status
 * value. Each WithKey variant passes a key to its Extract method and deletes the file at the end,
 * while the plain variants leave it in place.
 */
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCheckInDlg: frm_Master
    {
        private void InsertPTaxChargeableAssets()
        {
            // Part 1 copies & inserts the new items from justIn into PTaxChargeableAssets;
            string PartOne;
            // The returned string is later passed to ReadXml as the XML source. A blank result
            // means there is nothing to import, so no connection is opened.
            PartOne = Extract8();
            if (PartOne.Trim() == "")
                return;
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = null;
                con.ConnectionString = BriteRel.ConnectionString;
                con.Open();
            // The select loads every row of the table, for all clients, which gives Tables[0] its
            // column schema and its starting row count.
            string strSql = "Select * from PTaxChargeableAssets";
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
                // Existing row count. For example, if the table holds 40 rows and ReadXml appends
                // 3, CountDestination is 43 and the loop writes rows 40, 41 and 42.
                int intDestinationStart = ds.Tables[0].Rows.Count;
                ds.Tables[0].NewRow();
            // ReadXml adds the file's rows to the table whose name matches their XML elements. The
            // loop assumes this is Tables[0], after the filled rows.
            ds.ReadXml(PartOne);
                int CountDestination = ds.Tables[0].Rows.Count;
                for (int i = intDestinationStart; i < CountDestination; i++)
                  {
                    dr = ds.Tables[0].Rows[i];
                    cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Connection = con;
                strSql = "Insert into PTaxChargeableAssets (ClientID, PTaxYearID, aggland, agglandspouse, noaggland, noagglandspouse, art, artspouse, noart, ";
                strSql = strSql + "noartspouse, business, businessspouse, nobusiness, nobusinessspouse, commprem, commpremspouse, nocommprem, nocommpremspouse, devland, ";
                strSql = strSql + "devlandspouse, nodevland, nodevlandspouse, resprem, respremspouse, noresprem, norespremspouse, sharesquoted, sharesquotedspouse, other, ";
                strSql = strSql + "otherspouse, numassother, numassotherspouse) ";
                strSql = strSql + "Values(@ClientID, @PTaxYearID, @aggland, @agglandspouse, @noaggland, @noagglandspouse, @art, @artspouse, @noart, ";
                strSql = strSql + "@noartspouse, @business, @businessspouse, @nobusiness, @nobusinessspouse, @commprem, @commpremspouse, @nocommprem, @nocommpremspouse, @devland, ";
                strSql = strSql + "@devlandspouse, @nodevland, @nodevlandspouse, @resprem, @respremspouse, @noresprem, @norespremspouse, @sharesquoted, @sharesquotedspouse, @other, ";
                strSql = strSql + "@otherspouse, @numassother, @numassotherspouse) SELECT @@IDENTITY AS ID";
                cmd.CommandText = strSql;
                    cmd.Parameters.Clear();
                    // ClientID and PTaxYearID come from BriteRel, not from the XML row. Every
                    // imported row is therefore stored under the current client and year, whatever
                    // the file contains.
                    AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                    // Each asset column is read as text and passed through SetDoubleValue before
                    // binding. If the table lacks one of these column names, the DataRow indexer
                    // throws ArgumentException.
                    AddDblParameter(cmd, "@aggland", SetDoubleValue(dr["aggland"].ToString()));
                    AddDblParameter(cmd, "@agglandspouse", SetDoubleValue(dr["agglandspouse"].ToString()));
                    AddDblParameter(cmd, "@noaggland", SetDoubleValue(dr["noaggland"].ToString()));
                    AddDblParameter(cmd, "@noagglandspouse", SetDoubleValue(dr["noagglandspouse"].ToString()));
                    AddDblParameter(cmd, "@art", SetDoubleValue(dr["art"].ToString()));
                    AddDblParameter(cmd, "@artspouse", SetDoubleValue(dr["artspouse"].ToString()));
                    AddDblParameter(cmd, "@noart", SetDoubleValue(dr["noart"].ToString()));
                    AddDblParameter(cmd, "@noartspouse", SetDoubleValue(dr["noartspouse"].ToString()));
                    AddDblParameter(cmd, "@business", SetDoubleValue(dr["business"].ToString()));
                    AddDblParameter(cmd, "@businessspouse", SetDoubleValue(dr["businessspouse"].ToString()));
                    AddDblParameter(cmd, "@nobusiness", SetDoubleValue(dr["nobusiness"].ToString()));
                    AddDblParameter(cmd, "@nobusinessspouse", SetDoubleValue(dr["nobusinessspouse"].ToString()));
                    AddDblParameter(cmd, "@commprem", SetDoubleValue(dr["commprem"].ToString()));
                    AddDblParameter(cmd, "@commpremspouse", SetDoubleValue(dr["commpremspouse"].ToString()));
                    AddDblParameter(cmd, "@nocommprem", SetDoubleValue(dr["nocommprem"].ToString()));
                    AddDblParameter(cmd, "@nocommpremspouse", SetDoubleValue(dr["nocommpremspouse"].ToString()));
                    AddDblParameter(cmd, "@devland", SetDoubleValue(dr["devland"].ToString()));
                    AddDblParameter(cmd, "@devlandspouse", SetDoubleValue(dr["devlandspouse"].ToString()));
                    AddDblParameter(cmd, "@nodevland", SetDoubleValue(dr["nodevland"].ToString()));
                    AddDblParameter(cmd, "@nodevlandspouse", SetDoubleValue(dr["nodevlandspouse"].ToString()));
                    AddDblParameter(cmd, "@resprem", SetDoubleValue(dr["resprem"].ToString()));
                    AddDblParameter(cmd, "@respremspouse", SetDoubleValue(dr["respremspouse"].ToString()));
                    AddDblParameter(cmd, "@noresprem", SetDoubleValue(dr["noresprem"].ToString()));
                    AddDblParameter(cmd, "@norespremspouse", SetDoubleValue(dr["norespremspouse"].ToString()));
                    AddDblParameter(cmd, "@sharesquoted", SetDoubleValue(dr["sharesquoted"].ToString()));
                    AddDblParameter(cmd, "@sharesquotedspouse", SetDoubleValue(dr["sharesquotedspouse"].ToString()));
                    AddDblParameter(cmd, "@other", SetDoubleValue(dr["other"].ToString()));
                    AddDblParameter(cmd, "@otherspouse", SetDoubleValue(dr["otherspouse"].ToString()));
                    AddDblParameter(cmd, "@numassother", SetDoubleValue(dr["numassother"].ToString()));
                    AddDblParameter(cmd, "@numassotherspouse", SetDoubleValue(dr["numassotherspouse"].ToString()));
                    // Each row is written by its own ExecuteNonQuery with no transaction. An
                    // exception on a later row therefore leaves the earlier rows inserted and
                    // skips the Dispose and Close steps below.
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // If the file held no new rows, the loop never ran and cmd is still null. The
                // empty catch absorbs the NullReferenceException that Dispose then throws.
                try
                { cmd.Dispose();
            }
                catch
                { }


                con.Close();
                con.Dispose();

        }
        /// <summary>
        /// Follows the same steps as InsertPTaxChargeableAssets, except that the file comes from
        /// Extract8WithKey and is deleted once the rows are written.
        /// </summary>
        private void InsertPTaxChargeableAssetsWithKey(string Key)
        {
            // Part 1 copies & inserts the new items from justIn into PTaxChargeableAssets;
            string PartOne;
            PartOne = Extract8WithKey(Key);
            if (PartOne.Trim() == "")
                return;
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = null;
            con.ConnectionString = BriteRel.ConnectionString;
            con.Open();
            string strSql = "Select * from PTaxChargeableAssets";
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
            int intDestinationStart = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();
            ds.ReadXml(PartOne);
            int CountDestination = ds.Tables[0].Rows.Count;
            // Rows are bound in the same order and with the same conversions as in the unkeyed
            // version, so any change to the column list must be made in both places.
            for (int i = intDestinationStart; i < CountDestination; i++)
            {
                dr = ds.Tables[0].Rows[i];
                cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = con;
                strSql = "Insert into PTaxChargeableAssets (ClientID, PTaxYearID, aggland, agglandspouse, noaggland, noagglandspouse, art, artspouse, noart, ";
                strSql = strSql + "noartspouse, business, businessspouse, nobusiness, nobusinessspouse, commprem, commpremspouse, nocommprem, nocommpremspouse, devland, ";
                strSql = strSql + "devlandspouse, nodevland, nodevlandspouse, resprem, respremspouse, noresprem, norespremspouse, sharesquoted, sharesquotedspouse, other, ";
                strSql = strSql + "otherspouse, numassother, numassotherspouse) ";
                strSql = strSql + "Values(@ClientID, @PTaxYearID, @aggland, @agglandspouse, @noaggland, @noagglandspouse, @art, @artspouse, @noart, ";
                strSql = strSql + "@noartspouse, @business, @businessspouse, @nobusiness, @nobusinessspouse, @commprem, @commpremspouse, @nocommprem, @nocommpremspouse, @devland, ";
                strSql = strSql + "@devlandspouse, @nodevland, @nodevlandspouse, @resprem, @respremspouse, @noresprem, @norespremspouse, @sharesquoted, @sharesquotedspouse, @other, ";
                strSql = strSql + "@otherspouse, @numassother, @numassotherspouse) SELECT @@IDENTITY AS ID";
                cmd.CommandText = strSql;
                cmd.Parameters.Clear();
                AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(cmd, "@aggland", SetDoubleValue(dr["aggland"].ToString()));
                AddDblParameter(cmd, "@agglandspouse", SetDoubleValue(dr["agglandspouse"].ToString()));
                AddDblParameter(cmd, "@noaggland", SetDoubleValue(dr["noaggland"].ToString()));
                AddDblParameter(cmd, "@noagglandspouse", SetDoubleValue(dr["noagglandspouse"].ToString()));
                AddDblParameter(cmd, "@art", SetDoubleValue(dr["art"].ToString()));
                AddDblParameter(cmd, "@artspouse", SetDoubleValue(dr["artspouse"].ToString()));
                AddDblParameter(cmd, "@noart", SetDoubleValue(dr["noart"].ToString()));
                AddDblParameter(cmd, "@noartspouse", SetDoubleValue(dr["noartspouse"].ToString()));
                AddDblParameter(cmd, "@business", SetDoubleValue(dr["business"].ToString()));
                AddDblParameter(cmd, "@businessspouse", SetDoubleValue(dr["businessspouse"].ToString()));
                AddDblParameter(cmd, "@nobusiness", SetDoubleValue(dr["nobusiness"].ToString()));
                AddDblParameter(cmd, "@nobusinessspouse", SetDoubleValue(dr["nobusinessspouse"].ToString()));
                AddDblParameter(cmd, "@commprem", SetDoubleValue(dr["commprem"].ToString()));
                AddDblParameter(cmd, "@commpremspouse", SetDoubleValue(dr["commpremspouse"].ToString()));
                AddDblParameter(cmd, "@nocommprem", SetDoubleValue(dr["nocommprem"].ToString()));
                AddDblParameter(cmd, "@nocommpremspouse", SetDoubleValue(dr["nocommpremspouse"].ToString()));
                AddDblParameter(cmd, "@devland", SetDoubleValue(dr["devland"].ToString()));
                AddDblParameter(cmd, "@devlandspouse", SetDoubleValue(dr["devlandspouse"].ToString()));
                AddDblParameter(cmd, "@nodevland", SetDoubleValue(dr["nodevland"].ToString()));
                AddDblParameter(cmd, "@nodevlandspouse", SetDoubleValue(dr["nodevlandspouse"].ToString()));
                AddDblParameter(cmd, "@resprem", SetDoubleValue(dr["resprem"].ToString()));
                AddDblParameter(cmd, "@respremspouse", SetDoubleValue(dr["respremspouse"].ToString()));
                AddDblParameter(cmd, "@noresprem", SetDoubleValue(dr["noresprem"].ToString()));
                AddDblParameter(cmd, "@norespremspouse", SetDoubleValue(dr["norespremspouse"].ToString()));
                AddDblParameter(cmd, "@sharesquoted", SetDoubleValue(dr["sharesquoted"].ToString()));
                AddDblParameter(cmd, "@sharesquotedspouse", SetDoubleValue(dr["sharesquotedspouse"].ToString()));
                AddDblParameter(cmd, "@other", SetDoubleValue(dr["other"].ToString()));
                AddDblParameter(cmd, "@otherspouse", SetDoubleValue(dr["otherspouse"].ToString()));
                AddDblParameter(cmd, "@numassother", SetDoubleValue(dr["numassother"].ToString()));
                AddDblParameter(cmd, "@numassotherspouse", SetDoubleValue(dr["numassotherspouse"].ToString()));
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            // File.Delete is in the finally of this Dispose try. It therefore runs after a
            // completed loop even when cmd is null, but an exception in ReadXml or in the loop
            // leaves the file on disk.
            try
            {
                cmd.Dispose();
            }
            catch
            { }
            finally
            { System.IO.File.Delete(PartOne); }
            

            con.Close();
            con.Dispose();

        }
        /// <summary>
        /// Copies rental-schedule rows using the same pattern. It adds text columns, the staff ID
        /// and a creation time to the numeric columns.
        /// </summary>
        private void InsertPTaxIrishRentalSchedule()
        {
            // Part 1 copies & inserts the new items from justIn into  PTaxIrishRentalSchedule;
            string PartOne;
            PartOne = Extract3();
            if (PartOne.Trim() == "")
                return;
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = null;
                con.ConnectionString=BriteRel.ConnectionString;
                con.Open();
            string strSql = "Select * from PTaxIrishRentalSchedule";
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
                int intDestinationStart = ds.Tables[0].Rows.Count ;
                ds.Tables[0].NewRow();
            ds.ReadXml(PartOne);
                int CountDestination = ds.Tables[0].Rows.Count;
            for(int i=intDestinationStart;i < CountDestination;i++)
                  {
                    dr = ds.Tables[0].Rows[i];
                    cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Connection=con;
                strSql = "INSERT INTO PTaxIrishRentalSchedule ";
                strSql = strSql + "(ClientID,PTaxYearID,CatType,Description,Income,Interest,Repairs,Other,Section23,Exempt, ";
                strSql = strSql + "NetProfit,CapitalAllow,Balance,CreatedBy,CreatedOn,IncomeType,Preletting,previousyearsrelevantinterestclaimed) ";
                // The column list and the parameters added below must stay matched: 18 names and
                // 18 parameters. SqlClient binds them by name, so the order of the Add calls does
                // not matter.
                strSql = strSql + "Values (@ClientID,@PTaxYearID,@CatType,@Description,@Income,@Interest,@Repairs,@Other,@Section23,@Exempt,@NetProfit,@CapitalAllow,@Balance,@CreatedBy,@CreatedOn,@IncomeType,@Preletting,@previousyearsrelevantinterestclaimed) ";
                cmd.CommandText=strSql;
                    cmd.Parameters.Clear();
                    AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                    // Description and CatType are bound as text with no conversion. A DBNull value
                    // becomes an empty string through ToString.
                    AddCharParameter(cmd, "@Description", dr["Description"].ToString());
                    AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
                    AddDoubleParameter(cmd, "@Income", SetDoubleValue(dr["Income"].ToString()));
                    AddDoubleParameter(cmd, "@Interest", SetDoubleValue(dr["Interest"].ToString()));
                    AddDoubleParameter(cmd, "@Repairs", SetDoubleValue(dr["Repairs"].ToString()));
                    AddDoubleParameter(cmd, "@Other", SetDoubleValue(dr["Other"].ToString()));
                    AddDoubleParameter(cmd, "@Section23", SetDoubleValue(dr["Section23"].ToString()));
                    AddDoubleParameter(cmd, "@Exempt", SetDoubleValue(dr["Exempt"].ToString()));
                    AddDoubleParameter(cmd, "@NetProfit", SetDoubleValue(dr["NetProfit"].ToString()));
                    AddDoubleParameter(cmd, "@CapitalAllow", SetDoubleValue(dr["CapitalAllow"].ToString()));
                    AddDoubleParameter(cmd, "@Balance", SetDoubleValue(dr["Balance"].ToString()));
                    // CreatedBy is the current staff member from BriteRel, not a value taken from
                    // the file.
                    AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
                    // DateTime.Now gives local time and is read separately for each row, so rows
                    // in one import can differ slightly.
                    AddDateParameter(cmd, "@CreatedOn", System.DateTime.Now);
                    {
                        // This column has no guard like the one for IncomeType below. If the
                        // imported table lacks it, the indexer throws ArgumentException and this
                        // row and all later rows are not written.
                        AddDoubleParameter(cmd, "@previousyearsrelevantinterestclaimed", SetDoubleValue(dr["previousyearsrelevantinterestclaimed"].ToString()));
                    }
                    try
                    {
                        // Only the exact text "RES" is kept. Any other value, including "res" in
                        // lower case or an empty value, is stored as NULL. A missing IncomeType
                        // column makes the indexer throw, and the catch then stores NULL as well.
                        if (dr["IncomeType"].ToString() == "RES")
                            AddCharParameter(cmd, "@IncomeType", dr["IncomeType"].ToString());
                        else
                            cmd.Parameters.AddWithValue("@IncomeType", System.Convert.DBNull);
                    }
                    catch
                    { cmd.Parameters.AddWithValue("@IncomeType", System.Convert.DBNull); }
                    // Preletting uses AddDblParameter, while the other amounts in this insert use
                    // AddDoubleParameter. It has no guard for a missing column either.
                    AddDblParameter(cmd, "@Preletting", SetDoubleValue(dr["Preletting"].ToString()));
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                try
                { cmd.Dispose();
            }
                catch
                { }


                con.Close();
                con.Dispose();

        }
        /// <summary>
        /// Follows the same steps as InsertPTaxIrishRentalSchedule, except that the file comes from
        /// Extract3WithKey and is deleted once the rows are written.
        /// </summary>
        private void InsertPTaxIrishRentalScheduleWithKey(string Key)
        {
            // Part 1 copies & inserts the new items from justIn into  PTaxIrishRentalSchedule;
            string PartOne;
            PartOne = Extract3WithKey(Key);
            if (PartOne.Trim() == "")
                return;
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = null;
            con.ConnectionString = BriteRel.ConnectionString;
            con.Open();
            string strSql = "Select * from PTaxIrishRentalSchedule";
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
            int intDestinationStart = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();
            ds.ReadXml(PartOne);
            int CountDestination = ds.Tables[0].Rows.Count;
            for (int i = intDestinationStart; i < CountDestination; i++)
            {
                dr = ds.Tables[0].Rows[i];
                cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = con;
                strSql = "INSERT INTO PTaxIrishRentalSchedule ";
                strSql = strSql + "(ClientID,PTaxYearID,CatType,Description,Income,Interest,Repairs,Other,Section23,Exempt, ";
                strSql = strSql + "NetProfit,CapitalAllow,Balance,CreatedBy,CreatedOn,IncomeType,Preletting,previousyearsrelevantinterestclaimed) ";
                strSql = strSql + "Values (@ClientID,@PTaxYearID,@CatType,@Description,@Income,@Interest,@Repairs,@Other,@Section23,@Exempt,@NetProfit,@CapitalAllow,@Balance,@CreatedBy,@CreatedOn,@IncomeType,@Preletting,@previousyearsrelevantinterestclaimed) ";
                cmd.CommandText = strSql;
                cmd.Parameters.Clear();
                AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddCharParameter(cmd, "@Description", dr["Description"].ToString());
                AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
                AddDoubleParameter(cmd, "@Income", SetDoubleValue(dr["Income"].ToString()));
                AddDoubleParameter(cmd, "@Interest", SetDoubleValue(dr["Interest"].ToString()));
                AddDoubleParameter(cmd, "@Repairs", SetDoubleValue(dr["Repairs"].ToString()));
                AddDoubleParameter(cmd, "@Other", SetDoubleValue(dr["Other"].ToString()));
                AddDoubleParameter(cmd, "@Section23", SetDoubleValue(dr["Section23"].ToString()));
                AddDoubleParameter(cmd, "@Exempt", SetDoubleValue(dr["Exempt"].ToString()));
                AddDoubleParameter(cmd, "@NetProfit", SetDoubleValue(dr["NetProfit"].ToString()));
                AddDoubleParameter(cmd, "@CapitalAllow", SetDoubleValue(dr["CapitalAllow"].ToString()));
                AddDoubleParameter(cmd, "@Balance", SetDoubleValue(dr["Balance"].ToString()));
                AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
                AddDateParameter(cmd, "@CreatedOn", System.DateTime.Now);
                {
                    AddDoubleParameter(cmd, "@previousyearsrelevantinterestclaimed", SetDoubleValue(dr["previousyearsrelevantinterestclaimed"].ToString()));
                }
                // The same IncomeType rule applies: only "RES" is kept, and any other value or a
                // missing column gives NULL.
                try
                {
                    if (dr["IncomeType"].ToString() == "RES")
                        AddCharParameter(cmd, "@IncomeType", dr["IncomeType"].ToString());
                    else
                        cmd.Parameters.AddWithValue("@IncomeType", System.Convert.DBNull);
                }
                catch
                { cmd.Parameters.AddWithValue("@IncomeType", System.Convert.DBNull); }
                AddDblParameter(cmd, "@Preletting", SetDoubleValue(dr["Preletting"].ToString()));
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            // As in the chargeable-assets version, the file is deleted only when ReadXml and the
            // loop completed without an exception.
            try
            {
                cmd.Dispose();
            }
            catch
            { }
            finally
            { System.IO.File.Delete(PartOne); }

            con.Close();
            con.Dispose();

        }
        /// <summary>
        /// Workflow rows are matched to the current client and year. If that pair has no rows yet,
        /// every imported row is inserted in full; otherwise each imported row updates the existing
        /// row with the same Positionid.
        /// </summary>
        private void InsertPtaxWorkFlow()
        {
            // Part 1 copies & inserts the new items from justIn into  PtaxWorkFlow ;
            string PartOne;
            PartOne = Extract5();
            if (PartOne.Trim() == "")
                return;
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = null;
                con.ConnectionString=BriteRel.ConnectionString;
                con.Open();
            // Unlike the two insert methods above, this select is filtered to the current client
            // and year. The resulting count therefore decides between the insert path and the
            // update path.
            string strSql = "Select * from PTaxWorkFlow where clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
                int intDestinationStart = ds.Tables[0].Rows.Count;
                ds.Tables[0].NewRow();
            ds.ReadXml(PartOne);
                int CountDestination = ds.Tables[0].Rows.Count;
                // For example, with 0 existing rows and a file of 4, rows 0 to 3 are inserted.
                // With 6 existing rows and a file of 4, the update loop runs over indexes 6 to 9
                // and issues 4 updates.
                if(intDestinationStart == 0)
                {
                    for(int i=intDestinationStart;i < CountDestination;i++)
                          {
                            dr = ds.Tables[0].Rows[i];
                            cmd = new System.Data.SqlClient.SqlCommand();
                            cmd.Connection=con;
                        strSql = "INSERT INTO PTaxWorkFlow (Clientid,Positionid,PTaxYearID,task,status,StaffID,Narration,Completed)";
                        strSql = strSql + " values(@Clientid,@Positionid,@PTaxYearID,@task,@status,@StaffID,@Narration,@Completed)";
                        cmd.CommandText = strSql;
                            cmd.Parameters.Clear();
                            AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                            AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                            AddIntParameter(cmd, "@Positionid", SetIntegerValue(dr["Positionid"].ToString()));
                            AddCharParameter(cmd, "@task", dr["task"].ToString());
                            AddCharParameter(cmd, "@status", dr["status"].ToString());
                            AddIntParameter(cmd, "@StaffID", SetIntegerValue(dr["StaffID"].ToString()));
                            AddCharParameter(cmd, "@Narration", dr["Narration"].ToString());
                            // Completed is converted through SetDateTimeValue, and StaffID through
                            // SetIntegerValue. StaffID, Narration and Completed are stored only on
                            // this insert path.
                            AddDateParameter(cmd, "@Completed", SetDateTimeValue(dr["Completed"].ToString()));
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        try
                        { cmd.Dispose();
                    }
                        catch
                        { }
                        con.Close();
                        con.Dispose();
                        // The return keeps control out of the update loop. Because
                        // intDestinationStart is 0, that loop would otherwise run over the same
                        // rows again as updates.
                        return;
                    }
                for(int i=intDestinationStart;i < CountDestination;i++)
                  {
                    dr = ds.Tables[0].Rows[i];
                    cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Connection=con;
                // Positionid is both set and matched by @Positionid, so its value never changes.
                // Only task and status are rewritten; StaffID, Narration and Completed from the
                // file are ignored.
                strSql = "Update PTaxWorkFlow Set Positionid=@Positionid,task=@task,status=@status";
                // The client and year IDs are written into the SQL text, and Positionid is bound
                // as a parameter. An imported Positionid with no existing row matches nothing,
                // affects 0 rows, and is not added.
                strSql = strSql + " Where clientid = " + BriteRel.ClientID.ToString() + " And Ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " And Positionid = @Positionid";
                cmd.CommandText=strSql;
                    cmd.Parameters.Clear();
                    AddIntParameter(cmd, "@Positionid", SetIntegerValue(dr["Positionid"].ToString()));
                    AddCharParameter(cmd, "@task", dr["task"].ToString());
                    AddCharParameter(cmd, "@status", dr["status"].ToString());
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                try
                { cmd.Dispose();
            }
                catch
                { }


                con.Close();
                con.Dispose();

        }
        /// <summary>
        /// Follows the same insert-or-update rule as InsertPtaxWorkFlow, except that the file comes
        /// from Extract5WithKey and is deleted on both paths.
        /// </summary>
        private void InsertPtaxWorkFlowWithKey(string Key)
        {
            // Part 1 copies & inserts the new items from justIn into  PtaxWorkFlow ;
            string PartOne;
            PartOne = Extract5WithKey(Key);
            if (PartOne.Trim() == "")
                return;
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            System.Data.SqlClient.SqlCommand cmd = null;
            con.ConnectionString = BriteRel.ConnectionString;
            con.Open();
            string strSql = "Select * from PTaxWorkFlow where clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
            int intDestinationStart = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();
            ds.ReadXml(PartOne);
            int CountDestination = ds.Tables[0].Rows.Count;
            if (intDestinationStart == 0)
            {
                for (int i = intDestinationStart; i < CountDestination; i++)
                {
                    dr = ds.Tables[0].Rows[i];
                    cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Connection = con;
                    strSql = "INSERT INTO PTaxWorkFlow (Clientid,Positionid,PTaxYearID,task,status,StaffID,Narration,Completed)";
                    strSql = strSql + " values(@Clientid,@Positionid,@PTaxYearID,@task,@status,@StaffID,@Narration,@Completed)";
                    cmd.CommandText = strSql;
                    cmd.Parameters.Clear();
                    AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddIntParameter(cmd, "@Positionid", SetIntegerValue(dr["Positionid"].ToString()));
                    AddCharParameter(cmd, "@task", dr["task"].ToString());
                    AddCharParameter(cmd, "@status", dr["status"].ToString());
                    AddIntParameter(cmd, "@StaffID", SetIntegerValue(dr["StaffID"].ToString()));
                    AddCharParameter(cmd, "@Narration", dr["Narration"].ToString());
                    AddDateParameter(cmd, "@Completed", SetDateTimeValue(dr["Completed"].ToString()));
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // On the insert path the file is deleted here, before the early return. On the
                // update path it is deleted in the finally at the end of the method.
                try
                {
                    cmd.Dispose();
                }
                catch
                { }
                finally
                { System.IO.File.Delete(PartOne); }
                con.Close();
                con.Dispose();
                return;
            }
            for (int i = intDestinationStart; i < CountDestination; i++)
            {
                dr = ds.Tables[0].Rows[i];
                cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = con;
                strSql = "Update PTaxWorkFlow Set Positionid=@Positionid,task=@task,status=@status";
                strSql = strSql + " Where clientid = " + BriteRel.ClientID.ToString() + " And Ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " And Positionid = @Positionid";
                cmd.CommandText = strSql;
                cmd.Parameters.Clear();
                AddIntParameter(cmd, "@Positionid", SetIntegerValue(dr["Positionid"].ToString()));
                AddCharParameter(cmd, "@task", dr["task"].ToString());
                AddCharParameter(cmd, "@status", dr["status"].ToString());
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            try
            {
                cmd.Dispose();
            }
            catch
            { }
            finally
            { System.IO.File.Delete(PartOne); }

            con.Close();
            con.Dispose();

        }
        /// <summary>
        /// Copies one status value from the file into every PTaxAccountingYear row of the current
        /// client and year. No row is inserted, so if none exists the update changes nothing.
        /// </summary>
        private void InsertPTaxAccountingYear()
        {
            // Part 1 copies & inserts the new items from justIn into  PTaxAccountingYear ;
            string PartOne;
            PartOne = Extract6();
            if (PartOne.Trim() == "")
                return;
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            con.ConnectionString= BriteRel.ConnectionString;
            con.Open();
            string strSql = "Select * from PTaxAccountingYear where clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);
                // Existing row count for this client and year. It is also the index of the first
                // row read from the file.
                int intDestinationRowCount = ds.Tables[0].Rows.Count;
                ds.Tables[0].NewRow();
            ds.ReadXml(PartOne);
                int CountDestination = ds.Tables[0].Rows.Count;
                // Only the first imported row is used. For example, with 1 existing row and 2 rows
                // in the file, Rows[1] is read and Rows[2] is ignored. An empty file makes this
                // index out of range, and it throws IndexOutOfRangeException.
                dr = ds.Tables[0].Rows[intDestinationRowCount];
                string nvarstatus = (dr["Status"].ToString());
                strSql = " Update PTaxAccountingyear set status = @status where clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
            cmd.CommandText=strSql;
            // Status is trimmed before binding, and a DBNull Status becomes an empty string.
            cmd.Parameters.AddWithValue("@status", nvarstatus.Trim());
                cmd.ExecuteNonQuery() ;
                cmd.Dispose();

                con.Close();
                con.Dispose();


        }
        /// <summary>
        /// Performs the same single-status update, but the whole body is inside a try with an empty
        /// catch. Any failure, such as an empty file at the Rows index, ends the method with no
        /// error, and the finally deletes the file in every case.
        /// </summary>
        private void InsertPTaxAccountingYearWithKey(string Key)
        {
            // Part 1 copies & inserts the new items from justIn into  PTaxAccountingYear ;
            string PartOne;
            PartOne = Extract6WithKey(Key);
            if (PartOne.Trim() == "")
                return;
            // An exception inside this try skips the Close and Dispose calls below, because the
            // connection is local to the try and is not closed in the finally.
            try
            { 
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            con.ConnectionString = BriteRel.ConnectionString;
            con.Open();
            string strSql = "Select * from PTaxAccountingYear where clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strSql, con);
            System.Data.DataRow dr;
            System.Data.DataSet ds = new System.Data.DataSet();
            da.Fill(ds);
            int intDestinationRowCount = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();
            ds.ReadXml(PartOne);
            int CountDestination = ds.Tables[0].Rows.Count;
            dr = ds.Tables[0].Rows[intDestinationRowCount];
            string nvarstatus = (dr["Status"].ToString());
            strSql = " Update PTaxAccountingyear set status = @status where clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
            cmd.CommandText = strSql;
            cmd.Parameters.AddWithValue("@status", nvarstatus.Trim());
            cmd.ExecuteNonQuery();
            cmd.Dispose();

            con.Close();
            con.Dispose();
            }
            catch
            { }
            finally
            { System.IO.File.Delete(PartOne); }

        }
    }
}
