/*
 * Builds a Form11 tax return as a SOAP envelope for the selected client and tax year. It then
 * either saves the return as an .f11 file or posts it to a remote calculation service and shows
 * the outcome. XMLGENERATE2016 first loads each section's record or table through the data-layer
 * objects, using RelateFunctions.IsDataExist to decide which fetches run. It then asks each
 * section object for its markup and appends the pieces, in a fixed order, to the shared
 * strXMLGenerate field. The strFrom argument picks saving, posting, or posting plus report
 * preview, and pMsgfrm holds a progress form closed on the return paths inside the main try block
 * and its catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// The values tested in strFrom are "Calculate", "Form11" and "Submit", the last compared
        /// after Trim. "Submit" writes a file only when BriteRel.UseWebService is false; otherwise
        /// it posts like any other value. "Form11" stops once the service result is stored in the
        /// database, "Calculate" also saves the previewed report, and other values preview without
        /// saving. Returns true after a saved file, a stored "Form11" result or a shown report.
        /// Returns false on failed checks, a cancelled folder choice, service or I/O errors, a
        /// validation report, or an empty report.
        /// </summary>
        private bool XMLGENERATE2016(string strFrom)
        {

            // A true BriteRel.Validate stops the method before any data is read and before the
            // progress form exists, so nothing needs closing on this exit.
            if (BriteRel.Validate) return false;

            // IsValid runs before any section is loaded; a false result also returns before the
            // progress form is shown.
            if (!IsValid()) return false;

            // The progress form is created only when pMsgfrm is null, so a form left from an
            // earlier call is reused. The cleanup blocks further down close, dispose and null it,
            // so a later call starts with a fresh one.
            if (this.pMsgfrm == null) this.pMsgfrm = new frm_ProgressMsg();
            this.pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            this.pMsgfrm.Show();
            // The work below runs synchronously, so Refresh paints the message now instead of
            // after the calculation finishes.
            this.pMsgfrm.Refresh();

            string strVersion, strErrorMsg, strOut, strResponse;

            string strResult = "";
            string strClientName = "";

            // This folder receives the _OUT.xml, _RESULT.xml and TempROSResult.xml copies. The
            // file names are concatenated directly onto the returned path.
            string sTempXml = RelateFunctions.GetTempAppDirectory();

            strErrorMsg = "";
            strOut = "";
            strResponse = "";

            // objPTaxEmployment is never reassigned or initialised. It only supplies
            // ReturnPTaxEmployment, which gets the employment rows as a table argument.
            clsPTaxEmployment objPTaxEmployment = new clsPTaxEmployment();

            clsPTaxCapitalGains objPTaxCapitalGains = new clsPTaxCapitalGains();
            // Each section below follows one pattern: create the object and call InitDatabaseField
            // so it holds defaults. Then ask IsDataExist about that section's table for
            // BriteRel.ClientID and PTaxYearID, and fetch only when the result passes the test.
            // The tests differ: some use == 1, others >= 1 or > 0. So for an == 1 section a result
            // of 2 keeps the defaults, and the same test later decides whether the section has
            // content. These fetches run before the try block, so an exception here goes to the
            // caller instead of the final catch.
            objPTaxCapitalGains.InitDatabaseField();
            int intCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // When no capital gains row exists, intCapitalGains is overwritten with the existence
            // result for PTaxCapitalGainsTaxation. A later intCapitalGains >= 1 can therefore hold
            // while objPTaxCapitalGains still has its initialised defaults. The CapitalGains
            // section is then built from those defaults plus the taxation and connected-person
            // tables.
            if (intCapitalGains >= 1)
                objPTaxCapitalGains
                    = objCapitalGainsDBL.FetchCapitalGainsRecord
                    (BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            else
                intCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID, BriteRel.PTaxYearID);
            clsPTaxChargeableAssets objPTaxChargeableAssets = new clsPTaxChargeableAssets();
            objPTaxChargeableAssets.InitDatabaseField();
            int intChargeableAssets = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intChargeableAssets > 0)
                objPTaxChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxChargesDeduction objPTaxChargesDeduction = new clsPTaxChargesDeduction();
            objPTaxChargesDeduction.InitDatabaseField();
            int intChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intChargesDeduction == 1)
                objPTaxChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxDirectorships objPTaxDirectorships = new clsPTaxDirectorships();
            objPTaxDirectorships.InitDatabaseField();
            int intDirectorships = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intDirectorships >= 1)
                objPTaxDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxExemptIncome objPTaxExemptIncome = new clsPTaxExemptIncome();
            objPTaxExemptIncome.InitDatabaseField();
            int intExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intExemptIncome == 1)
                objPTaxExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxForeignAccounts objPTaxForeignAccounts = new clsPTaxForeignAccounts();
            objPTaxForeignAccounts.InitDatabaseField();
            int intForeignAccounts = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // dtForeignAccounts starts as an empty table and is replaced only when foreign
            // accounts exist, so the foreign-account builders always receive a table object, never
            // null.
            DataTable dtForeignAccounts = new DataTable();
            if (intForeignAccounts >= 1)
                dtForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            clsPTaxForeignIncome objPTaxForeignIncome = new clsPTaxForeignIncome();
            objPTaxForeignIncome.InitDatabaseField();
            int intForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignIncome == 1)
                objPTaxForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            clsPTaxForeignLifePolicies objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            objPTaxForeignLifePolicies.InitDatabaseField();
            int intForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignLifePolicies == 1)
                objPTaxForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxIrishOtherIncome objPTaxIrishOtherIncome = new clsPTaxIrishOtherIncome();
            objPTaxIrishOtherIncome.InitDatabaseField();
            int intIrishOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIrishOtherIncome == 1)
                objPTaxIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            clsPTaxIrishRentalIncome objPTaxIrishRentalIncome = new clsPTaxIrishRentalIncome();
            objPTaxIrishRentalIncome.InitDatabaseField();
            int intIrishRentalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIrishRentalIncome == 1)
                objPTaxIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxOffShoreFunds objPTaxOffShoreFunds = new clsPTaxOffShoreFunds();
            objPTaxOffShoreFunds.InitDatabaseField();
            int intOffShoreFunds = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intOffShoreFunds == 1)
                objPTaxOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxOtherOffShoreFunds objPTaxOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
            objPTaxOtherOffShoreFunds.InitDatabaseField();
            int intOtherOffShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtOtherOffShoreFundsCheck = new DataTable();
            if (intOtherOffShoreFunds == 1)
                objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxPayeBikPensions objPTaxPayeBikPensions = new clsPTaxPayeBikPensions();
            objPTaxPayeBikPensions.InitDatabaseField();
            int intPayeBikPensions = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPayeBikPensions == 1)
                objPTaxPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxDeferredPayment objPTaxDeferredPayment = new clsPTaxDeferredPayment();
            objPTaxDeferredPayment.InitDatabaseField();
            int intDeferredPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtDeferredPayment = new DataTable();
            if (intDeferredPayment >= 1)
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxElectionSection objPTaxElectionSection = new clsPTaxElectionSection();
            objPTaxElectionSection.InitDatabaseField();
            int intElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtElectionSection = new DataTable();
            if (intElectionSection >= 1)
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxPersonalTaxCredits objPTaxPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            objPTaxPersonalTaxCredits.InitDatabaseField();
            int intPersonalTaxCredits = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPersonalTaxCredits == 1)
                objPTaxPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxPropertyBasedIncentive objPTaxPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            objPTaxPropertyBasedIncentive.InitDatabaseField();
            int intPropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPropertyBasedIncentive == 1)
                objPTaxPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxRestrictionofReliefs objPTaxRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            objPTaxRestrictionofReliefs.InitDatabaseField();
            int intRestrictionofReliefs = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intRestrictionofReliefs == 1)
                objPTaxRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxCapitalAcquisitions objPTaxCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
            objPTaxCapitalAcquisitions.InitDatabaseField();
            int intCapitalAcquisitions = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCapitalAcquisitions == 1)
                objPTaxCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // intEmploymentAll is used as a number later. Above zero it adds the employment markup
            // and marks the Paye section as present, and exactly 20 adds a second PayeBikPensions
            // builder call.
            int intEmploymentAll = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            clsPTaxInvestmentUndertakings objPTaxInvestmentUndertakings = new clsPTaxInvestmentUndertakings();
            objPTaxInvestmentUndertakings.InitDatabaseField();
            // The investment undertakings object is only initialised here; the existence result
            // only decides whether OtherIrish keeps its content. The rows themselves are fetched
            // later as dtInvestmentUndertakings.
            int intInvestmentUndertakings = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Eight trade slots are fixed, one object each, so at most eight Trade elements can
            // reach the envelope. Every slot gets defaults first, so its tradeno can be tested
            // below even when no record is fetched.
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();

            objPTaxSelfEmployedIncome.InitDatabaseField(); objPTaxSelfEmployedIncome2.InitDatabaseField(); objPTaxSelfEmployedIncome3.InitDatabaseField();
            objPTaxSelfEmployedIncome4.InitDatabaseField(); objPTaxSelfEmployedIncome5.InitDatabaseField(); objPTaxSelfEmployedIncome6.InitDatabaseField();
            objPTaxSelfEmployedIncome7.InitDatabaseField(); objPTaxSelfEmployedIncome8.InitDatabaseField();

            // The eight fetches run only when at least one self-employed row exists. Each passes
            // its slot number 1 to 8 as the trade argument, and the returned object replaces the
            // defaulted one for that slot.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome2 = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome3 = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome4 = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome5 = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome6 = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome7 = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome8 = objSelfEmployedIncomeDBL.
                    FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }


            clsPTaxRequestForShortNotice objPTaxRequestForShortNotice = new clsPTaxRequestForShortNotice();
            objPTaxRequestForShortNotice.InitDatabaseField();
            // strHighEarner stays empty unless a personal info row exists; it is passed to the
            // restriction-of-reliefs builder near the end.
            string strHighEarner = "";
            int intRequestForShortNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intRequestForShortNotice == 1)
            {
                objPTaxRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                bool boolShortNotice = (objPTaxRequestForShortNotice.ShortNotice == "Yes");
            }
            
            clsPTaxPersonalInfo objInfo = new clsPTaxPersonalInfo();
            objInfo.InitDatabaseField();
            // Personal info loads only on a result of exactly 1. On that path the assessment,
            // status and previous status are copied into BriteRel, and those shared values drive
            // the condition that picks spouse builders for most sections. Without a row, BriteRel
            // keeps the values it already held from earlier work, while objInfo has only defaults.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                strHighEarner = objInfo.highearner;
                BriteRel.ClientAssessment = objInfo.assessment;
                BriteRel.Clientstatus = objInfo.status;
                BriteRel.ClientPrevStatus = objInfo.prevstatus;
            }

            string strFromDate = "";
            string strToDate = "";

            string strPeriodStart = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);

            // The four characters starting at index 9 of the trimmed text are taken as the period
            // year. A text shorter than 13 characters makes Substring throw, and since this is
            // before the try block the exception goes to the caller.
            strPeriodStart = strPeriodStart.Trim().Substring(9, 4);

            // When SchemaYear is below TaxYear the period moves back one year: the characters
            // "2017" become 2016. If they are not a number, the fixed year 2016 is used instead.
            // When SchemaYear is not below TaxYear the text is used without parsing, so any
            // characters go into the envelope as they are.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                try
                {

                    strPeriodStart = Convert.ToString(Convert.ToInt32(strPeriodStart) - 1);
                }
                catch
                {
                    strPeriodStart = "2016";
                }
            }

            // The period is always a whole calendar year, written day/month/year: "01/01/" and
            // "31/12/" followed by the period year.
            strFromDate = "01/01/" + strPeriodStart;
            strToDate = "31/12/" + strPeriodStart;

            try
            {
                // The version text is reshaped in two steps: "Version " is removed and " Build "
                // becomes a dot, so "Version X Build Y" turns into "X.Y". A prefix chosen by
                // BriteRel.MELRILIXVersion then goes in front, and the result fills the product
                // attribute of the Form11 element.
                strVersion = RelateFunctions.DriveVersionInfo();
                strVersion = strVersion.Replace("Version ", "");
                strVersion = strVersion.Replace(" Build ", ".");
                if (BriteRel.MELRILIXVersion)
                    strVersion = "MELRILIX PT " + strVersion;
                else
                    strVersion = "Relate PT " + strVersion;

                // The service base address comes from the ROSServer column of PTaxSettings; a
                // blank or whitespace value falls back to the fixed address below.
                // "/Form11/Calculate" is appended to whichever base is used, so a configured base
                // ending in a slash gives a double slash.
                string strCalcServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strCalcServer.Trim() == "")
                    strCalcServer = "https://www.ros.ie/service";

                // This assignment applies to every later ServicePointManager connection in the
                // process, not only this request. It enables TLS 1.0, 1.1 and 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                string strURL = strCalcServer + "/Form11/Calculate";
                // The request is only prepared here. Nothing is sent until the envelope is
                // finished and GetRequestStream is called; on the file-save path this request is
                // never sent.
                HttpWebRequest req = WebRequest.Create(new Uri(strURL)) as HttpWebRequest;
                req.Method = "POST";
                req.ContentType = "text/xml;charset=\"utf-8\"";
                // Headers.Add with a single "name:value" string splits at the colon, so this sets
                // the SOAPAction header to the calculate operation.
                req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // With UseDefaultCredentials the current Windows user's credentials are sent if
                // the server asks for authentication.
                req.UseDefaultCredentials = true;
                req.Accept = "text/xml";
                // The envelope is assembled as raw text, with no XML writer. Each section's markup
                // is escaped only by replacing "&" with "&amp;". Any "<", ">" or quote characters
                // inside values must already be safe when they come back from the section
                // builders.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The Form11 namespace and formversion both carry version 17. The retry path later
                // strips the same namespace from the server's reply, so a change here needs a
                // matching change there.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v17/\"  periodstart=\""
                              + strFromDate + "\" periodend=\"" + strToDate
                              + "\" currency=\"E\"  product=\"" + strVersion + "\" formversion=\"17\" language=\"E\">";

                string strReturn = "";
                // Only "Calculate" uses the boolean overload of PersonalInfoReturn1; "Form11",
                // "Submit" and other values take the other overload. Both read the
                // resident-country rows fetched just before them.
                if (strFrom == "Calculate")
                {
                    DataTable dtPTaxResedentCountryAll;
                    dtPTaxResedentCountryAll = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    strReturn = objInfo.PersonalInfoReturn1(true, BriteRel.TaxYear, dtPTaxResedentCountryAll);
                }
                else
                {
                    DataTable dtPTaxResedentCountryAll;
                    dtPTaxResedentCountryAll = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    strReturn = objInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtPTaxResedentCountryAll);
                }
                // Each section is escaped before it is wrapped. The replacement is not idempotent,
                // so text that already contains "&amp;" becomes "&amp;amp;".
                strReturn = strReturn.Replace("&", "&amp;");
                // Unlike most later sections, Personal has no empty placeholder: the element is
                // left out entirely when the escaped text is blank or whitespace.
                if (strReturn.Trim().Length > 0)
                    strXMLGenerate += "<Personal>" + strReturn + "</Personal>";




                // strReturn1 to strReturn8 hold the markup for trade slots 1 to 8, each later
                // wrapped in its own Trade element.
                string strReturn1 = "", strReturn2 = "", strReturn3 = "", strReturn4 = "",
                       strReturn5 = "", strReturn6 = "", strReturn7 = "", strReturn8 = "";

                // This test, repeated for most sections below, picks the builders that take spouse
                // values. It holds when the current assessment is 1 with status 2 or 7 and
                // previous status 0. It also holds when the previous status is 2 or 7 with
                // previous assessment 1 and wereassessspouse equal to "YES" after Trim and
                // ToUpper. Example: assessment 1, status 7, previous status 0 gives true;
                // assessment 1, status 2, previous status 3, previous assessment 0 gives false. A
                // null wereassessspouse makes Trim throw into the final catch.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                      ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // A slot contributes only when its object's tradeno equals its slot number. A
                    // slot holding defaults, or a record carrying another trade number, adds
                    // nothing. SelfEmployedIncomeReturnNew1 also receives the same assessment and
                    // status values that the test above read.
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                    {
                        strReturn1 = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                    {
                        strReturn2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                    {
                        strReturn3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                    {
                        strReturn4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                    {
                        strReturn5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                    {
                        strReturn6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                    {
                        strReturn7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                    {
                        strReturn8 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus,
                                                                                    BriteRel.ClientPrevStatus, objInfo.prevstatus,
                                                                                    objInfo.previousassessment, objInfo.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    // Without the spouse condition, the builder takes only the tax year and schema
                    // year.
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                    {
                        strReturn1 = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                    {
                        strReturn2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                    {
                        strReturn3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                    {
                        strReturn4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                    {
                        strReturn5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                    {
                        strReturn6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                    {
                        strReturn7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                    {
                        strReturn8 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                }

                // Slots are appended in order 1 to 8. A slot is skipped when its text is empty,
                // and also when it is only whitespace, because of the Trim check after escaping.
                if (strReturn1 != "")
                {
                    strReturn1 = strReturn1.Replace("&", "&amp;");
                    if (strReturn1.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn1 + "</Trade>";
                }

                if (strReturn2 != "")
                {
                    strReturn2 = strReturn2.Replace("&", "&amp;");
                    if (strReturn2.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn2 + "</Trade>";
                }

                if (strReturn3 != "")
                {
                    strReturn3 = strReturn3.Replace("&", "&amp;");
                    if (strReturn3.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn3 + "</Trade>";
                }

                if (strReturn4 != "")
                {
                    strReturn4 = strReturn4.Replace("&", "&amp;");
                    if (strReturn4.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn4 + "</Trade>";
                }

                if (strReturn5 != "")
                {
                    strReturn5 = strReturn5.Replace("&", "&amp;");
                    if (strReturn5.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn5 + "</Trade>";
                }

                if (strReturn6 != "")
                {
                    strReturn6 = strReturn6.Replace("&", "&amp;");
                    if (strReturn6.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn6 + "</Trade>";
                }

                if (strReturn7 != "")
                {
                    strReturn7 = strReturn7.Replace("&", "&amp;");
                    if (strReturn7.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn7 + "</Trade>";
                }

                if (strReturn8 != "")
                {
                    strReturn8 = strReturn8.Replace("&", "&amp;");
                    if (strReturn8.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strReturn8 + "</Trade>";
                }

                // These tables are fetched on every run, whatever the existence results above
                // said. They run inside the try block, so a failure here shows "Calculation
                // failed" and closes the progress form.
                DataTable dtForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtElectionSec = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtDeferral = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtPTaxEmploymentAll = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtREDF_All = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtInvestmentUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtBESCert2009 = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtFilmCertAll = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEiiCert2011 = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEII3ACert2016 = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtTutionFeesRelief = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtParentChildTaxCreditAll = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The medical insurance relief object comes straight from its data layer with no
                // existence check or InitDatabaseField step. It is passed to both allowance
                // builders.
                clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtCapitalGainsTaxationAll = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtConnectedPersonAll = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                string strIrishRental = "";
                // The rental section uses the same joint test as the other sections. For the
                // previous-year case it accepts status 2 or status 7.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                      ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strIrishRental = objPTaxIrishRentalIncome.IrishRentalIncomeReturn12009(
                                                                                objPTaxExemptIncome.rentaroomincomeself,
                                                                                objPTaxExemptIncome.rentaroomincomespouse,
                                                                                objPTaxExemptIncome.rentaroomself,
                                                                                objPTaxExemptIncome.rentaroomspouse,
                                                                                BriteRel.TaxYear
                                                                            );
                else
                    strIrishRental = objPTaxIrishRentalIncome.IrishRentalIncomeReturn2009(
                                                                                objPTaxExemptIncome.rentaroomincomeself,
                                                                                objPTaxExemptIncome.rentaroomself,
                                                                                BriteRel.TaxYear
                                                                            );
                // The spouse builder gets both self and spouse rent-a-room values from the
                // exempt-income object, while the single builder gets only the self values.
                // Escaping happens before the code decides how the Rental element is wrapped.
                strIrishRental = strIrishRental.Replace("&", "&amp;");

                // From tax year 2016 the Rental element is always written, with nettotalrentself
                // and nettotalrentspouse attributes only when positive. Example: self 1200 and
                // spouse 0 give `<Rental nettotalrentself="1200">`, and both zero give `<Rental
                // >`. For earlier years Rental gets content only when exactly one rental row
                // exists; otherwise it is written empty.
                if (BriteRel.TaxYear >= 2016)
                {
                    if (objPTaxIrishRentalIncome.nettotalrentself > 0)
                        strXMLGenerate += "<Rental nettotalrentself=\"" + objPTaxIrishRentalIncome.nettotalrentself.ToString() + "\"";
                    else
                        strXMLGenerate += "<Rental ";
                    if (objPTaxIrishRentalIncome.nettotalrentspouse > 0)
                        strXMLGenerate += " nettotalrentspouse=\"" + objPTaxIrishRentalIncome.nettotalrentspouse.ToString() + "\"";
                    strXMLGenerate += ">" + strIrishRental + "</Rental>";

                }
                else if (intIrishRentalIncome == 1)
                    strXMLGenerate += "<Rental>" + strIrishRental + "</Rental>";
                else
                    strXMLGenerate += "<Rental></Rental>";





                string strIrishOthers = "";
                // Both investment builders receive zeros for their first two arguments. Invest
                // keeps the built text only when exactly one Irish other income row exists;
                // otherwise an empty element is written and that text is dropped.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    strIrishOthers = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                else
                    strIrishOthers = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                strIrishOthers = strIrishOthers.Replace("&", "&amp;");
                if (intIrishOtherIncome == 1)
                    strXMLGenerate += "<Invest>" + strIrishOthers + "</Invest>";
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }



                // Paye content is assembled in order: employment markup when any employment
                // exists, then the PayeBikPensions builder for the spouse or single case. A second
                // builder follows only when intEmploymentAll is exactly 20. Example:
                // intEmploymentAll 3 gives employment markup plus the first builder; 20 also adds
                // NewPayeBikPension or NewPayeBikPension1, the only calls that receive dtDeferral.
                string strPayeBIK = "";
                if (intEmploymentAll > 0)
                    strPayeBIK += objPTaxEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dtPTaxEmploymentAll);
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strPayeBIK += objPTaxPayeBikPensions.NewPayeBikPensionFor20Employment(
                                                              BriteRel.TaxYear, dtForeignEarningDeduction, dtElectionSec, objPTaxDirectorships);

                    if (intEmploymentAll == 20)
                        strPayeBIK += objPTaxPayeBikPensions.NewPayeBikPension(
                                                                BriteRel.TaxYear, dtForeignEarningDeduction, dtElectionSec, dtDeferral);
                }
                else
                {
                    strPayeBIK += objPTaxPayeBikPensions.NewPayeBikPension1_For20Employment(
                                                             BriteRel.TaxYear, dtForeignEarningDeduction, dtElectionSec, objPTaxDirectorships);

                    if (intEmploymentAll == 20)
                        strPayeBIK += objPTaxPayeBikPensions.NewPayeBikPension1(
                                                                 BriteRel.TaxYear, dtForeignEarningDeduction, dtElectionSec, dtDeferral);
                }
                strPayeBIK = strPayeBIK.Replace("&", "&amp;");
                // Paye keeps its content if any of four sources exists. Otherwise the text built
                // above is dropped and an empty element is written.
                if (intEmploymentAll > 0 || intPayeBikPensions == 1 || intDeferredPayment >= 1 || intElectionSection >= 1)
                    strXMLGenerate += "<Paye>" + strPayeBIK + "</Paye>";
                else
                    strXMLGenerate += "<Paye></Paye>";

                // Both OtherIrish builders get the investment-undertaking and real-estate-fund
                // tables. Content is kept when exactly one Irish other income row exists or any
                // investment undertaking exists.
                string strOtherIrish = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    strOtherIrish = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear,
                        dtInvestmentUndertakings, dtREDF_All);
                else
                    strOtherIrish = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear,
                        dtInvestmentUndertakings, dtREDF_All);
                strOtherIrish = strOtherIrish.Replace("&", "&amp;");
                if (intIrishOtherIncome == 1 || intInvestmentUndertakings > 0)
                    strXMLGenerate += "<OtherIrish>" + strOtherIrish + "</OtherIrish>";
                else
                    strXMLGenerate += "<OtherIrish></OtherIrish>";



                // OtherCodes is always written as an empty element.
                strXMLGenerate += "<OtherCodes></OtherCodes>";

                string strForeignIncome = "";

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
           ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The foreign part joins five builders' markup, then an AdditionalDTR element
                    // built by hand as text. On this spouse path the element can carry both self
                    // and spouse attributes, and amounts are written only when positive.
                    strForeignIncome = objPTaxForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    strForeignIncome += objPTaxForeignAccounts.ForeignAccountsReturn1(dtForeignAccounts, BriteRel.TaxYear);
                    strForeignIncome += objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew1(
                                                                        BriteRel.TaxYear, dtForeignLifePolicies
                                                               );
                    strForeignIncome += objPTaxOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtOffShoreFunds);
                    strForeignIncome += objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtOtherOffShoreFunds, BriteRel.TaxYear);

                    if (objPTaxForeignIncome.additionaldtrself > 0)
                        strForeignIncome += " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        strForeignIncome += " <AdditionalDTR ";

                    if (objPTaxForeignIncome.additionaldtrspouse > 0)
                        strForeignIncome += " additionaldtrspouse=\"" + objPTaxForeignIncome.additionaldtrspouse.ToString() + "\"";

                    // Before 2015 the element is closed inside this block, after optional
                    // detail-source attributes passed through RelateFunctions.ChangeText. An empty
                    // self value leaves out its attribute. The spouse value decides whether "/>"
                    // follows the spouse attribute or stands alone.
                    if (BriteRel.TaxYear < 2015)
                    {

                        string strSourceSelf = objPTaxForeignIncome.detailsourcedtrself.Trim();
                        if (strSourceSelf == null)
                            strSourceSelf = "";
                        strSourceSelf = RelateFunctions.ChangeText(strSourceSelf.Trim());
                        if (strSourceSelf != "")
                            strForeignIncome += " detailsourcedtrself=\"" + strSourceSelf + "\"";

                        string strSourceSpouse = objPTaxForeignIncome.detailsourcedtrspouse.Trim();
                        if (strSourceSpouse == null)
                            strSourceSpouse = "";
                        strSourceSpouse = RelateFunctions.ChangeText(strSourceSpouse.Trim());
                        if (strSourceSpouse != "")
                            strForeignIncome += " detailsourcedtrspouse=\"" + strSourceSpouse + "\"/>";
                        else
                            strForeignIncome += "/>";
                    }


                    // From 2015 the source attributes are written instead, and the element is
                    // closed after this block. Example: tax year 2016 with additionaldtrself 0,
                    // srcOfIncomeFrgnTax 3 and empty texts gives ` <AdditionalDTR
                    // srcOfIncomeFrgnTax="3" srcOfIncomeOtherSpouse=""/>`.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objPTaxForeignIncome.srcOfIncomeFrgnTax > 0)
                            strForeignIncome += " srcOfIncomeFrgnTax=\"" + objPTaxForeignIncome.srcOfIncomeFrgnTax + "\"";
                        if (objPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                            strForeignIncome += " srcOfIncomeFrgnTaxSpouse=\"" + objPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse + "\"";
                        // If srcOfIncomeOther is null, Trim throws and the empty catch skips both
                        // text attributes, but the tag is still closed below. When
                        // srcOfIncomeOther is not null, srcOfIncomeOtherSpouse is written even
                        // when empty.
                        try
                        {
                            if (objPTaxForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncome += " srcOfIncomeOther=\"" + objPTaxForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            strForeignIncome += " srcOfIncomeOtherSpouse=\"" + objPTaxForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }

                    // Appended from 2015 on; the pre-2015 years closed the tag above.
                    if (BriteRel.TaxYear > 2014)
                        strForeignIncome += "/>";

                }
                else
                {
                    // The single path writes only self amounts and self sources; no spouse
                    // attribute is emitted on this branch.
                    strForeignIncome = objPTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    strForeignIncome += objPTaxForeignAccounts.ForeignAccountsReturn(dtForeignAccounts, BriteRel.TaxYear);
                    strForeignIncome += objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew(
                                                                        BriteRel.TaxYear, dtForeignLifePolicies
                                                               );
                    strForeignIncome += objPTaxOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtOffShoreFunds);
                    strForeignIncome += objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn(dtOtherOffShoreFunds, BriteRel.TaxYear);

                    if (objPTaxForeignIncome.additionaldtrself > 0)
                        strForeignIncome += " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        strForeignIncome += " <AdditionalDTR ";

                    // Here the 2015-on attributes come before the year check that closes the tag.
                    // For 2015 and later the else branch closes it, and for earlier years the
                    // detail-source branch does. A null srcOfIncomeOther is absorbed by the empty
                    // catch.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objPTaxForeignIncome.srcOfIncomeFrgnTax > 0)
                            strForeignIncome += " srcOfIncomeFrgnTax=\"" + objPTaxForeignIncome.srcOfIncomeFrgnTax + "\"";
                        try
                        {
                            if (objPTaxForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncome += " srcOfIncomeOther=\"" + objPTaxForeignIncome.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }

                    if (BriteRel.TaxYear < 2015)
                    {
                        string strSourceSelf = objPTaxForeignIncome.detailsourcedtrself.Trim();
                        if (strSourceSelf == null)
                            strSourceSelf = "";
                        strSourceSelf = RelateFunctions.ChangeText(strSourceSelf.Trim());
                        if (strSourceSelf != "")
                            strForeignIncome += " detailsourcedtrself=\"" + strSourceSelf + "\"/>";
                        else
                            strForeignIncome += "/>";
                    }
                    else
                        strForeignIncome += "/>";
                }

                // One escaping pass covers all five builders and the hand-built element; quotes
                // and angle brackets inside attribute values are not changed. UkForeign keeps the
                // content when any of the five existence results passes.
                strForeignIncome = strForeignIncome.Replace("&", "&amp;");
                if (intForeignIncome == 1 || intForeignAccounts >= 1 || intForeignLifePolicies >= 1 || intOffShoreFunds >= 1 || intOtherOffShoreFunds >= 1)
                    strXMLGenerate += "<UkForeign>" + strForeignIncome + "</UkForeign>";
                else
                    strXMLGenerate += "<UkForeign></UkForeign>";

                // Exempt content is kept only when exactly one exempt-income row exists; otherwise
                // an empty element is written.
                string strExempt = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    strExempt = objPTaxExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                else
                    strExempt = objPTaxExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                strExempt = strExempt.Replace("&", "&amp;");
                if (intExemptIncome == 1)
                    strXMLGenerate += "<Exempt>" + strExempt + "</Exempt>";
                else
                    strXMLGenerate += "<Exempt></Exempt>";

                string strPersonalTaxCredit = "";
                string payeself = objPTaxPersonalTaxCredits.payeself;
                // The PAYE flags become XML booleans: "Yes" or "yes" gives "true". Any other
                // value, including "YES", empty or null, gives "false".
                if (payeself == "Yes" || payeself == "yes")
                    payeself = "true";
                else
                    payeself = "false";

                string payespouse = objPTaxPersonalTaxCredits.payespouse;

                // The medical amounts are read into locals. The spouse path passes both self and
                // spouse values, while the single path passes only the self amounts.
                double amtmedagetaxself = objPTaxPersonalTaxCredits.amtmedagetaxself;
                double amtmedagetaxspouse = objPTaxPersonalTaxCredits.amtmedagetaxspouse;
                double amtmedcontribself = objPTaxPersonalTaxCredits.amtmedcontribself;
                double amtmedcontribspouse = objPTaxPersonalTaxCredits.amtmedcontribspouse;
                double amtmedinsuranceself = objPTaxPersonalTaxCredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objPTaxPersonalTaxCredits.amtmedinsurancespouse;

                if (payespouse == "Yes" || payespouse == "yes")
                    payespouse = "true";
                else
                    payespouse = "false";

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The allowances builder belongs to the charges-deduction object, yet it
                    // receives the personal tax credit flags and amounts, the client identifiers
                    // with the connection string, the single-parent child credit table and the
                    // medical insurance object. Personal tax credit markup is then appended after
                    // what it returns.
                    strPersonalTaxCredit = objPTaxChargesDeduction.AllowancesReturn1(
                                  payeself,
                                  payespouse, amtmedagetaxself, amtmedagetaxspouse,
                                  amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse,
                                  BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                                  BriteRel.ConnectionString,dtParentChildTaxCreditAll,objPTaxMedicalInsuranceRelief);
                }
                else
                    strPersonalTaxCredit = objPTaxChargesDeduction.AllowancesReturn(
                                              payeself,
                                              payespouse,
                            amtmedagetaxself,
                                              amtmedcontribself,
                                              amtmedinsuranceself,
                                              BriteRel.TaxYear,BriteRel.ClientID,BriteRel.PTaxYearID,
                                              BriteRel.ConnectionString, dtParentChildTaxCreditAll,objPTaxMedicalInsuranceRelief
                                          );
                // These lines convert charges-deduction and rental fields into the argument types
                // that the personal tax credit builders expect. The interest and LIP amounts and
                // the tax withheld become integers, and the farm and non-farm interest amounts
                // become doubles. A value Convert cannot turn into a number throws into the final
                // catch, as does ToString on a null tenant value.
                int intpaidself = Convert.ToInt32(objPTaxChargesDeduction.intpaidself);
                int intpaidspouse = Convert.ToInt32(objPTaxChargesDeduction.intpaidspouse);
                int intLIPintpaidself = Convert.ToInt32(objPTaxChargesDeduction.LIPintpaidself);
                int intLIPintpaidspouse = Convert.ToInt32(objPTaxChargesDeduction.LIPintpaidspouse);
                int intTaxwithheldself = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldself);
                int intTaxwithheldspouse = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldspouse);
                string strTenantPPSNself = objPTaxIrishRentalIncome.tenantppsnself.ToString();
                string strTenantPPSNspouse = objPTaxIrishRentalIncome.tenantppsnspouse.ToString();
                double amtfarmintpaidself = Convert.ToDouble(objPTaxChargesDeduction.Farmintpaidself);
                double amtfarmintpaidspouse = Convert.ToDouble(objPTaxChargesDeduction.Farmintpaidspouse);
                double amtnonfarmintpaidself = Convert.ToDouble(objPTaxChargesDeduction.NonFarmintpaidself);
                double amtnonfarmintpaidspouse = Convert.ToDouble(objPTaxChargesDeduction.NonFarmintpaidspouse);
                Convert.ToInt32(objPTaxChargesDeduction.LIPintpaidself);

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Personal tax credit markup is added only when exactly one personal tax
                    // credits row exists. The spouse condition picks PersonalTaxCreditReturnBoth
                    // over PersonalTaxCreditReturnSelf. Both take the same arguments, including
                    // dtBESCert2009, dtFilmCertAll, dtEiiCert2011, dtEII3ACert2016, tuition fees
                    // and child credits.
                    if (intPersonalTaxCredits == 1)
                        strPersonalTaxCredit += objPTaxPersonalTaxCredits.PersonalTaxCreditReturnBoth(
                                                          intpaidself,
                                                          intpaidspouse, intLIPintpaidself, intLIPintpaidspouse,
                                                          intTaxwithheldself,
                                                          intTaxwithheldspouse,
                                                          strTenantPPSNself,
                                                          strTenantPPSNspouse,
                                                          amtfarmintpaidself, amtfarmintpaidspouse,
                                                          amtnonfarmintpaidself,
                                                          amtnonfarmintpaidspouse,
                                                           BriteRel.TaxYear, dtBESCert2009, dtFilmCertAll, dtEiiCert2011, dtEII3ACert2016,
                                                           dtTutionFeesRelief, dtPersonalTaxCreditsChild
                                                      );
                }
                else
                    if (intPersonalTaxCredits == 1)
                        strPersonalTaxCredit += objPTaxPersonalTaxCredits.PersonalTaxCreditReturnSelf(
                                                          intpaidself,
                                                          intpaidspouse, intLIPintpaidself, intLIPintpaidspouse,
                                                          intTaxwithheldself,
                                                          intTaxwithheldspouse,
                                                          strTenantPPSNself,
                                                          strTenantPPSNspouse,
                                                          amtfarmintpaidself, amtfarmintpaidspouse,
                                                          amtnonfarmintpaidself,
                                                          amtnonfarmintpaidspouse,
                                                           BriteRel.TaxYear, dtBESCert2009, dtFilmCertAll, dtEiiCert2011, dtEII3ACert2016,
                                                           dtTutionFeesRelief, dtPersonalTaxCreditsChild
                                                      );

                strPersonalTaxCredit = strPersonalTaxCredit.Replace("&", "&amp;");
                // Allowances keeps its content when either the charges-deduction or personal tax
                // credits result is exactly 1. Otherwise an empty element is written, even though
                // AllowancesReturn has already run.
                if (intChargesDeduction == 1 || intPersonalTaxCredits == 1)
                    strXMLGenerate += "<Allowances>" + strPersonalTaxCredit + "</Allowances>";
                else
                    strXMLGenerate += "<Allowances></Allowances>";

                string strPropertyBasedIncentives = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    strPropertyBasedIncentives = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                else
                    strPropertyBasedIncentives = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                strPropertyBasedIncentives = strPropertyBasedIncentives.Replace("&", "&amp;");
                // PropertyIncentives keeps its content only when exactly one property-based
                // incentive row exists.
                if (intPropertyBasedIncentive == 1)
                    strXMLGenerate += "<PropertyIncentives>" + strPropertyBasedIncentives + "</PropertyIncentives>";
                else
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";

                string strCapitalGains = "";
                // The CapitalGains builders run only when intCapitalGains passes. Because of the
                // fallback at the top, this also covers the case where only taxation rows exist.
                // When the test fails, the empty string is escaped and an empty element written.
                if (intCapitalGains >= 1)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                         ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                        strCapitalGains = objPTaxCapitalGains.CapitalGainsReturn1(
                            BriteRel.TaxYear,dtCapitalGainsTaxationAll,dtConnectedPersonAll);
                    else
                        strCapitalGains = objPTaxCapitalGains.CapitalGainsReturn(
                            BriteRel.TaxYear, dtCapitalGainsTaxationAll, dtConnectedPersonAll
                            );
                }
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                if (intCapitalGains >= 1)
                    strXMLGenerate += "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                else
                    strXMLGenerate += "<CapitalGains></CapitalGains>";

                string strHighIncome = "";
                // Here the branch pairing is the other way round from the neighbouring sections.
                // When the spouse condition holds, RestrictionofReliefsReturn runs, and otherwise
                // RestrictionofReliefsReturn1. Both receive strHighEarner, which is empty when no
                // personal info row was loaded.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    strHighIncome = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                else
                    strHighIncome = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);

                strHighIncome = strHighIncome.Replace("&", "&amp;");
                if (intRestrictionofReliefs == 1)
                    strXMLGenerate += "<HighIncome>" + strHighIncome + "</HighIncome>";
                else
                    strXMLGenerate += "<HighIncome></HighIncome>";




                // ChargesDeductions comes from the same object that built the allowances text. It
                // is kept only when exactly one charges-deduction row exists.
                string strChargesDeduction = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                     ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    strChargesDeduction = objPTaxChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                else
                    strChargesDeduction = objPTaxChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);

                strChargesDeduction = strChargesDeduction.Replace("&", "&amp;");
                if (intChargesDeduction == 1)
                    strXMLGenerate += "<ChargesDeductions>" + strChargesDeduction + "</ChargesDeductions>";
                else
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";




                // Self-assessment is fetched with no existence check; the fetch result replaces
                // the defaulted object. The marital status comes from
                // RelateFunctions.MaritalStatus, not from objInfo.
                clsPTaxSelfAssessment objPTaxSelfAssessment = new clsPTaxSelfAssessment();
                objPTaxSelfAssessment.InitDatabaseField();
                objPTaxSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                int intMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string strSelfAssessment = "";
                // "Calculate" and "Form11" use the boolean overload. The escaped text is kept in
                // strSelfAssessment because the retry path below finds this exact text in the
                // envelope and swaps in the server's version.
                if ((strFrom == "Calculate") || (strFrom == "Form11"))
                    strSelfAssessment = objPTaxSelfAssessment.SelfAssessmentReturn(true, BriteRel.TaxYear, intMaritalStatus);
                else
                    strSelfAssessment = objPTaxSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, intMaritalStatus);
                strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");

                // Self-assessment markup goes in with no wrapper element, and is appended even
                // when empty.
                strXMLGenerate += strSelfAssessment;

                // The CGT self-assessment markup is added only when a row exists, also without a
                // wrapper.
                int intCgt = RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID);
                if (intCgt > 0)
                {
                    clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
                    objPTaxSelfAssessmentCGT.InitDatabaseField();
                    objPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string strSelfAssessmentCGT = "";
                    strSelfAssessmentCGT = objPTaxSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strSelfAssessmentCGT = strSelfAssessmentCGT.Replace("&", "&amp;");

                    strXMLGenerate += strSelfAssessmentCGT;
                }

                string strCapitalAcquisitions = "";
                // CapitalAcquisitions is written only when exactly one row exists. It is built
                // from fixed text, so it needs no escaping.
                if (intCapitalAcquisitions == 1)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                         ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // On the spouse path, a self value of "YES" adds
                        // giftinheritanceself="true" and a spouse "YES" adds
                        // giftinheritancespouse. With neither, the result is `
                        // <CapitalAcquisitions />`, while the single path gives `
                        // <CapitalAcquisitions/> `. Values are compared after Trim and ToUpper, so
                        // a null field throws into the final catch.
                        if (objPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                            strCapitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                        else
                            strCapitalAcquisitions += " <CapitalAcquisitions ";
                        if (objPTaxCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                            strCapitalAcquisitions += " giftinheritancespouse=\"true\"/>";
                        else
                            strCapitalAcquisitions += "/>";
                    }
                    else if (objPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquisitions += " <CapitalAcquisitions " + "giftinheritanceself=\"true\"/>";
                    else
                        strCapitalAcquisitions += " <CapitalAcquisitions/> ";
                    strXMLGenerate += strCapitalAcquisitions;
                }

                string strChargeableAssets = "";
                // Chargeable assets markup is appended as the builder returns it, with no
                // ampersand replacement and no wrapper element.
                if (intChargeableAssets > 0)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) ||
                         ((objInfo.prevstatus == 2 || objInfo.prevstatus == 7) && (objInfo.previousassessment == 1 && objInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                        strChargeableAssets = objPTaxChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    else
                        strChargeableAssets = objPTaxChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);

                    strXMLGenerate += strChargeableAssets;
                }
                // These closing tags must stay last and unchanged, because the file-save path
                // removes exactly their 36 characters from the end.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";


                // With "Submit" and BriteRel.UseWebService false, the envelope is written to an
                // .f11 file and the method returns without contacting the service. The file name
                // joins the client name stripped of special characters, objInfo.ppsnself and the
                // tax year with underscores. It is placed under BriteRel.F11path when set.
                if ((strFrom.Trim() == "Submit") && (!BriteRel.UseWebService))
                {
                    string strType = "";
                    if (BriteRel.F11path.Trim() != "")
                        strType = BriteRel.F11path + @"\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    else
                    {
                        // With no configured folder, the progress form is hidden rather than
                        // closed so the folder dialog can take focus. Cancelling closes the form
                        // and returns false; on OK it stays hidden until closed after the write.
                        this.pMsgfrm.Hide();
                        System.Windows.Forms.FolderBrowserDialog objBrowserType = new FolderBrowserDialog();
                        objBrowserType.Description = "Path for F11 File";
                        if (objBrowserType.ShowDialog(this) == DialogResult.OK)
                            strType = objBrowserType.SelectedPath + @"\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                        else
                        {
                            if (this.pMsgfrm != null)
                            {
                                this.pMsgfrm.Close();
                                this.pMsgfrm.Dispose();
                                this.pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            return false;
                        }
                    }
                    try
                    {

                        // An existing file has its attributes reset to Normal so that a read-only
                        // copy can be deleted. Any error here is ignored, and FileMode.Create
                        // below still truncates a writable file.
                        FileInfo info = new FileInfo(strType);
                        if (info.Exists)
                        {
                            info.Attributes = FileAttributes.Normal;
                            info.Delete();
                            info = null;
                        }
                    }
                    catch { }

                    FileStream fRead = System.IO.File.Open(strType, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sWrite = new System.IO.StreamWriter(fRead);
                    strOut = strXMLGenerate;

                    // The .f11 file holds only the XML declaration and the Form11 element. The
                    // first Remove keeps the 38-character declaration and cuts the next 277
                    // characters: the envelope opening, the Header with its Operation element, and
                    // the Body opening. The second Remove cuts the last 36 characters,
                    // "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>" (20). Any change to that
                    // fixed markup needs new counts here.
                    strOut = strOut.Remove(38, 277);
                    strOut = strOut.Remove(strOut.Length - 36, 36);
                    sWrite.WriteLine(strOut);
                    sWrite.Close(); fRead.Close();

                    if (this.pMsgfrm != null)
                    {
                        this.pMsgfrm.Close();
                        this.pMsgfrm.Dispose();
                        this.pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }

                    RelateMessage.MsgInformation("Form11 is saved to " + strType);

                    // When BriteRel.OpenRosWebPage is set, the service's login page opens in the
                    // default browser after the save message.
                    if (BriteRel.OpenRosWebPage)
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    return true;
                }
                // From here the envelope is sent. The client code, stripped of special characters,
                // plus strAccountingYear names the _OUT.xml copy of the request, which is written
                // before sending so it exists even if the call fails.
                strClientName = RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID));

                FileStream f = System.IO.File.Open(sTempXml + strClientName + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(f);
                sw.WriteLine(strXMLGenerate);
                sw.Close(); f.Close();

                try
                {

                    // The body is sent as UTF-8 bytes, matching the declared content type.
                    // ContentLength must be set before GetRequestStream, because HttpWebRequest
                    // rejects it once the stream is open; the using block closes the stream and
                    // completes the upload.
                    StringBuilder sb = new StringBuilder();
                    sb.Append(strXMLGenerate);
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
                    req.ContentLength = bytes.Length;

                    using (Stream stream = req.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }

                    try
                    {
                        // GetResponse throws a WebException for HTTP error statuses, so such a
                        // reply ends here with only the exception message shown, not the response
                        // body. Errors from connecting or writing the request reach the outer
                        // catch instead.
                        using (HttpWebResponse resp = (req.GetResponse() as HttpWebResponse))
                        {
                            StreamReader respReader = new StreamReader(resp.GetResponseStream());
                            strResult = respReader.ReadToEnd();
                            respReader.Close();
                        };
                    }
                    catch (Exception ex)
                    {
                        strErrorMsg = ex.Message;
                        if (this.pMsgfrm != null)
                        {
                            this.pMsgfrm.Close();
                            this.pMsgfrm.Dispose();
                            this.pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }
                        RelateMessage.MsgError("Calculation failed ....\n\n" + strErrorMsg);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text is shown first, then the progress form is closed and
                    // a short failure notice follows.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());

                    if (this.pMsgfrm != null)
                    {
                        this.pMsgfrm.Close();
                        this.pMsgfrm.Dispose();
                        this.pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
                    return false;
                }

                // The first response is saved as _RESULT.xml next to _OUT.xml, replacing an
                // earlier file for the same client and accounting year. boolInternal is set and
                // the progress form closed before the reply is examined.
                strResponse = strResult;

                f = System.IO.File.Open(sTempXml + strClientName + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                sw = new System.IO.StreamWriter(f);
                sw.WriteLine(strResponse);
                sw.Close(); f.Close();

                boolInternal = true;

                if (this.pMsgfrm != null)
                {
                    this.pMsgfrm.Close();
                    this.pMsgfrm.Dispose();
                    this.pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }


                // The reply is classified by plain substring search, not by parsing. "Error
                // message" or "Fault" anywhere sends it to the error branch, and anything else is
                // treated as a result.
                if ((strResponse.IndexOf("Error message") >= 0) || (strResponse.IndexOf("Fault") >= 0))
                {

                    // A reply with an error that also says the return passes all validation rules
                    // and contains SelfAssessmentIT gets a second request. strSAIT runs from the
                    // SelfAssessmentIT element to the end, strError from the error element to the
                    // end. Removing strError leaves only the text between them, provided the error
                    // comes after SelfAssessmentIT. A missing marker makes IndexOf return -1 and
                    // Substring throw into the final catch.
                    if ((strResponse.IndexOf("This return passes all validation rules") >= 0) && (strResponse.IndexOf("SelfAssessmentIT") >= 0))
                    {
                        string strTemp = strResponse;
                        string strSAIT = strTemp.Substring(strTemp.IndexOf("<ns2:SelfAssessmentIT"));
                        string strError = strTemp.Substring(strTemp.IndexOf("<ns1:Error message"));
                        strSAIT = strSAIT.Replace(strError, "");
                        strSAIT = strSAIT.Replace("ns2:", "");
                        strSAIT = strSAIT.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v17/\"","");
                        // The server's self-assessment text, with its ns2 prefixes and namespace
                        // removed, replaces the escaped block appended earlier. If
                        // strSelfAssessment is empty, String.Replace throws ArgumentException,
                        // which the final catch reports as a failed calculation.
                        strXMLGenerate = strXMLGenerate.Replace(strSelfAssessment, strSAIT);

                        StringBuilder sb1 = new StringBuilder();
                        sb1.Append(strXMLGenerate);

                        // A new HttpWebRequest is built because one that has already returned a
                        // response cannot be sent again. It repeats the settings of the first
                        // request, including the protocol assignment.
                        req = null;

                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        req = WebRequest.Create(new Uri(strURL)) as HttpWebRequest;
                        req.Method = "POST";
                        req.ContentType = "text/xml;charset=\"utf-8\"";
                        req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                        req.UseDefaultCredentials = true;
                        req.Accept = "text/xml";

                        // The resent envelope is not written to _OUT.xml, and its reply skips
                        // _RESULT.xml and goes only to TempROSResult.xml. Errors while writing
                        // this body reach the final catch.
                        byte[] bytes1 = System.Text.Encoding.UTF8.GetBytes(sb1.ToString());
                        req.ContentLength = bytes1.Length;

                        using (Stream stream = req.GetRequestStream())
                        {
                            stream.Write(bytes1, 0, bytes1.Length);
                        }


                        try
                        {
                            using (HttpWebResponse resp = (req.GetResponse() as HttpWebResponse))
                            {
                                StreamReader respReader = new StreamReader(resp.GetResponseStream());
                                strResult = respReader.ReadToEnd();
                                respReader.Close();
                            };
                        }
                        catch (Exception ex)
                        {
                            strErrorMsg = ex.Message;
                            if (this.pMsgfrm != null)
                            {
                                this.pMsgfrm.Close();
                                this.pMsgfrm.Dispose();
                                this.pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            RelateMessage.MsgError("Calculation failed ....\n\n" + strErrorMsg);
                            return false;
                        }

                        // Any old TempROSResult.xml is deleted, the new reply written through
                        // CreateXMLFile, and the same path passed to processXmlFileToDatabase.
                        // That file name links the two steps.
                        FileInfo fileInfo;
                        fileInfo = new System.IO.FileInfo(sTempXml + "TempROSResult.xml");
                        if (fileInfo.Exists)
                            fileInfo.Delete();

                        CreateXMLFile(sTempXml + "TempROSResult.xml", strResult);
                        this.processXmlFileToDatabase(sTempXml + "TempROSResult.xml");

                        // For "Form11" the method stops once the result is stored, without
                        // building or showing a report.
                        if (strFrom == "Form11")
                        {
                            if (this.pMsgfrm != null)
                            {
                                this.pMsgfrm.Close();
                                this.pMsgfrm.Dispose();
                                this.pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            return true;
                        }

                        // The report is constructed with false and reports through boolRecordExist
                        // whether it found rows. With none, the user sees "No Data Found" and the
                        // method returns false.
                        ReportCalculationForm11 objReport = new ReportCalculationForm11(false);
                        if (objReport.boolRecordExist == false)
                        {
                            if (this.pMsgfrm != null)
                            {
                                this.pMsgfrm.Close();
                                this.pMsgfrm.Dispose();
                                this.pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            RelateMessage.MsgInformation("No Data Found");
                            return false;
                        }

                        // The preview is modal, so execution continues only after the user closes
                        // it. Only "Calculate" then saves the report under the name "Calculation";
                        // other modes just dispose it.
                        frmReportPreview objPrev = new frmReportPreview(strSkinName);
                        objPrev.printControl1.PrintingSystem = objReport.PrintingSystem;
                        objReport.ShowPreviewMarginLines = false;
                        objReport.CreateDocument();
                        objPrev.printControl1.ShowPageMargins = false;
                        objPrev.WindowState = FormWindowState.Maximized;
                        objPrev.Refresh();
                        objPrev.ShowDialog();
                        objPrev.Dispose();
                        if (strFrom == "Calculate")
                            SaveReportToFile(objReport, "Calculation");
                        objReport.Dispose();

                        return true;
                    }

                    // Any other reply containing an error becomes a ValidationError report built
                    // from the raw response text and shown modally. boolGenerate is set to false
                    // and the method returns false without loading anything into the database.
                    ValidationError objValidationError = new ValidationError(strResponse);
                    frmReportPreview objPrev2 = new frmReportPreview(strSkinName);
                    objPrev2.printControl1.PrintingSystem = objValidationError.PrintingSystem;
                    objValidationError.ShowPreviewMarginLines = false;
                    objValidationError.CreateDocument();
                    objPrev2.printControl1.ShowPageMargins = false;
                    objPrev2.WindowState = FormWindowState.Maximized;
                    objPrev2.Refresh();
                    objPrev2.ShowDialog();
                    objPrev2.Dispose();
                    objValidationError.Dispose();

                    boolGenerate = false;

                    return false;
                }


                // A reply with no error marker takes the same steps as the retry path: written to
                // TempROSResult.xml and loaded into the database.
                FileInfo fileInfo1;
                fileInfo1 = new System.IO.FileInfo(sTempXml + "TempROSResult.xml");
                if (fileInfo1.Exists)
                    fileInfo1.Delete();

                CreateXMLFile(sTempXml + "TempROSResult.xml", strResult);
                this.processXmlFileToDatabase(sTempXml + "TempROSResult.xml");
                if (strFrom == "Form11")
                {
                    if (this.pMsgfrm != null)
                    {
                        this.pMsgfrm.Close();
                        this.pMsgfrm.Dispose();
                        this.pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    return true;
                }

                // Report handling here matches the retry path: "No Data Found" on an empty report,
                // otherwise a modal preview, then a save for "Calculate" only.
                ReportCalculationForm11 objReport1 = new ReportCalculationForm11(false);
                if (objReport1.boolRecordExist == false)
                {
                    if (this.pMsgfrm != null)
                    {
                        this.pMsgfrm.Close();
                        this.pMsgfrm.Dispose();
                        this.pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("No Data Found");
                    return false;
                }

                frmReportPreview objPrev1 = new frmReportPreview(strSkinName);
                objPrev1.printControl1.PrintingSystem = objReport1.PrintingSystem;
                objReport1.ShowPreviewMarginLines = false;
                objReport1.CreateDocument();
                objPrev1.printControl1.ShowPageMargins = false;
                objPrev1.WindowState = FormWindowState.Maximized;
                objPrev1.Refresh();
                objPrev1.ShowDialog();
                objPrev1.Dispose();
                if (strFrom == "Calculate")
                    SaveReportToFile(objReport1, "Calculation");
                objReport1.Dispose();

                return true;

            }
            catch (Exception ex)
            {
                // This catches anything thrown inside the main try, including the late fetches,
                // envelope building, file writes and the resent request. The message is shown
                // before the progress form is closed.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                if (this.pMsgfrm != null)
                {
                    this.pMsgfrm.Close();
                    this.pMsgfrm.Dispose();
                    this.pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }
                return false;
            }
        }
    }
}
