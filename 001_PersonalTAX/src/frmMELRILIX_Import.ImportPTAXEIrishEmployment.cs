/*
 * Copies tax figures from a Jet (Access) database into SQL Server tables for one client and tax
 * year, and recalculates earnings figures in PTaxChargesDeduction. Each import method reads the
 * source client's rows for one year through OleDb into a DataTable, then opens its own
 * SqlConnection from BriteRel.ConnectionString and writes to the target row. The target row is
 * picked by the instance fields intPTAXClientID and intPTAXYearID, not by the method parameters. A
 * GetRecordCount check decides between UPDATE and INSERT. The USC and social welfare imports add
 * to stored values, so running them twice doubles those columns, while the nature-of-payment and
 * film relief imports overwrite. Errors go to WriteToLogFile instead of being thrown, and every
 * import method returns 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : Personal_TAX.frm_Master
    {

        #region IRISH EMPLOYMENT NATURE OF PAYMENT IMPORT

        /// <summary>
        /// Copies employment lump-sum nature and top-slicing relief for the given source client and
        /// year into PTaxPayeBikPensions for the target intPTAXClientID and intPTAXYearID. Errors
        /// are written to the import log and the method always returns 0. Nothing is written
        /// unless both target IDs are positive.
        /// </summary>
        private int ImportPTAXEIrishEmployment(int intMELRILIXClientID, int intTaxYear)
        {
            // The Jet provider is 32-bit only, so the process has to run as x86 for this
            // connection to open. Any failure during the fill is written to the import log and the
            // method returns without running the SQL Server step.
            string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<JET_DB_PASSWORD>;User ID=Admin;Password=;";
            // Returns one row per EmploymentLumpSum, joined through Employment to the TaxReturn of
            // the given client and year. A client with two employments that each hold one lump sum
            // yields two rows; a client with no lump sums yields none.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Employment.SelfOrSpouse, EmploymentLumpSum.Nature, EmploymentLumpSum.Amount, EmploymentLumpSum.Taxable, EmploymentLumpSum.TopSlicingRelief  ";
            strSQL += " FROM (TaxReturn INNER JOIN Employment ON TaxReturn.TaxReturnId = Employment.TaxReturnId) INNER JOIN EmploymentLumpSum ON Employment.EmploymentId = EmploymentLumpSum.EmploymentId   ";
            strSQL += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // These are declared null outside the try so the finally block can release only what
            // was created before any failure.
            OleDbConnection cMELRILIX = null;
            OleDbDataAdapter aMELRILIX = null;

            DataTable tmpMELRILIX = new DataTable();

            // These totals are built up over every source row and written once after the loop, so
            // the target row holds combined figures rather than one row per lump sum.
            string strSelfPay = "";
            string strSpousePay = "";
            double dblSelfTSR1 = 0.0; double dblSpouseTSR1 = 0.0;

            try
            {

                cMELRILIX = new OleDbConnection(conStr);
                aMELRILIX = new OleDbDataAdapter();
                aMELRILIX.SelectCommand = new OleDbCommand(strSQL, cMELRILIX);
                // Fill opens the closed OleDb connection itself and closes it afterwards; the
                // Close in the finally block covers the case where Fill throws.
                aMELRILIX.Fill(tmpMELRILIX);
            }
            catch (Exception en)
            {
                WriteToLogFile("Irish Employment read failed: " + en.Message);
                // The finally block below still runs on this return, so the adapter and connection
                // are released before the method exits.
                return 0;
            }

            finally
            {
                if (aMELRILIX != null) { aMELRILIX.Dispose(); }
                if (cMELRILIX != null) { cMELRILIX.Close(); }
            }

            // SQL Server 

            SqlConnection sqlServerConnection = null;
            SqlCommand cmdSqlServer = null;
            string strCommandText = "";

            try
            {

                // Each import method opens and closes its own SQL Server connection, so nothing is
                // held open between the calls made on this form.
                sqlServerConnection = new SqlConnection(BriteRel.ConnectionString);
                sqlServerConnection.Open();
                cmdSqlServer = new SqlCommand();
                cmdSqlServer.Connection = sqlServerConnection;

                RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                foreach (DataRow drowMELRILIX in tmpMELRILIX.Rows)
                {

                    // A SelfOrSpouse value of 0 means self; every other value, whatever it is, is
                    // treated as spouse.
                    if (SetIntegerValue(drowMELRILIX["SelfOrSpouse"].ToString()) == 0)
                    {
                        // The Nature text is joined with no separator, so rows with "A" and "B"
                        // give "AB". Top-slicing relief is summed, so 500 and 300 give 800.
                        strSelfPay += SetString(drowMELRILIX["Nature"]);
                        dblSelfTSR1 += SetDoubleValue(drowMELRILIX["TopSlicingRelief"]);
                        
                    }
                    else
                    {
                        strSpousePay += SetString(drowMELRILIX["Nature"]);
                        dblSpouseTSR1 += SetDoubleValue(drowMELRILIX["TopSlicingRelief"]);
                    }

                }

                // The command text is reset here so that no text left from earlier in the method
                // carries into the write.
                strCommandText = "";

                if (intPTAXClientID > 0 && intPTAXYearID > 0)
                {

                    // The record count is read again here and decides between UPDATE and INSERT:
                    // if any row already exists for this client and year, it is updated; otherwise
                    // a new row is inserted.
                    if (RelateFunctions.GetRecordCount("PTaxPayeBikPensions",
                        "where clientid= " + intPTAXClientID.ToString() +
                        " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                    {
                        // The four columns are replaced rather than added to, so running this
                        // import again gives the same values. When the source had no lump sums,
                        // empty strings and zeros are still written over whatever was stored.
                        strCommandText = " Update PTaxPayeBikPensions set natureofpaymentself= @natureofpaymentself, tsrclaimedself= @tsrclaimedself , natureofpaymentspouse= @natureofpaymentspouse, tsrclaimedspouse= @tsrclaimedspouse ";
                        strCommandText += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                    }
                    else
                    {
                        // Only the key columns and these four are set. Any other column of the new
                        // row is left to the table's defaults until the other imports fill it.
                        strCommandText = " Insert into PTaxPayeBikPensions (ClientID, PTaxYearID, natureofpaymentself, tsrclaimedself,natureofpaymentspouse, tsrclaimedspouse) ";
                        strCommandText += " Values (@ClientID, @PTaxYearID, ";
                        strCommandText += " @natureofpaymentself, @tsrclaimedself,@natureofpaymentspouse, @tsrclaimedspouse) SELECT @@IDENTITY as ID";

                    }


                    // The same command object is reused for several statements, so its parameters
                    // are cleared before each new text and only that statement's values are sent.
                    cmdSqlServer.Parameters.Clear();
                    cmdSqlServer.CommandText = strCommandText;
                    AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                    AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);
                    AddCharParameter(cmdSqlServer, "@natureofpaymentself", strSelfPay);
                    AddDblParameter(cmdSqlServer, "@tsrclaimedself", dblSelfTSR1);
                    AddCharParameter(cmdSqlServer, "@natureofpaymentspouse", strSpousePay);
                    AddDblParameter(cmdSqlServer, "@tsrclaimedspouse", dblSpouseTSR1);
                    cmdSqlServer.ExecuteNonQuery();

                    double dblChargable = 0.0;

                    // The chargeable amount is read back after the write above. An existing
                    // non-zero value is kept, and only a zero is replaced by the flag below.
                    dblChargable = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID,
                        "amtchargeabletaxself", "PTaxPayeBikPensions", 0);


                    // The self flag is set to 1 only when self has non-blank nature text or
                    // non-zero relief and the stored amount is 0. For example, nature "X" with
                    // stored 0 writes 1, while stored 2500 is left as is.
                    if (strSelfPay.Trim().Length > 0 || dblSelfTSR1 != 0.0)
                    {
                        if (dblChargable == 0.0)
                        {
                            strCommandText = " Update PTaxPayeBikPensions set amtchargeabletaxself= 1 ";
                            strCommandText += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                            cmdSqlServer.Parameters.Clear();
                            cmdSqlServer.CommandText = strCommandText;
                            AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                            AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);
                            cmdSqlServer.ExecuteNonQuery();
                        }
                    }

                    // The spouse check repeats the self logic on amtchargeabletaxspouse, using the
                    // spouse totals gathered in the loop.
                    dblChargable = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID,
                        "amtchargeabletaxspouse", "PTaxPayeBikPensions", 0);

                    if (strSpousePay.Trim().Length > 0 || dblSpouseTSR1 != 0.0)
                    {
                        if (dblChargable == 0.0)
                        {
                            strCommandText = " Update PTaxPayeBikPensions set amtchargeabletaxspouse= 1 ";
                            strCommandText += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                            cmdSqlServer.Parameters.Clear();
                            cmdSqlServer.CommandText = strCommandText;
                            AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                            AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);
                            cmdSqlServer.ExecuteNonQuery();
                        }
                    }
                }


            }
            catch (Exception et)
            {
                string err_message = et.Message;
                // Statements that ran before the failure stay in the database, because no
                // transaction wraps them. Only the message is logged.
                WriteToLogFile("Irish Employment import failed: " + err_message);
            }

            finally
            {
                if (cmdSqlServer != null) { cmdSqlServer.Dispose(); }
                if (sqlServerConnection != null) { sqlServerConnection.Close(); }
            }

            // The result is 0 on success and on every failure, so callers cannot use it to tell
            // whether the import worked.
            return 0;

        }

        #endregion IRISH EMPLOYMENT NATURE OF PAYMENT IMPORT

        #region IRISH EMPLOYMENT USC IMPORT

        /// <summary>
        /// Copies USC figures from each source employment into PTaxPayeBikPensions.
        /// It always returns 0, and errors leave behind whatever rows were already written.
        /// </summary>
        private int ImportPTAXPayeBikPensionUSC(int intMELRILIXClientID, int intTaxYear)
        {
            // Returns one row per Employment record of the given client and year, with no lump-sum
            // join. A client with three employments gives three rows.
            string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<JET_DB_PASSWORD>;User ID=Admin;Password=;";
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Employment.SelfOrSpouse, Employment.EmployerName, Employment.Earnings, Employment.PAYE, Employment.IsPublicOffice, Employment.Occupation, Employment.IsPensionable, Employment.RegisteredNumber, ";
            strSQL += " Employment.Address, Employment.Relationship, Employment.TaxRefunded, Employment.Underpayment, Employment.EmploymentType, Employment.IsS825BLimited, Employment.Gross1, Employment.Gross2, Employment.Levy1, Employment.Levy2,  ";
            strSQL += " Employment.USCRelevantEmoulments, Employment.USCExcessBankRemuneration, Employment.USCRefundedPAYE, Employment.USCDeductedPAYE, Employment.FromYear, Employment.IsSARP, Employment.AmountSARP, Employment.IsFirstTime ";
            strSQL += " FROM TaxReturn INNER JOIN Employment ON TaxReturn.TaxReturnId = Employment.TaxReturnId ";
            strSQL += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection cMELRILIX = null;
            OleDbDataAdapter aMELRILIX = null;

            DataTable tmpMELRILIX = new DataTable();

            try
            {

                cMELRILIX = new OleDbConnection(conStr);
                aMELRILIX = new OleDbDataAdapter();
                aMELRILIX.SelectCommand = new OleDbCommand(strSQL, cMELRILIX);
                // Unlike the nature-of-payment import, a failed read here is only logged and the
                // method goes on to the SQL Server step. If no rows were filled, the loop does
                // nothing and nothing is written.
                aMELRILIX.Fill(tmpMELRILIX);
            }
            catch (Exception en) { WriteToLogFile("USC read failed: " + en.Message); }

            finally
            {
                if (aMELRILIX != null) { aMELRILIX.Dispose(); }
                if (cMELRILIX != null) { cMELRILIX.Close(); }
            }

            // SQL Server 

            SqlConnection sqlServerConnection = null;
            SqlCommand cmdSqlServer = null;
            string strCommandText = "";

            try
            {

                sqlServerConnection = new SqlConnection(BriteRel.ConnectionString);
                sqlServerConnection.Open();
                cmdSqlServer = new SqlCommand();
                cmdSqlServer.Connection = sqlServerConnection;

                RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                // Each employment row runs its own statement straight away, rather than building
                // totals first as the nature-of-payment import does.
                foreach (DataRow drowMELRILIX in tmpMELRILIX.Rows)
                {

                    // When either target ID is 0 or negative, every row is skipped and the
                    // connection is opened and closed without writing.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {

                        // The count is checked again for every row, so after the first row
                        // inserts, later rows take the UPDATE path and add to it. For example,
                        // self rows of 30000 and 20000 with no existing row give an insert of
                        // 30000 and then an update to 50000.
                        if (RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(drowMELRILIX["SelfOrSpouse"]) == 0)
                            {
                                // The USC columns add each employment's value to what is already
                                // stored for this new tax year. The income levy columns are left
                                // to the employment import, which adds up Gross1/Levy1 and
                                // Gross2/Levy2 for each employment.
                                strCommandText = " Update PTaxPayeBikPensions set empincforuscself=empincforuscself+@empincforuscself, uscdeductedself=uscdeductedself+@uscdeductedself, uscrefundedself=uscrefundedself+@uscrefundedself  ";
                                strCommandText += "  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strCommandText = " Update PTaxPayeBikPensions set empincforuscspouse=empincforuscspouse+@empincforuscspouse, uscdeductedspouse=uscdeductedspouse+@uscdeductedspouse, uscrefundedspouse=uscrefundedspouse+@uscrefundedspouse  ";
                                strCommandText += "  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(drowMELRILIX["SelfOrSpouse"]) == 0)
                            {
                                // The insert sets only the columns for the person on this row. The
                                // other person's USC columns are left to the table's defaults.
                                strCommandText = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,empincforuscself,uscdeductedself,uscrefundedself) values ";
                                strCommandText += " (@ClientID,@PTaxYearID,@empincforuscself,@uscdeductedself,@uscrefundedself) SELECT @@IDENTITY AS ID";

                            }
                            else
                            {
                                strCommandText = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,empincforuscspouse,uscdeductedspouse,uscrefundedspouse) values ";
                                strCommandText += " (@ClientID,@PTaxYearID,@empincforuscspouse,@uscdeductedspouse,@uscrefundedspouse) SELECT @@IDENTITY AS ID";
                            }
                        }

                        cmdSqlServer.Parameters.Clear();
                        cmdSqlServer.CommandText = strCommandText;
                        AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                        AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);

                        // The parameter names chosen here must match the self or spouse command
                        // text chosen above. Both branches test the same SelfOrSpouse value, so
                        // they always agree.
                        if (SetIntegerValue(drowMELRILIX["SelfOrSpouse"]) == 0)
                        {
                            // The three source columns map in order onto income for USC, USC
                            // deducted, and USC refunded for the same person.
                            AddDblParameter(cmdSqlServer, "@empincforuscself", SetDoubleValue(drowMELRILIX["USCRelevantEmoulments"]));
                            AddDblParameter(cmdSqlServer, "@uscdeductedself", SetDoubleValue(drowMELRILIX["USCDeductedPAYE"]));
                            AddDblParameter(cmdSqlServer, "@uscrefundedself", SetDoubleValue(drowMELRILIX["USCRefundedPAYE"]));

                        }
                        else
                        {
                            AddDblParameter(cmdSqlServer, "@empincforuscspouse", SetDoubleValue(drowMELRILIX["USCRelevantEmoulments"]));
                            AddDblParameter(cmdSqlServer, "@uscdeductedspouse", SetDoubleValue(drowMELRILIX["USCDeductedPAYE"]));
                            AddDblParameter(cmdSqlServer, "@uscrefundedspouse", SetDoubleValue(drowMELRILIX["USCRefundedPAYE"]));
                        }

                        cmdSqlServer.ExecuteNonQuery();

                    }

                }

            }
            catch (Exception er)
            {
                string err_message = er.Message;
                WriteToLogFile("USC import failed: " + err_message);
            }

            finally
            {
                if (cmdSqlServer != null) { cmdSqlServer.Dispose(); }
                if (sqlServerConnection != null) { sqlServerConnection.Close(); }
            }


            return 0;
        }

        #endregion IRISH EMPLOYMENTX USC IMPORT

        #region SOCIAL WELFARE

        /// <summary>
        /// Adds the taxable social welfare amount from each source payment to the self or spouse
        /// welfare column of PTaxPayeBikPensions. It then moves a directors' total into the
        /// employment total wherever no directors' salary is stored. Errors are logged, and it
        /// always returns 0.
        /// </summary>
        private int ImportPTAXPayeBikPensionSocialWelFare(int intMELRILIXClientID, int intTaxYear)
        {
            string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<JET_DB_PASSWORD>;User ID=Admin;Password=;";
            // Returns one row per SocialWelfare payment for the given client and year. Each row
            // becomes one add-on statement in the loop below.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, SocialWelfare.SelfOrSpouse, SocialWelfare.PaymentType, SocialWelfare.Description, SocialWelfare.Gross, SocialWelfare.Taxable, SocialWelfare.PaymentStarted, SocialWelfare.PaymentCeased ";
            strSQL += " FROM TaxReturn INNER JOIN SocialWelfare ON TaxReturn.TaxReturnId = SocialWelfare.TaxReturnId  ";
            strSQL += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection cMELRILIX = null;
            OleDbDataAdapter aMELRILIX = null;

            DataTable tmpMELRILIX = new DataTable();

            try
            {

                cMELRILIX = new OleDbConnection(conStr);
                aMELRILIX = new OleDbDataAdapter();
                aMELRILIX.SelectCommand = new OleDbCommand(strSQL, cMELRILIX);
                aMELRILIX.Fill(tmpMELRILIX);
            }
            catch (Exception en) { WriteToLogFile("Social Welfare read failed: " + en.Message); }

            finally
            {
                if (aMELRILIX != null) { aMELRILIX.Dispose(); }
                if (cMELRILIX != null) { cMELRILIX.Close(); }
            }

            // SQL Server 

            SqlConnection sqlServerConnection = null;
            SqlCommand cmdSqlServer = null;
            string strCommandText = "";

            try
            {

                sqlServerConnection = new SqlConnection(BriteRel.ConnectionString);
                sqlServerConnection.Open();
                cmdSqlServer = new SqlCommand();
                cmdSqlServer.Connection = sqlServerConnection;

                RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                foreach (DataRow drowMELRILIX in tmpMELRILIX.Rows)
                {

                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {

                        // As in the USC import, the count is taken per row, so the first payment
                        // may insert and every later payment for the same person adds to that
                        // value.
                        if (RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(drowMELRILIX["SelfOrSpouse"]) == 0)
                            {
                                // This is an accumulating update, so each payment row is added to
                                // the stored total for this new tax year.
                                strCommandText = " Update PTaxPayeBikPensions set welfareincomeself=welfareincomeself+@welfareincomeself  ";
                                strCommandText += "  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strCommandText = " Update PTaxPayeBikPensions set welfareincomespouse=welfareincomespouse+@welfareincomespouse  ";
                                strCommandText += "  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(drowMELRILIX["SelfOrSpouse"]) == 0)
                            {
                                // A new row is given only the welfare column of the person on the
                                // first payment. The other person's first payment then goes
                                // through the UPDATE path.
                                strCommandText = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,welfareincomeself) values ";
                                strCommandText += " (@ClientID,@PTaxYearID,@welfareincomeself) SELECT @@IDENTITY AS ID";

                            }
                            else
                            {
                                strCommandText = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,welfareincomespouse) values ";
                                strCommandText += " (@ClientID,@PTaxYearID,@welfareincomespouse) SELECT @@IDENTITY AS ID";
                            }
                        }

                        cmdSqlServer.Parameters.Clear();
                        cmdSqlServer.CommandText = strCommandText;
                        AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                        AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);

                        if (SetIntegerValue(drowMELRILIX["SelfOrSpouse"]) == 0)
                        {
                            // The Taxable amount is what is added, not Gross. For example, a
                            // payment with Gross 10000 and Taxable 8000 adds 8000.
                            AddDblParameter(cmdSqlServer, "@welfareincomeself", SetDoubleValue(drowMELRILIX["Taxable"]));
                        }
                        else
                        {
                            AddDblParameter(cmdSqlServer, "@welfareincomespouse", SetDoubleValue(drowMELRILIX["Taxable"]));
                        }

                        cmdSqlServer.ExecuteNonQuery();

                    }

                }

                // IMPORT MIGHT HAVE PUT DIRECTORS & SALARY IN SAME CATEGORY - WHERE THERE IS NO 
                // self/spouse DIRECTORS SALARY THE DIRECTORS TOTAL IS MOVED TO EMPLOYMENT.

                double dblSalary = 0.0;
                // The directors' total is held in dblEmploymentDirensions while the move below is
                // decided.
                double dblEmploymentDirensions = 0.0;

                // This step runs after the loop, even when the source had no welfare rows. It does
                // not check that the target IDs are positive.
                dblSalary = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID,
                   "dirsalaryself", "PTaxPayeBikPensions", 0);

                dblEmploymentDirensions = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID,
                   "totaldirself", "PTaxPayeBikPensions", 0);

                // The move happens only when the directors' total is positive and the directors'
                // salary is zero or less. For example, totaldirself 40000, dirsalaryself 0 and
                // totalempself 10000 become 0, 0 and 50000. A second run finds totaldirself at 0
                // and changes nothing.
                if (dblEmploymentDirensions > 0.0 && dblSalary <= 0.0)
                {

                    strCommandText = " Update PTaxPayeBikPensions set totaldirself=0, totalempself=totalempself+@totalempself ";
                    strCommandText += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                    cmdSqlServer.Parameters.Clear();
                    cmdSqlServer.CommandText = strCommandText;
                    AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                    AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);
                    AddDblParameter(cmdSqlServer, "@totalempself", dblEmploymentDirensions);
                    cmdSqlServer.ExecuteNonQuery();
                }

                // Both figures are reset before the spouse pass, so nothing from the self check
                // carries over.
                dblSalary = 0.0;
                dblEmploymentDirensions = 0.0;

                dblSalary = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID,
                   "dirsalaryspouse", "PTaxPayeBikPensions", 0);

                dblEmploymentDirensions = RelateFunctions.GetDoubleValue(intPTAXClientID, intPTAXYearID,
                   "totaldirspouse", "PTaxPayeBikPensions", 0);

                // The spouse check follows the self rule: totaldirspouse is moved into
                // totalempspouse only when it is positive and dirsalaryspouse is not.
                if (dblEmploymentDirensions > 0.0 && dblSalary <= 0.0)
                {

                    strCommandText = " Update PTaxPayeBikPensions set totaldirspouse=0, totalempspouse=totalempspouse+@totalempspouse ";
                    strCommandText += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                    cmdSqlServer.Parameters.Clear();
                    cmdSqlServer.CommandText = strCommandText;
                    AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                    AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);
                    AddDblParameter(cmdSqlServer, "@totalempspouse", dblEmploymentDirensions);
                    cmdSqlServer.ExecuteNonQuery();
                }

            }
            catch (Exception ew)
            {
                string err_message = ew.Message;
                WriteToLogFile("Social Welfare import failed: " + err_message);
            }

            finally
            {
                if (cmdSqlServer != null) { cmdSqlServer.Dispose(); }
                if (sqlServerConnection != null) { sqlServerConnection.Close(); }
            }

            return 0;

        }



        #endregion SOCIAL WELFARE

        #region CHARGES AND DEDUCTIONS CALCULATION

        /// <summary>
        /// Recalculates balanceofearnings and netearnings for self and spouse from the
        /// PTaxChargesDeduction row of the target client and year. It uses a fixed 115000.0 ceiling
        /// and writes both figures back. Nothing is returned, errors are only logged, and no row
        /// means no write.
        /// </summary>
        private void CalculationOnChargesAndDeduction()
        {

            // SQL Server 
        
            SqlConnection sqlServerConnection = null;
            SqlCommand cmdSqlServer = null;
      
            string strCommandText = "";


            DataTable tmpDataTable = new DataTable();

            RelateFunctions.GetRecordCount("PTaxChargesDeduction", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

            try
            {

               sqlServerConnection = new SqlConnection(BriteRel.ConnectionString);
               sqlServerConnection.Open();
               cmdSqlServer = new SqlCommand();
               cmdSqlServer.Connection = sqlServerConnection;
               // Every PTaxChargesDeduction row matching the target client and year is read. Each
               // one is worked through in the loop below.
               cmdSqlServer.CommandText = "SELECT selfempincome,spouseempincome,balcharges,balchargesspouse,payeincome,payeincomespouse,otherincome,otherincomespouse,tradecharges,tradechargesspouse,deedcovenants,deedcovenantsspouse,maintenancepay,maintenancepayspouse,otherdeductions,otherdeductionsspouse,losses,lossesspouse,relevantearning,relevantearningspouse,capitalallowances,capitalallowancesspouse,grossemploymentincome,grossemploymentincomespouse,balanceofearnings,balanceofearningsspouse ,maxreliefdue,maxreliefduespouse from PTaxChargesDeduction where ClientID=" + intPTAXClientID.ToString() + " and PTaxYearID =" + intPTAXYearID.ToString();



               // Fill opens and closes the already-open connection as needed, and the adapter is
               // disposed straight after. The command and connection stay in use for the UPDATE
               // statements.
               SqlDataAdapter sqlCommand = new SqlDataAdapter(cmdSqlServer);

               sqlCommand.Fill(tmpDataTable);
               sqlCommand.Dispose();

               // The balance figures hold the headroom under the ceiling left by gross employment
               // income. They are written to balanceofearnings.
               double dblSelfBalance = 0.0; // balanceofearnings
               double dblSpouseBalance = 0.0; // balanceofearningsspouse

               double dblSelfTradeCharges = 0.0; //tradecharges
               double dblSpouseTradeCharges = 0.0; //tradechargesspouse

               double dblSelfDeedCoven = 0.0; //deedcovenants
               double dblSpouseDeedCoven = 0.0; //deedcovenantsspouse

               double dblSelfMaintain = 0.0; //maintenancepay
               double dblSpouseMaintain = 0.0; //maintenancepayspouse

               double dblSelfOtherDeduct = 0.0; //otherdeductions
               double dblSpouseOtherDeduct = 0.0; //otherdeductionsspouse

               double dblSelfLosses = 0.0; //losses
               double dblSpouseLosses = 0.0; //lossesspouse

               double dblSelfCapiAllow = 0.0;
               double dblSpouseCapiAllow = 0.0;

               double dblSelfNetEmpIocome = 0.0;

               double dblSpouseNetEmpIocome = 0.0;

               double dblMaxRelSelf = 0.0;
               double dblMaxRelSpouse = 0.0;

               foreach (DataRow drowN in tmpDataTable.Rows)
               {
                   
                   // grossemploymentincome feeds the variables named NetEmpIocome, and every
                   // headroom figure below is measured against it.
                   dblSelfNetEmpIocome = SetDoubleValue(drowN["grossemploymentincome"]);
                   dblSpouseNetEmpIocome = SetDoubleValue(drowN["grossemploymentincomespouse"]);

                   // The balance is 115000 minus gross employment income, with a floor of 0. For
                   // example, gross 90000 gives 25000, while gross 115000 or 120000 gives 0.
                   if ((115000.0 - dblSelfNetEmpIocome) > 0.0)
                   {
                       dblSelfBalance = 115000.0 - dblSelfNetEmpIocome;
                   }
                   else
                   {
                       dblSelfBalance = 0.0;
                   }

                   if ((115000.0 - dblSpouseNetEmpIocome) > 0.0)
                   {
                       dblSpouseBalance = 115000.0 - dblSpouseNetEmpIocome;
                   }
                   else
                   {
                       dblSpouseBalance = 0.0;
                   }

                   dblSelfTradeCharges = SetDoubleValue(drowN["tradecharges"]);
                   dblSelfDeedCoven = SetDoubleValue(drowN["deedcovenants"]);
                   dblSelfMaintain = SetDoubleValue(drowN["maintenancepay"]);
                   dblSelfOtherDeduct = SetDoubleValue(drowN["otherdeductions"]);
                   dblSelfLosses = SetDoubleValue(drowN["losses"]);



                   // These four income columns are added into the self earnings total that the
                   // deductions are taken from.
                   double dblSelfDE = SetDoubleValue(drowN["selfempincome"]) +
                       SetDoubleValue(drowN["balcharges"]) +
                       SetDoubleValue(drowN["payeincome"]) +
                       SetDoubleValue(drowN["otherincome"]);

                   // Capital allowances are read with the other deductions and are subtracted
                   // along with them below.
                   dblSelfCapiAllow = SetDoubleValue(drowN["capitalallowances"]);

                   dblSpouseTradeCharges = SetDoubleValue(drowN["tradechargesspouse"]);
                   dblSpouseDeedCoven = SetDoubleValue(drowN["deedcovenantsspouse"]);
                   dblSpouseMaintain = SetDoubleValue(drowN["maintenancepayspouse"]);
                   dblSpouseOtherDeduct = SetDoubleValue(drowN["otherdeductionsspouse"]);
                   dblSpouseLosses = SetDoubleValue(drowN["lossesspouse"]);

                   double dblSpouseDE = SetDoubleValue(drowN["spouseempincome"]) +
                       SetDoubleValue(drowN["balchargesspouse"]) +
                       SetDoubleValue(drowN["payeincomespouse"]) +
                       SetDoubleValue(drowN["otherincomespouse"]);

                   dblSpouseCapiAllow = SetDoubleValue(drowN["capitalallowancesspouse"]);

                   // The self figure is income less trade charges, deed covenants, maintenance,
                   // other deductions, losses and capital allowances, held between 0 and 115000.
                   // For example, 80000 income less 8000 of deductions gives 72000, and 130000
                   // with no deductions gives 115000.
                   dblMaxRelSelf = dblSelfDE - (dblSelfTradeCharges + dblSelfDeedCoven + dblSelfMaintain + dblSelfOtherDeduct + dblSelfLosses + dblSelfCapiAllow);

                   if (dblMaxRelSelf < 0.0)
                   {
                       dblMaxRelSelf = 0.0;
                   }

                   if (dblMaxRelSelf > 115000.0)
                   {
                       dblMaxRelSelf = 115000.0;
                   }

                   // The value set here is replaced in the next step by the headroom. The
                   // deduction-based figure then matters only through the comparison that follows.
                   double dblBalanceOfE = dblMaxRelSelf - 0.0; // personal pensions not used yet
                   if (dblBalanceOfE < 0.0)
                   {
                       dblBalanceOfE = 0.0;
                   }

                   // adjustment applied to Balance of Earnings
                   if (SetDoubleValue(dblSelfNetEmpIocome) >= 115000.0)
                   {
                       dblBalanceOfE = 0.0;
                   }
                   else
                   {
                      dblBalanceOfE = 115000.0 - SetDoubleValue(dblSelfNetEmpIocome);
                   }

                   // The lower of the deduction-based figure and the headroom set just above is
                   // kept, so net earnings never exceed the headroom under the ceiling.
                   if (dblMaxRelSelf >= 0.0 && dblMaxRelSelf < dblBalanceOfE)
                   {
                       // Worked example: gross 80000 gives headroom 35000; with dblMaxRelSelf
                       // 72000 it stays 35000, while with dblMaxRelSelf 20000 it becomes 20000.
                       dblBalanceOfE = dblMaxRelSelf;
                   }


                   // This check overrides every branch above it. When gross employment income is
                   // at or above 115000.0, the stored balance was set to 0, so netearnings ends up
                   // as 0 even if the deduction-based figure is positive. Example: gross 120000
                   // gives balance 0 and netearnings 0. Gross 100000 with dblMaxRelSelf 40000
                   // gives balance 15000 and netearnings 15000.
                   if (SetDoubleValue(dblSelfBalance) == 0.0)
                   {
                       dblBalanceOfE = 0.0;
                   }

                   // This value is written to netearnings. It never exceeds dblSelfBalance and is
                   // never below 0.
                   double dblSelfMaxReliefDue = dblBalanceOfE;

                   // The spouse calculation repeats the self steps on the spouse columns, with the
                   // same 115000 ceiling and the same limits.
                   dblMaxRelSpouse = dblSpouseDE - (dblSpouseTradeCharges + dblSpouseDeedCoven + dblSpouseMaintain + dblSpouseOtherDeduct + dblSpouseLosses + dblSpouseCapiAllow);

                   if (dblMaxRelSpouse < 0.0)
                   {
                       dblMaxRelSpouse = 0.0;
                   }

                   if (dblMaxRelSpouse > 115000.0)
                   {
                       dblMaxRelSpouse = 115000.0;
                   }

                   double dblSpouseBalanceOfE = dblMaxRelSpouse - 0.0; // Personal Pensions not used yet
                   if (dblSpouseBalanceOfE < 0.0)
                   {
                       dblSpouseBalanceOfE = 0.0;
                   }

                   // adjustment applied to Balance of Earnings
                   if (SetDoubleValue(dblSpouseNetEmpIocome) >= 115000.0)
                   {
                       dblSpouseBalanceOfE = 0.0;
                   }
                   else
                   {
                       dblSpouseBalanceOfE = 115000.0 - SetDoubleValue(dblSpouseNetEmpIocome);
                   }

                   if (dblMaxRelSpouse >= 0.0 && dblMaxRelSpouse < dblSpouseBalanceOfE)
                   {
                       dblSpouseBalanceOfE = dblMaxRelSpouse;
                   }

                   // As for self, a spouse balance of 0, which follows from spouse gross
                   // employment income at or above the ceiling, forces netearnings for the spouse
                   // to 0.
                   if (SetDoubleValue(dblSpouseBalance) == 0.0)
                   {
                       dblSpouseBalanceOfE = 0.0;
                   }

                   double dblSpouseMaxReliefDue = dblSpouseBalanceOfE;

                   // The UPDATE matches on client and year alone. If several rows were read, each
                   // pass writes to all of them, and the values from the last row read are the
                   // ones that remain.
                   strCommandText = " Update PTaxChargesDeduction set balanceofearnings=@balanceofearnings, ";
                   strCommandText += " balanceofearningsspouse=@balanceofearningsspouse, netearnings=@netearnings , netearningsspouse =@netearningsspouse ";
                   strCommandText += "  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                   cmdSqlServer.Parameters.Clear();
                   cmdSqlServer.CommandText = strCommandText;
                   AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                   AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);
                   // balanceofearnings receives the headroom and netearnings receives the lower of
                   // headroom and deduction-based figure. The two are therefore equal whenever the
                   // deduction-based figure is at least the headroom.
                   AddDblParameter(cmdSqlServer, "@balanceofearnings", dblSelfBalance);
                   AddDblParameter(cmdSqlServer, "@balanceofearningsspouse", dblSpouseBalance);
                   AddDblParameter(cmdSqlServer, "@netearnings", dblSelfMaxReliefDue);
                   AddDblParameter(cmdSqlServer, "@netearningsspouse", dblSpouseMaxReliefDue);

                   cmdSqlServer.ExecuteNonQuery();


               }


            }
            catch (Exception ef)
            {
                string err_message = ef.Message;
                // A failure is only logged. Rows updated by earlier passes of the loop keep their
                // new values.
                WriteToLogFile("Charges and Deduction calculation failed: " + err_message);
            }
            finally
            {
                if (cmdSqlServer != null) { cmdSqlServer.Dispose(); }
                if (sqlServerConnection != null) { sqlServerConnection.Close(); }
            }

           

        }
    

        #endregion CHARGES AND DEDUCTION CALCULATION

        #region TAX RELIEFS IMPORT
        /// <summary>
        /// Writes the self and spouse amounts of each source relief of type 2 into investfilmself
        /// and investfilmspouse of PTaxRestrictionofReliefs for the target client and year. Rows of
        /// any other type are read but not written. Errors are logged, and it always returns 0.
        /// </summary>
        private int ImportPTAXSpecifiedRelief1(int intMELRILIXClientID, int intTaxYear)
        {
            string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<JET_DB_PASSWORD>;User ID=Admin;Password=;";
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Relief.ReliefId, Relief.ReliefType, Relief.Description, Relief.AmountSelf, Relief.AmountSpouse ";
            strSQL += " FROM TaxReturn INNER JOIN Relief ON TaxReturn.TaxReturnId = Relief.TaxReturnId ";
            // The query returns every Relief row of the client and year, of all types. Rows are
            // filtered by ReliefType in the loop rather than in the SQL.
            strSQL += " WHERE TaxReturn.ClientID=" + intMELRILIXClientID.ToString() + " AND TaxReturn.TaxYear=" + intTaxYear.ToString();


            OleDbConnection cMELRILIX = null;
            OleDbDataAdapter aMELRILIX = null;

            DataTable tmpMELRILIX = new DataTable();

            try
            {

                cMELRILIX = new OleDbConnection(conStr);
                aMELRILIX = new OleDbDataAdapter();
                aMELRILIX.SelectCommand = new OleDbCommand(strSQL, cMELRILIX);
                aMELRILIX.Fill(tmpMELRILIX);
            }
            catch (Exception en) { WriteToLogFile("Film Relief read failed: " + en.Message); }

            finally
            {
                if (aMELRILIX != null) { aMELRILIX.Dispose(); }
                if (cMELRILIX != null) { cMELRILIX.Close(); }
            }

            // SQL Server 

            SqlConnection sqlServerConnection = null;
            SqlCommand cmdSqlServer = null;
            string strCommandText = "";

            try
            {

                sqlServerConnection = new SqlConnection(BriteRel.ConnectionString);
                sqlServerConnection.Open();
                cmdSqlServer = new SqlCommand();
                cmdSqlServer.Connection = sqlServerConnection;

                RelateFunctions.GetRecordCount("PTaxRestrictionofReliefs", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                foreach (DataRow drowMELRILIX in tmpMELRILIX.Rows)
                {
                    // The command text is cleared for every row, so a row of another type does not
                    // rerun the statement left by an earlier type-2 row.
                    strCommandText = "";

                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Parameters are cleared for every row before any are added. This keeps
                        // the relief values and the two ID parameters from piling up across rows.
                        cmdSqlServer.Parameters.Clear();
                        if (RelateFunctions.GetRecordCount("PTaxRestrictionofReliefs", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // On the UPDATE path, only a row with ReliefType 2 produces a
                            // statement. Any other type leaves the command text empty.
                            if (SetIntegerValue(drowMELRILIX["ReliefType"]) == 2)
                            {
                                strCommandText = "Update PTaxRestrictionofReliefs Set investfilmself=@investfilmself, investfilmspouse=@investfilmspouse Where ClientID=@ClientID And PTaxYearID=@PTaxYearID ";
                                // The amounts replace what is stored rather than adding to it.
                                // With several type-2 rows, the last one read is what remains.
                                AddDblParameter(cmdSqlServer, "@investfilmself", SetDoubleValue(drowMELRILIX["AmountSelf"].ToString()));
                                AddDblParameter(cmdSqlServer, "@investfilmspouse", SetDoubleValue(drowMELRILIX["AmountSpouse"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(drowMELRILIX["ReliefType"]) == 2)
                            {
                                // The first type-2 row inserts the target row when none exists.
                                // Later type-2 rows then find it and take the UPDATE path.
                                strCommandText = "Insert into PTaxRestrictionofReliefs (ClientID,PTaxYearID,investfilmself,investfilmspouse) Values (@ClientID,@PTaxYearID,@investfilmself,@investfilmspouse) Select @@Identity as ID ";
                                AddDblParameter(cmdSqlServer, "@investfilmself", SetDoubleValue(drowMELRILIX["AmountSelf"].ToString()));
                                AddDblParameter(cmdSqlServer, "@investfilmspouse", SetDoubleValue(drowMELRILIX["AmountSpouse"].ToString()));
                            }
                        }

                     
                        // The ID parameters are added for every row, even when there is no
                        // statement to run. They are cleared again at the start of the next row.
                        AddIntParameter(cmdSqlServer, "@ClientID", intPTAXClientID);
                        AddIntParameter(cmdSqlServer, "@PTaxYearID", intPTAXYearID);
                        cmdSqlServer.CommandText = strCommandText;

                        // The statement runs only when a type-2 row set a command, so rows of
                        // other types cause no database write.
                        if (strCommandText.Trim().Length > 0)
                        {
                            cmdSqlServer.ExecuteNonQuery();
                        }
                    }

                }

            }
            catch (Exception et)
            {
                string err_message = et.Message;
                // As in the other imports, the error is logged and any rows written before the
                // failure stay in PTaxRestrictionofReliefs.
                WriteToLogFile("Film Relief import failed: " + err_message);
            }

            finally
            {
                if (cmdSqlServer != null) { cmdSqlServer.Dispose(); }
                if (sqlServerConnection != null) { sqlServerConnection.Close(); }
            }

            // The method returns 0 whether relief rows were written, skipped or failed, like the
            // other import methods in this class.
            return 0;

        }

        #endregion TAX RELIEFS IMPORT

    }
}
