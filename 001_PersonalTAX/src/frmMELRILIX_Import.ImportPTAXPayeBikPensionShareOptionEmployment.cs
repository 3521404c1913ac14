/*
 * Copies employment, pension and income-levy figures for one client and tax year out of an Access
 * database, read through Jet OLE DB, into the PTaxPayeBikPensions table of a SQL Server database.
 * It first loads every joined TaxReturn/Employment row into an in-memory DataTable and closes that
 * source. It then opens one SQL connection and walks the rows in order. For each row, SelfOrSpouse
 * picks the self or spouse column set and EmploymentType picks one earnings column, and the row
 * either inserts the record for the target client and year or adds its amounts onto the existing
 * one. Source keys come from the parameters, but target keys come from the form's intPTAXClientID
 * and intPTAXYearID fields, which must be set before the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb; 

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        #region ***ImportPTAXPayeBikPensionShareOptionEmployment ***
        /// <summary>
        ///  Imports PAYE,BIK and PENSIONS from the MELRILIX database for the given client and tax year
        /// </summary>
        /// <returns></returns>
        private int ImportPTAXPayeBikPensionShareOptionEmployment(int intMELRILIXClientID,int intTaxYear)
        {
            // create the connection string
            string strNewConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=<DB_PASSWORD>;User ID=Admin;Password=;";
            // Assembled in four pieces. The year and client id are appended as integer text, so
            // the WHERE clause receives only digits and possibly a minus sign.
            string strSQL;
            // Declared outside the try so the finally block can reach it whether the read succeeds
            // or throws.
            OleDbConnection oDbConn = null;
            

            // The loop below reads values by these column names through dr["..."], so renaming or
            // removing a column here means changing the matching lookups as well.
            strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Employment.SelfOrSpouse, Employment.EmployerName, Employment.Earnings, Employment.PAYE, Employment.IsPublicOffice, Employment.Occupation, Employment.IsPensionable, Employment.RegisteredNumber, ";
            // Gross1/Gross2 and Levy1/Levy2 are consumed in pairs later. The 1 columns feed the
            // target columns containing "low", and the 2 columns feed the others.
            strSQL += " Employment.Address, Employment.Relationship, Employment.TaxRefunded, Employment.Underpayment, Employment.EmploymentType, Employment.IsS825BLimited, Employment.Gross1, Employment.Gross2, Employment.Levy1, Employment.Levy2,  ";
            // FromYear is read only for foreign rows (EmploymentType 3), where it becomes the
            // relief year. The other columns in this line are not looked up by the loop below.
            strSQL += " Employment.USCRelevantEmoulments, Employment.USCExcessBankRemuneration, Employment.USCRefundedPAYE, Employment.USCDeductedPAYE, Employment.FromYear, Employment.IsSARP, Employment.AmountSARP, Employment.IsFirstTime ";
            // Inner join, so a tax return with no employment rows yields nothing. A return with
            // three employments yields three rows, and the loop folds each of them into the single
            // target record for the client and year.
            strSQL += " FROM TaxReturn INNER JOIN Employment ON TaxReturn.TaxReturnId = Employment.TaxReturnId ";
            // Both conditions must hold. If the client has no return for intTaxYear, the table
            // stays empty and the write phase loops over zero rows without touching the target.
            strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // Create the Data OleDb Connection for reading the MELRILIX database
            OleDbDataAdapter oDataAdapter = null;
            // Created before the try so it exists even if the read throws. The write phase then
            // iterates whatever rows it holds, possibly none.
            DataTable oDataTable = new DataTable();

            // First phase: read the source into memory. A failure here, such as an unreachable
            // file at strMELRILIXConnection, is caught and leaves the table with whatever Fill had
            // loaded before the error.
            try
            {
                // The connection is not opened explicitly. Fill opens a closed connection for the
                // duration of the read and closes it again afterwards.
                oDbConn = new OleDbConnection(strNewConnectionString);
                // The adapter is built empty and given only a select command. Fill uses nothing
                // else, so no update, insert or delete commands are needed on this side.
                oDataAdapter = new OleDbDataAdapter();
                // Binds the query text to the OLE DB connection; this command is the only way Fill
                // knows what to read.
                oDataAdapter.SelectCommand = new OleDbCommand(strSQL, oDbConn);
                // Loads all matching rows in one call, so once this returns the write phase works
                // purely from memory and the Access file is no longer read. Field values come back
                // as objects and are converted below through SetIntegerValue, SetDoubleValue and
                // SetString.
                oDataAdapter.Fill(oDataTable);
                
            }

            catch (Exception exc)
            {
                //General exception
                string exceptionMessage = exc.Message;
                
            }
            finally
            {
                // Runs after both success and failure. The null checks cover an exception raised
                // before the adapter or connection had been constructed.
                if (oDataAdapter != null)
                    oDataAdapter.Dispose();
                // Fill has normally closed the connection already; Close on a closed OLE DB
                // connection does nothing further.
                if (oDbConn != null)
                    oDbConn.Close();
            }


            // Create the Data SqlClient Connection for selecting from Table
            SqlConnection oSqlConn = null;
            // A single command object serves every row. Its CommandText and Parameters are
            // replaced on each iteration, and only the connection stays fixed.
            SqlCommand oSqlCmd = null;

            // Holds the SQL text chosen for the current row. It is reset at the top of each row so
            // no statement carries over from the previous one.
            string strCommand = "";

            // Second phase: every insert and update runs on one open SQL connection with no
            // transaction around the loop. An exception on any row ends the loop there; earlier
            // rows stay written and later rows are not processed.
            try
            {
                // BriteRel.ConnectionString supplies the target database. PTaxPayeBikPensions is
                // the only table written in this method.
                oSqlConn = new SqlConnection(BriteRel.ConnectionString);
                // Opened explicitly, unlike the OLE DB side, because ExecuteNonQuery on a
                // SqlCommand requires an open connection.
                oSqlConn.Open();

                // Created once, before the loop, and reused for every source row.
                oSqlCmd = new SqlCommand();
                // The connection is bound once here; later steps change only CommandText and the
                // parameter collection.
                oSqlCmd.Connection = oSqlConn;

                RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());  

                // loop through the DataTable selected records and insert into the PTaxPayeBikPensions table
                foreach (DataRow dr in oDataTable.Rows)
                {  
                    // Guard on the form's target ids. When either is zero or negative, the row is
                    // skipped without writing, but the loop still visits every source row, since
                    // the ids never change inside it.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Counted afresh for each source row rather than once before the loop. A
                        // record inserted while handling an earlier row is therefore seen here,
                        // and later rows for the same client and year take the update branch
                        // instead of inserting again.
                        int rcnt = RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                        // Cleared so that text from the previous row cannot be executed for this
                        // one.
                        strCommand = "";

                        // A positive count means the client/year record exists, so amounts are
                        // added onto it. Zero means this row creates the record with an insert.
                        if (rcnt > 0)
                        {
                            // SelfOrSpouse 0 selects the columns ending in self. Every other
                            // value, not only 1, selects the columns ending in spouse.
                            if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                            {
                                // Base update shared by every employment type. Seven running
                                // totals are increased by this row's amounts rather than replaced;
                                // for example, a stored paidself of 1500 plus a row with PAYE 700
                                // leaves 2200. The text stops before WHERE so each branch below
                                // can append its own column and then the WHERE clause.
                                strCommand = " Update PTaxPayeBikPensions set paidself=paidself+@paidself, repaidself=repaidself+@repaidself, underpaidself=underpaidself+@underpaidself,empincforinclevylowself=empincforinclevylowself+@empincforinclevylowself,empincforinclevyself=empincforinclevyself+@empincforinclevyself,inclevydeductedlowself=inclevydeductedlowself+@inclevydeductedlowself,inclevydeductedself=inclevydeductedself+@inclevydeductedself  ";
                                // EmploymentType picks the single column that receives Earnings.
                                // This chain must stay in step with the parameter chain further
                                // down: every placeholder appended here needs a matching
                                // AddDblParameter or AddCharParameter call there, or the command
                                // fails when executed.
                                if (SetIntegerValue(dr["EmploymentType"]) == 1) //Salary
                                {
                                    // Salary earnings accumulate. For example, 30000 already
                                    // stored plus a row with Earnings 20000 gives a salarypayeself
                                    // of 50000.
                                    strCommand += " , salarypayeself=salarypayeself+@salarypayeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 2)    //Public Office Fees
                                {
                                    // Public office fees (type 2) accumulate into their own
                                    // column, kept separate from salary.
                                    strCommand += " , publicofficeself=publicofficeself+@publicofficeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 3)    //Foreign
                                {
                                    // Foreign rows add to foreignpayeself but assign
                                    // resnondom825bself and reliefyearself outright. With several
                                    // foreign rows, those two columns end up holding the values
                                    // from the last one processed.
                                    strCommand += " , foreignpayeself=foreignpayeself+@foreignpayeself , resnondom825bself = @resnondom825bself , reliefyearself = @reliefyearself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 4)    //Apprentice
                                {
                                    // Apprentice earnings (type 4) accumulate into
                                    // amtchargeabletaxself.
                                    strCommand += " , amtchargeabletaxself=amtchargeabletaxself+@amtchargeabletaxself  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 9)    //Directors Salary
                                {
                                    // Type 9 is tested before 6, 7 and 8. The order does not
                                    // affect the outcome, because each test compares against a
                                    // distinct value and only one can match.
                                    strCommand += " , dirsalaryself=dirsalaryself+@dirsalaryself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }

                                else if (SetIntegerValue(dr["EmploymentType"]) == 6)  //PAYE Pension
                                {
                                    // Type 6 earnings accumulate into payepensionself, which type
                                    // 8 also uses outside 2012, as handled below.
                                    strCommand += " , payepensionself=payepensionself+@payepensionself   Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 7)    //Farm Retirement Pension
                                {
                                    // Farm retirement pension (type 7) earnings accumulate into
                                    // their own column.
                                    strCommand += " , farmretirementpensionself=farmretirementpensionself+@farmretirementpensionself   Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 8)  //Annuity PAYE Pension
                                {
                                    // Only tax year 2012 routes type 8 to the annuity column. In
                                    // every other year, type 8 earnings are added to
                                    // payepensionself, the same column type 6 uses. For example,
                                    // in 2013 a type 6 row of 8000 and a type 8 row of 2000 leave
                                    // payepensionself at 10000.
                                    if (intTaxYear == 2012)
                                    {
                                        // The 2012 annuity column is summed across rows like the
                                        // other earnings columns.
                                        strCommand += " , annuitypensionself=annuitypensionself+@annuitypensionself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        // Outside 2012, type 8 uses the same placeholder name as
                                        // type 6, so the parameter block must add @payepensionself
                                        // for both.
                                        strCommand += " , payepensionself=payepensionself+@payepensionself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 10)
                                {
                                    // Types 10 to 13 and 15 each map to a column of their own.
                                    // Apart from 15, the code gives no label beyond the column
                                    // name.
                                    strCommand += " , publicofficeprsiself=publicofficeprsiself+@publicofficeprsiself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 11)
                                {
                                    strCommand += " , foreignnotpayeself=foreignnotpayeself+@foreignnotpayeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 12)
                                {
                                    strCommand += " , distappretireself=distappretireself+@distappretireself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 13)
                                {
                                    strCommand += " , distminretireself=distminretireself+@distminretireself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 15)  //S825C Income
                                {
                                    // Type 15 earnings accumulate into s825cincomeself.
                                    strCommand += " , s825cincomeself=s825cincomeself+@s825cincomeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    // Types with no branch, such as 5, 14 or 0, still update the
                                    // seven base totals but add no earnings column, so their
                                    // Earnings value is not stored anywhere.
                                    strCommand += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }
                            else
                            {
                                // Spouse mirror of the self update: the same seven totals and the
                                // same branch layout, with every column and placeholder ending in
                                // spouse. A change made on one side has to be repeated on the
                                // other.
                                strCommand = " Update PTaxPayeBikPensions set paidspouse=paidspouse+@paidspouse, repaidspouse=repaidspouse+@repaidspouse, underpaidspouse=underpaidspouse+@underpaidspouse,empincforinclevylowspouse=empincforinclevylowspouse+@empincforinclevylowspouse,empincforinclevyspouse=empincforinclevyspouse+@empincforinclevyspouse,inclevydeductedlowspouse=inclevydeductedlowspouse+@inclevydeductedlowspouse,inclevydeductedspouse=inclevydeductedspouse+@inclevydeductedspouse  ";

                                // Same EmploymentType mapping as the self chain, producing spouse
                                // placeholders that the spouse parameter block fills.
                                if (SetIntegerValue(dr["EmploymentType"]) == 1) //Salary
                                {
                                    strCommand += " , salarypayespouse=salarypayespouse+@salarypayespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 2)    //Public Office Fees
                                {
                                    strCommand += " , publicofficespouse=publicofficespouse+@publicofficespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 3)    //Foreign
                                {
                                    // As on the self side, the spouse 825B flag and relief year
                                    // are assigned rather than summed, so the last foreign spouse
                                    // row processed determines them.
                                    strCommand += " , foreignpayespouse=foreignpayespouse+@foreignpayespouse , resnondom825bspouse =@resnondom825bspouse , reliefyearspouse =@reliefyearspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 4)    //Apprentice
                                {
                                    strCommand += " , amtchargeabletaxspouse=amtchargeabletaxspouse+@amtchargeabletaxspouse  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 9)    //Directors Salary
                                {
                                    strCommand += " , dirsalaryspouse=dirsalaryspouse+@dirsalaryspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }

                                else if (SetIntegerValue(dr["EmploymentType"]) == 6)  //PAYE Pension
                                {
                                    strCommand += " , payepensionspouse=payepensionspouse+@payepensionspouse   Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 7)    //Farm Retirement Pension
                                {
                                    strCommand += " , farmretirementpensionspouse=farmretirementpensionspouse+@farmretirementpensionspouse   Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 8)  //Annuity PAYE Pension
                                {
                                    // Same 2012 split as for self: only that year writes
                                    // annuitypensionspouse, and other years add type 8 into
                                    // payepensionspouse.
                                    if (intTaxYear == 2012)
                                    {
                                        strCommand += " , annuitypensionspouse=annuitypensionspouse+@annuitypensionspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                    else
                                    {
                                        strCommand += " , payepensionspouse=payepensionspouse+@payepensionspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                    }
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 10)
                                {
                                    strCommand += " , publicofficeprsispouse=publicofficeprsispouse+@publicofficeprsispouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 11)
                                {
                                    strCommand += " , foreignnotpayespouse=foreignnotpayespouse+@foreignnotpayespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 12)
                                {
                                    strCommand += " , distappretirespouse=distappretirespouse+@distappretirespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 13)
                                {
                                    strCommand += " , distminretirespouse=distminretirespouse+@distminretirespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 15)  //S825C Income
                                {
                                    strCommand += " , s825cincomespouse=s825cincomespouse+@s825cincomespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    // Unmatched spouse types update only the seven base spouse
                                    // totals.
                                    strCommand += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }

                        }
                        else
                        {

                            // Insert path, taken when no record for this client and year was
                            // counted. Each branch lists the seven base columns plus one
                            // type-specific column; columns not listed are left to the table's
                            // defaults.
                            if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                            {
                                // Type chain for the self insert. It matches the update chain type
                                // for type, so a first row and later rows of the same type land in
                                // the same column.
                                if (SetIntegerValue(dr["EmploymentType"]) == 1) //Salary
                                {
                                    // The column list and the VALUES list are positional: the nth
                                    // column receives the nth placeholder. Any addition must go in
                                    // the same position in both strings.
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,salarypayeself) values ";
                                    // These placeholders are filled by the parameter block below.
                                    // Names must match exactly, including the self suffix.
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@salarypayeself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 2)    //Public Office Fees
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,publicofficeself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@publicofficeself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 3)    //Foreign
                                {
                                    // The foreign insert writes all three foreign columns. Later
                                    // foreign rows reach the update path, which adds to
                                    // foreignpayeself but replaces the other two.
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,foreignpayeself,resnondom825bself,reliefyearself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@foreignpayeself,@resnondom825bself,@reliefyearself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 4)    //Apprentice
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,amtchargeabletaxself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@amtchargeabletaxself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 9)    //Directors Salary
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,dirsalaryself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@dirsalaryself) SELECT @@IDENTITY AS ID";
                                }

                                else if (SetIntegerValue(dr["EmploymentType"]) == 6)  //PAYE Pensions
                                {
                                    // Type 6 insert; it shares payepensionself with type 8 outside
                                    // 2012.
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,payepensionself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@payepensionself) SELECT @@IDENTITY AS ID";
                                }

                                else if (SetIntegerValue(dr["EmploymentType"]) == 7)    //Farm Retirement Pension
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,farmretirementpensionself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@farmretirementpensionself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 8)  //Annuity PAYE Pensions
                                {
                                    // Same 2012 test as the update path, so a type 8 row inserts
                                    // into the same column that later type 8 rows will add to.
                                    if (intTaxYear == 2012)
                                    {
                                        strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,annuitypensionself) values ";
                                        strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@annuitypensionself) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        // Non-2012 type 8 insert, identical to the type 6 insert.
                                        strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,payepensionself) values ";
                                        strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@payepensionself) SELECT @@IDENTITY AS ID";
                                    }
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 10)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,publicofficeprsiself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@publicofficeprsiself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 11)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,foreignnotpayeself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@foreignnotpayeself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 12)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,distappretireself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@distappretireself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 13)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,distminretireself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@distminretireself) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 15)  //S825C Income
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidself,repaidself,underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself,s825cincomeself) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidself,@repaidself,@underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself,@s825cincomeself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    // Fallback for unmatched types. It writes only the keys and
                                    // the seven base self values; the row's Earnings is not
                                    // stored.
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID, paidself, repaidself, underpaidself,empincforinclevylowself,empincforinclevyself,inclevydeductedlowself,inclevydeductedself ) Values (@ClientID,@PTaxYearID, @paidself, @repaidself, @underpaidself,@empincforinclevylowself,@empincforinclevyself,@inclevydeductedlowself,@inclevydeductedself)  ";

                                }
                            }
                            else
                            {
                                // Spouse insert path, mirroring the self branches column for
                                // column with spouse names. A spouse row that arrives first
                                // creates the record, and later self rows then take the update
                                // path.
                                if (SetIntegerValue(dr["EmploymentType"]) == 1) //Salary
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,salarypayespouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@salarypayespouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 2)    //Public Office Fees
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,publicofficespouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@publicofficespouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 3)    //Foreign
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,foreignpayespouse,resnondom825bspouse,reliefyearspouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@foreignpayespouse,@resnondom825bspouse,@reliefyearspouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 4)    //Apprentice
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,amtchargeabletaxspouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@amtchargeabletaxspouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 9)    //Directors Salary
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,dirsalaryspouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@dirsalaryspouse) SELECT @@IDENTITY AS ID";
                                }

                                else if (SetIntegerValue(dr["EmploymentType"]) == 6)  //PAYE Pensions
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,payepensionspouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@payepensionspouse) SELECT @@IDENTITY AS ID";
                                }

                                else if (SetIntegerValue(dr["EmploymentType"]) == 7)    //Farm Retirement Pension
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,farmretirementpensionspouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@farmretirementpensionspouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 8)  //Annnuity PAYE Pensions
                                {
                                    // Same 2012 split for the spouse insert, keeping it consistent
                                    // with the spouse update.
                                    if (intTaxYear == 2012)
                                    {
                                        strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,annuitypensionspouse) values ";
                                        strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@annuitypensionspouse) SELECT @@IDENTITY AS ID";
                                    }
                                    else
                                    {
                                        strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,payepensionspouse) values ";
                                        strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@payepensionspouse) SELECT @@IDENTITY AS ID";
                                    }
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 10)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,publicofficeprsispouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@publicofficeprsispouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 11)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,foreignnotpayespouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@foreignnotpayespouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 12)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,distappretirespouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@distappretirespouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 13)
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,distminretirespouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@distminretirespouse) SELECT @@IDENTITY AS ID";
                                }
                                else if (SetIntegerValue(dr["EmploymentType"]) == 15)  //S825C Income
                                {
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,paidspouse,repaidspouse,underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse,s825cincomespouse) values ";
                                    strCommand += " (@ClientID,@PTaxYearID,@paidspouse,@repaidspouse,@underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse,@s825cincomespouse) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    // Spouse fallback: only the keys and base spouse columns are
                                    // written.
                                    strCommand = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID, paidspouse, repaidspouse, underpaidspouse,empincforinclevylowspouse,empincforinclevyspouse,inclevydeductedlowspouse,inclevydeductedspouse ) VALUES (@ClientID,@PTaxYearID, @paidspouse, @repaidspouse, @underpaidspouse,@empincforinclevylowspouse,@empincforinclevyspouse,@inclevydeductedlowspouse,@inclevydeductedspouse ) ";
                                }
                            }
                        }

                        // Required because the command is reused. Without clearing, the previous
                        // row's parameters would stay attached, and adding the same names again
                        // would make the command invalid.
                        oSqlCmd.Parameters.Clear();
                        // The text and the parameters added next must describe the same set of
                        // placeholders by the time ExecuteNonQuery runs.
                        oSqlCmd.CommandText = strCommand;
                        // The keys are used by every statement variant: in the WHERE of updates
                        // and as the first two values of inserts. That is why they are added
                        // unconditionally.
                        AddIntParameter(oSqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(oSqlCmd, "@PTaxYearID", intPTAXYearID);
                        // Repeats the same SelfOrSpouse and EmploymentType decisions as the
                        // statement block above, so each row receives exactly the parameter set
                        // its chosen statement expects.
                        if (SetIntegerValue(dr["SelfOrSpouse"]) == 0)
                        {
                            // Each branch here adds exactly one Earnings parameter, named after
                            // the column the same type chose above.
                            if (SetIntegerValue(dr["EmploymentType"]) == 1) //Salary
                            {
                                // SetDoubleValue converts the field to a double before it is sent
                                // as the salary amount.
                                AddDblParameter(oSqlCmd, "@salarypayeself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 2)    //Public Office Fees
                            {
                                AddDblParameter(oSqlCmd, "@publicofficeself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 3)    //Foreign
                            {
                                // For foreign rows, Earnings goes to foreignpayeself, together
                                // with the two extra values below.
                                AddDblParameter(oSqlCmd, "@foreignpayeself", SetDoubleValue(dr["Earnings"]));
                                // IsS825BLimited becomes a Yes/No text flag. A value whose string
                                // form upper-cases to TRUE, such as True or true, gives Yes;
                                // anything else, including an empty value, gives No.
                                AddCharParameter(oSqlCmd, "@resnondom825bself", SetString(dr["IsS825BLimited"]).ToUpper() == "TRUE" ? "Yes" : "No");
                                // FromYear is sent as a double even though it holds a year, so
                                // 2010 is passed as 2010.0 and stored according to the target
                                // column's type.
                                AddDblParameter(oSqlCmd, "@reliefyearself", SetDoubleValue(dr["FromYear"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 4)    //Apprentice
                            {
                                AddDblParameter(oSqlCmd, "@amtchargeabletaxself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 9)    //Directors Salary
                            {
                                AddDblParameter(oSqlCmd, "@dirsalaryself", SetDoubleValue(dr["Earnings"]));
                            }

                            else if (SetIntegerValue(dr["EmploymentType"]) == 6)  //PAYE Pensions
                            {
                                AddDblParameter(oSqlCmd, "@payepensionself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 7)    //Farm Retirement Pension
                            {
                                AddDblParameter(oSqlCmd, "@farmretirementpensionself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 8)  //Annuity PAYE PEnsion
                            {
                                // This must make the same 2012 choice as the statement text;
                                // otherwise the SQL would contain a placeholder with no matching
                                // parameter.
                                if (intTaxYear == 2012)
                                {
                                    AddDblParameter(oSqlCmd, "@annuitypensionself", SetDoubleValue(dr["Earnings"]));
                                }
                                else
                                {
                                    // Non-2012 type 8 fills @payepensionself, the name its
                                    // statement text uses.
                                    AddDblParameter(oSqlCmd, "@payepensionself", SetDoubleValue(dr["Earnings"]));
                                }
                                
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 10)
                            {
                                AddDblParameter(oSqlCmd, "@publicofficeprsiself", SetDoubleValue(dr["Earnings"]));
                                
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 11)
                            {
                                AddDblParameter(oSqlCmd, "@foreignnotpayeself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 12)
                            {
                                AddDblParameter(oSqlCmd, "@distappretireself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 13)
                            {
                                AddDblParameter(oSqlCmd, "@distminretireself", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 15)  //S825C Income
                            {
                                // Unmatched types fall through with no Earnings parameter,
                                // matching the fallback statements, which have no earnings
                                // placeholder.
                                AddDblParameter(oSqlCmd, "@s825cincomeself", SetDoubleValue(dr["Earnings"]));
                            }
                            // The seven base amounts are added for every self row regardless of
                            // type, because every self statement variant references all seven.
                            AddDblParameter(oSqlCmd, "@paidself", SetDoubleValue(dr["PAYE"]));
                            // TaxRefunded feeds the repaid total and Underpayment feeds the
                            // underpaid total.
                            AddDblParameter(oSqlCmd, "@repaidself", SetDoubleValue(dr["TaxRefunded"]));
                            AddDblParameter(oSqlCmd, "@underpaidself", SetDoubleValue(dr["Underpayment"]));
                            // Gross1 and Levy1 go to the columns containing "low"; Gross2 and
                            // Levy2 go to the matching columns without it.
                            AddDblParameter(oSqlCmd, "@empincforinclevylowself", SetDoubleValue(dr["Gross1"]));
                            AddDblParameter(oSqlCmd, "@empincforinclevyself", SetDoubleValue(dr["Gross2"]));
                            AddDblParameter(oSqlCmd, "@inclevydeductedlowself", SetDoubleValue(dr["Levy1"]));
                            AddDblParameter(oSqlCmd, "@inclevydeductedself", SetDoubleValue(dr["Levy2"]));

                        }
                        else
                        {
                            // Spouse side of the parameter block. Its names match the spouse
                            // statement texts one for one.
                            if (SetIntegerValue(dr["EmploymentType"]) == 1) //Salary
                            {
                                AddDblParameter(oSqlCmd, "@salarypayespouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 2)    //Public Office Fees
                            {
                                AddDblParameter(oSqlCmd, "@publicofficespouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 3)    //Foreign
                            {
                                AddDblParameter(oSqlCmd, "@foreignpayespouse", SetDoubleValue(dr["Earnings"]));
                                // Same Yes/No conversion as the self branch, written to the spouse
                                // flag.
                                AddCharParameter(oSqlCmd, "@resnondom825bspouse", SetString(dr["IsS825BLimited"]).ToUpper() == "TRUE" ? "Yes" : "No");
                                // The spouse relief year is also passed as a double.
                                AddDblParameter(oSqlCmd, "@reliefyearspouse", SetDoubleValue(dr["FromYear"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 4)    //Apprentice
                            {
                                AddDblParameter(oSqlCmd, "@amtchargeabletaxspouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 9)    //Directors Salary
                            {
                                AddDblParameter(oSqlCmd, "@dirsalaryspouse", SetDoubleValue(dr["Earnings"]));
                            }

                            else if (SetIntegerValue(dr["EmploymentType"]) == 6)  //PAYE Pensions
                            {
                                AddDblParameter(oSqlCmd, "@payepensionspouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 7)    //Farm Retirement Pension
                            {
                                AddDblParameter(oSqlCmd, "@farmretirementpensionspouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 8)  //Annuity PAYE Pension
                            {
                                // Must match the spouse statement's 2012 choice so that the
                                // placeholder and the parameter agree.
                                if (intTaxYear == 2012)
                                {
                                    AddDblParameter(oSqlCmd, "@annuitypensionspouse", SetDoubleValue(dr["Earnings"]));
                                }
                                else
                                {
                                    AddDblParameter(oSqlCmd, "@payepensionspouse", SetDoubleValue(dr["Earnings"]));
                                }
                                
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 10)
                            {
                                AddDblParameter(oSqlCmd, "@publicofficeprsispouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 11)
                            {
                                AddDblParameter(oSqlCmd, "@foreignnotpayespouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 12)
                            {
                                AddDblParameter(oSqlCmd, "@distappretirespouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 13)
                            {
                                AddDblParameter(oSqlCmd, "@distminretirespouse", SetDoubleValue(dr["Earnings"]));
                            }
                            else if (SetIntegerValue(dr["EmploymentType"]) == 15)  //S825C Income
                            {
                                // Unmatched spouse types add no Earnings parameter, matching the
                                // spouse fallback statements.
                                AddDblParameter(oSqlCmd, "@s825cincomespouse", SetDoubleValue(dr["Earnings"]));
                            }
                            // The seven base spouse amounts are always added for a spouse row,
                            // whatever its type.
                            AddDblParameter(oSqlCmd, "@paidspouse", SetDoubleValue(dr["PAYE"]));
                            AddDblParameter(oSqlCmd, "@repaidspouse", SetDoubleValue(dr["TaxRefunded"]));
                            AddDblParameter(oSqlCmd, "@underpaidspouse", SetDoubleValue(dr["Underpayment"]));
                            // Same Gross/Levy pairing as for self, writing to the spouse columns.
                            AddDblParameter(oSqlCmd, "@empincforinclevylowspouse", SetDoubleValue(dr["Gross1"]));
                            AddDblParameter(oSqlCmd, "@empincforinclevyspouse", SetDoubleValue(dr["Gross2"]));
                            AddDblParameter(oSqlCmd, "@inclevydeductedlowspouse", SetDoubleValue(dr["Levy1"]));
                            AddDblParameter(oSqlCmd, "@inclevydeductedspouse", SetDoubleValue(dr["Levy2"]));
                        }

                        // Executes only when a statement text has been chosen for this row.
                        if (strCommand.Trim().Length > 0)
                        {
                            // Runs the insert or update. A database error throws into the outer
                            // catch and stops processing of the remaining rows.
                            oSqlCmd.ExecuteNonQuery();
                        }
					}

                } //foreach
            }
            catch (Exception ex)
            {
                //General exception
                string exceptionMessage = ex.Message;
            }
            finally
            {
                // Releases the command and closes the SQL connection once the loop ends, whether
                // it ends normally or through an exception.
                if (oSqlCmd != null)
                    oSqlCmd.Dispose();
                // The null check covers a failure while constructing the connection, before it
                // existed.
                if (oSqlConn != null)
                    oSqlConn.Close();
            }

            // Returns 0 on every path: rows written, no rows matched, or either phase threw.
            return 0;
        }
        #endregion *** 
    }
}
