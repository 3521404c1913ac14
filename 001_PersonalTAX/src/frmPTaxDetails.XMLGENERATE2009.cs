/*
 * Builds a tax return as one SOAP XML string for the current client and tax year, then either
 * saves it as a .f11 file or posts it to a calculation service. First every section record is
 * loaded, each starting from InitDatabaseField defaults. Then a joint-assessment test, repeated
 * before each section, picks either a self-only builder or a self-and-spouse builder. Each
 * fragment is '&'-escaped and wrapped in its element in a fixed order. Client, year and connection
 * string come from shared BriteRel state, and the assessment values copied there are read back by
 * every branch. In service mode the request and answer go to temp files, the answer is loaded into
 * the database and a report is previewed, while the progress form in pMsgfrm must be closed on
 * each exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using PT_BusinessLayer;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Security.Cryptography.X509Certificates;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Builds the Form 11 return as one XML string from every stored section for the current
        /// client and tax year. With strFrom "Submit" and no web service it saves a .f11 file.
        /// Otherwise it posts the return to the calculation service, stores the answer and shows a
        /// report. Returns false on a validation failure, a cancelled folder choice, a failed
        /// request, a fault in the answer or an empty report.
        /// </summary>
        private Boolean XMLGENERATE2009(String strFrom)
        {
            // Validation failures return before the progress form is shown, so there is nothing to
            // close.
            if (IsValid() == false)
            {
                // A false from IsValid stops the call before any database read, file write or
                // network request, so the caller only sees the false result.
                return false;
            }

            // The form field is reused if an earlier call left it set. Every exit path below
            // closes it, disposes it and nulls it so the next call starts fresh.
            if (pMsgfrm == null)
            {
                pMsgfrm = new frm_ProgressMsg();
            }

            // The label text is set before Show so the form's first paint already carries the
            // message.
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh forces an immediate repaint. All of the work below runs synchronously on the
            // calling thread, so without this the progress form could stay blank until the method
            // finishes.
            pMsgfrm.Refresh();

            // strResult stays empty unless the service answers; it is read only after a response
            // has been received in full.
            string strResult = "";
            // The temp directory is used as a plain prefix: the request and result file names
            // below are joined to it with no separator added, so the returned path must already
            // end with one.
            string strTempDirectory = RelateFunctions.GetTempAppDirectory();

            // Each business object holds one stored section. Each is created here, then given
            // defaults by InitDatabaseField further down, and may then be replaced by a fetched
            // record.
            clsPTaxCapitalGains objCapitalGains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objChargeableAssets = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objChargesDeduction = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objPTaxDirectorships = new clsPTaxDirectorships();
            clsPTaxExemptIncome objExemptincome = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objForeignAccounts = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objForeignIncome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objForeignLifePolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objIrishRentalIncome = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objOffShoreFunds = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objOtherOffShorefunds = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objPayeBikPensions = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objRequest = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            // Eight separate instances give one per trade slot. They share a type, but each holds
            // only the record fetched for its own trade number.
            clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objDeferred = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objelection = new clsPTaxElectionSection();
            clsPTaxPersonalInfo objPInfo = new clsPTaxPersonalInfo();

            objCapitalGains.InitDatabaseField();

            // Each section starts from InitDatabaseField defaults and is replaced only when rows
            // exist. Section builders later run on these defaults even when nothing was stored.
            // The tests differ (==1, >0, >=1); with ==1, a count above one leaves the defaults in
            // place.
            if (RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The fetch result replaces the object reference, so the defaults set just above
                // are discarded, not merged with the stored values.
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargeableAssets.InitDatabaseField();

            // Chargeable assets use > 0, so a count of 2 still loads this record, while the same
            // count for capital gains above leaves its defaults in place.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxDirectorships.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // Directorships load for any count of one or more, matching the multi-row sections
                // rather than the == 1 ones.
                objPTaxDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptincome.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objExemptincome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccounts.InitDatabaseField();

            // Foreign accounts are a multi-row table. An empty DataTable is passed to the builders
            // when there are no rows.
            Int32 ExistRow = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);

            // The table is never null here: it is either this empty table or the one fetched
            // below, so the foreign-accounts builders always receive a DataTable instance.
            DataTable foreignaccountsTable = new DataTable();

            if (ExistRow >= 1)
            {
                foreignaccountsTable = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncome.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // This fetch takes the connection string first, unlike most of its neighbours. The
                // argument order differs between these data-layer calls and has to follow each
                // signature.
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePolicies.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The _2007 fetch supplies the single life-policies record. The policy rows
                // written to the return come from objLifePolicies, fetched later in the try block.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // This fetch passes TaxYear before the connection string, the reverse of the calls
                // around it.
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncome.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // As with life policies, the _2007 fetch gives the single record, and the rows for
                // the return come from objOffShoreFunds1 fetched later.
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShorefunds.InitDatabaseField();

            Int32 iCount = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable objCompanyOffShoreFunds = new DataTable();

            // This fetch result is not assigned. The table used for the return is fetched again in
            // objCompanyOffShoreFunds1 further down.
            if (iCount == 1)
            {
                objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDeferred.InitDatabaseField();

            Int32 iDefeCount = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable objDeferreddt = new DataTable();

            if (iDefeCount >= 1)
            {
                objDeferreddt = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objelection.InitDatabaseField();
            Int32 iCountEle = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable electionSectionTable = new DataTable();
            if (iCountEle >= 1)
            {
                electionSectionTable = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();

            // The count is kept in iTaxCreditStatus because it decides twice: here for loading the
            // record, and later for whether personal tax credits are appended to the Allowances
            // fragment at all.
            Int32 iTaxCreditStatus = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (iTaxCreditStatus == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // InitDatabaseField must run on every slot even when no trade is stored, because each
            // slot's tradeno is read by the tests further down.
            objSelfEmployedIncome.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();

            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();

            // Up to eight trades are fetched by number 1 to 8. A trade is written only if the
            // record's tradeno matches its slot, so a slot with no stored trade keeps the default
            // tradeno and is skipped.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The literal 1 to 8 passed here is the trade number requested, and the same
                // number is compared against each slot's tradeno before its builder runs.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);

                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objRequest.InitDatabaseField();

            // The shortnoarequested attribute is the literal text "true" only when ShortNotice is
            // exactly "Yes"; any other value, or no record, sends "false".
            String strShortNotice = "false";
            // strHighEarn stays empty when no personal-info row exists, and that empty text is
            // passed unchanged to both restriction-of-reliefs builders.
            String strHighEarn = "";

            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objRequest = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The comparison is case-sensitive, so "yes" or "YES" still send "false".
                if (objRequest.ShortNotice == "Yes")
                {
                    strShortNotice = "true";
                }
            }

            // These defaults carry more weight than most. With no personal-info row, the
            // prevstatus, previousassessment and wereassessspouse values set here feed every
            // joint-assessment test. Each test calls Trim on wereassessspouse, so a null value
            // there would throw into the outer catch.
            objPInfo.InitDatabaseField();

            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The assessment and status values are copied into shared BriteRel here.
                // The joint-assessment tests below read both these copies and objPInfo directly.
                objPInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                strHighEarn = objPInfo.highearner;
                BriteRel.ClientAssessment = objPInfo.assessment;
                BriteRel.Clientstatus = objPInfo.status;
                // The BriteRel fields are written only inside this block. With no row, they keep
                // whatever values they held before this call.
                BriteRel.ClientPrevStatus = objPInfo.prevstatus;
            }

            String strFromDate = "";
            String strToDate = "";
            // The year used for the period comes from this label text, not from BriteRel.TaxYear,
            // which is used for the builders and file names.
            String strTaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Takes 4 characters starting at index 9 of the trimmed year text. The text must be at
            // least 13 characters long, or Substring throws before the try block and the progress
            // form stays open.
            strTaxYear = strTaxYear.Trim().Substring(9, 4);

            // The period is the calendar year in dd/MM/yyyy form. For a year text yielding "2009"
            // this gives 01/01/2009 to 31/12/2009.
            strFromDate = "01/01/" + strTaxYear;
            strToDate = "31/12/" + strTaxYear;

            try
            {
                // The product attribute turns "Version X Build Y" into "X.Y" with a brand prefix.
                // For example, "Version 5 Build 12" becomes "Relate PT 5.12".
                String strProduct = RelateFunctions.DriveVersionInfo();

                // Each Replace removes every occurrence, not just the first. Text without these
                // markers passes through unchanged and still receives the prefix.
                strProduct = strProduct.Replace("Version ", "");

                strProduct = strProduct.Replace(" Build ", ".");

                // The prefix depends only on BriteRel.MELRILIXVersion; nothing else in the version
                // text affects it.
                if (BriteRel.MELRILIXVersion == true)
                {
                    strProduct = "MELRILIX PT " + strProduct;
                }
                else
                {
                    strProduct = "Relate PT " + strProduct;
                }

                // The setting is the base address that "/Form11/Calculate" is appended to. A value
                // ending in a slash therefore gives a double slash in the request URI.
                String ROSServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");

                // An empty or blank setting falls back to the public service address.
                if (ROSServer.Trim() == "")
                {
                    // The default is used when the setting is blank; the SOAPAction header below
                    // always names this same host, whatever server is configured.
                    ROSServer = "https://www.ros.ie/service";
                }

                // Create the web request
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // The SecurityProtocol assignment just before this is process-wide, so it also
                // applies to every later HttpWebRequest in the application. The as-cast gives null
                // if the URI does not produce an HttpWebRequest, and the next line would then
                // throw into the outer catch.
                HttpWebRequest request = WebRequest.Create(new Uri(ROSServer + "/Form11/Calculate")) as HttpWebRequest;

                // Set type to POST
                request.Method = "POST";

                // The declared charset is matched by the UTF-8 encoding used when the body bytes
                // are produced below.
                request.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header and the Operation element in the SOAP header both name
                // Form11/Calculate and must change together.
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // With UseDefaultCredentials, the signed-in Windows user's credentials are offered
                // if the server asks for authentication.
                request.UseDefaultCredentials = true;

                request.Accept = "text/xml";

                // strXMLGenerate is a form field, so the last built return stays available after
                // this method returns.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

                // Every literal from here through the Body opening tag counts toward the 277
                // characters removed when the .f11 file is written, so none of them can change
                // length on its own.
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";

                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";

                strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";

                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";

                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";

                // Form11 becomes the root element of the saved .f11 file. Its attributes are built
                // in one string: the dd/MM/yyyy period text from above, the branded product text
                // and the short-notice flag.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v10/\" " + " periodstart=\"" + strFromDate + "\"" + " periodend=\"" + strToDate + "\"" + " currency=\"E\" formversion=\"10\" language=\"E\" product=\"" + strProduct + "\"" + " shortnoarequested=\"" + strShortNotice + "\">";

                // Loads the resident-country data before PersonalInfoReturn1_2008 runs. The
                // returned value is not used here.
                objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                // The personal section uses a single builder regardless of assessment, unlike
                // every later section, which picks its builder with the joint test.
                String strPersonal = objPInfo.PersonalInfoReturn1_2008(BriteRel.ConnectionString, BriteRel.TaxYear);

                // Section builders return raw fragments. Each '&' is escaped before wrapping,
                // which also doubles an existing "&amp;" to "&amp;amp;". Other markup characters
                // are left as they are.
                strPersonal = strPersonal.Replace("&", "&amp;");

                // An empty section is left out entirely rather than written as an empty element.
                if (strPersonal.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonal + "</Personal>";
                }

                // All eight trade strings start empty, so a slot whose tradeno does not match is
                // skipped by the != "" test when the trades are written.
                String strTrade = "";
                String strTrade2 = "";
                String strTrade3 = "";
                String strTrade4 = "";
                String strTrade5 = "";

                String strTrade6 = "";
                String strTrade7 = "";
                String strTrade8 = "";

                // Joint-assessment test, repeated before every section: assessment 1 with status 2
                // and previous status 0, or a prior status 2 and previous assessment 1 with spouse
                // assessment "YES". When true, each section uses its "1" builder that also writes
                // spouse fields. Every copy of this condition must stay identical, or sections of
                // one return would disagree about the spouse.
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The spouse-aware trade builder receives the same six values the joint test
                    // reads, plus the tax year, so the test's inputs and the builder's inputs come
                    // from the same place.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        strTrade = objSelfEmployedIncome.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        strTrade8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew1_2009(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfo.prevstatus, objPInfo.previousassessment, objPInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    }
                }
                else
                {
                    // In single assessment the trade builder takes only the tax year; no spouse or
                    // status values are passed.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        strTrade = objSelfEmployedIncome.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }

                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        strTrade8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew_2009(BriteRel.TaxYear);
                    }
                }

                // Trades are written in slot order 1 to 8, each as its own Trade element.
                if (strTrade != "")
                {
                    // The two tests differ on a fragment of only spaces: it passes != "" but trims
                    // to length 0, so it is dropped and no empty Trade element is written.
                    strTrade = strTrade.Replace("&", "&amp;");

                    if (strTrade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade + "</Trade>";
                    }
                }

                if (strTrade2 != "")
                {
                    strTrade2 = strTrade2.Replace("&", "&amp;");

                    if (strTrade2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade2 + "</Trade>";
                    }
                }

                if (strTrade3 != "")
                {
                    strTrade3 = strTrade3.Replace("&", "&amp;");

                    if (strTrade3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade3 + "</Trade>";
                    }
                }

                if (strTrade4 != "")
                {
                    strTrade4 = strTrade4.Replace("&", "&amp;");

                    if (strTrade4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade4 + "</Trade>";
                    }
                }

                if (strTrade5 != "")
                {
                    strTrade5 = strTrade5.Replace("&", "&amp;");

                    if (strTrade5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade5 + "</Trade>";
                    }
                }

                if (strTrade6 != "")
                {
                    strTrade6 = strTrade6.Replace("&", "&amp;");

                    if (strTrade6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade6 + "</Trade>";
                    }
                }

                if (strTrade7 != "")
                {
                    strTrade7 = strTrade7.Replace("&", "&amp;");

                    if (strTrade7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade7 + "</Trade>";
                    }
                }

                if (strTrade8 != "")
                {
                    strTrade8 = strTrade8.Replace("&", "&amp;");

                    if (strTrade8.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade8 + "</Trade>";
                    }
                }

                // These tables are fetched without the existence checks used above. The funds and
                // undertakings tables go to OtherIrish; the certificate, fees and children tables
                // go to personal tax credits; and the offshore and life-policy tables go to
                // UkForeign.
                DataTable RealEstateFundsTable = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable objInvestmentUndertakingsDt = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable besCerDatatable = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable filmCertDatatable = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable eiiCertDatatable = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable eii3ACertDatatable = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable tutionfeesdatatable = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxPersonalChildsTable = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable objSingleParenttable = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief ptaxMedicalInsurance = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxCapitalGains = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable objCompanyOffShoreFunds1 = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable objOffShoreFunds1 = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable objLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                String strIrishRentIncome = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint rental builder takes both self and spouse rent-a-room values from
                    // the exempt-income record, so objExemptincome has to be loaded before this
                    // point.
                    strIrishRentIncome = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptincome.rentaroomincomeself, objExemptincome.rentaroomincomespouse, objExemptincome.rentaroomself, objExemptincome.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    // The single rental builder takes only the self rent-a-room income and flag.
                    strIrishRentIncome = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptincome.rentaroomincomeself, objExemptincome.rentaroomself, BriteRel.TaxYear);
                }

                strIrishRentIncome = strIrishRentIncome.Replace("&", "&amp;");

                if (strIrishRentIncome.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentIncome + "</Rental>";
                }

                String strIrishIncome = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both investment builders receive zero for their two numeric arguments.
                    strIrishIncome = objIrishOtherIncome.IrishOtherInvestReturnNew1(0.00, 0.00, BriteRel.TaxYear);
                }
                else
                {
                    strIrishIncome = objIrishOtherIncome.IrishOtherInvestReturnNew(0.00, 0.00, BriteRel.TaxYear);
                }

                strIrishIncome = strIrishIncome.Replace("&", "&amp;");

                if (strIrishIncome.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishIncome + "</Invest>";
                }

                String strPaye = "";

                DataTable deductionDt = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The election and deferred payment tables are fetched again here, without
                // existence checks, and passed to whichever PAYE builder runs.
                DataTable electionSectionDt = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable objDeferredPaymentDT = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The PAYE section reverses the usual suffix pattern: the joint branch calls
                    // NewPayeBikPension_2009 and the single branch calls NewPayeBikPension1_2009.
                    strPaye = objPayeBikPensions.NewPayeBikPension_2009(BriteRel.TaxYear, electionSectionDt, objDeferredPaymentDT);

                    // Directorships are appended to the PAYE fragment, so they are written inside
                    // the Paye element rather than as a section of their own.
                    strPaye += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);

                    // ConvertibleSecurities is opened here and closed by whichever branch follows.
                    // Zero or negative amounts omit the attribute, but the element is always
                    // written.
                    if (objPayeBikPensions.amtchargedself > 0)
                    {
                        // With every amount zero or less, this branch produces "
                        // <ConvertibleSecurities />": the opening without attributes, then the
                        // closing from the final else.
                        strPaye = strPaye + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        strPaye = strPaye + " <ConvertibleSecurities ";
                    }

                    if (objPayeBikPensions.amtchargedspouse > 0)
                    {
                        strPaye = strPaye + " amtchargedspouse=\"" + objPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    }
                    if (objPayeBikPensions.amttaxedself > 0)
                    {
                        strPaye = strPaye + " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"";
                    }
                    if (objPayeBikPensions.amttaxedspouse > 0)
                    {
                        // The element is closed either here or in the else. The closing "/>"
                        // depends only on amttaxedspouse.
                        strPaye = strPaye + " amttaxedspouse=\"" + objPayeBikPensions.amttaxedspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        // Any spouse or taxed-self attribute has to be added before this point,
                        // because the element is closed here.
                        strPaye = strPaye + "/>";
                    }
                }
                else
                {
                    strPaye = objPayeBikPensions.NewPayeBikPension1_2009(BriteRel.TaxYear, electionSectionDt, objDeferredPaymentDT);

                    strPaye += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);

                    if (objPayeBikPensions.amtchargedself > 0)
                    {
                        strPaye = strPaye + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        strPaye = strPaye + " <ConvertibleSecurities ";
                    }

                    // Only self amounts are written in single assessment; the spouse amounts are
                    // ignored.
                    if (objPayeBikPensions.amttaxedself > 0)
                    {
                        // Here one test on amttaxedself both adds the attribute and closes the
                        // tag. A zero value gives the bare closing from the else.
                        strPaye = strPaye + " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"/>";
                    }
                    else
                    {
                        strPaye = strPaye + "/>";
                    }
                }

                strPaye = strPaye.Replace("&", "&amp;");

                if (strPaye.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPaye + "</Paye>";
                }

                String strOtherIrish = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both branches pass the same investment-undertakings and real-estate-funds
                    // tables; only the builder differs.
                    strOtherIrish = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, objInvestmentUndertakingsDt, RealEstateFundsTable);
                }
                else
                {
                    strOtherIrish = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, objInvestmentUndertakingsDt, RealEstateFundsTable);
                }

                strOtherIrish = strOtherIrish.Replace("&", "&amp;");

                if (strOtherIrish.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOtherIrish + "</OtherIrish>";
                }

                String strUKatForeignEarn = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Foreign income, accounts, life policies, offshore funds and other offshore
                    // funds are joined in this order into one fragment. All of it is written
                    // inside a single UkForeign element.
                    strUKatForeignEarn = objForeignIncome.ForeignIncomeReturn1_2009(BriteRel.TaxYear);
                    // foreignaccountsTable was filled only when the existence check passed, so
                    // here it may be an empty table.
                    strUKatForeignEarn = strUKatForeignEarn + objForeignAccounts.ForeignAccountsReturn1(foreignaccountsTable, BriteRel.TaxYear);
                    strUKatForeignEarn = strUKatForeignEarn + objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, objLifePolicies);
                    strUKatForeignEarn = strUKatForeignEarn + objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, objOffShoreFunds1);
                    strUKatForeignEarn = strUKatForeignEarn + objOtherOffShorefunds.OtherOffShoreFundsReturn1(objCompanyOffShoreFunds1, BriteRel.TaxYear);

                    // AdditionalDTR is always written. Its attributes appear only for positive
                    // amounts or non-empty source details, and the last test decides how the tag
                    // is closed.
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strUKatForeignEarn = strUKatForeignEarn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strUKatForeignEarn = strUKatForeignEarn + " <AdditionalDTR ";
                    }

                    if (objForeignIncome.additionaldtrspouse > 0)
                    {
                        strUKatForeignEarn = strUKatForeignEarn + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"";
                    }

                    // A description of only spaces trims to "", and after ChangeText the attribute
                    // is then left out. The text that ChangeText returns is what decides whether
                    // the attribute is written.
                    String struKorSelfEmpcporSourceDtrSelf = objForeignIncome.detailsourcedtrself.Trim();

                    if (struKorSelfEmpcporSourceDtrSelf == null)
                    {
                        struKorSelfEmpcporSourceDtrSelf = "";
                    }

                    // ChangeText processes the source description before it goes into an attribute
                    // value.
                    struKorSelfEmpcporSourceDtrSelf = RelateFunctions.ChangeText(struKorSelfEmpcporSourceDtrSelf.Trim());

                    if (struKorSelfEmpcporSourceDtrSelf != "")
                    {
                        strUKatForeignEarn = strUKatForeignEarn + " detailsourcedtrself=\"" + struKorSelfEmpcporSourceDtrSelf + "\"";
                    }

                    String struKorSelfEmpcporSourceDtrSpouse = objForeignIncome.detailsourcedtrspouse.Trim();

                    if (struKorSelfEmpcporSourceDtrSpouse == null)
                    {
                        struKorSelfEmpcporSourceDtrSpouse = "";
                    }

                    struKorSelfEmpcporSourceDtrSpouse = RelateFunctions.ChangeText(struKorSelfEmpcporSourceDtrSpouse.Trim());

                    if (struKorSelfEmpcporSourceDtrSpouse != "")
                    {
                        // In the joint branch the spouse-description test closes AdditionalDTR, so
                        // any new attribute must be added before this test.
                        strUKatForeignEarn = strUKatForeignEarn + " detailsourcedtrspouse=\"" + struKorSelfEmpcporSourceDtrSpouse + "\"/>";
                    }
                    else
                    {
                        strUKatForeignEarn = strUKatForeignEarn + "/>";
                    }
                }
                else
                {
                    // The single branch reads no spouse values: additionaldtrspouse and
                    // detailsourcedtrspouse are not used, and the self description test closes the
                    // tag.
                    strUKatForeignEarn = objForeignIncome.ForeignIncomeReturn_2009(BriteRel.TaxYear);
                    strUKatForeignEarn = strUKatForeignEarn + objForeignAccounts.ForeignAccountsReturn(foreignaccountsTable, BriteRel.TaxYear);
                    strUKatForeignEarn = strUKatForeignEarn + objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, objLifePolicies);
                    strUKatForeignEarn = strUKatForeignEarn + objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, objOffShoreFunds1);
                    strUKatForeignEarn = strUKatForeignEarn + objOtherOffShorefunds.OtherOffShoreFundsReturn(objCompanyOffShoreFunds1, BriteRel.TaxYear);

                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strUKatForeignEarn = strUKatForeignEarn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strUKatForeignEarn = strUKatForeignEarn + " <AdditionalDTR ";
                    }

                    String struKorSelfEmpcporSourceDtrSelf = objForeignIncome.detailsourcedtrself.Trim();

                    if (struKorSelfEmpcporSourceDtrSelf == null)
                    {
                        struKorSelfEmpcporSourceDtrSelf = "";
                    }

                    struKorSelfEmpcporSourceDtrSelf = RelateFunctions.ChangeText(struKorSelfEmpcporSourceDtrSelf.Trim());

                    if (struKorSelfEmpcporSourceDtrSelf != "")
                    {
                        strUKatForeignEarn = strUKatForeignEarn + " detailsourcedtrself=\"" + struKorSelfEmpcporSourceDtrSelf + "\"/>";
                    }
                    else
                    {
                        strUKatForeignEarn = strUKatForeignEarn + "/>";
                    }
                }

                strUKatForeignEarn = strUKatForeignEarn.Replace("&", "&amp;");

                if (strUKatForeignEarn.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strUKatForeignEarn + "</UkForeign>";
                }

                // Get the ExemptIncome Values

                String strExempt = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strExempt = objExemptincome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExempt = objExemptincome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExempt = strExempt.Replace("&", "&amp;");

                if (strExempt.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExempt + "</Exempt>";
                }

                // Get the Allowances Values

                String strAllowances = "";

                // Only "Yes" or "yes" map to "true". Any other text, including "YES", becomes
                // "false".
                String stragetaxself = objPersonalTaxCredits.payeself;

                if (stragetaxself == "Yes" || stragetaxself == "yes")
                {
                    stragetaxself = "true";
                }
                else
                {
                    stragetaxself = "false";
                }

                // The spouse PAYE flag is converted the same way even in single assessment,
                // because the single allowances builder also takes stragetaxspouse.
                String stragetaxspouse = objPersonalTaxCredits.payespouse;
                // The six age and medical amounts are copied out once. The joint builder receives
                // all six, while the single builder receives only the self amount of each pair.
                Double dblAmtageself = objPersonalTaxCredits.amtmedagetaxself;
                Double dblAmtagespouse = objPersonalTaxCredits.amtmedagetaxspouse;
                Double dblmedcontributionself = objPersonalTaxCredits.amtmedcontribself;
                Double dblmedcontributionspouse = objPersonalTaxCredits.amtmedcontribspouse;
                Double dblmedinsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
                Double dblmedinsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;

                if (stragetaxspouse == "Yes" || stragetaxspouse == "yes")
                {
                    stragetaxspouse = "true";
                }
                else
                {
                    stragetaxspouse = "false";
                }

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Besides the values, both allowances builders are given the client id, year
                    // id, connection string and tax year as arguments.
                    strAllowances = objChargesDeduction.AllowancesReturn1_2009(stragetaxself, stragetaxspouse, dblAmtageself, dblAmtagespouse, dblmedcontributionself, dblmedcontributionspouse, dblmedinsuranceself, dblmedinsurancespouse, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    strAllowances = objChargesDeduction.AllowancesReturn_2009(stragetaxself, stragetaxspouse, dblAmtageself, dblmedcontributionself, dblmedinsuranceself, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                }

                // Convert.ToInt32 rounds to the nearest even number at .5. For example, 10.5
                // becomes 10 and 11.5 becomes 12.
                Int32 intamtInterestpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                Int32 intamtInterestpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                Int32 intamttaxwithheldself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                Int32 intamttaxwithheldspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                // The tenant PPSN values are passed as text to both credit builders, including the
                // spouse value in single assessment.
                String strppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                String strppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Personal tax credits are appended only when exactly one credits row exists.
                    if (iTaxCreditStatus == 1)
                    {
                        // Both credit builders get exactly the same arguments, spouse values
                        // included; only the method called differs.
                        strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturn1(intamtInterestpaidself, intamtInterestpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strppsnself, strppsnspouse, BriteRel.TaxYear, besCerDatatable, filmCertDatatable, eiiCertDatatable, eii3ACertDatatable, tutionfeesdatatable, ptaxPersonalChildsTable);
                    }
                }
                else
                {
                    if (iTaxCreditStatus == 1)
                    {
                        strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturn(intamtInterestpaidself, intamtInterestpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strppsnself, strppsnspouse, BriteRel.TaxYear, besCerDatatable, filmCertDatatable, eiiCertDatatable, eii3ACertDatatable, tutionfeesdatatable, ptaxPersonalChildsTable);
                    }
                }

                // The credits text is appended before escaping, so allowances and personal tax
                // credits share one Allowances element and one escaping pass.
                strAllowances = strAllowances.Replace("&", "&amp;");

                if (strAllowances.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowances + "</Allowances>";
                }

                // Get the PropertyIncentive Income Values

                String strPropertyIncentives = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strPropertyIncentives = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyIncentives = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strPropertyIncentives = strPropertyIncentives.Replace("&", "&amp;");

                if (strPropertyIncentives.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyIncentives + "</PropertyIncentives>";
                }

                // Get the Capital Gains Values

                String strCapitalGains = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Capital gains use the _2007 builders on objCapitalGains. That object kept
                    // its defaults unless exactly one capital gains row existed.
                    strCapitalGains = objCapitalGains.CapitalGainsReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    strCapitalGains = objCapitalGains.CapitalGainsReturn_2007(BriteRel.TaxYear);
                }

                strCapitalGains = strCapitalGains.Replace("&", "&amp;");

                if (strCapitalGains.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                }

                // Get the HighIncome Values

                String strHighIncome = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // In this section the joint branch calls RestrictionofReliefsReturn and the
                    // single branch calls RestrictionofReliefsReturn1, the opposite naming from
                    // the other sections.
                    strHighIncome = objRestrictionofReliefs.RestrictionofReliefsReturn(strHighEarn, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncome = objRestrictionofReliefs.RestrictionofReliefsReturn1(strHighEarn, BriteRel.TaxYear);
                }

                strHighIncome = strHighIncome.Replace("&", "&amp;");

                if (strHighIncome.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strHighIncome + "</HighIncome>";
                }

                // Get the ChargesDeduction Income Values

                String strChargesDeduction = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strChargesDeduction = objChargesDeduction.ChargesDeductionReturn1_2009(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeduction = objChargesDeduction.ChargesDeductionReturn_2009(BriteRel.TaxYear);
                }

                strChargesDeduction = strChargesDeduction.Replace("&", "&amp;");

                if (strChargesDeduction.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeduction + "</ChargesDeductions>";
                }

                // Get the ChargeableAssets Income Values

                String strChargeableassets = "";

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) ||
                (objPInfo.prevstatus == 2 && objPInfo.previousassessment == 1 && objPInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strChargeableassets = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargeableassets = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }

                // Chargeable assets are appended as returned, with no wrapper element and no '&'
                // escaping.
                if (strChargeableassets.Trim().Length > 0)
                {
                    // This is the last section written. A new section has to be appended before
                    // Form11 is closed on the next lines, and anything after Form11 would change
                    // the 36 characters stripped for the .f11 file.
                    strXMLGenerate += strChargeableassets;
                }

                // End Chargeable Assets

                strXMLGenerate = strXMLGenerate + "</Form11>";

                strXMLGenerate += "</SOAP-ENV:Body>";

                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // The file route applies only to "Submit" when the web service is off. Every other
                // mode posts to the service.
                if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
                {
                    // Only the Submit test trims strFrom. The later "Form11" and "Calculate" tests
                    // compare it as given, so a mode text with spaces would match only here.
                    String strF11XmlFile = "";

                    // The file name is the cleaned client name, the PPSN and the tax year with a
                    // .f11 extension. A file with that name is overwritten.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // The name follows the pattern cleaned-client-name_PPSN_TaxYear.f11,
                        // joined to the configured folder with a backslash.
                        strF11XmlFile = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden so it does not cover the folder dialog.
                        pMsgfrm.Hide();

                        // The dialog is shown with this form as owner, so it stays in front of it
                        // while the progress form is hidden.
                        FolderBrowserDialog FB = new FolderBrowserDialog();
                        FB.Description = "Path for F11 File";

                        // The chosen folder is used for this file only; F11path is not changed
                        // here, so a later call asks again.
                        if (FB.ShowDialog(this) == DialogResult.OK)
                        {
                            strF11XmlFile = FB.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                        }
                        else
                        {
                            // Cancelling is the only way out of this branch that returns false.
                            // The progress form was hidden above, and is now closed and released.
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

                    // The delete is wrapped so that a locked or missing file does not stop the
                    // save; the write below truncates the file in any case.
                    try
                    {
                        // A read-only or other attributed file is reset to Normal so Delete
                        // succeeds. Errors are ignored, and File.Open with Create then overwrites
                        // anyway.
                        FileInfo deleteFile = new FileInfo(strF11XmlFile);

                        if (deleteFile.Exists)
                        {
                            deleteFile.Attributes = FileAttributes.Normal;
                            deleteFile.Delete();
                            deleteFile = null;
                        }
                    }
                    catch { }

                    FileStream fs12008 = System.IO.File.Open(strF11XmlFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                    // StreamWriter on a stream writes UTF-8 without a byte order mark by default,
                    // which matches the declaration the saved text keeps.
                    StreamWriter f12008 = new StreamWriter(fs12008);

                    // Working on a copy leaves strXMLGenerate holding the full SOAP text for later
                    // use of the field.
                    String xml = strXMLGenerate;

                    // The saved file keeps the XML declaration but drops the SOAP wrapper. The
                    // declaration literal is exactly 38 characters, so the removal starts right
                    // after it. The 277 must equal the combined length of the envelope, header and
                    // body opening literals, so edit those strings only together with this count.
                    xml = xml.Remove(38, 277);
                    // The closing "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>" (20) is 36
                    // characters, the tail of the string. Anything appended after "</Form11>" has
                    // to be reflected here too.
                    xml = xml.Remove(xml.Length - 36, 36);

                    // WriteLine adds a line break after the closing Form11 tag.
                    f12008.WriteLine(xml);
                    // Closing the writer flushes its buffered text to the stream before the stream
                    // itself is closed.
                    f12008.Close();
                    fs12008.Close();

                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }

                    // The message shows the full path, so the user can find the file that was
                    // written.
                    RelateMessage.MsgInformation("Form11 is saved to " + strF11XmlFile);

                    if (BriteRel.OpenRosWebPage == true)
                    {
                        // Process.Start with an https address opens it in the default browser.
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }

                    // The file route returns before any request is sent, so in this mode there is
                    // no result file, no database load and no report.
                    return true;
                }

                // Saving xml input file to the temp directory
                FileStream fs = System.IO.File.Open(strTempDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // The request file name is the cleaned client code, then the form field
                // strAccountingYear, then _OUT.xml; the answer uses the same stem with
                // _RESULT.xml. Each call overwrites the previous pair for that client.
                StreamWriter sw = new StreamWriter(fs);

                sw.WriteLine(strXMLGenerate);
                sw.Close();
                fs.Close();

                // Post the request for Calculation
                try
                {
                    // The StringBuilder only wraps the finished text, so the body sent is exactly
                    // strXMLGenerate.
                    StringBuilder data = new StringBuilder();

                    data.Append(strXMLGenerate);

                    // The body is UTF-8 to match the declared charset. ContentLength must be the
                    // byte count, not the character count.
                    byte[] postBytes = Encoding.UTF8.GetBytes(data.ToString());

                    // A euro sign is one character but three UTF-8 bytes, so a return containing
                    // one is two bytes longer than its character count, and that byte count is
                    // what goes into ContentLength.
                    request.ContentLength = postBytes.Length;

                    // GetRequestStream opens the connection. Leaving the using block closes the
                    // stream, which completes the body before GetResponse is called.
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        requestStream.Write(postBytes, 0, postBytes.Length);
                    }

                    try
                    {
                        // A non-success HTTP status throws here. The message is reported and the
                        // method returns false without writing a result file.
                        using (HttpWebResponse webResp = request.GetResponse() as HttpWebResponse)
                        {
                            // srBullShit reads the whole answer as text. The reader is closed
                            // explicitly, and the response is closed by its using block.
                            StreamReader srBullShit = new StreamReader(webResp.GetResponseStream());

                            strResult = srBullShit.ReadToEnd();

                            srBullShit.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        String strMessage = ex.Message;

                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }

                        // The exception text is shown to the user; for an HTTP error status it
                        // carries the status description from the server.
                        RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                        return false;
                    }
                }
                catch
                {
                    // This outer handler catches failures while encoding or sending the body, such
                    // as a refused connection in GetRequestStream. It shows a fixed message
                    // instead of the exception text.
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

                // From here strFileContent and strResult hold the same answer text.
                String strFileContent = strResult;

                // The raw answer is stored before it is checked, so a fault answer is still kept
                // on disk.
                FileStream fs1 = System.IO.File.Open(strTempDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // Like the request file, this overwrites the previous result for the same client
                // code and accounting year.
                StreamWriter sw1 = new StreamWriter(fs1);

                sw1.WriteLine(strFileContent);
                sw1.Close();
                fs1.Close();

                // boolInternal is set once an answer has been saved, before the fault check, so it
                // is true even when the answer is a fault.
                boolInternal = true;

                // The progress form is closed here, so the later pMsgfrm checks on this path find
                // null and do nothing.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }

                //If RosServerResult error found then do not generate report

                if (strResult.IndexOf("Error message") >= 0 || strResult.IndexOf("Fault") >= 0)
                {
                    // The fault test is a plain substring search, so an answer containing "Fault"
                    // or "Error message" anywhere, even inside a value, counts as a failure. The
                    // whole raw answer goes to the error report, and the modal preview holds the
                    // method until the user closes it.
                    Personal_TAX.ValidationError errRep = new Personal_TAX.ValidationError(strResult.ToString());
                    Personal_TAX.frmReportPreview errRepReview = new Personal_TAX.frmReportPreview(strSkinName);
                    errRepReview.printControl1.PrintingSystem = errRep.PrintingSystem;
                    errRep.ShowPreviewMarginLines = false;
                    errRep.CreateDocument();
                    errRepReview.printControl1.ShowPageMargins = false;
                    errRepReview.WindowState = FormWindowState.Maximized;
                    errRepReview.Refresh();
                    errRepReview.ShowDialog(); // shows the error report rather than just an error message.
                    errRepReview.Dispose();
                    errRep.Dispose();
                    // boolGenerate is cleared only on this fault path; other exits leave it
                    // unchanged.
                    boolGenerate = false;
                    return false;
                }

                //if only f11 then do not generate report
                FileInfo defile = new FileInfo(strTempDirectory + "TempROSResult.xml");
                // The result file is deleted first so processXmlFileToDatabase reads only this
                // answer.
                if (defile.Exists)
                {
                    // FileInfo.Delete throws if another process holds the file open, which would
                    // reach the outer catch.
                    defile.Delete();
                }

                // The answer text is written to the fixed temp file that processXmlFileToDatabase
                // reads back on the next line.
                CreateXMLFile(strTempDirectory + "TempROSResult.xml", strResult.ToString());
                // The answer is loaded into the database before any report, so the "Form11" mode
                // ends with the stored results but no preview.
                processXmlFileToDatabase(strTempDirectory + "TempROSResult.xml");

                // In Form11 mode the call ends with results stored in the database and returns
                // true without building a report.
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


                //Show Report
                ReportCalculationForm11 worldreport = new ReportCalculationForm11(false);

                // The report reads the stored results. With no rows, the user gets a message and
                // the method returns false.
                if (worldreport.boolRecordExist == false)
                {
                    // The progress form is already closed on this path, so this check does
                    // nothing; the user sees only the message.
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

                // The preview borrows the report's PrintingSystem, and the document is created
                // after the control is bound to it.
                frmReportPreview ReportReview = new frmReportPreview(strSkinName);
                ReportReview.printControl1.PrintingSystem = worldreport.PrintingSystem;
                worldreport.ShowPreviewMarginLines = false;
                worldreport.CreateDocument();
                ReportReview.printControl1.ShowPageMargins = false;
                ReportReview.WindowState = FormWindowState.Maximized;
                ReportReview.Refresh();

                // ShowDialog blocks until the preview closes; only after that is the report saved
                // and disposed.
                ReportReview.ShowDialog();
                ReportReview.Dispose();

                // The report is saved to file only for "Calculate", after the preview is closed
                // and before the report is disposed.
                if (strFrom == "Calculate")
                {
                    // Other modes that reach this point only preview; for them nothing is saved
                    // beyond the temp files and the database load.
                    SaveReportToFile(worldreport, "Calculation");
                }

                worldreport.Dispose();

                // True here means the answer was stored and a report with data was previewed.
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown before the progress form is closed, so both can be on screen
                // together until the user dismisses the message.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);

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
