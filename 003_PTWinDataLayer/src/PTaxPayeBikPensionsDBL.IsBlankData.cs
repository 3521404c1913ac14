/*
 * Stores and clears one client's PAYE, benefit-in-kind and pension figures in the
 * PTaxPayeBikPensions table, keyed by ClientID and PTaxYearID. IsBlankData reads the stored row.
 * If no column other than the key columns holds a real value, it calls
 * DeletePayeBikPensionsRecords to remove the row. ImportSavePayeBikPensionsRecords fetches the
 * record for the year id one below, then writes it to the next year id, using a row count to
 * choose between UPDATE and INSERT. It then flags the calculation for refresh and saves linked
 * deferred-payment and election-section records through their own data-layer classes. Each method
 * opens its own SqlConnection from the string passed in, and exceptions inside the try blocks are
 * swallowed, so callers get neither a result nor an error.
 */
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer;

public partial class PTaxPayeBikPensionsDBL
{
	/// <summary>
	/// Removes the row for ClientID and PTaxYearID when it carries no data. The value check uses
	/// only the first row the query returns. TaxYear is not read here and is only passed on to the
	/// delete. Any exception ends the method quietly, so a failed read leaves the row in place and
	/// the caller cannot tell.
	/// </summary>
	public void IsBlankData(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
	{
		// All three objects are declared null outside the try so the finally block can close
		// whichever ones were actually created before a failure.
		SqlConnection sqlConnection = null;
		SqlCommand sqlCommand = null;
		SqlDataReader sqlDataReader = null;
		try
		{
			int num = 0;
			string text = "";
			bool flag = false;
			// Selecting every column lets the loop below inspect whatever columns the table has.
			// The key columns are filtered out by name in the loop rather than in the SQL.
			string cmdText = "Select * From PTaxPayeBikPensions Where ClientID = @ClientID";
			cmdText = cmdText + " And PTaxYearID = @PTaxYearID";
			sqlConnection = new SqlConnection(SQLConnectionString);
			sqlConnection.Open();
			sqlCommand = new SqlCommand(cmdText, sqlConnection);
			CommonFunc.AddIntParameter(sqlCommand, "@ClientID", ClientID);
			CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", PTaxYearID);
			sqlDataReader = sqlCommand.ExecuteReader();
			// If no row exists, flag stays false and the delete below still runs. It then matches
			// zero rows, so the outcome is the same.
			if (sqlDataReader.Read())
			{
				// Walks the columns by ordinal and stops at the first one that holds a real value.
				while (num < sqlDataReader.FieldCount)
				{
					// Key columns are skipped by exact, case-sensitive name match. A column named
					// "Id" or "clientid" would therefore be tested like any data column.
					if (sqlDataReader.GetName(num).ToString() != "ClientID" && sqlDataReader.GetName(num).ToString() != "PTaxYearID" && sqlDataReader.GetName(num).ToString() != "ID")
					{
						// A database NULL converts to an empty string here, so NULL columns count
						// as blank.
						text = sqlDataReader[num].ToString().Trim();
						// Trailing zeros are trimmed and then a trailing dot, so zero amounts
						// collapse to "0" or "". For example, "0.00" becomes "0." and then "0";
						// "0" becomes ""; "100.00" becomes "100." and then "100"; "10.50" becomes
						// "10.5".
						text = text.TrimEnd('0');
						text = text.TrimEnd('.');
						// Blank means "", "0" or "NO" in any letter case. Anything else counts as
						// data, including a bit column read as "False", because only "NO" is
						// treated as a negative answer.
						if (text != "0" && text.Trim().ToUpper() != "NO" && text != "0.00" && text != "")
						{
							// One non-blank column is enough to keep the row, so the scan stops
							// here.
							flag = true;
							break;
						}
					}
					num++;
				}
			}
			// The reader and first connection are released before the delete, which opens its own
			// connection. The finally block repeats these calls, and closing or disposing these
			// objects a second time is allowed.
			sqlDataReader.Close();
			sqlCommand.Dispose();
			sqlConnection.Close();
			// The delete is reached only when the loop found no data column. That also covers the
			// case where no row exists.
			if (!flag)
			{
				DeletePayeBikPensionsRecords(ClientID, PTaxYearID, SQLConnectionString, TaxYear);
			}
		}
		catch
		{
		}
		finally
		{
			// Runs after success and after a swallowed exception alike. The null checks cover a
			// failure before an object was created, such as an invalid connection string at
			// construction.
			if (sqlDataReader != null)
			{
				sqlDataReader.Close();
			}
			if (sqlCommand != null)
			{
				sqlCommand.Dispose();
			}
			if (sqlConnection != null)
			{
				sqlConnection.Close();
			}
		}
	}

	/// <summary>
	/// Deletes every row matching the ClientID and PTaxYearID pair, whether there are zero, one or
	/// several. Errors are swallowed, so the caller cannot tell whether the delete ran.
	/// </summary>
	public void DeletePayeBikPensionsRecords(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
	{
		SqlConnection sqlConnection = null;
		SqlCommand sqlCommand = null;
		try
		{
			// Both keys are passed as parameters rather than pasted into the SQL text.
			string cmdText = "Delete From PTaxPayeBikPensions Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
			sqlConnection = new SqlConnection(SQLConnectionString);
			sqlConnection.Open();
			sqlCommand = new SqlCommand(cmdText, sqlConnection);
			CommonFunc.AddIntParameter(sqlCommand, "@ClientID", ClientID);
			CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", PTaxYearID);
			sqlCommand.ExecuteNonQuery();
			// Disposed and closed here on success, and again in the finally block, which is
			// harmless for these types.
			sqlCommand.Dispose();
			sqlConnection.Close();
		}
		catch
		{
		}
		finally
		{
			// The null checks cover a failure before the command or connection was constructed.
			if (sqlCommand != null)
			{
				sqlCommand.Dispose();
			}
			if (sqlConnection != null)
			{
				sqlConnection.Close();
			}
		}
	}

	/// <summary>
	/// Copies the record fetched for the year id below into the following year id, creating or
	/// overwriting that row. It then marks the calculation for refresh and saves linked
	/// deferred-payment and election-section records numbered 1. Steps run in sequence, so an
	/// exception at any point skips every later step without notice.
	/// </summary>
	public void ImportSavePayeBikPensionsRecords(string strConnectionString, int TaxYear)
	{
		// A freshly constructed object supplies the ClientID and PTaxYearID used for the fetch.
		// Its other values are discarded when the fetch result replaces it.
		clsPTaxPayeBikPensions clsPTaxPayeBikPensions = new clsPTaxPayeBikPensions();
		// Lowering the year id by one makes the fetch below read the preceding year's record.
		clsPTaxPayeBikPensions.PTaxYearID--;
		// The fetch sits outside the try, so an exception from it reaches the caller instead of
		// being swallowed. From here on, every value, including ClientID, comes from the returned
		// object.
		clsPTaxPayeBikPensions = FetchPayeBikPensionsRecord(clsPTaxPayeBikPensions.ClientID, clsPTaxPayeBikPensions.PTaxYearID, strConnectionString, TaxYear);
		// The increment applies to the returned object. If the fresh object held PTaxYearID 12,
		// the fetch asks for 11, and a returned object carrying 11 is saved under 12.
		clsPTaxPayeBikPensions.PTaxYearID++;
		clsPTaxDeferredPayment clsPTaxDeferredPayment = new clsPTaxDeferredPayment();
		clsPTaxElectionSection clsPTaxElectionSection = new clsPTaxElectionSection();
		PTaxDeferredPaymentDBL pTaxDeferredPaymentDBL = new PTaxDeferredPaymentDBL();
		PTaxElectionSectionDBL pTaxElectionSectionDBL = new PTaxElectionSectionDBL();
		// Both linked objects are initialised outside the try, so a failure here also reaches the
		// caller.
		clsPTaxDeferredPayment.InitDatabaseField();
		clsPTaxElectionSection.InitDatabaseField();
		try
		{
			// num holds how many rows already exist for the target pair. It decides between UPDATE
			// and INSERT below.
			int num = 0;
			string text = "";
			// Counts existing rows for the target ids, not for the year the data was fetched from.
			text = "Select count(*) as RECCOUNT  From PTaxPayeBikPensions Where ClientID = @ClientID";
			text = text + " And PTaxYearID = @PTaxYearID";
			// This connection and command are reused for the save below. The connection is closed
			// but not disposed between the two statements.
			SqlConnection sqlConnection = new SqlConnection(strConnectionString);
			sqlConnection.Open();
			SqlCommand sqlCommand = new SqlCommand(text, sqlConnection);
			CommonFunc.AddIntParameter(sqlCommand, "@ClientID", clsPTaxPayeBikPensions.ClientID);
			CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", clsPTaxPayeBikPensions.PTaxYearID);
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			// A COUNT(*) query returns one row. Its value is converted to an int before the
			// comparison.
			if (sqlDataReader.Read())
			{
				num = GlobalFunction.SetIntegerValue(sqlDataReader["RECCOUNT"].ToString());
			}
			// The reader is closed before the connection and command are reused for the write.
			sqlDataReader.Close();
			sqlConnection.Close();
			// With one or more existing rows, every matching row is overwritten. With none, a new
			// row is inserted.
			if (num > 0)
			{
				// The UPDATE sets every data column. The key columns appear only in the WHERE
				// clause at the end.
				text = "Update PTaxPayeBikPensions Set salarypayeself=@salarypayeself, salarypayespouse=@salarypayespouse, foreignpayeself=@foreignpayeself, foreignpayespouse=@foreignpayespouse, grossamtpaymentself=@grossamtpaymentself, ";
				text += "grossamtpaymentspouse=@grossamtpaymentspouse, amtchargeabletaxself=@amtchargeabletaxself, amtchargeabletaxspouse=@amtchargeabletaxspouse, natureofpaymentself=@natureofpaymentself, natureofpaymentspouse=@natureofpaymentspouse, nonpayeincomeself=@nonpayeincomeself, nonpayeincomespouse=@nonpayeincomespouse, ";
				text += "tsrclaimedself=@tsrclaimedself, tsrclaimedspouse=@tsrclaimedspouse, publicofficeself=@publicofficeself, publicofficespouse=@publicofficespouse, natureofemploymentself=@natureofemploymentself, natureofemploymentspouse=@natureofemploymentspouse, expensesself=@expensesself, expensesspouse=@expensesspouse, contributionsself=@contributionsself, ";
				text += "contributionsspouse=@contributionsspouse, allowancesself=@allowancesself, allowancesspouse=@allowancesspouse, totalself=@totalself, totalspouse=@totalspouse, retirementsavingsamtself=@retirementsavingsamtself, retirementsavingsamtspouse=@retirementsavingsamtspouse, amtsharesbikself=@amtsharesbikself, amtsharesbikspouse=@amtsharesbikspouse, ";
				text += "otheramtself=@otheramtself, otheramtspouse=@otheramtspouse, otherbiktype=@otherbiktype, otherbiktypespouse=@otherbiktypespouse, benefitsself=@benefitsself, benefitsspouse=@benefitsspouse, amtcarersallowanceself=@amtcarersallowanceself, amtcarersallowancespouse=@amtcarersallowancespouse, welfareincomeself=@welfareincomeself, welfareincomespouse=@welfareincomespouse, ";
				text += "farmretirementpensionself=@farmretirementpensionself, farmretirementpensionspouse=@farmretirementpensionspouse, payepensionself=@payepensionself, payepensionspouse=@payepensionspouse, nonpayepensionincomeself=@nonpayepensionincomeself, nonpayepensionincomespouse=@nonpayepensionincomespouse, annuitypensionself=@annuitypensionself, annuitypensionspouse=@annuitypensionspouse, ";
				text += "paidself=@paidself, paidspouse=@paidspouse, repaidself=@repaidself, repaidspouse=@repaidspouse, underpaidself=@underpaidself, underpaidspouse=@underpaidspouse, chargeableself=@chargeableself, chargeablespouse=@chargeablespouse, rateoftaxself=@rateoftaxself, rateoftaxspouse=@rateoftaxspouse,  ";
				text += "dirsalaryself=@dirsalaryself, totaldirself=@totaldirself, totalempself=@totalempself, widowspensionself=@widowspensionself, amtchargedself=@amtchargedself, amttaxedself=@amttaxedself, ";
				text += "dirsalaryspouse=@dirsalaryspouse, totaldirspouse=@totaldirspouse, totalempspouse=@totalempspouse, widowspensionspouse=@widowspensionspouse, amtchargedspouse=@amtchargedspouse, amttaxedspouse=@amttaxedspouse ";
				text += " , bankbonusself =@bankbonusself ,bankbonusspouse =@bankbonusspouse ,uscrefundedself =@uscrefundedself ,uscrefundedspouse =@uscrefundedspouse ,fundsfromavcself =@fundsfromavcself , fundsfromavcspouse =@fundsfromavcspouse ,namesofemployerself =@namesofemployerself , namesofemployerspouse =@namesofemployerspouse ,regnumberofemployerself =@regnumberofemployerself , regnumberofemployerspouse = @regnumberofemployerspouse ,relevantemolumentself = @relevantemolumentself , relevantemolumentspouse =@relevantemolumentspouse , rdcreditself =@rdcreditself , rdcreditspouse =@rdcreditspouse ";
				text += " ,algeriadaysself =@algeriadaysself ,algeriadaysspouse =@algeriadaysspouse ,congodaysself =@congodaysself ,congodaysspouse=@congodaysspouse ,egyptdaysself=@egyptdaysself ,egyptdaysspouse=@egyptdaysspouse ,ghanadaysself =@ghanadaysself ,ghanadaysspouse =@ghanadaysspouse ,kenyadaysself=@kenyadaysself ,kenyadaysspouse =@kenyadaysspouse ,nigeriadaysself =@nigeriadaysself , nigeriadaysspouse =@nigeriadaysspouse ,senegaldaysself =@senegaldaysself ,senegaldaysspouse =@senegaldaysspouse ,tanzaniadaysself =@tanzaniadaysself,tanzaniadaysspouse =@tanzaniadaysspouse , ";
				text += " s825cAfterDedSelf=@s825cAfterDedSelf , s825cAfterDedSpouse =@s825cAfterDedSpouse , s825cIndicatorSelfYes=@s825cIndicatorSelfYes , s825cIndicatorSelfNo=@s825cIndicatorSelfNo , s825cIndicatorSpouseYes=@s825cIndicatorSpouseYes , s825cIndicatorSpouseNo =@s825cIndicatorSpouseNo , fedClaimedSelf_Claimed=@fedClaimedSelf_Claimed , fedClaimedSpouse_Claimed=@fedClaimedSpouse_Claimed ";
				// Restricts the UPDATE to the target ClientID and PTaxYearID.
				text += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
			}
			else
			{
				// The INSERT column list and the VALUES list must stay in the same order, because
				// values are matched to columns by position.
				text = "Insert into PTaxPayeBikPensions (ClientID, PTaxYearID, salarypayeself, salarypayespouse, foreignpayeself, foreignpayespouse, grossamtpaymentself, ";
				text += "grossamtpaymentspouse, amtchargeabletaxself, amtchargeabletaxspouse, natureofpaymentself, natureofpaymentspouse, nonpayeincomeself, nonpayeincomespouse, ";
				text += "tsrclaimedself, tsrclaimedspouse, publicofficeself, publicofficespouse, natureofemploymentself, natureofemploymentspouse, expensesself, expensesspouse, contributionsself, ";
				text += "contributionsspouse, allowancesself, allowancesspouse, totalself, totalspouse, retirementsavingsamtself, retirementsavingsamtspouse, amtsharesbikself, amtsharesbikspouse, ";
				text += "otheramtself, otheramtspouse, otherbiktype, otherbiktypespouse, benefitsself, benefitsspouse, amtcarersallowanceself, amtcarersallowancespouse, welfareincomeself, welfareincomespouse, ";
				text += "farmretirementpensionself, farmretirementpensionspouse, payepensionself, payepensionspouse, nonpayepensionincomeself, nonpayepensionincomespouse, annuitypensionself, annuitypensionspouse, ";
				text += "paidself, paidspouse, repaidself, repaidspouse, underpaidself, underpaidspouse, chargeableself, chargeablespouse, rateoftaxself, rateoftaxspouse, ";
				text += "dirsalaryself,totaldirself,totalempself,widowspensionself,amtchargedself,amttaxedself,dirsalaryspouse,totaldirspouse,totalempspouse,widowspensionspouse,amtchargedspouse,amttaxedspouse , bankbonusself ,bankbonusspouse,uscrefundedself,uscrefundedspouse,fundsfromavcself, fundsfromavcspouse ,namesofemployerself , namesofemployerspouse ,regnumberofemployerself , regnumberofemployerspouse,relevantemolumentself, relevantemolumentspouse , rdcreditself , rdcreditspouse ";
				text += " ,algeriadaysself ,algeriadaysspouse ,congodaysself ,congodaysspouse,egyptdaysself,egyptdaysspouse,ghanadaysself,ghanadaysspouse,kenyadaysself,kenyadaysspouse,nigeriadaysself , nigeriadaysspouse,senegaldaysself ,senegaldaysspouse ,tanzaniadaysself,tanzaniadaysspouse , ";
				text += " s825cAfterDedSelf , s825cAfterDedSpouse  , s825cIndicatorSelfYes , s825cIndicatorSelfNo , s825cIndicatorSpouseYes , s825cIndicatorSpouseNo  , fedClaimedSelf_Claimed , fedClaimedSpouse_Claimed ) ";
				text += "Values(@ClientID, @PTaxYearID, @salarypayeself, @salarypayespouse, @foreignpayeself, @foreignpayespouse, @grossamtpaymentself, ";
				text += "@grossamtpaymentspouse, @amtchargeabletaxself, @amtchargeabletaxspouse, @natureofpaymentself, @natureofpaymentspouse, @nonpayeincomeself, @nonpayeincomespouse, ";
				text += "@tsrclaimedself, @tsrclaimedspouse, @publicofficeself, @publicofficespouse, @natureofemploymentself, @natureofemploymentspouse, @expensesself, @expensesspouse, @contributionsself, ";
				text += "@contributionsspouse, @allowancesself, @allowancesspouse, @totalself, @totalspouse, @retirementsavingsamtself, @retirementsavingsamtspouse, @amtsharesbikself, @amtsharesbikspouse, ";
				text += "@otheramtself, @otheramtspouse, @otherbiktype, @otherbiktypespouse, @benefitsself, @benefitsspouse, @amtcarersallowanceself, @amtcarersallowancespouse, @welfareincomeself, @welfareincomespouse, ";
				text += "@farmretirementpensionself, @farmretirementpensionspouse, @payepensionself, @payepensionspouse, @nonpayepensionincomeself, @nonpayepensionincomespouse, @annuitypensionself, @annuitypensionspouse, ";
				text += "@paidself, @paidspouse, @repaidself, @repaidspouse, @underpaidself, @underpaidspouse, @chargeableself, @chargeablespouse, @rateoftaxself, @rateoftaxspouse, ";
				text += "@dirsalaryself,@totaldirself,@totalempself,@widowspensionself,@amtchargedself,@amttaxedself,@dirsalaryspouse,@totaldirspouse,@totalempspouse,@widowspensionspouse,@amtchargedspouse,@amttaxedspouse , @bankbonusself ,@bankbonusspouse,@uscrefundedself,@uscrefundedspouse,@fundsfromavcself , @fundsfromavcspouse ,@namesofemployerself , @namesofemployerspouse ,@regnumberofemployerself , @regnumberofemployerspouse ,@relevantemolumentself , @relevantemolumentspouse , @rdcreditself , @rdcreditspouse ";
				text += " ,@algeriadaysself ,@algeriadaysspouse ,@congodaysself ,@congodaysspouse,@egyptdaysself,@egyptdaysspouse,@ghanadaysself,@ghanadaysspouse,@kenyadaysself,@kenyadaysspouse,@nigeriadaysself , @nigeriadaysspouse,@senegaldaysself ,@senegaldaysspouse ,@tanzaniadaysself,@tanzaniadaysspouse , ";
				// SELECT @@IDENTITY returns the new row's ID, but the command is run with
				// ExecuteNonQuery, so the value is not read.
				text += " @s825cAfterDedSelf , @s825cAfterDedSpouse  , @s825cIndicatorSelfYes , @s825cIndicatorSelfNo , @s825cIndicatorSpouseYes , @s825cIndicatorSpouseNo  , @fedClaimedSelf_Claimed , @fedClaimedSpouse_Claimed ) SELECT @@IDENTITY AS ID ";
			}
			// Reopens the connection that was closed after the count query.
			sqlConnection.Open();
			// Clearing removes the two parameters added for the count, so the keys are not added a
			// second time before the write.
			sqlCommand.Parameters.Clear();
			sqlCommand.CommandText = text;
			// The keys come from the fetched object after the increment, so the write goes to the
			// target year.
			CommonFunc.AddIntParameter(sqlCommand, "@ClientID", clsPTaxPayeBikPensions.ClientID);
			CommonFunc.AddIntParameter(sqlCommand, "@PTaxYearID", clsPTaxPayeBikPensions.PTaxYearID);
			// Value columns from here on are copied from the fetched record unless a literal is
			// passed.
			CommonFunc.AddDblParameter(sqlCommand, "@salarypayeself", clsPTaxPayeBikPensions.salarypayeself);
			CommonFunc.AddDblParameter(sqlCommand, "@salarypayespouse", clsPTaxPayeBikPensions.salarypayespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@foreignpayeself", clsPTaxPayeBikPensions.foreignpayeself);
			CommonFunc.AddDblParameter(sqlCommand, "@foreignpayespouse", clsPTaxPayeBikPensions.foreignpayespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@grossamtpaymentself", clsPTaxPayeBikPensions.grossamtpaymentself);
			CommonFunc.AddDblParameter(sqlCommand, "@grossamtpaymentspouse", clsPTaxPayeBikPensions.grossamtpaymentspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@amtchargeabletaxself", clsPTaxPayeBikPensions.amtchargeabletaxself);
			CommonFunc.AddDblParameter(sqlCommand, "@amtchargeabletaxspouse", clsPTaxPayeBikPensions.amtchargeabletaxspouse);
			CommonFunc.AddCharParameter(sqlCommand, "@natureofpaymentself", clsPTaxPayeBikPensions.natureofpaymentself);
			CommonFunc.AddCharParameter(sqlCommand, "@natureofpaymentspouse", clsPTaxPayeBikPensions.natureofpaymentspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@nonpayeincomeself", clsPTaxPayeBikPensions.nonpayeincomeself);
			CommonFunc.AddDblParameter(sqlCommand, "@nonpayeincomespouse", clsPTaxPayeBikPensions.nonpayeincomespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@tsrclaimedself", clsPTaxPayeBikPensions.tsrclaimedself);
			CommonFunc.AddDblParameter(sqlCommand, "@tsrclaimedspouse", clsPTaxPayeBikPensions.tsrclaimedspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@publicofficeself", clsPTaxPayeBikPensions.publicofficeself);
			CommonFunc.AddDblParameter(sqlCommand, "@publicofficespouse", clsPTaxPayeBikPensions.publicofficespouse);
			CommonFunc.AddCharParameter(sqlCommand, "@natureofemploymentself", clsPTaxPayeBikPensions.natureofemploymentself);
			CommonFunc.AddCharParameter(sqlCommand, "@natureofemploymentspouse", clsPTaxPayeBikPensions.natureofemploymentspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@expensesself", clsPTaxPayeBikPensions.expensesself);
			CommonFunc.AddDblParameter(sqlCommand, "@expensesspouse", clsPTaxPayeBikPensions.expensesspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@contributionsself", clsPTaxPayeBikPensions.contributionsself);
			CommonFunc.AddDblParameter(sqlCommand, "@contributionsspouse", clsPTaxPayeBikPensions.contributionsspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@allowancesself", clsPTaxPayeBikPensions.allowancesself);
			CommonFunc.AddDblParameter(sqlCommand, "@allowancesspouse", clsPTaxPayeBikPensions.allowancesspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@totalself", clsPTaxPayeBikPensions.totalself);
			CommonFunc.AddDblParameter(sqlCommand, "@totalspouse", clsPTaxPayeBikPensions.totalspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@retirementsavingsamtself", clsPTaxPayeBikPensions.retirementsavingsamtself);
			CommonFunc.AddDblParameter(sqlCommand, "@retirementsavingsamtspouse", clsPTaxPayeBikPensions.retirementsavingsamtspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@amtsharesbikself", clsPTaxPayeBikPensions.amtsharesbikself);
			CommonFunc.AddDblParameter(sqlCommand, "@amtsharesbikspouse", clsPTaxPayeBikPensions.amtsharesbikspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@otheramtself", clsPTaxPayeBikPensions.otheramtself);
			CommonFunc.AddDblParameter(sqlCommand, "@otheramtspouse", clsPTaxPayeBikPensions.otheramtspouse);
			CommonFunc.AddCharParameter(sqlCommand, "@otherbiktype", clsPTaxPayeBikPensions.otherbiktype);
			CommonFunc.AddCharParameter(sqlCommand, "@otherbiktypespouse", clsPTaxPayeBikPensions.otherbiktypespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@benefitsself", clsPTaxPayeBikPensions.benefitsself);
			CommonFunc.AddDblParameter(sqlCommand, "@benefitsspouse", clsPTaxPayeBikPensions.benefitsspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@amtcarersallowanceself", clsPTaxPayeBikPensions.amtcarersallowanceself);
			CommonFunc.AddDblParameter(sqlCommand, "@amtcarersallowancespouse", clsPTaxPayeBikPensions.amtcarersallowancespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@welfareincomeself", clsPTaxPayeBikPensions.welfareincomeself);
			CommonFunc.AddDblParameter(sqlCommand, "@welfareincomespouse", clsPTaxPayeBikPensions.welfareincomespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@farmretirementpensionself", clsPTaxPayeBikPensions.farmretirementpensionself);
			CommonFunc.AddDblParameter(sqlCommand, "@farmretirementpensionspouse", clsPTaxPayeBikPensions.farmretirementpensionspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@payepensionself", clsPTaxPayeBikPensions.payepensionself);
			CommonFunc.AddDblParameter(sqlCommand, "@payepensionspouse", clsPTaxPayeBikPensions.payepensionspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@nonpayepensionincomeself", clsPTaxPayeBikPensions.nonpayepensionincomeself);
			CommonFunc.AddDblParameter(sqlCommand, "@nonpayepensionincomespouse", clsPTaxPayeBikPensions.nonpayepensionincomespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@annuitypensionself", clsPTaxPayeBikPensions.annuitypensionself);
			CommonFunc.AddDblParameter(sqlCommand, "@annuitypensionspouse", clsPTaxPayeBikPensions.annuitypensionspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@paidself", clsPTaxPayeBikPensions.paidself);
			CommonFunc.AddDblParameter(sqlCommand, "@paidspouse", clsPTaxPayeBikPensions.paidspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@repaidself", clsPTaxPayeBikPensions.repaidself);
			CommonFunc.AddDblParameter(sqlCommand, "@repaidspouse", clsPTaxPayeBikPensions.repaidspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@underpaidself", clsPTaxPayeBikPensions.underpaidself);
			CommonFunc.AddDblParameter(sqlCommand, "@underpaidspouse", clsPTaxPayeBikPensions.underpaidspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@chargeableself", clsPTaxPayeBikPensions.chargeableself);
			CommonFunc.AddDblParameter(sqlCommand, "@chargeablespouse", clsPTaxPayeBikPensions.chargeablespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@rateoftaxself", clsPTaxPayeBikPensions.rateoftaxself);
			CommonFunc.AddDblParameter(sqlCommand, "@rateoftaxspouse", clsPTaxPayeBikPensions.rateoftaxspouse);
			CommonFunc.AddDateParameter(sqlCommand, "@dateexcercisedself", clsPTaxPayeBikPensions.dateexcercisedself);
			CommonFunc.AddDateParameter(sqlCommand, "@dateexcercisedspouse", clsPTaxPayeBikPensions.dateexcercisedspouse);
			CommonFunc.AddDateParameter(sqlCommand, "@datesaleself", clsPTaxPayeBikPensions.datesaleself);
			CommonFunc.AddDateParameter(sqlCommand, "@datesalespouse", clsPTaxPayeBikPensions.datesalespouse);
			CommonFunc.AddDblParameter(sqlCommand, "@mvsharesperiodbself", clsPTaxPayeBikPensions.mvsharesperiodbself);
			CommonFunc.AddDblParameter(sqlCommand, "@mvsharesperiodbspouse", clsPTaxPayeBikPensions.mvsharesperiodbspouse);
			CommonFunc.AddDblParameter(sqlCommand, "@aggnetgainsself", clsPTaxPayeBikPensions.aggnetgainsself);
			CommonFunc.AddDblParameter(sqlCommand, "@aggnetgainsspouse", clsPTaxPayeBikPensions.aggnetgainsspouse);
			// These director salary, totals, widow's pension, charged and taxed columns are
			// written as 0.0 instead of being copied. After either UPDATE or INSERT the target row
			// holds zero for them.
			CommonFunc.AddDblParameter(sqlCommand, "@dirsalaryself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@dirsalaryspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@totaldirself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@totaldirspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@totalempself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@totalempspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@widowspensionself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@widowspensionspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@amtchargedself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@amtchargedspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@amttaxedself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@amttaxedspouse", 0.0);
			// The bank bonus fields are copied as character values.
			CommonFunc.AddCharParameter(sqlCommand, "@bankbonusself", clsPTaxPayeBikPensions.bankbonusself);
			CommonFunc.AddCharParameter(sqlCommand, "@bankbonusspouse", clsPTaxPayeBikPensions.bankbonusspouse);
			// The USC refunded and AVC funds columns are also reset to 0.0 on the target row.
			CommonFunc.AddDblParameter(sqlCommand, "@uscrefundedself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@uscrefundedspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@fundsfromavcself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@fundsfromavcspouse", 0.0);
			// Employer names and registration numbers are copied from the fetched record.
			CommonFunc.AddCharParameter(sqlCommand, "@namesofemployerself", clsPTaxPayeBikPensions.namesofemployerself);
			CommonFunc.AddCharParameter(sqlCommand, "@namesofemployerspouse", clsPTaxPayeBikPensions.namesofemployerspouse);
			CommonFunc.AddCharParameter(sqlCommand, "@regnumberofemployerself", clsPTaxPayeBikPensions.regnumberofemployerself);
			CommonFunc.AddCharParameter(sqlCommand, "@regnumberofemployerspouse", clsPTaxPayeBikPensions.regnumberofemployerspouse);
			// The relevant emolument, R&D credit and per-country day columns are written as 0.0,
			// not carried over.
			CommonFunc.AddDblParameter(sqlCommand, "@relevantemolumentself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@relevantemolumentspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@rdcreditself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@rdcreditspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@algeriadaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@algeriadaysspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@congodaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@congodaysspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@egyptdaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@egyptdaysspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@ghanadaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@ghanadaysspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@kenyadaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@kenyadaysspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@nigeriadaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@nigeriadaysspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@senegaldaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@senegaldaysspouse", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@tanzaniadaysself", 0.0);
			CommonFunc.AddDblParameter(sqlCommand, "@tanzaniadaysspouse", 0.0);
			// The s825c amounts, the yes/no indicators and the claimed amounts are copied from the
			// fetched record.
			CommonFunc.AddDblParameter(sqlCommand, "@s825cAfterDedSelf", clsPTaxPayeBikPensions.s825cAfterDedSelf);
			CommonFunc.AddDblParameter(sqlCommand, "@s825cAfterDedSpouse", clsPTaxPayeBikPensions.s825cAfterDedSpouse);
			CommonFunc.AddCharParameter(sqlCommand, "@s825cIndicatorSelfYes", clsPTaxPayeBikPensions.s825cIndicatorSelfYes);
			CommonFunc.AddCharParameter(sqlCommand, "@s825cIndicatorSelfNo", clsPTaxPayeBikPensions.s825cIndicatorSelfNo);
			CommonFunc.AddCharParameter(sqlCommand, "@s825cIndicatorSpouseYes", clsPTaxPayeBikPensions.s825cIndicatorSpouseYes);
			CommonFunc.AddCharParameter(sqlCommand, "@s825cIndicatorSpouseNo", clsPTaxPayeBikPensions.s825cIndicatorSpouseNo);
			CommonFunc.AddDblParameter(sqlCommand, "@fedClaimedSelf_Claimed", clsPTaxPayeBikPensions.fedClaimedSelf_Claimed);
			CommonFunc.AddDblParameter(sqlCommand, "@fedClaimedSpouse_Claimed", clsPTaxPayeBikPensions.fedClaimedSpouse_Claimed);
			// Runs whichever single statement, UPDATE or INSERT, was chosen above.
			sqlCommand.ExecuteNonQuery();
			sqlConnection.Close();
			sqlCommand.Dispose();
			// Marks the target ids with "Yes" only after the save succeeded. An exception during
			// the save skips this call and both linked saves below.
			CommonFunc.ChangePTAXCalculationRefreshStatus(clsPTaxPayeBikPensions.ClientID, clsPTaxPayeBikPensions.PTaxYearID, "Yes", strConnectionString);
			// Deferred-payment fields held on the fetched record are moved onto a separate object
			// and stored by their own data-layer class.
			clsPTaxDeferredPayment.disposedself = clsPTaxPayeBikPensions.disposedself;
			clsPTaxDeferredPayment.disposedspouse = clsPTaxPayeBikPensions.disposedspouse;
			clsPTaxDeferredPayment.deferredchargeableself = clsPTaxPayeBikPensions.deferredchargeableself;
			clsPTaxDeferredPayment.deferredchargeablespouse = clsPTaxPayeBikPensions.deferredchargeablespouse;
			clsPTaxDeferredPayment.amtitpaymentself = clsPTaxPayeBikPensions.amtitpaymentself;
			clsPTaxDeferredPayment.amtitpaymentspouse = clsPTaxPayeBikPensions.amtitpaymentspouse;
			clsPTaxDeferredPayment.dateshareoptionexcercisedself = clsPTaxPayeBikPensions.dateshareoptionexcercisedself;
			clsPTaxDeferredPayment.dateshareoptionexcercisedspouse = clsPTaxPayeBikPensions.dateshareoptionexcercisedspouse;
			clsPTaxDeferredPayment.notdisposedself = clsPTaxPayeBikPensions.notdisposedself;
			clsPTaxDeferredPayment.notdisposedspouse = clsPTaxPayeBikPensions.notdisposedspouse;
			clsPTaxDeferredPayment.amtchargeincomeself = clsPTaxPayeBikPensions.amtchargeincomeself;
			clsPTaxDeferredPayment.amtchargeincomespouse = clsPTaxPayeBikPensions.amtchargeincomespouse;
			clsPTaxDeferredPayment.amttaxdueself = clsPTaxPayeBikPensions.amttaxdueself;
			clsPTaxDeferredPayment.amttaxduespouse = clsPTaxPayeBikPensions.amttaxduespouse;
			// Record number 1 is set on the object and also passed as the first argument of the
			// save.
			clsPTaxDeferredPayment.deferredpaymentno = 1;
			pTaxDeferredPaymentDBL.SaveDeferredPaymentRecords(1, clsPTaxDeferredPayment, strConnectionString, TaxYear);
			// The dates, market values and aggregate net gains are copied into the
			// election-section object. The seven-year market values are set to zero rather than
			// copied.
			clsPTaxElectionSection.dateexcercisedself = clsPTaxPayeBikPensions.dateexcercisedself;
			clsPTaxElectionSection.dateexcercisedspouse = clsPTaxPayeBikPensions.dateexcercisedspouse;
			clsPTaxElectionSection.datesaleself = clsPTaxPayeBikPensions.datesaleself;
			clsPTaxElectionSection.datesalespouse = clsPTaxPayeBikPensions.datesalespouse;
			clsPTaxElectionSection.mvsharesperiodbself = clsPTaxPayeBikPensions.mvsharesperiodbself;
			clsPTaxElectionSection.mvsharesperiodbspouse = clsPTaxPayeBikPensions.mvsharesperiodbspouse;
			clsPTaxElectionSection.aggnetgainsself = clsPTaxPayeBikPensions.aggnetgainsself;
			clsPTaxElectionSection.aggnetgainsspouse = clsPTaxPayeBikPensions.aggnetgainsspouse;
			clsPTaxElectionSection.sevenyrsharemvself = 0.0;
			clsPTaxElectionSection.sevenyrsharemvspouse = 0.0;
			clsPTaxElectionSection.electionsectionno = 1;
			// The last write. It happens only if the main save and the deferred-payment save
			// completed without an exception.
			pTaxElectionSectionDBL.SaveElectionSectionRecords(1, clsPTaxElectionSection, strConnectionString, TaxYear);
		}
		catch
		{
		}
	}
}
