/*
 * Builds a Form11 personal tax return for the current client and tax year as a SOAP envelope. It
 * then either saves the return to an .f11 file or posts it to the calculation service and shows
 * the result. The method first loads each section's record or table and keeps a row count per
 * table; those counts later decide which XML sections are filled and which are written empty. Each
 * section's text comes from a business object, has its ampersands escaped, and is appended to the
 * form field strXMLGenerate in a fixed order. The service response is written to temporary files,
 * loaded into the database through processXmlFileToDatabase, and shown either as a calculation
 * report or as a validation error report. The progress form kept in pMsgfrm is shown before
 * loading starts and is closed by the cleanup blocks inside the main try block.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPTaxDetails : frm_Master
	{
		/// <summary>
		/// Runs the whole build, send and report sequence, with strFrom selecting the mode; the
		/// values compared below are "Calculate", "Form11" and "Submit". It returns true only when
		/// an .f11 file was saved, a result was stored in "Form11" mode, or a report was previewed.
		/// It returns false on an early validation stop, a cancelled folder choice, a service or
		/// network failure, a validation error response, or a report with no data.
		/// </summary>
		private bool XMLGENERATE2020(string strFrom)
		{
			// A set BriteRel.Validate flag stops the method before anything is loaded or shown, so
			// there is no progress form to clean up on this exit.
			if (BriteRel.Validate)
			{
				return false;
			}
			// IsValid runs before the progress form appears, so a failed check also returns
			// without any UI cleanup.
			if (!IsValid())
			{
				return false;
			}
			// The progress form is reused if a previous call left it assigned; the cleanup blocks
			// below dispose it and set pMsgfrm back to null, so the next call creates a fresh one.
			if (pMsgfrm == null)
			{
				pMsgfrm = new frm_ProgressMsg();
			}
			pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
			// Show followed by Refresh paints the label before the long synchronous work below
			// blocks the UI thread; without Refresh the form could appear blank.
			pMsgfrm.Show();
			pMsgfrm.Refresh();
			// text receives the raw service response and is overwritten if the request has to be
			// sent a second time.
			string text = "";
			// tempAppDirectory is joined to file names by plain concatenation, so the returned
			// path must already end with a separator for the files to land inside that directory.
			string tempAppDirectory = RelateFunctions.GetTempAppDirectory();
			// Each Form11 section has its own business object. Each is reset with
			// InitDatabaseField and replaced by a fetched record only when its table has the
			// required row count. Sections without data therefore keep the state InitDatabaseField
			// gave them when their builders run later.
			clsPTaxCapitalGains clsPTaxCapitalGains2 = new clsPTaxCapitalGains();
			clsPTaxChargeableAssets clsPTaxChargeableAssets2 = new clsPTaxChargeableAssets();
			clsPTaxChargesDeduction clsPTaxChargesDeduction2 = new clsPTaxChargesDeduction();

			clsPTaxDirectorships clsPTaxDirectorships2 = new clsPTaxDirectorships();
			clsPTaxExemptIncome clsPTaxExemptIncome2 = new clsPTaxExemptIncome();
			clsPTaxForeignAccounts clsPTaxForeignAccounts2 = new clsPTaxForeignAccounts();
			clsPTaxForeignIncome clsPTaxForeignIncome2 = new clsPTaxForeignIncome();
			clsPTaxForeignLifePolicies clsPTaxForeignLifePolicies2 = new clsPTaxForeignLifePolicies();
			clsPTaxIrishOtherIncome clsPTaxIrishOtherIncome2 = new clsPTaxIrishOtherIncome();
			clsPTaxIrishRentalIncome clsPTaxIrishRentalIncome2 = new clsPTaxIrishRentalIncome();
			clsPTaxOffShoreFunds clsPTaxOffShoreFunds2 = new clsPTaxOffShoreFunds();
			clsPTaxOtherOffShoreFunds clsPTaxOtherOffShoreFunds2 = new clsPTaxOtherOffShoreFunds();
			clsPTaxPayeBikPensions clsPTaxPayeBikPensions2 = new clsPTaxPayeBikPensions();
			clsPTaxPersonalTaxCredits clsPTaxPersonalTaxCredits2 = new clsPTaxPersonalTaxCredits();
			clsPTaxPropertyBasedIncentive clsPTaxPropertyBasedIncentive2 = new clsPTaxPropertyBasedIncentive();
			clsPTaxRestrictionofReliefs clsPTaxRestrictionofReliefs2 = new clsPTaxRestrictionofReliefs();
			clsPTaxRequestForShortNotice clsPTaxRequestForShortNotice2 = new clsPTaxRequestForShortNotice();
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
			// Eight separate self-employed objects hold trades numbered 1 to 8, and each one can
			// become at most one Trade element in the envelope.
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncome9 = new clsPTaxSelfEmployedIncome();
			clsPTaxDeferredPayment objDeferredPayment = new clsPTaxDeferredPayment();
			clsPTaxElectionSection objElectionSection = new clsPTaxElectionSection();
			clsPTaxCapitalAcquisitions objCapitalAcquisition = new clsPTaxCapitalAcquisitions();
			clsPTaxSelfAssessment objSelfAssessment = new clsPTaxSelfAssessment();
			clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
			clsPTaxPersonalInfo objPTaxPersonalInfo = new clsPTaxPersonalInfo();
			clsPTaxEmployment objEmployment = new clsPTaxEmployment();
			clsPTaxInvestmentUndertakings objInvestmentUndertakings = new clsPTaxInvestmentUndertakings();
			// IsDataExist returns a row count for the client and tax year pair. The num variables
			// keep these counts because the XML assembly further down tests them again to choose
			// between a filled and an empty section.
			clsPTaxCapitalGains2.InitDatabaseField();
			int num = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
			int num2 = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);
			// When no capital gains row exists, num is overwritten with the count from the capital
			// gains taxation table. The CapitalGains section is then still built if only taxation
			// rows exist, in that case from the initialised object plus the taxation table. num2
			// adds connected persons as a further trigger.
			if (num >= 1)
			{
				clsPTaxCapitalGains2 = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			else
			{
				num = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID, BriteRel.PTaxYearID);
			}
			clsPTaxChargeableAssets2.InitDatabaseField();
			int numChargeableAssets = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numChargeableAssets > 0)
			{
				clsPTaxChargeableAssets2 = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxChargesDeduction2.InitDatabaseField();
			int numChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Several tables are tested with == 1 rather than > 0. For these, a count of two or
			// more is treated like no data: the record is not fetched and its section is later
			// written empty.
			if (numChargesDeduction == 1)
			{
				clsPTaxChargesDeduction2 = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxDirectorships2.InitDatabaseField();
			if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				clsPTaxDirectorships2 = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxExemptIncome2.InitDatabaseField();
			int numExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numExemptIncome == 1)
			{
				clsPTaxExemptIncome2 = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxForeignAccounts2.InitDatabaseField();
			int num3 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Foreign accounts are passed on as a whole table. If the count is zero, this empty
			// DataTable is what the foreign accounts builder receives.
			DataTable dataTable = new DataTable();
			if (num3 >= 1)
			{
				dataTable = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}
			clsPTaxForeignIncome2.InitDatabaseField();
			int numForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numForeignIncome == 1)
			{
				clsPTaxForeignIncome2 = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}
			clsPTaxForeignLifePolicies2.InitDatabaseField();
			int numForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numForeignLifePolicies == 1)
			{
				clsPTaxForeignLifePolicies2 = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxIrishOtherIncome2.InitDatabaseField();
			int numIrishOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numIrishOtherIncome == 1)
			{
				clsPTaxIrishOtherIncome2 = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
			}
			clsPTaxIrishRentalIncome2.InitDatabaseField();
			int numIrishRentalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numIrishRentalIncome == 1)
			{
				clsPTaxIrishRentalIncome2 = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxOffShoreFunds2.InitDatabaseField();
			int numOffShoreFunds = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numOffShoreFunds == 1)
			{
				clsPTaxOffShoreFunds2 = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxOtherOffShoreFunds2.InitDatabaseField();
			// num4 is one of the counts that decides, further down, whether the UkForeign section
			// is filled.
			int num4 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (num4 == 1)
			{
				objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxPayeBikPensions2.InitDatabaseField();
			int numPayeBikPensions = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numPayeBikPensions == 1)
			{
				clsPTaxPayeBikPensions2 = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			objDeferredPayment.InitDatabaseField();
			// num5 and num6 are kept because either one alone is enough to fill the Paye section.
			// The deferred payment and election tables are fetched again later for the PAYE
			// builders.
			int num5 = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (num5 >= 1)
			{
				objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			objElectionSection.InitDatabaseField();
			int num6 = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (num6 >= 1)
			{
				objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxPersonalTaxCredits2.InitDatabaseField();
			int numPersonalTaxCredits = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numPersonalTaxCredits == 1)
			{
				clsPTaxPersonalTaxCredits2 = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxPropertyBasedIncentive2.InitDatabaseField();
			int numPropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numPropertyBasedIncentive == 1)
			{
				clsPTaxPropertyBasedIncentive2 = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			clsPTaxRestrictionofReliefs2.InitDatabaseField();
			int numRestrictionofReliefs = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numRestrictionofReliefs == 1)
			{
				clsPTaxRestrictionofReliefs2 = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			objCapitalAcquisition.InitDatabaseField();
			int numCapitalAcquisitions = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (numCapitalAcquisitions == 1)
			{
				objCapitalAcquisition = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// num7 is the number of employment rows. It gates the employment fragment and, only
			// when it equals 20 exactly, adds a second PAYE/BIK fragment.
			int num7 = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
			objInvestmentUndertakings.InitDatabaseField();
			// num8 and num9 count investment undertakings and real estate funds; either one alone
			// is enough to fill the OtherIrish section.
			int num8 = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
			int num9 = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			clsPTaxSelfEmployedIncome2.InitDatabaseField();
			clsPTaxSelfEmployedIncome3.InitDatabaseField();
			clsPTaxSelfEmployedIncome4.InitDatabaseField();
			clsPTaxSelfEmployedIncome5.InitDatabaseField();
			clsPTaxSelfEmployedIncome6.InitDatabaseField();
			clsPTaxSelfEmployedIncome7.InitDatabaseField();
			clsPTaxSelfEmployedIncome8.InitDatabaseField();
			clsPTaxSelfEmployedIncome9.InitDatabaseField();
			// All eight trades are fetched as soon as any self-employed row exists, whether or not
			// each trade number has its own row; the tradeno checks further down decide which ones
			// produce output.
			if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				clsPTaxSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
				clsPTaxSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
				clsPTaxSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
				clsPTaxSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
				clsPTaxSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
				clsPTaxSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
				clsPTaxSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
				clsPTaxSelfEmployedIncome9 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
			}

			clsPTaxRequestForShortNotice2.InitDatabaseField();
			int num10 = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
			// text2 stays empty unless exactly one personal info row exists, and it is what the
			// restriction of reliefs builder receives as its high earner value.
			string text2 = "";
			if (num10 == 1)
			{
				_ = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).ShortNotice == "Yes";
			}
			objPTaxPersonalInfo.InitDatabaseField();
			// Loading personal info also copies assessment, status and previous status into
			// BriteRel, and the shared condition tested for each section reads those values. If
			// the count is not exactly 1, BriteRel keeps whatever values it held before this call.
			if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				objPTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
				text2 = objPTaxPersonalInfo.highearner;
				BriteRel.ClientAssessment = objPTaxPersonalInfo.assessment;
				BriteRel.Clientstatus = objPTaxPersonalInfo.status;
				BriteRel.ClientPrevStatus = objPTaxPersonalInfo.prevstatus;
			}
			string text3 = "";
			string text4 = "";
			// The year is taken as the four characters starting at offset 9 of the trimmed year
			// label. A label shorter than 13 characters throws here, which is before the try block
			// below.
			string text5 = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
			text5 = text5.Trim().Substring(9, 4);
			// When the schema year is behind the tax year, the return period moves back one year.
			// For example, a label year "2021" becomes "2020", giving the period 01/01/2020 to
			// 31/12/2020. A non-numeric year falls back to "2020".
			if (BriteRel.SchemaYear < BriteRel.TaxYear)
			{
				try
				{
					text5 = Convert.ToString(Convert.ToInt32(text5) - 1);
				}
				catch
				{
					text5 = "2020";
				}
			}
			// Both dates use day/month/year order and span the whole calendar year of text5.
			text3 = "01/01/" + text5;
			text4 = "31/12/" + text5;
			try
			{
				// Turns the drive version text into the product attribute, for example "Version 5
				// Build 12" becomes "5.12". One of two product names is then prefixed, depending
				// on MELRILIXVersion.
				string text7 = RelateFunctions.DriveVersionInfo();
				text7 = text7.Replace("Version ", "");
				text7 = text7.Replace(" Build ", ".");
				text7 = ((!BriteRel.MELRILIXVersion) ? ("Relate PT " + text7) : ("MELRILIX PT " + text7));
				// A blank ROSServer setting falls back to the built-in service address, and
				// "/Form11/Calculate" is appended to both forms to make the endpoint.
				string stringFieldValue = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
				if (stringFieldValue.Trim() == "")
				{
					stringFieldValue = "https://www.ros.ie/service";
				}
				// This ServicePointManager setting is process-wide, so enabling TLS 1.0, 1.1 and
				// 1.2 here also applies to any request the process makes afterwards.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
				string text8 = stringFieldValue + "/Form11/Calculate";
				// The request is configured now but nothing is written to it until the whole
				// envelope exists; on the file-saving "Submit" path it is never sent at all.
				HttpWebRequest httpWebRequest = WebRequest.Create(new Uri(text8)) as HttpWebRequest;
				httpWebRequest.Method = "POST";
				httpWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
				httpWebRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
				// With UseDefaultCredentials, the current Windows user's credentials are offered
				// if the server or a proxy challenges for authentication.
				httpWebRequest.UseDefaultCredentials = true;
				httpWebRequest.Accept = "text/xml";
				// strXMLGenerate is a member of the form rather than a local, so the envelope
				// stays reachable after the call; this assignment resets it for each build. The
				// exact lengths of these fixed prefix strings matter for the cut made when saving
				// the .f11 file.
				strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
				strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
				strXMLGenerate += "<SOAP-ENV:Header>";
				strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
				strXMLGenerate += "</SOAP-ENV:Header>";
				strXMLGenerate += "<SOAP-ENV:Body>";
				// Only the Form11 opening element carries the period, currency, product and form
				// version. Its version 21 matches the v21 namespace, and the same namespace text
				// is stripped from the service response further down, so the two must change
				// together.
				strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v21/\"  periodstart=\"" + text3 + "\" periodend=\"" + text4 + "\" currency=\"E\"  product=\"" + text7 + "\" formversion=\"21\" language=\"E\">";
				string text9 = "";
				// Both branches fetch the same three tables; they differ only in that "Calculate"
				// calls the PersonalInfoReturn1 overload that takes boolcalculate.
				if (strFrom == "Calculate")
				{
					DataTable dtr_ResdCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
					DataTable dtr_MandDisclosure = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
					DataTable dtr_MandatoryDisclosure = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
					text9 = objPTaxPersonalInfo.PersonalInfoReturn1(boolcalculate: true, BriteRel.TaxYear, dtr_ResdCountry, dtr_MandDisclosure, dtr_MandatoryDisclosure);
				}
				else
				{
					DataTable dtr_ResdCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
					DataTable dtr_MandDisclosure = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
					DataTable dtr_MandatoryDisclosure = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
					text9 = objPTaxPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtr_ResdCountry, dtr_MandDisclosure, dtr_MandatoryDisclosure);
				}
				// Every generated fragment has its raw ampersands escaped before insertion,
				// because the request is plain concatenated XML. The builders must therefore
				// return text that does not already contain "&amp;", or it will be escaped twice.
				// Other special characters are not escaped here.
				text9 = text9.Replace("&", "&amp;");
				// A blank personal fragment leaves out the Personal element entirely, whereas most
				// later sections are written as empty elements.
				if (text9.Trim().Length > 0)
				{
					strXMLGenerate = strXMLGenerate + "<Personal>" + text9 + "</Personal>";
				}
				string text10 = "";
				string text11 = "";
				string text12 = "";
				string text13 = "";
				string text14 = "";
				string text15 = "";
				string text16 = "";
				string text17 = "";
				// Shared condition: either assessment 1 with status 2 or 7 and previous status 0,
				// or previous status 2 or 7 with previous assessment 1 and a "YES" spouse answer.
				// When it holds, the builder variants that also receive spouse values are called.
				// Most sections below repeat this test; a null wereassessspouse makes Trim throw,
				// and the outer handler then reports a failed calculation.
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// A trade is used only when its tradeno equals its slot; for example, the
					// object fetched for trade 3 must report tradeno 3. Otherwise its text stays
					// empty and no Trade element is written for it.
					if (clsPTaxSelfEmployedIncome2.tradeno == 1)
					{
						text10 = clsPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (clsPTaxSelfEmployedIncome3.tradeno == 2)
					{
						text11 = clsPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (clsPTaxSelfEmployedIncome4.tradeno == 3)
					{
						text12 = clsPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (clsPTaxSelfEmployedIncome5.tradeno == 4)
					{
						text13 = clsPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (clsPTaxSelfEmployedIncome6.tradeno == 5)
					{
						text14 = clsPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (clsPTaxSelfEmployedIncome7.tradeno == 6)
					{
						text15 = clsPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (clsPTaxSelfEmployedIncome8.tradeno == 7)
					{
						text16 = clsPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
					if (clsPTaxSelfEmployedIncome9.tradeno == 8)
					{
						text17 = clsPTaxSelfEmployedIncome9.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
				}
				else
				{
					if (clsPTaxSelfEmployedIncome2.tradeno == 1)
					{
						text10 = clsPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (clsPTaxSelfEmployedIncome3.tradeno == 2)
					{
						text11 = clsPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (clsPTaxSelfEmployedIncome4.tradeno == 3)
					{
						text12 = clsPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (clsPTaxSelfEmployedIncome5.tradeno == 4)
					{
						text13 = clsPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (clsPTaxSelfEmployedIncome6.tradeno == 5)
					{
						text14 = clsPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (clsPTaxSelfEmployedIncome7.tradeno == 6)
					{
						text15 = clsPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (clsPTaxSelfEmployedIncome8.tradeno == 7)
					{
						text16 = clsPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
					if (clsPTaxSelfEmployedIncome9.tradeno == 8)
					{
						text17 = clsPTaxSelfEmployedIncome9.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
					}
				}
				// Trades are appended in slot order 1 to 8, each escaped and wrapped in its own
				// Trade element; a fragment made only of whitespace is dropped.
				if (text10 != "")
				{
					text10 = text10.Replace("&", "&amp;");
					if (text10.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text10 + "</Trade>";
					}
				}
				if (text11 != "")
				{
					text11 = text11.Replace("&", "&amp;");
					if (text11.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text11 + "</Trade>";
					}
				}
				if (text12 != "")
				{
					text12 = text12.Replace("&", "&amp;");
					if (text12.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text12 + "</Trade>";
					}
				}
				if (text13 != "")
				{
					text13 = text13.Replace("&", "&amp;");
					if (text13.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text13 + "</Trade>";
					}
				}
				if (text14 != "")
				{
					text14 = text14.Replace("&", "&amp;");
					if (text14.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text14 + "</Trade>";
					}
				}
				if (text15 != "")
				{
					text15 = text15.Replace("&", "&amp;");
					if (text15.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text15 + "</Trade>";
					}
				}
				if (text16 != "")
				{
					text16 = text16.Replace("&", "&amp;");
					if (text16.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text16 + "</Trade>";
					}
				}
				if (text17 != "")
				{
					text17 = text17.Replace("&", "&amp;");
					if (text17.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + text17 + "</Trade>";
					}
				}
				// These tables are fetched with no row count check, on every call, and handed to
				// the section builders below; the same tables feed both the self and the spouse
				// variants.
				DataTable dtr_ForeignDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_ElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_DeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable employments = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_REF = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable investmentUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable bESCert2008Record = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable bESCert2008All = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable eiiCert2011Record = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_EII3A = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_TutionFee = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable personalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable singlePersontaxCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				clsPTaxMedicalInsuranceRelief medicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable cgt_Taxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_ConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable otherOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable foreignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable certsyearbefore = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable sharesissuedincurrentyear = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable sCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable certsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_ForeignEmpTransBorder = objForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_RentalReliefSectionS = objRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable sharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtr_StaySpend = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable sharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				string text18 = "";
				// This rental test accepts a previous status of 2 or 7 in its second half, as
				// elsewhere. Changes to the shared condition need to be checked against each copy.
				text18 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxIrishRentalIncome2.IrishRentalIncomeReturn12009(clsPTaxExemptIncome2.rentaroomincomeself, clsPTaxExemptIncome2.rentaroomincomespouse, clsPTaxExemptIncome2.rentaroomself, clsPTaxExemptIncome2.rentaroomspouse, BriteRel.TaxYear, dtr_RentalReliefSectionS) : clsPTaxIrishRentalIncome2.IrishRentalIncomeReturn2009(clsPTaxExemptIncome2.rentaroomincomeself, clsPTaxExemptIncome2.rentaroomself, BriteRel.TaxYear, dtr_RentalReliefSectionS));
				// Unlike most sections, the rental text is built before the row count is checked,
				// so it is computed even when an empty Rental element is written.
				text18 = text18.Replace("&", "&amp;");
				// From 2017 the Rental element carries attributes: positive net rent totals for
				// self and spouse, and four true/false flags, each true only for a "YES" answer in
				// any letter case. A zero or negative total leaves its attribute out.
				if (BriteRel.TaxYear >= 2017)
				{
					if (numIrishRentalIncome == 1)
					{
						if (clsPTaxIrishRentalIncome2.nettotalrentself > 0.0)
						{
							// Double.ToString uses the current culture, so under a culture with a
							// comma decimal separator a total such as 1234.5 is written as
							// "1234,5".
							strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + clsPTaxIrishRentalIncome2.nettotalrentself.ToString() + "\"";
						}
						else
						{
							// When the self total is not positive, the element opens as "<Rental "
							// and the later attributes bring their own leading spaces, so the tag
							// still parses.
							strXMLGenerate += "<Rental ";
						}
						if (clsPTaxIrishRentalIncome2.nettotalrentspouse > 0.0)
						{
							strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + clsPTaxIrishRentalIncome2.nettotalrentspouse.ToString() + "\"";
						}
						if (clsPTaxIrishRentalIncome2.formcompbycollagent.Trim().ToUpper() == "YES")
						{
							strXMLGenerate += " formcompbycollagent=\"true\"";
						}
						else
						{
							strXMLGenerate += " formcompbycollagent=\"false\"";
						}
						if (clsPTaxIrishRentalIncome2.taxwithheldbytenant.Trim().ToUpper() == "YES")
						{
							strXMLGenerate += " taxwithheldbytenant=\"true\"";
						}
						else
						{
							strXMLGenerate += " taxwithheldbytenant=\"false\"";
						}
						if (clsPTaxIrishRentalIncome2.formcompbycollagentspouse.Trim().ToUpper() == "YES")
						{
							strXMLGenerate += " formcompbycollagentspouse=\"true\"";
						}
						else
						{
							strXMLGenerate += " formcompbycollagentspouse=\"false\"";
						}
						if (clsPTaxIrishRentalIncome2.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
						{
							strXMLGenerate += " taxwithheldbytenantspouse=\"true\"";
						}
						else
						{
							strXMLGenerate += " taxwithheldbytenantspouse=\"false\"";
						}
						// The rental fragment goes inside the element only when exactly one rental
						// row exists; otherwise an empty Rental element is written even though the
						// fragment was built.
						strXMLGenerate = strXMLGenerate + ">" + text18 + "</Rental>";
					}
					else
					{
						strXMLGenerate += "<Rental></Rental>";
					}
				}
				else if (numIrishRentalIncome == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Rental>" + text18 + "</Rental>";
				}
				else
				{
					strXMLGenerate += "<Rental></Rental>";
				}
				string text19 = "";
				// Both Invest variants receive zero for their first two amounts, so only the tax
				// year and the object's own fields shape this text.
				text19 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxIrishOtherIncome2.IrishOtherInvestReturnNew12010(0.0, 0.0, BriteRel.TaxYear) : clsPTaxIrishOtherIncome2.IrishOtherInvestReturnNew2010(0.0, 0.0, BriteRel.TaxYear));
				text19 = text19.Replace("&", "&amp;");
				if (numIrishOtherIncome == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Invest>" + text19 + "</Invest>";
				}
				else
				{
					strXMLGenerate += "<Invest></Invest>";
				}
				string text20 = "";
				if (num7 > 0)
				{
					// text20 joins the employment fragment with one or two PAYE/BIK fragments. The
					// second of these is added only when num7 is exactly 20, so with 19 or 21
					// employment rows it is skipped.
					text20 += objEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, employments);
				}
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					text20 += clsPTaxPayeBikPensions2.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtr_ForeignDeduction, dtr_ElectionSection, clsPTaxDirectorships2);
					if (num7 == 20)
					{
						text20 += clsPTaxPayeBikPensions2.NewPayeBikPension(BriteRel.TaxYear, dtr_ForeignDeduction, dtr_ElectionSection, dtr_DeferredPayment);
					}
				}
				else
				{
					text20 += clsPTaxPayeBikPensions2.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtr_ForeignDeduction, dtr_ElectionSection, clsPTaxDirectorships2);
					if (num7 == 20)
					{
						text20 += clsPTaxPayeBikPensions2.NewPayeBikPension1(BriteRel.TaxYear, dtr_ForeignDeduction, dtr_ElectionSection, dtr_DeferredPayment);
					}
				}
				text20 = text20.Replace("&", "&amp;");
				// The Paye element is filled if there are employments, a single PAYE/BIK record,
				// deferred payment rows or election rows. Otherwise it is written empty, even when
				// text20 holds text.
				if (num7 > 0 || numPayeBikPensions == 1 || num5 >= 1 || num6 >= 1)
				{
					strXMLGenerate = strXMLGenerate + "<Paye>" + text20 + "</Paye>";
				}
				else
				{
					strXMLGenerate += "<Paye></Paye>";
				}
				string text21 = "";
				// OtherIrish combines the Irish other income object with the investment
				// undertakings and real estate funds tables fetched above.
				text21 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxIrishOtherIncome2.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, investmentUndertakings, dtr_REF) : clsPTaxIrishOtherIncome2.IrishOtherIncomeReturnNew(BriteRel.TaxYear, investmentUndertakings, dtr_REF));
				text21 = text21.Replace("&", "&amp;");
				if (numIrishOtherIncome == 1 || num8 > 0 || num9 > 0)
				{
					strXMLGenerate = strXMLGenerate + "<OtherIrish>" + text21 + "</OtherIrish>";
				}
				else
				{
					strXMLGenerate += "<OtherIrish></OtherIrish>";
				}
				// OtherCodes is always written as an empty element.
				strXMLGenerate += "<OtherCodes></OtherCodes>";
				string text22 = "";
				// The foreign section joins five builder outputs and then appends an AdditionalDTR
				// element that is assembled here one attribute at a time.
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					text22 = clsPTaxForeignIncome2.ForeignIncomeReturn1(BriteRel.TaxYear, dtr_ForeignEmpTransBorder);
					text22 += clsPTaxForeignAccounts2.ForeignAccountsReturn1(dataTable, BriteRel.TaxYear);
					text22 += clsPTaxForeignLifePolicies2.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, foreignLifePolicies);
					text22 += clsPTaxOffShoreFunds2.OffShoreFundsReturn1(BriteRel.TaxYear, otherOffShoreFunds);
					text22 += clsPTaxOtherOffShoreFunds2.OtherOffShoreFundsReturn1(dtOtherOffShoreFunds, BriteRel.TaxYear);
					// A positive self amount opens AdditionalDTR with that attribute. Otherwise
					// the bare opening " <AdditionalDTR " is written so the attributes that follow
					// can still attach.
					if (clsPTaxForeignIncome2.additionaldtrself > 0.0)
					{
						text22 = text22 + " <AdditionalDTR additionaldtrself=\"" + clsPTaxForeignIncome2.additionaldtrself.ToString() + "\"";
					}
					else
					{
						text22 += " <AdditionalDTR ";
					}
					if (clsPTaxForeignIncome2.additionaldtrspouse > 0.0)
					{
						text22 = text22 + " additionaldtrspouse=\"" + clsPTaxForeignIncome2.additionaldtrspouse.ToString() + "\"";
					}
					// Before 2015 the element is closed by the detail source attributes, which
					// pass through RelateFunctions.ChangeText. From 2015 it is closed after the
					// srcOfIncome attributes instead. The two year tests are complementary, so
					// exactly one "/>" is added.
					if (BriteRel.TaxYear < 2015)
					{
						string text23 = clsPTaxForeignIncome2.detailsourcedtrself.Trim();
						if (text23 == null)
						{
							text23 = "";
						}
						text23 = RelateFunctions.ChangeText(text23.Trim());
						if (text23 != "")
						{
							text22 = text22 + " detailsourcedtrself=\"" + text23 + "\"";
						}
						string text24 = clsPTaxForeignIncome2.detailsourcedtrspouse.Trim();
						if (text24 == null)
						{
							text24 = "";
						}
						text24 = RelateFunctions.ChangeText(text24.Trim());
						if (text24 != "")
						{
							text22 = text22 + " detailsourcedtrspouse=\"" + text24 + "\"/>";
						}
						else
						{
							text22 += "/>";
						}
					}
					if (BriteRel.TaxYear > 2014)
					{
						if (clsPTaxForeignIncome2.srcOfIncomeFrgnTax > 0)
						{
							text22 = text22 + " srcOfIncomeFrgnTax=\"" + clsPTaxForeignIncome2.srcOfIncomeFrgnTax + "\"";
						}
						if (clsPTaxForeignIncome2.srcOfIncomeFrgnTaxSpouse > 0)
						{
							text22 = text22 + " srcOfIncomeFrgnTaxSpouse=\"" + clsPTaxForeignIncome2.srcOfIncomeFrgnTaxSpouse + "\"";
						}
						// A null srcOfIncomeOther makes Trim throw, and the empty catch then skips
						// both remaining attributes, including the spouse one. A non-null spouse
						// value is written even when blank.
						try
						{
							if (clsPTaxForeignIncome2.srcOfIncomeOther.Trim().Length > 0)
							{
								text22 = text22 + " srcOfIncomeOther=\"" + clsPTaxForeignIncome2.srcOfIncomeOther.Trim() + "\"";
							}
							text22 = text22 + " srcOfIncomeOtherSpouse=\"" + clsPTaxForeignIncome2.srcOfIncomeOtherSpouse.Trim() + "\"";
						}
						catch
						{
						}
					}
					if (BriteRel.TaxYear > 2014)
					{
						text22 += "/>";
					}
				}
				else
				{
					// The self-only path writes no spouse attributes; from 2015 it adds only
					// srcOfIncomeFrgnTax and srcOfIncomeOther.
					text22 = clsPTaxForeignIncome2.ForeignIncomeReturn(BriteRel.TaxYear, dtr_ForeignEmpTransBorder);
					text22 += clsPTaxForeignAccounts2.ForeignAccountsReturn(dataTable, BriteRel.TaxYear);
					text22 += clsPTaxForeignLifePolicies2.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, foreignLifePolicies);
					text22 += clsPTaxOffShoreFunds2.OffShoreFundsReturn(BriteRel.TaxYear, otherOffShoreFunds);
					text22 += clsPTaxOtherOffShoreFunds2.OtherOffShoreFundsReturn(dtOtherOffShoreFunds, BriteRel.TaxYear);
					if (clsPTaxForeignIncome2.additionaldtrself > 0.0)
					{
						text22 = text22 + " <AdditionalDTR additionaldtrself=\"" + clsPTaxForeignIncome2.additionaldtrself.ToString() + "\"";
					}
					else
					{
						text22 += " <AdditionalDTR ";
					}
					if (BriteRel.TaxYear > 2014)
					{
						if (clsPTaxForeignIncome2.srcOfIncomeFrgnTax > 0)
						{
							text22 = text22 + " srcOfIncomeFrgnTax=\"" + clsPTaxForeignIncome2.srcOfIncomeFrgnTax + "\"";
						}
						try
						{
							if (clsPTaxForeignIncome2.srcOfIncomeOther.Trim().Length > 0)
							{
								text22 = text22 + " srcOfIncomeOther=\"" + clsPTaxForeignIncome2.srcOfIncomeOther.Trim() + "\"";
							}
						}
						catch
						{
						}
					}
					if (BriteRel.TaxYear < 2015)
					{
						string text23 = clsPTaxForeignIncome2.detailsourcedtrself.Trim();
						if (text23 == null)
						{
							text23 = "";
						}
						text23 = RelateFunctions.ChangeText(text23.Trim());
						if (text23 != "")
						{
							text22 = text22 + " detailsourcedtrself=\"" + text23 + "\"/>";
						}
						else
						{
							text22 += "/>";
						}
					}
					else
					{
						text22 += "/>";
					}
				}
				text22 = text22.Replace("&", "&amp;");
				// UkForeign is filled when any foreign income, foreign account, life policy,
				// offshore or other offshore row exists, or when the trans-border table has rows.
				// Life policies and offshore funds use >= 1 here but were fetched above only on ==
				// 1, so with two or more rows the section is filled from the initialised objects
				// plus the tables.
				if (numForeignIncome == 1 || num3 >= 1 || numForeignLifePolicies >= 1 || numOffShoreFunds >= 1 || num4 >= 1 || dtr_ForeignEmpTransBorder.Rows.Count >= 1)
				{
					strXMLGenerate = strXMLGenerate + "<UkForeign>" + text22 + "</UkForeign>";
				}
				else
				{
					strXMLGenerate += "<UkForeign></UkForeign>";
				}
				string text25 = "";
				text25 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxExemptIncome2.ExemptIncomeReturnNew1(BriteRel.TaxYear) : clsPTaxExemptIncome2.ExemptIncomeReturnNew(BriteRel.TaxYear));
				text25 = text25.Replace("&", "&amp;");
				if (numExemptIncome == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Exempt>" + text25 + "</Exempt>";
				}
				else
				{
					strXMLGenerate += "<Exempt></Exempt>";
				}
				string text26 = "";
				// A PAYE flag becomes "true" only for exactly "Yes" or "yes"; "YES", blank or any
				// other text gives "false".
				string text27 = clsPTaxPersonalTaxCredits2.payeself;
				if (text27 == "Yes" || text27 == "yes")
				{
					text27 = "true";
				}
				else
				{
					text27 = "false";
				}
				string text28 = clsPTaxPersonalTaxCredits2.payespouse;
				// The medical amounts are copied out because the two allowance builders take them
				// as separate arguments rather than reading the credits object.
				double num11 = clsPTaxPersonalTaxCredits2.amtmedagetaxself;
				double num12 = clsPTaxPersonalTaxCredits2.amtmedagetaxspouse;
				double num13 = clsPTaxPersonalTaxCredits2.amtmedcontribself;
				double num14 = clsPTaxPersonalTaxCredits2.amtmedcontribspouse;
				double num15 = clsPTaxPersonalTaxCredits2.amtmedinsuranceself;
				double num16 = clsPTaxPersonalTaxCredits2.amtmedinsurancespouse;
				if (text28 == "Yes" || text28 == "yes")
				{
					text28 = "true";
				}
				else
				{
					text28 = "false";
				}
				// The spouse variant receives both self and spouse medical amounts, while the self
				// variant receives only the three self amounts.
				text26 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxChargesDeduction2.AllowancesReturn1(text27, text28, num11, num12, num13, num14, num15, num16, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, singlePersontaxCredit, medicalInsuranceRelief) : clsPTaxChargesDeduction2.AllowancesReturn(text27, text28, num11, num13, num15, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, singlePersontaxCredit, medicalInsuranceRelief));
				// Convert.ToInt32 rounds a fractional numeric value to the nearest integer,
				// sending halves to the even neighbour, so 2.5 gives 2 and 3.5 gives 4.
				int pTaxPaidSelf = Convert.ToInt32(clsPTaxChargesDeduction2.intpaidself);
				int pTaxPaidSpouse = Convert.ToInt32(clsPTaxChargesDeduction2.intpaidspouse);
				int lIPIntPaidSelf = Convert.ToInt32(clsPTaxChargesDeduction2.LIPintpaidself);
				int lIPIntPaidSpouse = Convert.ToInt32(clsPTaxChargesDeduction2.LIPintpaidspouse);
				int pTDTaxWithheldSelf = Convert.ToInt32(clsPTaxIrishRentalIncome2.amttaxwithheldself);
				int pTDTaxWithheldSpouse = Convert.ToInt32(clsPTaxIrishRentalIncome2.amttaxwithheldspouse);
				// The tenant PPSN values are passed to the credit builders as strings, whatever
				// their stored type.
				string rentalTenantPPSNSelf = clsPTaxIrishRentalIncome2.tenantppsnself.ToString();
				string rentalTenantPPSNSpouse = clsPTaxIrishRentalIncome2.tenantppsnspouse.ToString();
				double farmIntPaidSelf = Convert.ToDouble(clsPTaxChargesDeduction2.Farmintpaidself);
				double farmIntPaidSpouse = Convert.ToDouble(clsPTaxChargesDeduction2.Farmintpaidspouse);
				double nONFarmIntPaidSelf = Convert.ToDouble(clsPTaxChargesDeduction2.NonFarmintpaidself);
				double nONFarmIntPaidSpouse = Convert.ToDouble(clsPTaxChargesDeduction2.NonFarmintpaidspouse);
				Convert.ToInt32(clsPTaxChargesDeduction2.LIPintpaidself);
				// Credits are appended only when exactly one credits row exists.
				// PersonalTaxCreditReturnBoth is used under the shared condition and
				// PersonalTaxCreditReturnSelf otherwise, with identical arguments.
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					if (numPersonalTaxCredits == 1)
					{
						text26 += clsPTaxPersonalTaxCredits2.PersonalTaxCreditReturnBoth(pTaxPaidSelf, pTaxPaidSpouse, lIPIntPaidSelf, lIPIntPaidSpouse, pTDTaxWithheldSelf, pTDTaxWithheldSpouse, rentalTenantPPSNSelf, rentalTenantPPSNSpouse, farmIntPaidSelf, farmIntPaidSpouse, nONFarmIntPaidSelf, nONFarmIntPaidSpouse, BriteRel.TaxYear, bESCert2008Record, bESCert2008All, eiiCert2011Record, dtr_EII3A, dtr_TutionFee, personalTaxCreditsChild, certsyearbefore, sharesissuedincurrentyear, sCIinvestments, certsthreeyearsbefore, sharesissuedincurrentyearafterbudget, dtr_StaySpend, sharesissuedincurrentyearsheldminsevenyears);
					}
				}
				else if (numPersonalTaxCredits == 1)
				{
					text26 += clsPTaxPersonalTaxCredits2.PersonalTaxCreditReturnSelf(pTaxPaidSelf, pTaxPaidSpouse, lIPIntPaidSelf, lIPIntPaidSpouse, pTDTaxWithheldSelf, pTDTaxWithheldSpouse, rentalTenantPPSNSelf, rentalTenantPPSNSpouse, farmIntPaidSelf, farmIntPaidSpouse, nONFarmIntPaidSelf, nONFarmIntPaidSpouse, BriteRel.TaxYear, bESCert2008Record, bESCert2008All, eiiCert2011Record, dtr_EII3A, dtr_TutionFee, personalTaxCreditsChild, certsyearbefore, sharesissuedincurrentyear, sCIinvestments, certsthreeyearsbefore, sharesissuedincurrentyearafterbudget, dtr_StaySpend, sharesissuedincurrentyearsheldminsevenyears);
				}
				text26 = text26.Replace("&", "&amp;");
				// Allowances is filled if a charges or credits record exists. Positive
				// ssTotalClaim totals become attributes; for example, self 500 and spouse 0 give
				// only ssTotalClaimSelf="500".
				if (numChargesDeduction == 1 || numPersonalTaxCredits == 1)
				{
					if (clsPTaxPersonalTaxCredits2.ssTotalClaimSelf > 0.0 || clsPTaxPersonalTaxCredits2.ssTotalClaimSpouse > 0.0)
					{
						strXMLGenerate += "<Allowances ";
						if (clsPTaxPersonalTaxCredits2.ssTotalClaimSelf > 0.0)
						{
							strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + clsPTaxPersonalTaxCredits2.ssTotalClaimSelf.ToString() + "\"";
						}
						if (clsPTaxPersonalTaxCredits2.ssTotalClaimSpouse > 0.0)
						{
							strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + clsPTaxPersonalTaxCredits2.ssTotalClaimSpouse.ToString() + "\"";
						}
						strXMLGenerate = strXMLGenerate + ">" + text26 + "</Allowances>";
					}
					else
					{
						strXMLGenerate = strXMLGenerate + "<Allowances>" + text26 + "</Allowances>";
					}
				}
				else
				{
					strXMLGenerate += "<Allowances></Allowances>";
				}
				// The PropertyIncentives text is built in every case but placed inside the element
				// only when exactly one property incentive row exists.
				string text29 = "";
				text29 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxPropertyBasedIncentive2.PropertyBasedIncentiveReturn1(BriteRel.TaxYear) : clsPTaxPropertyBasedIncentive2.PropertyBasedIncentiveReturn(BriteRel.TaxYear));
				text29 = text29.Replace("&", "&amp;");
				if (numPropertyBasedIncentive == 1)
				{
					strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + text29 + "</PropertyIncentives>";
				}
				else
				{
					strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
				}
				string text30 = "";
				// CapitalGains text is built only when num or num2 is at least one. Otherwise the
				// empty string passes through the escape and an empty element is written.
				if (num >= 1 || num2 >= 1)
				{
					text30 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxCapitalGains2.CapitalGainsReturn1(BriteRel.TaxYear, cgt_Taxation, dtr_ConnectedPerson) : clsPTaxCapitalGains2.CapitalGainsReturn(BriteRel.TaxYear, cgt_Taxation, dtr_ConnectedPerson));
				}
				text30 = text30.Replace("&", "&amp;");
				if (num >= 1 || num2 >= 1)
				{
					strXMLGenerate = strXMLGenerate + "<CapitalGains>" + text30 + "</CapitalGains>";
				}
				else
				{
					strXMLGenerate += "<CapitalGains></CapitalGains>";
				}
				string text31 = "";
				// HighIncome receives text2, which is empty whenever personal info was not loaded
				// above.
				text31 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxRestrictionofReliefs2.RestrictionofReliefsReturn(text2, BriteRel.TaxYear) : clsPTaxRestrictionofReliefs2.RestrictionofReliefsReturn1(text2, BriteRel.TaxYear));
				text31 = text31.Replace("&", "&amp;");
				if (numRestrictionofReliefs == 1)
				{
					strXMLGenerate = strXMLGenerate + "<HighIncome>" + text31 + "</HighIncome>";
				}
				else
				{
					strXMLGenerate += "<HighIncome></HighIncome>";
				}
				string text32 = "";
				text32 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxChargesDeduction2.ChargesDeductionReturn1(BriteRel.TaxYear) : clsPTaxChargesDeduction2.ChargesDeductionReturn(BriteRel.TaxYear));
				text32 = text32.Replace("&", "&amp;");
				if (numChargesDeduction == 1)
				{
					strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + text32 + "</ChargesDeductions>";
				}
				else
				{
					strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
				}
				// The self-assessment record is fetched without a row count check, and its
				// fragment is appended directly with no wrapping element.
				objSelfAssessment.InitDatabaseField();
				objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				int maritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
				string text33 = "";
				// The boolCalculate overload serves both "Calculate" and "Form11"; other modes
				// such as "Submit" use the plain overload. text33 is kept because the response
				// handling searches for this exact text in the envelope in order to swap it.
				text33 = ((!(strFrom == "Calculate") && !(strFrom == "Form11")) ? objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, maritalStatus) : objSelfAssessment.SelfAssessmentReturn(boolCalculate: true, BriteRel.TaxYear, maritalStatus));
				text33 = text33.Replace("&", "&amp;");
				strXMLGenerate += text33;
				// The CGT self-assessment fragment follows the self-assessment text and is added
				// only when that table has rows.
				if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
				{
					objSelfAssessmentCGT.InitDatabaseField();
					objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
					string text34 = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
					text34 = text34.Replace("&", "&amp;");
					strXMLGenerate += text34;
				}
				string text35 = "";
				if (numCapitalAcquisitions == 1)
				{
					// CapitalAcquisitions is built in two steps. Under the shared condition, the
					// first step opens the element, with giftinheritanceself="true" for a "YES"
					// answer, and the second adds the spouse flag and closes it. Otherwise the
					// first step writes a complete self-closing element and the second leaves it
					// unchanged.
					text35 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? ((objCapitalAcquisition.giftinheritanceself.Trim().ToUpper() == "YES") ? (text35 + " <CapitalAcquisitions giftinheritanceself=\"true\"") : (text35 + " <CapitalAcquisitions ")) : ((!(objCapitalAcquisition.giftinheritanceself.Trim().ToUpper() == "YES")) ? (text35 + " <CapitalAcquisitions/> ") : (text35 + " <CapitalAcquisitions giftinheritanceself=\"true\"/>")));
					text35 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? ((objCapitalAcquisition.giftinheritancespouse.Trim().ToUpper() == "YES") ? (text35 + " giftinheritancespouse=\"true\"/>") : (text35 + "/>")) : text35);
					strXMLGenerate += text35;
				}
				string text36 = "";
				if (numChargeableAssets > 0)
				{
					// Chargeable assets text is appended as returned, without the ampersand
					// replacement used for the other sections, and only when at least one row
					// exists.
					text36 = ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") ? clsPTaxChargeableAssets2.ChargeableAssetsReturn1(BriteRel.TaxYear) : clsPTaxChargeableAssets2.ChargeableAssetsReturn(BriteRel.TaxYear));
					strXMLGenerate += text36;
				}
				strXMLGenerate += "</Form11>";
				strXMLGenerate += "</SOAP-ENV:Body>";
				strXMLGenerate += "</SOAP-ENV:Envelope>";
				// "Submit" without the web service setting saves the Form11 element to a file and
				// returns, so the service is never contacted on this path.
				if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
				{
					string text37 = "";
					if (BriteRel.F11path.Trim() != "")
					{
						// The file name joins the configured folder, the client name with special
						// characters removed, the self PPSN and the tax year, for example
						// <folder>\<name>_<ppsn>_2020.f11.
						text37 = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
					}
					else
					{
						// The progress form is hidden rather than closed while the folder dialog
						// is open; cancelling the dialog closes it and returns false.
						pMsgfrm.Hide();
						FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
						folderBrowserDialog.Description = "Path for F11 File";
						if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
						{
							text37 = folderBrowserDialog.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
						}
						else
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
					}
					try
					{
						FileInfo fileInfo2 = new FileInfo(text37);
						// An existing file is set to Normal attributes so that a read-only copy
						// can be deleted. Any failure here is ignored, and File.Open with
						// FileMode.Create then overwrites or fails on its own.
						if (fileInfo2.Exists)
						{
							fileInfo2.Attributes = FileAttributes.Normal;
							fileInfo2.Delete();
							fileInfo2 = null;
						}
					}
					catch
					{
					}
					FileStream fileStream13 = File.Open(text37, FileMode.Create, FileAccess.Write);
					StreamWriter streamWriter13 = new StreamWriter(fileStream13);
					string text38 = strXMLGenerate;
					// Strips the envelope so the file holds only the Form11 element. The first 38
					// characters are the XML declaration, the next 277 are the envelope, header
					// and body opening text, and the last 36 are the closing body and envelope
					// tags. Changing any of those literals without changing these numbers would
					// cut the file in the wrong place.
					text38 = text38.Remove(38, 277);
					text38 = text38.Remove(text38.Length - 36, 36);
					streamWriter13.WriteLine(text38);
					streamWriter13.Close();
					fileStream13.Close();
					if (pMsgfrm != null)
					{
						pMsgfrm.Close();
						pMsgfrm.Dispose();
						pMsgfrm = null;
						Cursor.Current = Cursors.Default;
					}
					RelateMessage.MsgInformation("Form11 is saved to " + text37);
					// OpenRosWebPage opens the login page in the default browser after the file is
					// saved.
					if (BriteRel.OpenRosWebPage)
					{
						System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
					}
					return true;
				}
				// The outgoing envelope is saved in the temp directory as client code plus
				// strAccountingYear plus "_OUT.xml" before sending, overwriting any earlier copy.
				FileStream fileStream14 = File.Open(tempAppDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
				StreamWriter streamWriter14 = new StreamWriter(fileStream14);
				streamWriter14.WriteLine(strXMLGenerate);
				streamWriter14.Close();
				fileStream14.Close();
				try
				{
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append(strXMLGenerate);
					byte[] bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());
					// ContentLength has to be the UTF-8 byte count rather than the string length,
					// because non-ASCII characters take more than one byte.
					httpWebRequest.ContentLength = bytes.Length;
					using (Stream stream = httpWebRequest.GetRequestStream())
					{
						stream.Write(bytes, 0, bytes.Length);
					}
					try
					{
						// GetResponse throws a WebException for an HTTP error status. A fault sent
						// with such a status therefore ends in this catch as "Calculation failed"
						// and never reaches the Fault check below.
						using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
						{
							StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream());
							text = streamReader.ReadToEnd();
							streamReader.Close();
						}
					}
					catch (Exception ex)
					{
						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							Cursor.Current = Cursors.Default;
						}
						RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
						return false;
					}
				}
				catch (Exception ex2)
				{
					// Failures while opening or writing the request stream, such as connection
					// errors, reach this handler, which shows the full exception before the
					// summary message.
					MessageBox.Show(ex2.ToString());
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
				string text39 = text;
				// The raw response is saved as "_RESULT.xml" next to the outgoing copy, whatever
				// its content.
				FileStream fileStream15 = File.Open(tempAppDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
				StreamWriter streamWriter15 = new StreamWriter(fileStream15);
				streamWriter15.WriteLine(text39);
				streamWriter15.Close();
				fileStream15.Close();
				// boolInternal is set once a response has been received and saved, before its
				// content is examined.
				boolInternal = true;
				// The progress form is closed here, so every cleanup block after this point finds
				// pMsgfrm null.
				if (pMsgfrm != null)
				{
					pMsgfrm.Close();
					pMsgfrm.Dispose();
					pMsgfrm = null;
					Cursor.Current = Cursors.Default;
				}
				// A response counts as failed if it contains "Error message" or "Fault" anywhere
				// in its text.
				if (text39.IndexOf("Error message") >= 0 || text39.IndexOf("Fault") >= 0)
				{
					// A failed response that still says it passes all validation rules and
					// contains SelfAssessmentIT is retried. The service's self-assessment figures
					// replace the ones sent, and the envelope is posted again.
					if (text39.IndexOf("This return passes all validation rules") >= 0 && text39.IndexOf("SelfAssessmentIT") >= 0)
					{
						string text40 = text39;
						// text41 runs from the SelfAssessmentIT element to the end of the
						// response, and text42 from the error message to the end. Removing text42
						// from text41 leaves only the part before the error, provided the error
						// comes later. If either exact prefixed marker is missing, Substring
						// throws and the outer handler reports a failure.
						string text41 = text40.Substring(text40.IndexOf("<ns2:SelfAssessmentIT"));
						string text42 = text40.Substring(text40.IndexOf("<ns1:Error message"));
						text41 = text41.Replace(text42, "");
						// Dropping the ns2 prefix and its namespace declaration lets the returned
						// element sit under the default namespace of the Form11 element in the
						// resent envelope.
						text41 = text41.Replace("ns2:", "");
						text41 = text41.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v21/\"", "");
						// Every occurrence of the self-assessment text sent earlier is replaced.
						// If text33 is empty, String.Replace throws ArgumentException and the
						// outer handler reports a failure.
						strXMLGenerate = strXMLGenerate.Replace(text33, text41);
						StringBuilder stringBuilder2 = new StringBuilder();
						stringBuilder2.Append(strXMLGenerate);
						// A new request object is created because an HttpWebRequest cannot be sent
						// twice; the method, headers and credentials repeat those of the first
						// request.
						httpWebRequest = null;
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
						httpWebRequest = (WebRequest.Create(new Uri(text8)) as HttpWebRequest);
						httpWebRequest.Method = "POST";
						httpWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
						httpWebRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
						httpWebRequest.UseDefaultCredentials = true;
						httpWebRequest.Accept = "text/xml";
						byte[] bytes2 = Encoding.UTF8.GetBytes(stringBuilder2.ToString());
						httpWebRequest.ContentLength = bytes2.Length;
						using (Stream stream2 = httpWebRequest.GetRequestStream())
						{
							stream2.Write(bytes2, 0, bytes2.Length);
						}
						try
						{
							using (HttpWebResponse httpWebResponse2 = httpWebRequest.GetResponse() as HttpWebResponse)
							{
								StreamReader streamReader2 = new StreamReader(httpWebResponse2.GetResponseStream());
								text = streamReader2.ReadToEnd();
								streamReader2.Close();
							}
						}
						catch (Exception ex3)
						{
							if (pMsgfrm != null)
							{
								pMsgfrm.Close();
								pMsgfrm.Dispose();
								pMsgfrm = null;
								Cursor.Current = Cursors.Default;
							}
							RelateMessage.MsgError("Calculation failed ....\n\n" + ex3.Message);
							return false;
						}
						// The second response is not checked for errors. It replaces any older
						// TempROSResult.xml and is loaded into the database.
						FileInfo fileInfo3 = new FileInfo(tempAppDirectory + "TempROSResult.xml");
						if (fileInfo3.Exists)
						{
							fileInfo3.Delete();
						}
						CreateXMLFile(tempAppDirectory + "TempROSResult.xml", text);
						processXmlFileToDatabase(tempAppDirectory + "TempROSResult.xml");
						// "Form11" mode stops once the result is stored; only the other modes go
						// on to build and preview the report.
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
						ReportCalculationForm11 reportCalculationForm12 = new ReportCalculationForm11(blnFlat: false);
						// The report reads the stored calculation. boolRecordExist being false
						// means it found nothing, and the user sees "No Data Found".
						if (!reportCalculationForm12.boolRecordExist)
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
						// The preview is modal. The report document is created after its printing
						// system is attached to the preview control, and the preview is disposed
						// once the dialog closes.
						frmReportPreview frmReportPreview3 = new frmReportPreview(strSkinName);
						frmReportPreview3.printControl1.PrintingSystem = reportCalculationForm12.PrintingSystem;
						reportCalculationForm12.ShowPreviewMarginLines = false;
						reportCalculationForm12.CreateDocument();
						frmReportPreview3.printControl1.ShowPageMargins = false;
						frmReportPreview3.WindowState = FormWindowState.Maximized;
						frmReportPreview3.Refresh();
						frmReportPreview3.ShowDialog();
						frmReportPreview3.Dispose();
						// Only "Calculate" saves the report to a file, under the name
						// "Calculation".
						if (strFrom == "Calculate")
						{
							SaveReportToFile(reportCalculationForm12, "Calculation");
						}
						reportCalculationForm12.Dispose();
						return true;
					}
					// Any other failed response is shown as a validation error report built from
					// the raw response text. boolGenerate is then cleared and false is returned.
					ValidationError reportPrintTool = new ValidationError(text39);
					frmReportPreview frmReportPreview4 = new frmReportPreview(strSkinName);
					frmReportPreview4.printControl1.PrintingSystem = reportPrintTool.PrintingSystem;
					reportPrintTool.ShowPreviewMarginLines = false;
					reportPrintTool.CreateDocument();
					frmReportPreview4.printControl1.ShowPageMargins = false;
					frmReportPreview4.WindowState = FormWindowState.Maximized;
					frmReportPreview4.Refresh();
					frmReportPreview4.ShowDialog();
					frmReportPreview4.Dispose();
					reportPrintTool.Dispose();
					boolGenerate = false;
					return false;
				}
				// A response without error markers follows the same store, preview and save steps
				// as the retried one.
				FileInfo fileInfo4 = new FileInfo(tempAppDirectory + "TempROSResult.xml");
				if (fileInfo4.Exists)
				{
					fileInfo4.Delete();
				}
				CreateXMLFile(tempAppDirectory + "TempROSResult.xml", text39);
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
				// The report is built only after processXmlFileToDatabase, because it reads the
				// calculation that step stored.
				ReportCalculationForm11 reportCalculationForm13 = new ReportCalculationForm11(blnFlat: false);
				if (!reportCalculationForm13.boolRecordExist)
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
				frmReportPreview frmReportPreview5 = new frmReportPreview(strSkinName);
				frmReportPreview5.printControl1.PrintingSystem = reportCalculationForm13.PrintingSystem;
				reportCalculationForm13.ShowPreviewMarginLines = false;
				reportCalculationForm13.CreateDocument();
				frmReportPreview5.printControl1.ShowPageMargins = false;
				frmReportPreview5.WindowState = FormWindowState.Maximized;
				frmReportPreview5.Refresh();
				frmReportPreview5.ShowDialog();
				frmReportPreview5.Dispose();
				if (strFrom == "Calculate")
				{
					SaveReportToFile(reportCalculationForm13, "Calculation");
				}
				reportCalculationForm13.Dispose();
				return true;
			}
			catch (Exception ex4)
			{
				// Exceptions from building the envelope onward end here, including null strings in
				// the section data and a missing response marker; the message is shown before the
				// progress form is closed.
				RelateMessage.MsgError("Calculation failed ....\n\n" + ex4.Message);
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
