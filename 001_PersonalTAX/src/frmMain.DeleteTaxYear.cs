/*
 * Deletes all stored data for one client's tax year and then rebuilds the client list. The same
 * form also hosts the client browse in its body panel, shows a search box, runs a status-bar
 * clock, handles exit, and opens the Status task. Shared settings in BriteRel carry the state
 * between these methods: ClientID, PTaxYearID and StaffID. The objClientBrw field holds the client
 * browse, which is created on first use by InvokeSelectedClientBrowse and reused after that. The
 * text of lbl_Header decides whether the client list or the staff list is treated as the active
 * browse. DeleteTaxYear sets the BriteRel selection to zero before it reloads the list, so no
 * later code acts on the year it has just removed.
 */
#region relevant namespace information
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;
using RelateOnlineRegistrationV4;

using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
#endregion

namespace Personal_TAX
{
    public partial class frmMain : frm_Master
    {
        #region Delete Tax Year

        /// <summary>
        /// Removes every row matching the given ClientID and PTaxYearID from a long list of tables.
        /// Each table gets its own DELETE, run as a separate command one after another. No
        /// transaction wraps them and nothing catches exceptions. If one delete throws, the tables
        /// already cleared stay cleared, the rest keep their rows, and the exception goes to the
        /// caller. After the SQL deletes it removes the client accounts through the browse, clears
        /// the current selection and reloads the client list. It expects objClientBrw to exist
        /// already.
        /// </summary>
        void DeleteTaxYear(int intClientID, int intYearID, string strClientName)
        {
            // One connection object is shared by every command below. Each block opens it before
            // running and closes it after, so it is closed between statements.
            SqlConnection objDbConn = new SqlConnection(BriteRel.ConnectionString);
            // The ids are passed as parameters, not built into the SQL text. A DELETE that matches
            // no rows affects zero rows and raises no error, so a table with nothing stored for
            // this year passes through without effect.
            SqlCommand objDbCmd = new SqlCommand("Delete From PTaxPersonalInfo Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            // AddWithValue infers the SQL type from the .NET value. Passing an int sends an
            // integer parameter, for example 1523 for the client and 12 for the year.
            objDbCmd.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd.Parameters.AddWithValue("@PTaxYearID", intYearID);
            // ExecuteNonQuery needs an open connection. Opening a connection that is already open
            // throws, which is why every block closes the connection before the next block opens
            // it.
            objDbCmd.Connection.Open();
            objDbCmd.ExecuteNonQuery();
            // Closing after each statement returns the connection to the ADO.NET pool by default.
            // The next Open then usually reuses it rather than creating a new physical connection.
            objDbCmd.Connection.Close();
            // Disposing the command does not close or dispose the shared connection object, so the
            // next block can keep using objDbConn.
            objDbCmd.Dispose();

            // The statements run strictly in the order written. If a table is added that has a
            // foreign key to one of these tables, its delete must come before the delete of the
            // table it references, or SQL Server will refuse to delete the referenced rows.
            SqlCommand objDbCmd1 = new SqlCommand("Delete From PTaxChargeableAssets Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd1.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd1.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd1.Connection.Open();
            objDbCmd1.ExecuteNonQuery();
            objDbCmd1.Connection.Close();
            objDbCmd1.Dispose();

            SqlCommand objDbCmd2 = new SqlCommand("Delete From PTaxIrishRentalIncome Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd2.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd2.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd2.Connection.Open();
            objDbCmd2.ExecuteNonQuery();
            objDbCmd2.Connection.Close();
            objDbCmd2.Dispose();

            SqlCommand objDbCmd3 = new SqlCommand("Delete From PTaxIrishOtherIncome Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd3.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd3.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd3.Connection.Open();
            objDbCmd3.ExecuteNonQuery();
            objDbCmd3.Connection.Close();
            objDbCmd3.Dispose();

            SqlCommand objDbCmd4 = new SqlCommand("Delete From PTaxExemptIncome Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd4.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd4.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd4.Connection.Open();
            objDbCmd4.ExecuteNonQuery();
            objDbCmd4.Connection.Close();
            objDbCmd4.Dispose();

            SqlCommand objDbCmd5 = new SqlCommand("Delete From PTaxSelfEmployedIncome Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd5.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd5.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd5.Connection.Open();
            objDbCmd5.ExecuteNonQuery();
            objDbCmd5.Connection.Close();
            objDbCmd5.Dispose();

            SqlCommand objDbCmd6 = new SqlCommand("Delete From PTaxPayeBikPensions Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd6.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd6.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd6.Connection.Open();
            objDbCmd6.ExecuteNonQuery();
            objDbCmd6.Connection.Close();
            objDbCmd6.Dispose();

            SqlCommand objDbCmd7 = new SqlCommand("Delete From PTaxDirectorships Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd7.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd7.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd7.Connection.Open();
            objDbCmd7.ExecuteNonQuery();
            objDbCmd7.Connection.Close();
            objDbCmd7.Dispose();

            SqlCommand objDbCmd8 = new SqlCommand("Delete From PTaxForeignIncome Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd8.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd8.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd8.Connection.Open();
            objDbCmd8.ExecuteNonQuery();
            objDbCmd8.Connection.Close();
            objDbCmd8.Dispose();

            SqlCommand objDbCmd9 = new SqlCommand("Delete From PTaxForeignAccounts Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd9.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd9.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd9.Connection.Open();
            objDbCmd9.ExecuteNonQuery();
            objDbCmd9.Connection.Close();
            objDbCmd9.Dispose();

            SqlCommand objDbCmd10 = new SqlCommand("Delete From PTaxForeignLifePolicies Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd10.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd10.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd10.Connection.Open();
            objDbCmd10.ExecuteNonQuery();
            objDbCmd10.Connection.Close();
            objDbCmd10.Dispose();

            SqlCommand objDbCmd11 = new SqlCommand("Delete From PTaxOffShoreFunds Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd11.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd11.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd11.Connection.Open();
            objDbCmd11.ExecuteNonQuery();
            objDbCmd11.Connection.Close();
            objDbCmd11.Dispose();

            SqlCommand objDbCmd12 = new SqlCommand("Delete From PTaxOtherOffShoreFunds Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd12.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd12.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd12.Connection.Open();
            objDbCmd12.ExecuteNonQuery();
            objDbCmd12.Connection.Close();
            objDbCmd12.Dispose();

            SqlCommand objDbCmd13 = new SqlCommand("Delete From PTaxChargesDeduction Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd13.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd13.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd13.Connection.Open();
            objDbCmd13.ExecuteNonQuery();
            objDbCmd13.Connection.Close();
            objDbCmd13.Dispose();

            SqlCommand objDbCmd14 = new SqlCommand("Delete From PTaxCapitalGains Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd14.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd14.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd14.Connection.Open();
            objDbCmd14.ExecuteNonQuery();
            objDbCmd14.Connection.Close();
            objDbCmd14.Dispose();

            SqlCommand objDbCmd15 = new SqlCommand("Delete From PTaxPropertyBasedIncentive Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd15.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd15.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd15.Connection.Open();
            objDbCmd15.ExecuteNonQuery();
            objDbCmd15.Connection.Close();
            objDbCmd15.Dispose();

            SqlCommand objDbCmd16 = new SqlCommand("Delete From PTaxRestrictionofReliefs Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd16.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd16.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd16.Connection.Open();
            objDbCmd16.ExecuteNonQuery();
            objDbCmd16.Connection.Close();
            objDbCmd16.Dispose();

            SqlCommand objDbCmd17 = new SqlCommand("Delete From PTaxPersonalTaxCredits Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd17.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd17.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd17.Connection.Open();
            objDbCmd17.ExecuteNonQuery();
            objDbCmd17.Connection.Close();
            objDbCmd17.Dispose();

            // The accounting-year rows use the same two-key match as the tables above. Only rows
            // of the chosen year go, and other years of the same client are left in place.
            SqlCommand objDbCmd18 = new SqlCommand("Delete From PTAXAccountingYear Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd18.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd18.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd18.Connection.Open();
            objDbCmd18.ExecuteNonQuery();
            objDbCmd18.Connection.Close();
            objDbCmd18.Dispose();

            // Stored calculation results for the year are deleted along with the inputs they came
            // from, so no total is left behind for a year that has no data.
            SqlCommand objDbCmd19 = new SqlCommand("Delete From PTAXCalculations Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd19.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd19.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd19.Connection.Open();
            objDbCmd19.ExecuteNonQuery();
            objDbCmd19.Connection.Close();
            objDbCmd19.Dispose();

            // Workflow rows for the client-year are deleted here too. After this call the year no
            // longer carries any progress or status record in this table.
            SqlCommand objDbCmd20 = new SqlCommand("Delete From PTAXWorkFlow Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd20.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd20.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd20.Connection.Open();
            objDbCmd20.ExecuteNonQuery();
            objDbCmd20.Connection.Close();
            objDbCmd20.Dispose();

            SqlCommand objDbCmd21 = new SqlCommand("Delete From PTaxSchedule Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd21.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd21.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd21.Connection.Open();
            objDbCmd21.ExecuteNonQuery();
            objDbCmd21.Connection.Close();
            objDbCmd21.Dispose();

            SqlCommand objDbCmd22 = new SqlCommand("Delete From PTaxBESCert2008 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd22.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd22.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd22.Connection.Open();
            objDbCmd22.ExecuteNonQuery();
            objDbCmd22.Connection.Close();
            objDbCmd22.Dispose();

            SqlCommand objDbCmd23 = new SqlCommand("Delete From PTaxFilmCert2008 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd23.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd23.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd23.Connection.Open();
            objDbCmd23.ExecuteNonQuery();
            objDbCmd23.Connection.Close();
            objDbCmd23.Dispose();

            SqlCommand objDbCmd24 = new SqlCommand("Delete From PTaxDeferredPayment2008 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd24.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd24.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd24.Connection.Open();
            objDbCmd24.ExecuteNonQuery();
            objDbCmd24.Connection.Close();
            objDbCmd24.Dispose();

            SqlCommand objDbCmd25 = new SqlCommand("Delete From PTaxElectionSection2008 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd25.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd25.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd25.Connection.Open();
            objDbCmd25.ExecuteNonQuery();
            objDbCmd25.Connection.Close();
            objDbCmd25.Dispose();

            SqlCommand objDbCmd26 = new SqlCommand("Delete From PTaxCapitalAcquisitions Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd26.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd26.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd26.Connection.Open();
            objDbCmd26.ExecuteNonQuery();
            objDbCmd26.Connection.Close();
            objDbCmd26.Dispose();

            SqlCommand objDbCmd27 = new SqlCommand("Delete From PTaxDividends Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd27.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd27.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd27.Connection.Open();
            objDbCmd27.ExecuteNonQuery();
            objDbCmd27.Connection.Close();
            objDbCmd27.Dispose();

            SqlCommand objDbCmd28 = new SqlCommand("Delete From PTaxIrishRentalSchedule Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd28.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd28.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd28.Connection.Open();
            objDbCmd28.ExecuteNonQuery();
            objDbCmd28.Connection.Close();
            objDbCmd28.Dispose();

            SqlCommand objDbCmd29 = new SqlCommand("Delete From PTaxClientPayment Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd29.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd29.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd29.Connection.Open();
            objDbCmd29.ExecuteNonQuery();
            objDbCmd29.Connection.Close();
            objDbCmd29.Dispose();

            SqlCommand objDbCmd30 = new SqlCommand("Delete From PTaxSecheduleBankInterest Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd30.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd30.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd30.Connection.Open();
            objDbCmd30.ExecuteNonQuery();
            objDbCmd30.Connection.Close();
            objDbCmd30.Dispose();

            SqlCommand objDbCmd31 = new SqlCommand("Delete From PTaxCapitalAllowancesSchedule Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd31.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd31.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd31.Connection.Open();
            objDbCmd31.ExecuteNonQuery();
            objDbCmd31.Connection.Close();
            objDbCmd31.Dispose();

            // The detail rows are matched only by ClientID and PTaxYearID, the same as their
            // schedule rows just above. Both tables end up empty for this client-year whatever
            // order their rows were linked in.
            SqlCommand objDbCmd32 = new SqlCommand("Delete From PTaxCapitalAllowancesScheduleDetail Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd32.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd32.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd32.Connection.Open();
            objDbCmd32.ExecuteNonQuery();
            objDbCmd32.Connection.Close();
            objDbCmd32.Dispose();

            SqlCommand objDbCmd35 = new SqlCommand("Delete From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd35.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd35.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd35.Connection.Open();
            objDbCmd35.ExecuteNonQuery();
            objDbCmd35.Connection.Close();
            objDbCmd35.Dispose();

            SqlCommand objDbCmd37 = new SqlCommand("Delete From PTaxInvestmentUndertakings Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd37.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd37.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd37.Connection.Open();
            objDbCmd37.ExecuteNonQuery();
            objDbCmd37.Connection.Close();
            objDbCmd37.Dispose();

            SqlCommand objDbCmd38 = new SqlCommand("Delete From PTaxSelfAssessment Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd38.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd38.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd38.Connection.Open();
            objDbCmd38.ExecuteNonQuery();
            objDbCmd38.Connection.Close();
            objDbCmd38.Dispose();

            SqlCommand objDbCmd39 = new SqlCommand("Delete From PTaxSelfAssessmentCGT Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd39.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd39.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd39.Connection.Open();
            objDbCmd39.ExecuteNonQuery();
            objDbCmd39.Connection.Close();
            objDbCmd39.Dispose();

            SqlCommand objDbCmd40 = new SqlCommand("Delete From PTaxCapitalGainsTaxation Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd40.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd40.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd40.Connection.Open();
            objDbCmd40.ExecuteNonQuery();
            objDbCmd40.Connection.Close();
            objDbCmd40.Dispose();

            // The child-credit rows are cleared after the personal tax credit rows, using the same
            // key pair. No row is chosen by its link to a parent row.
            SqlCommand objDbCmd41 = new SqlCommand("Delete From PTaxPersonalTaxCreditsChild Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd41.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd41.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd41.Connection.Open();
            objDbCmd41.ExecuteNonQuery();
            objDbCmd41.Connection.Close();
            objDbCmd41.Dispose();

            // This block follows the same open, execute, close and dispose sequence as the others.
            // Only the variable naming differs: it is named after its table rather than numbered.
            SqlCommand objDbCmdPTaxSinglePersonChildCredit = new SqlCommand("Delete From PTaxSinglePersonChildCredit Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmdPTaxSinglePersonChildCredit.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmdPTaxSinglePersonChildCredit.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmdPTaxSinglePersonChildCredit.Connection.Open();
            objDbCmdPTaxSinglePersonChildCredit.ExecuteNonQuery();
            objDbCmdPTaxSinglePersonChildCredit.Connection.Close();
            objDbCmdPTaxSinglePersonChildCredit.Dispose();


            // From this point on the deletes continue in the same way for relief, certificate,
            // employment and disclosure tables. Every one is keyed on the same client and year
            // values.
            SqlCommand objDbCmd42 = new SqlCommand("Delete From PTaxMedicalInsuranceRelief Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd42.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd42.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd42.Connection.Open();
            objDbCmd42.ExecuteNonQuery();
            objDbCmd42.Connection.Close();
            objDbCmd42.Dispose();

            SqlCommand objDbCmd43 = new SqlCommand("Delete From PTaxForeignEarningDeduction Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd43.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd43.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd43.Connection.Open();
            objDbCmd43.ExecuteNonQuery();
            objDbCmd43.Connection.Close();
            objDbCmd43.Dispose();

            SqlCommand objDbCmd44 = new SqlCommand("Delete From PTaxEii3ACert Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd44.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd44.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd44.Connection.Open();
            objDbCmd44.ExecuteNonQuery();
            objDbCmd44.Connection.Close();
            objDbCmd44.Dispose();

            SqlCommand objDbCmd45 = new SqlCommand("Delete From PTaxEiiCert2011 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd45.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd45.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd45.Connection.Open();
            objDbCmd45.ExecuteNonQuery();
            objDbCmd45.Connection.Close();
            objDbCmd45.Dispose();

            SqlCommand objDbCmd46 = new SqlCommand("Delete From PTaxWeekEmployment Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd46.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd46.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd46.Connection.Open();
            objDbCmd46.ExecuteNonQuery();
            objDbCmd46.Connection.Close();
            objDbCmd46.Dispose();

            SqlCommand objDbCmd47 = new SqlCommand("Delete From PTAXEmployments Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd47.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd47.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd47.Connection.Open();
            objDbCmd47.ExecuteNonQuery();
            objDbCmd47.Connection.Close();
            objDbCmd47.Dispose();

            SqlCommand objDbCmd48 = new SqlCommand("Delete From PTAXConnectedPerson Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd48.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd48.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd48.Connection.Open();
            objDbCmd48.ExecuteNonQuery();
            objDbCmd48.Connection.Close();
            objDbCmd48.Dispose();

            SqlCommand objDbCmd49 = new SqlCommand("Delete From PTAXRealEstateFunds Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd49.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd49.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd49.Connection.Open();
            objDbCmd49.ExecuteNonQuery();
            objDbCmd49.Connection.Close();
            objDbCmd49.Dispose();

            // Each table here is named in the SQL text as it stands. Renaming a table in the
            // database means changing the matching string, because the compiler cannot check these
            // names.
            SqlCommand objDbCmd50 = new SqlCommand("Delete From PTaxTutionFees2011 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd50.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd50.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd50.Connection.Open();
            objDbCmd50.ExecuteNonQuery();
            objDbCmd50.Connection.Close();
            objDbCmd50.Dispose();

            SqlCommand objDbCmd54 = new SqlCommand("Delete From PTaxResedentCountry Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd54.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd54.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd54.Connection.Open();
            objDbCmd54.ExecuteNonQuery();
            objDbCmd54.Connection.Close();
            objDbCmd54.Dispose();

            SqlCommand objDbCmd55 = new SqlCommand("Delete From PTaxCertsyearbefore Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd55.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd55.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd55.Connection.Open();
            objDbCmd55.ExecuteNonQuery();
            objDbCmd55.Connection.Close();
            objDbCmd55.Dispose();

            SqlCommand objDbCmd56 = new SqlCommand("Delete From PTaxSharesissuedincurrentyear Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd56.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd56.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd56.Connection.Open();
            objDbCmd56.ExecuteNonQuery();
            objDbCmd56.Connection.Close();
            objDbCmd56.Dispose();

            SqlCommand objDbCmd57 = new SqlCommand("Delete From PTaxSCIinvestments Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd57.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd57.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd57.Connection.Open();
            objDbCmd57.ExecuteNonQuery();
            objDbCmd57.Connection.Close();
            objDbCmd57.Dispose();

            SqlCommand objDbCmd58 = new SqlCommand("Delete From PTaxForeignEmpTransBorder Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd58.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd58.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd58.Connection.Open();
            objDbCmd58.ExecuteNonQuery();
            objDbCmd58.Connection.Close();
            objDbCmd58.Dispose();

            SqlCommand objDbCmd59 = new SqlCommand("Delete From PTaxRentalReliefSectionS97 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd59.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd59.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd59.Connection.Open();
            objDbCmd59.ExecuteNonQuery();
            objDbCmd59.Connection.Close();
            objDbCmd59.Dispose();

            SqlCommand objDbCmd60 = new SqlCommand("Delete From PTaxCertsthreeyearsbefore Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd60.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd60.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd60.Connection.Open();
            objDbCmd60.ExecuteNonQuery();
            objDbCmd60.Connection.Close();
            objDbCmd60.Dispose();

            SqlCommand objDbCmd61 = new SqlCommand("Delete From PTaxMandatoryDisclosure Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd61.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd61.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd61.Connection.Open();
            objDbCmd61.ExecuteNonQuery();
            objDbCmd61.Connection.Close();
            objDbCmd61.Dispose();

            SqlCommand objDbCmd62 = new SqlCommand("Delete From PTaxMandatoryDisclosure2 Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd62.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd62.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd62.Connection.Open();
            objDbCmd62.ExecuteNonQuery();
            objDbCmd62.Connection.Close();
            objDbCmd62.Dispose();

            SqlCommand objDbCmd63 = new SqlCommand("Delete From PTaxSharesissuedincurrentyearafterbudget Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd63.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd63.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd63.Connection.Open();
            objDbCmd63.ExecuteNonQuery();
            objDbCmd63.Connection.Close();
            objDbCmd63.Dispose();

            SqlCommand objDbCmd64 = new SqlCommand("Delete From PTAXStaySpends Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd64.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd64.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd64.Connection.Open();
            objDbCmd64.ExecuteNonQuery();
            objDbCmd64.Connection.Close();
            objDbCmd64.Dispose();

            SqlCommand objDbCmd65 = new SqlCommand("Delete From PTAXSharescurrentyearsheldminsevenyear Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd65.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd65.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd65.Connection.Open();
            objDbCmd65.ExecuteNonQuery();
            objDbCmd65.Connection.Close();
            objDbCmd65.Dispose();

            SqlCommand objDbCmd66 = new SqlCommand("Delete From PTaxForeignAccountDetails Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd66.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd66.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd66.Connection.Open();
            objDbCmd66.ExecuteNonQuery();
            objDbCmd66.Connection.Close();
            objDbCmd66.Dispose();

            SqlCommand objDbCmd67 = new SqlCommand("Delete From PTaxqualifyingCert Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd67.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd67.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd67.Connection.Open();
            objDbCmd67.ExecuteNonQuery();
            objDbCmd67.Connection.Close();
            objDbCmd67.Dispose();

            SqlCommand objDbCmd68 = new SqlCommand("Delete From PTaxInterestPaidTaxDeduction Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd68.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd68.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd68.Connection.Open();
            objDbCmd68.ExecuteNonQuery();
            objDbCmd68.Connection.Close();
            objDbCmd68.Dispose();

            SqlCommand objDbCmd69 = new SqlCommand("Delete From PTaxSharesissuedthreemonthsbefore Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd69.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd69.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd69.Connection.Open();
            objDbCmd69.ExecuteNonQuery();
            objDbCmd69.Connection.Close();
            objDbCmd69.Dispose();

            SqlCommand objDbCmd70 = new SqlCommand("Delete From PTaxSCIinvestmentssevenyears Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd70.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd70.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd70.Connection.Open();
            objDbCmd70.ExecuteNonQuery();
            objDbCmd70.Connection.Close();
            objDbCmd70.Dispose();


            // Rental Income

            SqlCommand objDbCmd71 = new SqlCommand("Delete From PTaxRenttaxAddrlist Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            // The rental-income group uses the same pattern and keys. A table added to this
            // section needs its own full block with open, execute, close and dispose.
            objDbCmd71.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd71.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd71.Connection.Open();
            objDbCmd71.ExecuteNonQuery();
            objDbCmd71.Connection.Close();
            objDbCmd71.Dispose();

            SqlCommand objDbCmd72 = new SqlCommand("Delete From PTaxFlatRateExpense Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd72.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd72.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd72.Connection.Open();
            objDbCmd72.ExecuteNonQuery();
            objDbCmd72.Connection.Close();
            objDbCmd72.Dispose();

            SqlCommand objDbCmd73 = new SqlCommand("Delete From PTaxRRPRInfoList Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd73.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd73.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd73.Connection.Open();
            objDbCmd73.ExecuteNonQuery();
            objDbCmd73.Connection.Close();
            objDbCmd73.Dispose();

            // Mortgage interest rows are the last of the SQL deletes done directly in this method.
            // The client accounts are removed next through the browse object.
            SqlCommand objDbCmd74 = new SqlCommand("Delete From PTaxMortgageInterest Where ClientID = @ClientID And PTaxYearID = @PTaxYearID", objDbConn);
            objDbCmd74.Parameters.AddWithValue("@ClientID", intClientID);
            objDbCmd74.Parameters.AddWithValue("@PTaxYearID", intYearID);
            objDbCmd74.Connection.Open();
            objDbCmd74.ExecuteNonQuery();
            objDbCmd74.Connection.Close();
            objDbCmd74.Dispose();

            // Client Accounts (Decision Makers)
            objClientBrw.ClientAccountsDelete(intClientID, intYearID);
            // The client accounts are deleted by the browse's own method, using the same client
            // and year values. Refresh then repaints the browse. Both calls dereference
            // objClientBrw without a null check, so the browse must have been created before this
            // method runs.
            objClientBrw.Refresh();

            // The current selection is cleared. Other code here treats ClientID or PTaxYearID of
            // zero as nothing selected, since the year's data is now gone.
            BriteRel.ClientID = 0;
            BriteRel.PTaxYearID = 0;

            // A StaffID of zero is the full-rights case described in InvokeSelectedClientBrowse.
            // The list is reloaded with the browse's current checkbox states and a final argument
            // of false.
            if (BriteRel.StaffID == 0)
            {
                objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet, objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
            }
            else
            {
                // A staff member who has a saved filter gets it loaded first, so
                // LoadSelectedClient builds the list through that filter. Staff with no saved
                // filter fall through to a plain load of all clients.
                if (objClientBrw.ClientFilterExists(BriteRel.StaffID) == true)
                {
                    objClientBrw.LoadClientFilter(BriteRel.StaffID);
                    objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet, objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
                }
                else
                {
                    // Load All
                    objClientBrw.LoadClient("All");
                }
            }

        }
        #endregion

        /// <summary>
        /// Refreshes the form first, then opens the find panel of whichever browse the header text
        /// names. The two checks are independent, and each guards against its browse not yet being
        /// created, in which case nothing opens.
        /// </summary>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();

            if (lbl_Header.Text.StartsWith("Staff") && objStaffBrw != null)
            {
                objStaffBrw.ShowFindArea();
            }

            if (lbl_Header.Text.StartsWith("Clients and Tax Returns") && objClientBrw != null)
            {
                objClientBrw.ShowFindArea();
            }
        }

        /// <summary>
        /// Creates the client browse on first use, places its body panel inside this form's body,
        /// reloads the staff filter and client list, and reapplies the saved grid layout. Filter is
        /// passed straight through as the last argument of LoadSelectedClient. boolWithDataSet is
        /// only used to untick the with-data-set box for StaffID zero. The window is locked while
        /// this runs and always unlocked in the finally block.
        /// </summary>
        private void InvokeSelectedClientBrowse(bool Filter, bool boolWithDataSet)
        {
            try
            {
                //
                // Clear Selected If There is No Client Selectd
                //

                if (BriteRel.ClientID == 0 && BriteRel.PTaxYearID == 0)
                {
                    // Both ids being zero is the nothing-selected state that DeleteTaxYear leaves
                    // behind, so the header shows only the section title.
                    lbl_Header.Text = "Clients and Tax Returns";
                }
                else
                {
                    // The client information string is built from the client name, a fixed label,
                    // and the default description of the period end date.
                    strClientInfo = BriteRel.ClientName + " - Group Accounts " + RelateFunctions.GetDefaultDescription(BriteRel.PeriodEndDate);

                    // The header text changes only when the period end date is not blank. It then
                    // gets a trailing space, and StartsWith checks elsewhere still match that
                    // form. With a blank date the header keeps whatever text it had before.
                    if (!RelateFunctions.IsBlankDate(BriteRel.PeriodEndDate))
                    {
                        lbl_Header.Text = "Clients and Tax Returns ";
                    }
                }

                // The lock taken here is released by UnLockWindow in the finally block. If loading
                // throws, the window is still unlocked.
                RelateFunctions.LockWindow(this.Handle);
                this.Refresh();

                //
                // Create New Browse ClientBrw To Store Settings Of Current Tax Year - Its not
                // necessary that the last selected tax year is the current tax year.
                //
                bool boolCreated = false;
                // The browse is built only once and then kept in objClientBrw. Later calls reuse
                // it, so its grid state and checkbox settings last across calls.
                if (objClientBrw == null)
                {
                    objClientBrw = new frm_ClientBrw(this, "Black");
                    RelateFunctions.LockWindow(this.Handle);
                    objClientBrw.LoadClientFilter(BriteRel.StaffID);
                    objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet, objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
                    // This flag records that the browse was just built, so default grid settings
                    // are saved only on the first call.
                    boolCreated = true;
                }
                else
                    RelateFunctions.LockWindow(this.Handle);

                //
                // Save the default settings - so the toggle checkbox will not work
                //
                if (boolCreated)
                {
                    // The defaults are captured right after the first load, before any user
                    // changes to the layout. Saving them again on later calls would overwrite
                    // those defaults with the user's current layout.
                    objClientBrw.SaveDefaultGridSettings();
                }

                // The column menu is switched on each time, so the setting holds whether the
                // browse is new or reused.
                objClientBrw.grd_Client.OptionsMenu.EnableColumnMenu = true;

                //
                // Display In Body
                //

                objClientBrw.pnl_Body.Parent = this.pnl_Body;

                // The filter for the current StaffID is reloaded on every call before the list
                // load below, so the list follows the filter as it is stored now.
                objClientBrw.LoadClientFilter(BriteRel.StaffID);

                //
                // With Data Set is set to true - But the condition overrides this setting
                // if the user is a super user i.e has full rights. Only people without rights
                // will have down the security condition. If the Logged In user has rights to
                // all Clients with Tax Return like Super User then display all checked clients
                // Which he has rights to.. This means that no clients will be filtered and
                // all client with Tax Returns will be displayed
                //
                if ((boolWithDataSet == true) && (BriteRel.StaffID == 0))
                {
                    // This only ever unticks the box. When boolWithDataSet is false, or the user
                    // has a non-zero StaffID, the checkbox keeps whatever state it already had.
                    objClientBrw.chkClientWithDatSet.Checked = false;
                }

                objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet, objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, Filter);
                // The saved grid layout is reapplied after the rows are loaded, so column settings
                // hold over the freshly loaded data.
                objClientBrw.RestoreGridSettings();
            }
            finally
            {
                // This runs on both success and exception, matching the LockWindow calls above.
                RelateFunctions.UnLockWindow();
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Each timer tick only updates the two status-bar captions.
            SetStatusBarTextOnTimer();
        }

        private void SetStatusBarTextOnTimer()
        {
            // Diff is the time elapsed since TimerStartTime. Only its Hours, Minutes and Seconds
            // parts are shown, each padded to two digits. Hours runs from 0 to 23 and whole days
            // are dropped, so 1 day 2 hours 3 minutes 4 seconds shows as 02:03:04.
            TimeSpan Diff = DateTime.Now - TimerStartTime;
            lbl_ElapsedTime.Caption = "  Duration : " + Diff.Hours.ToString().PadLeft(2, '0') + ":" + Diff.Minutes.ToString().PadLeft(2, '0') + ":" + Diff.Seconds.ToString().PadLeft(2, '0');
            // The date follows the current culture's short date pattern. The time uses the 12-hour
            // hh format with an AM/PM designator, for example 03:07:09 PM.
            lbl_CurrentDateTime.Caption = "  " + DateTime.Now.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern) + " " + DateTime.Now.ToString("hh:mm:ss tt");
        }

        private void barStaticItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Window dimensions and the theme are saved before CloseApplication and
            // Application.Exit run, so they are stored while the form still exists.
            SaveFrmDimensions Save = new SaveFrmDimensions();
            Save.SaveParameters(this);
            SaveThemeInRegistry();
            CloseApplication();
            Application.Exit();
        }

        /// <summary>
        /// Public entry point for refreshing the client list. It does nothing until the browse has
        /// been created, and unlike a direct call to InvokeSelectedClientBrowse it never creates a
        /// new one.
        /// </summary>
        public void ClientFilter(bool boolValue, bool boolWithDataSet)
        {
            if (objClientBrw != null)
            {
                InvokeSelectedClientBrowse(boolValue, boolWithDataSet);
            }
        }

        private void barbtnStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Refresh();
            // The sidebar style is set again at the end of the method, but the early return on
            // missing rights skips that second call.
            GetSideBarStyle();

            // Access is checked against the Status right of the user's PTAX access group. Without
            // that right the user gets a message and no task is opened.
            if (RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Status") == false)
            {
                RelateMessage.MsgInformation("You do not have sufficient Rights to Access Status");
                return;
            }

            // When the client list is showing, the ids come from the row focused in the grid.
            // Otherwise they come from the current selection held in BriteRel.
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
            {
                try
                {
                    //
                    // check for empty browse
                    //
                    if (objClientBrw != null && objClientBrw.grd_Client.Nodes.Count > 0)
                    {
                        // Convert.ToInt32 returns 0 for a null value. A value it cannot convert
                        // throws, and the catch below shows that message to the user.
                        int intClientID = System.Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_ClientID));
                        int intPTRColumnID = System.Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_PTaxYearID));

                        // Both ids must be positive. A row with a client but no tax year, where
                        // PTaxYearID is 0, opens no task.
                        if (intClientID > 0 && intPTRColumnID > 0)
                            OpenTask(intClientID, intPTRColumnID, false);
                    }
                }
                catch (Exception ex)
                {
                    // Any error while reading the focused row or opening the task is shown as an
                    // information message instead of being allowed to propagate.
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
            else
            {
                // Outside the client list, a task opens only when both a client and a tax year are
                // currently selected. After DeleteTaxYear sets them to zero, this branch does
                // nothing.
                if (BriteRel.ClientID > 0 && BriteRel.PTaxYearID > 0)
                {
                    int intClientID = BriteRel.ClientID;
                    int intPTRColumnID = BriteRel.PTaxYearID;
                    // The third argument is true here and false in the grid branch above, so
                    // OpenTask can tell which of the two sources supplied the ids.
                    OpenTask(intClientID, intPTRColumnID, true);
                }
            }
            GetSideBarStyle();
        }
    }
}
