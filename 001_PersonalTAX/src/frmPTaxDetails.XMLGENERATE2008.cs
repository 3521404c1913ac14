/*
 * Builds a Form11 return for the current client and tax year as one SOAP envelope string, then
 * either writes it to an .f11 file or posts it to a calculation web service. Each section object
 * is first initialised and then filled from stored rows. Each section's builder then turns its
 * object into an XML fragment, which is escaped for & and wrapped in its section element, in a
 * fixed order. A joint-assessment test, repeated before each section, chooses between the
 * spouse-aware and single builder variants. The envelope lives in the shared strXMLGenerate field.
 * On the web-service path the reply is saved, checked for error text, stored through
 * processXmlFileToDatabase and optionally shown as a report.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList;
using System.Data;
using System.Net;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPTaxDetails : frm_Master
	{

        #region Calculation_Functions 2026
        /// <summary>
		/// XMLGENERATE2008
		/// </summary>
		private bool XMLGENERATE2008(string strFrom)
		{
            // Stops before showing the progress form or reading any records, so a failed check
            // leaves nothing to close.
            if (IsValid() == false)
                return false;

            // The progress form is reused if one is already open. Every exit path below closes it,
            // disposes it and nulls it, so the next call creates a fresh one.
            if (pMsgfrm == null)
                pMsgfrm = new frm_ProgressMsg();
            
            // The label is set before Show so the first paint already carries the message. Refresh
            // makes the form paint now, because everything that follows runs synchronously in this
            // method and gives the window no other chance to redraw until it returns.
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            pMsgfrm.Refresh();

            // Holds the raw service reply. It stays empty on the .f11 file path, and on the web
            // path it is filled only when the response is read without an exception.
            string strRetrieve = "";
            // The temp folder receives three files on the web-service path: the request copy
            // ending in _OUT.xml, the reply ending in _RESULT.xml, and the fixed-name
            // TempROSResult.xml that is handed to the database processing step.
            string strPath = RelateFunctions.GetTempAppDirectory();
            // One object per Form11 section. Each is created here and initialised just before its
            // existence check below, so every builder called later has an object to work on even
            // when the client has no stored row for that section.
            clsPTaxCapitalGains objPTaxCapitalGains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objPTaxChargeableAssets = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objPTaxChargesDeduction = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objPTaxDirectorships = new clsPTaxDirectorships();
            clsPTaxExemptIncome objPTaxExemptIncome = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objPTaxForeignAccounts = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objPTaxForeignIncome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objPTaxIrishOtherIncome = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objPTaxIrishRentalIncome = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objPTaxOffShoreFunds = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objPTaxOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objPTaxPayeBikPensions = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPTaxPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPTaxPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objPTaxRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objPTaxRequestForShortNotice = new clsPTaxRequestForShortNotice();
            // Eight separate objects hold self-employed trades, one per slot. Only trade numbers 1
            // to 8 are ever fetched, so a return built here carries at most eight Trade elements.
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();

            // These three are set up alongside the others. The PAYE builders later receive
            // deferred-payment and election data as tables fetched inside the try block, not
            // through these objects.
            clsPTaxDeferredPayment objPTaxDeferredPayment = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objPTaxElectionSection = new clsPTaxElectionSection();
            clsPTaxPersonalInfo objPTaxPersonalInfo = new clsPTaxPersonalInfo();

            objPTaxCapitalGains.InitDatabaseField();
            // Each section object is initialised first and then replaced only when a stored row
            // exists. Otherwise the initialised defaults are what the builders below emit. Where
            // the test is == 1, a count of two or more rows leaves the defaults in place, just as
            // zero does.
            if (RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxChargeableAssets.InitDatabaseField();
            // This test is > 0 rather than == 1, so any positive number of chargeable asset rows
            // leads to the single fetch, unlike most of the neighbouring sections.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                objPTaxChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxChargesDeduction.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxDirectorships.InitDatabaseField();
            // With >= 1, several directorship rows still lead to one fetch call, and the single
            // object it returns is what DirectorshipsReturn later works from.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objPTaxDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxExemptIncome.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxForeignAccounts.InitDatabaseField();
            // The count is kept in a variable because it decides whether the foreign accounts
            // table is filled. The object itself is never replaced and only receives the table as
            // an argument.
            int ncount5 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objdataTable5 = new DataTable();
            // The foreign accounts table stays empty when there are no rows. The
            // ForeignAccountsReturn builders below receive that empty table.
            if (ncount5 >= 1)
            {
                // Note the argument order: connection string first, then client and year IDs. This
                // differs from most of the fetches around it, so it should be kept as it is when
                // the call is edited.
                objdataTable5 = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            // A new data-layer instance is assigned to the shared field just before its fetch,
            // replacing whatever instance the field held from earlier calls.
            objForeignIncomeDBL = new PTaxForeignIncomeDBL();
            objPTaxForeignIncome.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            objPTaxForeignLifePolicies.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The single-record fetches for life policies and the two offshore-fund sections
                // use the _2007 variants. The row tables later passed to the UkForeign builders
                // come from separate fetches without that suffix.
                objPTaxForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxIrishOtherIncome.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // This fetch takes the tax year before the connection string, the reverse of its
                // neighbours. Swapping them would pass the wrong values with no compile error if
                // both are strings.
                objPTaxIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            objPTaxIrishRentalIncome.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxOffShoreFunds.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxOtherOffShoreFunds.InitDatabaseField();
            // The table name here is spelled PTaxOtherOffshoreFunds with a lower-case s, while the
            // object and fetch use OffShore. Only an exact count of one loads the object.
            int ncount8 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objdataTable8 = new DataTable();
            if (ncount8 == 1)
            {
                objPTaxOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxPayeBikPensions.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxDeferredPayment.InitDatabaseField();
            // The check looks at the 2008 deferred payment table, and any positive count runs the
            // fetch. The returned value is not assigned, so objPTaxDeferredPayment keeps its
            // initialised values.
            int ncount11 = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objdataTable11 = new DataTable();

            if (ncount11 >= 1)
            {
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxElectionSection.InitDatabaseField();
            // As with deferred payments, the election fetch result is not assigned here. The
            // election data that reaches the PAYE builder is fetched again and kept as a table
            // inside the try block.
            int ncount12 = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objdataTable12 = new DataTable();

            if (ncount12 >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxPersonalTaxCredits.InitDatabaseField();
            // The credits count is kept because the Allowances section tests it again. Personal
            // tax credits are appended there only when this count is exactly one.
            int ncount15 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (ncount15 == 1)
            {
                objPTaxPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxPropertyBasedIncentive.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxRestrictionofReliefs.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // All eight slots are initialised even when no self-employed rows exist. Each slot
            // object is therefore in a defined state when its tradeno is compared against its
            // position further down.
            objPTaxSelfEmployedIncome1.InitDatabaseField();
            objPTaxSelfEmployedIncome2.InitDatabaseField();
            objPTaxSelfEmployedIncome3.InitDatabaseField();
            objPTaxSelfEmployedIncome4.InitDatabaseField();
            objPTaxSelfEmployedIncome5.InitDatabaseField();
            objPTaxSelfEmployedIncome6.InitDatabaseField();
            objPTaxSelfEmployedIncome7.InitDatabaseField();
            objPTaxSelfEmployedIncome8.InitDatabaseField();

            // One count covers all eight trade slots, and each slot is fetched by its trade
            // number, 1 to 8. A slot with no matching row is expected to come back with a
            // different tradeno, and it is then skipped below.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The fourth argument is the trade number being requested. Each call returns a
                // whole object, which replaces the initialised one for that slot.
                objPTaxSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }
            objPTaxRequestForShortNotice.InitDatabaseField();
            // Held as the text "false" or "true" because it is inserted directly as the
            // shortnoarequested attribute value of the Form11 element.
            string strRESPONDTONOTICE = "false";

            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Only the exact text "Yes" sets the short-notice attribute to "true". Any other
                // value, including "yes", leaves it "false".
                if (objPTaxRequestForShortNotice.ShortNotice == "Yes")
                    strRESPONDTONOTICE = "true";
            }
            objPTaxPersonalInfo.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The assessment and status values are copied into shared variables here. The
                // joint-assessment condition below reads them, so this must run before any section
                // is built. With no personal row, those shared values keep whatever they held
                // before.
                objPTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                string highearner = objPTaxPersonalInfo.highearner;
                // These three values stay in BriteRel after this method returns, so other code
                // that reads them later sees this client's assessment, status and previous status.
                BriteRel.ClientAssessment = objPTaxPersonalInfo.assessment;
                BriteRel.Clientstatus = objPTaxPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPTaxPersonalInfo.prevstatus;
            }
            // Both period strings start empty and are always overwritten from strYear below,
            // before the try block begins.
            string strPeriodStart = "";
            string strPeriodEnd = "";

            // The text returned here is expected to contain the four-digit year at a fixed
            // position, which the following line relies on.
            string strYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // The year is taken from zero-based characters 9 to 12 of the trimmed year string. If
            // that string is shorter than 13 characters, Substring throws. This line is outside
            // the try block, so the exception leaves the method with the progress form still
            // showing.
            strYear = strYear.Trim().Substring(9, 4);
            // The return period is always the whole calendar year, 1 January to 31 December, in
            // dd/MM/yyyy form. For example, a year of 2024 gives "01/01/2024" and "31/12/2024".
            strPeriodStart = "01/01/" + strYear;
            strPeriodEnd = "31/12/" + strYear;


            // Everything from here to the end, including the network call and all file writes, is
            // inside this try. Any exception that is not caught further in shows its message,
            // closes the progress form and returns false.
            try
            {
                // Get app version
                string strProduct = RelateFunctions.DriveVersionInfo();
                // Turns text such as "Version 5.2 Build 17" into "5.2.17" for the product
                // attribute, prefixed with the product name.
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                // The flag only selects which of two product-name prefixes goes in front of the
                // version text. The version part itself is the same either way.
                if (BriteRel.MELRILIXVersion == true)
                    strProduct = "MELRILIX PT " + strProduct;
                else
                    strProduct = "Relate PT " + strProduct;

                // Get ROS server URL from settings
                string rosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // An empty or blank setting falls back to the public service address.
                if (rosServer.Trim() == "")
                    rosServer = "https://www.ros.ie/service";

                // This sets the protocols for every later HTTPS connection in the process, not
                // only this request. It must run before the request is created and sent.
                System.Net.ServicePointManager.SecurityProtocol =
                    System.Net.SecurityProtocolType.Tls
                  | System.Net.SecurityProtocolType.Tls11
                  | System.Net.SecurityProtocolType.Tls12;

                // The request is set up before the branch, but it is only sent on the web-service
                // path. The endpoint is the configured server plus "/Form11/Calculate", and the
                // SOAPAction header must name the same operation as the Operation element in the
                // SOAP header.
                HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(rosServer + "/Form11/Calculate"));
                // The body is encoded as UTF-8 further down, to match the charset declared in this
                // content type and the encoding in the XML declaration.
                httpRequest.Method = "POST";
                httpRequest.ContentType = "text/xml;charset=\"utf-8\"";
                httpRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // UseDefaultCredentials sends the current Windows user's credentials if the server
                // asks for authentication, instead of sending anonymously.
                httpRequest.UseDefaultCredentials = true;
                httpRequest.Accept = "text/xml";

                // Form11 v9 version
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // Every attribute value is concatenated in without escaping. A quote or & in the
                // product text would break the XML.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v9/\"  "
                               + "periodstart=\"" + strPeriodStart + "\" "
                               + "periodend=\"" + strPeriodEnd + "\" "
                               + "currency=\"E\" formversion=\"9\" language=\"E\" "
                               + "product=\"" + strProduct + "\" "
                               + "shortnoarequested=\"" + strRESPONDTONOTICE + "\">";
                // This fetch runs before the personal section is built. Its result is not kept
                // here.
                objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // The personal section is the first child of Form11. Its builder is also given the
                // connection string, as are the allowances builders later on.
                string strPERSONAL = objPTaxPersonalInfo.PersonalInfoReturn1_2008(BriteRel.ConnectionString, BriteRel.TaxYear);
                // Only & is escaped in each fragment. The fragment builders are expected to
                // produce well-formed markup otherwise. An empty fragment adds no wrapper element
                // at all.
                strPERSONAL = strPERSONAL.Replace("&", "&amp;");
                // Trim decides only whether the wrapper is added. The untrimmed fragment is what
                // gets appended, so leading or trailing spaces from a builder stay in the output.
                if (strPERSONAL.Trim().Length > 0)
                    strXMLGenerate += "<Personal>" + strPERSONAL + "</Personal>";

                // Each slot's fragment starts empty. A slot whose tradeno does not match its
                // position therefore adds nothing to the return.
                string strTRADENO1 = "";
                string strTRADENO2 = "";
                string strTRADENO3 = "";
                string strTRADENO4 = "";
                string strTRADENO5 = "";
                string strTRADENO6 = "";
                string strTRADENO7 = "";
                string strTRADENO8 = "";

                // This condition is repeated unchanged before every section. When it is true, the
                // "1" builder variants are used, which take spouse values. It reads as (current
                // assessment 1, status 2, previous status 0) OR (previous status 2, previous
                // assessment 1, and the spouse flag is "YES"). Because && binds tighter than ||,
                // the grouping holds without extra brackets. Any change to the rule must be made
                // in every copy, or sections of one return will disagree.
                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // A slot contributes only when its fetched tradeno equals its position. Trades
                    // therefore appear in slot order 1 to 8, and missing slots leave gaps with no
                    // empty elements.
                    if (objPTaxSelfEmployedIncome1.tradeno == 1)
                    {
                        // The joint builder receives the current and previous assessment values
                        // and the normalised spouse flag, the same inputs that the branch
                        // condition above tested.
                        strTRADENO1 = objPTaxSelfEmployedIncome1.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                    {
                        strTRADENO2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                    {
                        strTRADENO3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                    {
                        strTRADENO4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                    {
                        strTRADENO5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                    {
                        strTRADENO6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                    {
                        strTRADENO7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                    {
                        strTRADENO8 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturn1_2008(
                                                    BriteRel.ClientAssessment,
                                                    BriteRel.Clientstatus,
                                                    BriteRel.ClientPrevStatus,
                                                    objPTaxPersonalInfo.prevstatus,
                                                    objPTaxPersonalInfo.previousassessment,
                                                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),
                                                    BriteRel.TaxYear);
                    }
                }
                else
                {
                    // In the single branch each trade builder receives only the tax year and no
                    // assessment or spouse values.
                    if (objPTaxSelfEmployedIncome1.tradeno == 1)
                        strTRADENO1 = objPTaxSelfEmployedIncome1.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                        strTRADENO2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                        strTRADENO3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                        strTRADENO4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                        strTRADENO5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                        strTRADENO6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                        strTRADENO7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                        strTRADENO8 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                }

                // Trades are each wrapped in their own <Trade> element, in slot order. An empty
                // string adds nothing.
                if (strTRADENO1 != "")
                {
                    // The != "" test above and the trimmed-length test here disagree only for
                    // fragments of whitespace. Such a fragment passes the first test but fails the
                    // second, so it adds no Trade element.
                    strTRADENO1 = strTRADENO1.Replace("&", "&amp;");
                    if (strTRADENO1.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO1 + "</Trade>";
                }

                if (strTRADENO2 != "")
                {
                    strTRADENO2 = strTRADENO2.Replace("&", "&amp;");
                    if (strTRADENO2.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO2 + "</Trade>";
                }

                if (strTRADENO3 != "")
                {
                    strTRADENO3 = strTRADENO3.Replace("&", "&amp;");
                    if (strTRADENO3.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO3 + "</Trade>";
                }

                if (strTRADENO4 != "")
                {
                    strTRADENO4 = strTRADENO4.Replace("&", "&amp;");
                    if (strTRADENO4.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO4 + "</Trade>";
                }

                if (strTRADENO5 != "")
                {
                    strTRADENO5 = strTRADENO5.Replace("&", "&amp;");
                    if (strTRADENO5.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO5 + "</Trade>";
                }

                if (strTRADENO6 != "")
                {
                    strTRADENO6 = strTRADENO6.Replace("&", "&amp;");
                    if (strTRADENO6.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO6 + "</Trade>";
                }

                if (strTRADENO7 != "")
                {
                    strTRADENO7 = strTRADENO7.Replace("&", "&amp;");
                    if (strTRADENO7.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO7 + "</Trade>";
                }

                if (strTRADENO8 != "")
                {
                    strTRADENO8 = strTRADENO8.Replace("&", "&amp;");
                    if (strTRADENO8.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTRADENO8 + "</Trade>";
                }

                // The results of this fetch, and of the Eii, tuition, child-credit, capital-gains
                // and connected-person fetches just below, are not assigned to anything in this
                // method.
                objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The BES and film certificate tables are passed only to the joint
                // personal-tax-credits builder. The single credits builder does not receive them.
                DataTable objBESDTBL = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objFILMDTBL = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // These three tables, despite their ncount names, hold rows that are passed to the
                // foreign builders for the UkForeign section.
                DataTable ncount30 = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable ncount31 = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable ncount32 = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Rental is built after all trades, so Rental always follows any Trade elements in
                // the output.
                string strRENTALRENTAROOM = "";

                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // The joint rental builder takes both rent-a-room amounts from the exempt
                    // income object, and the single builder takes only the self amount. Rental
                    // output therefore depends on objPTaxExemptIncome having been loaded earlier.
                    strRENTALRENTAROOM = objPTaxIrishRentalIncome.IrishRentalIncomeReturn1(
                                                                    objPTaxExemptIncome.rentaroomincomeself,
                                                                    objPTaxExemptIncome.rentaroomincomespouse,
                                                                    BriteRel.TaxYear);
                }
                else
                    strRENTALRENTAROOM = objPTaxIrishRentalIncome.IrishRentalIncomeReturn(objPTaxExemptIncome.rentaroomincomeself, BriteRel.TaxYear);

                strRENTALRENTAROOM = strRENTALRENTAROOM.Replace("&", "&amp;");
                if (strRENTALRENTAROOM.Trim().Length > 0)
                    strXMLGenerate += "<Rental>" + strRENTALRENTAROOM + "</Rental>";

                string strINVEST = "";

                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both investment builders are called with fixed zero arguments in place of
                    // their numeric inputs. Only the tax year varies.
                    strINVEST = objPTaxIrishOtherIncome.IrishOtherInvestReturn1_2007(0, 0, BriteRel.TaxYear);
                }
                else
                    strINVEST = objPTaxIrishOtherIncome.IrishOtherInvestReturn_2007(0, BriteRel.TaxYear);

                strINVEST = strINVEST.Replace("&", "&amp;");
                if (strINVEST.Trim().Length > 0)
                    strXMLGenerate += "<Invest>" + strINVEST + "</Invest>";

                // The Paye fragment collects the PAYE/BIK/pension output, then directorships, then
                // one ConvertibleSecurities element, in that order.
                string stroutPAYE = "";
                // The foreign earnings deduction fetch result is not assigned here.
                objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Unlike the election and deferred fetches made before the try, these two results
                // are kept, and both PAYE builder variants receive them.
                DataTable objEleDetailDBL = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objDefDTBL = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The ConvertibleSecurities element is opened here and must always end with
                    // "/>". Each amount is written as an attribute only when it is greater than
                    // zero. In this branch the closing "/>" is attached either to amttaxedspouse
                    // or appended alone, so exactly one closes the tag.
                    stroutPAYE = objPTaxPayeBikPensions.NewPayeBikPension_2008(BriteRel.TaxYear, objEleDetailDBL, objDefDTBL);
                    // Directorships are appended inside the Paye element after the PAYE fragment,
                    // so they come before ConvertibleSecurities.
                    stroutPAYE += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    // For example, with amtchargedself 500, amtchargedspouse 0, amttaxedself 200
                    // and amttaxedspouse 0, the text added is ` <ConvertibleSecurities
                    // amtchargedself="500" amttaxedself="200"/>`, with each number written by its
                    // ToString.
                    if (objPTaxPayeBikPensions.amtchargedself > 0)
                        stroutPAYE = stroutPAYE + " <ConvertibleSecurities amtchargedself=\"" + objPTaxPayeBikPensions.amtchargedself.ToString() + "\"";
                    else
                        stroutPAYE += " <ConvertibleSecurities ";

                    if (objPTaxPayeBikPensions.amtchargedspouse > 0)
                        stroutPAYE = stroutPAYE + " amtchargedspouse=\"" + objPTaxPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    if (objPTaxPayeBikPensions.amttaxedself > 0)
                        stroutPAYE = stroutPAYE + " amttaxedself=\"" + objPTaxPayeBikPensions.amttaxedself.ToString() + "\"";
                    if (objPTaxPayeBikPensions.amttaxedspouse > 0)
                        stroutPAYE = stroutPAYE + " amttaxedspouse=\"" + objPTaxPayeBikPensions.amttaxedspouse.ToString() + "\"/>";
                    else
                        stroutPAYE += "/>";

                }
                else
                {
                    // With every amount at zero, the single branch still adds `
                    // <ConvertibleSecurities />`. Because an element is always written, the Paye
                    // fragment is never empty and the Paye element is always emitted.
                    stroutPAYE = objPTaxPayeBikPensions.NewPayeBikPension1_2008(BriteRel.TaxYear, objEleDetailDBL, objDefDTBL);
                    stroutPAYE += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    if (objPTaxPayeBikPensions.amtchargedself > 0)
                        stroutPAYE = stroutPAYE + " <ConvertibleSecurities amtchargedself=\"" + objPTaxPayeBikPensions.amtchargedself.ToString() + "\"";
                    else
                        stroutPAYE += " <ConvertibleSecurities ";

                    // In the single branch the tag closes either on amttaxedself or on its own, so
                    // spouse amounts are never written.
                    if (objPTaxPayeBikPensions.amttaxedself > 0)
                        stroutPAYE = stroutPAYE + " amttaxedself=\"" + objPTaxPayeBikPensions.amttaxedself.ToString() + "\"/>";
                    else
                        stroutPAYE += "/>";
                }

                // Escaping runs on the whole Paye fragment, including the ConvertibleSecurities
                // text built here. That text holds only numbers and quotes, so it has no & to
                // change.
                stroutPAYE = stroutPAYE.Replace("&", "&amp;");
                if (stroutPAYE.Trim().Length > 0)
                    strXMLGenerate += "<Paye>" + stroutPAYE + "</Paye>";

                string strOTHERINCOME = "";
                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // OtherIrish follows Paye. Both variants take only the tax year, and the
                    // branch alone decides whether spouse figures can appear.
                    strOTHERINCOME = objPTaxIrishOtherIncome.IrishOtherIncomeReturn1_2007(BriteRel.TaxYear);
                }
                else
                    strOTHERINCOME = objPTaxIrishOtherIncome.IrishOtherIncomeReturn_2007(BriteRel.TaxYear);

                strOTHERINCOME = strOTHERINCOME.Replace("&", "&amp;");
                if (strOTHERINCOME.Trim().Length > 0)
                    strXMLGenerate += "<OtherIrish>" + strOTHERINCOME + "</OtherIrish>";

                string strOTHERUKFOREIGN = "";
                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Five builders feed one UkForeign element in a fixed order: foreign income,
                    // foreign accounts, life policies, offshore funds, then other offshore funds,
                    // with AdditionalDTR last.
                    strOTHERUKFOREIGN = objPTaxForeignIncome.ForeignIncomeReturn1_2007(BriteRel.TaxYear);
                    // objdataTable5 is an empty DataTable when no foreign accounts rows were
                    // counted. The builder receives that table rather than null.
                    strOTHERUKFOREIGN += objPTaxForeignAccounts.ForeignAccountsReturn1(objdataTable5, BriteRel.TaxYear);
                    strOTHERUKFOREIGN += objPTaxForeignLifePolicies.ForeignLifePoliciesReturn1_2008(ncount32, BriteRel.TaxYear);
                    strOTHERUKFOREIGN += objPTaxOffShoreFunds.OffShoreFundsReturn1_2008(ncount31, BriteRel.TaxYear);
                    strOTHERUKFOREIGN += objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1(ncount30, BriteRel.TaxYear);
                    // The AdditionalDTR amounts are always written, including zero. This differs
                    // from ConvertibleSecurities, which omits zeros.
                    strOTHERUKFOREIGN = strOTHERUKFOREIGN + " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"";
                    strOTHERUKFOREIGN = strOTHERUKFOREIGN + " additionaldtrspouse=\"" + objPTaxForeignIncome.additionaldtrspouse.ToString() + "\"/>";
                }
                else
                {
                    strOTHERUKFOREIGN = objPTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    strOTHERUKFOREIGN += objPTaxForeignAccounts.ForeignAccountsReturn(objdataTable5, BriteRel.TaxYear);
                    strOTHERUKFOREIGN += objPTaxForeignLifePolicies.ForeignLifePoliciesReturn_2008(ncount32, BriteRel.TaxYear);
                    strOTHERUKFOREIGN += objPTaxOffShoreFunds.OffShoreFundsReturn_2008(ncount31, BriteRel.TaxYear);
                    strOTHERUKFOREIGN += objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn(ncount30, BriteRel.TaxYear);
                    // The single branch writes only the self DTR amount. Because AdditionalDTR is
                    // appended in both branches, UkForeign is always emitted.
                    strOTHERUKFOREIGN = strOTHERUKFOREIGN + " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"/>";
                }
                strOTHERUKFOREIGN = strOTHERUKFOREIGN.Replace("&", "&amp;");
                if (strOTHERUKFOREIGN.Trim().Length > 0)
                    strXMLGenerate += "<UkForeign>" + strOTHERUKFOREIGN + "</UkForeign>";
                string strALLOWANCES = "";

                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Exempt follows UkForeign. The same exempt income object was already read for
                    // its rent-a-room amounts in the Rental section.
                    strALLOWANCES = objPTaxExemptIncome.ExemptIncomeReturn1_2008(BriteRel.TaxYear);
                }
                else
                    strALLOWANCES = objPTaxExemptIncome.ExemptIncomeReturn_2008(BriteRel.TaxYear);


                strALLOWANCES = strALLOWANCES.Replace("&", "&amp;");
                if (strALLOWANCES.Trim().Length > 0)
                    strXMLGenerate += "<Exempt>" + strALLOWANCES + "</Exempt>";

                string strFORM11 = "";
                string strpayeself = objPTaxPersonalTaxCredits.payeself;
                // The stored answer is mapped to the XML booleans "true" and "false". Only "Yes"
                // and "yes" count as true, and anything else, including null, gives "false".
                if (strpayeself == "Yes" || strpayeself == "yes")
                    strpayeself = "true";
                else
                    strpayeself = "false";

                // The two medical insurance values are numbers despite their str prefix. They are
                // passed unchanged, with the two PAYE flags, to whichever allowances builder runs.
                string strpayespouse = objPTaxPersonalTaxCredits.payespouse;
                double strPays = objPTaxPersonalTaxCredits.amtmedinsuranceself;
                double strPayes = objPTaxPersonalTaxCredits.amtmedinsurancespouse;
                // Like the self answer, only "Yes" or "yes" gives "true". Other spellings such as
                // "YES" give "false", unlike the spouse-assessment flag, which is upper-cased
                // before its comparison.
                if (strpayespouse == "Yes" || strpayespouse == "yes")
                    strpayespouse = "true";
                else
                    strpayespouse = "false";


                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both allowances variants get the same eight arguments. Only the builder
                    // differs, and its output starts the Allowances fragment that the credits
                    // output is appended to.
                    strFORM11 = objPTaxChargesDeduction.AllowancesReturn1_2008(strpayeself, strpayespouse, strPays, strPayes,
                                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                }
                else
                    strFORM11 = objPTaxChargesDeduction.AllowancesReturn_2008(strpayeself, strpayespouse, strPays, strPayes,
                                 BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Convert.ToInt32 rounds to the nearest even integer at .5, so 10.5 becomes 10 and
                // 11.5 becomes 12. A value outside the Int32 range throws and goes to the outer
                // catch.
                int intINTPAIDSELF = System.Convert.ToInt32(objPTaxChargesDeduction.intpaidself);
                int intINTPAIDSPOUSE = System.Convert.ToInt32(objPTaxChargesDeduction.intpaidspouse);
                int intAMTTAXWITHHELDSELF = System.Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldself);
                int intAMTTAXWITHHELDSPOUSE = System.Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldspouse);
                // ToString is called directly on the tenant PPSN fields. If either field is null,
                // this throws, and the outer catch reports the calculation as failed.
                string strtenentppsnself = objPTaxIrishRentalIncome.tenantppsnself.ToString();
                string strtenentppsnspouse = objPTaxIrishRentalIncome.tenantppsnspouse.ToString();

                // The credits part of Allowances is chosen by the same joint test, but the shared
                // fragment keeps whatever the charges builder already produced.
                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {


                    // Personal tax credits are added to Allowances only when exactly one credits
                    // row exists. With none, or with several, the Allowances element holds only
                    // the charges part.
                    if (ncount15 == 1)
                    {
                        // The joint credits builder receives the rounded interest and withheld-tax
                        // amounts, both tenant PPSNs, and the BES and film certificate tables.
                        strFORM11 += objPTaxPersonalTaxCredits.PersonalTaxCreditReturn1_2008(intINTPAIDSELF, intINTPAIDSPOUSE, intAMTTAXWITHHELDSELF, intAMTTAXWITHHELDSPOUSE,
                                              strtenentppsnself, strtenentppsnspouse, BriteRel.TaxYear, objBESDTBL, objFILMDTBL);
                    }
                }
                else
                {
                    if (ncount15 == 1)
                    {
                        strFORM11 += objPTaxPersonalTaxCredits.PersonalTaxCreditReturn_2008(intINTPAIDSELF, intINTPAIDSPOUSE, intAMTTAXWITHHELDSELF, intAMTTAXWITHHELDSPOUSE,
                                                      strtenentppsnself, strtenentppsnspouse, BriteRel.TaxYear);
                    }
                }

                // Escaping happens after both parts are joined, so & in either the charges output
                // or the credits output is converted exactly once.
                strFORM11 = strFORM11.Replace("&", "&amp;");
                if (strFORM11.Trim().Length > 0)
                    strXMLGenerate += "<Allowances>" + strFORM11 + "</Allowances>";

                string strPROPERTYINCENTIVES = "";
                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // PropertyIncentives follows Allowances in the output order.
                    strPROPERTYINCENTIVES = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1_2008(BriteRel.TaxYear);
                }
                else
                    strPROPERTYINCENTIVES = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn_2008(BriteRel.TaxYear);

                strPROPERTYINCENTIVES = strPROPERTYINCENTIVES.Replace("&", "&amp;");
                if (strPROPERTYINCENTIVES.Trim().Length > 0)
                    strXMLGenerate += "<PropertyIncentives>" + strPROPERTYINCENTIVES + "</PropertyIncentives>";

                string strCAPITALGAINS = "";
                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The capital gains builders use the _2007 variants, working from the object
                    // filled or initialised near the top of the method.
                    strCAPITALGAINS = objPTaxCapitalGains.CapitalGainsReturn1_2007(BriteRel.TaxYear);
                }
                else
                    strCAPITALGAINS = objPTaxCapitalGains.CapitalGainsReturn_2007(BriteRel.TaxYear);

                strCAPITALGAINS = strCAPITALGAINS.Replace("&", "&amp;");
                if (strCAPITALGAINS.Trim().Length > 0)
                    strXMLGenerate += "<CapitalGains>" + strCAPITALGAINS + "</CapitalGains>";

                string strPENSIONINCOME = "";

                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The HighIncome section comes from the restriction of reliefs object. Its
                    // output is wrapped in a HighIncome element, whatever the variable name
                    // suggests.
                    strPENSIONINCOME = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn_2008(BriteRel.TaxYear);
                }
                else
                    strPENSIONINCOME = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn1_2008(BriteRel.TaxYear);

                strPENSIONINCOME = strPENSIONINCOME.Replace("&", "&amp;");
                if (strPENSIONINCOME.Trim().Length > 0)
                    strXMLGenerate += "<HighIncome>" + strPENSIONINCOME + "</HighIncome>";

                string strCHARGESDEDUCTIONS = "";

                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // ChargesDeductions reuses objPTaxChargesDeduction, which has already supplied
                    // the Allowances fragment and the interest amounts.
                    strCHARGESDEDUCTIONS = objPTaxChargesDeduction.ChargesDeductionReturn1_2008(BriteRel.TaxYear);
                }
                else
                    strCHARGESDEDUCTIONS = objPTaxChargesDeduction.ChargesDeductionReturn_2008(BriteRel.TaxYear);

                strCHARGESDEDUCTIONS = strCHARGESDEDUCTIONS.Replace("&", "&amp;");
                if (strCHARGESDEDUCTIONS.Trim().Length > 0)
                    strXMLGenerate += "<ChargesDeductions>" + strCHARGESDEDUCTIONS + "</ChargesDeductions>";

                string strCHARGEABLEASSETS = "";
                if ((BriteRel.ClientAssessment == 1) && (BriteRel.Clientstatus == 2) && (BriteRel.ClientPrevStatus == 0) ||
                    (objPTaxPersonalInfo.prevstatus == 2) && (objPTaxPersonalInfo.previousassessment == 1) && (objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // This is the last section appended before the closing tags.
                    strCHARGEABLEASSETS = objPTaxChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                    strCHARGEABLEASSETS = objPTaxChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);

                // Chargeable assets are appended without a wrapper element or & escaping. The
                // builder's output goes in as it is.
                if (strCHARGEABLEASSETS.Trim().Length > 0)
                    strXMLGenerate += strCHARGEABLEASSETS;
                // The closing tags must stay the final appends, because the file path strips the
                // last 36 characters.
                strXMLGenerate += "</Form11>";
                // Nothing may be appended after these two tags. The .f11 path removes a fixed 36
                // characters from the end to take them off.
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // Only a "Submit" with the web service turned off writes an .f11 file for manual
                // upload. Every other strFrom value, and Submit with the web service on, posts the
                // same envelope to the calculation service.
                if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
                {
                    #region F11 Generation
                  

                    // Filled either from the configured F11 folder or from the folder dialog. The
                    // cancel branch returns before this value is used.
                    string strFilePath = "";
                    // The file name is the client name, PPSN and tax year joined by "_", with an
                    // .f11 extension. For example, the client name, then "_", the PPSN, "_" and
                    // the year, ending in ".f11".
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // The client name passes through GetClientNameWithoutSpecialChar, but the
                        // PPSN and tax year are inserted as they are into the file name.
                        strFilePath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_"
                            + objPTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden, not closed, so the folder dialog is not
                        // covered. If the user cancels, it is closed before returning.
                        pMsgfrm.Hide();
                        // ShowDialog(this) makes this form the owner, so the folder dialog stays
                        // in front of it while the progress form is hidden.
                        FolderBrowserDialog dlg = new FolderBrowserDialog();
                        dlg.Description = "Path for F11 File";
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            strFilePath = dlg.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_"
                                + objPTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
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

                    // An existing file is made writable and deleted first. Any failure here is
                    // ignored, and File.Open with FileMode.Create then truncates or fails on its
                    // own.
                    try
                    {
                        // Clearing the attributes to Normal first lets Delete succeed on a file
                        // marked read-only.
                        FileInfo objFleInf = new FileInfo(strFilePath);
                        if (objFleInf.Exists)
                        {
                            objFleInf.Attributes = FileAttributes.Normal;
                            objFleInf.Delete();
                            objFleInf = null;
                        }

                    }
                    catch { }

                    // FileMode.Create makes a new file or truncates an existing one. This call is
                    // outside the inner try, so a failure here reaches the outer catch and reports
                    // a calculation failure.
                    FileStream fs = System.IO.File.Open(strFilePath, FileMode.Create, FileAccess.Write);
                    // StreamWriter on a stream writes UTF-8 without a byte-order mark by default,
                    // matching the encoding named in the XML declaration kept at the start of the
                    // file.
                    StreamWriter writer = new StreamWriter(fs);
                    // A copy is cut, so strXMLGenerate itself keeps the full envelope after the
                    // file is written.
                    string strDATA = strXMLGenerate;
                    // Cuts out the SOAP wrapper so the .f11 file holds only the XML declaration
                    // followed by the Form11 element. The 38 kept characters are exactly the
                    // declaration `<?xml version="1.0" encoding="utf-8"?>`. The 277 removed
                    // characters must match the combined length of the Envelope, Header, Operation
                    // and Body opening text built above. If any of those strings change, this
                    // count has to change with them, or the file will be cut in the wrong place.
                    strDATA = strDATA.Remove(38, 277);
                    // Drops the closing wrapper from the end: "</SOAP-ENV:Body>" is 16 characters
                    // and "</SOAP-ENV:Envelope>" is 20, giving 36. This relies on those two tags
                    // being the last text appended, with nothing after them.
                    strDATA = strDATA.Remove(strDATA.Length - 36, 36);
                    // WriteLine adds a line break after the closing Form11 tag.
                    writer.WriteLine(strDATA);
                    // Closing the writer flushes its buffer and also closes fs. The following
                    // fs.Close is then a harmless second close.
                    writer.Close();
                    fs.Close();

                    // The progress form is closed before the confirmation message, so the message
                    // is not hidden behind it.
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    RelateMessage.MsgInformation("Form11 is saved to " + strFilePath);

                    // The login page opens only after a successful save, and only when the setting
                    // is on.
                    if (BriteRel.OpenRosWebPage == true)
                    {
                        // Process.Start with a web address opens it in the user's default browser.
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }
                    return true;

                    #endregion
                }
                else
                {
                    // Save XML to temp folder
                    FileStream fs = System.IO.File.Open(strPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(fs);
                    writer.WriteLine(strXMLGenerate);
                    writer.Close();
                    fs.Close();

                    try
                    {
                        // --- Send Request ---
                        StringBuilder soapEnvelopeWithAttachments = new StringBuilder();
                        // The builder holds only the envelope, so the body sent is exactly
                        // strXMLGenerate.
                        soapEnvelopeWithAttachments.Append(strXMLGenerate);

                        // ContentLength must be the UTF-8 byte count, not the string length. These
                        // differ whenever the text holds non-ASCII characters.
                        byte[] byteAttacheDataAndRequest = System.Text.Encoding.UTF8.GetBytes(soapEnvelopeWithAttachments.ToString());
                        // For example, an envelope containing one é is one character but two UTF-8
                        // bytes, so using the string length would cut the body one byte short.
                        httpRequest.ContentLength = byteAttacheDataAndRequest.Length;

                        // GetRequestStream opens the connection. Disposing the stream at the end
                        // of the using block completes the body before the response is requested.
                        using (Stream st = httpRequest.GetRequestStream())
                        {
                            st.Write(byteAttacheDataAndRequest, 0, byteAttacheDataAndRequest.Length);
                        }

                        // --- Get Response ---
                        try
                        {
                            // GetResponse throws a WebException for an HTTP error status. A reply
                            // sent with an error status therefore lands in the catch just below
                            // and is never saved or shown as a validation report.
                            using (HttpWebResponse response = httpRequest.GetResponse() as HttpWebResponse)
                            {
                                StreamReader streamreader = new StreamReader(response.GetResponseStream());
                                strRetrieve = streamreader.ReadToEnd();
                                streamreader.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures while reading the response are reported with the
                            // exception's own message, unlike failures while sending, which the
                            // next catch handles.
                            string err = ex.Message;

                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            // After this message the method returns false, and no result file is
                            // written for this call.
                            RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                            return false;
                        }
                    }
                    catch
                    {
                        // This catch handles failures while building or writing the request, such
                        // as a connection that cannot be opened. It shows a fixed message without
                        // the exception text.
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

                    // strRetrieve1 is a second reference to the same reply text, used only for
                    // writing the result file.
                    string strRetrieve1 = strRetrieve;
                    // The raw reply is kept beside the request as "_RESULT.xml", whether it is a
                    // success or an error.
                    FileStream fs1 = System.IO.File.Open(strPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
                    StreamWriter writer1 = new StreamWriter(fs1);
                    writer1.WriteLine(strRetrieve1);
                    writer1.Close();
                    fs1.Close();

                    // This flag is set once a reply has been received, before it is checked for
                    // errors.
                    boolInternal = true;

                    // The progress form closes here, before the error check. Both the error report
                    // and the result report therefore appear with no progress window open.
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    // The reply is treated as an error when it contains "Error message" or "Fault"
                    // anywhere. This is a plain substring test, so matching text inside a
                    // successful reply would also send it to the error report.
                    if (strRetrieve.IndexOf("Error message") >= 0 || strRetrieve.IndexOf("Fault") >= 0)
                    {
                        // The validation report is built from the raw reply text itself, not from
                        // stored data.
                        ValidationError rpt = new ValidationError(strRetrieve);
                        frmReportPreview prv = new frmReportPreview(strSkinName);
                        prv.printControl1.PrintingSystem = rpt.PrintingSystem;
                        rpt.ShowPreviewMarginLines = false;
                        // The report's printing system is attached to the preview control before
                        // the document is created, so the generated pages appear in that control.
                        rpt.CreateDocument();
                        prv.printControl1.ShowPageMargins = false;
                        prv.WindowState = FormWindowState.Maximized;
                        prv.Refresh();
                        // ShowDialog blocks until the user closes the preview. The preview and the
                        // report are disposed only after that.
                        prv.ShowDialog();
                        prv.Dispose();
                        rpt.Dispose();
                        // On a rejected calculation the generate flag is cleared and the method
                        // returns false after the error report is closed.
                        boolGenerate = false;
                        return false;
                    }
                    else
                    {

                        #region result

                        // The fixed-name temp file is removed first, so the processing step reads
                        // only this reply.
                        FileInfo objFilInf = new FileInfo(strPath + "\\TempROSResult.xml");
                        if (objFilInf.Exists)
                        {
                            objFilInf.Delete();
                        }

                        // The reply is written to the fixed-name file and then read back by
                        // processXmlFileToDatabase. The two calls must stay in this order.
                        CreateXMLFile(strPath + "\\TempROSResult.xml", strRetrieve);
                        // The calculated figures are stored from the reply before any report is
                        // built. The report below reads the stored data, not the reply text.
                        processXmlFileToDatabase(strPath + "\\TempROSResult.xml");
                        // A Form11 caller only needs the figures stored and shows no report.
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
                            // The report is built first. Its boolRecordExist shows whether stored
                            // calculation data was found to print.
                            ReportCalculationForm11 rpt = new ReportCalculationForm11(false);

                            // No stored calculation means nothing to show, so this returns false
                            // after the data has already been processed.
                            if (rpt.boolRecordExist == false)
                            {
                                if (pMsgfrm != null)
                                {
                                    pMsgfrm.Close();
                                    pMsgfrm.Dispose();
                                    pMsgfrm = null;
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                }
                                // The method returns false here even though the reply was valid
                                // and its figures are already stored.
                                RelateMessage.MsgInformation("No Data Found");
                                return false;
                            }
                            else
                            {
                                // The preview is shown modally and maximised, with page margins
                                // hidden on both the report and the control.
                                frmReportPreview prv = new frmReportPreview(strSkinName);
                                prv.printControl1.PrintingSystem = rpt.PrintingSystem;
                                rpt.ShowPreviewMarginLines = false;
                                rpt.CreateDocument();
                                prv.printControl1.ShowPageMargins = false;
                                prv.WindowState = FormWindowState.Maximized;
                                prv.Refresh();
                                prv.ShowDialog();
                                prv.Dispose();

                                // Only a "Calculate" request also saves the report to a file,
                                // after the preview is closed.
                                if (strFrom == "Calculate")
                                {
                                    // The report object is still alive at this point because it is
                                    // disposed only after the save, so the saved file comes from
                                    // the same generated document.
                                    SaveReportToFile(rpt, "Calculation");
                                }
                                rpt.Dispose();
                            }
                            // Both the preview-only path and the preview-and-save path return true
                            // here, once the report has been disposed.
                            return true;
                        }
                        #endregion
                    }

                }
            }
            catch (Exception ex)
            {
                // The message is shown before the progress form is closed, so it may appear while
                // that form is still on screen.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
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
        #endregion
    }
}
