/*
 * Builds a Form11 personal tax return for the client and tax year held in BriteRel, and writes it
 * as XML to the given file. It first loads each section's business object or table. IsDataExist
 * counts decide which stored records are fetched, and those counts are kept for later. It then
 * builds one SOAP envelope string in strXMLGenerate, section by section. For each section it picks
 * a joint or single Return method from the assessment and status values. Finally it cuts the SOAP
 * wrapper off by fixed character counts and writes the declaration and the Form11 element to the
 * file, replacing any file already there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Management;
using System.Net.NetworkInformation;
using System.Net;
using System.Security.Principal;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using RelateOnlineRegistrationV4;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// All input comes from BriteRel, the shared DBL fields and RelateFunctions. strFileName is
        /// only the output path. The method overwrites the shared strXMLGenerate field, which
        /// afterwards still holds the full envelope, SOAP wrapper included. Only the copy that has
        /// the wrapper removed reaches the file.
        /// </summary>
        private void XMLGENERATE2014(string strFileName)
        {
            // Each object is created here and later either replaced by a fetch result or left with
            // its defaults. objSAINFO and objSACGTINFO are always replaced further down, because
            // their fetches have no count check.
            PT_BusinessLayer.clsPTaxCapitalGains objCGIDBL = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objCAIDBL = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objCDIDBL = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objDIINFO = new PT_BusinessLayer.clsPTaxDirectorships();
            PT_BusinessLayer.clsPTaxExemptIncome objEIIDBL = new PT_BusinessLayer.clsPTaxExemptIncome();
            PT_BusinessLayer.clsPTaxForeignAccounts objFAIDBL = new PT_BusinessLayer.clsPTaxForeignAccounts();
            PT_BusinessLayer.clsPTaxForeignIncome objFII = new PT_BusinessLayer.clsPTaxForeignIncome();
            PT_BusinessLayer.clsPTaxForeignLifePolicies objFLPINFO = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
            PT_BusinessLayer.clsPTaxIrishOtherIncome objIOII = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
            PT_BusinessLayer.clsPTaxIrishRentalIncome objIRIDBL = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            PT_BusinessLayer.clsPTaxOffShoreFunds objOFSFIDBL = new PT_BusinessLayer.clsPTaxOffShoreFunds();
            PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOOSFIDBL = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            PT_BusinessLayer.clsPTaxPayeBikPensions objPBPIDBL = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            PT_BusinessLayer.clsPTaxPersonalTaxCredits objPTCIDBL = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPBII = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
            PT_BusinessLayer.clsPTaxRestrictionofReliefs objROTIDBL = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            PT_BusinessLayer.clsPTaxRequestForShortNotice objRFSNDBL = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            // Eight separate self-employed objects form eight trade slots. Each slot is filled by
            // its own fetch and emitted as its own Trade element.
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEIIDBL7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxDeferredPayment objDPIINFO = new PT_BusinessLayer.clsPTaxDeferredPayment();
            PT_BusinessLayer.clsPTaxElectionSection objESIINFO = new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCAQIDBL = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            PT_BusinessLayer.clsPTaxSelfAssessment objSAINFO = new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSACGTINFO = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            // The joint-or-single test reads prevstatus, previousassessment and wereassessspouse
            // from this object even when no personal info record was fetched. In that case its
            // default field values decide the second half of every test.
            PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            // InitDatabaseField gives each object its default field values. When no record exists,
            // the Return methods below still run on these defaults.
            objCGIDBL.InitDatabaseField();
            // Each IsDataExist count decides whether a section is fetched from its stored record.
            // The same count is checked again when the XML is built, to choose between a filled
            // element and an empty one. Some sections require a count of exactly 1, and some
            // accept 1 or more.
            int intTest = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest >= 1)
            {
                // Assignment replaces the object that was just initialized, so the
                // InitDatabaseField call before it only matters when the count is zero.
                objCGIDBL = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objCAIDBL.InitDatabaseField();
            int intTest1 = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Sections checked with == 1 treat a count of 2 or more the same as no record. The
            // object keeps its defaults, and the section's element is later written empty or, for
            // chargeable assets, left out.
            if (intTest1 == 1)
            {
                objCAIDBL = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objCDIDBL.InitDatabaseField();
            int intTest2 = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest2 == 1)
            {
                objCDIDBL = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objDIINFO.InitDatabaseField();
            // This count is used only here. The directorships text is appended inside the Paye
            // text on both paths, but Paye gets content only from the PAYE, deferred payment or
            // election counts. Directorships alone leave Paye empty.
            int intDirectorship = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intDirectorship >= 1)
            {
                objDIINFO = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objEIIDBL.InitDatabaseField();
            // Besides the Exempt element, this object supplies the rent-a-room values passed to
            // the rental builders. When the count is not 1, those builders receive default values.
            int intTest3 = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest3 == 1)
            {
                objEIIDBL = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objFAIDBL.InitDatabaseField();
            int intTest4 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Foreign accounts are kept as a table of rows and passed to ForeignAccountsReturn,
            // not loaded into objFAIDBL. The table stays empty when there is no data.
            DataTable dstTemp = new DataTable();
            if (intTest4 >= 1)
            {
                dstTemp = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            objFII.InitDatabaseField();
            int intTest5 = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The UkForeign element later tests this count with == 1, while the accounts, offshore
            // and other offshore counts it shares that test with are compared differently.
            if (intTest5 == 1)
            {
                objFII = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.TaxYear);
            }
            objFLPINFO.InitDatabaseField();
            int intTest6 = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The fetch needs exactly one record, but the UkForeign test accepts one or more. With
            // several records, UkForeign gets content built from the default object and the life
            // policies table read later.
            if (intTest6 == 1)
            {
                objFLPINFO = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objIOII.InitDatabaseField();
            int intTest7 = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest7 == 1)
            {
                objIOII = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            objIRIDBL.InitDatabaseField();
            int intTest8 = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest8 == 1)
            {
                objIRIDBL = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objOFSFIDBL.InitDatabaseField();
            int intTest9 = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest9 == 1)
            {
                objOFSFIDBL = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objOOSFIDBL.InitDatabaseField();
            int intTest10 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dstTemp1 = new DataTable();
            if (intTest10 == 1)
            {
                // The _2007 fetch fills the object, and a separate table of other offshore fund
                // rows is read later. Both are passed to the other offshore funds builder.
                objOOSFIDBL = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objPBPIDBL.InitDatabaseField();
            int intTest11 = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest11 == 1)
            {
                objPBPIDBL = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objDPIINFO.InitDatabaseField();
            // This count is checked again when the Paye element is written, so deferred payment
            // rows alone give Paye content.
            int intTest12 = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dstDeferredPayment = new DataTable();
            if (intTest12 >= 1)
            {
                // The result of this fetch is not stored. The deferred payment rows used for the
                // output are fetched again at line 501.
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objESIINFO.InitDatabaseField();
            // Like the deferred payment count, any election rows are enough to give the Paye
            // element content later.
            int intTest13 = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dstElectionSectionRecord = new DataTable();
            if (intTest13 >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objPTCIDBL.InitDatabaseField();
            int intTest14 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest14 == 1)
            {
                objPTCIDBL = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objPBII.InitDatabaseField();
            int intTest15 = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest15 == 1)
            {
                objPBII = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objROTIDBL.InitDatabaseField();
            int intTest16 = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest16 == 1)
            {
                objROTIDBL = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objCAQIDBL.InitDatabaseField();
            int intTest17 = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest17 == 1)
            {
                objCAQIDBL = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            objSEIIDBL.InitDatabaseField();
            objSEIIDBL1.InitDatabaseField();
            objSEIIDBL2.InitDatabaseField();
            objSEIIDBL3.InitDatabaseField();
            objSEIIDBL4.InitDatabaseField();
            objSEIIDBL5.InitDatabaseField();
            objSEIIDBL6.InitDatabaseField();
            objSEIIDBL7.InitDatabaseField();
            int intSelfEmployed = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // One count of one or more triggers all eight fetches, one per trade number, however
            // many trades are actually stored.
            if (intSelfEmployed >= 1)
            {
                // Trades are fetched by trade numbers 1 to 8, one per object. These numbers are
                // what the tradeno checks at lines 300 to 365 compare against.
                objSEIIDBL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1,
                    BriteRel.TaxYear);
                objSEIIDBL1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2,
                    BriteRel.TaxYear);
                objSEIIDBL2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3,
                    BriteRel.TaxYear);
                objSEIIDBL3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4,
                    BriteRel.TaxYear);
                objSEIIDBL4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5,
                    BriteRel.TaxYear);
                objSEIIDBL5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6,
                    BriteRel.TaxYear);
                objSEIIDBL6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7,
                    BriteRel.TaxYear);
                objSEIIDBL7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8,
                    BriteRel.TaxYear);
            }
            objRFSNDBL.InitDatabaseField();
            // Stays empty when there is no personal info record. It is still passed to both
            // restriction-of-reliefs builders.
            string strHighEarner = "";
            int intTest19 = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest19 == 1)
            {
                objRFSNDBL = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                // The short notice flag is computed here but not used further in this method.
                bool blnShortNotice = objRFSNDBL.ShortNotice == "Yes";
            }
            objPersonalInfo.InitDatabaseField();
            int intTest18 = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intTest18 == 1)
            {
                // The assessment and status values are copied into BriteRel from this
                // record. The joint or single choice below depends on them, so when no record
                // exists, the earlier values in BriteRel are used.
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // These assignments change shared BriteRel values, and the change lasts after this
                // method returns. Other code that reads BriteRel afterwards sees this record's
                // assessment and status.
                strHighEarner = objPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;

            }
            string strPeriodStart = "";
            string strPeriodEnd = "";
            // The year text decides both the period attributes and nothing else here.
            // BriteRel.TaxYear, not this value, is what the section builders receive.
            string strTaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Takes four characters from index 9 of the trimmed year description as the year, for
            // example "...2014". A trimmed value shorter than 13 characters throws here. This call
            // sits outside the try block, so the exception reaches the caller.
            strTaxYear = strTaxYear.Trim().Substring(9, 4);
            // The return period is always the whole calendar year, in day/month/year form, for
            // example 01/01/2014 to 31/12/2014.
            strPeriodStart = "01/01/" + strTaxYear;
            strPeriodEnd = "31/12/" + strTaxYear;

            // The catch rethrows the same exception unchanged. Errors from any fetch, builder or
            // conversion inside the block reach the caller, and because the file is opened only at
            // the end, an earlier failure leaves no file written.
            try
            {
                // Turns text such as "Version X Build Y" into "X.Y" for the product attribute.
                string strDllVersion = RelateFunctions.DriveVersionInfo();
                strDllVersion = strDllVersion.Replace("Version ", "");
                strDllVersion = strDllVersion.Replace(" Build ", ".");
                strDllVersion = "Relate PT " + strDllVersion;
                // A blank or whitespace-only setting falls back to the built-in service address.
                // The chosen address is used only for the request object below.
                string strRosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strRosServer.Trim() == "")
                    strRosServer = "https://www.ros.ie/service";
                // The request is configured here, but it is never sent within this method. Only
                // the string built below is written to the file.
                var webRequest = WebRequest.Create(new Uri(strRosServer + "/Form11/Calculate")) as HttpWebRequest;
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml;charset=\"utf-8\"";
                webRequest.Headers.Add(@"SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                webRequest.UseDefaultCredentials = true;
                webRequest.Accept = "text/xml";
                // The envelope text is assembled into strXMLGenerate in one fixed order. The
                // section order below is the order the elements appear in the Form11 output, so
                // moving a block moves its element in the file.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";
                // The Form11 root carries the period, currency code, product string, form version
                // 15 and language code as attributes. The product string has the form "Relate PT "
                // followed by the adjusted version text from lines 254 to 256.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=" + "\"http://www.ros.ie/schemas/form11/v15/\" " + " periodstart=" + "\"" + strPeriodStart + "\"" + " periodend=" + "\"" + strPeriodEnd + "\"" + " currency=" + "\"E\"" + "  product=" + "\"" + strDllVersion + "\"" + " formversion=" + "\"15\"" + " language=" + "\"E\"" + ">";
                //Personal Details............

                DataTable dstResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.TaxYear);

                string strPersonalDetails = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dstResedentCountry);
                // Personal details are escaped for "&" like every other fragment. The Personal
                // element is written only when the text is not blank.
                strPersonalDetails = strPersonalDetails.Replace("&", "&amp;");
                // Unlike most sections, a blank personal details text leaves no element at all
                // rather than an empty Personal element.
                if (strPersonalDetails.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonalDetails + "</Personal>";
                }

                //Self employed Function.............................................
                string strTrade = "";
                string strTrade1 = "";
                string strTrade2 = "";
                string strTrade3 = "";
                string strTrade4 = "";
                string strTrade5 = "";
                string strTrade6 = "";
                string strTrade7 = "";

                // This condition selects the joint-assessment variants used for the spouse. It is
                // true either when the current assessment is 1 with status 2 or 7 and no previous
                // status, or when the previous status was 2 or 7 with previous assessment 1 and
                // the spouse was assessed. The same test is repeated in each section below. The
                // sections must agree, or one part of the return would carry spouse fields and
                // another would not.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    ||
                    ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Each trade object is used only when its tradeno matches the slot it was
                    // fetched for (1 to 8). When no record exists, InitDatabaseField leaves the
                    // object unmatched, and that slot adds nothing.
                    if (objSEIIDBL.tradeno == 1)
                    {
                        // The joint variant receives both the current BriteRel values and the
                        // previous status values from the personal info record, plus the trimmed,
                        // upper-cased spouse flag. So it sees the same inputs as the joint test
                        // that chose it.
                        strTrade = objSEIIDBL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEIIDBL1.tradeno == 2)
                    {
                        strTrade1 = objSEIIDBL1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEIIDBL2.tradeno == 3)
                    {
                        strTrade2 = objSEIIDBL2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEIIDBL3.tradeno == 4)
                    {
                        strTrade3 = objSEIIDBL3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEIIDBL4.tradeno == 5)
                    {
                        strTrade4 = objSEIIDBL4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEIIDBL5.tradeno == 6)
                    {
                        strTrade5 = objSEIIDBL5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEIIDBL6.tradeno == 7)
                    {
                        strTrade6 = objSEIIDBL6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSEIIDBL7.tradeno == 8)
                    {
                        strTrade7 = objSEIIDBL7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    if (objSEIIDBL.tradeno == 1)
                    {
                        // The single variant takes only the tax year and schema year, so any
                        // spouse data on the trade record is not passed to it.
                        strTrade = objSEIIDBL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEIIDBL1.tradeno == 2)
                    {
                        strTrade1 = objSEIIDBL1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEIIDBL2.tradeno == 3)
                    {
                        strTrade2 = objSEIIDBL2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEIIDBL3.tradeno == 4)
                    {
                        strTrade3 = objSEIIDBL3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEIIDBL4.tradeno == 5)
                    {
                        strTrade4 = objSEIIDBL4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEIIDBL5.tradeno == 6)
                    {
                        strTrade5 = objSEIIDBL5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEIIDBL6.tradeno == 7)
                    {
                        strTrade6 = objSEIIDBL6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSEIIDBL7.tradeno == 8)
                    {
                        strTrade7 = objSEIIDBL7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                }
               
                // A Trade element is written only for a non-blank fragment, so unused trade slots
                // leave no empty Trade tags in the output.
                if (strTrade != "")
                {  
                    // Only "&" is escaped, and only after the fragment is complete. Values that
                    // contain "<" or quotes pass through unchanged.
                    strTrade = strTrade.Replace("&", "&amp;");
                    // A fragment that is only whitespace passes the empty-string check above but
                    // fails this one, so it is dropped as well.
                    if (strTrade.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade + "</Trade>";
                }
                // Trade elements are appended in slot order 1 to 8, so within the return, trade 2
                // always follows trade 1 when both are present.
                if (strTrade1 != "")
                {
                    strTrade1 = strTrade1.Replace("&", "&amp;");
                    if (strTrade1.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade1 + "</Trade>";
                }
                if (strTrade2 != "")
                {
                    strTrade2 = strTrade2.Replace("&", "&amp;");
                    if (strTrade2.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade2 + "</Trade>";
                }
                if (strTrade3 != "")
                {
                    strTrade3 = strTrade3.Replace("&", "&amp;");
                    if (strTrade3.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade3 + "</Trade>";
                }
                if (strTrade4 != "")
                {
                    strTrade4 = strTrade4.Replace("&", "&amp;");
                    if (strTrade4.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade4 + "</Trade>";
                }
                if (strTrade5 != "")
                {
                    strTrade5 = strTrade5.Replace("&", "&amp;");
                    if (strTrade5.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade5 + "</Trade>";
                }
                if (strTrade6 != "")
                {
                    strTrade6 = strTrade6.Replace("&", "&amp;");
                    if (strTrade6.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade6 + "</Trade>";
                }
                if (strTrade7 != "")
                {
                    strTrade7 = strTrade7.Replace("&", "&amp;");
                    if (strTrade7.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade7 + "</Trade>";
                }

                //Charges Function....................................................
                DataTable tblRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                // These tables are read with no IsDataExist check. Investment undertakings and
                // real estate funds feed the other Irish income text. The certificate, tuition and
                // child tables feed the personal tax credits. The capital gains, connected person,
                // offshore and life policy tables feed their own sections.
                DataTable tblInvestmentUndertaking = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                DataTable tblFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                DataTable tblEiiCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                DataTable tblEii3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                DataTable tblChildCredit = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                // The medical insurance relief object is fetched unconditionally and handed to
                // both allowances builders unchanged.
                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedInsurance = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                DataTable tblCGInvestment = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This per-row table is separate from the objOOSFIDBL object filled by the _2007
                // fetch earlier. The UkForeign builders receive both.
                DataTable tblOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                DataTable tblForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                // The rental text is built on every run, including when it is later discarded in
                // favour of an empty Rental element.
                string strIrishRentalIncome = "";
                //Irish previous rental income function .....................
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1))
                    && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // On the joint path, rent-a-room income for both self and spouse is taken from
                    // the exempt income record. The single path passes only the self values.
                    strIrishRentalIncome = objIRIDBL.IrishRentalIncomeReturn12009(objEIIDBL.rentaroomincomeself, objEIIDBL.rentaroomincomespouse, objEIIDBL.rentaroomself, objEIIDBL.rentaroomspouse, BriteRel.TaxYear);

                }
                else
                {
                    // The single variant gets only the self rent-a-room income and flag. Any
                    // spouse amounts on the exempt income record are ignored on this path.
                    strIrishRentalIncome = objIRIDBL.IrishRentalIncomeReturn2009(objEIIDBL.rentaroomincomeself, objEIIDBL.rentaroomself, BriteRel.TaxYear);

                }

                // Escaping runs before the record check, so the work is done even when the text is
                // thrown away.
                strIrishRentalIncome = strIrishRentalIncome.Replace("&", "&amp;");
                // The Rental element is always written. When no single rental record exists, it is
                // left empty and the generated fragment is discarded.
                if (intTest8 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentalIncome + "</Rental>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                }

                //Irish other income function .........
                string strOtherIrishIncome = "";
                // Worked cases: assessment 1, status 7, previous status 0 takes the joint path
                // from the first half. With assessment 1, status 2, previous status 3, the first
                // half fails, and the path is joint only if the record's prevstatus is 2 or 7,
                // previousassessment is 1 and the spouse flag is "yes" in any case. && binds
                // tighter than ||, so each half is evaluated as a group.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    ||
                    ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The two zero arguments are passed unchanged to both variants.
                    strOtherIrishIncome = objIOII.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    // Trim on wereassessspouse runs only when the first half of the test is false
                    // and the two previous-status conditions are true. Only then can a null flag
                    // throw.
                    strOtherIrishIncome = objIOII.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strOtherIrishIncome = strOtherIrishIncome.Replace("&", "&amp;");
                // Both Invest and OtherIrish depend on the same Irish other income record check.
                if (intTest7 == 1)
                {
                    // Both Invest and OtherIrish are tied to the Irish other income count. The
                    // investment undertaking and real estate fund rows fetched without a check
                    // still reach the OtherIrish builder, but they are written only when that
                    // count is 1.
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strOtherIrishIncome + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }

                //PAYE and BIK and Pensions Income function........
                string strBIKPension1 = "";
                // The foreign earning deduction, election and deferred payment tables are read
                // here unconditionally and passed to whichever PAYE builder is chosen.
                DataTable tblForeignEarningFunds = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblElectionItems = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblDeferredPaymentItems = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    ||
                    ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // On the joint path, the unsuffixed NewPayeBikPension and
                    // LumpSumRelevantPension are called, and the single path calls the "1"
                    // variants. This is the reverse of the suffix pattern most other sections use.
                    strBIKPension1 = objPBPIDBL.NewPayeBikPension(BriteRel.TaxYear, tblForeignEarningFunds, tblElectionItems, tblDeferredPaymentItems);
                    // The directorships text is appended on both paths straight after the PAYE
                    // text, so it sits inside the Paye element.
                    strBIKPension1 = strBIKPension1 + objDIINFO.DirectorshipsReturn(BriteRel.TaxYear);
                    // The ConvertibleSecurities tag is opened here and receives optional
                    // attributes. The closing "/>" is added only in the branch at lines 525 to
                    // 532, so every path emits exactly one self-closed tag, even when all amounts
                    // are zero.
                    if (objPBPIDBL.amtchargedself > 0)
                    {
                        // Worked case: amtchargedself 500 with the other three amounts 0 gives `
                        // <ConvertibleSecurities amtchargedself="500"/>`. All four at 0 give `
                        // <ConvertibleSecurities />`. Only amounts greater than zero become
                        // attributes, so negative values are dropped too.
                        strBIKPension1 = strBIKPension1 + " <ConvertibleSecurities amtchargedself=" + '"' + objPBPIDBL.amtchargedself.ToString() + '"';
                    }
                    else
                    {
                        strBIKPension1 = strBIKPension1 + " <ConvertibleSecurities ";
                    }
                    // Spouse attributes are written only on the joint path. The single path below
                    // has no spouse fields.
                    if (objPBPIDBL.amtchargedspouse > 0)
                    {
                        strBIKPension1 = strBIKPension1 + " amtchargedspouse=" + '"' + objPBPIDBL.amtchargedspouse.ToString() + '"';
                    }
                    if (objPBPIDBL.amttaxedself > 0)
                    {
                        strBIKPension1 = strBIKPension1 + " amttaxedself=" + '"' + objPBPIDBL.amttaxedself.ToString() + '"';
                    }
                    if (objPBPIDBL.amttaxedspouse > 0)
                    {
                        // amttaxedspouse is the last attribute on the joint path, so both its
                        // branches must end the tag with "/>". Adding an attribute after it means
                        // moving the close.
                        strBIKPension1 = strBIKPension1 + " amttaxedspouse=" + '"' + objPBPIDBL.amttaxedspouse.ToString() + '"' + "/>";
                    }
                    else
                    {
                        strBIKPension1 = strBIKPension1 + "/>";
                    }

                    // The lump sum pension text follows the ConvertibleSecurities tag inside the
                    // Paye element.
                    strBIKPension1 = strBIKPension1 + objPBPIDBL.LumpSumRelevantPension(BriteRel.TaxYear);

                }
                else
                {
                    strBIKPension1 = objPBPIDBL.NewPayeBikPension1(BriteRel.TaxYear, tblForeignEarningFunds, tblElectionItems, tblDeferredPaymentItems);
                    strBIKPension1 = strBIKPension1 + objDIINFO.DirectorshipsReturn(BriteRel.TaxYear);
                    // The single path checks only the two self amounts. amttaxedself is its last
                    // attribute and so closes the tag.
                    if (objPBPIDBL.amtchargedself > 0)
                    {
                        strBIKPension1 = strBIKPension1 + " <ConvertibleSecurities amtchargedself=" + '"' + objPBPIDBL.amtchargedself.ToString() + '"';
                    }
                    else
                    {
                        strBIKPension1 = strBIKPension1 + " <ConvertibleSecurities ";
                    }
                    if (objPBPIDBL.amttaxedself > 0)
                    {
                        strBIKPension1 = strBIKPension1 + " amttaxedself=" + '"' + objPBPIDBL.amttaxedself.ToString() + '"' + "/>";
                    }
                    else
                    {
                        strBIKPension1 = strBIKPension1 + "/>";
                    }
                    strBIKPension1 = strBIKPension1 + objPBPIDBL.LumpSumRelevantPension1(BriteRel.TaxYear);
                }
                // The escaping covers the whole PAYE text, including the directorships and lump
                // sum parts and the attribute values added here.
                strBIKPension1 = strBIKPension1.Replace("&", "&amp;");
                // The Paye element gets content when there is a PAYE/BIK record, any deferred
                // payment rows, or any election rows. Otherwise it is written empty.
                if (intTest11 == 1 || intTest12 >= 1 || intTest13 >= 1)
                {
                    // Any one of the three counts is enough. With only deferred payment or
                    // election rows, the text comes from a PAYE object that may still hold default
                    // values.
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strBIKPension1 + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }

                //Irish Other Investors Function............
                string strOtherInvestors = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1)
                    && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Like the rental and other income sections, the joint variant carries the "1"
                    // suffix here.
                    strOtherInvestors = objIOII.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, tblInvestmentUndertaking, tblRealEstateFunds);
                }
                else
                {
                    strOtherInvestors = objIOII.IrishOtherIncomeReturnNew(BriteRel.TaxYear, tblInvestmentUndertaking, tblRealEstateFunds);
                }

                strOtherInvestors = strOtherInvestors.Replace("&", "&amp;");
                if (intTest7 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOtherInvestors + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }
                // OtherCodes is always written as an empty element.
                strXMLGenerate = strXMLGenerate + "<OtherCodes>";
                // The empty OtherCodes element is written unconditionally, between OtherIrish and
                // UkForeign.
                strXMLGenerate = strXMLGenerate + "</OtherCodes>";


                //Foreign Income............
                string strForeignIncom = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")
                    )
                {
                    // Inside UkForeign, the order is foreign income, accounts, life policies,
                    // offshore funds, other offshore funds, and then the AdditionalDTR tag.
                    strForeignIncom = objFII.ForeignIncomeReturn1(BriteRel.TaxYear);
                    // dstTemp is an empty table when there are no foreign account rows, so the
                    // builder always receives a table, never null.
                    strForeignIncom = strForeignIncom + objFAIDBL.ForeignAccountsReturn1(dstTemp, BriteRel.TaxYear);
                    strForeignIncom = strForeignIncom + objFLPINFO.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, tblForeignLifePolicies);
                    strForeignIncom = strForeignIncom + objOFSFIDBL.OffShoreFundsReturn1(BriteRel.TaxYear, tblOffShoreFunds);
                    strForeignIncom = strForeignIncom + objOOSFIDBL.OtherOffShoreFundsReturn1(tblOtherOffShoreFunds, BriteRel.TaxYear);
                    // AdditionalDTR uses the same open, append and close pattern as
                    // ConvertibleSecurities. On the joint path, detailsourcedtrspouse is the last
                    // attribute, so that branch closes the tag.
                    if (objFII.additionaldtrself > 0)
                    {
                        // Worked case on the joint path: additionaldtrself 200, spouse 0, self
                        // source "UK", spouse source blank gives ` <AdditionalDTR
                        // additionaldtrself="200" detailsourcedtrself="UK"/>`. With nothing set,
                        // the result is ` <AdditionalDTR />`, so the tag is always emitted.
                        strForeignIncom = strForeignIncom + " <AdditionalDTR additionaldtrself=" + '"' + objFII.additionaldtrself.ToString() + '"';
                    }
                    else
                    {
                        strForeignIncom = strForeignIncom + " <AdditionalDTR ";
                    }

                    if (objFII.additionaldtrspouse > 0)
                    {
                        strForeignIncom = strForeignIncom + " additionaldtrspouse=" + '"' + objFII.additionaldtrspouse.ToString() + '"';
                    }

                    // Trim is called before the null check, so a null value throws at Trim and the
                    // check below never changes the value.
                    string strDTRSRC = objFII.detailsourcedtrself.Trim();
                    if (strDTRSRC == null)
                        strDTRSRC = "";
                    // ChangeText is applied before the blank test, so a value that becomes empty
                    // after conversion is omitted as an attribute.
                    strDTRSRC = RelateFunctions.ChangeText(strDTRSRC.Trim());
                    // On the joint path, a self source is written without closing the tag, because
                    // the spouse source step that follows adds "/>" in both of its branches.
                    if (strDTRSRC != "")
                    {
                        strForeignIncom = strForeignIncom + " detailsourcedtrself=" + '"' + strDTRSRC + '"';
                    }

                    string strDTRSRC1 = objFII.detailsourcedtrspouse.Trim();
                    if (strDTRSRC1 == null)
                        strDTRSRC1 = "";
                    strDTRSRC1 = RelateFunctions.ChangeText(strDTRSRC1.Trim());
                    if (strDTRSRC1 != "")
                    {
                        // Spouse source text goes through the same ChangeText conversion as the
                        // self source before it becomes an attribute value.
                        strForeignIncom = strForeignIncom + " detailsourcedtrspouse=" + '"' + strDTRSRC1 + '"' + "/>";
                    }
                    else
                    {
                        strForeignIncom = strForeignIncom + "/>";
                    }


                }
                else
                {
                    // The single path omits additionaldtrspouse and detailsourcedtrspouse, so
                    // detailsourcedtrself becomes its last attribute and closes the tag.
                    strForeignIncom = objFII.ForeignIncomeReturn(BriteRel.TaxYear);
                    strForeignIncom = strForeignIncom + objFAIDBL.ForeignAccountsReturn(dstTemp, BriteRel.TaxYear);
                    strForeignIncom = strForeignIncom + objFLPINFO.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, tblForeignLifePolicies);
                    strForeignIncom = strForeignIncom + objOFSFIDBL.OffShoreFundsReturn(BriteRel.TaxYear, tblOffShoreFunds);
                    strForeignIncom = strForeignIncom + objOOSFIDBL.OtherOffShoreFundsReturn(tblOtherOffShoreFunds, BriteRel.TaxYear);
                    if (objFII.additionaldtrself > 0)
                    {
                        strForeignIncom = strForeignIncom + " <AdditionalDTR additionaldtrself=" + '"' + objFII.additionaldtrself.ToString() + '"';
                    }
                    else
                    {
                        strForeignIncom = strForeignIncom + " <AdditionalDTR ";
                    }
                    string strDTRSRC = objFII.detailsourcedtrself.Trim();
                    if (strDTRSRC == null)
                        strDTRSRC = "";
                    strDTRSRC = RelateFunctions.ChangeText(strDTRSRC.Trim());
                    if (strDTRSRC != "")
                    {
                        strForeignIncom = strForeignIncom + " detailsourcedtrself=" + '"' + strDTRSRC + '"' + "/>";
                    }
                    else
                    {
                        strForeignIncom = strForeignIncom + "/>";
                    }
                }
                // ChangeText runs before this escape, so an "&" left in its output is escaped here
                // like the rest of the foreign text.
                strForeignIncom = strForeignIncom.Replace("&", "&amp;");
                // UkForeign has content if any of the foreign income, accounts, life policies,
                // offshore funds or other offshore funds data exists.
                if (intTest5 == 1 || intTest4 >= 1 || intTest6 >= 1 || intTest9 >= 1 || intTest10 >= 1)
                {
                    // Foreign accounts, life policies, offshore funds and other offshore funds
                    // count with one or more, while foreign income needs exactly one.
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeignIncom + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }


                //Exempt Income.............
                string strExemptIncome = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strExemptIncome = objEIIDBL.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncome = objEIIDBL.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                // The Exempt element depends only on the exempt income count, although the same
                // record also feeds the rental builders.
                strExemptIncome = strExemptIncome.Replace("&", "&amp;");
                if (intTest3 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemptIncome + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }

                //Charges and Deductions...........
                string strChargs = "";
                // Both PAYE flags become the literal text "true" or "false", which the allowances
                // builders receive as strings.
                string strIsPayeSelf = objPTCIDBL.payeself;
                // Only "Yes" and "yes" count as true. Any other value, including "YES", becomes
                // "false".
                if (strIsPayeSelf == "Yes" || strIsPayeSelf == "yes")
                    strIsPayeSelf = "true";
                else
                    strIsPayeSelf = "false";
                // The spouse flag follows the same "Yes"/"yes" rule. It is computed and passed on
                // the single path as well.
                string strIsPayeSpouse = objPTCIDBL.payespouse;

                // These medical and age figures come from the personal tax credits object, so they
                // are defaults when that record count is not 1. They still reach the allowances
                // text whenever the charges record exists.
                double dblAGRselftax = objPTCIDBL.amtmedagetaxself;
                double dblAGRspousetax = objPTCIDBL.amtmedagetaxspouse;
                double dblHisMedExpensesTax = objPTCIDBL.amtmedcontribself;
                double dblSpouseMedExpenses = objPTCIDBL.amtmedcontribspouse;
                double dblHisMedInsurance = objPTCIDBL.amtmedinsuranceself;
                double dblSpouseMedInsurance = objPTCIDBL.amtmedinsurancespouse;


                if (strIsPayeSpouse == "Yes" || strIsPayeSpouse == "yes")
                    strIsPayeSpouse = "true";
                else
                    strIsPayeSpouse = "false";


                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // On the joint path, both the self and spouse medical and age figures are
                    // passed. The single path passes only the self figures.
                    strChargs = objCDIDBL.AllowancesReturn1(strIsPayeSelf, strIsPayeSpouse, dblAGRselftax, dblAGRspousetax, dblHisMedExpensesTax, dblSpouseMedExpenses, dblHisMedInsurance, dblSpouseMedInsurance, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, tblSinglePersonChildCredit, objMedInsurance);
                }
                else
                {
                    // The single variant receives the spouse PAYE flag but only the self age,
                    // medical expense and medical insurance figures.
                    strChargs = objCDIDBL.AllowancesReturn(strIsPayeSelf, strIsPayeSpouse, dblAGRselftax, dblHisMedExpensesTax, dblHisMedInsurance, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, tblSinglePersonChildCredit, objMedInsurance);
                }



                // Interest amounts are converted to whole numbers before being passed to the
                // credit builders. Convert.ToInt32 rounds a double to the nearest integer and
                // rounds halves to even, so 10.5 becomes 10 and 11.5 becomes 12. The farm and
                // non-farm borrowing interest below stays as double.
                int dblIntPaidSelf = Convert.ToInt32(objCDIDBL.intpaidself);
                int dblIntPaidSpouse = Convert.ToInt32(objCDIDBL.intpaidspouse);
                int dblLIPintpaidself = Convert.ToInt32(objCDIDBL.LIPintpaidself);
                int dblLIPintpaidspouse = Convert.ToInt32(objCDIDBL.LIPintpaidspouse);

                // Tax withheld amounts and tenant numbers come from the rental object, so they
                // hold defaults unless exactly one rental record was fetched.
                int dblTaxWithHeldSelf = Convert.ToInt32(objIRIDBL.amttaxwithheldself);
                int dblTaxWithHeldSpouse = Convert.ToInt32(objIRIDBL.amttaxwithheldspouse);
                string strTenantNumberSelf = objIRIDBL.tenantppsnself.ToString();
                string strTenantNumberSpouse = objIRIDBL.tenantppsnspouse.ToString();

                // Farm and non-farm borrowing interest keep their fractional parts, unlike the
                // interest values converted to int above.
                double dblFarmBorrowingInterestSelf = Convert.ToDouble(objCDIDBL.Farmintpaidself);
                double dblFarmBorrowingInterestSpouse = Convert.ToDouble(objCDIDBL.Farmintpaidspouse);

                double dblNonFarmBorrowingInterestSelf = Convert.ToDouble(objCDIDBL.NonFarmintpaidself);
                double dblNonFarmBorrowingInterestSpouse = Convert.ToDouble(objCDIDBL.NonFarmintpaidspouse);

                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Personal tax credits are added to the Allowances text only when a single
                    // credits record exists. On the joint path, both self and spouse columns are
                    // passed.
                    if (intTest14 == 1)
                        strChargs = strChargs + objPTCIDBL.PersonalTaxCreditReturnBoth(dblIntPaidSelf, dblIntPaidSpouse, dblLIPintpaidself, dblLIPintpaidspouse, dblTaxWithHeldSelf, dblTaxWithHeldSpouse, strTenantNumberSelf, strTenantNumberSpouse, dblFarmBorrowingInterestSelf, dblFarmBorrowingInterestSpouse, dblNonFarmBorrowingInterestSelf, dblNonFarmBorrowingInterestSpouse, BriteRel.TaxYear, tblBESCert, tblFilmCert, tblEiiCert, tblEii3ACert, tblTutionFees, tblChildCredit);
                }
                else
                {
                    // The self variant receives the same full argument list, spouse values
                    // included. Only the builder decides which columns it writes.
                    if (intTest14 == 1)
                        strChargs = strChargs + objPTCIDBL.PersonalTaxCreditReturnSelf(dblIntPaidSelf, dblIntPaidSpouse, dblLIPintpaidself, dblLIPintpaidspouse, dblTaxWithHeldSelf, dblTaxWithHeldSpouse, strTenantNumberSelf, strTenantNumberSpouse, dblFarmBorrowingInterestSelf, dblFarmBorrowingInterestSpouse, dblNonFarmBorrowingInterestSelf, dblNonFarmBorrowingInterestSpouse, BriteRel.TaxYear, tblBESCert, tblFilmCert, tblEiiCert, tblEii3ACert, tblTutionFees, tblChildCredit);
                }
                // The credits text is appended to the allowances text before escaping, so both
                // parts are escaped together.
                strChargs = strChargs.Replace("&", "&amp;");
                // Allowances gets content when either a charges/deduction record or a personal
                // credits record exists.
                if (intTest2 == 1 || intTest14 == 1)
                {
                    // With only a credits record, Allowances still includes the allowances builder
                    // output, computed from a default charges object.
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strChargs + "</Allowances>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }

                //Property Based Incentives.............
                string strPropertyBased = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strPropertyBased = objPBII.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBased = objPBII.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                strPropertyBased = strPropertyBased.Replace("&", "&amp;");
                // A property incentive count other than 1 leaves the element empty and discards
                // the builder text.
                if (intTest15 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyBased + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }


                //Capital Gains...........
                string strCapitalGains = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Capital gains use the checkout variants, which take the investment and
                    // connected person tables.
                    strCapitalGains = objCGIDBL.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, tblCGInvestment, tblConnectedPerson);
                }
                else
                {
                    // Both capital gains variants receive the investment and connected person
                    // tables read earlier without a count check.
                    strCapitalGains = objCGIDBL.CapitalGainsReturnForCheckout(BriteRel.TaxYear, tblCGInvestment, tblConnectedPerson);
                }
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                // Capital gains accepts one or more records, matching the fetch condition at line
                // 66.
                if (intTest >= 1)
                {
                    // With no capital gains record, the element is empty even if those tables hold
                    // rows.
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }

                //High Income Restrictions................
                string strHighIncomeReliefs = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint path calls RestrictionofReliefsReturn and the single path calls
                    // RestrictionofReliefsReturn1. This is the opposite of the suffix pattern used
                    // in the other sections.
                    strHighIncomeReliefs = objROTIDBL.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncomeReliefs = objROTIDBL.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
                }
                // The high earner text is empty when no personal info record exists, and the
                // chosen builder still runs with it.
                strHighIncomeReliefs = strHighIncomeReliefs.Replace("&", "&amp;");
                // The HighIncome element needs exactly one restriction-of-reliefs record.
                if (intTest16 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strHighIncomeReliefs + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }

                //Charges and Deductions............
                string strChargesDeductions = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strChargesDeductions = objCDIDBL.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeductions = objCDIDBL.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                strChargesDeductions = strChargesDeductions.Replace("&", "&amp;");
                // ChargesDeductions and Allowances share this count, so one charges record gives
                // both elements content.
                if (intTest2 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeductions + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }

                //Self Assessment / Statement.........
                objSAINFO.InitDatabaseField();
                // No count is checked for self assessment, and the fetch result always replaces
                // the initialized object.
                objSAINFO = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                BriteRel.TaxYear);
                // Marital status is read separately here and passed to SelfAssessmentReturn. The
                // ClientStatus values set from the personal info record are not used for this.
                int intMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string strSelfAssessment = objSAINFO.SelfAssessmentReturn(BriteRel.TaxYear, intMaritalStatus);
                strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
                // The self assessment text is appended with no wrapper element added here, so
                // whatever tags the builder returns sit directly inside Form11. An empty result
                // adds nothing.
                strXMLGenerate = strXMLGenerate + strSelfAssessment;

                objSACGTINFO.InitDatabaseField();
                objSACGTINFO = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                BriteRel.TaxYear);
                // The CGT self assessment text follows straight after the self assessment text,
                // also without a wrapper.
                string strCGTSelfAssessment = objSACGTINFO.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                strCGTSelfAssessment = strCGTSelfAssessment.Replace("&", "&amp;");
                strXMLGenerate = strXMLGenerate + strCGTSelfAssessment;

                //Capital Acquisitions...............
                string CapitalAcquisitions = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Gift or inheritance is written as the literal "true" only for "YES" in any
                    // case after trimming. A null value would throw here.
                    if (objCAQIDBL.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        // Worked case on the joint path: self "yes " and spouse "No" gives `
                        // <CapitalAcquisitions giftinheritanceself="true"/>`. Both "YES" gives the
                        // self and spouse attributes in one tag.
                        CapitalAcquisitions = CapitalAcquisitions + " <CapitalAcquisitions giftinheritanceself=" + '"' + "true" + '"';

                    }
                    else
                    {
                        CapitalAcquisitions = CapitalAcquisitions + " <CapitalAcquisitions ";
                    }

                    if (objCAQIDBL.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        CapitalAcquisitions = CapitalAcquisitions + " giftinheritancespouse=" + '"' + "true" + '"' + "/>";
                    }
                    else
                    {
                        CapitalAcquisitions = CapitalAcquisitions + "/>";
                    }
                }
                else
                {
                    if (objCAQIDBL.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        CapitalAcquisitions = CapitalAcquisitions + " <CapitalAcquisitions giftinheritanceself=" + '"' + "true" + '"' + "/>";
                    }
                    else
                    {
                        // On the single path with no gift, a self-closed tag followed by a
                        // trailing space is written. Only the self flag is read here.
                        CapitalAcquisitions = CapitalAcquisitions + " <CapitalAcquisitions/> ";
                    }
                }
                // CapitalAcquisitions and ChargeableAssets are appended only when a single record
                // exists, and no empty element is written otherwise. These two fragments are not
                // passed through the "&" escaping.
                if (intTest17 == 1)
                {
                    // CapitalAcquisitions is the only section whose tag is assembled entirely in
                    // this method rather than by a builder.
                    strXMLGenerate = strXMLGenerate + CapitalAcquisitions;
                }

                //Chargeable Assets
                string ChargeableAssets = "";
                // Chargeable assets follows the same joint or single split, and is appended only
                // for exactly one record.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    ChargeableAssets = objCAIDBL.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    ChargeableAssets = objCAIDBL.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                // Chargeable assets is the last section before Form11 is closed, and a count other
                // than 1 adds nothing.
                if (intTest1 == 1)
                {
                    strXMLGenerate = strXMLGenerate + ChargeableAssets;
                }
                // These three closing tags end the envelope. The last two are the ones removed
                // again before writing.
                strXMLGenerate = strXMLGenerate + "</Form11>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";

                // FileMode.Create replaces any existing file at this path.
                FileStream Ofs = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                //Open file as Stream writer
                StreamWriter strxmlw = new StreamWriter(Ofs);
                // The writer created from Ofs uses the StreamWriter default UTF-8 encoding without
                // a byte order mark, which matches the utf-8 declaration kept at the top of the
                // text.
                string strTemp;

                // Only this copy is trimmed. The shared strXMLGenerate keeps the full SOAP
                // envelope for any later use.
                strTemp = strXMLGenerate;
                // Cuts the SOAP wrapper so the file holds only the XML declaration followed by the
                // Form11 element. The 38 characters kept are the declaration from line 267. The
                // 277 removed are the strings from lines 268 to 272: 145 for the Envelope tag, 17
                // for Header, 82 for Operation, 18 for the closing Header and 15 for Body. Any
                // edit to those strings must change this count to match.
                strTemp = strTemp.Remove(38, 277);
                // Drops the closing tags from lines 933 and 934: "</SOAP-ENV:Body>" is 16
                // characters and "</SOAP-ENV:Envelope>" is 20, which gives 36. This must stay in
                // step with those strings.
                strTemp = strTemp.Remove(strTemp.Length - 36, 36);
                // WriteLine adds a line terminator after the closing Form11 tag.
                strxmlw.WriteLine(strTemp);
                // Closing the writer flushes its buffer and closes Ofs with it, so the Close call
                // that follows has nothing left to release.
                strxmlw.Close();
                Ofs.Close();
            }
            catch
            {
                throw;
            }
        }
    }
}
