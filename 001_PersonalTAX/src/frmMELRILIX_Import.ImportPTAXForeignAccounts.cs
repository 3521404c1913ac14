/*
 * Copies one client's foreign-income data for one tax year from a password-protected Jet/Access
 * database (path in strMELRILIXConnection) into the SQL Server tables behind
 * BriteRel.ConnectionString. Each import method first fills a DataTable with a joined SELECT of
 * TaxReturn and one child table, filtered by the given client ID and tax year. It then writes the
 * rows under the form's intPTAXClientID and intPTAXYearID fields, which must both be above zero or
 * no row is written. Foreign accounts go through PTaxForeignAccountsDBL. Employment, pension, UK
 * dividend and rent rows all go into one ptaxforeignincome record per client and year: the first
 * row that finds none inserts it, and later rows add their amounts to its columns.
 */
using DevExpress.XtraEditors.Repository;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System;

namespace Personal_TAX
{
	public partial class frmMELRILIX_Import : frm_Master
	{
		#region "Integrate MELRILIX"
		#region "Forms income"
		/// <summary>
		/// Reads the client's foreign bank accounts for the year and saves each one through
		/// PTaxForeignAccountsDBL, numbering the taxpayer's and the spouse's accounts separately.
		/// Returns 0 on every path.
		/// </summary>
		private int ImportPTAXForeignAccounts(int intMELRILIXClientID, int intTaxYear)
		{
            // Jet 4.0 OLE DB string for the source file; each import method builds the same one.
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
			string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ForeignAccount.SelfOrSpouse, ForeignAccount.BankName, ForeignAccount.BankAddress, ForeignAccount.DateOpened, ForeignAccount.InitialDeposit, ForeignAccount.IntermediaryName, ForeignAccount.IntermediaryAddress ";
			strSQL = strSQL + " FROM TaxReturn INNER JOIN ForeignAccount ON TaxReturn.TaxReturnId = ForeignAccount.TaxReturnId ";
			// The client ID and year are integers appended as text, so the filter reads like
			// "Taxyear = 2010 AND Clientid= 57".
			strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

			OleDbConnection conn = null;
			OleDbDataAdapter adapter = null;
			DataTable tblItems = new DataTable();
			try
			{
				conn = new OleDbConnection(strConn);
				adapter = new OleDbDataAdapter();
				adapter.SelectCommand = new OleDbCommand(strSQL, conn);
				// Fill opens and closes the connection itself. If it throws, tblItems stays empty
				// and the loop below saves nothing.
				adapter.Fill(tblItems);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (adapter != null)
				{
					adapter.Dispose();
				}
				if (conn != null)
				{
					conn.Close();
				}
			}
			// Running account counts per person. Each is passed to SaveForeignAccountsRecords as
			// that account's sequence number, so three self rows are saved as 1, 2 and 3.
			int intSelf = 0;
			int intSpouse = 0;
			try
			{
				clsPTaxForeignAccounts p = null;
				PTaxForeignAccountsDBL aDBL = null;
				foreach (DataRow dr in tblItems.Rows)
				{
					// The target client and year are form fields, not parameters; with either at
					// 0, every row is skipped.
					if (intPTAXClientID > 0 && intPTAXYearID > 0)
					{
						p = new clsPTaxForeignAccounts();
						p.InitDatabaseField();
						aDBL = new PTaxForeignAccountsDBL();
						// SelfOrSpouse 0 means the taxpayer; any other value goes to the spouse
						// columns.
						if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
						{
							// infidsSf takes the counter after the increment, so the first self
							// account is saved as number 1.
							intSelf = intSelf + 1; int infidsSf = intSelf;
							p.bankname = dr["BankName"].ToString();
							// The address is appended straight after the bank name, so "Bank A"
							// and "1 High St" are stored as "Bank A1 High St".
							p.bankname = p.bankname + dr["BankAddress"].ToString();
							p.dateacct = SetDateTimeValue(dr["DateOpened"].ToString());
							p.amountdeposited = SetDoubleValue(dr["InitialDeposit"].ToString());
							p.nameintermediaryforeignacct = dr["IntermediaryName"].ToString();
							p.nameintermediaryforeignacct = p.nameintermediaryforeignacct + dr["IntermediaryAddress"].ToString();
							p.ClientID = intPTAXClientID;
							p.PTaxYearID = intPTAXYearID;
							// The connection string and tax year come from BriteRel rather than
							// from the method's parameters.
							aDBL.SaveForeignAccountsRecords(p, BriteRel.ConnectionString, infidsSf, BriteRel.TaxYear);
							p = null;
							aDBL = null;
						}
						else
						{
							// The spouse count goes up on its own, so a self, spouse, self
							// sequence is saved as self 1, spouse 1, self 2.
							intSpouse = intSpouse + 1;
							p.banknamespouse = dr["BankName"].ToString();
							p.banknamespouse = p.banknamespouse + dr["BankAddress"].ToString();
							p.dateacctspouse = SetDateTimeValue(dr["DateOpened"].ToString());
							p.amountdepositedspouse = SetDoubleValue(dr["InitialDeposit"].ToString());
							p.nameintermediaryforeignacctspouse = dr["IntermediaryName"].ToString();
							p.nameintermediaryforeignacctspouse = p.nameintermediaryforeignacctspouse + dr["IntermediaryAddress"].ToString();
							p.ClientID = intPTAXClientID;
							p.PTaxYearID = intPTAXYearID;
							// Spouse rows fill the spouse fields of a new clsPTaxForeignAccounts
							// and pass the spouse counter as the sequence number.
							aDBL.SaveForeignAccountsRecords(p, BriteRel.ConnectionString, intSpouse, BriteRel.TaxYear);
							p = null;
							aDBL = null;
						}
					}
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}
			return 0;
		}

		/// <summary>
		/// Reads foreign employment rows and adds gross pay and foreign tax, or trans-border
		/// income, into the client's ptaxforeignincome record. Returns 0.
		/// </summary>
		private int ImportPTAXForeignIncomeEmployment(int intMELRILIXClientID, int intTaxYear)
		{
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
			string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ForeignEmployment.SelfOrSpouse, ForeignEmployment.Description, ForeignEmployment.ForeignEmploymentType, ForeignEmployment.Gross, ForeignEmployment.TaxPaid, ForeignEmployment.Country ";
			strSQL = strSQL + " FROM TaxReturn INNER JOIN ForeignEmployment ON TaxReturn.TaxReturnId = ForeignEmployment.TaxReturnId ";
			strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

			OleDbConnection conn = null;
			OleDbDataAdapter adapter = null;
			DataTable tblItems = new DataTable();
			try
			{
				conn = new OleDbConnection(strConn);
				adapter = new OleDbDataAdapter();
				adapter.SelectCommand = new OleDbCommand(strSQL, conn);
				adapter.Fill(tblItems);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (adapter != null)
				{
					adapter.Dispose();
				}
				if (conn != null)
				{
					conn.Close();
				}
			}

            // A single SQL Server connection and command are opened once and reused for every row.
            // The command's text and parameters are replaced on each pass.
            SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			string strSql = "";
			try
			{
                myConnection = new SqlConnection(BriteRel.ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

				// Each pass builds either an INSERT or an UPDATE, attaches the matching
				// parameters, and runs the statement only if one was built.
				foreach (DataRow dr in tblItems.Rows)
				{
					strSql = "";
					if (intPTAXClientID > 0 && intPTAXYearID > 0)
					{
						// The record count is checked again for each row, so the first row inserts
						// the record and every later row updates it. With two self rows of 1000
						// and 500 gross, employgrossself ends at 1500.
						if (RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
						{
							// Types 0 and 1 go to the employment gross and foreign tax columns.
							// Type 2 goes to the trans-border column and uses only Gross. Any
							// other type leaves strSql empty.
							if (SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 0 || SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 1)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Update ptaxforeignincome set employgrossself= employgrossself + @employgrossself,employforeigntaxself= employforeigntaxself + @employforeigntaxself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
								else
								{
									strSql = " Update ptaxforeignincome set employgrossspouse=employgrossspouse + @employgrossspouse,employforeigntaxspouse= employforeigntaxspouse + @employforeigntaxspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
							}
							else if (SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 2)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Update ptaxforeignincome set transborderself= transborderself + @transborderself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
								else
								{
									strSql = " Update ptaxforeignincome set transborderspouse= transborderspouse + @transborderspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
							}
						}
						else
						{
							// No record exists yet, so this row creates one. It sets only the
							// columns for this row's person and type, and leaves the other columns
							// to their defaults.
							if (SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 0 || SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 1)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,employgrossself,employforeigntaxself) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@employgrossself,@employforeigntaxself) SELECT @@IDENTITY AS ID";
								}
								else
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,employgrossspouse,employforeigntaxspouse) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@employgrossspouse,@employforeigntaxspouse) SELECT @@IDENTITY AS ID";
								}
							}
							else if (SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 2)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,transborderself) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@transborderself) SELECT @@IDENTITY AS ID";
								}
								else
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,transborderspouse) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@transborderspouse) SELECT @@IDENTITY AS ID";
								}
							}
						}
						// Parameters are cleared first because the command is reused. Leftover
						// names from the previous row would not match the new statement.
						myCommand.Parameters.Clear();
						myCommand.CommandText = strSql;
						AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
						AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
						// The same type and person tests as above choose which named parameters to
						// add, so the names always match the placeholders in strSql.
						if (SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 0 || SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 1)
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								AddDblParameter(myCommand, "@employgrossself", SetDoubleValue(dr["Gross"].ToString()));
								AddDblParameter(myCommand, "@employforeigntaxself", SetDoubleValue(dr["TaxPaid"].ToString()));
							}
							else
							{
								AddDblParameter(myCommand, "@employgrossspouse", SetDoubleValue(dr["Gross"].ToString()));
								AddDblParameter(myCommand, "@employforeigntaxspouse", SetDoubleValue(dr["TaxPaid"].ToString()));
							}
						}
						else if (SetIntegerValue(dr["ForeignEmploymentType"].ToString()) == 2)
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								AddDblParameter(myCommand, "@transborderself", SetDoubleValue(dr["Gross"].ToString()));
							}
							else
							{
								AddDblParameter(myCommand, "@transborderspouse", SetDoubleValue(dr["Gross"].ToString()));
							}
						}
						// Rows whose employment type is not 0, 1 or 2 leave strSql empty and are
						// skipped here.
						if (strSql.Trim().Length > 0) myCommand.ExecuteNonQuery();
					}
				}
				// This log line is reached only when the loop ends without an exception.
				WriteToLogFile("Foreign Income Imported");
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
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
			return 0;
		}

		/// <summary>
		/// Adds foreign pension gross amounts into ptaxforeignincome. Types 1 and 3 go to the state
		/// pension columns and type 2 to the other pension columns. Tax and Nature are read but not
		/// written. Returns 0.
		/// </summary>
		private int ImportPTAXForeignIncomePension(int intMELRILIXClientID, int intTaxYear)
		{
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
			string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ForeignPension.SelfOrSpouse, ForeignPension.ForeignPensionType, ForeignPension.Nature, ForeignPension.Gross, ForeignPension.Tax ";
			strSQL = strSQL + " FROM TaxReturn INNER JOIN ForeignPension ON TaxReturn.TaxReturnId = ForeignPension.TaxReturnId ";
			strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
			OleDbConnection conn = null;
			OleDbDataAdapter adapter = null;
			DataTable tblItems = new DataTable();
			try
			{
				conn = new OleDbConnection(strConn);
				adapter = new OleDbDataAdapter();
				adapter.SelectCommand = new OleDbCommand(strSQL, conn);
				adapter.Fill(tblItems);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (adapter != null)
				{
					adapter.Dispose();
				}
				if (conn != null)
				{
					conn.Close();
				}
			}

            SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			string strSql = "";
			try
			{
                myConnection = new SqlConnection(BriteRel.ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

				foreach (DataRow dr in tblItems.Rows)
				{
					strSql = "";
					if (intPTAXClientID > 0 && intPTAXYearID > 0)
					{
						if (RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
						{
							// Types 1 and 3 are both added into statepension*. A type 1 row of 300
							// followed by a type 3 row of 200 leaves 500.
							if (SetIntegerValue(dr["ForeignPensionType"].ToString()) == 1 || SetIntegerValue(dr["ForeignPensionType"].ToString()) == 3)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Update ptaxforeignincome set statepensionself= statepensionself + @statepensionself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
								else
								{
									strSql = " Update ptaxforeignincome set statepensionspouse= statepensionspouse + @statepensionspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
							}
							else if (SetIntegerValue(dr["ForeignPensionType"].ToString()) == 2)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Update ptaxforeignincome set otherpensionself=otherpensionself + @otherpensionself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
								else
								{
									strSql = " Update ptaxforeignincome set otherpensionspouse= otherpensionspouse + @otherpensionspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
								}
							}
						}
						else
						{
							if (SetIntegerValue(dr["ForeignPensionType"].ToString()) == 1 || SetIntegerValue(dr["ForeignPensionType"].ToString()) == 3)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,statepensionself) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@statepensionself) SELECT @@IDENTITY AS ID";
								}
								else
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,statepensionspouse) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@statepensionspouse) SELECT @@IDENTITY AS ID";
								}
							}
							else if (SetIntegerValue(dr["ForeignPensionType"].ToString()) == 2)
							{
								if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,otherpensionself) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@otherpensionself) SELECT @@IDENTITY AS ID";
								}
								else
								{
									strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,otherpensionspouse) values ";
									strSql = strSql + " (@ClientID,@PTaxYearID,@otherpensionspouse) SELECT @@IDENTITY AS ID";
								}
							}
						}
						myCommand.Parameters.Clear();
						myCommand.CommandText = strSql;
						AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
						AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
						// These parameter blocks follow the same type split as the SQL above. Rows
						// of any other type get neither block, and strSql is left empty.
						if (SetIntegerValue(dr["ForeignPensionType"].ToString()) == 1 || SetIntegerValue(dr["ForeignPensionType"].ToString()) == 3)
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								AddDblParameter(myCommand, "@statepensionself", SetDoubleValue(dr["Gross"].ToString()));
							}
							else
							{
								AddDblParameter(myCommand, "@statepensionspouse", SetDoubleValue(dr["Gross"].ToString()));
							}
						}
						if (SetIntegerValue(dr["ForeignPensionType"].ToString()) == 2)
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								AddDblParameter(myCommand, "@otherpensionself", SetDoubleValue(dr["Gross"].ToString()));
							}
							else
							{
								AddDblParameter(myCommand, "@otherpensionspouse", SetDoubleValue(dr["Gross"].ToString()));
							}
						}
						// The statement runs only when the pension type matched one of the cases
						// that built it.
						if (strSql.Trim().Length > 0) myCommand.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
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
			return 0;
		}

		/// <summary>
		/// Adds each UK dividend's net amount into ukdividendself or ukdividendspouse of
		/// ptaxforeignincome. It also inserts one detail row per dividend into PTaxDividends.
		/// Returns 0.
		/// </summary>
		private int ImportPTAXForeignIncomeUKDividend(int intMELRILIXClientID, int intTaxYear)
		{
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
			string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, UKDividend.SelfOrSpouse, UKDividend.Description, UKDividend.NetDividend, UKDividend.TaxCredit ";
			strSQL = strSQL + " FROM TaxReturn INNER JOIN UKDividend ON TaxReturn.TaxReturnId = UKDividend.TaxReturnId ";
			strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
			OleDbConnection conn = null;
			OleDbDataAdapter adapter = null;
			DataTable tblItems = new DataTable();
			try
			{
				conn = new OleDbConnection(strConn);
				adapter = new OleDbDataAdapter();
				adapter.SelectCommand = new OleDbCommand(strSQL, conn);
				adapter.Fill(tblItems);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (adapter != null)
				{
					adapter.Dispose();
				}
				if (conn != null)
				{
					conn.Close();
				}
			}

            SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			string strSql = "";
			try
			{
                myConnection = new SqlConnection(BriteRel.ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

				foreach (DataRow dr in tblItems.Rows)
				{
					strSql = "";
					if (intPTAXClientID > 0 && intPTAXYearID > 0)
					{
						// The dividend choice depends only on SelfOrSpouse, so every row with
						// valid target IDs builds an UPDATE or an INSERT.
						if (RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								strSql = " Update ptaxforeignincome set ukdividendself=ukdividendself+@ukdividendself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
							}
							else
							{
								strSql = " Update ptaxforeignincome set ukdividendspouse=ukdividendspouse+@ukdividendspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
							}
						}
						else
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,ukdividendself) values ";
								strSql = strSql + " (@ClientID,@PTaxYearID,@ukdividendself) SELECT @@IDENTITY AS ID";
							}
							else
							{
								strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,ukdividendspouse) values ";
								strSql = strSql + " (@ClientID,@PTaxYearID,@ukdividendspouse) SELECT @@IDENTITY AS ID";
							}
						}
						myCommand.Parameters.Clear();
						myCommand.CommandText = strSql;
						AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
						AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
						if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
						{
							AddDblParameter(myCommand, "@ukdividendself", SetDoubleValue(dr["NetDividend"].ToString()));
						}
						else
						{
							AddDblParameter(myCommand, "@ukdividendspouse", SetDoubleValue(dr["NetDividend"].ToString()));
						}
						// The detail insert comes after the total is written on the same command,
						// so its parameters must be cleared and rebuilt first.
						if (strSql.Trim().Length > 0)
						{
							myCommand.ExecuteNonQuery();
							//adde new one to new table
							strSql = " Insert into PTaxDividends (ClientID,PTaxYearID,Type, CatType, Dividend,Description)values ";
							strSql = strSql + " (@ClientID,@PTaxYearID,@Type, @CatType, @Dividend,@Description) SELECT @@IDENTITY AS ID";

							myCommand.Parameters.Clear();
							myCommand.CommandText = strSql;
							AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
							AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								AddCharParameter(myCommand, "@CatType", "Self");
							}
							else
							{
								AddCharParameter(myCommand, "@CatType", "Spouse");
							}
							// Each imported row is tagged with the type code "GBNI" and with
							// "Self" or "Spouse" as its category. The description and net dividend
							// are copied unchanged.
							AddCharParameter(myCommand, "@Type", "GBNI");
							AddCharParameter(myCommand, "@Description", dr["Description"].ToString());
							AddDblParameter(myCommand, "@Dividend", SetDoubleValue(dr["NetDividend"].ToString()));
							myCommand.ExecuteNonQuery();
						}
					}
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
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
			return 0;
		}

		/// <summary>
		/// Adds foreign rental figures into ptaxforeignincome: property count, gross rent,
		/// expenses, interest, net profit, foreign tax, allowances and losses brought forward. The
		/// columns are chosen by SelfOrSpouse. Returns 0.
		/// </summary>
		private int ImportPTAXForeignIncomeRents(int intMELRILIXClientID, int intTaxYear)
		{
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;User ID=Admin;Password=;";
			// This first query includes ForeignRents.NetRent. If the fill fails, the catch block
			// below retries without that column.
			string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ForeignRents.SelfOrSpouse, ForeignRents.Address, ForeignRents.GrossRents, ForeignRents.Expenses, ForeignRents.NetRent, ForeignRents.ForeignTax, ForeignRents.Tax, ForeignRents.AllowableInterest,  ";
			strSQL = strSQL + " ForeignRents.CapitalAllowances, ForeignRents.LossBfwd FROM TaxReturn INNER JOIN ForeignRents ON TaxReturn.TaxReturnId = ForeignRents.TaxReturnId ";
			strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
			OleDbConnection conn = null;
			OleDbDataAdapter adapter = null;
			DataTable tblItems = new DataTable();
			try
			{
				conn = new OleDbConnection(strConn);
				adapter = new OleDbDataAdapter();
				adapter.SelectCommand = new OleDbCommand(strSQL, conn);
				adapter.Fill(tblItems);
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
				// Second attempt with NetRent removed from the column list. The other columns and
				// the filter are the same, and a second failure leaves tblItems empty.
				strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ForeignRents.SelfOrSpouse, ForeignRents.Address, ForeignRents.GrossRents, ForeignRents.Expenses, ForeignRents.ForeignTax, ForeignRents.Tax, ForeignRents.AllowableInterest,  ";
				strSQL = strSQL + " ForeignRents.CapitalAllowances, ForeignRents.LossBfwd FROM TaxReturn INNER JOIN ForeignRents ON TaxReturn.TaxReturnId = ForeignRents.TaxReturnId ";
				strSQL = strSQL + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
				if (adapter != null)
				{
					adapter.Dispose();
				}
				// A new adapter is built on the same connection object, and Fill opens it again if
				// needed.
				adapter = new OleDbDataAdapter();
				adapter.SelectCommand = new OleDbCommand(strSQL, conn);
				try
				{
					adapter.Fill(tblItems);
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				if (adapter != null)
				{
					adapter.Dispose();
				}
				if (conn != null)
				{
					conn.Close();
				}
			}

            SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			string strSql = "";
			// These flags are set to 1 before each statement, so every self or spouse row adds 1
			// to that person's property count. Two self rows leave noforpropsletself at 2: 1 from
			// the insert, then plus 1 from the update.
			int intPropertyLet = 0;
			int intPropertyLetSpouse = 0;
			double dblNetProfitRent = 0.0;
			try
			{
                myConnection = new SqlConnection(BriteRel.ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

				foreach (DataRow dr in tblItems.Rows)
				{
					strSql = "";
					if (intPTAXClientID > 0 && intPTAXYearID > 0)
					{
						// As in the other sections, the first row for the client and year inserts
						// the record and later rows update it, whichever section created it.
						if (RelateFunctions.GetRecordCount("ptaxforeignincome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								intPropertyLet = 1;
								// The rent columns are added to the stored totals. Interest and net
								// profit start from 0 when the record was created by another section.
								strSql = " Update ptaxforeignincome set noforpropsletself = noforpropsletself +  @noforpropsletself ,rentsinterestself=ISNULL(rentsinterestself,0) + @rentsinterestself, rentgrossself= rentgrossself + @rentgrossself, rentsexpensesself= rentsexpensesself + @rentsexpensesself, ";
								strSql = strSql + " netprofitrentself=ISNULL(netprofitrentself,0) + @netprofitrentself, renttaxdedself=renttaxdedself + @renttaxdedself , rentallowancesself =rentallowancesself + @rentallowancesself , rentslossesself=rentslossesself + @rentslossesself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
							else
							{
								intPropertyLetSpouse = 1;
								strSql = " Update ptaxforeignincome set noforpropsletspouse = noforpropsletspouse + @noforpropsletspouse ,rentsinterestspouse = ISNULL(rentsinterestspouse,0) + @rentsinterestspouse ,rentgrossspouse= rentgrossspouse + @rentgrossspouse, rentsexpensesspouse= rentsexpensesspouse + @rentsexpensesspouse, ";
								strSql = strSql + " netprofitrentspouse=ISNULL(netprofitrentspouse,0) + @netprofitrentspouse, renttaxdedspouse=renttaxdedspouse + @renttaxdedspouse ,rentallowancesspouse =rentallowancesspouse + @rentallowancesspouse , rentslossesspouse=rentslossesspouse + @rentslossesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
							}
						}
						else
						{
							if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
							{
								intPropertyLet = 1;
								// The insert sets all eight rent columns for the row's person. The
								// other person's rent columns are left to the table defaults.
								strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,noforpropsletself ,rentsinterestself,rentgrossself,rentsexpensesself,netprofitrentself,renttaxdedself,rentallowancesself,rentslossesself) values ";
								strSql = strSql + " (@ClientID,@PTaxYearID,@noforpropsletself,@rentsinterestself,@rentgrossself,@rentsexpensesself,@netprofitrentself,@renttaxdedself,@rentallowancesself,@rentslossesself) SELECT @@IDENTITY AS ID";
							}
							else
							{
								intPropertyLetSpouse = 1;
								strSql = " Insert into ptaxforeignincome (ClientID,PTaxYearID,noforpropsletspouse ,rentsinterestspouse,rentgrossspouse,rentsexpensesspouse,netprofitrentspouse,renttaxdedspouse,rentallowancesspouse,rentslossesspouse) values ";
								strSql = strSql + " (@ClientID,@PTaxYearID,@noforpropsletspouse,@rentsinterestspouse,@rentgrossspouse,@rentsexpensesspouse,@netprofitrentspouse,@renttaxdedspouse,@rentallowancesspouse,@rentslossesspouse) SELECT @@IDENTITY AS ID";
							}
						}
						myCommand.Parameters.Clear();
						myCommand.CommandText = strSql;
						AddIntParameter(myCommand, "@ClientID", intPTAXClientID);
						AddIntParameter(myCommand, "@PTaxYearID", intPTAXYearID);
						if (SetIntegerValue(dr["SelfOrSpouse"].ToString()) == 0)
						{
							dblNetProfitRent = 0.0;
							// Net profit is gross rents minus expenses and allowable interest. For
							// 1000 gross, 300 expenses and 200 interest it is 500. The stored
							// NetRent column is not used.
							dblNetProfitRent = SetDoubleValue(dr["GrossRents"]) - (SetDoubleValue(dr["Expenses"]) + SetDoubleValue(dr["AllowableInterest"]));
							// Losses are clamped to zero. For 1000 gross and 1400 in costs, the
							// row adds 0 to net profit rather than -400.
							if (dblNetProfitRent <= 0.0)
							{
								dblNetProfitRent = 0.0;
							}

							// Every parameter named in the UPDATE and INSERT for this person is
							// added here, so either statement can run with the same parameter set.
							AddIntParameter(myCommand, "@noforpropsletself", intPropertyLet);
							AddDblParameter(myCommand, "@rentsinterestself", SetDoubleValue(dr["AllowableInterest"].ToString()));
							AddDblParameter(myCommand, "@rentgrossself", SetDoubleValue(dr["GrossRents"].ToString()));
							AddDblParameter(myCommand, "@rentsexpensesself", SetDoubleValue(dr["Expenses"].ToString()));
							AddDblParameter(myCommand, "@netprofitrentself", dblNetProfitRent);
							AddDblParameter(myCommand, "@renttaxdedself", SetDoubleValue(dr["ForeignTax"].ToString()));
							AddDblParameter(myCommand, "@rentallowancesself", SetDoubleValue(dr["CapitalAllowances"].ToString()));
							AddDblParameter(myCommand, "@rentslossesself", SetDoubleValue(dr["LossBfwd"].ToString()));
						}
						else
						{
							dblNetProfitRent = 0.0;
							dblNetProfitRent = SetDoubleValue(dr["GrossRents"]) - (SetDoubleValue(dr["Expenses"]) + SetDoubleValue(dr["AllowableInterest"]));
							if (dblNetProfitRent <= 0.0)
							{
								dblNetProfitRent = 0.0;
							}
							AddIntParameter(myCommand, "@noforpropsletspouse", intPropertyLetSpouse);
							AddDblParameter(myCommand, "@rentsinterestspouse", SetDoubleValue(dr["AllowableInterest"].ToString()));
							AddDblParameter(myCommand, "@rentgrossspouse", SetDoubleValue(dr["GrossRents"].ToString()));
							AddDblParameter(myCommand, "@rentsexpensesspouse", SetDoubleValue(dr["Expenses"].ToString()));
							AddDblParameter(myCommand, "@netprofitrentspouse", dblNetProfitRent);
							AddDblParameter(myCommand, "@renttaxdedspouse", SetDoubleValue(dr["ForeignTax"].ToString()));
							AddDblParameter(myCommand, "@rentallowancesspouse", SetDoubleValue(dr["CapitalAllowances"].ToString()));
							AddDblParameter(myCommand, "@rentslossesspouse", SetDoubleValue(dr["LossBfwd"].ToString()));
						}
						// A statement is always built in this method, so it runs without the
						// empty-string check the other sections use.
						myCommand.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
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
			// Errors from the SQL Server writes are caught above. A failure ends the loop early,
			// but rows already written stay.
			return 0;
		}
		#endregion "Forms income"

		#endregion "Integrate MELRILIX"

	}
}
