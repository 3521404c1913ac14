/*
 * Builds a Form11 SOAP envelope for the current client and tax year from the records stored in the
 * PTax tables, then either writes it to an .f11 file or posts it to the ROS calculate operation
 * and presents the result. XMLGENERATE2013 runs in a fixed order: guard checks, loading each
 * section's record (row counts decide what is fetched), appending one XML fragment per section to
 * the strXMLGenerate field, and finally output. Client, year, connection and option values come
 * from the static BriteRel members, and the personal-info load writes three of them back. The
 * progress form pMsgfrm is a shared form field that is closed on every return from inside the try
 * block.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmPTaxDetails : frm_Master
	{
		/// <summary>
		/// Returns false when validation blocks the run, the user cancels the folder choice, no
		/// report data is found, or a request, response or report step fails. Returns true once an
		/// .f11 file is written or a calculation reply has been stored and processed. strFrom
		/// steers the branches: "Calculate" selects the calculation variants of the personal and
		/// self-assessment fragments and saves the report, "Form11" selects the self-assessment
		/// variant but returns before any report, and "Submit" writes a file when
		/// BriteRel.UseWebService is false. The comparisons are exact and case-sensitive, except
		/// the Submit test, which trims first.
		/// </summary>
		private bool XMLGENERATE2013(string strFrom)
		{
			// When BriteRel.Validate is set, the run stops before anything is shown or loaded.
			if (BriteRel.Validate)
			{
				return false;
			}
			// IsValid is the form's own check; if it fails, false is returned and no progress form
			// has been shown.
			if (!IsValid())
			{
				return false;
			}
			// The progress form is created only when absent. Every return inside the try block
			// below closes, disposes and nulls it, so the next call creates a fresh one.
			if (pMsgfrm == null)
			{
				pMsgfrm = new frm_ProgressMsg();
			}
			pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
			pMsgfrm.Show();
			pMsgfrm.Refresh();
			// responseXml holds the service reply. The resubmission below reassigns it, and later
			// processing reads whichever reply came last.
			string responseXml = "";
			// Temporary directory for the _OUT.xml, _RESULT.xml and TempROSResult.xml files. File
			// names are appended to it directly, with no separator added.
			string tempAppDirectory = RelateFunctions.GetTempAppDirectory();
			// One business object per Form11 section. Each is created and given its defaults, and
			// is replaced by a fetched instance only when that section's row test passes, so a
			// section with no rows still builds its fragment from the defaults.
			PT_BusinessLayer.clsPTaxCapitalGains clsPTaxCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
			PT_BusinessLayer.clsPTaxChargeableAssets clsPTaxChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
			PT_BusinessLayer.clsPTaxChargesDeduction clsPTaxChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
			PT_BusinessLayer.clsPTaxDirectorships clsPTaxDirectorships = new PT_BusinessLayer.clsPTaxDirectorships();
			PT_BusinessLayer.clsPTaxExemptIncome clsPTaxExemptIncome = new PT_BusinessLayer.clsPTaxExemptIncome();
			PT_BusinessLayer.clsPTaxForeignAccounts clsPTaxForeignAccounts = new PT_BusinessLayer.clsPTaxForeignAccounts();
			PT_BusinessLayer.clsPTaxForeignIncome clsPTaxForeignIncome = new PT_BusinessLayer.clsPTaxForeignIncome();
			PT_BusinessLayer.clsPTaxForeignLifePolicies clsPTaxForeignLifePolicies = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
			PT_BusinessLayer.clsPTaxIrishOtherIncome clsPTaxIrishOtherIncome = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
			PT_BusinessLayer.clsPTaxIrishRentalIncome clsPTaxIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
			PT_BusinessLayer.clsPTaxOffShoreFunds clsPTaxOffShoreFunds = new PT_BusinessLayer.clsPTaxOffShoreFunds();
			PT_BusinessLayer.clsPTaxOtherOffShoreFunds clsPTaxOtherOffShoreFunds = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
			PT_BusinessLayer.clsPTaxPayeBikPensions clsPTaxPayeBikPensions = new PT_BusinessLayer.clsPTaxPayeBikPensions();
			PT_BusinessLayer.clsPTaxPersonalTaxCredits clsPTaxPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
			PT_BusinessLayer.clsPTaxPropertyBasedIncentive clsPTaxPropertyBasedIncentive = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
			PT_BusinessLayer.clsPTaxRestrictionofReliefs clsPTaxRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
			PT_BusinessLayer.clsPTaxRequestForShortNotice clsPTaxRequestForShortNotice = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
			// Eight self-employed slots, one per trade number from 1 to 8. Each is filled below by
			// a separate fetch for its number.
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxSelfEmployedIncome tradeIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			PT_BusinessLayer.clsPTaxDeferredPayment clsPTaxDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
			PT_BusinessLayer.clsPTaxElectionSection clsPTaxElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
			PT_BusinessLayer.clsPTaxCapitalAcquisitions clsPTaxCapitalAcquisitions = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
			PT_BusinessLayer.clsPTaxSelfAssessment clsPTaxSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
			PT_BusinessLayer.clsPTaxSelfAssessmentCGT clsPTaxSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
			PT_BusinessLayer.clsPTaxPersonalInfo clsPTaxPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
			clsPTaxCapitalGains.InitDatabaseField();
			// IsDataExist returns a row count for the table, client and tax-year id. Capital gains
			// loads on any count of 1 or more, while most sections below require exactly 1, so for
			// those a count of 2 leaves the defaults in place. The count is kept to decide later
			// whether the CapitalGains fragment is built.
			int capitalGainsCount = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (capitalGainsCount >= 1)
			{
				clsPTaxCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxChargeableAssets.InitDatabaseField();
			// A count above 0 is the same as at least one row. No count is kept here, and the
			// chargeable-assets fragment is built whatever the count.
			if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
			{
				clsPTaxChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxChargesDeduction.InitDatabaseField();
			int chargesDeductionCount = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Exactly one row is required. chargesDeductionCount later decides whether Allowances
			// and ChargesDeductions carry content.
			if (chargesDeductionCount == 1)
			{
				clsPTaxChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxDirectorships.InitDatabaseField();
			if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				clsPTaxDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxExemptIncome.InitDatabaseField();
			int exemptIncomeCount = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (exemptIncomeCount == 1)
			{
				clsPTaxExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxForeignAccounts.InitDatabaseField();
			int foreignAccountsCount = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Starts as an empty DataTable, so the foreign-accounts builders always receive a
			// table, holding rows only when at least one record exists.
			DataTable foreignAccountsData = new DataTable();
			if (foreignAccountsCount >= 1)
			{
				foreignAccountsData = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}
			clsPTaxForeignIncome.InitDatabaseField();
			int foreignIncomeCount = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (foreignIncomeCount == 1)
			{
				clsPTaxForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}
			clsPTaxForeignLifePolicies.InitDatabaseField();
			int foreignLifePoliciesCount = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (foreignLifePoliciesCount == 1)
			{
				clsPTaxForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxIrishOtherIncome.InitDatabaseField();
			int irishOtherIncomeCount = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (irishOtherIncomeCount == 1)
			{
				clsPTaxIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
			}
			clsPTaxIrishRentalIncome.InitDatabaseField();
			int irishRentalIncomeCount = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (irishRentalIncomeCount == 1)
			{
				clsPTaxIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxOffShoreFunds.InitDatabaseField();
			int offShoreFundsCount = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (offShoreFundsCount == 1)
			{
				clsPTaxOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxOtherOffShoreFunds.InitDatabaseField();
			int otherOffShoreFundsCount = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (otherOffShoreFundsCount == 1)
			{
				objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxPayeBikPensions.InitDatabaseField();
			int payeBikPensionsCount = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (payeBikPensionsCount == 1)
			{
				clsPTaxPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxDeferredPayment.InitDatabaseField();
			// The deferred-payment and election counts use at least one row. They are kept to
			// decide whether the Paye element carries content; the DataTables the PAYE builders
			// use are fetched again further down.
			int deferredPaymentCount = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (deferredPaymentCount >= 1)
			{
				objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxElectionSection.InitDatabaseField();
			int electionSectionCount = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (electionSectionCount >= 1)
			{
				objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxPersonalTaxCredits.InitDatabaseField();
			int personalTaxCreditsCount = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (personalTaxCreditsCount == 1)
			{
				clsPTaxPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxPropertyBasedIncentive.InitDatabaseField();
			int propertyIncentiveCount = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (propertyIncentiveCount == 1)
			{
				clsPTaxPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxRestrictionofReliefs.InitDatabaseField();
			int restrictionOfReliefsCount = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (restrictionOfReliefsCount == 1)
			{
				clsPTaxRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxCapitalAcquisitions.InitDatabaseField();
			if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				clsPTaxCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// All eight slots get their defaults before any fetch, so each one is defined even
			// when no self-employed row exists.
			tradeIncome1.InitDatabaseField();
			tradeIncome2.InitDatabaseField();
			tradeIncome3.InitDatabaseField();
			tradeIncome4.InitDatabaseField();
			tradeIncome5.InitDatabaseField();
			tradeIncome6.InitDatabaseField();
			tradeIncome7.InitDatabaseField();
			tradeIncome8.InitDatabaseField();
			// One existence check gates all eight fetches. Each fetch asks for one trade number,
			// and whether a slot is used is decided later by comparing its tradeno with its
			// position.
			if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				tradeIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
				tradeIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
				tradeIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
				tradeIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
				tradeIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
				tradeIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
				tradeIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
				tradeIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
			}
			clsPTaxRequestForShortNotice.InitDatabaseField();
			// Stays empty unless a personal-info row is loaded. It is passed to the HighIncome
			// builders.
			string highEarner = "";
			if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				_ = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).ShortNotice == "Yes";
			}
			clsPTaxPersonalInfo.InitDatabaseField();
			// Loading exactly one personal-info row also copies assessment, status and previous
			// status into the static BriteRel members, which the joint-assessment tests below
			// read. Without that row, those members keep whatever values they already held.
			if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				clsPTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
				highEarner = clsPTaxPersonalInfo.highearner;
				BriteRel.ClientAssessment = clsPTaxPersonalInfo.assessment;
				BriteRel.Clientstatus = clsPTaxPersonalInfo.status;
				BriteRel.ClientPrevStatus = clsPTaxPersonalInfo.prevstatus;
			}
			string periodStart = "";
			string periodEnd = "";
			string taxYearText = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
			// The tax-year text is trimmed, and the four characters starting at index 9 are taken
			// as the year. After trimming it must be at least 13 characters long, or Substring
			// throws; this runs before the try block, so that exception leaves the method.
			taxYearText = taxYearText.Trim().Substring(9, 4);
			// The period is the whole calendar year in day/month/year form: a year of 2013 gives
			// 01/01/2013 to 31/12/2013.
			periodStart = "01/01/" + taxYearText;
			periodEnd = "31/12/" + taxYearText;
			// Everything from here on is inside one try. Any exception not handled by an inner
			// catch reaches the final catch, which reports the message and returns false.
			try
			{
				// "Version " is removed and " Build " becomes a dot, so "Version 5.2 Build 14"
				// turns into "5.2.14". One of two product prefixes is then chosen by
				// BriteRel.MELRILIXVersion, and the result fills the product attribute.
				string productName = RelateFunctions.DriveVersionInfo();
				productName = productName.Replace("Version ", "");
				productName = productName.Replace(" Build ", ".");
				productName = ((!BriteRel.MELRILIXVersion) ? ("Relate PT " + productName) : ("MELRILIX PT " + productName));
				// The ROSServer setting overrides the service base address. A blank or whitespace
				// value falls back to the built-in default.
				string rosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
				if (rosServer.Trim() == "")
				{
					rosServer = "https://www.ros.ie/service";
				}
				// ServicePointManager.SecurityProtocol is process-wide, so this setting also
				// governs every later connection the application opens, not only this request.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
				// Only the endpoint follows the configured base; the SOAPAction header below is a
				// fixed value.
				string calculateUrl = rosServer + "/Form11/Calculate";
				// The request is prepared now, but nothing is sent until the envelope is complete.
				// The Submit file branch returns without ever using it.
				HttpWebRequest httpWebRequest = WebRequest.Create(new Uri(calculateUrl)) as HttpWebRequest;
				httpWebRequest.Method = "POST";
				httpWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
				// Headers.Add with a single string parses it as name:value.
				httpWebRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
				// Sends the logged-on Windows user's credentials if the server asks for
				// authentication.
				httpWebRequest.UseDefaultCredentials = true;
				httpWebRequest.Accept = "text/xml";
				// strXMLGenerate is a form field, not a local: it is rebuilt from scratch here and
				// keeps the last envelope after the method returns. The .f11 writer below relies
				// on the exact lengths of these opening literals.
				strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
				strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
				strXMLGenerate += "<SOAP-ENV:Header>";
				strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
				strXMLGenerate += "</SOAP-ENV:Header>";
				strXMLGenerate += "<SOAP-ENV:Body>";
				// The Form11 root carries the period dates and the product string. The Body and
				// Envelope are closed only after all sections are added.
				strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v14/\"  periodstart=\"" + periodStart + "\" periodend=\"" + periodEnd + "\" currency=\"E\"  product=\"" + productName + "\" formversion=\"14\" language=\"E\">";
				string personalXml = "";
				// Only "Calculate" selects the boolcalculate overload. The resident-country rows
				// for the client and year are fetched inline and passed to either overload.
				personalXml = ((strFrom == "Calculate") ? clsPTaxPersonalInfo.PersonalInfoReturn1(boolcalculate: true, BriteRel.TaxYear, objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear)) : clsPTaxPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear)));
				// Only & is escaped here, and each section fragment gets the same replacement
				// before insertion. All other characters go in exactly as the builder returned
				// them.
				personalXml = personalXml.Replace("&", "&amp;");
				// A blank personal fragment leaves out the Personal element altogether rather than
				// writing an empty one.
				if (personalXml.Trim().Length > 0)
				{
					strXMLGenerate = strXMLGenerate + "<Personal>" + personalXml + "</Personal>";
				}
				string tradeXml1 = string.Empty;
				string tradeXml2 = string.Empty;
				string tradeXml3 = string.Empty;
				string tradeXml4 = string.Empty;
				string tradeXml5 = string.Empty;
				string tradeXml6 = string.Empty;
				string tradeXml7 = string.Empty;
				string tradeXml8 = string.Empty;
				// This joint-assessment test is repeated for each section. It holds when
				// ClientAssessment is 1, Clientstatus is 2 or 7 and ClientPrevStatus is 0, or when
				// the personal-info prevstatus is 2 or 7, previousassessment is 1 and
				// wereassessspouse equals YES in any case. When it holds, the variant builders are
				// called; otherwise the self-only ones are. A change to the rule has to be made in
				// every copy.
				if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// A slot contributes only when its fetched tradeno equals its position, so a
					// slot whose fetch did not give that trade number adds no Trade element. The
					// joint builder also receives the raw assessment and status values.
					if (tradeIncome1.tradeno == 1)
					{
						tradeXml1 = tradeIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (tradeIncome2.tradeno == 2)
					{
						tradeXml2 = tradeIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (tradeIncome3.tradeno == 3)
					{
						tradeXml3 = tradeIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (tradeIncome4.tradeno == 4)
					{
						tradeXml4 = tradeIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (tradeIncome5.tradeno == 5)
					{
						tradeXml5 = tradeIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (tradeIncome6.tradeno == 6)
					{
						tradeXml6 = tradeIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (tradeIncome7.tradeno == 7)
					{
						tradeXml7 = tradeIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (tradeIncome8.tradeno == 8)
					{
						tradeXml8 = tradeIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfo.prevstatus, clsPTaxPersonalInfo.previousassessment, clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
				}
				else
				{
					// The self-only trade builder takes just the tax year and the schema year.
					if (tradeIncome1.tradeno == 1)
					{
						tradeXml1 = tradeIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (tradeIncome2.tradeno == 2)
					{
						tradeXml2 = tradeIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (tradeIncome3.tradeno == 3)
					{
						tradeXml3 = tradeIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (tradeIncome4.tradeno == 4)
					{
						tradeXml4 = tradeIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (tradeIncome5.tradeno == 5)
					{
						tradeXml5 = tradeIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (tradeIncome6.tradeno == 6)
					{
						tradeXml6 = tradeIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (tradeIncome7.tradeno == 7)
					{
						tradeXml7 = tradeIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (tradeIncome8.tradeno == 8)
					{
						tradeXml8 = tradeIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
				}
				// Each non-empty trade fragment is escaped and wrapped in its own Trade element,
				// in slot order 1 to 8. A fragment that is all whitespace after escaping is
				// skipped.
				if (tradeXml1 != "")
				{
					tradeXml1 = tradeXml1.Replace("&", "&amp;");
					if (tradeXml1.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml1 + "</Trade>";
					}
				}
				if (tradeXml2 != "")
				{
					tradeXml2 = tradeXml2.Replace("&", "&amp;");
					if (tradeXml2.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml2 + "</Trade>";
					}
				}
				if (tradeXml3 != "")
				{
					tradeXml3 = tradeXml3.Replace("&", "&amp;");
					if (tradeXml3.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml3 + "</Trade>";
					}
				}
				if (tradeXml4 != "")
				{
					tradeXml4 = tradeXml4.Replace("&", "&amp;");
					if (tradeXml4.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml4 + "</Trade>";
					}
				}
				if (tradeXml5 != "")
				{
					tradeXml5 = tradeXml5.Replace("&", "&amp;");
					if (tradeXml5.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml5 + "</Trade>";
					}
				}
				if (tradeXml6 != "")
				{
					tradeXml6 = tradeXml6.Replace("&", "&amp;");
					if (tradeXml6.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml6 + "</Trade>";
					}
				}
				if (tradeXml7 != "")
				{
					tradeXml7 = tradeXml7.Replace("&", "&amp;");
					if (tradeXml7.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml7 + "</Trade>";
					}
				}
				if (tradeXml8 != "")
				{
					tradeXml8 = tradeXml8.Replace("&", "&amp;");
					if (tradeXml8.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + tradeXml8 + "</Trade>";
					}
				}
				// These row sets are fetched whatever the counts above showed, and the section
				// builders below use them as nested lists.
				DataTable realEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable investmentUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable besCertData = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable filmCertData = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable eiiCertData = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable eii3ACertData = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable tutionFeesData = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable childCredit = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable singlePersonCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				PT_BusinessLayer.clsPTaxMedicalInsuranceRelief clsPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable capitalGainsData = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable connectedPersons = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable otherOffShoreFundsData = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable offShoreFundsData = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable foreignLifePoliciesData = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				string rentalXml = "";
				// As in the other sections, this test accepts prevstatus 2 or 7 in its second
				// half.
				rentalXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxIrishRentalIncome.IrishRentalIncomeReturn12009(clsPTaxExemptIncome.rentaroomincomeself, clsPTaxExemptIncome.rentaroomincomespouse, clsPTaxExemptIncome.rentaroomself, clsPTaxExemptIncome.rentaroomspouse, BriteRel.TaxYear) : clsPTaxIrishRentalIncome.IrishRentalIncomeReturn2009(clsPTaxExemptIncome.rentaroomincomeself, clsPTaxExemptIncome.rentaroomself, BriteRel.TaxYear));
				rentalXml = rentalXml.Replace("&", "&amp;");
				// Rental is always written: it holds the escaped fragment when exactly one rental
				// row exists and is empty otherwise, although the fragment is built either way.
				// The joint variant gets rent-a-room figures for both spouses from the
				// exempt-income record; the other variant gets only the self figures.
				strXMLGenerate = ((irishRentalIncomeCount == 1) ? (strXMLGenerate + "<Rental>" + rentalXml + "</Rental>") : (strXMLGenerate + "<Rental></Rental>"));
				string investXml = "";
				// Both investment builders receive two zero amounts. Invest follows the same
				// exactly-one rule as Rental, using the Irish other-income count.
				investXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxIrishOtherIncome.IrishOtherInvestReturnNew12010(0.0, 0.0, BriteRel.TaxYear) : clsPTaxIrishOtherIncome.IrishOtherInvestReturnNew2010(0.0, 0.0, BriteRel.TaxYear));
				investXml = investXml.Replace("&", "&amp;");
				strXMLGenerate = ((irishOtherIncomeCount == 1) ? (strXMLGenerate + "<Invest>" + investXml + "</Invest>") : (strXMLGenerate + "<Invest></Invest>"));
				string payeXml = "";
				DataTable foreignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// Election and deferred-payment rows are fetched here as DataTables for both PAYE
				// builders.
				DataTable electionSections = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable deferredPayments = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// Joint PAYE output: the PAYE/BIK/pension fragment, then directorships, then a
				// ConvertibleSecurities element assembled attribute by attribute, then the
				// lump-sum pension fragment.
				if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					payeXml = clsPTaxPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, foreignEarningDeduction, electionSections, deferredPayments);
					payeXml += clsPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
					// Each amount is written only when greater than zero, using the default
					// double-to-string format. With amtchargedself at 1500 and the other three
					// amounts at 0, the element becomes <ConvertibleSecurities
					// amtchargedself="1500"/>. With all four at 0 it has no attributes.
					payeXml = ((!(clsPTaxPayeBikPensions.amtchargedself > 0.0)) ? (payeXml + " <ConvertibleSecurities ") : (payeXml + " <ConvertibleSecurities amtchargedself=\"" + clsPTaxPayeBikPensions.amtchargedself + "\""));
					if (clsPTaxPayeBikPensions.amtchargedspouse > 0.0)
					{
						payeXml = payeXml + " amtchargedspouse=\"" + clsPTaxPayeBikPensions.amtchargedspouse + "\"";
					}
					if (clsPTaxPayeBikPensions.amttaxedself > 0.0)
					{
						payeXml = payeXml + " amttaxedself=\"" + clsPTaxPayeBikPensions.amttaxedself + "\"";
					}
					payeXml = ((!(clsPTaxPayeBikPensions.amttaxedspouse > 0.0)) ? (payeXml + "/>") : (payeXml + " amttaxedspouse=\"" + clsPTaxPayeBikPensions.amttaxedspouse + "\"/>"));
					payeXml += clsPTaxPayeBikPensions.LumpSumRelevantPension(BriteRel.TaxYear);
				}
				else
				{
					// Self-only PAYE output follows the same order, but calls the names ending in
					// 1 and writes only the self attributes of ConvertibleSecurities.
					payeXml = clsPTaxPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, foreignEarningDeduction, electionSections, deferredPayments);
					payeXml += clsPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
					payeXml = ((!(clsPTaxPayeBikPensions.amtchargedself > 0.0)) ? (payeXml + " <ConvertibleSecurities ") : (payeXml + " <ConvertibleSecurities amtchargedself=\"" + clsPTaxPayeBikPensions.amtchargedself + "\""));
					payeXml = ((!(clsPTaxPayeBikPensions.amttaxedself > 0.0)) ? (payeXml + "/>") : (payeXml + " amttaxedself=\"" + clsPTaxPayeBikPensions.amttaxedself + "\"/>"));
					payeXml += clsPTaxPayeBikPensions.LumpSumRelevantPension1(BriteRel.TaxYear);
				}
				payeXml = payeXml.Replace("&", "&amp;");
				// Paye carries content when the PAYE count is exactly 1 or the deferred-payment or
				// election count is at least 1; otherwise an empty Paye element is written.
				strXMLGenerate = ((payeBikPensionsCount == 1 || deferredPaymentCount >= 1 || electionSectionCount >= 1) ? (strXMLGenerate + "<Paye>" + payeXml + "</Paye>") : (strXMLGenerate + "<Paye></Paye>"));
				string otherIrishXml = "";
				// OtherIrish receives the investment-undertaking and real-estate-fund rows. Unlike
				// Rental and Invest, it is left out entirely rather than written empty when the
				// other-income count is not exactly 1.
				otherIrishXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, investmentUndertakings, realEstateFunds) : clsPTaxIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, investmentUndertakings, realEstateFunds));
				otherIrishXml = otherIrishXml.Replace("&", "&amp;");
				if (irishOtherIncomeCount == 1)
				{
					strXMLGenerate = strXMLGenerate + "<OtherIrish>" + otherIrishXml + "</OtherIrish>";
				}
				// OtherCodes is always written empty.
				strXMLGenerate += "<OtherCodes></OtherCodes>";
				string foreignXml = "";
				// Joint foreign output joins the foreign income, accounts, life policies, offshore
				// funds and other offshore funds fragments. It then builds one AdditionalDTR
				// element whose attributes appear only when they have values.
				if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					foreignXml = clsPTaxForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
					foreignXml += clsPTaxForeignAccounts.ForeignAccountsReturn1(foreignAccountsData, BriteRel.TaxYear);
					foreignXml += clsPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, foreignLifePoliciesData);
					foreignXml += clsPTaxOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, offShoreFundsData);
					foreignXml += clsPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1(otherOffShoreFundsData, BriteRel.TaxYear);
					// The self amount is written if it is over zero, then the spouse amount the
					// same way. With additionaldtrself at 200 and the spouse amount at 0, this
					// part reads <AdditionalDTR additionaldtrself="200".
					foreignXml = ((!(clsPTaxForeignIncome.additionaldtrself > 0.0)) ? (foreignXml + " <AdditionalDTR ") : (foreignXml + " <AdditionalDTR additionaldtrself=\"" + clsPTaxForeignIncome.additionaldtrself + "\""));
					foreignXml = ((!(clsPTaxForeignIncome.additionaldtrspouse > 0.0)) ? (foreignXml + "") : (foreignXml + " additionaldtrspouse=\"" + clsPTaxForeignIncome.additionaldtrspouse + "\""));
					// The detail text is trimmed and passed through RelateFunctions.ChangeText
					// before use; an empty result adds no attribute. Whichever spouse branch runs
					// closes the element, so it always ends up self-closing.
					string dtrSourceSelf = clsPTaxForeignIncome.detailsourcedtrself.Trim();
					if (dtrSourceSelf == null)
					{
						dtrSourceSelf = "";
					}
					dtrSourceSelf = RelateFunctions.ChangeText(dtrSourceSelf.Trim());
					if (dtrSourceSelf != "")
					{
						foreignXml = foreignXml + " detailsourcedtrself=\"" + dtrSourceSelf + "\"";
					}
					string dtrSourceSpouse = clsPTaxForeignIncome.detailsourcedtrspouse.Trim();
					if (dtrSourceSpouse == null)
					{
						dtrSourceSpouse = "";
					}
					dtrSourceSpouse = RelateFunctions.ChangeText(dtrSourceSpouse.Trim());
					if (dtrSourceSpouse != "")
					{
						foreignXml = foreignXml + " detailsourcedtrspouse=\"" + dtrSourceSpouse + "\"/>";
					}
					else
					{
						foreignXml += "/>";
					}
				}
				else
				{
					// Self-only foreign output calls the unsuffixed builders and closes
					// AdditionalDTR after the optional self detail attribute.
					foreignXml = clsPTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
					foreignXml += clsPTaxForeignAccounts.ForeignAccountsReturn(foreignAccountsData, BriteRel.TaxYear);
					foreignXml += clsPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, foreignLifePoliciesData);
					foreignXml += clsPTaxOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, offShoreFundsData);
					foreignXml += clsPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn(otherOffShoreFundsData, BriteRel.TaxYear);
					foreignXml = ((!(clsPTaxForeignIncome.additionaldtrself > 0.0)) ? (foreignXml + " <AdditionalDTR ") : (foreignXml + " <AdditionalDTR additionaldtrself=\"" + clsPTaxForeignIncome.additionaldtrself + "\""));
					string dtrSourceSelf = clsPTaxForeignIncome.detailsourcedtrself.Trim();
					if (dtrSourceSelf == null)
					{
						dtrSourceSelf = "";
					}
					dtrSourceSelf = RelateFunctions.ChangeText(dtrSourceSelf.Trim());
					if (dtrSourceSelf != "")
					{
						foreignXml = foreignXml + " detailsourcedtrself=\"" + dtrSourceSelf + "\"/>";
					}
					else
					{
						foreignXml += "/>";
					}
				}
				foreignXml = foreignXml.Replace("&", "&amp;");
				// UkForeign carries content when foreign income has exactly one row or any of the
				// other four foreign counts is at least one; otherwise it is written empty.
				if (foreignIncomeCount == 1 || foreignAccountsCount >= 1 || foreignLifePoliciesCount >= 1 || offShoreFundsCount >= 1 || otherOffShoreFundsCount >= 1)
				{
					strXMLGenerate = strXMLGenerate + "<UkForeign>" + foreignXml + "</UkForeign>";
				}
				else
				{
					strXMLGenerate += "<UkForeign></UkForeign>";
				}
				string exemptXml = "";
				// Exempt follows the same exactly-one rule and is written empty otherwise.
				exemptXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear) : clsPTaxExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear));
				exemptXml = exemptXml.Replace("&", "&amp;");
				if (exemptIncomeCount == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Exempt>" + exemptXml + "</Exempt>";
				}
				else
				{
					strXMLGenerate += "<Exempt></Exempt>";
				}
				string allowancesXml = "";
				// A PAYE flag becomes "true" only for "Yes" or "yes". Any other text, including
				// "YES" or a blank, gives "false".
				string payeSelf = clsPTaxPersonalTaxCredits.payeself;
				if (payeSelf == "Yes" || payeSelf == "yes")
				{
					payeSelf = "true";
				}
				else
				{
					payeSelf = "false";
				}
				string payeSpouse = clsPTaxPersonalTaxCredits.payespouse;
				// The medical amounts for self and spouse are read from the tax-credits record.
				// The self-only allowance builder below is not given the spouse figures.
				double amtmedagetaxself = clsPTaxPersonalTaxCredits.amtmedagetaxself;
				double amtmedagetaxspouse = clsPTaxPersonalTaxCredits.amtmedagetaxspouse;
				double amtmedcontribself = clsPTaxPersonalTaxCredits.amtmedcontribself;
				double amtmedcontribspouse = clsPTaxPersonalTaxCredits.amtmedcontribspouse;
				double amtmedinsuranceself = clsPTaxPersonalTaxCredits.amtmedinsuranceself;
				double amtmedinsurancespouse = clsPTaxPersonalTaxCredits.amtmedinsurancespouse;
				if (payeSpouse == "Yes" || payeSpouse == "yes")
				{
					payeSpouse = "true";
				}
				else
				{
					payeSpouse = "false";
				}
				if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Besides the flags and amounts, both allowance builders receive the client,
					// year id and connection string, the single-person credit rows and the medical
					// insurance relief object.
					allowancesXml = clsPTaxChargesDeduction.AllowancesReturn1(payeSelf, payeSpouse, amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, singlePersonCredit, clsPTaxMedicalInsuranceRelief);
				}
				else
				{
					allowancesXml = clsPTaxChargesDeduction.AllowancesReturn(payeSelf, payeSpouse, amtmedagetaxself, amtmedcontribself, amtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, singlePersonCredit, clsPTaxMedicalInsuranceRelief);
				}
				// Interest, relief-at-source interest and rental tax-withheld figures are
				// converted with Convert.ToInt32. Together with the tenant PPSN text, they go to
				// whichever tax-credit builder runs.
				int interestPaidSelf = Convert.ToInt32(clsPTaxChargesDeduction.intpaidself);
				int interestPaidSpouse = Convert.ToInt32(clsPTaxChargesDeduction.intpaidspouse);
				int lipInterestPaidSelf = Convert.ToInt32(clsPTaxChargesDeduction.LIPintpaidself);
				int lipInterestPaidSpouse = Convert.ToInt32(clsPTaxChargesDeduction.LIPintpaidspouse);
				int taxWithheldSelf = Convert.ToInt32(clsPTaxIrishRentalIncome.amttaxwithheldself);
				int taxWithheldSpouse = Convert.ToInt32(clsPTaxIrishRentalIncome.amttaxwithheldspouse);
				string tenantPpsnSelf = clsPTaxIrishRentalIncome.tenantppsnself.ToString();
				string tenantPpsnSpouse = clsPTaxIrishRentalIncome.tenantppsnspouse.ToString();
				if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// The tax-credit fragment is appended to the allowances only when exactly one
					// tax-credit row exists. Joint cases use the Both builder and others the Self
					// builder, with the same arguments, including four zero amounts.
					if (personalTaxCreditsCount == 1)
					{
						allowancesXml += clsPTaxPersonalTaxCredits.PersonalTaxCreditReturnBoth(interestPaidSelf, interestPaidSpouse, lipInterestPaidSelf, lipInterestPaidSpouse, taxWithheldSelf, taxWithheldSpouse, tenantPpsnSelf, tenantPpsnSpouse, 0.0, 0.0, 0.0, 0.0, BriteRel.TaxYear, besCertData, filmCertData, eiiCertData, eii3ACertData, tutionFeesData, childCredit);
					}
				}
				else if (personalTaxCreditsCount == 1)
				{
					allowancesXml += clsPTaxPersonalTaxCredits.PersonalTaxCreditReturnSelf(interestPaidSelf, interestPaidSpouse, lipInterestPaidSelf, lipInterestPaidSpouse, taxWithheldSelf, taxWithheldSpouse, tenantPpsnSelf, tenantPpsnSpouse, 0.0, 0.0, 0.0, 0.0, BriteRel.TaxYear, besCertData, filmCertData, eiiCertData, eii3ACertData, tutionFeesData, childCredit);
				}
				allowancesXml = allowancesXml.Replace("&", "&amp;");
				// Allowances carries content when charges/deduction or tax-credit rows qualify.
				// Otherwise it is written empty, even if the allowance builder produced text.
				if (chargesDeductionCount == 1 || personalTaxCreditsCount == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Allowances>" + allowancesXml + "</Allowances>";
				}
				else
				{
					strXMLGenerate += "<Allowances></Allowances>";
				}
				string propertyIncentivesXml = "";
				propertyIncentivesXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear) : clsPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear));
				propertyIncentivesXml = propertyIncentivesXml.Replace("&", "&amp;");
				if (propertyIncentiveCount == 1)
				{
					strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + propertyIncentivesXml + "</PropertyIncentives>";
				}
				else
				{
					strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
				}
				string capitalGainsXml = "";
				// The capital gains builders run only when at least one row exists, receiving all
				// capital gains rows and the connected-person rows. Otherwise the fragment stays
				// empty and an empty element is written below.
				if (capitalGainsCount >= 1)
				{
					capitalGainsXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, capitalGainsData, connectedPersons) : clsPTaxCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, capitalGainsData, connectedPersons));
					capitalGainsXml = capitalGainsXml.Replace("&", "&amp;");
				}
				if (capitalGainsXml.Trim().Length > 0)
				{
					strXMLGenerate = strXMLGenerate + "<CapitalGains>" + capitalGainsXml + "</CapitalGains>";
				}
				else
				{
					strXMLGenerate += "<CapitalGains></CapitalGains>";
				}
				string highIncomeXml = "";
				// Unlike the other sections, the joint case calls RestrictionofReliefsReturn and
				// the self-only case calls RestrictionofReliefsReturn1. Both receive the
				// high-earner value from personal info.
				highIncomeXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxRestrictionofReliefs.RestrictionofReliefsReturn(highEarner, BriteRel.TaxYear) : clsPTaxRestrictionofReliefs.RestrictionofReliefsReturn1(highEarner, BriteRel.TaxYear));
				highIncomeXml = highIncomeXml.Replace("&", "&amp;");
				if (restrictionOfReliefsCount == 1)
				{
					strXMLGenerate = strXMLGenerate + "<HighIncome>" + highIncomeXml + "</HighIncome>";
				}
				else
				{
					strXMLGenerate += "<HighIncome></HighIncome>";
				}
				string chargesDeductionsXml = "";
				chargesDeductionsXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear) : clsPTaxChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear));
				chargesDeductionsXml = chargesDeductionsXml.Replace("&", "&amp;");
				// ChargesDeductions carries content only when exactly one charges row exists.
				if (chargesDeductionCount == 1)
				{
					strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + chargesDeductionsXml + "</ChargesDeductions>";
				}
				else
				{
					strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
				}
				clsPTaxSelfAssessment.InitDatabaseField();
				// Self-assessment is fetched with no row check. The marital status from
				// RelateFunctions.MaritalStatus is passed to its builder.
				clsPTaxSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				int taxpayerstatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
				string selfAssessmentXml = "";
				// Both "Calculate" and "Form11" select the boolCalculate overload; any other
				// strFrom uses the plain one.
				selfAssessmentXml = ((!(strFrom == "Calculate") && !(strFrom == "Form11")) ? clsPTaxSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, taxpayerstatus) : clsPTaxSelfAssessment.SelfAssessmentReturn(boolCalculate: true, BriteRel.TaxYear, taxpayerstatus));
				selfAssessmentXml = selfAssessmentXml.Replace("&", "&amp;");
				// selfAssessmentXml must stay exactly the text appended here, because the
				// resubmission below finds and replaces it inside strXMLGenerate. A blank fragment
				// would make that Replace throw, since String.Replace rejects an empty search
				// string.
				strXMLGenerate += selfAssessmentXml;
				// The CGT self-assessment is added only when its table has rows. It is appended as
				// its builder returned it, with no wrapper element.
				if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
				{
					clsPTaxSelfAssessmentCGT.InitDatabaseField();
					clsPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
					string cgtSelfAssessmentXml = clsPTaxSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
					cgtSelfAssessmentXml = cgtSelfAssessmentXml.Replace("&", "&amp;");
					strXMLGenerate += cgtSelfAssessmentXml;
				}
				string capitalAcquisitionsXml = "";
				// CapitalAcquisitions is always appended. The joint case builds a self-closing
				// element with one attribute per spouse answering YES, which is
				// <CapitalAcquisitions /> when neither does; the self-only case writes at most the
				// self attribute.
				if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					capitalAcquisitionsXml = ((!(clsPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")) ? (capitalAcquisitionsXml + " <CapitalAcquisitions ") : (capitalAcquisitionsXml + " <CapitalAcquisitions giftinheritanceself=\"true\""));
					capitalAcquisitionsXml = ((!(clsPTaxCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")) ? (capitalAcquisitionsXml + "/>") : (capitalAcquisitionsXml + " giftinheritancespouse=\"true\"/>"));
				}
				else
				{
					capitalAcquisitionsXml = ((!(clsPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")) ? (capitalAcquisitionsXml + " <CapitalAcquisitions/> ") : (capitalAcquisitionsXml + " <CapitalAcquisitions giftinheritanceself=\"true\"/>"));
				}
				if (capitalAcquisitionsXml.Trim().Length > 0)
				{
					strXMLGenerate += capitalAcquisitionsXml;
				}
				string chargeableAssetsXml = "";
				// Chargeable assets is appended as returned, with no & escaping and no wrapper,
				// and only when non-blank.
				chargeableAssetsXml = (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfo.prevstatus == 2 || clsPTaxPersonalInfo.prevstatus == 7) && clsPTaxPersonalInfo.previousassessment == 1 && clsPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")) ? clsPTaxChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear) : clsPTaxChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear));
				if (chargeableAssetsXml.Trim().Length > 0)
				{
					strXMLGenerate += chargeableAssetsXml;
				}
				// These closing tags total 36 characters (16 for the Body tag plus 20 for the
				// Envelope tag), which is exactly what the Submit branch strips from the end.
				strXMLGenerate += "</Form11>";
				strXMLGenerate += "</SOAP-ENV:Body>";
				strXMLGenerate += "</SOAP-ENV:Envelope>";
				// File export: a Submit call with BriteRel.UseWebService false writes the Form11
				// content to an .f11 file and returns without contacting the service. It uses
				// BriteRel.F11path when set and otherwise asks for a folder.
				if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
				{
					string f11FilePath = "";
					FileStream fileStream;
					StreamWriter streamWriter;
					string f11Content;
					if (BriteRel.F11path.Trim() != "")
					{
						// The file name joins the cleaned client name, the self PPSN and the tax
						// year with underscores, giving the form name_PPSN_2013.f11 inside the
						// configured folder.
						f11FilePath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + clsPTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
						try
						{
							// An existing file has its attributes reset to Normal so that a
							// read-only copy can be deleted. Any failure there is ignored;
							// FileMode.Create below overwrites the file anyway, and its own errors
							// reach the outer catch.
							FileInfo existingFile = new FileInfo(f11FilePath);
							if (existingFile.Exists)
							{
								existingFile.Attributes = FileAttributes.Normal;
								existingFile.Delete();
								existingFile = null;
							}
						}
						catch
						{
						}
						fileStream = System.IO.File.Open(f11FilePath, FileMode.Create, FileAccess.Write);
						streamWriter = new StreamWriter(fileStream);
						f11Content = strXMLGenerate;
						// 38 is the length of the XML declaration, and 277 is the combined length
						// of the Envelope, Header and Body opening literals. This keeps the
						// declaration and removes the SOAP wrapper, and the next line drops the
						// 36-character closing tags. Any edit to those literals needs these counts
						// changed to match.
						f11Content = f11Content.Remove(38, 277);
						f11Content = f11Content.Remove(f11Content.Length - 36, 36);
						// A StreamWriter over a stream writes UTF-8 without a byte-order mark, and
						// WriteLine adds a trailing newline.
						streamWriter.WriteLine(f11Content);
						streamWriter.Close();
						fileStream.Close();
						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							Cursor.Current = Cursors.Default;
						}
						// Once the path is shown, the sign-in page opens in the default browser,
						// but only when BriteRel.OpenRosWebPage is set.
						RelateMessage.MsgInformation("Form11 is saved to " + f11FilePath);
						if (BriteRel.OpenRosWebPage)
						{
							Process.Start("https://www.ros.ie/login.jsp");
						}
						return true;
					}
					// With no configured folder, the progress form is hidden so it does not cover
					// the folder dialog; cancelling closes it and returns false. The write that
					// follows repeats the configured-folder steps for the chosen path.
					pMsgfrm.Hide();
					FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
					folderBrowserDialog.Description = "Path for F11 File";
					if (folderBrowserDialog.ShowDialog(this) != DialogResult.OK)
					{
						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							Cursor.Current = Cursors.Default;
						}
						return false;
					}
					f11FilePath = folderBrowserDialog.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + clsPTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
					try
					{
						FileInfo existingFile = new FileInfo(f11FilePath);
						if (existingFile.Exists)
						{
							existingFile.Attributes = FileAttributes.Normal;
							existingFile.Delete();
							existingFile = null;
						}
					}
					catch
					{
					}
					fileStream = System.IO.File.Open(f11FilePath, FileMode.Create, FileAccess.Write);
					streamWriter = new StreamWriter(fileStream);
					f11Content = strXMLGenerate;
					f11Content = f11Content.Remove(38, 277);
					f11Content = f11Content.Remove(f11Content.Length - 36, 36);
					streamWriter.WriteLine(f11Content);
					streamWriter.Close();
					fileStream.Close();
					if (pMsgfrm != null)
					{
						pMsgfrm.Close();
						pMsgfrm.Dispose();
						pMsgfrm = null;
						Cursor.Current = Cursors.Default;
					}
					RelateMessage.MsgInformation("Form11 is saved to " + f11FilePath);
					if (BriteRel.OpenRosWebPage)
					{
						Process.Start("https://www.ros.ie/login.jsp");
					}
					return true;
				}
				// Every other call first saves the outgoing envelope to an _OUT.xml file named
				// from the cleaned client code and strAccountingYear, overwriting any earlier one.
				FileStream outStream = System.IO.File.Open(tempAppDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
				StreamWriter outWriter = new StreamWriter(outStream);
				outWriter.WriteLine(strXMLGenerate);
				outWriter.Close();
				outStream.Close();
				try
				{
					StringBuilder requestBody = new StringBuilder();
					requestBody.Append(strXMLGenerate);
					// ContentLength is the UTF-8 byte count, not the character count: a client
					// name containing é adds two bytes for that one character.
					byte[] requestBytes = Encoding.UTF8.GetBytes(requestBody.ToString());
					httpWebRequest.ContentLength = requestBytes.Length;
					using (Stream requestStream = httpWebRequest.GetRequestStream())
					{
						requestStream.Write(requestBytes, 0, requestBytes.Length);
					}
					// A failure while waiting for or reading the response is reported with its
					// message and returns false. This includes an HTTP error status, which
					// HttpWebRequest raises as a WebException.
					try
					{
						using HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;
						StreamReader responseReader = new StreamReader(httpWebResponse.GetResponseStream());
						responseXml = responseReader.ReadToEnd();
						responseReader.Close();
					}
					catch (Exception responseError)
					{
						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							Cursor.Current = Cursors.Default;
						}
						RelateMessage.MsgError("Calculation failed ....\n\n" + responseError.Message);
						return false;
					}
				}
				catch (Exception sendError)
				{
					// Failures before any response, such as connecting or writing the body, show
					// the full exception text and then a general calculation-error message.
					MessageBox.Show(sendError.ToString());
					if (pMsgfrm != null)
					{
						pMsgfrm.Close();
						pMsgfrm.Dispose();
						pMsgfrm = null;
						Cursor.Current = Cursors.Default;
					}
					RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
					return false;
				}
				// The raw reply is kept in a _RESULT.xml file beside the _OUT.xml one.
				FileStream resultStream = System.IO.File.Open(tempAppDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
				StreamWriter resultWriter = new StreamWriter(resultStream);
				resultWriter.WriteLine(responseXml);
				resultWriter.Close();
				resultStream.Close();
				// boolInternal is set only after a reply has been received and saved. The progress
				// form is closed before any result handling.
				boolInternal = true;
				if (pMsgfrm != null)
				{
					pMsgfrm.Close();
					pMsgfrm.Dispose();
					pMsgfrm = null;
					Cursor.Current = Cursors.Default;
				}
				// A reply containing "Error message" or "Fault" takes the error path. If it also
				// reports passing all validation rules and includes SelfAssessmentIT, the request
				// is resubmitted instead.
				if (responseXml.IndexOf("Error message") >= 0 || responseXml.IndexOf("Fault") >= 0)
				{
					if (responseXml.IndexOf("This return passes all validation rules") >= 0 && responseXml.IndexOf("SelfAssessmentIT") >= 0)
					{
						string passedResponse = responseXml;
						// Takes the reply from the SelfAssessmentIT element to the end, then
						// removes the tail that starts at the first prefixed Error element,
						// leaving the service's self-assessment block. If either prefixed tag is
						// missing, IndexOf returns -1 and Substring throws into the outer catch.
						string selfAssessmentResult = passedResponse.Substring(passedResponse.IndexOf("<ns2:SelfAssessmentIT"));
						string errorSection = passedResponse.Substring(passedResponse.IndexOf("<ns1:Error message"));
						selfAssessmentResult = selfAssessmentResult.Replace(errorSection, "");
						// Dropping the ns2 prefix and its namespace declaration lets the block sit
						// in the request's default Form11 namespace, where it replaces the
						// fragment this method built.
						selfAssessmentResult = selfAssessmentResult.Replace("ns2:", "");
						selfAssessmentResult = selfAssessmentResult.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v14/\"", "");
						strXMLGenerate = strXMLGenerate.Replace(selfAssessmentXml, selfAssessmentResult);
						StringBuilder requestBody = new StringBuilder();
						requestBody.Append(strXMLGenerate);
						// An HttpWebRequest can carry only one request, so a new one is built with
						// the same settings.
						httpWebRequest = null;
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
						httpWebRequest = (WebRequest.Create(new Uri(calculateUrl)) as HttpWebRequest);
						httpWebRequest.Method = "POST";
						httpWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
						httpWebRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
						httpWebRequest.UseDefaultCredentials = true;
						httpWebRequest.Accept = "text/xml";
						byte[] requestBytes = Encoding.UTF8.GetBytes(requestBody.ToString());
						httpWebRequest.ContentLength = requestBytes.Length;
						// Errors while writing the second request body are not caught by the
						// response handler; they reach the outer catch.
						using (Stream requestStream = httpWebRequest.GetRequestStream())
						{
							requestStream.Write(requestBytes, 0, requestBytes.Length);
						}
						try
						{
							using HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;
							StreamReader responseReader = new StreamReader(httpWebResponse.GetResponseStream());
							responseXml = responseReader.ReadToEnd();
							responseReader.Close();
						}
						catch (Exception retryError)
						{
							if (pMsgfrm != null)
							{
								pMsgfrm.Close();
								pMsgfrm.Dispose();
								pMsgfrm = null;
								Cursor.Current = Cursors.Default;
							}
							RelateMessage.MsgError("Calculation failed ....\n\n" + retryError.Message);
							return false;
						}
						// The second reply replaces TempROSResult.xml and is handed to
						// processXmlFileToDatabase without repeating the error checks above. It is
						// not written to _RESULT.xml.
						FileInfo retryResultFile = new FileInfo(tempAppDirectory + "TempROSResult.xml");
						if (retryResultFile.Exists)
						{
							retryResultFile.Delete();
						}
						CreateXMLFile(tempAppDirectory + "TempROSResult.xml", responseXml);
						processXmlFileToDatabase(tempAppDirectory + "TempROSResult.xml");
						// Form11 callers get true here, with no report shown.
						if (strFrom == "Form11")
						{
							if (pMsgfrm != null)
							{
								pMsgfrm.Close();
								pMsgfrm.Dispose();
								pMsgfrm = null;
								Cursor.Current = Cursors.Default;
							}
							return true;
						}
						// ReportCalculationForm11 shows through boolRecordExist whether it found
						// data. Without data, the user sees No Data Found and false is returned.
						ReportCalculationForm11 retryReport = new ReportCalculationForm11(validate: false);
						if (!retryReport.boolRecordExist)
						{
							if (pMsgfrm != null)
							{
								pMsgfrm.Close();
								pMsgfrm.Dispose();
								pMsgfrm = null;
								Cursor.Current = Cursors.Default;
							}
							RelateMessage.MsgInformation("No Data Found");
							return false;
						}
						// The preview's print control is bound to the report's printing system;
						// the document is then created and shown maximised as a modal dialog.
						frmReportPreview retryPreview = new frmReportPreview(strSkinName)
						{
							printControl1 = 
							{
								PrintingSystem = retryReport.PrintingSystem
							}
						};
						retryReport.ShowPreviewMarginLines = false;
						retryReport.CreateDocument();
						retryPreview.printControl1.ShowPageMargins = false;
						retryPreview.WindowState = FormWindowState.Maximized;
						retryPreview.Refresh();
						retryPreview.ShowDialog();
						retryPreview.Dispose();
						// Only Calculate callers save the report, after the preview closes. The
						// report is disposed in every case.
						if (strFrom == "Calculate")
						{
							SaveReportToFile(retryReport, "Calculation");
						}
						retryReport.Dispose();
						return true;
					}
					// Any other error reply is rendered by ValidationError as a report preview,
					// after which boolGenerate is cleared and false is returned.
					ValidationError validationError = new ValidationError(responseXml);
					frmReportPreview errorPreview = new frmReportPreview(strSkinName)
					{
						printControl1 = 
						{
							PrintingSystem = validationError.PrintingSystem
						}
					};
					validationError.ShowPreviewMarginLines = false;
					validationError.CreateDocument();
					errorPreview.printControl1.ShowPageMargins = false;
					errorPreview.WindowState = FormWindowState.Maximized;
					errorPreview.Refresh();
					errorPreview.ShowDialog();
					errorPreview.Dispose();
					validationError.Dispose();
					boolGenerate = false;
					return false;
				}
				// Successful reply: it is written to TempROSResult.xml and processed into the
				// database, followed by the same Form11 early return, no-data check, preview and
				// optional save as the resubmission path.
				FileInfo resultFile = new FileInfo(tempAppDirectory + "TempROSResult.xml");
				if (resultFile.Exists)
				{
					resultFile.Delete();
				}
				CreateXMLFile(tempAppDirectory + "TempROSResult.xml", responseXml);
				processXmlFileToDatabase(tempAppDirectory + "TempROSResult.xml");
				if (strFrom == "Form11")
				{
					if (pMsgfrm != null)
					{
						pMsgfrm.Close();
						pMsgfrm.Dispose();
						pMsgfrm = null;
						Cursor.Current = Cursors.Default;
					}
					return true;
				}
				ReportCalculationForm11 calculationReport = new ReportCalculationForm11(validate: false);
				if (!calculationReport.boolRecordExist)
				{
					if (pMsgfrm != null)
					{
						pMsgfrm.Close();
						pMsgfrm.Dispose();
						pMsgfrm = null;
						Cursor.Current = Cursors.Default;
					}
					RelateMessage.MsgInformation("No Data Found");
					return false;
				}
				frmReportPreview calculationPreview = new frmReportPreview(strSkinName)
				{
					printControl1 = 
					{
						PrintingSystem = calculationReport.PrintingSystem
					}
				};
				calculationReport.ShowPreviewMarginLines = false;
				calculationReport.CreateDocument();
				calculationPreview.printControl1.ShowPageMargins = false;
				calculationPreview.WindowState = FormWindowState.Maximized;
				calculationPreview.Refresh();
				calculationPreview.ShowDialog();
				calculationPreview.Dispose();
				if (strFrom == "Calculate")
				{
					SaveReportToFile(calculationReport, "Calculation");
				}
				calculationReport.Dispose();
				return true;
			}
			catch (Exception calculationError)
			{
				// Catches everything else raised inside the try, including file-write failures and
				// the Substring errors above. The progress form is closed after the message box.
				RelateMessage.MsgError("Calculation failed ....\n\n" + calculationError.Message);
				if (pMsgfrm != null)
				{
					pMsgfrm.Close();
					pMsgfrm.Dispose();
					pMsgfrm = null;
					Cursor.Current = Cursors.Default;
				}
				return false;
			}
		}
	}
}
