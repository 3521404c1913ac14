/*
 * Static helpers that read and update the personal-tax SQL Server tables. Each call opens its own
 * connection from BriteRel.ConnectionString, and the only state the helpers share is BriteRel's
 * session values: ClientID, PTaxYearID, TaxYear and StaffID. FetchGridData, GetMaxYearID,
 * GetYearID and DocumentPathData return data. UpdateTaskStatus and
 * UpdateNotificationNoANDSubmissionDate stamp rows with the current time. The three Import methods
 * copy one client's rows from one accounting year into another, using GetYearID to turn a calendar
 * year into a PTaxYearID, so the target year's PTAXAccountingYear row must exist before they run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Personal_TAX
{

    public partial class RelateFunctions
    {
        /// <summary>
        /// Returns the current client's self-employed trade rows for the session's PTaxYearID,
        /// ordered by tradeno so trades come out in number order. The DataTable is created before
        /// the query runs, so the caller always gets a table, never null. A SqlException is caught
        /// and the table is returned as it stands.
        /// </summary>
        public static DataTable FetchGridData()
        {
            string strSql = "";
            DataTable dtblGrid = new DataTable();

            SqlConnection SQLConn = new SqlConnection(BriteRel.ConnectionString);

            // The columns of the returned DataTable follow the order of this select list.
            strSql = "select tradedes,adjustednetprofit,adjustednetloss," +
            "accountsfrom,accountsto,profit,loss,tradeno from ptaxselfemployedincome where " +
            "clientid= " + BriteRel.ClientID.ToString() + " And ptaxyearid= "
                + BriteRel.PTaxYearID.ToString() + " order by tradeno asc ";

            try
            {
                if (SQLConn.State == System.Data.ConnectionState.Open)
                {
                    SQLConn.Close();
                }

                SQLConn.Open();

                SqlCommand command = new SqlCommand(strSql, SQLConn);

                SqlDataAdapter myDA = new SqlDataAdapter(command);

                // Fill is given an already open connection and leaves it open; the finally block
                // closes it.
                myDA.Fill(dtblGrid);
                command.Dispose();




            }
            catch (SqlException)
            {
            }
            finally
            {
                // The finally block closes and disposes the connection after success and after a
                // caught SqlException. Any other exception type still passes through here on its
                // way to the caller.
                SQLConn.Close();
                SQLConn.Dispose();
            }




            return dtblGrid;


        }

        /// <summary>
        /// Every PTaxWorkflow row that matches Task, ClientID and PTaxYearID gets the new Status,
        /// the session's staff ID and the current local time in Completed. Completed is stamped
        /// whatever status is passed. When no row matches, zero rows are updated and no error is
        /// raised. Any exception is caught, so the caller cannot tell from this method whether
        /// anything changed.
        /// </summary>
        public static void UpdateTaskStatus(string strTask, string strStatus, int ClientID, int PTaxYearID)
        {

            string strSql = "update PTaxWorkflow set Status=@Status,StaffID=@StaffID,Completed=@Completed where Task=@Task ";
            strSql = strSql + " AND ClientID = @ClientID AND PTaxYearID = @PTaxYearID ";
            SqlConnection SQLConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand(strSql, SQLConn);
            cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.VarChar));
            cmd.Parameters.Add(new SqlParameter("@Task", SqlDbType.VarChar));
            cmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@StaffID", SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@Completed", SqlDbType.DateTime));

            cmd.Parameters["@Status"].Value = strStatus;
            cmd.Parameters["@Task"].Value = strTask;
            // StaffID comes from the session rather than from an argument, so the row records
            // whoever is logged in when this runs.
            cmd.Parameters["@StaffID"].Value = BriteRel.StaffID;
            cmd.Parameters["@Completed"].Value = DateTime.Now;
            cmd.Parameters["@ClientID"].Value = ClientID;
            cmd.Parameters["@PTaxYearID"].Value = PTaxYearID;
            try
            {
                // If Open or ExecuteNonQuery throws, the cleanup lines below are skipped; the
                // finally block then releases the connection and the command.
                SQLConn.Open();
                cmd.ExecuteNonQuery();
                SQLConn.Close();
                SQLConn.Dispose();
                cmd.Dispose();
            }
            catch
            {

            }
            finally
            {
                SQLConn.Close();
                SQLConn.Dispose();
                cmd.Dispose();
            }
        }
        ////'This function Updates the Notification No and the Submission Date
        public static void UpdateNotificationNoANDSubmissionDate(string strNotificationNo, int ClientID, int PTaxYearID)
        {
            // Every PTAXAccountingYear row for the client and year gets the notification number.
            // SubmissionDate is set from DateTime.Now rather than from an argument, so the stored
            // date is the moment this runs. Errors are caught in the same way as in
            // UpdateTaskStatus.
            string strSql = "update PTAXAccountingYear set NotificationNO=@NotificationNO,SubmissionDate=@SubmissionDate ";
            strSql = strSql + "where ClientID = @ClientID AND PTaxYearID = @PTaxYearID ";
            SqlConnection SQLConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand(strSql, SQLConn);
            cmd.Parameters.Add(new SqlParameter("@NotificationNO", SqlDbType.VarChar));
            cmd.Parameters.Add(new SqlParameter("@SubmissionDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
            cmd.Parameters["@NotificationNO"].Value = strNotificationNo;
            cmd.Parameters["@SubmissionDate"].Value = DateTime.Now;
            cmd.Parameters["@ClientID"].Value = ClientID;
            cmd.Parameters["@PTaxYearID"].Value = PTaxYearID;
            try
            {
                SQLConn.Open();
                cmd.ExecuteNonQuery();
                SQLConn.Close();
                SQLConn.Dispose();
                cmd.Dispose();
            }
            catch
            {

            }
            finally
            {
                SQLConn.Close();
                SQLConn.Dispose();
                cmd.Dispose();
            }
        }


        public static int GetMaxYearID(int intClientID)
        {
            int intMaxID = 0;
            string strSql = "";

            if (intClientID > 0)
            {
                // With a positive client ID, the result is the highest year ID among that client's
                // accounting years.
                strSql = "Select max(PTaxYearID) as MAXID From PTAXAccountingYear Where ClientID=" + intClientID.ToString();
            }
            else
            {
                // A client ID of zero or less searches across all clients, but only among rows
                // whose PeriodFrom falls in the latest PeriodFrom year in the whole table.
                // Example: the latest year holds rows with IDs 7 and 9, and an earlier year holds
                // ID 12; the result is 9.
                strSql = "Select max(PTaxYearID) as MAXID From PTAXAccountingYear ";
                strSql = strSql + " where year(periodfrom)=(select max(year(periodfrom))from ptaxaccountingyear)";
            }
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCmd = new SqlCommand(strSql, objConn);

            try
            {
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                SqlDataReader dataread = null;
                dataread = objCmd.ExecuteReader();
                if ((dataread.Read()))
                {
                    // An aggregate query always returns one row, so Read succeeds even when
                    // nothing matches. MAX is then NULL, the conversion throws, and the catch
                    // returns the initial 0.
                    intMaxID = Convert.ToInt32(dataread["MAXID"].ToString());
                }
                dataread.Close();
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return intMaxID;
            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return intMaxID;
            }
        }

        ////For the given ClientID and TaxYearID PTax YearID is returned
        public static int GetYearID(int ClientID, int TaxYear)
        {
            // Stays 0 when no PTAXAccountingYear row matches or the query fails. The import
            // methods pass this value straight through as the target PTaxYearID.
            int intYearID = 0;

            string strSql = "Select PTaxYearID From PTAXAccountingYear ";
            // TaxYear is compared with the calendar year of PeriodFrom, whatever month the period
            // starts in. Example: TaxYear T finds the client's accounting year that begins in T.
            // Only the first row read is used.
            strSql = strSql + "Where ClientID=" + ClientID.ToString() + " and Year(PeriodFrom)=" + TaxYear.ToString();

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCmd = new SqlCommand(strSql, objConn);

            try
            {
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                SqlDataReader dataread = null;
                dataread = objCmd.ExecuteReader();
                if ((dataread.Read()))
                {
                    intYearID = Convert.ToInt32(dataread["PTaxYearID"].ToString());
                }
                dataread.Close();
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return intYearID;
            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return intYearID;
            }
        }


        /// <summary>
        /// Returns the trimmed DocumentPath of the row with the given ID in the named table, or an
        /// empty string when there is no such row. The table name goes into the SQL text as given,
        /// so it must name a table that has ID and DocumentPath columns. The wait cursor is shown
        /// while the query runs.
        /// </summary>
        public static string DocumentPathData(string strTableName, int intID)
        {
            Cursor.Current = Cursors.WaitCursor;
            string strPath = "";
            SqlConnection sqlConn = null;
            sqlConn = new SqlConnection(BriteRel.ConnectionString);
            // A new SqlConnection always starts Closed, so Open runs every time. It sits outside
            // the try, so a connection failure reaches the caller.
            if (sqlConn.State == System.Data.ConnectionState.Closed)
            {
                sqlConn.Open();
            }

            SqlCommand sqlCmd = new SqlCommand("SELECT DocumentPath FROM " + strTableName + " Where ID =" + intID.ToString(), sqlConn);

            try
            {

                SqlDataReader dataread = null;
                dataread = sqlCmd.ExecuteReader();
                // If several rows share the ID, each read overwrites strPath, so the value from
                // the last row returned is kept.
                while ((dataread.Read()))
                {
                    strPath = dataread["DocumentPath"].ToString().Trim();
                }
                dataread.Close();
                sqlConn.Close();
                sqlCmd.Dispose();
                Cursor.Current = Cursors.Default;
            }
            catch
            {
            }
            return strPath.Trim();
        }




        //Function for Importing Prepayments & Directors Fees
        public static void ImportSchedule()
        {
            string strType = "";
            string strDesc = "";
            string strCatType = "";
            double dblAmount = 0;
            double dblAmountSpouse = 0;
            int intCreatedBy = 0;
            // Convert.ToDateTime(null) gives DateTime.MinValue; each row overwrites this value
            // before it is used.
            DateTime dtCreatedOn = Convert.ToDateTime(null);

            // ImportSchedule copies rows from the client's year being rolled over (the year whose
            // PeriodFrom year is TaxYear) into the current PTaxYearID, the new year.
            string strsqlselect = "Select * From PTaxSchedule where Clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + GetYearID(BriteRel.ClientID, BriteRel.TaxYear).ToString() + " order by ID asc";

            // Two connections are needed because the open reader keeps the source connection busy
            // until it is closed. The inserts therefore run on the second connection while rows
            // are still being read.
            SqlConnection sqlSourceConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlConnection sqlDestinationConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand sqlSourceCommand = new SqlCommand(strsqlselect, sqlSourceConnection);
            SqlTransaction sqlTransaction = null;

            try
            {
                if (sqlSourceConnection.State == System.Data.ConnectionState.Open)
                {
                    sqlSourceConnection.Close();
                }

                sqlSourceConnection.Open();

                if (sqlDestinationConnection.State == System.Data.ConnectionState.Open)
                {
                    sqlDestinationConnection.Close();
                }

                sqlDestinationConnection.Open();

                SqlDataReader rsschedule = null;
                rsschedule = sqlSourceCommand.ExecuteReader();
                // The transaction covers only the destination connection and begins after
                // ExecuteReader, so the read is not part of it. If Open or ExecuteReader throws,
                // sqlTransaction is still null when the catch runs.
                sqlTransaction = sqlDestinationConnection.BeginTransaction();

                // All rows are inserted in one transaction, so an exception part way through
                // rolls back the rows already inserted.
                while (rsschedule.Read())
                {
                    strType = rsschedule["Type"].ToString();
                    strDesc = rsschedule["Description"].ToString();
                    strCatType = rsschedule["CatType"].ToString();
                    dblAmount = SetDoubleValue(rsschedule["Amount"].ToString());
                    dblAmountSpouse = SetDoubleValue(rsschedule["AmountSpouse"].ToString());
                    intCreatedBy = SetIntegerValue(rsschedule["CreatedBy"].ToString());
                    dtCreatedOn = SetDateTimeValue(rsschedule["CreatedOn"].ToString());

                    string strInsertSql = "INSERT INTO PTaxSchedule " +
                        "(Type,Description,CatType,Amount,AmountSpouse,ClientID,PTaxYearID,CreatedBy,CreatedOn) " +
                        "Values (@Type,@Description,@CatType,@Amount,@AmountSpouse,@ClientID,@PTaxYearID,@CreatedBy,@CreatedOn) ";

                    SqlCommand sqlDestinationCommand = new SqlCommand(strInsertSql, sqlDestinationConnection);
                    // The command must be enlisted here: SqlClient refuses to run a command on a
                    // connection with a pending transaction unless its Transaction property is
                    // set.
                    sqlDestinationCommand.Transaction = sqlTransaction;
                    AddCharParameter(sqlDestinationCommand, "@Type", strType);
                    AddCharParameter(sqlDestinationCommand, "@Description", strDesc);
                    AddCharParameter(sqlDestinationCommand, "@CatType", strCatType);
                    AddDblParameter(sqlDestinationCommand, "@Amount", dblAmount);
                    AddDblParameter(sqlDestinationCommand, "@AmountSpouse", dblAmountSpouse);
                    // ClientID stays the same, so the copies belong to the same client; only
                    // PTaxYearID changes, to the session's year.
                    AddIntParameter(sqlDestinationCommand, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(sqlDestinationCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddIntParameter(sqlDestinationCommand, "@CreatedBy", intCreatedBy);
                    AddDateParameter(sqlDestinationCommand, "@CreatedOn", dtCreatedOn);

                    sqlDestinationCommand.ExecuteNonQuery();
                    sqlDestinationCommand.Parameters.Clear();
                    sqlDestinationCommand.Dispose();
                }
                // Commit runs after the last row has been read. When the source has no rows, an
                // empty transaction is committed and nothing changes.
                sqlTransaction.Commit();
                rsschedule.Close();
                sqlSourceCommand.Dispose();
                sqlSourceConnection.Close();
                sqlSourceConnection.Dispose();
                sqlDestinationConnection.Close();
                sqlDestinationConnection.Dispose();
            }
            catch
            {
                try
                {
                    // The null check covers failures that happen before BeginTransaction. Rollback
                    // has its own catch so that a failed rollback still lets both connections be
                    // closed.
                    if (sqlTransaction != null)
                    {
                        sqlTransaction.Rollback();
                    }
                }
                catch
                {
                }
                // This catch shows no message and rethrows nothing, so the caller returns normally
                // whether or not any rows were copied.
                sqlSourceConnection.Close();
                sqlSourceConnection.Dispose();
                sqlSourceCommand.Dispose();
                sqlDestinationConnection.Close();
                sqlDestinationConnection.Dispose();
            }

        }

        //Function for Importing Dividends
        public static void ImportDividends()
        {
            string strType = "";
            string strDesc = "";
            string strCatType = "";
            // The Yes default is overwritten from each row's WithTax column before it is used.
            string strWithTax = "Yes";
            double dblNominal = 0;
            double dblGross = 0;
            int intCreatedBy = 0;
            double dblTax = 0;
            double dblEncTax = 0;
            double dblDividend = 0;
            double dblConvRate = 0;
            double dblConvGross = 0;
            double dblConvTax = 0;
            double dblConvEncTax = 0;
            double dblConvDividend = 0;
            int intNoOfShare = 0;
            DateTime dtCreatedOn = Convert.ToDateTime(null);
            DateTime dtTranDate = Convert.ToDateTime(null);
            // Rows are read from the session's PTaxYearID and written to the client's year that
            // GetYearID finds for TaxYear + 1. If that year row does not exist, the lookup returns
            // 0 and the copies are stored with PTaxYearID 0.
            string strsqlselect = "Select * From PTaxDividends where Clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " order by ID asc";
            SqlConnection sqlSourceConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlConnection sqlDestinationConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand sqlSourceCommand = new SqlCommand(strsqlselect, sqlSourceConnection);

            try
            {
                if (sqlSourceConnection.State == System.Data.ConnectionState.Open)
                {
                    sqlSourceConnection.Close();
                }

                sqlSourceConnection.Open();

                if (sqlDestinationConnection.State == System.Data.ConnectionState.Open)
                {
                    sqlDestinationConnection.Close();
                }

                sqlDestinationConnection.Open();

                SqlDataReader rsDividends = null;
                rsDividends = sqlSourceCommand.ExecuteReader();

                // No transaction wraps these inserts, so if one fails, the rows already inserted
                // stay and the catch reports the error.
                while (rsDividends.Read())
                {
                    strType = rsDividends["Type"].ToString();
                    strDesc = rsDividends["Description"].ToString();
                    strCatType = rsDividends["CatType"].ToString();
                    strWithTax = rsDividends["WithTax"].ToString();
                    dblNominal = SetDoubleValue(rsDividends["Nominal"].ToString());
                    dblGross = SetDoubleValue(rsDividends["Gross"].ToString());
                    intCreatedBy = SetIntegerValue(rsDividends["CreatedBy"].ToString());
                    intNoOfShare = SetIntegerValue(rsDividends["NoOfShare"].ToString());
                    dtCreatedOn = SetDateTimeValue(rsDividends["CreatedOn"].ToString());
                    dtTranDate = SetDateTimeValue(rsDividends["TranDate"].ToString());
                    dblTax = SetDoubleValue(rsDividends["Tax"].ToString());
                    dblEncTax = SetDoubleValue(rsDividends["EncTax"].ToString());
                    dblDividend = SetDoubleValue(rsDividends["Dividend"].ToString());
                    dblConvRate = SetDoubleValue(rsDividends["ConvRate"].ToString());
                    dblConvGross = SetDoubleValue(rsDividends["ConvGross"].ToString());
                    dblConvTax = SetDoubleValue(rsDividends["ConvTax"].ToString());
                    dblConvEncTax = SetDoubleValue(rsDividends["ConvEncTax"].ToString());
                    dblConvDividend = SetDoubleValue(rsDividends["ConvDividend"].ToString());

                    // Only IDIV rows are changed. With WithTax Yes, gross, dividend and tax are
                    // zeroed; with No, gross and dividend are zeroed and tax is kept. The test is
                    // exact, case-sensitive equality, so any other WithTax value is copied
                    // unchanged. Nominal, EncTax, NoOfShare and every Conv amount are always
                    // copied as read. Example: an IDIV row with WithTax No, Gross 100, Tax 20 and
                    // Dividend 80 is inserted with Gross 0, Tax 20 and Dividend 0.
                    if (rsDividends["Type"].ToString() == "IDIV" && rsDividends["WithTax"].ToString() == "Yes")
                    {
                        dblGross = 0;
                        dblDividend = 0;
                        dblTax = 0;
                    }
                    else if (rsDividends["Type"].ToString() == "IDIV" && rsDividends["WithTax"].ToString() == "No")
                    {
                        dblGross = 0;
                        dblDividend = 0;
                    }

                    string strsqlinsert = "INSERT INTO PTaxDividends " +
                        "(Type,CatType,TranDate,Description,Nominal,Gross," +
                        "Tax,EncTax,Dividend,NoOfShare," +
                        "ConvRate,ConvGross,ConvTax,ConvEncTax,ConvDividend,CreatedBy,CreatedOn," +
                        "WithTax,ClientID,PTaxYearID) " +
                        "Values (@Type,@CatType,@TranDate,@Description,@Nominal,@Gross," +
                        "@Tax,@EncTax,@Dividend,@NoOfShare," +
                        "@ConvRate,@ConvGross,@ConvTax,@ConvEncTax,@ConvDividend,@CreatedBy,@CreatedOn,@WithTax,@ClientID,@PTaxYearID) ";

                    SqlCommand sqlDestinationCommand = new SqlCommand(strsqlinsert, sqlDestinationConnection);
                    AddCharParameter(sqlDestinationCommand, "@Type", strType);
                    AddCharParameter(sqlDestinationCommand, "@Description", strDesc);
                    AddCharParameter(sqlDestinationCommand, "@CatType", strCatType);
                    AddCharParameter(sqlDestinationCommand, "@WithTax", strWithTax);
                    AddDblParameter(sqlDestinationCommand, "@Nominal", dblNominal);
                    AddDblParameter(sqlDestinationCommand, "@Gross", dblGross);
                    AddIntParameter(sqlDestinationCommand, "@ClientID", BriteRel.ClientID);
                    // GetYearID runs once for every row and opens its own connection each time, so
                    // it does not compete with the reader still open on the source connection.
                    AddIntParameter(sqlDestinationCommand, "@PTaxYearID", GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1));
                    AddIntParameter(sqlDestinationCommand, "@CreatedBy", intCreatedBy);
                    AddIntParameter(sqlDestinationCommand, "@NoOfShare", intNoOfShare);
                    AddDateParameter(sqlDestinationCommand, "@CreatedOn", dtCreatedOn);
                    AddDateParameter(sqlDestinationCommand, "@TranDate", dtTranDate);
                    AddDblParameter(sqlDestinationCommand, "@Tax", dblTax);
                    AddDblParameter(sqlDestinationCommand, "@EncTax", dblEncTax);
                    AddDblParameter(sqlDestinationCommand, "@ConvRate", dblConvRate);
                    AddDblParameter(sqlDestinationCommand, "@ConvGross", dblConvGross);
                    AddDblParameter(sqlDestinationCommand, "@ConvTax", dblConvTax);
                    AddDblParameter(sqlDestinationCommand, "@ConvEncTax", dblConvEncTax);
                    AddDblParameter(sqlDestinationCommand, "@ConvDividend", dblConvDividend);
                    AddDblParameter(sqlDestinationCommand, "@Dividend", dblDividend);

                    sqlDestinationCommand.ExecuteNonQuery();
                    sqlDestinationCommand.Parameters.Clear();
                    sqlDestinationCommand.Dispose();

                }

                rsDividends.Close();
                sqlSourceCommand.Dispose();
                sqlSourceConnection.Close();
                sqlSourceConnection.Dispose();
                sqlDestinationConnection.Close();
                sqlDestinationConnection.Dispose();
            }
            catch (Exception ex)
            {
                sqlSourceConnection.Close();
                sqlSourceConnection.Dispose();
                sqlSourceCommand.Dispose();
                sqlDestinationConnection.Close();
                sqlDestinationConnection.Dispose();
                // The exception message is passed to RelateMessage.ShowException together with
                // "Rollover" and is not rethrown, so the caller carries on after the report.
                RelateMessage.ShowException("Rollover", ex.Message);
            }
        }

        //Function for carrying the Irish rental properties forward with amounts reset to zero
        public static void ImportIrishRentalSchedule()
        {
            string strDesc = "";
            string strCatType = "";
            int intCreatedBy = 0;
            DateTime dtCreatedOn = Convert.ToDateTime(null);
            string strIncomeType = "";
            // As in ImportDividends, the source is the session's PTaxYearID and the target is the
            // client's year found for TaxYear + 1.
            string strsqlselect = "Select * From PTaxIrishRentalSchedule where Clientid = " + BriteRel.ClientID.ToString() + " And ptaxyearid = " + BriteRel.PTaxYearID.ToString() + " order by ID asc";

            SqlConnection sqlSourceConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlConnection sqlDestinationConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand sqlSourceCommand = new SqlCommand(strsqlselect, sqlSourceConnection);

            try
            {
                if (sqlSourceConnection.State == System.Data.ConnectionState.Open)
                {
                    sqlSourceConnection.Close();
                }

                sqlSourceConnection.Open();

                if (sqlDestinationConnection.State == System.Data.ConnectionState.Open)
                {
                    sqlDestinationConnection.Close();
                }

                sqlDestinationConnection.Open();

                SqlDataReader rsschedule = null;
                rsschedule = sqlSourceCommand.ExecuteReader();

                // Only Description, CatType, CreatedBy, CreatedOn and IncomeType are carried into
                // each new row. Every amount column, Preletting included, is inserted as 0. No
                // transaction is used, so a failure leaves the earlier inserts in place.
                while (rsschedule.Read())
                {
                    strDesc = rsschedule["Description"].ToString();
                    strCatType = rsschedule["CatType"].ToString();
                    SetDoubleValue(rsschedule["Income"].ToString());
                    SetDoubleValue(rsschedule["Interest"].ToString());
                    intCreatedBy = SetIntegerValue(rsschedule["CreatedBy"].ToString());
                    dtCreatedOn = SetDateTimeValue(rsschedule["CreatedOn"].ToString());
                    SetDoubleValue(rsschedule["Repairs"].ToString());
                    SetDoubleValue(rsschedule["Other"].ToString());
                    SetDoubleValue(rsschedule["Section23"].ToString());
                    SetDoubleValue(rsschedule["Exempt"].ToString());
                    SetDoubleValue(rsschedule["NetProfit"].ToString());
                    SetDoubleValue(rsschedule["CapitalAllow"].ToString());
                    SetDoubleValue(rsschedule["Balance"].ToString());
                    SetDoubleValue(rsschedule["Preletting"].ToString());

                    // The column read sits inside the try, so a missing IncomeType column or a
                    // failure in SetString gives an empty IncomeType instead of stopping the copy.
                    try
                    {
                        strIncomeType = SetString(rsschedule["IncomeType"]);
                    }
                    catch
                    {
                        strIncomeType = "";
                    }

                    string strInsertSql = "INSERT INTO PTaxIrishRentalSchedule " +
                        "(CatType,Description,Income,Interest,Repairs,Other,Section23,Exempt,NetProfit,CapitalAllow,Balance,CreatedBy,CreatedOn,ClientID,PTaxYearID,IncomeType,Preletting) " +
                        "Values (@CatType,@Description,@Income,@Interest,@Repairs,@Other,@Section23,@Exempt,@NetProfit,@CapitalAllow,@Balance,@CreatedBy,@CreatedOn,@ClientID,@PTaxYearID,@IncomeType,@Preletting) ";

                    SqlCommand sqlDestinationCommand = new SqlCommand(strInsertSql, sqlDestinationConnection);

                    AddCharParameter(sqlDestinationCommand, "@Description", strDesc);
                    AddCharParameter(sqlDestinationCommand, "@CatType", strCatType);
                    AddDblParameter(sqlDestinationCommand, "@Income", 0);
                    AddDblParameter(sqlDestinationCommand, "@Interest", 0);
                    AddIntParameter(sqlDestinationCommand, "@ClientID", BriteRel.ClientID);
                    // This lookup runs once per row on its own connection; the value is 0 when the
                    // next year's accounting row is missing.
                    AddIntParameter(sqlDestinationCommand, "@PTaxYearID", GetYearID(BriteRel.ClientID, BriteRel.TaxYear + 1));
                    AddIntParameter(sqlDestinationCommand, "@CreatedBy", intCreatedBy);
                    AddDateParameter(sqlDestinationCommand, "@CreatedOn", dtCreatedOn);
                    AddDblParameter(sqlDestinationCommand, "@Repairs", 0);
                    AddDblParameter(sqlDestinationCommand, "@Other", 0);
                    AddDblParameter(sqlDestinationCommand, "@Section23", 0);
                    AddDblParameter(sqlDestinationCommand, "@Exempt", 0);
                    AddDblParameter(sqlDestinationCommand, "@NetProfit", 0);
                    AddDblParameter(sqlDestinationCommand, "@CapitalAllow", 0);
                    AddDblParameter(sqlDestinationCommand, "@Balance", 0);
                    AddCharParameter(sqlDestinationCommand, "@IncomeType", strIncomeType);
                    AddDblParameter(sqlDestinationCommand, "@Preletting", 0);

                    sqlDestinationCommand.ExecuteNonQuery();
                    sqlDestinationCommand.Parameters.Clear();
                    sqlDestinationCommand.Dispose();
                }
                rsschedule.Close();
                sqlSourceCommand.Dispose();
                sqlSourceConnection.Close();
                sqlSourceConnection.Dispose();
                sqlDestinationConnection.Close();
                sqlDestinationConnection.Dispose();
            }
            catch (Exception ex)
            {
                sqlSourceConnection.Close();
                sqlSourceConnection.Dispose();
                sqlSourceCommand.Dispose();
                sqlDestinationConnection.Close();
                sqlDestinationConnection.Dispose();
                // As in ImportDividends, the message goes to RelateMessage.ShowException with
                // "Rollover" and the exception is not rethrown.
                RelateMessage.ShowException("Rollover", ex.Message);
            }
        }

    }
}
