/*
 * Copies one client's income rows for one tax year from a Jet (Access) database into the
 * PTaxIrishOtherIncome table in SQL Server. There is one method per source table: Distribution,
 * Patent and InterestReceived. Each method first fills a DataTable through OleDb, filtered by the
 * Jet client ID and year it is given, then opens a SQL Server connection from
 * BriteRel.ConnectionString and walks the rows. Rows are written against the form's fields
 * intPTAXClientID and intPTAXYearID, so those fields and strMELRILIXConnection must be set before
 * any of these methods runs. For each row, a record count decides between an INSERT and an UPDATE,
 * and the row's flags pick the amount column that receives its value; all three methods return 0
 * on every path.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PT_WinDataLayer;
using System.Data.SqlClient;
using System.Data.OleDb;		





namespace Personal_TAX
{
	public partial class frmMELRILIX_Import : Personal_TAX.frm_Master
    {
       #region "Import Income"		
		/// <summary>
		/// Imports Distribution rows for one Jet client and year. Only DistributionType 1 and 5
		/// produce SQL; any other type leaves the SQL text empty and the row is skipped. Type 1
		/// rows add Income to a self or spouse column, chosen by year and by whether Tax is zero.
		/// Type 5 rows either overwrite the typepay/covenant columns or add to a grossreit column.
		/// For example, two self rows of type 1 for 2010 with nonzero Tax and Income 100 then 50:
		/// the first row inserts amountselfGD = 100, and if the count then finds that record, the
		/// second row updates it to 150.
		/// </summary>
		private int ImportPTAXIrishOtherIncomeIrishDepositeInterest(int intMELRILIXClientID, int intTaxYear )
		{

             // The Jet 4.0 provider opens the file whose path is in strMELRILIXConnection, so that
             // field must hold a valid path before this runs.
             string sOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;" +  "Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=Admin;Password=;";
             // The source columns are read below by name from each DataRow; Taxyear is later read
             // as dr["TaxYear"], which resolves because DataRow column lookup ignores case when
             // there is no exact match.
             string sSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Distribution.SelfOrSpouse, Distribution.DistributionType, Distribution.Description, Distribution.Income, Distribution.Tax   ";
              sSQL = sSQL + " FROM TaxReturn INNER JOIN Distribution ON TaxReturn.TaxReturnId = Distribution.TaxReturnId ";
              // Both filter values are integers, so the text only ever holds digits and an
              // optional minus sign. With year 2010 and client 57 the clause reads "WHERE
              // TaxReturn.Taxyear = 2010 AND TaxReturn.Clientid= 57". Because every returned row
              // carries this year, the later "< 2009" test takes the same branch for every row of
              // one call.
              sSQL = sSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
             // Declared null outside the try so the finally block can tell whether each object was
             // created before an exception.
             OleDbConnection Conn = null;
             OleDbDataAdapter Adpt = null;
             // Created before the try, so if the read fails the table is empty rather than null,
             // and the write loop below simply runs zero times.
             DataTable OleDbDTbl = new DataTable();

                // Any failure here (missing file, failed login, bad SQL) is caught and discarded,
                // and the method goes on to the write phase with whatever rows were loaded.
                try {
                    Conn = new OleDbConnection(sOleDb);
                    Adpt = new OleDbDataAdapter();

                    Adpt.SelectCommand = new OleDbCommand(sSQL, Conn);
                    // Fill opens the closed connection itself and returns it to the closed state
                    // when done, so no explicit Open is needed.
                    Adpt.Fill(OleDbDTbl);

                } catch (Exception ) { }
                finally {

                    // Release the adapter and connection whether or not Fill succeeded; the null
                    // checks cover a failure in the constructors.
                    if (Adpt != null)
                        Adpt.Dispose();
                    if (Conn != null)
                        Conn.Close();
                    }
                // The second phase writes to SQL Server using one connection and one command
                // object, both reused for every source row.
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
			    string sSql ="";

			// All rows are processed inside one try with no transaction. An exception on any row
			// stops the loop, and rows already written stay written.
			try
			{
				// The connection must open successfully before the loop starts; if Open throws, no
				// row is written and the method still returns 0.
				myConnection = new SqlConnection(BriteRel.ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
                RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Rows are handled one at a time in the order the Jet query returned them, and
                // that order decides which row inserts the record and which rows update it.
                foreach (System.Data.DataRow dr in OleDbDTbl.Rows)
				{
					
                        // Reset for each row so that a row matching no branch leaves the text
                        // empty and is skipped by the length check before execution, instead of
                        // rerunning the previous row's SQL.
                        sSql = "";

                        // Nothing is written unless both target IDs are positive. Because every
                        // later step sits inside this block, a zero ID makes the whole loop a
                        // no-op.
                        if (intPTAXClientID > 0 && intPTAXYearID > 0)
                        {
                                   // Re-counted on every row, so once an earlier row's INSERT has
                                   // created the record and the count reports it, later rows take
                                   // the UPDATE path and add to it. All inserts and updates match
                                   // on ClientID and PTaxYearID only.
                                   if (RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
				                   {
                                       // Type 1 goes to the amount columns. Type 5 is tested in
                                       // the else-if below, and any other type falls through with
                                       // no SQL.
                                       if (SetIntegerValue((object)dr["DistributionType"]) == 1)
                                       {
                                           // Years before 2009 use the plain
                                           // amountself/amountspouse columns. From 2009 on, the
                                           // row is further split on whether Tax is zero.
                                           if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                                           {
                                               // A SelfOrSpouse value of 0 targets the self
                                               // columns; any other value targets the spouse
                                               // columns.
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   // The column is increased by the new amount rather
                                                   // than replaced, so several rows for the same person
                                                   // sum into one field.
                                                   sSql = " Update PTaxIrishOtherIncome set amountself=amountself+@amountself ";
                                                   sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                               }
                                               else
                                               {
                                                   sSql = " Update PTaxIrishOtherIncome set amountspouse=amountspouse+@amountspouse ";
                                                   sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                               }
                                           }
                                           else
                                           {
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   // A zero Tax routes the income to the "notdeducted"
                                                   // column; any nonzero Tax routes it to the plain GD
                                                   // column.
                                                   if (SetIntegerValue(dr["Tax"]) == 0)
                                                   {
                                                       sSql = " Update PTaxIrishOtherIncome set amountnotdeductedselfGD=amountnotdeductedselfGD+@amountnotdeductedselfGD ";
                                                       sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                   }
                                                   else
                                                   {
                                                       sSql = " Update PTaxIrishOtherIncome set amountselfGD=amountselfGD+@amountselfGD ";
                                                       sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                   }
                                               }
                                               else
                                               {
                                                   if (SetIntegerValue(dr["Tax"]) == 0)
                                                   {
                                                       sSql = " Update PTaxIrishOtherIncome set amountnotdeductedspouseGD=amountnotdeductedspouseGD+@amountnotdeductedspouseGD ";
                                                       sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                   }
                                                   else
                                                   {
                                                       sSql = " Update PTaxIrishOtherIncome set amountspouseGD=amountspouseGD+@amountspouseGD ";
                                                       sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                   }
                                               }
                                           }
                                       }
                                       else if (SetIntegerValue(dr["DistributionType"]) == 5)
                                       {
                                           // Pre-2009 type 5 rows assign, not add, to the typepay
                                           // and covenant columns. Later years add Income to the
                                           // grossreit columns instead.
                                           if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                                           {
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   // Plain assignment means that with several self
                                                   // rows, only the last one's Income remains. For
                                                   // example, rows of 100 then 50 leave typepay at 50,
                                                   // and the covenant columns are reset to 0 each time.
                                                   sSql = " Update PTaxIrishOtherIncome set typepay=@typepay, ";
                                                   sSql += " covenantself=@covenantself, covenanttaxdeductself=@covenanttaxdeductself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                               }
                                               else
                                               {
                                                   sSql = " Update PTaxIrishOtherIncome set typepayspouse=@typepayspouse, ";
                                                   sSql += " covenantspouse=@covenantspouse, covenanttaxdeductspouse=@covenanttaxdeductspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                               }
                                           }
                                           else
                                           {
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   // From 2009 on, type 5 amounts accumulate, like the
                                                   // type 1 columns.
                                                   sSql = " Update PTaxIrishOtherIncome set grossreitself = grossreitself + @grossreitself ";
                                                   sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                               }
                                               else
                                               {
                                                   sSql = " Update PTaxIrishOtherIncome set  grossreitspouse = grossreitspouse + @grossreitspouse  ";
                                                   sSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                               }
                                           }
                                       }

				                   }
                                   else
                                   {

                                       // This insert branch mirrors the update branch above test
                                       // for test, so each row lands in the same column whether or
                                       // not the record already exists.
                                       if (SetIntegerValue((object)dr["DistributionType"]) == 1)
                                       {
                                           if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                                           {
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   // The insert fills only ClientID, PTaxYearID and the
                                                   // one chosen column; every other column takes
                                                   // whatever default the table defines.
                                                   sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountself)";
                                                   sSql += " Values(@ClientID,@PTaxYearID,@amountself)";
                                                   // The identity SELECT runs in the same batch, but
                                                   // ExecuteNonQuery does not return result sets, so
                                                   // the new ID is not read back here.
                                                   sSql += " SELECT @@IDENTITY as ID";
                                               }
                                               else
                                               {
                                                   sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountspouse)";
                                                   sSql += " Values(@ClientID,@PTaxYearID,@amountspouse)";
                                                   sSql += " SELECT @@IDENTITY as ID";
                                               }
                                           }
                                           else
                                           {
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   if (SetIntegerValue(dr["Tax"]) == 0)
                                                   {
                                                       sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountnotdeductedselfGD)";
                                                       sSql += " Values(@ClientID,@PTaxYearID,@amountnotdeductedselfGD)";
                                                       sSql += " SELECT @@IDENTITY as ID";
                                                   }
                                                   else
                                                   {
                                                       sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountselfGD)";
                                                       sSql += " Values(@ClientID,@PTaxYearID,@amountselfGD)";
                                                       sSql += " SELECT @@IDENTITY as ID";
                                                   }
                                               }
                                               else
                                               {
                                                   if (SetIntegerValue(dr["Tax"]) == 0)
                                                   {
                                                       sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountnotdeductedspouseGD)";
                                                       sSql += " Values(@ClientID,@PTaxYearID,@amountnotdeductedspouseGD)";
                                                       sSql += " SELECT @@IDENTITY as ID";
                                                   }
                                                   else
                                                   {
                                                       sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountspouseGD)";
                                                       sSql += " Values(@ClientID,@PTaxYearID,@amountspouseGD)";
                                                       sSql += " SELECT @@IDENTITY as ID";
                                                   }
                                               }
                                           }
                                       }
                                       else if (SetIntegerValue(dr["DistributionType"]) == 5)
                                       {
                                           if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                                           {
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   // A new type 5 record gets typepay and both covenant
                                                   // columns in one insert, matching the three columns
                                                   // the update form sets.
                                                   sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,typepay,covenantself,covenanttaxdeductself)";
                                                   sSql += " Values(@ClientID,@PTaxYearID,@typepay,@covenantself,@covenanttaxdeductself)";
                                                   sSql += " SELECT @@IDENTITY as ID";
                                               }
                                               else
                                               {
                                                   sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,typepayspouse,covenantspouse,covenanttaxdeductspouse)";
                                                   sSql += " Values(@ClientID,@PTaxYearID,@typepayspouse,@covenantspouse,@covenanttaxdeductspouse)";
                                                   sSql += " SELECT @@IDENTITY as ID";
                                               }
                                           }
                                           else
                                           {
                                               if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                               {
                                                   sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,grossreitself)";
                                                   sSql += " Values(@ClientID,@PTaxYearID,@grossreitself)";
                                                   sSql += " SELECT @@IDENTITY as ID";
                                               }
                                               else
                                               {
                                                   sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,grossreitspouse)";
                                                   sSql += " Values(@ClientID,@PTaxYearID,@grossreitspouse)";
                                                   sSql += " SELECT @@IDENTITY as ID";
                                               }
                                           }
                                       }
                                   }
                                   // The command object is shared across rows, so old parameters
                                   // are removed before the new text and parameters are set;
                                   // otherwise parameters from earlier rows would pile up on the
                                   // command.
                                   myCommand.Parameters.Clear();
                                   myCommand.CommandText = sSql;

                       // Both key parameters are added for every row, because every INSERT and
                       // UPDATE text above refers to them.
                       AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                       AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                       // This ladder repeats the type, person, year and Tax tests used to build
                       // the SQL text, in a different nesting order, so each text receives exactly
                       // the value parameters it names. A change to one ladder has to be mirrored
                       // in the other.
                       if (SetIntegerValue((object)dr["DistributionType"]) == 1)
                       {
                           if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                           { 
                             if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                             {
                                 // Income is read through its string form and converted by
                                 // SetDoubleValue before it is bound.
                                 AddDblParameter(myCommand, "@amountself", SetDoubleValue(dr["Income"].ToString()));
                             }
                             else
                             {
                                   if (SetIntegerValue(dr["Tax"]) == 0)
                                   {
                                       AddDblParameter(myCommand, "@amountnotdeductedselfGD", SetDoubleValue(dr["Income"].ToString()));
                                       // Besides updating the totals, a self row from 2009 on also
                                       // records an "IDIV" schedule entry with its description,
                                       // income and tax. The "No" here and the "Yes" in the next
                                       // branch follow whether Tax was zero. This call runs before
                                       // ExecuteNonQuery, so it is made even if the command later
                                       // throws.
                                       InsertPTAXDividendSchedule(SetString(dr["Description"]), "IDIV", SetDoubleValue(dr["Income"].ToString()), 0, "No", SetDoubleValue(dr["Tax"].ToString()));
                                   }
                                   else
                                   {
                                       AddDblParameter(myCommand, "@amountselfGD", SetDoubleValue(dr["Income"].ToString()));
                                       InsertPTAXDividendSchedule(SetString(dr["Description"]), "IDIV", SetDoubleValue(dr["Income"].ToString()), 0, "Yes", SetDoubleValue(dr["Tax"].ToString()));
                                   }
                             }
                           }
                           else
                           {
                             if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                             {
                                 AddDblParameter(myCommand, "@amountspouse", SetDoubleValue(dr["Income"].ToString()));
                             }
                             else
                             {
                                   if (SetIntegerValue(dr["Tax"]) == 0)
                                   {
                                       AddDblParameter(myCommand, "@amountnotdeductedspouseGD", SetDoubleValue(dr["Income"].ToString()));
                                   }
                                   else
                                   {
                                       AddDblParameter(myCommand, "@amountspouseGD", SetDoubleValue(dr["Income"].ToString()));
                                   }
                             }
                           }
                       }
                       // This is a separate if, not an else-if, but the two types are exclusive,
                       // so at most one of these blocks adds parameters for a row.
                       if (SetIntegerValue((object)dr["DistributionType"]) == 5)
                       {
                           if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                           {
                               if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                               {
                                   // Income goes into typepay, and both covenant parameters are
                                   // fixed at 0, so the pre-2009 type 5 path always stores zero
                                   // covenant amounts.
                                   AddDblParameter(myCommand, "@typepay", SetDoubleValue(dr["Income"].ToString()));
                                   AddDblParameter(myCommand, "@covenantself", 0);
                                   AddDblParameter(myCommand, "@covenanttaxdeductself", 0);
                               }
                               else
                               {
                                   // From 2009 on, only the gross amount is bound; it is added to
                                   // grossreitself by the SQL chosen above.
                                   AddDblParameter(myCommand, "@grossreitself", SetDoubleValue(dr["Income"].ToString()));
                               }
                           }
                           else
                           {
                               if (SetIntegerValue(dr["TaxYear"].ToString()) < 2009)
                               {
                                   AddDblParameter(myCommand, "@typepayspouse", SetDoubleValue(dr["Income"].ToString()));
                                   AddDblParameter(myCommand, "@covenantspouse", 0);
                                   AddDblParameter(myCommand, "@covenanttaxdeductspouse", 0);
                               }
                               else
                               {
                                   AddDblParameter(myCommand, "@grossreitspouse", SetDoubleValue(dr["Tax"].ToString()));
                               }
                           }
                       }
                       // Only types 1 and 5 set SQL text. For other types the command would have
                       // empty text, so the row is skipped here instead of being sent to the
                       // server.
                       if (sSql.Trim().Length > 0)
                       {
                           myCommand.ExecuteNonQuery();
                       }
                   }						
				}
			}
			catch(Exception ex)
			{
                // Reached from any failed row; processing stops and control goes to the finally
                // block.
                string s = ex.Message;
			}
            finally
            {
                // Clean-up runs on every path, and the null checks cover a failure before the
                // command or connection was created.
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }

                if (myConnection != null)
                {
                    myConnection.Close();
                }
            } 
			// The result is 0 whether every row was written, none were, or an exception ended the
			// loop, so callers cannot use it to detect failure.
			return 0;
		}

        /// <summary>
        /// Imports Patent rows for one Jet client and year using the same read-then-write pattern
        /// as the Distribution import. Each row stores Income in an exemptnotded column and Tax in
        /// an exempt column for self or spouse. The UPDATE assigns rather than adds, so with
        /// several rows for one person, only the last row's Income and Tax remain in the record.
        /// </summary>
        private int ImportPTAXIrishOtherIncomePatent(int intMELRILIXClientID,int intTaxYear)
		{

             string sOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;" +  "Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=Admin;Password=;";

             // Only SelfOrSpouse, Income and Tax are read from these rows in the loop below.
             string sSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Patent.SelfOrSpouse, Patent.Description, Patent.Income, Patent.Tax, Patent.PreviouslyExempt   ";
             sSQL += " FROM TaxReturn INNER JOIN Patent ON TaxReturn.TaxReturnId = Patent.TaxReturnId ";
             sSQL = sSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
             OleDbConnection Conn = null;
             OleDbDataAdapter Adpt = null;
             DataTable OleDbDTbl = new DataTable();

                try {
                    Conn = new OleDbConnection(sOleDb);
                    Adpt = new OleDbDataAdapter();

                    Adpt.SelectCommand = new OleDbCommand(sSQL, Conn);
                    Adpt.Fill(OleDbDTbl);

                } catch (Exception ) { }
                finally {

                    if (Adpt != null)
                        Adpt.Dispose();
                    if (Conn != null)
                        Conn.Close();
                    }
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
			    string sSql ="";

			try
			{
				myConnection = new SqlConnection(BriteRel.ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
                RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                foreach (System.Data.DataRow dr in OleDbDTbl.Rows)
				{
					
                        sSql = "";

                        // As in the other imports, both target IDs must be positive or no row is
                        // written.
                        if (intPTAXClientID > 0 && intPTAXYearID > 0)
                        {
                             // The count is re-checked per row, so the first row can insert the
                             // record and later rows overwrite its exempt columns.
                             if (RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
				               {
                                    if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                    {
                                               // Assignment, not accumulation: a second self row
                                               // replaces the first row's values instead of adding
                                               // to them.
                                               sSql = " Update PTaxIrishOtherIncome set exemptnotdedself=@exemptnotdedself, ";
                                               sSql += " exemptself=@exemptself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                     }
                                       else
                                          {
                                               sSql = " Update PTaxIrishOtherIncome set exemptnotdedspouse=@exemptnotdedspouse, ";
                                               sSql += " exemptspouse=@exemptspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                          }
				            }
                       else
                              {
                           // Every branch here sets SQL text, so unlike the Distribution import,
                           // no row reaches execution with empty text.
                           if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                           { 
                                 sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,exemptnotdedself,exemptself)";
                                 sSql += " Values(@ClientID,@PTaxYearID,@exemptnotdedself,@exemptself)";
                                 sSql += " SELECT @@IDENTITY as ID";
                           }
                           else
                           {
                                 sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,exemptnotdedspouse,exemptspouse)";
                                 sSql += " Values(@ClientID,@PTaxYearID,@exemptnotdedspouse,@exemptspouse)";
                                 sSql += " SELECT @@IDENTITY as ID";
                           }
                                   }
                                   // Clear the parameters from the previous row before reusing the
                                   // shared command.
                                   myCommand.Parameters.Clear();
                                   myCommand.CommandText = sSql;

                       AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                       AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                           // The same SelfOrSpouse test as above picks which pair of parameters to
                           // bind, so the names always match the chosen SQL text.
                           if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                           { 
                                       AddDblParameter(myCommand, "@exemptnotdedself", SetDoubleValue(dr["Income"].ToString()));
                                       AddDblParameter(myCommand, "@exemptself", SetDoubleValue(dr["Tax"].ToString()));
                           }
                           else
                           {
                                       AddDblParameter(myCommand, "@exemptnotdedspouse", SetDoubleValue(dr["Income"].ToString()));
                                       AddDblParameter(myCommand, "@exemptspouse", SetDoubleValue(dr["Tax"].ToString()));
                           }
                       // Runs for every row, with no length check, because both branches above
                       // always build SQL text.
                       myCommand.ExecuteNonQuery();
                }
                                  
				}
			}
			catch(Exception ex)
			{
                string s = ex.Message;
			}
            finally
            {
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }

                if (myConnection != null)
                {
                    myConnection.Close();
                }
            } 
			// Returns 0 on every path, including when the loop was stopped by an exception.
			return 0;
        }
        
                
        /// <summary>
        /// Imports InterestReceived rows for one Jet client and year, adding each row's Income to
        /// one of four columns per person. AccountType 1 selects the SA column; otherwise a zero
        /// DIRT selects the notded column; otherwise a positive IncreasedRate selects the RT
        /// column; and the remaining rows go to the 25 column. For example, a self row with
        /// AccountType 2, DIRT 30, IncreasedRate 1 and Income 100 adds 100 to amountselfRT and
        /// records a schedule entry with the rate text "36 %".
        /// </summary>
        private int ImportPTAXIrishOtherIncomeInterestDeposite(int intMELRILIXClientID, int intTaxYear)
		{

             string sOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;" +  "Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=Admin;Password=;";

             // The loop reads AccountType, DIRT, IncreasedRate, Income and Description from each
             // row.
             string sSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, InterestReceived.SelfOrSpouse, InterestReceived.AccountType, InterestReceived.Description, InterestReceived.Income, InterestReceived.DIRT, InterestReceived.DIRTDeducted,    ";
             sSQL += " InterestReceived.Paid2Half, InterestReceived.IncreasedRate FROM TaxReturn INNER JOIN InterestReceived ON TaxReturn.TaxReturnId = InterestReceived.TaxReturnId ";
             sSQL = sSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
             OleDbConnection Conn = null;
             OleDbDataAdapter Adpt = null;
             DataTable OleDbDTbl = new DataTable();

                try {
                    Conn = new OleDbConnection(sOleDb);
                    Adpt = new OleDbDataAdapter();

                    Adpt.SelectCommand = new OleDbCommand(sSQL, Conn);
                    Adpt.Fill(OleDbDTbl);

                } catch (Exception ) { }
                finally {

                    if (Adpt != null)
                        Adpt.Dispose();
                    if (Conn != null)
                        Conn.Close();
                    }
                SqlConnection myConnection = null;
                SqlCommand myCommand = null;
			    string sSql ="";

			try
			{
				myConnection = new SqlConnection(BriteRel.ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
                RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                foreach (System.Data.DataRow dr in OleDbDTbl.Rows)
				{
					
                        sSql = "";

                        if (intPTAXClientID > 0 && intPTAXYearID > 0)
                        {
                             // The per-row count chooses between adding to an existing record and
                             // inserting one, as in the other imports.
                             if (RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
				               {
                                   if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                                   {
                                        // The AccountType test comes first, so an account of type
                                        // 1 goes to the SA column regardless of its DIRT or
                                        // IncreasedRate values.
                                        if (SetIntegerValue(dr["AccountType"].ToString()) == 1)
                                        {
                                           sSql = " Update PTaxIrishOtherIncome set amountselfSA=amountselfSA+@amountselfSA Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                        }
                                      else
                                        {
                                            // DIRT is converted to a double and compared exactly
                                            // with zero, so any nonzero amount, however small,
                                            // takes the deducted path.
                                            if (SetDoubleValue(dr["DIRT"]) == 0)
                                            {
                                                sSql = " Update PTaxIrishOtherIncome set amountnotdedself=amountnotdedself+@amountnotdedself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                            }
                                            else
                                            {
                                                // Any positive IncreasedRate selects the RT column;
                                                // zero or negative values fall to the 25 column.
                                                if (SetIntegerValue(dr["IncreasedRate"]) > 0)
                                                {
                                                    sSql = " Update PTaxIrishOtherIncome set amountselfRT=amountselfRT+@amountselfRT Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                }
                                                else
                                                {
                                                    sSql = " Update PTaxIrishOtherIncome set amount25self=amount25self+@amount25self Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                }
                                            }
                                        }
                                   }
                                   else
                                      {
                                        if (SetIntegerValue(dr["AccountType"].ToString()) == 1)
                                        {
                                            sSql = " Update PTaxIrishOtherIncome set amountspouseSA=amountspouseSA+@amountspouseSA Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                        }
                                      else
                                        {
                                            if (SetDoubleValue(dr["DIRT"]) == 0)
                                            {
                                                sSql = " Update PTaxIrishOtherIncome set amountnotdedspouse=amountnotdedspouse+@amountnotdedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(dr["IncreasedRate"]) > 0)
                                                {
                                                    sSql = " Update PTaxIrishOtherIncome set amountspouseRT=amountspouseRT+@amountspouseRT Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                }
                                                else
                                                {
                                                    sSql = " Update PTaxIrishOtherIncome set amount25spouse=amount25spouse+@amount25spouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                                }
                                            }
                                        }
                                   }
				            }
                       else
                              {

                           // The insert ladder applies the same three tests in the same order as
                           // the update ladder, so a row maps to the same column on either path.
                           if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                           { 
                                        if (SetIntegerValue(dr["AccountType"].ToString()) == 1)
                                        {
                                            sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountselfSA)";
                                            sSql += " Values(@ClientID,@PTaxYearID,@amountselfSA)";
                                            sSql += " SELECT @@IDENTITY as ID";
                                        }
                                    else
                                        {
                                            if (SetDoubleValue(dr["DIRT"]) == 0)
                                            {
                                                sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountnotdedself)";
                                                sSql += " Values(@ClientID,@PTaxYearID,@amountnotdedself)";
                                                sSql += " SELECT @@IDENTITY as ID";
                                            }
                                            else
                                            {
                                                if (SetIntegerValue(dr["IncreasedRate"]) > 0)
                                                {
                                                    sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountselfRT)";
                                                    sSql += " Values(@ClientID,@PTaxYearID,@amountselfRT)";
                                                    sSql += " SELECT @@IDENTITY as ID";
                                                }
                                                else
                                                {
                                                    sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amount25self)";
                                                    sSql += " Values(@ClientID,@PTaxYearID,@amount25self)";
                                                    sSql += " SELECT @@IDENTITY as ID";
                                                }
                                            }
                                        }
                           }
                           else
                           {
                                   if (SetIntegerValue(dr["AccountType"].ToString()) == 1)
                                   {
                                       sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountspouseSA)";
                                       sSql += " Values(@ClientID,@PTaxYearID,@amountspouseSA)";
                                       sSql += " SELECT @@IDENTITY as ID";
                                   }
                                   else
                                   {
                                       if (SetDoubleValue(dr["DIRT"]) == 0)
                                       {
                                           sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountnotdedspouse)";
                                           sSql += " Values(@ClientID,@PTaxYearID,@amountnotdedspouse)";
                                           sSql += " SELECT @@IDENTITY as ID";
                                       }
                                       else
                                       {
                                           if (SetIntegerValue(dr["IncreasedRate"]) > 0)
                                           {
                                               sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountspouseRT)";
                                               sSql += " Values(@ClientID,@PTaxYearID,@amountspouseRT)";
                                               sSql += " SELECT @@IDENTITY as ID";
                                           }
                                           else
                                           {
                                                    sSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amount25spouse)";
                                                    sSql += " Values(@ClientID,@PTaxYearID,@amount25spouse)";
                                                    sSql += " SELECT @@IDENTITY as ID";
                                           }
                                       }
                                   }
                           }
                       }
                                   // Clear the previous row's parameters before reusing the shared
                                   // command.
                                   myCommand.Parameters.Clear();
                                   myCommand.CommandText = sSql;

                       AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
                       AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
                           // This ladder repeats the tests used to build the SQL text, so each
                           // statement receives the single value parameter it names; the two
                           // ladders must change together.
                           if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
                           { 
                             if (SetIntegerValue(dr["AccountType"].ToString()) == 1)
                             {
                                 AddDblParameter(myCommand, "@amountselfSA", SetDoubleValue(dr["Income"].ToString()));
                                 // For self rows, each branch records a schedule entry with the
                                 // description, "Yes", the income, 0, a rate label fixed by the
                                 // branch, and the DIRT amount. The call runs before
                                 // ExecuteNonQuery, so the schedule entry is made even if the
                                 // command then fails.
                                 InsertPTAXIrishOtherIncomeIrishDepositeInterestSchedule(SetString(dr["Description"]), "Yes", SetDoubleValue(dr["Income"].ToString()), 0, "26 %", SetDoubleValue(dr["DIRT"].ToString()));
                             }
                             else
                             {
                                if (SetDoubleValue(dr["DIRT"]) == 0)
                                {
                                    AddDblParameter(myCommand, "@amountnotdedself", SetDoubleValue(dr["Income"].ToString()));
                                    // The same schedule call as above, with the rate label for the
                                    // zero-DIRT branch.
                                    InsertPTAXIrishOtherIncomeIrishDepositeInterestSchedule(SetString(dr["Description"]), "Yes", SetDoubleValue(dr["Income"].ToString()), 0, "28 %", SetDoubleValue(dr["DIRT"].ToString()));
                                }
                                else
                                {
                                    if (SetIntegerValue(dr["IncreasedRate"]) > 0)
                                    {
                                        AddDblParameter(myCommand, "@amountselfRT", SetDoubleValue(dr["Income"].ToString()));
                                        InsertPTAXIrishOtherIncomeIrishDepositeInterestSchedule(SetString(dr["Description"]), "Yes", SetDoubleValue(dr["Income"].ToString()), 0, "36 %", SetDoubleValue(dr["DIRT"].ToString()));
                                    }
                                    else
                                    {
                                        AddDblParameter(myCommand, "@amount25self", SetDoubleValue(dr["Income"].ToString()));
                                        InsertPTAXIrishOtherIncomeIrishDepositeInterestSchedule(SetString(dr["Description"]), "Yes", SetDoubleValue(dr["Income"].ToString()), 0, "33 %", SetDoubleValue(dr["DIRT"].ToString()));
                                    }
                                }
                             }
                           }
                           else
                           {
                             if (SetIntegerValue(dr["AccountType"].ToString()) == 1)
                             {
                                 AddDblParameter(myCommand, "@amountspouseSA", SetDoubleValue(dr["Income"].ToString()));
                             }
                             else
                             {
                                if (SetDoubleValue(dr["DIRT"]) == 0)
                                {
                                    AddDblParameter(myCommand, "@amountnotdedspouse", SetDoubleValue(dr["Income"].ToString()));
                                }
                                else
                                {
                                    if (SetIntegerValue(dr["IncreasedRate"]) > 0)
                                    {
                                        AddDblParameter(myCommand, "@amountspouseRT", SetDoubleValue(dr["Income"].ToString()));
                                    }
                                    else
                                    {
                                        AddDblParameter(myCommand, "@amount25spouse", SetDoubleValue(dr["Income"].ToString()));
                                    }
                                }
                             }
                           }
                       // Runs for every row, with no length check, because every branch above sets
                       // SQL text.
                       myCommand.ExecuteNonQuery();
                }
                                  
				}
			}
			catch(Exception ex)
			{
                string s = ex.Message;
			}
            finally
            {
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }

                if (myConnection != null)
                {
                    myConnection.Close();
                }
            } 
			// Always 0, whether or not any rows were read or written.
			return 0;
        }


        #endregion
	}
}
