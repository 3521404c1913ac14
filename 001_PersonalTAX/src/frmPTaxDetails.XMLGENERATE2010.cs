/*
 * Builds a Form11 return for the current client and tax year as one SOAP request string. It then
 * either saves that string as an .f11 upload file, or posts it to the ROS calculation service and
 * turns the reply into stored results and a printed report. Each section is first loaded through
 * the data-layer objects, keyed by the shared BriteRel client, tax-year and connection values.
 * Each section is then appended as XML, and a repeated assessment and status test picks the joint
 * or single builder. strFrom picks the ending, and the form fields strXMLGenerate, pMsgfrm,
 * boolInternal and boolGenerate carry state through the run.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using PT_BusinessLayer;
using System.Diagnostics;
using PT_WinDataLayer;
using System.Linq;
using System.Collections.Generic;


namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Returns true when the .f11 file is saved, when the reply is stored for "Form11", or when
        /// the calculation report is shown. Returns false on failed validation, a cancelled folder
        /// dialog, a failed request, an error reply, a report with no data, or any exception caught
        /// by the outer handler. The strFrom comparisons are case-sensitive, and only the "Submit"
        /// test trims the value first.
        /// </summary>
        private bool XMLGENERATE2010(string strFrom)
        {
            // Validation runs before the progress form is created or shown, so a false result here
            // leaves no window to close.
            if (!IsValid())
                return false;

            // pMsgfrm is a form-level field shared with other runs. Every cleanup below closes,
            // disposes and sets it to null, so it is created again here on the next call.
            if (pMsgfrm == null)
                pMsgfrm = new frm_ProgressMsg();

            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            // Refresh paints the message before the blocking database and network work starts,
            // because none of that work yields to the message loop.
            pMsgfrm.Show();
            pMsgfrm.Refresh();

            string strResult = "";
            // File names are concatenated straight onto this directory string with no separator
            // added. The string therefore has to end with one, or the OUT, RESULT and
            // TempROSResult files will not land inside the directory.
            string strTempPath = RelateFunctions.GetTempAppDirectory();

            // Each section object is created here and has InitDatabaseField called on it before
            // any fetch. A section with no stored row still reaches its builder as an initialised
            // object. The eight self-employed objects are the trade slots numbered 1 to 8.
            clsPTaxCapitalGains objCapgains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objCA = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objDeduction = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objDirectorships = new clsPTaxDirectorships();
            clsPTaxExemptIncome objExemptIncome = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objForeignAcc = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objForeignIncome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objForeignLifePolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objIRI = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objOffShoreFunds = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objPaye = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPBI = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objRequestForShortNotice = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objSEI = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSEI1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSEI2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSEI3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSEI4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSEI5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSEI6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSEI7 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objDefPayment = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objElecSec = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions objCAcq = new clsPTaxCapitalAcquisitions();
            clsPTaxPersonalInfo objPIF1 = new clsPTaxPersonalInfo();

            objCapgains.InitDatabaseField();
            // IsDataExist results are compared per table. Most sections fetch only on an exact 1,
            // so any other result keeps the initialised object. Chargeable assets use > 0.
            // Directorships, foreign accounts, deferred payments, elections and self-employed
            // income use >= 1.
            if (RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // A successful fetch replaces the initialised object entirely, so the
                // InitDatabaseField call above matters only when this branch is skipped.
                objCapgains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCA.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                objCA = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDeduction.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDirectorships.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncome.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAcc.InitDatabaseField();
            int intAcountsExists = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // dtFA starts as an empty DataTable with no columns. When no foreign-account rows
            // exist, the foreign-accounts builder in the UkForeign section receives that empty
            // table.
            System.Data.DataTable dtFA = new System.Data.DataTable();
            if (intAcountsExists >= 1)
            {
                dtFA = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncome.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePolicies.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIRI.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objIRI = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            int intShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtshorefunds = new System.Data.DataTable();
            if (intShoreFunds == 1)
            {
                dtshorefunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPaye.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPaye = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDefPayment.InitDatabaseField();
            int intDefPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtDefPayment = new System.Data.DataTable();
            if (intDefPayment >= 1)
            {
                dtDefPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElecSec.InitDatabaseField();
            int intElecSect = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtElectSect = new System.Data.DataTable();
            if (intElecSect >= 1)
            {
                dtElectSect = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();
            // The result is kept in intContinue because the Allowances section appends personal
            // tax-credit XML only when this same value is exactly 1.
            int intContinue = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intContinue == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPBI.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPBI = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCAcq.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objCAcq = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objSEI.InitDatabaseField();
            objSEI1.InitDatabaseField();
            objSEI2.InitDatabaseField();
            objSEI3.InitDatabaseField();
            objSEI4.InitDatabaseField();
            objSEI5.InitDatabaseField();
            objSEI6.InitDatabaseField();
            objSEI7.InitDatabaseField();
            // All eight slots are fetched whenever any self-employed row exists, asking for trade
            // numbers 1 to 8 in turn. Whether a slot produces XML is decided later by comparing
            // its tradeno with its slot number.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objSEI = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSEI1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSEI2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSEI3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSEI4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSEI5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSEI6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSEI7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objRequestForShortNotice.InitDatabaseField();
            // strShortNotice is the literal text of the shortnoarequested attribute. It becomes
            // "true" only when a short-notice row is loaded and its ShortNotice is exactly "Yes".
            // Other spellings and a missing row leave "false".
            string strShortNotice = "false";
            // strhighearner stays empty unless a personal-info row is loaded, and it is later
            // passed to the HighIncome section builder.
            string strhighearner = "";
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (objRequestForShortNotice.ShortNotice == "Yes")
                {
                    strShortNotice = "true";
                }
            }

            // objPIF1 feeds the Personal section, the second half of the joint test (prevstatus,
            // previousassessment, wereassessspouse) and the ppsnself part of the .f11 file name.
            // Without a row, all of these read the initialised values.
            objPIF1.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPIF1 = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // Loading personal info also updates the shared assessment and status values that
                // the joint test below reads. Without a personal-info row, the values already held
                // in BriteRel are used.
                strhighearner = objPIF1.highearner;
                
                BriteRel.ClientAssessment = objPIF1.assessment;
                BriteRel.Clientstatus = objPIF1.status;
                BriteRel.ClientPrevStatus = objPIF1.prevstatus;
            }

            string strStartDt = "";
            string strEndDt = "";
            // This local hides the form field of the same name. The OUT and RESULT file names
            // further down read this.strAccountingYear, not the value computed here.
            string strAccountingYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // The trimmed year text needs at least 13 characters, because Substring(9, 4) takes
            // the four characters starting at index 9 as the year. A shorter string throws
            // ArgumentOutOfRangeException. That happens before the try block, so the exception
            // reaches the caller with the progress form still showing.
            strAccountingYear = strAccountingYear.Trim().Substring(9, 4);
            // The period is the calendar year in day/month/year form. A year of 2010 gives
            // periodstart 01/01/2010 and periodend 31/12/2010.
            strStartDt = "01/01/" + strAccountingYear;
            strEndDt = "31/12/" + strAccountingYear;

            try
            {
                string strProduct = RelateFunctions.DriveVersionInfo();
                // Reduces a version text such as "Version X Build Y" to "X.Y". The version flag
                // then picks one of two product prefixes, and the result goes into the product
                // attribute.
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                if (BriteRel.MELRILIXVersion)
                {
                    strProduct = "MELRILIX PT " + strProduct;
                }
                else
                {
                    strProduct = "Relate PT " + strProduct;
                }
                // A blank or whitespace setting falls back to the public ROS service base.
                // "/Form11/Calculate" is appended to whichever base is used, so a configured value
                // must be a base address without that path.
                string strROSServer = RelateFunctions.GetStringFieldValue( "PTaxSettings", "ROSServer", "");
                if (strROSServer.Trim() == "")
                {
                    strROSServer = "https://www.ros.ie/service";
                }
         
                // ServicePointManager.SecurityProtocol is process-wide. This assignment changes
                // the allowed TLS versions for every later ServicePointManager-based HTTPS request
                // in the application, not only this one.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                HttpWebRequest req = WebRequest.Create(new Uri( strROSServer + "/Form11/Calculate")) as System.Net.HttpWebRequest;
                req.Method = "POST";
                req.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header is a fixed address and does not follow a custom ROSServer
                // setting.
                req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // Default credentials send the logged-on Windows identity if the server or a proxy
                // asks for authentication.
                req.UseDefaultCredentials = true;
                req.Accept = "text/xml";

                //   Create a XMLdocument and generate the Xml request stream.
                
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope, Header with its Operation element, and Body opening tag are fixed
                // literals. The .f11 export strips them by character count, so changing any of
                // these strings changes how much that export must remove.
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";


                // The Form11 root opens here and closes just before the Body. Sections follow in a
                // fixed order: Personal, Trade, Rental, Invest, Paye, OtherIrish, UkForeign,
                // Exempt, Allowances, PropertyIncentives, CapitalGains, HighIncome,
                // ChargesDeductions, CapitalAcquisitions, then the chargeable-assets text. The
                // attribute values are inserted without escaping.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v11/\"  periodstart=\"" + strStartDt + "\" periodend=\"" + strEndDt + "\" currency=\"E\" formversion=\"11\" language=\"E\" product=\"" + strProduct + "\" shortnoarequested=\"" + strShortNotice + "\">";
                string strPersonal = "";

                // "Calculate" uses the PersonalInfoReturn1 overload with a leading true. Every
                // other strFrom value uses the overload without it, and both receive the full
                // resident-country table.
                if (strFrom == "Calculate")
                {
                    System.Data.DataTable dtRes = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    strPersonal = objPIF1.PersonalInfoReturn1(true, BriteRel.TaxYear, dtRes);
                }
                else
                {
                    System.Data.DataTable  dtRes=objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    strPersonal = objPIF1.PersonalInfoReturn1(BriteRel.TaxYear, dtRes);
                }
                // As in every wrapped section below, & becomes &amp; before the text goes into its
                // element. An empty or whitespace-only result adds no element at all.
                strPersonal = strPersonal.Replace("&", "&amp;");
                if (strPersonal.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonal + "</Personal>";
                }

                string strTradeInstance = "";
                string strTradeInstance1 = "";
                string strTradeInstance2 = "";
                string strTradeInstance3 = "";
                string strTradeInstance4 = "";
                string strTradeInstance5 = "";
                string strTradeInstance6 = "";
                string strTradeInstance7 = "";

                // This joint test is repeated before each section. It holds when the BriteRel
                // values read assessment 1, previous status 0 and status 2. It also holds when
                // objPIF1 has prevstatus 2, previousassessment 1 and wereassessspouse equal to YES
                // after trimming, in any case. For example, assessment 1, previous status 0 and
                // status 2 select the joint builders whatever objPIF1 holds. Every copy must
                // change together.
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // A slot is rendered only when its fetched tradeno equals its slot number: 1
                    // for objSEI up to 8 for objSEI7. A slot whose record carries any other number
                    // contributes nothing. The joint builder also gets the assessment, status and
                    // spouse-assessment values.
                    if (objSEI.tradeno == 1)
                    {
                        strTradeInstance = objSEI.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEI1.tradeno == 2)
                    {
                        strTradeInstance1 = objSEI1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEI2.tradeno == 3)
                    {
                        strTradeInstance2 = objSEI2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEI3.tradeno == 4)
                    {
                        strTradeInstance3 = objSEI3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEI4.tradeno == 5)
                    {
                        strTradeInstance4 = objSEI4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEI5.tradeno == 6)
                    {
                        strTradeInstance5 = objSEI5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEI6.tradeno == 7)
                    {
                        strTradeInstance6 = objSEI6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEI7.tradeno == 8)
                    {
                        strTradeInstance7 = objSEI7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPIF1.prevstatus, objPIF1.previousassessment, objPIF1.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    // The single-variant builders receive only the tax year and schema year.
                    if (objSEI.tradeno == 1)
                    {
                        strTradeInstance = objSEI.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEI1.tradeno == 2)
                    {
                        strTradeInstance1 = objSEI1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEI2.tradeno == 3)
                    {
                        strTradeInstance2 = objSEI2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEI3.tradeno == 4)
                    {
                        strTradeInstance3 = objSEI3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEI4.tradeno == 5)
                    {
                        strTradeInstance4 = objSEI4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEI5.tradeno == 6)
                    {
                        strTradeInstance5 = objSEI5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEI6.tradeno == 7)
                    {
                        strTradeInstance6 = objSEI6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEI7.tradeno == 8)
                    {
                        strTradeInstance7 = objSEI7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                }

                // Each non-empty trade becomes a separate Trade element, in slot order 1 to 8,
                // after the same ampersand escaping used for the other sections.
                if (strTradeInstance != "")
                {
                    strTradeInstance = strTradeInstance.Replace("&", "&amp;");
                    if (strTradeInstance.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance + "</Trade>";
                    }
                }
                if (strTradeInstance1 != "")
                {
                    strTradeInstance1 = strTradeInstance1.Replace("&", "&amp;");
                    if (strTradeInstance1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance1 + "</Trade>";
                    }
                }
                if (strTradeInstance2 != "")
                {
                    strTradeInstance2 = strTradeInstance2.Replace("&", "&amp;");
                    if (strTradeInstance2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance2 + "</Trade>";
                    }
                }
                if (strTradeInstance3 != "")
                {
                    strTradeInstance3 = strTradeInstance3.Replace("&", "&amp;");
                    if (strTradeInstance3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance3 + "</Trade>";
                    }
                }
                if (strTradeInstance4 != "")
                {
                    strTradeInstance4 = strTradeInstance4.Replace("&", "&amp;");
                    if (strTradeInstance4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance4 + "</Trade>";
                    }
                }
                if (strTradeInstance5 != "")
                {
                    strTradeInstance5 = strTradeInstance5.Replace("&", "&amp;");
                    if (strTradeInstance5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance5 + "</Trade>";
                    }
                }
                if (strTradeInstance6 != "")
                {
                    strTradeInstance6 = strTradeInstance6.Replace("&", "&amp;");
                    if (strTradeInstance6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance6 + "</Trade>";
                    }
                }
                if (strTradeInstance7 != "")
                {
                    strTradeInstance7 = strTradeInstance7.Replace("&", "&amp;");
                    if (strTradeInstance7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTradeInstance7 + "</Trade>";
                    }
                }


                // These tables are fetched without any IsDataExist check. The
                // investment-undertaking and real-estate tables go to OtherIrish. The certificate,
                // tuition-fee and child tables go to the tax-credit builder. The single-person
                // table and the medical-relief object go to AllowancesReturn.
                System.Data.DataTable dtCommercialInvestmentTrust = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtinvestundertr = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dt2008 = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtbesds = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtciid = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtciidbes = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtTF = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtedu = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtsinglepsn = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                clsPTaxMedicalInsuranceRelief objMir = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                // The capital-gains and connected-person tables go to the CapitalGains builder,
                // and the three foreign tables feed the UkForeign section. All five are fetched
                // here regardless of the IsDataExist results above.
                System.Data.DataTable dtcgtaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtconpersn = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtoffshoreForeign = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtoffshorefunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtforeignpol = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                string strRental = "";
                // The rental builders also take rent-a-room values from the exempt-income record
                // loaded earlier. The joint builder gets self and spouse values, and the single
                // builder gets only the self values.
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strRental = objIRI.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    strRental = objIRI.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear);
                }
                strRental = strRental.Replace("&", "&amp;");
                if (strRental.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strRental + "</Rental>";
                }

                string strinvestment = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both investment builders receive literal zeros for their first two
                    // arguments.
                    strinvestment = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strinvestment = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strinvestment = strinvestment.Replace("&", "&amp;");
                if (strinvestment.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strinvestment + "</Invest>";
                }

                string strpaye = "";
                // The election and deferred-payment tables are fetched again here without the
                // earlier existence checks and handed to the PAYE builder.
                System.Data.DataTable dtForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtelectionfor = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtdefferedpayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strpaye = objPaye.NewPayeBikPension(BriteRel.TaxYear, dtForeignEarningDeduction, dtelectionfor, dtdefferedpayment);
                    // Directorship XML is appended to the PAYE text, so it ends up inside the Paye
                    // element.
                    strpaye += objDirectorships.DirectorshipsReturn(BriteRel.TaxYear);

                    // A ConvertibleSecurities tag is always appended. Each positive amount adds
                    // its attribute, and the last test also closes the tag, so new attributes must
                    // go before it. Example: amtchargedself 100 and amttaxedspouse 40 give
                    // <ConvertibleSecurities amtchargedself="100" amttaxedspouse="40"/>. All zeros
                    // give <ConvertibleSecurities />.
                    if (objPaye.amtchargedself > 0)
                    {
                        strpaye += " <ConvertibleSecurities amtchargedself=\"" + objPaye.amtchargedself + "\"";
                    }
                    else
                    {
                        strpaye += " <ConvertibleSecurities ";
                    }

                    if (objPaye.amtchargedspouse > 0)
                    {
                        strpaye += " amtchargedspouse=\"" + objPaye.amtchargedspouse + "\"";
                    }
                    if (objPaye.amttaxedself > 0)
                    {
                        strpaye += " amttaxedself=\"" + objPaye.amttaxedself + "\"";
                    }
                    if (objPaye.amttaxedspouse > 0)
                    {
                        strpaye += " amttaxedspouse=\"" + objPaye.amttaxedspouse + "\"/>";
                    }
                    else
                    {
                        strpaye += "/>";
                    }
                }
                else
                {
                    // The single variant writes only the self amounts, and the amttaxedself test
                    // closes the tag.
                    strpaye = objPaye.NewPayeBikPension1(BriteRel.TaxYear, dtForeignEarningDeduction, dtelectionfor, dtdefferedpayment);
                    strpaye += objDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    if (objPaye.amtchargedself > 0)
                    {
                        strpaye += " <ConvertibleSecurities amtchargedself=\"" + objPaye.amtchargedself + "\"";
                    }
                    else
                    {
                        strpaye += " <ConvertibleSecurities ";
                    }

                    if (objPaye.amttaxedself > 0)
                    {
                        strpaye += " amttaxedself=\"" + objPaye.amttaxedself + "\"/>";
                    }
                    else
                    {
                        strpaye += "/>";
                    }
                }

                // The escaping covers the whole PAYE text, including the ConvertibleSecurities tag
                // built above.
                strpaye = strpaye.Replace("&", "&amp;");
                if (strpaye.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strpaye + "</Paye>";
                }


                string strOtherIre = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strOtherIre = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtinvestundertr, dtCommercialInvestmentTrust);
                }
                else
                {
                    strOtherIre = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtinvestundertr, dtCommercialInvestmentTrust);
                }
                strOtherIre = strOtherIre.Replace("&", "&amp;");
                if (strOtherIre.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOtherIre + "</OtherIrish>";
                }

                string strUK = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Foreign income, accounts, life policies, offshore funds and other offshore
                    // funds are joined into one UkForeign element. An AdditionalDTR tag is always
                    // added after them and built like ConvertibleSecurities.
                    strUK = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    strUK += objForeignAcc.ForeignAccountsReturn1(dtFA, BriteRel.TaxYear);
                    strUK += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtforeignpol);
                    strUK += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtoffshorefunds);
                    strUK += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtoffshoreForeign, BriteRel.TaxYear);
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strUK += " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        strUK += " <AdditionalDTR ";
                    }

                    if (objForeignIncome.additionaldtrspouse > 0)
                    {
                        strUK += " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse + "\"";
                    }
                    // The source description is trimmed and passed through
                    // RelateFunctions.ChangeText before it is used as an attribute value. An empty
                    // result leaves the attribute out.
                    string strdetailsourceofdtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (strdetailsourceofdtrself == null)
                    {
                        strdetailsourceofdtrself = "";
                    }
                    strdetailsourceofdtrself = RelateFunctions.ChangeText(strdetailsourceofdtrself.Trim());
                    if (strdetailsourceofdtrself != "")
                    {
                        strUK = strUK + " detailsourcedtrself=\"" + strdetailsourceofdtrself + "\"";
                    }

                    string strdetailsourceofdtrspouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (strdetailsourceofdtrspouse == null)
                    {
                        strdetailsourceofdtrspouse = "";
                    }
                    strdetailsourceofdtrspouse = RelateFunctions.ChangeText(strdetailsourceofdtrspouse.Trim());
                    if (strdetailsourceofdtrspouse != "")
                    {
                        // In the joint branch the closing "/>" belongs to the spouse description
                        // test, so the tag is closed whether or not either description is present.
                        strUK = strUK + " detailsourcedtrspouse=\"" + strdetailsourceofdtrspouse + "\"/>";
                    }
                    else
                    {
                        strUK += "/>";
                    }
                }
                else
                {
                    // The single variant adds only the self DTR amount and self description. The
                    // closing "/>" belongs to the self description test.
                    strUK = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    strUK += objForeignAcc.ForeignAccountsReturn(dtFA, BriteRel.TaxYear);
                    strUK += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtforeignpol);
                    strUK += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtoffshorefunds);
                    strUK += objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtoffshoreForeign, BriteRel.TaxYear);
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strUK += " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        strUK += " <AdditionalDTR ";
                    }
                    string strdetailsourceofdtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (strdetailsourceofdtrself == null)
                    {
                        strdetailsourceofdtrself = "";
                    }
                    strdetailsourceofdtrself = RelateFunctions.ChangeText(strdetailsourceofdtrself.Trim());
                    if (strdetailsourceofdtrself != "")
                    {
                        strUK = strUK + " detailsourcedtrself=\"" + strdetailsourceofdtrself + "\"/>";
                    }
                    else
                    {
                        strUK += "/>";
                    }
                }
                
                // The escaping runs over the whole UkForeign text, including the descriptions
                // already passed through ChangeText.
                strUK = strUK.Replace("&", "&amp;");
                if (strUK.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strUK + "</UkForeign>";
                }

                string strExempt = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strExempt = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExempt = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExempt = strExempt.Replace("&", "&amp;");
                if (strExempt.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExempt + "</Exempt>";
                }

                string strAllow = "";
                
                // Each PAYE flag becomes the literal "true" only for the exact texts "Yes" or
                // "yes". "YES", any other value and null all give "false".
                string strpaye1 =objPersonalTaxCredits.payeself;
                string strpaye2 = objPersonalTaxCredits.payespouse;
                if (strpaye1 == "Yes" || strpaye1 == "yes")
                {
                    strpaye1 = "true";
                }
                else
                {
                    strpaye1 = "false";
                }

                if (strpaye2 == "Yes" || strpaye2 == "yes")
                {
                    strpaye2 = "true";
                }
                else
                {
                    strpaye2 = "false";
                }

                // The medical amounts come from the personal tax-credits record. The joint
                // allowances builder takes self and spouse values, and the single builder takes
                // only the self values.
                double medagetaxself = objPersonalTaxCredits.amtmedagetaxself;
                double medagetaxspouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double medcontribself = objPersonalTaxCredits.amtmedcontribself;
                double medcontribspouse = objPersonalTaxCredits.amtmedcontribspouse;
                double medinsself1= objPersonalTaxCredits.amtmedinsuranceself;
                double medinsspouse = objPersonalTaxCredits.amtmedinsurancespouse;


                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strAllow = objDeduction.AllowancesReturn1(strpaye1, strpaye2, medagetaxself, medagetaxspouse, medcontribself, medcontribspouse, medinsself1, medinsspouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtsinglepsn, objMir);
                }
                else
                {
                    strAllow = objDeduction.AllowancesReturn(strpaye1, strpaye2, medagetaxself, medcontribself, medinsself1, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtsinglepsn, objMir);
                }                
                // The mortgage-interest and rental withholding amounts go through Convert.ToInt32,
                // and the tenant PPSN values through ToString. A value that cannot be converted
                // throws, and the outer catch reports it as a failed calculation.
                int intIntPaidMgRelief = System.Convert.ToInt32(objDeduction.intpaidself);
                int intIntPaidMgReliefspouse = System.Convert.ToInt32(objDeduction.intpaidspouse);
                int intTaxWithHeldRental = System.Convert.ToInt32(objIRI.amttaxwithheldself);
                int intTaxWithHeldRentalSpouse = System.Convert.ToInt32(objIRI.amttaxwithheldspouse);
                string strppsnself = objIRI.tenantppsnself.ToString();
                string strppsnSpouse = objIRI.tenantppsnspouse.ToString();


                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Tax-credit XML is appended only when the personal tax-credits check near the
                    // top returned exactly 1. Otherwise the Allowances element carries only the
                    // AllowancesReturn output.
                    if (intContinue == 1)
                    {
                        strAllow += objPersonalTaxCredits.PersonalTaxCreditReturn1(intIntPaidMgRelief, intIntPaidMgReliefspouse, intTaxWithHeldRental, intTaxWithHeldRentalSpouse, strppsnself, strppsnSpouse, BriteRel.TaxYear, dt2008, dtbesds, dtciid, dtciidbes, dtTF, dtedu);
                    }
                }
                else
                {
                    if (intContinue == 1)
                    {
                        strAllow += objPersonalTaxCredits.PersonalTaxCreditReturn(intIntPaidMgRelief, intIntPaidMgReliefspouse, intTaxWithHeldRental, intTaxWithHeldRentalSpouse, strppsnself, strppsnSpouse, BriteRel.TaxYear, dt2008, dtbesds, dtciid, dtciidbes, dtTF, dtedu);
                    }
                }
                strAllow = strAllow.Replace("&", "&amp;");
                if (strAllow.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllow + "</Allowances>";
                }

                string strPBI = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Property-based incentive XML comes only from the record loaded near the top,
                    // joint or single by the same test.
                    strPBI = objPBI.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPBI = objPBI.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                strPBI = strPBI.Replace("&", "&amp;");
                if (strPBI.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPBI + "</PropertyIncentives>";
                }

                string strCHI = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both capital-gains builders receive the disposals and connected-person
                    // tables fetched above.
                    strCHI = objCapgains.CapitalGainsReturn1(BriteRel.TaxYear, dtcgtaxation, dtconpersn);
                }
                else
                {
                    strCHI = objCapgains.CapitalGainsReturn(BriteRel.TaxYear, dtcgtaxation, dtconpersn);
                }
                strCHI = strCHI.Replace("&", "&amp;");
                if (strCHI.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCHI + "</CapitalGains>";
                }

                string strRFTH = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Here the joint test selects RestrictionofReliefsReturn and the other case
                    // selects RestrictionofReliefsReturn1. Both receive strhighearner, which is
                    // empty when no personal-info row was loaded.
                    strRFTH = objRestrictionofReliefs.RestrictionofReliefsReturn(strhighearner, BriteRel.TaxYear);
                }
                else
                {
                    strRFTH = objRestrictionofReliefs.RestrictionofReliefsReturn1(strhighearner, BriteRel.TaxYear);
                }
                strRFTH = strRFTH.Replace("&", "&amp;");
                if (strRFTH.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strRFTH + "</HighIncome>";
                }

                string strCA = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Charges and deductions use the same objDeduction record that built the
                    // allowances text above.
                    strCA = objDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strCA = objDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }

                strCA = strCA.Replace("&", "&amp;");
                if (strCA.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strCA + "</ChargesDeductions>";
                }

                string strCA1 = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Capital acquisitions are built inline. The joint case sets
                    // giftinheritanceself and giftinheritancespouse to "true" when the stored text
                    // is YES in any case, and the single case checks only self. Both branches
                    // always produce a tag, and this text skips the ampersand escaping.
                    if (objCAcq.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        strCA1 += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    }
                    else
                    {
                        strCA1 += " <CapitalAcquisitions ";
                    }

                    if (objCAcq.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        strCA1 += " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                        strCA1 += "/>";
                    }
                }
                else  {
                    if (objCAcq.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        strCA1 += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    }
                    else
                    {
                        strCA1 += " <CapitalAcquisitions/> ";
                    }
                }

                if (strCA1.Trim().Length > 0)
                {
                    strXMLGenerate += strCA1;
                }

                string strChAtAss = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.ClientPrevStatus == 0 && BriteRel.Clientstatus == 2) || (objPIF1.prevstatus == 2 && objPIF1.previousassessment == 1 && objPIF1.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The chargeable-assets output is appended as it is, with no wrapping element
                    // and no ampersand escaping, so the builder must return complete XML.
                    strChAtAss = objCA.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChAtAss = objCA.ChargeableAssetsReturn(BriteRel.TaxYear);
                }

                if (strChAtAss.Trim().Length > 0)
                {
                    strXMLGenerate += strChAtAss;
                }

                // These three closing tags total 45 characters (9 + 16 + 20). The .f11 export
                // trims the last 36 of them, the Body and Envelope closers.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // "Submit" with UseWebService off never contacts ROS: it writes the Form11 XML to
                // an .f11 file and returns. With UseWebService on, "Submit" takes the same request
                // path as a calculation, ending with a report preview that is not saved to file.
                if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
                {

                    string strPath = "";
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // The file name is <folder>\<client name without special
                        // characters>_<ppsnself>_<TaxYear>.f11. The configured F11path is used
                        // whenever it is not blank.
                        strPath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_"
							+ objPIF1.ppsnself + "_" + BriteRel.TaxYear + ".f11";
					}
                    else
                    {
                        // The progress form is hidden while the modal folder dialog is open.
                        pMsgfrm.Hide();
                        FolderBrowserDialog fldDialog = new FolderBrowserDialog();
                        fldDialog.Description = "Path for F11 File";
                        if (fldDialog.ShowDialog(this) == DialogResult.OK)
                        {                            
                            strPath = fldDialog.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_"
                                + objPIF1.ppsnself + "_" + BriteRel.TaxYear + ".f11";                            
                        }
                        else
                        {
                            // Cancelling the dialog returns false with nothing written. The cursor
                            // is reset only inside this null check, as in every cleanup block.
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
                        // An existing file has its attributes reset to Normal so that a read-only
                        // file can be deleted. Failures here are ignored, and FileMode.Create
                        // below overwrites an existing file or creates a new one. If the file
                        // still cannot be opened, the exception goes to the outer catch.
                        FileInfo f1 = new FileInfo(strPath);
                        if (f1.Exists)
                        {
                            f1.Attributes = FileAttributes.Normal;
                            f1.Delete();
                            f1 = null;
                        }
                    }
                    catch { }

                    FileStream fs_xmlresult_out = File.Open(strPath, FileMode.Create, FileAccess.Write);
                    // StreamWriter over a Stream writes UTF-8 without a byte-order mark.
                    StreamWriter swXmlOut = new StreamWriter((Stream)fs_xmlresult_out);

                    // we need to remove some header info for F11
                    string res = strXMLGenerate;
                    // Remove(38, 277) starts right after the 38-character XML declaration and
                    // deletes the 277 characters of the Envelope, Header with Operation, and Body
                    // opening tags. The file then begins with the declaration followed by <Form11.
                    // Removing the last 36 characters drops the Body and Envelope closers (16 +
                    // 20), leaving </Form11> at the end.
                    res = res.Remove(38, 277);
                    res = res.Remove(res.Length - 36, 36);

                    swXmlOut.WriteLine(res);
                    swXmlOut.Close();
                    fs_xmlresult_out.Close();

                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("Form11 is saved to " + strPath);

                    // Opens the ROS login page through the shell's default handler, after the file
                    // is saved and the confirmation shown.
                    if (BriteRel.OpenRosWebPage)
                    {
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }

                    return true;
                }


                // The request is saved as <client code without special
                // characters><this.strAccountingYear>_OUT.xml before sending, so a copy exists
                // even when the call fails. Each run overwrites the copy for the same client and
                // year.
                FileStream fs_xmlrequest_out = File.Open(strTempPath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + this.strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
                StreamWriter swXmlrequestOut = new StreamWriter((Stream)fs_xmlrequest_out);
                swXmlrequestOut.WriteLine(strXMLGenerate);
                swXmlrequestOut.Close();
                fs_xmlrequest_out.Close();

                try
                {
                    System.Text.StringBuilder sb = new StringBuilder();
                    sb.Append(strXMLGenerate);

                    // ContentLength has to be the UTF-8 byte count, not the character count. A
                    // value containing é is one character but two bytes, and the length must match
                    // the bytes written to the stream.
                    byte[] bytes = Encoding.UTF8.GetBytes(sb.ToString());

                    req.ContentLength = bytes.Length;
                    // Disposing the request stream completes the body before GetResponse is
                    // called.
                    using (Stream stream = req.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }

                    try
                    {
                        // HttpWebRequest.GetResponse throws a WebException for HTTP error
                        // statuses. Such replies end in the catch below with the exception
                        // message, not in the Fault text check further down.
                        using (HttpWebResponse resp = req.GetResponse() as System.Net.HttpWebResponse)
                        {
                            StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream());
                            strResult = sr.ReadToEnd();
                            sr.Close();
                        }
                    }
                    catch (System.Exception exp)
                    {
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }
                        RelateMessage.MsgError("Calculation failed ....\n\n" + exp.Message);
                        return false;
                    }
                }
                catch
                {
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("ROS Calculation Error : " + "Calculation Failed");
                    return false;
                }

                // The raw reply is saved as <client code><this.strAccountingYear>_RESULT.xml next
                // to the OUT file, before any check of its content.
                FileStream fs_xmlresult_out1 = File.Open(strTempPath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + this.strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
                StreamWriter swXmlrequest1 = new StreamWriter((Stream)fs_xmlresult_out1);
                swXmlrequest1.WriteLine(strResult);
                swXmlrequest1.Close();
                fs_xmlresult_out1.Close();

                // boolInternal is set as soon as a reply has been saved, so it is already true
                // when the reply turns out to be an error.
                boolInternal = true;

                // The progress form is closed here, so the later cleanup blocks on the Form11 and
                // no-data paths find pMsgfrm already null.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }

                // Any occurrence of "Error message" or "Fault" in the reply counts as a rejection.
                // The test is case-sensitive and also matches those words inside ordinary content.
                // The whole reply is rendered by the ValidationError report, boolGenerate is
                // cleared, and nothing is stored.
                if (strResult.IndexOf("Error message") >= 0 || strResult.IndexOf("Fault") >= 0)
                {
                    ValidationError rpt = new ValidationError(strResult);
                    frmReportPreview dlg = new frmReportPreview(strSkinName);
                    // The report's PrintingSystem is attached to the preview control before
                    // CreateDocument, so the generated pages appear in the maximized dialog. Both
                    // objects are disposed after the dialog closes.
                    dlg.printControl1.PrintingSystem = rpt.PrintingSystem;
                    rpt.ShowPreviewMarginLines = false;
                    rpt.CreateDocument();
                    dlg.printControl1.ShowPageMargins = false;
                    dlg.WindowState = FormWindowState.Maximized;
                    dlg.Refresh();
                    dlg.ShowDialog();
                    dlg.Dispose();
                    rpt.Dispose();
                    boolGenerate = false;

                    return false;
                }

                // TempROSResult.xml is deleted and rewritten with the reply, then
                // processXmlFileToDatabase reads it. This order keeps a previous run's file from
                // being imported.
                FileInfo fTempForm11Res = new FileInfo(strTempPath + "TempROSResult.xml");
                if (fTempForm11Res.Exists)
                {
                    fTempForm11Res.Delete();
                }

                CreateXMLFile(strTempPath + "TempROSResult.xml", strResult);

                processXmlFileToDatabase(strTempPath + "TempROSResult.xml");

                // "Form11" stops once the reply is stored, without building or showing the report.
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

                // ReportCalculationForm11 reports on the stored results. When boolRecordExist is
                // false, the run shows "No Data Found" and returns false even though the reply was
                // already stored.
                ReportCalculationForm11 rptCalc2 = new ReportCalculationForm11(false);
                if (!rptCalc2.boolRecordExist)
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

                frmReportPreview dlgCalc = new frmReportPreview(strSkinName);
                // Same preview setup as the validation report: the PrintingSystem is attached
                // before CreateDocument and the dialog is shown maximized.
                dlgCalc.printControl1.PrintingSystem = rptCalc2.PrintingSystem;
                rptCalc2.ShowPreviewMarginLines = false;
                rptCalc2.CreateDocument();
                dlgCalc.printControl1.ShowPageMargins = false;
                dlgCalc.WindowState = FormWindowState.Maximized;
                dlgCalc.Refresh();
                dlgCalc.ShowDialog();
                dlgCalc.Dispose();
                // Only "Calculate" saves the report through SaveReportToFile. The save runs after
                // the preview closes and before rptCalc2 is disposed.
                if (strFrom == "Calculate")
                {
                    SaveReportToFile(rptCalc2, "Calculation");
                }
                rptCalc2.Dispose();               

                return true;
            }
            catch (Exception exp)
            {
                // The outer catch covers everything from the product string onward, including file
                // writes and report creation. It shows the exception text, then closes the
                // progress form if it is still open.
                RelateMessage.MsgError("Calculation failed ....\n\n" + exp.Message);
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
