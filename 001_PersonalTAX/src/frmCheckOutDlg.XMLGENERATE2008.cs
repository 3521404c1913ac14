/*
 * Assembles a Form11 return as one SOAP-style XML string and writes a trimmed copy of it to a
 * file. It runs in two stages. First it loads one record holder per return section, each starting
 * from defaults and replaced by its stored record only when an existence count matches. Then it
 * calls each holder's text builder in a fixed order, picking a joint or single variant with the
 * same condition each time, and wraps the result in that section's element. The string lives in
 * the form field strXMLGenerate, and the method also updates the client's assessment and status
 * values on BriteRel as it goes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using PT_BusinessLayer;
using System.IO;
using System.Drawing.Imaging;
using System.Net;
using Newtonsoft.Json;
#endregion
namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {


        /// <summary>
        /// Builds the Form11 return for the current client and tax year and writes it to
        /// strFileName. Every fetch keys on BriteRel.ClientID, PTaxYearID and TaxYear, so
        /// those must be set before this runs.
        /// </summary>
        private void XMLGENERATE2008(string strFileName)
        {
            // Each holder below is filled in two steps: InitDatabaseField sets its defaults, then
            // a fetch replaces it when stored data exists. A section with no stored record
            // therefore still has an object whose builder methods can be called when the XML is
            // assembled.
            clsPTaxCapitalGains objCapitalGains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objChargeableAssets = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objChargesDeduction = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objDirectorships = new clsPTaxDirectorships();
            clsPTaxExemptIncome objExemptIncome = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objForeignAccounts = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objForeignIncome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objForeignLifePolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objIrishRentalIncome = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objOffShoreFunds = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objPayeBikPensions = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objShortNotice = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            // Eight separate self-employed holders, one per trade slot. Each gets its record by
            // passing its slot number, 1 to 8, to the same fetch method further down.
            clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objClsDeferredPayment = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objClsElectionSection = new clsPTaxElectionSection();
            clsPTaxPersonalInfo objPerInfo = new clsPTaxPersonalInfo();
            // Defaults are set before the existence check on purpose. If the check fails, the
            // later CapitalGainsReturn calls still work on an object that is in a known state.
            objCapitalGains.InitDatabaseField();
            // The count is kept in a variable because it is read again near the end, to decide
            // whether the CapitalGains element gets content or is written empty.
            int iCountCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The test is "exactly one", not "at least one". If the count is 2, no fetch happens,
            // the holder keeps its defaults, and the later CapitalGains element is written empty.
            if (iCountCapitalGains == 1)
            {
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objChargeableAssets.InitDatabaseField();
            // Here the count is not stored, because nothing later gates an element on it.
            // Chargeable assets text is built from the holder whether or not a record was fetched.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)//Check the existence in the DB..
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objChargesDeduction.InitDatabaseField();
            int iCountChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountChargesDeduction == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objDirectorships.InitDatabaseField();
            // This uses at least one, so several directorship rows still trigger a fetch.
            // DirectorshipsReturn is later appended into the PAYE text in both branches, and the
            // PAYE gate does not look at this count.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objExemptIncome.InitDatabaseField();
            int iCountExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountExemptIncome == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objForeignAccounts.InitDatabaseField();
            int iCountForeignAccounts = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The table starts empty, so ForeignAccountsReturn receives a table with zero rows
            // when the client has no foreign accounts, rather than a null.
            DataTable dtbForeignAccount = new DataTable();
            // Foreign accounts are read as a table of rows, not as a single record, which is why
            // the test is "at least one". The count also feeds the UkForeign gate.
            if (iCountForeignAccounts >= 1)
            {
                dtbForeignAccount = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            objForeignIncome.InitDatabaseField();
            // A count of 2 skips this fetch. Because the UkForeign gate tests "at least one", that
            // element would still be written, built from this holder's defaults.
            int iCountForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountForeignIncome == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            objForeignLifePolicies.InitDatabaseField();
            int iCountForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountForeignLifePolicies == 1)
            {
                // The single-record fetch uses the _2007 method. The multi-row table for the same
                // section is fetched again later and passed into the foreign builders.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objIrishOtherIncome.InitDatabaseField();
            int iCountIrishOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountIrishOtherIncome == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            objIrishRentalIncome.InitDatabaseField();
            // This count, spelled as it stands, decides later whether the Rental element gets its
            // built text or is written empty.
            int iCountIrishRenatalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountIrishRenatalIncome == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objOffShoreFunds.InitDatabaseField();
            // The offshore and other-offshore counts both feed the UkForeign gate. Their row
            // tables are fetched separately later.
            int iCountOffShoreFunds = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountOffShoreFunds == 1)
            {
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objOtherOffShoreFunds.InitDatabaseField();
            int iCountOtherOffShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountOtherOffShoreFunds == 1)
            {
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPayeBikPensions.InitDatabaseField();
            // This count is one of three that can open the Paye element. The other two are the
            // deferred payment count and the election count below.
            int iCountPayeBikPensions = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountPayeBikPensions == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objClsDeferredPayment.InitDatabaseField();
            // This uses "at least one" because deferred payment is row-based. The count is kept
            // for the Paye gate, and the rows themselves are fetched again as a table before the
            // PAYE text is built.
            int iCountDeferredPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountDeferredPayment >= 1)
            {
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objClsElectionSection.InitDatabaseField();
            // The election count is the third condition that can make the Paye element carry
            // content. The rows are fetched as a table later and passed to the PAYE builders.
            int iCountElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountElectionSection >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPersonalTaxCredits.InitDatabaseField();
            // iCountPersonalTaxCredits has two jobs later. It decides whether credit text is
            // appended at all, and it helps decide whether the Allowances element gets content.
            int iCountPersonalTaxCredits = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountPersonalTaxCredits == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPropertyBasedIncentive.InitDatabaseField();
            int iCountPropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountPropertyBasedIncentive == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objRestrictionofReliefs.InitDatabaseField();
            int iCountRestrictionofRelief = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCountRestrictionofRelief == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objSelfEmployedIncome.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            // One existence check for the whole table gates all eight per-slot fetches. Slots with
            // no stored trade rely on their tradeno not matching their slot number later, so no
            // Trade element is produced for them.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The fourth argument is the trade slot. Slot n's record is tested later against
                // tradeno == n before its text is used.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }
            objShortNotice.InitDatabaseField();
            // These are literal strings because they are pasted directly into XML attributes.
            // shortnoarequested becomes the Form11 attribute of the same name, and highearner
            // later gates the HighIncome element.
            string shortnoarequested = "false";
            string highearner = "";
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The comparison is exact and case-sensitive, so a stored "yes" or "YES" leaves
                // the attribute "false". Only "Yes" sets it to "true".
                if (objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).ShortNotice == "Yes")
                {
                    shortnoarequested = "true";
                }
            }
            objPerInfo.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // Loading personal info has side effects on the shared BriteRel state. The
                // assessment, status and previous status set here are read by every
                // joint-or-single test below. If no personal info record exists, BriteRel keeps
                // whatever values it already had, and highearner stays empty.
                objPerInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                highearner = objPerInfo.highearner;
                BriteRel.ClientAssessment = objPerInfo.assessment;
                BriteRel.Clientstatus = objPerInfo.status;
                BriteRel.ClientPrevStatus = objPerInfo.prevstatus;
            }

            string strbegdate = "";
            string strenddate = "";
            // The year is taken from characters 9 to 12 of the trimmed tax-year text. That text
            // needs at least 13 characters, or Substring throws before the try block is reached.
            // Example: if those four characters are "2008", the period runs from "01/01/2008" to
            // "31/12/2008".
            string strAccTaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            strAccTaxYear = strAccTaxYear.Trim().Substring(9, 4);
            strbegdate = "01/01/" + strAccTaxYear;
            strenddate = "31/12/" + strAccTaxYear;
            try
            {
                // The version text is reshaped into a dotted product string. For example, "Version
                // 3.2 Build 15" becomes "3.2.15" and then "Relate PT 3.2.15", or "MELRILIX PT
                // 3.2.15" when the MELRILIX flag is set.
                string strApplication = RelateFunctions.DriveVersionInfo();
                strApplication = strApplication.Replace("Version ", "");
                strApplication = strApplication.Replace(" Build ", ".");

                if (BriteRel.MELRILIXVersion)
                    strApplication = "MELRILIX PT " + strApplication;
                else
                    strApplication = "Relate PT " + strApplication;

                // An empty or whitespace-only ROSServer setting falls back to the default service
                // address. Any other value is used as the base with no further checks.
                string strSERVER = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strSERVER.Trim() == "")
                    strSERVER = "https://www.ros.ie/service";

                // This sets up a POST request object for the Calculate operation under the chosen
                // base. With the default base, the URI is the base followed by
                // "/Form11/Calculate". The request carries SOAP content-type, SOAPAction and
                // Accept headers and uses the process's default credentials.
                HttpWebRequest req = WebRequest.Create(new Uri(strSERVER + "/Form11/Calculate")) as HttpWebRequest;
                req.Method = "POST";
                req.ContentType = "text/xml;charset=\"utf-8\"";
                req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");

                req.UseDefaultCredentials = true;
                req.Accept = "text/xml";

                // The field is overwritten here, not appended to, so each call starts a fresh
                // document. After the method finishes, the field holds the full SOAP envelope,
                // while only the file gets the trimmed form.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";
                // The root element carries the period dates in day/month/year form from above,
                // fixed currency, form version and language codes, the product string, and the
                // short-notice flag. The literal text of everything up to and including the SOAP
                // Body tag is fixed, because the file write cuts it out by position.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v9/\"  periodstart=\"" + strbegdate + "\" periodend=\"" + strenddate + "\" currency=\"E\" formversion=\"9\" language=\"E\" product=\"" + strApplication + "\" shortnoarequested=\"" + shortnoarequested + "\">";

                // The resident-country rows for this client and year are passed into the personal
                // info builder, which folds them into the Personal content.
                DataTable dtbCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                string str = objPerInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtbCountry);
                // Every ampersand in a section's text is replaced before the text goes in, so
                // builders return unescaped text. For example, "A & B" becomes "A &amp; B", while
                // an already escaped "&amp;" would become "&amp;amp;".
                str = str.Replace("&", "&amp;");
                // Personal is the only section left out entirely when its text is blank. The
                // sections that follow write an empty element instead.
                if (str.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + str + "</Personal>";
                }
                // The eight trade strings start empty. Only slots whose fetched tradeno matches
                // the slot number are filled, and empty ones produce no Trade element.
                string strTrade1 = "";
                string strTrade2 = "";
                string strTrade3 = "";
                string strTrade4 = "";
                string strTrade5 = "";
                string strTrade6 = "";
                string strTrade7 = "";
                string strTrade8 = "";
                {
                    // && binds tighter than ||, so this reads as (assessment 1 and status 2 and
                    // previous status 0) or (previous status 2, previous assessment 1 and the
                    // spouse-assessed answer "YES" in any case and padding). The same test chooses
                    // the joint builder, the variant ending in 1, for every section below.
                    // Changing it in one place leaves the sections out of step.
                    if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // A slot's text is built only when the record in that slot reports its own
                        // number. For example, if slot 3's holder has tradeno 0 because nothing
                        // was stored, strTrade3 stays "" and no Trade element appears for it.
                        if (objSelfEmployedIncome.tradeno == 1)
                        {
                            // The joint variant receives the current and previous assessment and
                            // status values, plus the spouse answer already trimmed and
                            // upper-cased, along with the tax year.
                            strTrade1 = objSelfEmployedIncome.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                          , BriteRel.ClientPrevStatus
                                                                                                          , objPerInfo.prevstatus
                                                                                                          , objPerInfo.previousassessment
                                                                                                          , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome2.tradeno == 2)
                        {
                            strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                         , BriteRel.ClientPrevStatus
                                                                                                         , objPerInfo.prevstatus
                                                                                                         , objPerInfo.previousassessment
                                                                                                         , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome3.tradeno == 3)
                        {
                            strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                         , BriteRel.ClientPrevStatus
                                                                                                         , objPerInfo.prevstatus
                                                                                                         , objPerInfo.previousassessment
                                                                                                         , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome4.tradeno == 4)
                        {
                            strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                         , BriteRel.ClientPrevStatus
                                                                                                         , objPerInfo.prevstatus
                                                                                                         , objPerInfo.previousassessment
                                                                                                         , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome5.tradeno == 5)
                        {
                            strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                         , BriteRel.ClientPrevStatus
                                                                                                         , objPerInfo.prevstatus
                                                                                                         , objPerInfo.previousassessment
                                                                                                         , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome6.tradeno == 6)
                        {
                            strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                         , BriteRel.ClientPrevStatus
                                                                                                         , objPerInfo.prevstatus
                                                                                                         , objPerInfo.previousassessment
                                                                                                         , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome7.tradeno == 7)
                        {
                            strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                         , BriteRel.ClientPrevStatus
                                                                                                         , objPerInfo.prevstatus
                                                                                                         , objPerInfo.previousassessment
                                                                                                         , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome8.tradeno == 8)
                        {
                            strTrade8 = objSelfEmployedIncome8.SelfEmployedIncomeReturn1_2008(BriteRel.ClientAssessment, BriteRel.Clientstatus
                                                                                                         , BriteRel.ClientPrevStatus
                                                                                                         , objPerInfo.prevstatus
                                                                                                         , objPerInfo.previousassessment
                                                                                                         , objPerInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                        }
                    }
                    else
                    {
                        // The single variant needs only the tax year. Each slot still has to pass
                        // its own tradeno check.
                        if (objSelfEmployedIncome.tradeno == 1)
                        {
                            strTrade1 = objSelfEmployedIncome.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome2.tradeno == 2)
                        {
                            strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome3.tradeno == 3)
                        {
                            strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome4.tradeno == 4)
                        {
                            strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome5.tradeno == 5)
                        {
                            strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome6.tradeno == 6)
                        {
                            strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome7.tradeno == 7)
                        {
                            strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                        if (objSelfEmployedIncome8.tradeno == 8)
                        {
                            strTrade8 = objSelfEmployedIncome8.SelfEmployedIncomeReturn_2008(BriteRel.TaxYear);
                        }
                    }
                }

                // Trades are written in slot order, 1 through 8, each in its own Trade element.
                // The outer test skips empty strings. The inner Trim test also skips text that is
                // only whitespace, such as "   ", which passes the first test.
                if (strTrade1 != "")
                {
                    strTrade1 = strTrade1.Replace("&", "&amp;");
                    if (strTrade1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade1 + "</Trade>";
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



                // These tables are fetched whether or not the client has such data. The real
                // estate fund rows go into the OtherIrish builders further down.
                DataTable dtbRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The BES and film certificate tables are passed only to the joint personal tax
                // credit builder. The single builder does not take them.
                DataTable dtbBESCart = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbFILMCart = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbEIICart = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbEII3ACart = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbCapitalGainsTax = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                // These three row tables feed the UkForeign builders. They are separate from the
                // single-record holders fetched earlier for the same sections.
                DataTable dtOtherOffShoreFund = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtOffShoreFund = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);



                // The joint rental builder receives both the self and spouse rent-a-room amounts
                // from the exempt income holder, and the single builder receives only the self
                // amount. If no exempt income record was fetched, these are the holder's defaults.
                string strReturn = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strReturn = objIrishRentalIncome.IrishRentalIncomeReturn1(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, BriteRel.TaxYear);
                }
                else
                {
                    strReturn = objIrishRentalIncome.IrishRentalIncomeReturn(objExemptIncome.rentaroomincomeself, BriteRel.TaxYear);
                }
                strReturn = strReturn.Replace("&", "&amp;");
                // Rental is always written. It carries the built text only when exactly one rental
                // record exists, so text built from defaults is dropped otherwise.
                if (iCountIrishRenatalIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strReturn + "</Rental>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + "</Rental>";
                }
                string strReturnInvest = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both builders are given zero for their numeric inputs and the tax year. The
                    // result goes into Invest.
                    strReturnInvest = objIrishOtherIncome.IrishOtherInvestReturn1(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strReturnInvest = objIrishOtherIncome.IrishOtherInvestReturn(0, BriteRel.TaxYear);
                }
                strReturnInvest = strReturnInvest.Replace("&", "&amp;");
                // Invest and OtherIrish are both gated on the same Irish other income count. A
                // client with that record gets content in both, and one without gets two empty
                // elements.
                if (iCountIrishOtherIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strReturnInvest + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + "</Invest>";
                }
                string strPayeBikPensions = "";
                // These three tables are passed into both PAYE builders, so their rows affect the
                // PAYE text in the joint and single cases alike.
                DataTable dtForeginEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtElectionSectionRemoteWork = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Directorship text is appended straight after the PAYE text, inside the same
                    // Paye element.
                    strPayeBikPensions = objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, dtForeginEarningDeduction, dtElectionSectionRemoteWork, dtDeferredPayment);
                    strPayeBikPensions = strPayeBikPensions + objDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    // The ConvertibleSecurities element is assembled one attribute at a time, each
                    // added only when its amount is above zero. For example, with amtchargedself
                    // 500 and all other amounts 0, the result is ` <ConvertibleSecurities
                    // amtchargedself="500"/>`. With every amount at 0, it is `
                    // <ConvertibleSecurities />`.
                    if (objPayeBikPensions.amtchargedself > 0)
                        strPayeBikPensions = strPayeBikPensions + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    else
                        strPayeBikPensions = strPayeBikPensions + " <ConvertibleSecurities ";
                    if (objPayeBikPensions.amtchargedspouse > 0)
                        strPayeBikPensions = strPayeBikPensions + " amtchargedspouse=\"" + objPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    if (objPayeBikPensions.amttaxedself > 0)
                        strPayeBikPensions = strPayeBikPensions + " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"";
                    // The element is closed on this last attribute test, in one branch or the
                    // other, so exactly one "/>" ends the tag whichever amounts are present.
                    if (objPayeBikPensions.amttaxedspouse > 0)
                        strPayeBikPensions = strPayeBikPensions + " amttaxedspouse=\"" + objPayeBikPensions.amttaxedspouse.ToString() + "\"/>";
                    else
                        strPayeBikPensions = strPayeBikPensions + "/>";
                }
                else
                {
                    // Newly introduced Election section and Deffered payment scheme also to be displayed here
                    strPayeBikPensions = objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, dtForeginEarningDeduction, dtElectionSectionRemoteWork, dtDeferredPayment);
                    // The single case mirrors the joint one but writes only self amounts:
                    // amtchargedself and then amttaxedself, with the closing "/>" attached to the
                    // last test.
                    strPayeBikPensions = strPayeBikPensions + objDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    if (objPayeBikPensions.amtchargedself > 0)
                        strPayeBikPensions = strPayeBikPensions + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    else
                        strPayeBikPensions = strPayeBikPensions + " <ConvertibleSecurities ";
                    if (objPayeBikPensions.amttaxedself > 0)
                        strPayeBikPensions = strPayeBikPensions + " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"/>";
                    else
                        strPayeBikPensions = strPayeBikPensions + "/>";
                }
                // The directorship and convertible securities text is escaped together with the
                // PAYE text, since it was all built into one string.
                strPayeBikPensions = strPayeBikPensions.Replace("&", "&amp;");

                // Paye gets content if there is exactly one PAYE record or any deferred payment or
                // election rows. So PAYE text built from defaults still goes out when only
                // deferred or election data exists.
                if (iCountPayeBikPensions == 1 || iCountDeferredPayment >= 1 || iCountElectionSection >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPayeBikPensions + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + "</Paye>";
                }

                string strOtherIrish = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The real estate fund rows fetched earlier are handed to whichever builder
                    // runs.
                    strOtherIrish = objIrishOtherIncome.IrishOtherIncomeReturn1(BriteRel.TaxYear, dtbRealEstateFunds);
                }
                else
                {
                    strOtherIrish = objIrishOtherIncome.IrishOtherIncomeReturn(BriteRel.TaxYear, dtbRealEstateFunds);
                }
                strOtherIrish = strOtherIrish.Replace("&", "&amp;");

                if (iCountIrishOtherIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOtherIrish + "</OtherIrish>";
                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + "</OtherIrish>";
                }

                // OtherCodes is always written empty. Nothing in this method fills it.
                strXMLGenerate = strXMLGenerate + "<OtherCodes>" + "</OtherCodes>";

                string strUKForeign = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The foreign builders are chained in a fixed order: income, accounts, life
                    // policies, offshore funds, other offshore funds, then AdditionalDTR. Each
                    // receives its row table where one was fetched.
                    strUKForeign = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    strUKForeign = strUKForeign + objForeignAccounts.ForeignAccountsReturn1(dtbForeignAccount, BriteRel.TaxYear);
                    strUKForeign = strUKForeign + objForeignLifePolicies.ForeignLifePoliciesReturn1(BriteRel.TaxYear, dtForeignLifePolicies);
                    strUKForeign = strUKForeign + objOffShoreFunds.OffShoreFundsReturn1_2008(dtOffShoreFund, BriteRel.TaxYear);
                    strUKForeign = strUKForeign + objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtOtherOffShoreFund, BriteRel.TaxYear);
                    // AdditionalDTR is written even when the amounts are zero, for example
                    // `additionaldtrself="0"`. ToString formats numbers with the current culture.
                    strUKForeign = strUKForeign + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    strUKForeign = strUKForeign + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"/>";
                }
                else
                {
                    strUKForeign = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    strUKForeign = strUKForeign + objForeignAccounts.ForeignAccountsReturn(dtbForeignAccount, BriteRel.TaxYear);
                    strUKForeign = strUKForeign + objForeignLifePolicies.ForeignLifePoliciesReturn(BriteRel.TaxYear, dtForeignLifePolicies);
                    strUKForeign = strUKForeign + objOffShoreFunds.OffShoreFundsReturn_2008(dtOffShoreFund, BriteRel.TaxYear);
                    strUKForeign = strUKForeign + objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtOtherOffShoreFund, BriteRel.TaxYear);
                    strUKForeign = strUKForeign + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"/>";
                }
                strUKForeign = strUKForeign.Replace("&", "&amp;");
                // UkForeign gets content if any one of the five foreign counts is at least one.
                // For example, a client with only foreign accounts still gets the text built from
                // the defaults of the other four holders.
                if (iCountForeignIncome >= 1 || iCountForeignAccounts >= 1 || iCountForeignLifePolicies >= 1 || iCountOffShoreFunds >= 1 || iCountOtherOffShoreFunds >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strUKForeign + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + "</UkForeign>";
                }

                string strExempt = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Exempt income text goes into the Exempt element, which carries content only
                    // when exactly one exempt income record exists.
                    strExempt = objExemptIncome.ExemptIncomeReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strExempt = objExemptIncome.ExemptIncomeReturn(BriteRel.TaxYear);
                }
                strExempt = strExempt.Replace("&", "&amp;");
                if (iCountExemptIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExempt + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + "</Exempt>";
                }


                string strAllowances = "";
                // Only "Yes" or "yes" becomes "true", and anything else becomes "false". For
                // example, "YES" or an empty value gives "false". The spouse flag below follows
                // the same rule.
                string payeself = objPersonalTaxCredits.payeself;
                if (payeself == "Yes" || payeself == "yes")
                {
                    payeself = "true";
                }
                else
                {
                    payeself = "false";
                }
                string payespouse = objPersonalTaxCredits.payespouse;
                // Medical insurance amounts are passed through as numbers, together with the PAYE
                // flags, into the allowances builders.
                double amtmedinsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;
                if (payespouse == "Yes" || payespouse == "yes")
                {
                    payespouse = "true";
                }
                else
                {
                    payespouse = "false";
                }
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The allowances builders also receive the client, year and connection string,
                    // so they can read further data themselves rather than relying only on the
                    // holder.
                    strAllowances = objChargesDeduction.AllowancesReturn1_2008(payeself, payespouse, amtmedinsuranceself, amtmedinsurancespouse
                                                                                , BriteRel.ClientID, BriteRel.PTaxYearID
                                                                                , BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    strAllowances = objChargesDeduction.AllowancesReturn_2008(payeself, payespouse, amtmedinsuranceself, amtmedinsurancespouse
                                                                                , BriteRel.ClientID, BriteRel.PTaxYearID
                                                                                , BriteRel.ConnectionString, BriteRel.TaxYear);
                }

                // These values are converted to whole numbers before being passed to the credit
                // builders. If they are floating or decimal values, Convert.ToInt32 rounds halves
                // to even, so 2.5 becomes 2 and 3.5 becomes 4, rather than cutting off the
                // fraction.
                int intpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                int intpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int amttaxwithheldself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int amttaxwithheldspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                // Tenant identifiers from the rental holder are turned into strings and passed to
                // the credit builders along with the tax withheld amounts.
                string tenantppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                string tenantppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Credit text is appended to the allowances text only when exactly one
                    // personal tax credit record exists. The joint variant also receives the BES
                    // and film certificate tables.
                    if (iCountPersonalTaxCredits == 1)
                    {
                        strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturn1_2008(intpaidself, intpaidspouse, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, BriteRel.TaxYear, dtbBESCart, dtbFILMCart);
                    }
                }
                else
                {
                    if (iCountPersonalTaxCredits == 1)
                    {
                        strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturn_2008(intpaidself, intpaidspouse, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, BriteRel.TaxYear);
                    }
                }
                strAllowances = strAllowances.Replace("&", "&amp;");
                // Allowances carries content if either the charges-deduction count or the credits
                // count is exactly one. When only the charges-deduction record exists, the content
                // is just the allowances text.
                if (iCountChargesDeduction == 1 || iCountPersonalTaxCredits == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowances + "</Allowances>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + "</Allowances>";
                }

                string strPropertyIncentives = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strPropertyIncentives = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1_2008(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyIncentives = objPropertyBasedIncentive.PropertyBasedIncentiveReturn_2008(BriteRel.TaxYear);
                }

                strPropertyIncentives = strPropertyIncentives.Replace("&", "&amp;");
                // PropertyIncentives carries content only when exactly one property incentive
                // record exists.
                if (iCountPropertyBasedIncentive == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyIncentives + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + "</PropertyIncentives>";
                }

                string strCapital = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Capital gains uses the _2007 builders. The CapitalGains element is gated on
                    // the count stored at the start.
                    strCapital = objCapitalGains.CapitalGainsReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    strCapital = objCapitalGains.CapitalGainsReturn_2007(BriteRel.TaxYear);
                }
                strCapital = strCapital.Replace("&", "&amp;");
                if (iCountCapitalGains == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapital + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + "</CapitalGains>";
                }

                string strRestrictionofReliefs = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strRestrictionofReliefs = objRestrictionofReliefs.RestrictionofReliefsReturn_2008(BriteRel.TaxYear);
                }
                else
                {
                    strRestrictionofReliefs = objRestrictionofReliefs.RestrictionofReliefsReturn1_2008(BriteRel.TaxYear);
                }

                strRestrictionofReliefs = strRestrictionofReliefs.Replace("&", "&amp;");
                // HighIncome needs both a single restriction record and the personal info answer
                // "YES" in any case. If no personal info record exists, highearner is "", so the
                // element is written empty.
                if (iCountRestrictionofRelief == 1 && highearner.ToUpper() == "YES")
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strRestrictionofReliefs + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + "</HighIncome>";
                }

                string strChargesDeduction = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strChargesDeduction = objChargesDeduction.ChargesDeductionReturn1_2008(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeduction = objChargesDeduction.ChargesDeductionReturn_2008(BriteRel.TaxYear);
                }

                strChargesDeduction = strChargesDeduction.Replace("&", "&amp;");
                // ChargesDeductions carries content only when exactly one charges-deduction record
                // exists. The same record also feeds the allowances text above.
                if (iCountChargesDeduction == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeduction + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + "</ChargesDeductions>";
                }

                string strChargesAssetsSettings = "";

                // Chargeable assets text is added after every other section as it comes back from
                // the builder. It is not wrapped in a section element and does not go through the
                // ampersand replacement.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPerInfo.prevstatus == 2 && objPerInfo.previousassessment == 1 && objPerInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strChargesAssetsSettings = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargesAssetsSettings = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }

                // Blank text adds nothing, so there is no empty placeholder element for this
                // section.
                if (strChargesAssetsSettings.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + strChargesAssetsSettings;
                }

                // The three closing tags are fixed text. The trailing cut below depends on their
                // exact length.
                strXMLGenerate = strXMLGenerate + "</Form11>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";


                // FileMode.Create makes a new file or truncates an existing one, so a previous
                // return at the same path is overwritten.
                System.IO.FileStream fs = System.IO.File.Open(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                string strModified = strXMLGenerate;
                // The 38 characters kept at the front are exactly the XML declaration. The 277
                // removed after it are the Envelope start, the Header with its Operation, and the
                // Body start. That leaves the declaration followed directly by the Form11 element.
                // Editing any of that literal text changes what this cut removes.
                strModified = strModified.Remove(38, 277);
                // The last 36 characters are the Body and Envelope closing tags, 16 plus 20
                // characters. This leaves the file ending in </Form11>.
                strModified = strModified.Remove(strModified.Length - 36, 36);
                // WriteLine adds a line break after the XML. The writer uses its default UTF-8
                // encoding, which matches the declaration.
                sw.WriteLine(strModified);
                // Closing the writer flushes it and closes the stream beneath it. The second Close
                // on the stream has no further effect.
                sw.Close();
                fs.Close();
            }
            catch
            {
                // The exception is rethrown with its original stack trace, so the caller sees the
                // failure from the fetch, build or write step that raised it.
                throw;
            }
        }
    }

}
