/*
 * Builds a Form11 tax return as a SOAP envelope for the client and tax year held in the shared
 * BriteRel state, then either saves it as a .f11 file or posts it to a calculation service and
 * acts on the reply. Each section's data is fetched through a data-layer object behind a row-count
 * check and loaded into a business object, whose builder methods return attribute and element
 * text. That text is escaped, wrapped and appended to the strXMLGenerate field in a fixed section
 * order. One joint-assessment test, repeated for each section, chooses between self-only and
 * self-and-spouse builders. After a successful call the reply is saved to disk and loaded into the
 * database, and the calculation report then reads it back, so those steps must stay in that order.
 */
namespace Personal_TAX
{
	public partial class frmPTaxDetails : frm_Master
	{
		/// <summary>
		/// Builds the Form11 return as XML for the stored client and tax year. With "Submit" and no
		/// web service it saves a .f11 file. Otherwise it posts the return to the calculation
		/// service, stores the request and the reply, and shows either the errors or the
		/// calculation report. Returns false on validation failure, a cancelled folder choice, a
		/// failed call or an error reply.
		/// </summary>
		private bool XMLGENERATE2012(string strFrom)
		{

			// Validation runs before the progress window is created, so this early return has
			// nothing to close.
			if (IsValid() == false)
			{
				return false;
			}

			// The progress window is reused if one is already open. Every exit path below closes
			// it, disposes it and sets it to null.
			if (pMsgfrm == null)
			{
				// The window is stored in the pMsgfrm field rather than a local, so each cleanup
				// block further down can reach it from whichever exit path runs.
				pMsgfrm = new frm_ProgressMsg();
			}
			pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
			// Show followed by Refresh paints the window at once. The long database and network
			// work below runs on the same thread and would otherwise leave it blank until the
			// method ends.
			pMsgfrm.Show();
			pMsgfrm.Refresh();

			// finoutput holds the service reply body. It stays an empty string until the response
			// is read, and the error-text search, the result file and the database load all work
			// from it.
			string finoutput = "";
			// File names are appended directly to this value with no separator added, so it must
			// already end in a path separator for the output files to land inside the folder.
			string strDriverdir = RelateFunctions.GetTempAppDirectory();

			// Every business object is created here and initialised just before its own fetch, so
			// the builders further down can call any of them whether or not data was found.
			PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
			PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
			PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
			PT_BusinessLayer.clsPTaxDirectorships objDirectorShips = new PT_BusinessLayer.clsPTaxDirectorships();
			PT_BusinessLayer.clsPTaxExemptIncome objExemptIncome = new PT_BusinessLayer.clsPTaxExemptIncome();
			PT_BusinessLayer.clsPTaxForeignAccounts objForeignAccounts = new PT_BusinessLayer.clsPTaxForeignAccounts();
			PT_BusinessLayer.clsPTaxForeignIncome objForeignIncome = new PT_BusinessLayer.clsPTaxForeignIncome();
			PT_BusinessLayer.clsPTaxForeignLifePolicies objForeignLifePolicies = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
			PT_BusinessLayer.clsPTaxIrishOtherIncome objIrishOtherIncome = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
			PT_BusinessLayer.clsPTaxIrishRentalIncome objIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
			PT_BusinessLayer.clsPTaxOffShoreFunds objOffShoreFunds = new PT_BusinessLayer.clsPTaxOffShoreFunds();
			PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOtherOffShoreFunds = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
			PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensions = new PT_BusinessLayer.clsPTaxPayeBikPensions();
			PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
			PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
			PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
			PT_BusinessLayer.clsPTaxRequestForShortNotice objRequestForShortNotice = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
			// The eight trade objects are fixed slots. Supporting a ninth trade would need its own
			// object, fetch, builder call in both assessment branches, and append step.
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
			PT_BusinessLayer.clsPTaxElectionSection objElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
			PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitions = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
			PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();

			// Each section starts from InitDatabaseField defaults and is replaced only when its
			// table has data for this client and year. A builder therefore never receives an
			// unfilled object.
			objCapitalGains.InitDatabaseField();
			int chkCapGains = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Some tables load only when the count is exactly 1, others when it is 1 or more. With
			// the exact-1 check, a count of 2 leaves the defaults in place.
			if (chkCapGains == 1)
			{
				// The fetch returns a new object that replaces the initialised one. The
				// InitDatabaseField call above therefore matters only when the fetch is skipped.
				objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objChargeableAssets.InitDatabaseField();
			int chkChargeableAssets = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Here the test is greater than zero, so any number of chargeable-asset rows loads the
			// record. Capital gains, just above, loads only on a count of exactly 1.
			if (chkChargeableAssets > 0)
			{
				objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objChargesDeduction.InitDatabaseField();
			int chkChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkChargesDeduction == 1)
			{
				objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objDirectorShips.InitDatabaseField();
			int chkDirectorShips = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Directorships use a 1-or-more test, so several directorship rows still load the
			// record.
			if (chkDirectorShips >= 1)
			{
				objDirectorShips = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objExemptIncome.InitDatabaseField();
			int chkExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkExemptIncome == 1)
			{
				objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objForeignAccounts.InitDatabaseField();
			int chkForeignAccounts = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Table-backed sections start as empty DataTables rather than null, so the builders
			// always receive a table.
			System.Data.DataTable dtForeignAccounts = new System.Data.DataTable();
			if (chkForeignAccounts >= 1)
			{
				// This fetch takes the connection string first, then client and year. Most other
				// fetches in this method put the client and year first, so the argument order must
				// be checked when copying a call.
				dtForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}

			objForeignIncome.InitDatabaseField();
			int chkForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkForeignIncome == 1)
			{
				// Like the foreign accounts fetch, this one takes the connection string as its
				// first argument.
				objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}

			objForeignLifePolicies.InitDatabaseField();
			int chkForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkForeignLifePolicies == 1)
			{
				// The _2007 fetch fills the single policies record. The policies table passed to
				// the foreign builders is fetched separately, without a count check, further down.
				objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objIrishOtherIncome.InitDatabaseField();
			int chkIrishOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkIrishOtherIncome == 1)
			{
				// The argument order here puts the tax year before the connection string, unlike
				// the neighbouring fetches.
				objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
			}

			objIrishRentalIncome.InitDatabaseField();
			int chkIrishRentalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkIrishRentalIncome == 1)
			{
				objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objOffShoreFunds.InitDatabaseField();
			int chkOffShoreFunds = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkOffShoreFunds == 1)
			{
				// As with life policies, only the single record is loaded here. The offshore funds
				// table handed to the builder comes from its own unconditional fetch later.
				objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objOtherOffShoreFunds.InitDatabaseField();
			int chkOtherOffShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			System.Data.DataTable dtOtherOffShoreFunds = new System.Data.DataTable();
			if (chkOtherOffShoreFunds == 1)
			{
				dtOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPayeBikPensions.InitDatabaseField();
			int chkPayeBikPensions = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkPayeBikPensions == 1)
			{
				objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objDeferredPayment.InitDatabaseField();
			int chkDeferredPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			System.Data.DataTable dtDeferredPayment = new System.Data.DataTable();
			if (chkDeferredPayment >= 1)
			{
				// Deferred payments load into a table when at least one row exists, and otherwise
				// stay an empty table.
				dtDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objElectionSection.InitDatabaseField();
			int chkElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			System.Data.DataTable dtElectionSection = new System.Data.DataTable();
			if (chkElectionSection >= 1)
			{
				dtElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPersonalTaxCredits.InitDatabaseField();
			int chkPersonalTaxCredits = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkPersonalTaxCredits == 1)
			{
				// The count in chkPersonalTaxCredits is kept because, much later, it also decides
				// whether any personal tax credits text is appended to the Allowances section.
				objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPropertyBasedIncentive.InitDatabaseField();
			int chkPropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkPropertyBasedIncentive == 1)
			{
				objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objRestrictionofReliefs.InitDatabaseField();
			int chkRestrictionofReliefs = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkRestrictionofReliefs == 1)
			{
				objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objCapitalAcquisitions.InitDatabaseField();
			int chkCapitalAcquisitions = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkCapitalAcquisitions == 1)
			{
				objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			// All eight trade slots are initialised even when no trades exist. The tradeno checks
			// further down then leave any unfilled slot out.
			objSelfEmployedIncome1.InitDatabaseField();
			objSelfEmployedIncome2.InitDatabaseField();
			objSelfEmployedIncome3.InitDatabaseField();
			objSelfEmployedIncome4.InitDatabaseField();
			objSelfEmployedIncome5.InitDatabaseField();
			objSelfEmployedIncome6.InitDatabaseField();
			objSelfEmployedIncome7.InitDatabaseField();
			objSelfEmployedIncome8.InitDatabaseField();
			int chkSelfEmployedIncome = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkSelfEmployedIncome >= 1)
			{
				// Trades are fetched by slot number 1 to 8. A slot counts as present only if the
				// fetched record carries the same tradeno.
				objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
				// Once any self-employed row exists, all eight slot fetches run, one call per
				// slot, even when the client has only one trade.
				objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
				objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
				objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
				objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
				objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
				objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
				objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
			}

			objRequestForShortNotice.InitDatabaseField();
			// The value is written straight into the shortnoarequested attribute, so it must stay
			// the literal "true" or "false".
			string requestprecliamed = "false";
			// strHighEarner stays empty unless a PersonalInfo row loads. It is passed unchanged to
			// the high-income builder.
			string strHighEarner = "";
			int chkRequestForShortNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkRequestForShortNotice == 1)
			{
				objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

				// Only the exact text "Yes" sets the flag. "yes" or "YES" leave it "false",
				// whereas the PAYE mapping further down also accepts "yes".
				if (objRequestForShortNotice.ShortNotice == "Yes")
				{
					requestprecliamed = "true";
				}
			}

			objPersonalInfo.InitDatabaseField();

			int chkPersonalInfo = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (chkPersonalInfo == 1)
			{
				// The personal info fetch also takes the connection string first. Its result feeds
				// the Personal section, the PPSN in the .f11 file name, and every joint-assessment
				// test.
				objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

				// These globals are read by the joint-assessment tests further down. When no
				// PersonalInfo row exists, they keep whatever values an earlier client left in
				// them.
				strHighEarner = objPersonalInfo.highearner;
				BriteRel.ClientAssessment = objPersonalInfo.assessment;
				BriteRel.Clientstatus = objPersonalInfo.status;
				BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
			}

			string startdate = "";
			string Enddate = "";
			string strYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
			// Takes 4 characters at offset 9 of the year description as the calendar year. For
			// example, "Tax Year 2012" gives "2012", so the period runs from 01/01/2012 to
			// 31/12/2012. A shorter string throws here, outside the try block.
			strYear = strYear.Trim().Substring(9, 4);
			// The dates are plain text in dd/MM/yyyy order and are never parsed, so they do not
			// depend on the machine's regional date settings.
			startdate = "01/01/" + strYear;
			Enddate = "31/12/" + strYear;

			// Any exception from here on that the inner handlers do not catch lands in the final
			// catch. This includes exceptions from builders, file writes and the report code. That
			// catch shows the message, closes the progress window and returns false.
			try
			{

				string strProductName = RelateFunctions.DriveVersionInfo();
				// The two Replace calls turn the version text into a dotted number. For example,
				// "Version 5.2 Build 17" becomes "5.2", then "5.2.17". The flag below then picks
				// one of two fixed product prefixes.
				strProductName = strProductName.Replace("Version ", "");
				strProductName = strProductName.Replace(" Build ", ".");
				if (BriteRel.MELRILIXVersion == true)
				{
					strProductName = "MELRILIX PT " + strProductName;
				}
				else
				{
					strProductName = "Relate PT " + strProductName;
				}

				string strURL_ = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
				// A blank or whitespace-only setting falls back to the built-in address. A stored
				// value is used exactly as typed, so a trailing slash would produce a double slash
				// before "/Form11/Calculate".
				if (strURL_.Trim() == "")
				{
					strURL_ = "https://www.ros.ie/service";
				}

				// Allows TLS 1.0, 1.1 and 1.2 for this process before the request is created. The
				// setting is global to the process.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				// The service address comes from the settings table when one is stored, otherwise
				// from the built-in default. "/Form11/Calculate" is appended either way.
				System.Net.HttpWebRequest webRequest = System.Net.WebRequest.Create(new System.Uri(strURL_ +
					"/Form11/Calculate")) as System.Net.HttpWebRequest;
				webRequest.Method = "POST";
				webRequest.ContentType = "text/xml;charset=\"utf-8\"";
				// The SOAPAction text is a fixed string. It does not follow the ROSServer setting,
				// even when a different address is stored.
				webRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
				// With UseDefaultCredentials the request sends the current Windows logon
				// credentials if the server asks for authentication.
				webRequest.UseDefaultCredentials = true;
				webRequest.Accept = "text/xml";

				// The save path below strips the envelope by fixed character counts. The prefix
				// built from here to "<SOAP-ENV:Body>" is exactly 38 + 277 characters, so any
				// change to these strings must update those counts.
				strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
				strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
				strXMLGenerate += "<SOAP-ENV:Header>";
				strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
				strXMLGenerate += "</SOAP-ENV:Header>";
				strXMLGenerate += "<SOAP-ENV:Body>";

				// periodstart and periodend use dd/MM/yyyy, built from the 4-digit year taken
				// above.
				strXMLGenerate += "<Form11 " + "xmlns=\"http://www.ros.ie/schemas/form11/v13/\"  periodstart=\"" + startdate + "\" periodend=\"" + Enddate + "\" currency=\"E\" formversion=\"13\" language=\"E\" product=\"" + strProductName + "\" shortnoarequested=\"" + requestprecliamed +
				   "\">";

				string strPersonalInfo = "";
				// Only "Calculate" passes true to PersonalInfoReturn1. "Submit" and "Form11" use
				// the overload without that flag.
				if (strFrom == "Calculate")
				{
					// Both branches fetch the same resident-country table and pass it to
					// PersonalInfoReturn1. Only the overload, with or without the leading flag,
					// differs.
					System.Data.DataTable dtSSDirec = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
					strPersonalInfo = objPersonalInfo.PersonalInfoReturn1(true, BriteRel.TaxYear, dtSSDirec);
				}
				else
				{
					System.Data.DataTable dtSSDirec = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
					strPersonalInfo = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtSSDirec);
				}
				// Each builder returns raw attribute text. Ampersands are escaped here before
				// wrapping, and an empty section is left out entirely.
				strPersonalInfo = strPersonalInfo.Replace("&", "&amp;");
				if (strPersonalInfo.Trim().Length > 0)
				{
					strXMLGenerate += "<Personal>" + strPersonalInfo + "</Personal>";
				}

				// A slot string stays empty unless its record's tradeno matches the slot. That is
				// how slots without a trade are left out of the Trade elements.
				string strTrade1 = "";
				string strTrade2 = "";
				string strTrade3 = "";
				string strTrade4 = "";
				string strTrade5 = "";
				string strTrade6 = "";
				string strTrade7 = "";
				string strTrade8 = "";

				// This condition selects the joint, self-and-spouse variant of each section (the
				// methods ending in "1" or "Both"). It applies when the client is jointly assessed
				// (assessment 1, status 2 or 7, no previous status), or was previously jointly
				// assessed with a spouse. The same test recurs for each section below.
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// For example, if slot 2's fetched record does not carry tradeno 2, strTrade2
					// stays empty and no second Trade element is written. Slots 3 to 8 are still
					// checked on their own.
					if (objSelfEmployedIncome1.tradeno == 1)
					{
						// The joint builder receives the current assessment globals together with
						// the previous-year status, assessment and spouse flag from personal info.
						// The spouse flag is upper-cased, so "yes" and "Yes" are passed the same
						// way.
						strTrade1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (objSelfEmployedIncome2.tradeno == 2)
					{
						strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (objSelfEmployedIncome3.tradeno == 3)
					{
						strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (objSelfEmployedIncome4.tradeno == 4)
					{
						strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (objSelfEmployedIncome5.tradeno == 5)
					{
						strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (objSelfEmployedIncome6.tradeno == 6)
					{
						strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (objSelfEmployedIncome7.tradeno == 7)
					{
						strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (objSelfEmployedIncome8.tradeno == 8)
					{
						strTrade8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
					}

				}
				else
				{
					if (objSelfEmployedIncome1.tradeno == 1)
					{
						// The single-assessment builder takes only the tax year and schema year.
						// No spouse or previous-year values reach the trade text on this path.
						strTrade1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (objSelfEmployedIncome2.tradeno == 2)
					{
						strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (objSelfEmployedIncome3.tradeno == 3)
					{
						strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (objSelfEmployedIncome4.tradeno == 4)
					{
						strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (objSelfEmployedIncome5.tradeno == 5)
					{
						strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (objSelfEmployedIncome6.tradeno == 6)
					{
						strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (objSelfEmployedIncome7.tradeno == 7)
					{
						strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (objSelfEmployedIncome8.tradeno == 8)
					{
						strTrade8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
				}

				// Trades are appended in slot order 1 to 8, so the output order of the Trade
				// elements follows the slot numbers.
				if (strTrade1 != "")
				{
					// The empty-string test and the Trim test differ. A slot holding only spaces
					// passes the first but is dropped by the second, so no empty Trade element is
					// written.
					strTrade1 = strTrade1.Replace("&", "&amp;");
					if (strTrade1.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade1 + "</Trade>";
					}
				}

				if (strTrade2 != "")
				{
					strTrade2 = strTrade2.Replace("&", "&amp;");
					if (strTrade2.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade2 + "</Trade>";
					}
				}
				if (strTrade3 != "")
				{
					strTrade3 = strTrade3.Replace("&", "&amp;");
					if (strTrade3.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade3 + "</Trade>";
					}
				}
				if (strTrade4 != "")
				{
					strTrade4 = strTrade4.Replace("&", "&amp;");
					if (strTrade4.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade4 + "</Trade>";
					}
				}
				if (strTrade5 != "")
				{
					strTrade5 = strTrade5.Replace("&", "&amp;");
					if (strTrade5.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade5 + "</Trade>";
					}
				}
				if (strTrade6 != "")
				{
					strTrade6 = strTrade6.Replace("&", "&amp;");
					if (strTrade6.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade6 + "</Trade>";
					}
				}
				if (strTrade7 != "")
				{
					strTrade7 = strTrade7.Replace("&", "&amp;");
					if (strTrade7.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade7 + "</Trade>";
					}
				}
				if (strTrade8 != "")
				{
					strTrade8 = strTrade8.Replace("&", "&amp;");
					if (strTrade8.Trim().Length > 0)
					{
						strXMLGenerate += "<Trade>" + strTrade8 + "</Trade>";
					}
				}

				// These tables are fetched without any row-count check. Rental estate and
				// investment undertakings feed OtherIrish, the certificate, tuition and child
				// tables feed the credits, and the capital gains and connected-person tables feed
				// CapitalGains.
				System.Data.DataTable dtRealtiveEstate = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtInvestmentUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtBESCerti = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtEii1Cert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtEii3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtSinglePersonChild = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// Medical insurance relief comes back as a business object rather than a table,
				// and is passed whole to both AllowancesReturn overloads.
				PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// The foreign builders use this freshly fetched table, dtOtherOffShoreFunds1,
				// together with dtOffShoreFunds and dtForeignLifePolicies below.
				System.Data.DataTable dtOtherOffShoreFunds1 = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

				//Ireland Rental
				string stririshrental = "";
				// In this test the previous-status branch accepts status 2 or 7, as the other
				// sections do.
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Rent-a-room amounts come from the exempt income record, not from the rental
					// record.
					stririshrental = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself,
						objExemptIncome.rentaroomspouse, BriteRel.TaxYear);
				}
				else
				{
					// The single rental builder receives only the self rent-a-room income and
					// flag. Spouse rent-a-room values are ignored on this path even when stored.
					stririshrental = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear);
				}
				stririshrental = stririshrental.Replace("&", "&amp;");
				if (stririshrental.Trim().Length > 0)
				{
					strXMLGenerate += "<Rental>" + stririshrental + "</Rental>";
				}

				//Other Irish Income
				string stririshinvest = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both overloads are called with zeros for their first two arguments.
					stririshinvest = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
				}

				else
				{
					stririshinvest = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
				}
				stririshinvest = stririshinvest.Replace("&", "&amp;");
				if (stririshinvest.Trim().Length > 0)
				{
					strXMLGenerate += "<Invest>" + stririshinvest + "</Invest>";
				}

				// The Paye section joins four pieces in fixed order: the PAYE, benefit and pension
				// text, then directorships, then ConvertibleSecurities, then lump-sum pension. The
				// whole section is escaped and wrapped once at the end.
				string strPaye_bik_pension = "";
				// These tables are re-fetched unconditionally, separately from the
				// dtElectionSection and dtDeferredPayment tables loaded earlier under the
				// existence check.
				System.Data.DataTable dtForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtElectionSectionRecord = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				System.Data.DataTable dtDeferredPaymentRecord = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both NewPayeBikPension overloads receive the foreign earnings deduction,
					// election section and deferred payment tables fetched just above.
					strPaye_bik_pension = objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear,
						dtForeignEarningDeduction, dtElectionSectionRecord, dtDeferredPaymentRecord);
					strPaye_bik_pension += objDirectorShips.DirectorshipsReturn(BriteRel.TaxYear);
					// The ConvertibleSecurities element is assembled by hand. Each attribute is
					// added only when its amount is above zero, and the element is always
					// self-closed. When every amount is zero it is still emitted, with no
					// attributes.
					if (objPayeBikPensions.amtchargedself > 0)
					{
						strPaye_bik_pension += " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself + "\"";
					}
					else
					{
						strPaye_bik_pension += " <ConvertibleSecurities ";
					}
					// For example, with amtchargedself 0, amtchargedspouse 500 and both taxed
					// amounts 0, the text becomes " <ConvertibleSecurities
					// amtchargedspouse=\"500\"/>". The amounts are added using the default number
					// formatting.
					if (objPayeBikPensions.amtchargedspouse > 0)
					{
						strPaye_bik_pension += " amtchargedspouse=\"" + objPayeBikPensions.amtchargedspouse + "\"";
					}
					if (objPayeBikPensions.amttaxedself > 0)
					{
						strPaye_bik_pension += " amttaxedself=\"" + objPayeBikPensions.amttaxedself + "\"";
					}
					if (objPayeBikPensions.amttaxedspouse > 0)
					{
						// The closing "/>" is attached to the last optional attribute. Inserting
						// another attribute after this point would need the close moved too.
						strPaye_bik_pension += " amttaxedspouse=\"" + objPayeBikPensions.amttaxedspouse + "\"/>";
					}
					else
					{
						strPaye_bik_pension += "/>";
					}

					// The joint path ends with LumpSumRelevantPension, and the single path with
					// LumpSumRelevantPension1.
					strPaye_bik_pension += objPayeBikPensions.LumpSumRelevantPension(BriteRel.TaxYear);
				}
				else
				{

					// The single path uses NewPayeBikPension1 and writes only self amounts into
					// ConvertibleSecurities. Spouse amounts are not emitted even when they are
					// above zero.
					strPaye_bik_pension = objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear,
						dtForeignEarningDeduction, dtElectionSectionRecord, dtDeferredPaymentRecord);
					strPaye_bik_pension += objDirectorShips.DirectorshipsReturn(BriteRel.TaxYear);
					if (objPayeBikPensions.amtchargedself > 0)
					{
						strPaye_bik_pension += " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself + "\"";
					}
					else
					{
						strPaye_bik_pension += " <ConvertibleSecurities ";
					}
					if (objPayeBikPensions.amttaxedself > 0)
					{
						// For example, with amtchargedself 200 and amttaxedself 80, the text
						// becomes " <ConvertibleSecurities amtchargedself=\"200\"
						// amttaxedself=\"80\"/>".
						strPaye_bik_pension += " amttaxedself=\"" + objPayeBikPensions.amttaxedself + "\"/>";
					}
					else
					{
						strPaye_bik_pension += "/>";
					}

					strPaye_bik_pension += objPayeBikPensions.LumpSumRelevantPension1(BriteRel.TaxYear);
				}
				// The escape runs over the assembled section, so the text from every builder and
				// the hand-built tags are escaped in a single pass.
				strPaye_bik_pension = strPaye_bik_pension.Replace("&", "&amp;");
				if (strPaye_bik_pension.Trim().Length > 0)
				{
					strXMLGenerate += "<Paye>" + strPaye_bik_pension + "</Paye>";
				}

				//Other Income
				string stririshotherincome = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both overloads take the investment undertakings and real estate fund tables
					// fetched earlier without a count check.
					stririshotherincome = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtInvestmentUndertakings, dtRealtiveEstate);
				}
				else
				{
					stririshotherincome = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtInvestmentUndertakings, dtRealtiveEstate);
				}
				stririshotherincome = stririshotherincome.Replace("&", "&amp;");
				if (stririshotherincome.Trim().Length > 0)
				{
					strXMLGenerate += "<OtherIrish>" + stririshotherincome + "</OtherIrish>";
				}

				string strForeignincome = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The joint foreign section is concatenated in a fixed order: foreign income,
					// foreign accounts, life policies, offshore funds, other offshore funds, then
					// the hand-built AdditionalDTR element.
					strForeignincome = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
					strForeignincome += objForeignAccounts.ForeignAccountsReturn1(dtForeignAccounts, BriteRel.TaxYear);
					strForeignincome += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtForeignLifePolicies);
					strForeignincome += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtOffShoreFunds);
					strForeignincome += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtOtherOffShoreFunds1, BriteRel.TaxYear);
					// For example, with additionaldtrself 0 and additionaldtrspouse 120,
					// AdditionalDTR opens as " <AdditionalDTR  additionaldtrspouse=\"120\"". The
					// detail attributes and the self-close follow below.
					if (objForeignIncome.additionaldtrself > 0)
					{
						strForeignincome += " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
					}
					else
					{
						strForeignincome += " <AdditionalDTR ";
					}
					if (objForeignIncome.additionaldtrspouse > 0)
					{
						strForeignincome += " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse + "\"";
					}
					// The detail text passes through ChangeText before it goes into an attribute.
					// The ampersand escaping of the whole section happens afterwards, at the end
					// of this section.
					string detailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
					if (detailsourcedtrself == null) { detailsourcedtrself = ""; }
					detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());
					if (detailsourcedtrself != "")
					{
						strForeignincome = strForeignincome + " detailsourcedtrself=\"" + detailsourcedtrself + "\"";
					}
					string detailsourcedtrspouse = objForeignIncome.detailsourcedtrspouse.Trim();
					if (detailsourcedtrspouse == null) { detailsourcedtrspouse = ""; }
					detailsourcedtrspouse = RelateFunctions.ChangeText(detailsourcedtrspouse.Trim());
					if (detailsourcedtrspouse != "")
					{
						// As in ConvertibleSecurities, the self-close rides on the last optional
						// attribute, so AdditionalDTR is emitted even when empty.
						strForeignincome = strForeignincome + " detailsourcedtrspouse=\"" + detailsourcedtrspouse + "\"/>";
					}
					else
					{
						strForeignincome += "/>";
					}
				}

				else
				{
					// The single path calls the builders without the "1" suffix and writes only
					// the self AdditionalDTR amount and detail text.
					strForeignincome = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
					strForeignincome += objForeignAccounts.ForeignAccountsReturn(dtForeignAccounts, BriteRel.TaxYear);
					strForeignincome += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtForeignLifePolicies);
					strForeignincome += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtOffShoreFunds);
					strForeignincome += objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtOtherOffShoreFunds1, BriteRel.TaxYear);
					if (objForeignIncome.additionaldtrself > 0)
					{
						strForeignincome += " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
					}
					else
					{
						strForeignincome += " <AdditionalDTR ";
					}
					string detailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
					if (detailsourcedtrself == null) { detailsourcedtrself = ""; }
					detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());
					if (detailsourcedtrself != "")
					{
						// For example, with additionaldtrself 50 and a non-empty detail text, the
						// element becomes " <AdditionalDTR additionaldtrself=\"50\"
						// detailsourcedtrself=\"...\"/>".
						strForeignincome = strForeignincome + " detailsourcedtrself=\"" + detailsourcedtrself + "\"/>";
					}
					else
					{
						strForeignincome += "/>";
					}
				}
				// Escaping happens after ChangeText has run on the detail text, so any ampersand
				// ChangeText leaves is turned into "&amp;" here.
				strForeignincome = strForeignincome.Replace("&", "&amp;");
				if (strForeignincome.Trim().Length > 0)
				{
					strXMLGenerate += "<UkForeign>" + strForeignincome + "</UkForeign>";
				}

				string strExemptincome = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Exempt income text comes from the exempt income record loaded under the
					// exact-1 check, or from its defaults.
					strExemptincome = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
				}
				else
				{
					strExemptincome = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
				}
				strExemptincome = strExemptincome.Replace("&", "&amp;");
				if (strExemptincome.Trim().Length > 0)
				{
					strXMLGenerate += "<Exempt>" + strExemptincome + "</Exempt>";
				}
				//tax charges
				string strAllowances;
				strAllowances = "";
				string strPAYE_self = objPersonalTaxCredits.payeself;
				// PAYE flags are mapped from "Yes" or "yes" to the XML booleans "true" or "false".
				// Any other value, including null or "YES", becomes "false".
				if (strPAYE_self == "Yes" || strPAYE_self == "yes")
				{
					strPAYE_self = "true";
				}
				else
				{
					strPAYE_self = "false";
				}
				// The spouse PAYE flag is mapped the same way on both paths, because both
				// AllowancesReturn overloads take it.
				string strPAYE_spouse = objPersonalTaxCredits.payespouse;

				// All six medical amounts are read here. The single overload receives only the
				// three self amounts.
				double amtmedage_self = objPersonalTaxCredits.amtmedagetaxself;
				double amtmedage_spouse = objPersonalTaxCredits.amtmedagetaxspouse;
				double amtmedcontrib_self = objPersonalTaxCredits.amtmedcontribself;
				double amtmedcontrib_spouse = objPersonalTaxCredits.amtmedcontribspouse;
				double amtmedinsurance_self = objPersonalTaxCredits.amtmedinsuranceself;
				double amtmedinsurance_spouse = objPersonalTaxCredits.amtmedinsurancespouse;


				if (strPAYE_spouse == "Yes" || strPAYE_spouse == "yes")
				{
					strPAYE_spouse = "true";
				}
				else
				{
					strPAYE_spouse = "false";
				}

				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Besides the flags and amounts, both overloads receive the client id, year
					// id, connection string, the single-person child table and the medical
					// insurance relief object.
					strAllowances = objChargesDeduction.AllowancesReturn1(strPAYE_self, strPAYE_spouse, amtmedage_self, amtmedage_spouse, amtmedcontrib_self, amtmedcontrib_spouse, amtmedinsurance_self, amtmedinsurance_spouse, BriteRel.TaxYear,
						BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtSinglePersonChild, objMedicalInsuranceRelief);
				}
				else
				{

					strAllowances = objChargesDeduction.AllowancesReturn(strPAYE_self, strPAYE_spouse, amtmedage_self, amtmedcontrib_self, amtmedinsurance_self, BriteRel.TaxYear,
						BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtSinglePersonChild, objMedicalInsuranceRelief);
				}

				// Convert.ToInt32 rounds to the nearest even integer. For example, 2.5 becomes 2
				// and 3.5 becomes 4.
				int intpaidself = System.Convert.ToInt32(objChargesDeduction.intpaidself);//int
				int intpaidspouse = System.Convert.ToInt32(objChargesDeduction.intpaidspouse);
				int LIPintpaidself = System.Convert.ToInt32(objChargesDeduction.LIPintpaidself);
				int LIPintpaidspouse = System.Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);

				// Convert.ToInt32 throws when a value lies outside the int range. That exception
				// reaches the final catch and reports a failed calculation.
				int amttaxwithheldself = System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
				int amttaxwithheldspouse = System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);

				// The tenant PPSN values are turned into strings and passed, with the withheld tax
				// amounts, to whichever credits builder runs.
				string tenantppsnself = objIrishRentalIncome.tenantppsnself.ToString();
				string tenantppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();


				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Personal tax credits are added only when exactly one credits row exists.
					// Otherwise the allowances come only from AllowancesReturn.
					if (chkPersonalTaxCredits == 1)
					{
						// The four zero arguments are passed as fixed values in both the joint and
						// the single call.
						strAllowances += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse
							, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, 0, 0, 0, 0, BriteRel.TaxYear,
							dtBESCerti, dtFilmCert, dtEii1Cert, dtEii3ACert, dtTutionFees, dtPersonalTaxCreditsChild);
					}
				}
				else if (chkPersonalTaxCredits == 1)
				{
					// The single credits builder receives the same arguments as the joint one,
					// including spouse interest and withheld-tax values. The overload alone
					// decides what is written.
					strAllowances += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse
						, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, 0, 0, 0, 0, BriteRel.TaxYear,
						 dtBESCerti, dtFilmCert, dtEii1Cert, dtEii3ACert, dtTutionFees, dtPersonalTaxCreditsChild);
				}

				// The credits text is appended to the allowances text before escaping, so both end
				// up inside one Allowances element.
				strAllowances = strAllowances.Replace("&", "&amp;");
				if (strAllowances.Trim().Length > 0)
				{
					strXMLGenerate += "<Allowances>" + strAllowances + "</Allowances>";
				}

				string strpropbasedIncen = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Property incentive text comes from the record loaded under the exact-1
					// check, or from its initialised defaults when that check failed.
					strpropbasedIncen = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
				}
				else
				{
					strpropbasedIncen = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
				}
				strpropbasedIncen = strpropbasedIncen.Replace("&", "&amp;");
				if (strpropbasedIncen.Trim().Length > 0)
				{
					strXMLGenerate += "<PropertyIncentives>" + strpropbasedIncen + "</PropertyIncentives>";
				}

				string strCapitalgain = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both capital gains overloads take the capital gains taxation and
					// connected-person tables fetched without a count check.
					strCapitalgain = objCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, dtCapitalGainsTaxation, dtConnectedPerson);
				}
				else
				{
					strCapitalgain = objCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, dtCapitalGainsTaxation, dtConnectedPerson);
				}
				strCapitalgain = strCapitalgain.Replace("&", "&amp;");
				if (strCapitalgain.Trim().Length > 0)
				{
					strXMLGenerate += "<CapitalGains>" + strCapitalgain + "</CapitalGains>";
				}

				//High Earner
				string strRestrictionofRelief = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// In this section the joint test calls RestrictionofReliefsReturn, and the
					// other case calls the method ending in "1".
					strRestrictionofRelief = objRestrictionofReliefs.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
				}
				else
				{
					strRestrictionofRelief = objRestrictionofReliefs.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
				}
				// The high-income text is wrapped in HighIncome only when it is not blank after
				// trimming.
				strRestrictionofRelief = strRestrictionofRelief.Replace("&", "&amp;");
				if (strRestrictionofRelief.Trim().Length > 0)
				{
					strXMLGenerate += "<HighIncome>" + strRestrictionofRelief + "</HighIncome>";
				}

				string strReliefs = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Charges and deductions are built from the same objChargesDeduction record
					// that supplied the interest values to the credits call above.
					strReliefs = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
				}
				else
				{
					strReliefs = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
				}
				strReliefs = strReliefs.Replace("&", "&amp;");
				if (strReliefs.Trim().Length > 0)
				{
					strXMLGenerate += "<ChargesDeductions>" + strReliefs + "</ChargesDeductions>";
				}

				// CapitalAcquisitions and the chargeable assets text are appended without a
				// wrapper element and without ampersand escaping.
				string strCapitalacquisitions = "";
				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Trim and ToUpper mean "yes" and " Yes " both count. For example, self "Yes"
					// with spouse "No" gives " <CapitalAcquisitions
					// giftinheritanceself=\"true\"/>".
					if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
					{
						strCapitalacquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"";
					}
					else
					{
						strCapitalacquisitions += " <CapitalAcquisitions ";
					}
					if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
					{
						strCapitalacquisitions += " giftinheritancespouse=\"true\"/>";
					}
					else
					{
						strCapitalacquisitions += "/>";
					}
				}
				else
				{
					if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
					{
						strCapitalacquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
					}
					else
					{
						// On the single path the element is always emitted, as an empty
						// self-closed tag when no gift or inheritance is recorded.
						strCapitalacquisitions += " <CapitalAcquisitions/> ";
					}
				}
				if (strCapitalacquisitions.Trim().Length > 0)
				{
					strXMLGenerate += strCapitalacquisitions;
				}

				string strchargeassets = "";

				if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					strchargeassets = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
				}
				else
				{
					strchargeassets = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
				}
				if (strchargeassets.Trim().Length > 0)
				{
					strXMLGenerate += strchargeassets;
				}
				// These closing tags, "</SOAP-ENV:Body>" and "</SOAP-ENV:Envelope>", are the 36
				// trailing characters the save path strips, so their text must not change without
				// updating that count.
				strXMLGenerate += "</Form11>";
				strXMLGenerate += "</SOAP-ENV:Body>";
				strXMLGenerate += "</SOAP-ENV:Envelope>";
				// "Submit" without the web service writes a .f11 file and returns before any
				// network call. Every other case posts the envelope to the service.
				if (strFrom.Trim() == "Submit")
				{
					// When UseWebService is true, Submit falls through and is posted like any
					// other caller. It then gets a report preview, but no saved report, because
					// only "Calculate" saves one.
					if (BriteRel.UseWebService == false)
					{
						string XMLPath = "";
						// A stored F11path is used without asking the user. The folder dialog
						// below appears only when the setting is blank.
						if (BriteRel.F11path.Trim() != "")
						{
							// The file name is the client name with special characters removed,
							// then the PPSN, then the tax year. For example,
							// "Client_1234567X_2012.f11".
							XMLPath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
						}
						else
						{
							// The progress window is hidden, not closed, so the folder dialog is
							// not covered by it. It is still closed on either branch that follows.
							pMsgfrm.Hide();
							System.Windows.Forms.FolderBrowserDialog theFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
							theFolderDialog.Description = "Path for F11 File";

							// Cancelling the folder dialog closes the progress window and returns
							// false, and no file is written.
							if (theFolderDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
							{
								XMLPath = theFolderDialog.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
							}
							else
							{
								if (pMsgfrm != null)
								{
									pMsgfrm.Close();
									pMsgfrm.Dispose();
									pMsgfrm = null;
									System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
								}
								return false;
							}
						}
						//check and delete file already exist
						try
						{
							// An existing file has its attributes reset to Normal so that a
							// read-only copy can be deleted. Any failure here is ignored, and
							// File.Open with Create overwrites the file anyway.
							System.IO.FileInfo strFileinfo = new System.IO.FileInfo(XMLPath);
							if (strFileinfo.Exists == true)
							{
								strFileinfo.Attributes = System.IO.FileAttributes.Normal;
								strFileinfo.Delete();
								strFileinfo = null;
							}
						}
						catch (System.Exception)
						{
						}

						// FileMode.Create truncates an existing file, so the file is replaced even
						// if the delete above failed silently.
						System.IO.FileStream output_file = System.IO.File.Open(XMLPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);

						// Only the copy is trimmed. strXMLGenerate keeps the full envelope on the
						// form.
						string strF11XML = strXMLGenerate;
						// Drops the 277 characters that follow the 38-character XML declaration,
						// which are the envelope, header and Body start tags. The next line drops
						// the trailing 36 characters, "</SOAP-ENV:Body></SOAP-ENV:Envelope>" (16 +
						// 20). The file keeps the declaration followed by the bare Form11 element.
						strF11XML = strF11XML.Remove(38, 277);
						strF11XML = strF11XML.Remove(strF11XML.Length - 36, 36);

						// A StreamWriter built on a stream writes UTF-8 without a byte-order mark,
						// which matches the utf-8 encoding in the declaration. WriteLine adds a
						// trailing newline.
						System.IO.StreamWriter output_file_sw = new System.IO.StreamWriter(output_file);
						output_file_sw.WriteLine(strF11XML);
						// Closing the writer also closes the underlying stream, so the Close on
						// output_file that follows changes nothing further.
						output_file_sw.Close();
						output_file.Close();
						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
						}
						RelateMessage.MsgInformation("Form11 is saved to " + XMLPath);
						// When OpenRosWebPage is set, the service's login page is opened in the
						// default browser through the shell after the save message is dismissed.
						if (BriteRel.OpenRosWebPage == true)
						{
							System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
						}
						return true;
					}
				}
				// The outgoing envelope is saved to the temp folder as "<client
				// code><year>_OUT.xml" before it is sent. Each run overwrites the previous copy.
				System.IO.FileStream output_file1 = System.IO.File.Open(strDriverdir + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);

				System.IO.StreamWriter output_file1_sw = new System.IO.StreamWriter(output_file1);
				output_file1_sw.WriteLine(strXMLGenerate);
				output_file1_sw.Close();
				output_file1.Close();

				try
				{


					System.Text.StringBuilder requestString = new System.Text.StringBuilder();
					// The StringBuilder holds the single finished envelope string, and its text is
					// what gets encoded below.
					requestString.Append(strXMLGenerate);

					// ContentLength must be the UTF-8 byte count, not the string length, or
					// non-ASCII names would make the two disagree.
					byte[] bytes = System.Text.Encoding.UTF8.GetBytes(requestString.ToString());
					webRequest.ContentLength = bytes.Length;

					// Opening the request stream starts the connection. A network or TLS failure
					// here is caught by the outer catch, which shows the full exception text
					// before its own message.
					using (System.IO.Stream stream = webRequest.GetRequestStream())
					{

						stream.Write(bytes, 0, bytes.Length);
					}

					try
					{
						// An HTTP error status throws here and is reported as a failed
						// calculation. The fault body is not read in that case.
						using (System.Net.HttpWebResponse response = webRequest.GetResponse() as System.Net.HttpWebResponse)
						{
							// The reader detects the encoding from any byte-order mark and
							// otherwise reads the reply as UTF-8.
							System.IO.StreamReader readerres1 = new System.IO.StreamReader(response.GetResponseStream());
							finoutput = readerres1.ReadToEnd();
							readerres1.Close();
						}
					}
					catch (System.Exception exp1)
					{
						// On a failed response the user sees only the exception message, and no
						// result file is written.
						string strerr = exp1.Message;
						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
						}
						RelateMessage.MsgError("Calculation failed ....\n\n" + exp1.Message);
						return false;
					}

				}
				catch (System.Exception exp)
				{
					// This handler covers failures while encoding, connecting or sending. It shows
					// the full exception text first and then a second, fixed failure message.
					System.Windows.Forms.MessageBox.Show(exp.ToString());
					if (pMsgfrm != null)
					{
						pMsgfrm.Close();
						pMsgfrm.Dispose();
						pMsgfrm = null;
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					}

					RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
					return false;
				}
				// The result file is written before the error check, so an error reply is kept on
				// disk as well as a good one.
				string strOutMsg = finoutput;
				// The raw reply is kept as "<client code><year>_RESULT.xml", whether it holds
				// errors or results.
				System.IO.FileStream output_file2 = System.IO.File.Open(strDriverdir + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);

				System.IO.StreamWriter output_file2_sw = new System.IO.StreamWriter(output_file2);
				output_file2_sw.WriteLine(strOutMsg);
				output_file2_sw.Close();
				output_file2.Close();
				boolInternal = true;
				// The progress window is closed here, before any report dialog opens, so the error
				// or calculation preview is not hidden behind it.
				if (pMsgfrm != null)
				{
					pMsgfrm.Close();
					pMsgfrm.Dispose();
					pMsgfrm = null;
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				}
				// An error reply is detected by text search for "Error message" or "Fault", not by
				// parsing. It is shown in the ValidationError report, and nothing is written to
				// the database.
				if (finoutput.IndexOf("Error message") >= 0 || finoutput.IndexOf("Fault") >= 0)
				{
					// The ValidationError report receives the raw reply text and shows it in a
					// maximised preview dialog.
					ValidationError objreportrrors = new ValidationError(finoutput);
					frmReportPreview objformpreview1 = new frmReportPreview(strSkinName);
					objformpreview1.printControl1.PrintingSystem = objreportrrors.PrintingSystem;
					objreportrrors.ShowPreviewMarginLines = false;
					objreportrrors.CreateDocument();
					objformpreview1.printControl1.ShowPageMargins = false;
					objformpreview1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					objformpreview1.Refresh();
					objformpreview1.ShowDialog();
					objformpreview1.Dispose();
					objreportrrors.Dispose();

					// boolGenerate is cleared only on an error reply. Successful paths leave it
					// unchanged.
					boolGenerate = false;
					return false;
				}
				else
				{
					// The reply is copied to a fixed temp file and loaded into the database before
					// any report is built. The calculation report reads from the database, so this
					// order matters.
					System.IO.FileInfo fileinfotempres = new System.IO.FileInfo(strDriverdir + "TempROSResult.xml");
					if (fileinfotempres.Exists)
					{
						fileinfotempres.Delete();
					}
					// Any earlier TempROSResult.xml is removed first, then the reply text is
					// written to that fixed name for processXmlFileToDatabase to read.
					CreateXMLFile(strDriverdir + "TempROSResult.xml", finoutput);

					processXmlFileToDatabase(strDriverdir + "TempROSResult.xml");

					// "Form11" only stores the results and returns quietly, with no preview.
					if (strFrom == "Form11")
					{
						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
						}

						return true;

					}
					else
					{

						// The report is created only after processXmlFileToDatabase has run, so it
						// reads the results just stored.
						ReportCalculationForm11 objreport = new ReportCalculationForm11(false);
						// A report with no stored calculation rows gives "No Data Found" and
						// returns false, even though the service call succeeded.
						if (objreport.boolRecordExist == false)
						{
							if (pMsgfrm != null)
							{
								pMsgfrm.Close();
								pMsgfrm.Dispose();
								pMsgfrm = null;
								System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
							}
							RelateMessage.MsgInformation("No Data Found");
							return false;
						}

						// The preview shares the report's PrintingSystem, and CreateDocument must
						// run before ShowDialog for the pages to appear.
						frmReportPreview objformpreview1 = new frmReportPreview(strSkinName);
						objformpreview1.printControl1.PrintingSystem = objreport.PrintingSystem;
						objreport.ShowPreviewMarginLines = false;
						objreport.CreateDocument();
						objformpreview1.printControl1.ShowPageMargins = false;
						objformpreview1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
						objformpreview1.Refresh();
						objformpreview1.ShowDialog();
						objformpreview1.Dispose();
						// Only "Calculate" saves the report to a file. Other callers just preview
						// it.
						if (strFrom == "Calculate")
						{
							// The report is saved after the preview closes and before it is
							// disposed. Disposing it first would leave nothing to save.
							SaveReportToFile(objreport, "Calculation");
						}
						objreport.Dispose();
					}
				}
				// Callers other than "Form11" reach this point after the preview closes. This
				// includes "Calculate" and "Submit" with the web service.
				return true;
			}
			catch (System.Exception exCalc)
			{
				// This handler also covers a failed write of the .f11 or output file, and failures
				// in the builders or the report code. It shows only the exception message.
				RelateMessage.MsgError("Calculation failed ....\n\n" + exCalc.Message);
				if (pMsgfrm != null)
				{
					pMsgfrm.Close();
					pMsgfrm.Dispose();
					pMsgfrm = null;
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				}
				return false;
			}
		}
	}//class
}//namespace
