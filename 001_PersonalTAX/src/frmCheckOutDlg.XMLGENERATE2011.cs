/*
 * Builds the annual return XML for the current client and tax year and saves it to a file. The
 * method first loads every section: it fills each business object with defaults, then replaces it
 * with a stored row when the existence count allows. Next it appends each section's text, made by
 * that object's builder methods, to the shared strXMLGenerate field inside a fixed SOAP envelope.
 * The joint-or-single choice reads BriteRel.ClientAssessment, Clientstatus and ClientPrevStatus,
 * which are set from the personal record during loading, so loading must finish before building
 * starts. Sections are appended in a fixed order, and the envelope is then cut away by character
 * count before the file is written.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DesktopLicensing;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Desktop;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
          
		/// <summary>
		/// Builds the return XML for the current client and tax year from the stored sections and
		/// writes it to strFileName without the envelope. Joint or single output is chosen from the
		/// personal details record.
		/// </summary>
		private void XMLGENERATE2011(string strFileName)
		{
			// Every section object is created before any fetch, so no section variable is null
			// when the builders run. A successful fetch below does not fill these instances. It
			// replaces them with the object the data layer returns, so anything set on the
			// original instance before the fetch is lost.
			clsPTaxCapitalGains objCapitalGainsBLL = new clsPTaxCapitalGains();
			clsPTaxChargeableAssets objChargeableAssetsBLL = new clsPTaxChargeableAssets();
			clsPTaxChargesDeduction objChargesDeductionBLL = new clsPTaxChargesDeduction();
			clsPTaxDirectorships objDirectorshipsBLL = new clsPTaxDirectorships();
			clsPTaxExemptIncome objExemptIncomeBLL = new clsPTaxExemptIncome();
			clsPTaxForeignAccounts objForeignAccountsBLL = new clsPTaxForeignAccounts();
			clsPTaxForeignIncome objForeignIncomeBLL = new clsPTaxForeignIncome();
			clsPTaxForeignLifePolicies objForeignLifePoliciesBLL = new clsPTaxForeignLifePolicies();
			clsPTaxIrishOtherIncome objIrishOtherIncomeBLL = new clsPTaxIrishOtherIncome();
			clsPTaxIrishRentalIncome objIrishRentalIncomeBLL = new clsPTaxIrishRentalIncome();
			clsPTaxOffShoreFunds objOffShoreFundsBLL = new clsPTaxOffShoreFunds();
			clsPTaxOtherOffShoreFunds objOtherOffShoreFundsBLL = new clsPTaxOtherOffShoreFunds();
			clsPTaxPayeBikPensions objPayeBikPensionsBLL = new clsPTaxPayeBikPensions();
			clsPTaxPersonalTaxCredits objPersonalTaxCreditsBLL = new clsPTaxPersonalTaxCredits();
			clsPTaxPropertyBasedIncentive objPropertyBasedIncentiveBLL = new clsPTaxPropertyBasedIncentive();
			clsPTaxRestrictionofReliefs objRestrictionofReliefsBLL = new clsPTaxRestrictionofReliefs();
			clsPTaxRequestForShortNotice objRequestForShortNoticeBLL = new clsPTaxRequestForShortNotice();
			// Eight separate instances stand for eight trade slots. Each one is later fetched by
			// its own slot number, 1 to 8, and written as its own Trade element, so the return can
			// hold at most eight trades.
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL1 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL2 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL3 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL4 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL5 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL6 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL7 = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome objSelfEmployedIncomeBLL8 = new clsPTaxSelfEmployedIncome();
			clsPTaxDeferredPayment objDeferredPaymentBLL = new clsPTaxDeferredPayment();
			clsPTaxElectionSection objElectionSectionBLL = new clsPTaxElectionSection();
			clsPTaxCapitalAcquisitions objCapitalAcquisitionsBLL = new clsPTaxCapitalAcquisitions();
			// objClientsBLL is used well beyond the Personal section. Its prevstatus,
			// previousassessment and wereassessspouse fields appear in the joint-or-single test
			// before every later section, so its state after loading affects the whole return.
			clsPTaxPersonalInfo objClientsBLL = new clsPTaxPersonalInfo();

			objCapitalGainsBLL.InitDatabaseField();
			// Each section object is first filled with defaults, so its Return methods still
			// produce text when no stored row exists. A row is fetched only when IsDataExist
			// reports one. The count in X is reused later to decide whether the CapitalGains
			// element gets content or is written empty.
			int X = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
			// Only a count of exactly 1 loads the row. A count of 0, or of 2 or more, leaves the
			// initialised defaults in place, and the CapitalGains element is then written empty
			// because the same X is tested again.
			if (X == 1)
			{
				// This call and the other single-row fetches below take the client id, the year
				// id, the connection string and the tax year from BriteRel. Their argument order
				// differs from fetch to fetch, so check each signature when editing a call.
				objCapitalGainsBLL = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objChargeableAssetsBLL.InitDatabaseField();
			// This count is not stored in a variable. Chargeable assets text is built later from
			// whatever object is here, fetched or default, and is appended whenever it is not
			// blank, so no count gates that output.
			if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				objChargeableAssetsBLL = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objChargesDeductionBLL.InitDatabaseField();
			// C is tested twice later. It decides whether the ChargesDeductions element gets
			// content, and together with X11 whether the Allowances element does. It also picks
			// which object the Allowances builder and the interest-paid conversions read from.
			int C = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (C == 1)
			{
				objChargesDeductionBLL = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objDirectorshipsBLL.InitDatabaseField();
			// Directorships, foreign accounts, deferred payment and election checks use >= 1
			// because these tables can hold several rows per client and year. The other sections
			// expect exactly one row.
			if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				objDirectorshipsBLL = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objExemptIncomeBLL.InitDatabaseField();
			// J later decides only whether the Exempt element gets content. The rental builder
			// still reads this object's rent-a-room fields whatever J is, so when J is not 1 the
			// rental text uses their initialised defaults.
			int J = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (J == 1)
			{
				objExemptIncomeBLL = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objForeignAccountsBLL.InitDatabaseField();
			// X1 keeps the raw row count. Later it is tested with >= 1, together with X2, X3, X6
			// and X7, to decide whether the UkForeign element gets content.
			int X1 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
			// The table starts empty, so the foreign accounts builder still gets a valid table
			// when no rows exist.
			DataTable dtbLForeignAccounts = new DataTable();
			if (X1 >= 1)
			{
				// Foreign account rows arrive as a table and are handed to the foreign accounts
				// builder. objForeignAccountsBLL itself is never refetched, so only its builder
				// methods and initialised defaults take part.
				dtbLForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}

			objForeignIncomeBLL.InitDatabaseField();
			int X2 = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X2 == 1)
			{
				// This fetch takes the connection string first, unlike most of the others. The
				// loaded object supplies the foreign income text and the AdditionalDTR amounts and
				// source details read later.
				objForeignIncomeBLL = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}

			objForeignLifePoliciesBLL.InitDatabaseField();
			int X3 = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X3 == 1)
			{
				objForeignLifePoliciesBLL = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objIrishOtherIncomeBLL.InitDatabaseField();
			// X4 gates two later elements, Invest and OtherIrish, so both get content or both are
			// written empty together.
			int X4 = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X4 == 1)
			{
				// In this fetch the tax year comes before the connection string, the reverse of
				// the neighbouring fetches.
				objIrishOtherIncomeBLL = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
			}

			objIrishRentalIncomeBLL.InitDatabaseField();
			// X5 decides later whether the Rental element gets the builder text or is written
			// empty. The rental object loaded here also supplies the tax-withheld amounts and
			// tenant PPSN values passed to the personal credit builders.
			int X5 = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X5 == 1)
			{
				objIrishRentalIncomeBLL = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objOffShoreFundsBLL.InitDatabaseField();
			// X6 feeds only the UkForeign content test. The offshore builder later receives both
			// this object and a separate table of all offshore rows.
			int X6 = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X6 == 1)
			{
				objOffShoreFundsBLL = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objOtherOffShoreFundsBLL.InitDatabaseField();
			int X7 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
			DataTable dtbLOtherOffShoreFunds = new DataTable();
			if (X7 == 1)
			{
				dtbLOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPayeBikPensionsBLL.InitDatabaseField();
			// X8 is one of three counts, with X9 and X10, that decide whether the Paye element
			// gets content. The PAYE object loaded here also supplies the ConvertibleSecurities
			// amounts.
			int X8 = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X8 == 1)
			{
				objPayeBikPensionsBLL = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objDeferredPaymentBLL.InitDatabaseField();
			// The deferred payment and election tables are fetched again without any check just
			// before the Paye section is built. The tables loaded here are therefore replaced
			// before use, and these counts only take part in the Paye content test.
			int X9 = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			DataTable dtbLDeferredPayment = new DataTable();
			if (X9 >= 1)
			{
				dtbLDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objElectionSectionBLL.InitDatabaseField();
			int X10 = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
			DataTable dtbLElectionSection = new DataTable();
			if (X10 >= 1)
			{
				dtbLElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPersonalTaxCreditsBLL.InitDatabaseField();
			// X11 gates the personal credit text added to Allowances, and together with C decides
			// whether Allowances gets content. The credits object also provides the paye flags and
			// the medical amounts used by the Allowances builders.
			int X11 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X11 == 1)
			{
				objPersonalTaxCreditsBLL = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objPropertyBasedIncentiveBLL.InitDatabaseField();
			// X12 decides whether the PropertyIncentives element gets the builder text or is
			// written empty.
			int X12 = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X12 == 1)
			{
				objPropertyBasedIncentiveBLL = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			objRestrictionofReliefsBLL.InitDatabaseField();
			// X13 decides whether the HighIncome element gets the reliefs builder text or is
			// written empty.
			int X13 = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
			if (X13 == 1)
			{
				objRestrictionofReliefsBLL = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}


			objCapitalAcquisitionsBLL.InitDatabaseField();
			// The count is not kept here either. The CapitalAcquisitions tag is written in every
			// case and, with no row, is built from the initialised gift flags.
			if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				objCapitalAcquisitionsBLL = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}

			// All eight slots receive defaults before the shared existence test, so a slot the
			// fetch cannot fill still holds a usable object whose tradeno fails the slot check
			// later.
			objSelfEmployedIncomeBLL1.InitDatabaseField();
			objSelfEmployedIncomeBLL2.InitDatabaseField();
			objSelfEmployedIncomeBLL3.InitDatabaseField();
			objSelfEmployedIncomeBLL4.InitDatabaseField();
			objSelfEmployedIncomeBLL5.InitDatabaseField();
			objSelfEmployedIncomeBLL6.InitDatabaseField();
			objSelfEmployedIncomeBLL7.InitDatabaseField();
			objSelfEmployedIncomeBLL8.InitDatabaseField();
			// This uses >= 1 because one client and year can hold several trade rows, up to the
			// eight slots fetched below.
			if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				// Once any self-employed row exists, all eight fetches run, even for a client with
				// one trade. Which slots are written depends only on the tradeno each returned
				// object carries.
				objSelfEmployedIncomeBLL1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
				objSelfEmployedIncomeBLL2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
				objSelfEmployedIncomeBLL3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
				objSelfEmployedIncomeBLL4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
				objSelfEmployedIncomeBLL5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
				objSelfEmployedIncomeBLL6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
				objSelfEmployedIncomeBLL7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
				objSelfEmployedIncomeBLL8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
			}

			objRequestForShortNoticeBLL.InitDatabaseField();
			// These defaults apply when no short-notice or personal record exists: the
			// short-notice flag is "false" and the high-earner value is empty.
			string strShortNotice = "false";
			string strHighEarner = "";
			if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				objRequestForShortNoticeBLL = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// The comparison is exact and case-sensitive, so "yes" or "YES" leaves the
				// attribute at "false".
				if (objRequestForShortNoticeBLL.ShortNotice == "Yes")
				{
					strShortNotice = "true";
				}
			}

			objClientsBLL.InitDatabaseField();
			if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
			{
				// This fetch puts the connection string first. It runs only when the personal
				// count is exactly 1.
				objClientsBLL = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
				// strHighEarner is passed unchanged to both reliefs builders later. It stays empty
				// when no personal row exists.
				strHighEarner = objClientsBLL.highearner;
				// These shared values drive the joint or single choice below. If no personal
				// record exists they are not updated and keep whatever an earlier client left in
				// them, while objClientsBLL keeps its initialised defaults.
				BriteRel.ClientAssessment = objClientsBLL.assessment;
				BriteRel.Clientstatus = objClientsBLL.status;
				BriteRel.ClientPrevStatus = objClientsBLL.prevstatus;
			}

			// Both period strings are overwritten a few lines down, so their empty starting values
			// never reach the output.
			string strPeriodStart = "";
			string strPeriodEnd = "";
			string strPTAXYearDesc = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
			// The year is taken from characters 9 to 12 of the trimmed year description, and the
			// period attributes become 01/01/year and 31/12/year. A description shorter than 13
			// characters throws here. This line is outside the try, so that exception reaches the
			// caller.
			strPTAXYearDesc = strPTAXYearDesc.Trim().Substring(9, 4);
			// For example, if characters 9 to 12 of the trimmed description are 2011, the Form11
			// attributes become periodstart 01/01/2011 and periodend 31/12/2011. The day and month
			// are fixed, so every return covers a full calendar year.
			strPeriodStart = "01/01/" + strPTAXYearDesc;
			strPeriodEnd = "31/12/" + strPTAXYearDesc;

			try
			{
				String pversion = RelateFunctions.DriveVersionInfo();
				// For example, a version text of "Version 5.2 Build 100" becomes "5.2.100" after
				// both replacements, before the product prefix is added.
				pversion = pversion.Replace("Version ", "");
				pversion = pversion.Replace(" Build ", ".");

				pversion = "Relate PT " + pversion;
				// If no server is configured in settings, the public service address is used.
				string rosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
				if (rosServer.Trim() == "")
				{
					rosServer = "https://www.ros.ie/service";
				}

				// The path is added with plain concatenation, so a configured server ending in a
				// slash gives a double slash in the address.
				String _txtURL = rosServer + "/Form11/Calculate";
				HttpWebRequest objWebRequest = WebRequest.Create(new Uri(_txtURL)) as HttpWebRequest;
				objWebRequest.Method = "POST";
				objWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
				objWebRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");

				objWebRequest.UseDefaultCredentials = true;
				objWebRequest.Accept = "text/xml";

				// The envelope text is built only so the fixed-length Remove calls at the end can
				// strip it again. The character counts used there depend on these exact strings.
				strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
				strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
				strXMLGenerate += "<SOAP-ENV:Header>";
				strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
				strXMLGenerate += "</SOAP-ENV:Header>";
				strXMLGenerate += "<SOAP-ENV:Body>";
				// The shortnoarequested attribute is "true" only when a stored short-notice record
				// has ShortNotice exactly "Yes"; in every other case it is "false". pversion is
				// built from the drive version text, with "Version " removed and " Build " turned
				// into ".".
				strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v12/\"  periodstart=\"" + strPeriodStart + "\" periodend=\"" + strPeriodEnd + "\" currency=\"E\" formversion=\"12\" language=\"E\" product=\"" + pversion + "\" shortnoarequested=\"" + strShortNotice + "\">";

				// Personal
				{
					// The residence country table is fetched for every call without an existence
					// check. It is passed to the personal builder along with the personal object,
					// which may hold only defaults.
					DataTable resindenceTable = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
					string PersonalInfo = objClientsBLL.PersonalInfoReturn1(BriteRel.TaxYear, resindenceTable);
					// Only ampersands are escaped, before the section is wrapped. Any other markup
					// characters in the text pass through as they are. Every section below follows
					// the same step.
					PersonalInfo = PersonalInfo.Replace("&", "&amp;");
					// Unlike Rental and most sections after it, Personal is left out entirely, not
					// written as an empty element, when its text is blank.
					if (PersonalInfo.Trim().Length > 0)
					{
						strXMLGenerate = strXMLGenerate + "<Personal>" + PersonalInfo + "</Personal>";
					}
				}

				//SelfEmployedIncomeReturn
				{
					// Each slot string stays empty unless its slot matches below. The append step
					// tests for the empty string first, so a slot left empty adds nothing.
					string strSelfEmployedIncomeCode1 = "";
					string strSelfEmployedIncomeCode2 = "";
					string strSelfEmployedIncomeCode3 = "";
					string strSelfEmployedIncomeCode4 = "";
					string strSelfEmployedIncomeCode5 = "";
					string strSelfEmployedIncomeCode6 = "";
					string strSelfEmployedIncomeCode7 = "";
					string strSelfEmployedIncomeCode8 = "";
					// This test is read as (A) || (B && C), because && binds tighter than ||. A is
					// a current assessment of 1 with status 2 or 7 and a previous status of 0. B
					// is a previous status of 2 or 7. C is a previous assessment of 1 with the
					// spouse assessed. When it holds, every section is built with the variant that
					// also writes spouse fields. The same expression is repeated before each
					// section, so all copies must stay identical or the return will mix joint and
					// single output.
					if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
					{
						// Each trade slot is written only when its fetched record carries its own
						// slot number. A slot whose fetch found nothing keeps the tradeno left by
						// InitDatabaseField and stays empty, so fewer than eight Trade elements
						// can appear.
						if (objSelfEmployedIncomeBLL1.tradeno == 1)
						{
							// The joint variant is passed the tax year, the schema year and every
							// value the joint test reads: the assessment and both statuses, plus
							// the personal record's previous status, previous assessment and the
							// trimmed upper-case spouse answer.
							strSelfEmployedIncomeCode1 = objSelfEmployedIncomeBLL1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}

						if (objSelfEmployedIncomeBLL2.tradeno == 2)
						{
							strSelfEmployedIncomeCode2 = objSelfEmployedIncomeBLL2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}

						if (objSelfEmployedIncomeBLL3.tradeno == 3)
						{
							strSelfEmployedIncomeCode3 = objSelfEmployedIncomeBLL3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}

						if (objSelfEmployedIncomeBLL4.tradeno == 4)
						{
							strSelfEmployedIncomeCode4 = objSelfEmployedIncomeBLL4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}

						if (objSelfEmployedIncomeBLL5.tradeno == 5)
						{
							strSelfEmployedIncomeCode5 = objSelfEmployedIncomeBLL5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}

						if (objSelfEmployedIncomeBLL6.tradeno == 6)
						{
							strSelfEmployedIncomeCode6 = objSelfEmployedIncomeBLL6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}

						if (objSelfEmployedIncomeBLL7.tradeno == 7)
						{
							strSelfEmployedIncomeCode7 = objSelfEmployedIncomeBLL7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}

						if (objSelfEmployedIncomeBLL8.tradeno == 8)
						{
							strSelfEmployedIncomeCode8 = objSelfEmployedIncomeBLL8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objClientsBLL.prevstatus, objClientsBLL.previousassessment, objClientsBLL.wereassessspouse.Trim().ToUpper());
						}
					}
					else
					{
						if (objSelfEmployedIncomeBLL1.tradeno == 1)
						{
							// The single variant takes only the tax year and the schema year. All
							// eight single calls follow this pattern, differing only in slot
							// number.
							strSelfEmployedIncomeCode1 = objSelfEmployedIncomeBLL1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}

						if (objSelfEmployedIncomeBLL2.tradeno == 2)
						{
							strSelfEmployedIncomeCode2 = objSelfEmployedIncomeBLL2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}

						if (objSelfEmployedIncomeBLL3.tradeno == 3)
						{
							strSelfEmployedIncomeCode3 = objSelfEmployedIncomeBLL3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}

						if (objSelfEmployedIncomeBLL4.tradeno == 4)
						{
							strSelfEmployedIncomeCode4 = objSelfEmployedIncomeBLL4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}

						if (objSelfEmployedIncomeBLL5.tradeno == 5)
						{
							strSelfEmployedIncomeCode5 = objSelfEmployedIncomeBLL5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}

						if (objSelfEmployedIncomeBLL6.tradeno == 6)
						{
							strSelfEmployedIncomeCode6 = objSelfEmployedIncomeBLL6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}

						if (objSelfEmployedIncomeBLL7.tradeno == 7)
						{
							strSelfEmployedIncomeCode7 = objSelfEmployedIncomeBLL7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}

						if (objSelfEmployedIncomeBLL8.tradeno == 8)
						{
							strSelfEmployedIncomeCode8 = objSelfEmployedIncomeBLL8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
						}
					}

					// Trades are appended in slot order 1 to 8. Text made only of whitespace is
					// not wrapped in a Trade element.
					if (strSelfEmployedIncomeCode1 != "")
					{
						// Escaping happens before the blank test. Replacing ampersands never turns
						// blank text into content or the reverse, so the test result is the same
						// either way.
						strSelfEmployedIncomeCode1 = strSelfEmployedIncomeCode1.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode1.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode1 + "</Trade>";
						}
					}
					if (strSelfEmployedIncomeCode2 != "")
					{
						strSelfEmployedIncomeCode2 = strSelfEmployedIncomeCode2.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode2.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode2 + "</Trade>";
						}
					}
					if (strSelfEmployedIncomeCode3 != "")
					{
						strSelfEmployedIncomeCode3 = strSelfEmployedIncomeCode3.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode3.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode3 + "</Trade>";
						}
					}
					if (strSelfEmployedIncomeCode4 != "")
					{
						strSelfEmployedIncomeCode4 = strSelfEmployedIncomeCode4.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode4.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode4 + "</Trade>";
						}
					}
					if (strSelfEmployedIncomeCode5 != "")
					{
						strSelfEmployedIncomeCode5 = strSelfEmployedIncomeCode5.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode5.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode5 + "</Trade>";
						}
					}
					if (strSelfEmployedIncomeCode6 != "")
					{
						strSelfEmployedIncomeCode6 = strSelfEmployedIncomeCode6.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode6.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode6 + "</Trade>";
						}
					}
					if (strSelfEmployedIncomeCode7 != "")
					{
						strSelfEmployedIncomeCode7 = strSelfEmployedIncomeCode7.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode7.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode7 + "</Trade>";
						}
					}
					if (strSelfEmployedIncomeCode8 != "")
					{
						strSelfEmployedIncomeCode8 = strSelfEmployedIncomeCode8.Replace("&", "&amp;");
						if (strSelfEmployedIncomeCode8.Trim().Length > 0)
						{
							strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeCode8 + "</Trade>";
						}
					}
				}

				// These tables and the medical relief object are fetched on every call without
				// existence checks. They feed the other Irish income, personal credit, allowances,
				// capital gains and foreign builders further down.
				DataTable _dtbLRealEstateFundsAll = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLInvestmentUndertakingsRecord = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLBESCert2008Record = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// This BES table comes from the film cert data object. Both BES tables, with the
				// two EII tables and the tuition and child tables, go to whichever personal credit
				// builder runs.
				DataTable dtbLBESCert2008RecordAll = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLEiiCert2011Record = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLPTaxEii3ACertRecord = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLTutionFeesRecord = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLPersonalTaxCreditChildRecord = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLSinglePersonChildCreditRecord = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// Medical insurance relief is returned as an object, not a table, and both
				// Allowances variants receive it.
				clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLCapitalGainsRecordAll = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// This reloads other offshore funds unconditionally, replacing the table fetched
				// earlier only when X7 was 1. The UkForeign builders therefore always receive
				// current rows.
				dtbLOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// The offshore builder later receives both the object loaded by the _2007 fetch
				// and this table of all offshore rows for the client and year.
				DataTable dtbLOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dtbLForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

				//IrishRentalIncome
				string strIrishRentalIncomeCode = "";
				// Only the rental builder's arguments change between branches. The joint variant
				// also gets the spouse rent-a-room income and flag from the exempt income object.
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					strIrishRentalIncomeCode = objIrishRentalIncomeBLL.IrishRentalIncomeReturn12009(objExemptIncomeBLL.rentaroomincomeself, objExemptIncomeBLL.rentaroomincomespouse, objExemptIncomeBLL.rentaroomself, objExemptIncomeBLL.rentaroomspouse, BriteRel.TaxYear);
				}
				else
				{
					strIrishRentalIncomeCode = objIrishRentalIncomeBLL.IrishRentalIncomeReturn2009(objExemptIncomeBLL.rentaroomincomeself, objExemptIncomeBLL.rentaroomself, BriteRel.TaxYear);
				}
				strIrishRentalIncomeCode = strIrishRentalIncomeCode.Replace("&", "&amp;");

				// The Rental element is always written, even when no rental record exists. It is
				// left empty in that case, so the element order of the return stays fixed.
				if (X5 == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentalIncomeCode + "</Rental>";
				}
				else
				{
					strXMLGenerate += "<Rental></Rental>";
				}

				//IrishOtherInvestment
				string strIrishOtherInvestmentCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Both branches pass 0 for the first two arguments; only the tax year varies
					// between calls.
					strIrishOtherInvestmentCode = objIrishOtherIncomeBLL.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
				}
				else
				{
					strIrishOtherInvestmentCode = objIrishOtherIncomeBLL.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
				}
				strIrishOtherInvestmentCode = strIrishOtherInvestmentCode.Replace("&", "&amp;");

				// Invest and OtherIrish are both gated by X4, so a missing Irish other income row
				// empties both.
				if (X4 == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOtherInvestmentCode + "</Invest>";
				}
				else
				{
					strXMLGenerate += "<Invest></Invest>";
				}

				//IrishOtherIncome. Note: The sequence of using PAYE must be just behind Invest. Sent to ROS according to the sequence
				string strIrishOtherIncomeCode = "";
				// The foreign earning deduction table is fetched here without a check. The
				// election and deferred payment tables are refetched on the next two lines, so the
				// PAYE builders always see current rows whatever X9 and X10 were.
				DataTable dtbLForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				dtbLElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				dtbLDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// The Paye text is built in a fixed order: the PAYE builder output, then the
					// directorship text, then the ConvertibleSecurities tag, then the lump sum
					// pension text.
					strIrishOtherIncomeCode = objPayeBikPensionsBLL.NewPayeBikPension(BriteRel.TaxYear, dtbLForeignEarningDeduction, dtbLElectionSection, dtbLDeferredPayment);
					strIrishOtherIncomeCode = strIrishOtherIncomeCode + objDirectorshipsBLL.DirectorshipsReturn(BriteRel.TaxYear);
					// The ConvertibleSecurities element is assembled one attribute at a time. Only
					// amounts above zero are written. The last branch always closes the element
					// with "/>", so the tag is complete even when every amount is zero.
					if (objPayeBikPensionsBLL.amtchargedself > 0)
					{
						// For example, amtchargedself 500 with the other three amounts at 0 yields
						// ConvertibleSecurities with only amtchargedself="500", closed by "/>" in
						// the last else branch.
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensionsBLL.amtchargedself.ToString() + "\"";
					}
					else
					{
						// With a zero amount the tag opens with a trailing space, and each later
						// attribute also starts with a space, so two spaces can appear before the
						// first attribute. This is still well-formed.
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " <ConvertibleSecurities ";
					}
					if (objPayeBikPensionsBLL.amtchargedspouse > 0)
					{
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " amtchargedspouse=\"" + objPayeBikPensionsBLL.amtchargedspouse.ToString() + "\"";
					}
					if (objPayeBikPensionsBLL.amttaxedself > 0)
					{
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " amttaxedself=\"" + objPayeBikPensionsBLL.amttaxedself.ToString() + "\"";
					}
					if (objPayeBikPensionsBLL.amttaxedspouse > 0)
					{
						// Only this last attribute step closes the tag, so any new attribute must
						// be added before it or it will fall outside the element.
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " amttaxedspouse=\"" + objPayeBikPensionsBLL.amttaxedspouse.ToString() + "\"/>";
					}
					else
					{
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + "/>";
					}
					strIrishOtherIncomeCode = strIrishOtherIncomeCode + objPayeBikPensionsBLL.LumpSumRelevantPension(BriteRel.TaxYear);
				}
				else
				{
					// The single branch writes only the self amounts, and the closing "/>" moves
					// to the amttaxedself test.
					strIrishOtherIncomeCode = objPayeBikPensionsBLL.NewPayeBikPension1(BriteRel.TaxYear, dtbLForeignEarningDeduction, dtbLElectionSection, dtbLDeferredPayment);
					strIrishOtherIncomeCode = strIrishOtherIncomeCode + objDirectorshipsBLL.DirectorshipsReturn(BriteRel.TaxYear);
					if (objPayeBikPensionsBLL.amtchargedself > 0)
					{
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensionsBLL.amtchargedself.ToString() + "\"";
					}
					else
					{
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " <ConvertibleSecurities ";
					}
					if (objPayeBikPensionsBLL.amttaxedself > 0)
					{
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + " amttaxedself=\"" + objPayeBikPensionsBLL.amttaxedself.ToString() + "\"/>";
					}
					else
					{
						strIrishOtherIncomeCode = strIrishOtherIncomeCode + "/>";
					}
					strIrishOtherIncomeCode = strIrishOtherIncomeCode + objPayeBikPensionsBLL.LumpSumRelevantPension1(BriteRel.TaxYear);
				}
				strIrishOtherIncomeCode = strIrishOtherIncomeCode.Replace("&", "&amp;");

				// The Paye element gets content if any of PAYE, deferred payment or election data
				// exists. Otherwise it is written empty to keep its position.
				if (X8 == 1 || X9 >= 1 || X10 >= 1)
				{
					// When X8, X9 and X10 all fail, the built PAYE text is thrown away even though
					// it was computed.
					strXMLGenerate = strXMLGenerate + "<Paye>" + strIrishOtherIncomeCode + "</Paye>";
				}
				else
				{
					strXMLGenerate += "<Paye></Paye>";
				}

				//OtherIrish. Note: The sequence of using OtherIrish must be just behind paye. Sent to ROS according to the sequence
				string strOtherIrishCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Both variants get the investment undertakings and real estate fund tables
					// fetched earlier without checks, and the output is still discarded unless X4
					// is 1.
					strOtherIrishCode = objIrishOtherIncomeBLL.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtbLInvestmentUndertakingsRecord, _dtbLRealEstateFundsAll);
				}
				else
				{
					strOtherIrishCode = objIrishOtherIncomeBLL.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtbLInvestmentUndertakingsRecord, _dtbLRealEstateFundsAll);
				}

				strOtherIrishCode = strOtherIrishCode.Replace("&", "&amp;");
				if (X4 == 1)
				{
					strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOtherIrishCode + "</OtherIrish>";
				}
				else
				{
					strXMLGenerate += "<OtherIrish></OtherIrish>";
				}
				// OtherCodes is always written empty and reads no data. It only holds its place
				// between OtherIrish and UkForeign.
				strXMLGenerate += "<OtherCodes></OtherCodes>";

				//UK and Foreign
				string strUKForeginCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// The joint foreign text joins, in order, foreign income, accounts, life
					// policies, offshore funds, other offshore funds and then the AdditionalDTR
					// tag. The single branch keeps the same order with the single variants.
					strUKForeginCode = objForeignIncomeBLL.ForeignIncomeReturn1(BriteRel.TaxYear);
					strUKForeginCode = strUKForeginCode + objForeignAccountsBLL.ForeignAccountsReturn1(dtbLForeignAccounts, BriteRel.TaxYear);
					strUKForeginCode = strUKForeginCode + objForeignLifePoliciesBLL.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtbLForeignLifePolicies);
					strUKForeginCode = strUKForeginCode + objOffShoreFundsBLL.OffShoreFundsReturn1(BriteRel.TaxYear, dtbLOffShoreFunds);
					strUKForeginCode = strUKForeginCode + objOtherOffShoreFundsBLL.OtherOffShoreFundsReturn1(dtbLOtherOffShoreFunds, BriteRel.TaxYear);

					// AdditionalDTR follows the same pattern as ConvertibleSecurities: the opening
					// tag is always written, and the last attribute branch closes it with "/>".
					if (objForeignIncomeBLL.additionaldtrself > 0)
					{
						strUKForeginCode = strUKForeginCode + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBLL.additionaldtrself.ToString() + "\"";
					}
					else
					{
						strUKForeginCode = strUKForeginCode + " <AdditionalDTR ";
					}
					if (objForeignIncomeBLL.additionaldtrspouse > 0)
					{
						strUKForeginCode = strUKForeginCode + " additionaldtrspouse=\"" + objForeignIncomeBLL.additionaldtrspouse.ToString() + "\"";
					}
					string sourcedtrself = objForeignIncomeBLL.detailsourcedtrself.Trim();
					if (sourcedtrself == null)
					{
						sourcedtrself = "";
					}
					// Source details go through ChangeText before being placed inside an attribute
					// value. Empty results are left out.
					sourcedtrself = RelateFunctions.ChangeText(sourcedtrself.Trim());
					if (sourcedtrself != "")
					{
						strUKForeginCode = strUKForeginCode + " detailsourcedtrself=\"" + sourcedtrself + "\"";
					}
					string sourcedtrspouse = objForeignIncomeBLL.detailsourcedtrspouse.Trim();
					if (sourcedtrspouse == null)
					{
						sourcedtrspouse = "";
					}
					sourcedtrspouse = RelateFunctions.ChangeText(sourcedtrspouse.Trim());
					if (sourcedtrspouse != "")
					{
						// In the joint branch the spouse source detail is the last attribute, so
						// it carries the closing "/>". When it is empty, the else branch still
						// closes the tag.
						strUKForeginCode = strUKForeginCode + " detailsourcedtrspouse=\"" + sourcedtrspouse + "\"/>";
					}
					else
					{
						strUKForeginCode = strUKForeginCode + "/>";
					}
				}
				else
				{
					// The single branch writes no spouse attribute in AdditionalDTR, so closing
					// the tag moves to the self source detail test.
					strUKForeginCode = objForeignIncomeBLL.ForeignIncomeReturn(BriteRel.TaxYear);
					strUKForeginCode = strUKForeginCode + objForeignAccountsBLL.ForeignAccountsReturn(dtbLForeignAccounts, BriteRel.TaxYear);
					strUKForeginCode = strUKForeginCode + objForeignLifePoliciesBLL.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtbLForeignLifePolicies);
					strUKForeginCode = strUKForeginCode + objOffShoreFundsBLL.OffShoreFundsReturn(BriteRel.TaxYear, dtbLOffShoreFunds);
					strUKForeginCode = strUKForeginCode + objOtherOffShoreFundsBLL.OtherOffShoreFundsReturn(dtbLOtherOffShoreFunds, BriteRel.TaxYear);
					if (objForeignIncomeBLL.additionaldtrself > 0)
					{
						strUKForeginCode = strUKForeginCode + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBLL.additionaldtrself.ToString() + "\"";
					}
					else
					{
						strUKForeginCode = strUKForeginCode + " <AdditionalDTR ";
					}
					string sourcedtrself = objForeignIncomeBLL.detailsourcedtrself.Trim();
					if (sourcedtrself == null)
					{
						sourcedtrself = "";
					}
					sourcedtrself = RelateFunctions.ChangeText(sourcedtrself.Trim());
					if (sourcedtrself != "")
					{
						strUKForeginCode = strUKForeginCode + " detailsourcedtrself=\"" + sourcedtrself + "\"/>";
					}
					else
					{
						strUKForeginCode = strUKForeginCode + "/>";
					}
				}
				// Ampersand escaping runs over the whole UK and foreign text, including source
				// details that already passed through ChangeText.
				strUKForeginCode = strUKForeginCode.Replace("&", "&amp;");
				// UkForeign gets content if any foreign income, account, life policy or offshore
				// fund data exists.
				if (X2 == 1 || X1 >= 1 || X3 >= 1 || X6 >= 1 || X7 >= 1)
				{
					// X1, X3, X6 and X7 are tested with >= 1 while X2 must equal 1, so several
					// foreign income rows alone do not give UkForeign content.
					strXMLGenerate = strXMLGenerate + "<UkForeign>" + strUKForeginCode + "</UkForeign>";
				}
				else
				{
					strXMLGenerate += "<UkForeign></UkForeign>";
				}

				//Exempt
				string strExemptCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// The exempt builders run whatever J is, and J decides afterwards whether
					// their text is used.
					strExemptCode = objExemptIncomeBLL.ExemptIncomeReturnNew1(BriteRel.TaxYear);
				}
				else
				{
					strExemptCode = objExemptIncomeBLL.ExemptIncomeReturnNew(BriteRel.TaxYear);
				}
				strExemptCode = strExemptCode.Replace("&", "&amp;");

				if (J == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemptCode + "</Exempt>";
				}
				else
				{
					strXMLGenerate += "<Exempt></Exempt>";
				}

				//Allowances
				string AllowancesCode = "";
				string strpayeself = objPersonalTaxCreditsBLL.payeself;
				// Only "Yes" or "yes" become "true". Every other value, including null or "YES",
				// becomes "false".
				if (strpayeself == "Yes" || strpayeself == "yes")
				{
					strpayeself = "true";
				}
				else
				{
					strpayeself = "false";
				}
				// payespouse follows the same conversion as payeself, and both strings go to
				// either Allowances variant.
				string strpayespouse = objPersonalTaxCreditsBLL.payespouse;
				// The six medical amounts are copied from the credits object, which holds defaults
				// when X11 is not 1. The single variant takes only the three self amounts.
				double decamtmedagetaxself = objPersonalTaxCreditsBLL.amtmedagetaxself;
				double decamtmedagetaxspouse = objPersonalTaxCreditsBLL.amtmedagetaxspouse;
				double decamtmedcontribself = objPersonalTaxCreditsBLL.amtmedcontribself;
				double decamtmedcontribspouse = objPersonalTaxCreditsBLL.amtmedcontribspouse;
				double decamtmedinsuranceself = objPersonalTaxCreditsBLL.amtmedinsuranceself;
				double decamtmedinsurancespouse = objPersonalTaxCreditsBLL.amtmedinsurancespouse;
				if (strpayespouse == "Yes" || strpayespouse == "yes")
				{
					strpayespouse = "true";
				}
				else
				{
					strpayespouse = "false";
				}

				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{

					// The joint variant gets all six medical amounts, the single person child
					// credit table and the medical relief object, plus the client id, year id and
					// connection string.
					AllowancesCode = objChargesDeductionBLL.AllowancesReturn1(strpayeself, strpayespouse, decamtmedagetaxself, decamtmedagetaxspouse, decamtmedcontribself, decamtmedcontribspouse, decamtmedinsuranceself, decamtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtbLSinglePersonChildCreditRecord, objPTaxMedicalInsuranceRelief);
				}
				else
				{
					AllowancesCode = objChargesDeductionBLL.AllowancesReturn(strpayeself, strpayespouse, decamtmedagetaxself, decamtmedcontribself, decamtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtbLSinglePersonChildCreditRecord, objPTaxMedicalInsuranceRelief);
				}
				// Values are converted to int for the credit builders. Convert.ToInt32 rounds a
				// fractional value to the nearest even integer at .5, for example 2.5 gives 2 and
				// 3.5 gives 4.
				int iPSCEmpPAYEExpenseSelf = Convert.ToInt32(objChargesDeductionBLL.intpaidself);
				int iPSCEmpPAYEExpenseSpouse = Convert.ToInt32(objChargesDeductionBLL.intpaidspouse);
				int iNoPSCEmpPAYEExpenseSelf = Convert.ToInt32(objChargesDeductionBLL.LIPintpaidself);
				int iNoPSCEmpPAYEExpenseSpouse = Convert.ToInt32(objChargesDeductionBLL.LIPintpaidspouse);
				int iTaxWithheldSelf = Convert.ToInt32(objIrishRentalIncomeBLL.amttaxwithheldself);
				int iTaxWithheldSpouse = Convert.ToInt32(objIrishRentalIncomeBLL.amttaxwithheldspouse);
				string strPPSNSelf = objIrishRentalIncomeBLL.tenantppsnself.ToString();
				string strPPSNSpouse = objIrishRentalIncomeBLL.tenantppsnspouse.ToString();


				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Personal credit text is added only when a credits row exists. In the joint
					// branch, when no row exists, the Allowances text holds only the earlier
					// builder output.
					if (X11 == 1)
					{
						// The four zeros take the same argument positions in both credit builders.
						// Every other argument is shared, including the PPSN strings and the cert,
						// tuition and child tables.
						AllowancesCode = AllowancesCode + objPersonalTaxCreditsBLL.PersonalTaxCreditReturnBoth(iPSCEmpPAYEExpenseSelf, iPSCEmpPAYEExpenseSpouse,
											iNoPSCEmpPAYEExpenseSelf, iNoPSCEmpPAYEExpenseSpouse,
											iTaxWithheldSelf, iTaxWithheldSpouse, strPPSNSelf, strPPSNSpouse,
											0, 0, 0, 0,
											BriteRel.TaxYear, dtbLBESCert2008Record, dtbLBESCert2008RecordAll, dtbLEiiCert2011Record, dtbLPTaxEii3ACertRecord, dtbLTutionFeesRecord, dtbLPersonalTaxCreditChildRecord);

					}
				}
				else if (X11 == 1)
				{
					// The self variant is given the same spouse values and tables as the joint
					// one. The two calls differ only in which method is called.
					AllowancesCode = AllowancesCode + objPersonalTaxCreditsBLL.PersonalTaxCreditReturnSelf(iPSCEmpPAYEExpenseSelf, iPSCEmpPAYEExpenseSpouse,
										  iNoPSCEmpPAYEExpenseSelf, iNoPSCEmpPAYEExpenseSpouse,
										  iTaxWithheldSelf, iTaxWithheldSpouse, strPPSNSelf, strPPSNSpouse,
										  0, 0, 0, 0,
										  BriteRel.TaxYear, dtbLBESCert2008Record, dtbLBESCert2008RecordAll, dtbLEiiCert2011Record, dtbLPTaxEii3ACertRecord, dtbLTutionFeesRecord, dtbLPersonalTaxCreditChildRecord);

				}
				AllowancesCode = AllowancesCode.Replace("&", "&amp;");
				// Allowances gets content if either a charges-deduction row or a personal-credits
				// row exists.
				if (C == 1 || X11 == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Allowances>" + AllowancesCode + "</Allowances>";
				}
				else
				{
					strXMLGenerate += "<Allowances></Allowances>";
				}

				//PropertyIncentives
				string PropertyIncentivesCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// The property incentive builders run whatever X12 is, and X12 decides
					// afterwards whether the text is used.
					PropertyIncentivesCode = objPropertyBasedIncentiveBLL.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
				}
				else
				{
					PropertyIncentivesCode = objPropertyBasedIncentiveBLL.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
				}
				PropertyIncentivesCode = PropertyIncentivesCode.Replace("&", "&amp;");

				if (X12 == 1)
				{
					strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + PropertyIncentivesCode + "</PropertyIncentives>";
				}
				else
				{
					strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
				}

				//CapitalGains
				string strCapitalGainsCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Both capital gains variants get the object loaded under X plus the tables of
					// all gains and connected persons, which are fetched without checks.
					strCapitalGainsCode = objCapitalGainsBLL.CapitalGainsReturn1(BriteRel.TaxYear, dtbLCapitalGainsRecordAll, dtbLConnectedPerson);
				}
				else
				{
					strCapitalGainsCode = objCapitalGainsBLL.CapitalGainsReturn(BriteRel.TaxYear, dtbLCapitalGainsRecordAll, dtbLConnectedPerson);
				}
				strCapitalGainsCode = strCapitalGainsCode.Replace("&", "&amp;");

				if (X == 1)
				{
					strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGainsCode + "</CapitalGains>";
				}
				else
				{
					strXMLGenerate += "<CapitalGains></CapitalGains>";
				}

				//RestrictionofReliefs
				string strRestrictionofReliefsCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Both reliefs variants get strHighEarner and the tax year. The text is used
					// only when X13 is 1.
					strRestrictionofReliefsCode = objRestrictionofReliefsBLL.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
				}
				else
				{
					strRestrictionofReliefsCode = objRestrictionofReliefsBLL.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
				}

				strRestrictionofReliefsCode = strRestrictionofReliefsCode.Replace("&", "&amp;");
				if (X13 == 1)
				{
					strXMLGenerate = strXMLGenerate + "<HighIncome>" + strRestrictionofReliefsCode + "</HighIncome>";
				}
				else
				{
					strXMLGenerate += "<HighIncome></HighIncome>";
				}

				//charge deduction
				string strChargesDeductionsCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// The charges text comes from the same object the Allowances builder and the
					// interest-paid conversions used, so all three reflect the same loaded row or
					// defaults.
					strChargesDeductionsCode = objChargesDeductionBLL.ChargesDeductionReturn1(BriteRel.TaxYear);
				}
				else
				{
					strChargesDeductionsCode = objChargesDeductionBLL.ChargesDeductionReturn(BriteRel.TaxYear);
				}
				strChargesDeductionsCode = strChargesDeductionsCode.Replace("&", "&amp;");
				if (C == 1)
				{
					strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeductionsCode + "</ChargesDeductions>";
				}
				else
				{
					strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
				}

				// CapitalAcquisitions
				string strCapitalAcquisitionsCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// Only "YES" in any case after trimming sets the flag. In the single branch an
					// empty CapitalAcquisitions element is always written.
					if (objCapitalAcquisitionsBLL.giftinheritanceself.Trim().ToUpper() == "YES")
					{
						// For example, giftinheritanceself "Yes" with giftinheritancespouse "No"
						// yields CapitalAcquisitions with giftinheritanceself="true", closed by
						// "/>" in the spouse test's else branch.
						strCapitalAcquisitionsCode = strCapitalAcquisitionsCode + " <CapitalAcquisitions giftinheritanceself=\"true\"";
					}
					else
					{
						strCapitalAcquisitionsCode = strCapitalAcquisitionsCode + " <CapitalAcquisitions ";
					}
					if (objCapitalAcquisitionsBLL.giftinheritancespouse.Trim().ToUpper() == "YES")
					{
						strCapitalAcquisitionsCode = strCapitalAcquisitionsCode + " giftinheritancespouse=\"true\"/>";
					}
					else
					{
						strCapitalAcquisitionsCode = strCapitalAcquisitionsCode + "/>";
					}
				}
				else
				{
					if (objCapitalAcquisitionsBLL.giftinheritanceself.Trim().ToUpper() == "YES")
					{
						strCapitalAcquisitionsCode = strCapitalAcquisitionsCode + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
					}
					else
					{
						// The empty tag here has a trailing space. It is still appended because
						// the length test trims before measuring.
						strCapitalAcquisitionsCode = strCapitalAcquisitionsCode + " <CapitalAcquisitions/> ";
					}
				}
				// Every branch above produces a tag, so this test always passes and
				// CapitalAcquisitions always reaches the return.
				if (strCapitalAcquisitionsCode.Trim().Length > 0)
				{
					strXMLGenerate += strCapitalAcquisitionsCode;
				}

				//chargeable assets
				string strChargeableAssetsCode = "";
				if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (objClientsBLL.prevstatus == 2 || objClientsBLL.prevstatus == 7) && (objClientsBLL.previousassessment == 1 && objClientsBLL.wereassessspouse.Trim().ToUpper() == "YES"))
				{
					// The chargeable assets builders run on the object loaded without a kept
					// count, which holds defaults when no single row exists.
					strChargeableAssetsCode = objChargeableAssetsBLL.ChargeableAssetsReturn1(BriteRel.TaxYear);
				}
				else
				{
					strChargeableAssetsCode = objChargeableAssetsBLL.ChargeableAssetsReturn(BriteRel.TaxYear);
				}

				// Chargeable assets text is appended only when it has non-whitespace content. It
				// is not ampersand-escaped like the other sections.
				if (strChargeableAssetsCode.Trim().Length > 0)
				{
					strXMLGenerate += strChargeableAssetsCode;
				}
				// Form11 is closed before the two envelope closers, which the suffix removal below
				// relies on to leave the file ending in this tag.
				strXMLGenerate = strXMLGenerate + "</Form11>";

				strXMLGenerate += "</SOAP-ENV:Body>";
				strXMLGenerate += "</SOAP-ENV:Envelope>";

                #region 
                // FileMode.Create overwrites any existing file at this path.
                FileStream fileStream = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // The writer uses its default encoding, UTF-8 without a byte order mark, which
                // fits the utf-8 declaration kept at the top of the file.
                StreamWriter streamWriter = new StreamWriter(fileStream);
                // Remove returns new strings, so strXMLGenerate still holds the full envelope
                // after the file is written.
                string strTemp = strXMLGenerate;
                // The 38 characters removed start right after the XML declaration, whose text is
                // exactly 38 characters long, so the saved file keeps the declaration. The 277
                // characters removed must cover the envelope, header and body opening text
                // appended after it. Any edit to those opening strings shifts this count and would
                // cut into the Form11 element or leave envelope text in the file.
                strTemp = strTemp.Remove(38, 277); //Remove soap beginning nodes
                // The closing tags "</SOAP-ENV:Body>" (16 characters) and "</SOAP-ENV:Envelope>"
                // (20 characters) add up to 36, so the file ends with "</Form11>". Changing either
                // closing string requires changing this count.
                strTemp = strTemp.Remove(strTemp.Length - 36, 36); //Remove soap ending nodes
                // WriteLine adds a line terminator after the closing Form11 tag.
                streamWriter.WriteLine(strTemp);
                // Closing the writer flushes its buffer and closes the file stream under it, so
                // the stream close that follows has nothing left to do.
                streamWriter.Close();
                fileStream.Close();
                #endregion
            }
			catch
			{
				// Any exception inside the try ends generation and is passed on to the caller. If
				// it happens during writing, the file may already exist with partial content.
				throw;
			}

		}

		}    
}
