/*
 * Builds the yearly Form11 return for the client and year held in BriteRel as XML and writes it to
 * a file. Every tax section is first loaded into a business object: each object starts from its
 * InitDatabaseField defaults and is replaced by a fetched record only when IsDataExist reports
 * rows, and those row counts are kept to decide later which sections keep their content. Then, for
 * each section, the assessment and status values choose between spouse-aware and self-only builder
 * methods. The text is escaped for '&' and added in a fixed order inside a SOAP envelope, which is
 * cut away by character count before the file is written.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;
using System.Net;
using System.IO;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// strFileName is the output path. The file is opened with FileMode.Create only after every
        /// section has been built, so a failing fetch or builder leaves an existing file as it was.
        /// The method reads and writes the BriteRel globals and the form's strXMLGenerate member.
        /// The client, year, tax year and connection string in BriteRel must therefore already
        /// describe the return being produced before this is called.
        /// </summary>
        private void XMLGENERATE2012(string strFileName)
        {
            // One business object is created for each section. Each one starts from
            // InitDatabaseField defaults and is replaced by a fetched record further down, so the
            // builder methods always have an object to read, even when the client has no data for
            // that section.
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
            clsPTaxRequestForShortNotice objRequestForShortNotice = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            // The eight self employed objects are fixed slots for trade numbers 1 to 8. A further
            // trade would need another slot, another fetch, another pair of builder calls and
            // another Trade block below.
            clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objDeferredPayment = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objElectionSection = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions objCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
            clsPTaxPersonalInfo objPersonalInfo = new clsPTaxPersonalInfo();
            // InitDatabaseField must run before the existence check. When the fetch is skipped,
            // the builders read these defaults directly, and an object left uninitialised would
            // feed them unset values.
            objCapitalGains.InitDatabaseField();
            // IsDataExist is compared with == 1 for single-record sections and with >= 1 for
            // multi-row sections. A single-record table returning 2 or more is treated the same as
            // empty, and the section keeps its InitDatabaseField defaults.
            int nCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nCapitalGains == 1)
            {
                // The fetch replaces the initialised object. When no row exists, the
                // InitDatabaseField defaults are what the builder methods further down read.
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objChargeableAssets.InitDatabaseField();
            // No count is kept for chargeable assets. Their text is therefore not gated by an
            // existence count later: it is written whenever the builder returns non-blank text.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objChargesDeduction.InitDatabaseField();
            // nChargesDeduction is kept because two later sections test it. The Allowances element
            // keeps its content when this count or the personal tax credits count is 1, and the
            // ChargesDeductions element keeps its content only when this count is 1.
            int nChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nChargesDeduction == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
            objDirectorships.InitDatabaseField();
            // Directorships is tested with >= 1, unlike the sections around it, so several rows
            // still trigger the fetch.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The directorships text is added later inside the Paye element. That element is
                // gated by the PAYE, deferred payment and election counts, so directorship rows on
                // their own leave Paye empty.
                objDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
            //==========================================================================================
            objExemptIncome.InitDatabaseField();
            int nExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nExemptIncome == 1)
            {
                // The exempt income object is read in two places. Its rent-a-room fields go into
                // the rental builder, and its own text fills the Exempt element. It must therefore
                // be loaded before the rental section is built further down.
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
            //===========================================================================================
            objForeignAccounts.InitDatabaseField();
            // Foreign accounts are held as a table of rows rather than a single record. The count
            // is tested with >= 1 both here and in the UkForeign gate.
            int nForeignAccounts = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The table starts empty so that ForeignAccountsReturn still receives a non-null table
            // when the client has no rows.
            System.Data.DataTable dtForeignAccounts = new System.Data.DataTable();
            if (nForeignAccounts >= 1)
            {
                // This fetch takes the connection string as its first argument, while most
                // single-record fetches above take it third. The argument order differs between
                // data layer methods, so it has to be checked at each call when one is edited.
                dtForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            //=============================================================================================
            objForeignIncome.InitDatabaseField();
            int nForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nForeignIncome == 1)
            {
                // The single foreign income record supplies both the ForeignIncomeReturn text and
                // the AdditionalDTR amounts and detail strings that are read further down.
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            }
            //==============================================================================================
            objForeignLifePolicies.InitDatabaseField();
            int nForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nForeignLifePolicies == 1)
            {
                // The _2007 fetch fills only the single object. The rows handed to the life
                // policies builder are fetched separately into DtForeignLifePolicies, inside the
                // try block.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //===============================================================================================
            objIrishOtherIncome.InitDatabaseField();
            int nIrishOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nIrishOtherIncome == 1)
            {
                // Here the tax year comes before the connection string, which is the reverse of
                // the neighbouring fetches.
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            //================================================================================================
            objIrishRentalIncome.InitDatabaseField();
            int nIrishRentalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nIrishRentalIncome == 1)
            {
                // Besides its own section, this rental object supplies the tax withheld amounts
                // and the tenant PPSN values. Both allowances branches pass these into the
                // personal tax credits text.
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
            //=================================================================================================
            objOffShoreFunds.InitDatabaseField();
            int nOffShoreFunds = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nOffShoreFunds == 1)
            {
                // As with life policies, this fills only the single object. The fund rows for the
                // builder come from DtOffShoreFunds, which is fetched later.
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //================================================================================================
            objOtherOffShoreFunds.InitDatabaseField();
            // The count is read again by the UkForeign gate. There any value of 1 or more keeps
            // the foreign content, even though this record is fetched only for exactly 1.
            int nOtherOffShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This table is never filled. The rows used for the return are fetched again into
            // DtOtherOffSFunds further down.
            System.Data.DataTable dtOtherOffShoreFunds = new System.Data.DataTable();

            if (nOtherOffShoreFunds == 1)
            {
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //=================================================================================================
            //PayeBikPension
            //=================================================================================================
            objPayeBikPensions.InitDatabaseField();
            int nPayeBikPension = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nPayeBikPension == 1)
            {
                // The PAYE object supplies the builder text and also the convertible securities
                // amounts. Those amounts are written as attributes of a tag that is appended by
                // hand after the builder text.
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //=================================================================================================
            //Deferred Pmt
            //=================================================================================================
            objDeferredPayment.InitDatabaseField();
            // nDeferredPayment is also part of the Paye gate, so any deferred payment row keeps
            // the Paye content, even when there is no PAYE record.
            int nDeferredPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This fetch only fills the local table. The deferred payment rows passed to the PAYE
            // builder are fetched again into DtDefPay.
            System.Data.DataTable dtDefPmt = new System.Data.DataTable();

            if (nDeferredPayment >= 1)
            {
                dtDefPmt = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //=================================================================================================
            //ElectionSection
            //=================================================================================================
            objElectionSection.InitDatabaseField();
            int nElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtElectionSection = new System.Data.DataTable();

            if (nElectionSection >= 1)
            {
                // This follows the same pattern as deferred payment. The local table is filled
                // here, but the PAYE builders receive DtElectionSection, which is fetched again
                // later. nElectionSection also feeds the Paye gate.
                dtElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //=================================================================================================
            //PTaxPersonalTaxCredits
            //=================================================================================================
            objPersonalTaxCredits.InitDatabaseField();
            int nPersonalTaxCredits = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nPersonalTaxCredits == 1)
            {
                // The credits object is used even when no record exists. Its payeself, payespouse
                // and medical amount defaults still go into the allowances builders, and only the
                // credits text itself needs nPersonalTaxCredits to be 1.
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
            //=================================================================================================
            //PTaxPropertyBasedIncentive
            //=================================================================================================
            objPropertyBasedIncentive.InitDatabaseField();
            int nPropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nPropertyBasedIncentive == 1)
            {
                // nPropertyBasedIncentive decides whether the PropertyIncentives element keeps its
                // content.
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //==================================================================================================
            //PTaxRestrictionofReliefs
            //==================================================================================================
            objRestrictionofReliefs.InitDatabaseField();
            int nRestrictionofReliefs = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nRestrictionofReliefs == 1)
            {
                // nRestrictionofReliefs gates the HighIncome element. The highearner value passed
                // to its builders comes from personal info, not from this record.
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
            //==================================================================================================
            //CAPITAL Aquisitions
            //==================================================================================================
            objCapitalAcquisitions.InitDatabaseField();
            int nCapitalAcquisitions = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (nCapitalAcquisitions == 1)
            {
                // The capital acquisitions count is not used again. The CapitalAcquisitions tag is
                // written from this object whether or not a record was found, so its
                // InitDatabaseField defaults decide the tag when there is no record.
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
            // =========================================================================
            // ================selfEmployment FETCH
            // =========================================================================

            objSelfEmployedIncome.InitDatabaseField();
            // All eight slots are initialised. A slot whose fetch is skipped still carries the
            // default tradeno that the emit step compares against.
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            // Up to eight trades are fetched, numbered 1 to 8, into the eight objects in order.
            // Each one is emitted only if its tradeno matches its slot, so a trade number with no
            // stored row is skipped.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // A single existence check covers all eight fetches. Once any self employed row
                // exists, all eight trade numbers are requested in turn, and the tradeno tests
                // further down decide which slots are written.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }
            //========================================================================
            objRequestForShortNotice.InitDatabaseField();
            // Both values default to false or empty, so missing short notice or personal info
            // records still produce valid attribute text.
            string StrNotification = "false";
            string StrStatus = "";
            // Only the ShortNotice value is read from this record. It ends up in the
            // shortnoarequested attribute of the Form11 root element.
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Only the exact text "Yes" turns on the short notice request. "yes" or any other
                // value leaves the attribute "false", and so does a missing record.
                if (objRequestForShortNotice.ShortNotice == "Yes")
                {
                    StrNotification = "true"; ;
                }
                else
                {
                    StrNotification = "false";
                }
            }

            //============================================================
            objPersonalInfo.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The personal info object is also read directly further down. Its prevstatus,
                // previousassessment and wereassessspouse fields form the second half of every
                // joint test, and the Personal element comes from this object. With no record they
                // keep their defaults. wereassessspouse is trimmed in every test, so it must hold
                // a string.
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // StrStatus carries the highearner value into the restriction of reliefs builders.
                // It stays empty when no personal info record exists.
                StrStatus = objPersonalInfo.highearner;
                // These globals are overwritten here and then read by every joint and self-only
                // choice below. If no personal info row exists, they keep whatever values the
                // previous client or year left behind.
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }
            //========================================================================================
            string strbeginDate = "";
            string strendDate = "";
            // GetCurrentPTAXYear returns the description of this client's tax year. Only the year
            // at its fixed position is used, so the layout of that description is a precondition
            // of this method.
            string strSchemaYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Characters 9 to 12 of the trimmed year description are taken as the four-digit year.
            // A description shorter than 13 characters throws here, before the try block, so the
            // exception reaches the caller instead of being swallowed below.
            strSchemaYear = strSchemaYear.Trim().Substring(9, 4);
            // The period is always the whole calendar year, day first, for example "01/01/2012" to
            // "31/12/2012" when the extracted year is 2012.
            strbeginDate = "01/01/" + strSchemaYear;
            strendDate = "31/12/" + strSchemaYear;

            // The try covers the remaining fetches, every builder, the numeric conversions and the
            // write. An exception raised before File.Open leaves any existing file unchanged. Once
            // File.Open has run, the file has already been emptied.
            try
            {
                // The product attribute is derived from the version text, for example "Version 5
                // Build 12" becomes "Lannodor PT 5.12".
                string strProduct = RelateFunctions.DriveVersionInfo();
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                strProduct = "Lannodor PT " + strProduct;
                

                // NEW: use configured URL from PTaxSettings (ROSServer field)
                string _rosSchemaBaseUrl = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // An empty or blank ROSServer setting falls back to the live service address.
                if (string.IsNullOrWhiteSpace(_rosSchemaBaseUrl))
                    _rosSchemaBaseUrl = "https://www.ros.ie/service"; // LIVE default
                HttpWebRequest objHTPWebRequest = System.Net.WebRequest.Create(new System.Uri(_rosSchemaBaseUrl + "/Form11/Calculate")) as HttpWebRequest;
                objHTPWebRequest.Method = "POST";
                objHTPWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
                objHTPWebRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                objHTPWebRequest.UseDefaultCredentials = true;
                objHTPWebRequest.Accept = "text/xml";

                // The whole document is built as one string, and each section is escaped on its
                // own. Escaping the assembled envelope instead would also escape the markup.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope start, the header and the body start are cut out again by position
                // just before writing. Their literal text must stay exactly as it is, character
                // for character, including the namespace attributes, because the removal counts
                // depend on these lengths.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                // The Form11 root element that follows carries the period dates, the product text
                // and the short notice flag without escaping. None of these values may contain a
                // double quote or '&'.
                strXMLGenerate += "<SOAP-ENV:Body>";

                // Personal info Field
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v13/\"  periodstart=\"" + strbeginDate + "\" periodend=\"" + strendDate + "\" currency=\"E\" formversion=\"13\" language=\"E\" product=\"" + strProduct + "\" shortnoarequested=\"" + StrNotification + "\">";

                // The resident country rows are fetched whether or not a personal info record
                // exists. Together with the tax year, they are the only inputs the personal
                // builder receives.
                DataTable dtResidentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // PersonalInfoReturn1 is used for every client. Unlike the later sections, the
                // Personal element has no self-only variant and is not run through the joint test.
                string strPersonalinf = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtResidentCountry);
                // Only '&' is escaped in the section text. It is replaced before the section is
                // wrapped, so the wrapping tags are not touched.
                strPersonalinf = strPersonalinf.Replace("&", "&amp;");
                // The Personal element is left out entirely when the builder returns only
                // whitespace. Most sections below instead write an empty element.
                if (strPersonalinf.Trim().Length > 0)
                    strXMLGenerate += "<Personal>" + strPersonalinf + "</Personal>";
                // The eight strings match the eight self employed slots in order:
                // StrSelfEmployment holds trade 1, and StrSelfEmployment7 holds trade 8.
                string StrSelfEmployment;
                string StrSelfEmployment1;
                string StrSelfEmployment2;
                string StrSelfEmployment3;
                string StrSelfEmployment4;
                string StrSelfEmployment5;
                string StrSelfEmployment6;
                string StrSelfEmployment7;

                // This joint-assessment test recurs before almost every section below. When it
                // holds, the spouse-aware builders (the ones ending in 1) are used; otherwise the
                // self-only builders are used. The && binds tighter than ||, so the second group
                // on its own is enough, whatever the current assessment is.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // All eight strings are cleared first, so a slot whose tradeno does not match
                    // writes nothing.
                    StrSelfEmployment = "";
                    StrSelfEmployment1 = "";
                    StrSelfEmployment2 = "";
                    StrSelfEmployment3 = "";
                    StrSelfEmployment4 = "";
                    StrSelfEmployment5 = "";
                    StrSelfEmployment6 = "";
                    StrSelfEmployment7 = "";
                    // Every joint slot receives the same flags that the test above uses.
                    // wereassessspouse is trimmed and uppercased first, so the builder receives
                    // "YES" for any casing or padding of yes.
                    if (objSelfEmployedIncome.tradeno == 1)
                        StrSelfEmployment = objSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objSelfEmployedIncome1.tradeno == 2)
                        StrSelfEmployment1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objSelfEmployedIncome2.tradeno == 3)
                        StrSelfEmployment2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objSelfEmployedIncome3.tradeno == 4)
                        StrSelfEmployment3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objSelfEmployedIncome4.tradeno == 5)
                        StrSelfEmployment4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objSelfEmployedIncome5.tradeno == 6)
                        StrSelfEmployment5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objSelfEmployedIncome6.tradeno == 7)
                        StrSelfEmployment6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objSelfEmployedIncome7.tradeno == 8)
                        StrSelfEmployment7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());

                }
                else
                {
                    StrSelfEmployment = "";
                    StrSelfEmployment1 = "";
                    StrSelfEmployment2 = "";
                    StrSelfEmployment3 = "";
                    StrSelfEmployment4 = "";
                    StrSelfEmployment5 = "";
                    StrSelfEmployment6 = "";
                    StrSelfEmployment7 = "";
                    if (objSelfEmployedIncome.tradeno == 1)
                        StrSelfEmployment = objSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objSelfEmployedIncome1.tradeno == 2)
                        StrSelfEmployment1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objSelfEmployedIncome2.tradeno == 3)
                        StrSelfEmployment2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objSelfEmployedIncome3.tradeno == 4)
                        StrSelfEmployment3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objSelfEmployedIncome4.tradeno == 5)
                        StrSelfEmployment4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objSelfEmployedIncome5.tradeno == 6)
                        StrSelfEmployment5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objSelfEmployedIncome6.tradeno == 7)
                        StrSelfEmployment6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objSelfEmployedIncome7.tradeno == 8)
                        StrSelfEmployment7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                }
                // The outer test skips empty strings, and the inner test also drops results made
                // only of whitespace. No empty Trade element is ever written.
                if (StrSelfEmployment != "")
                {
                    // Only '&' is replaced, so any '<', '>' or quote in the builder text reaches
                    // the file unchanged.
                    StrSelfEmployment = StrSelfEmployment.Replace("&", "&amp;");
                    if (StrSelfEmployment.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment + "</Trade>";
                }
                if (StrSelfEmployment1 != "")
                {
                    StrSelfEmployment1 = StrSelfEmployment1.Replace("&", "&amp;");
                    if (StrSelfEmployment1.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment1 + "</Trade>";
                }
                if (StrSelfEmployment2 != "")
                {
                    StrSelfEmployment2 = StrSelfEmployment2.Replace("&", "&amp;");
                    if (StrSelfEmployment2.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment2 + "</Trade>";
                }
                if (StrSelfEmployment3 != "")
                {
                    StrSelfEmployment3 = StrSelfEmployment3.Replace("&", "&amp;");
                    if (StrSelfEmployment3.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment3 + "</Trade>";
                }
                if (StrSelfEmployment4 != "")
                {
                    StrSelfEmployment4 = StrSelfEmployment4.Replace("&", "&amp;");
                    if (StrSelfEmployment4.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment4 + "</Trade>";
                }
                if (StrSelfEmployment5 != "")
                {
                    StrSelfEmployment5 = StrSelfEmployment5.Replace("&", "&amp;");
                    if (StrSelfEmployment5.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment5 + "</Trade>";
                }
                if (StrSelfEmployment6 != "")
                {
                    StrSelfEmployment6 = StrSelfEmployment6.Replace("&", "&amp;");
                    if (StrSelfEmployment6.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment6 + "</Trade>";
                }
                // The Trade elements are written in slot order, 1 to 8. They therefore appear in
                // trade number order, whatever order the rows were stored in.
                if (StrSelfEmployment7 != "")
                {
                    StrSelfEmployment7 = StrSelfEmployment7.Replace("&", "&amp;");
                    if (StrSelfEmployment7.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + StrSelfEmployment7 + "</Trade>";
                }
                //===========================================================================================

                System.Data.DataTable dtReal = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID,
                                                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // From dtReal onward, the child tables for every section are fetched
                // unconditionally, one query each, before any builder runs. A section whose
                // existence count is zero still gets its table, and the section's gate decides
                // later whether the resulting text is kept.
                System.Data.DataTable DtInvmntUndertaking2008 = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID,
                                                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtBESCert2008 = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID,
                                                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID,
                                                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The EII, EII 3A, tuition fees and child credit tables, together with the BES and
                // film tables above, are passed only to the personal tax credits builders inside
                // Allowances.
                System.Data.DataTable DtEiiCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtEii3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtPersonalTaxCredits = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Although its name starts with Dt, this is a single clsPTaxMedicalInsuranceRelief
                // object, not a table. Both allowances builders take it as their last argument.
                clsPTaxMedicalInsuranceRelief DtMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The capital gains and connected person tables are passed only to the capital
                // gains builders. They are fetched even when nCapitalGains is not 1, in which case
                // their rows never reach the file.
                System.Data.DataTable DtCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtConnPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // DtOtherOffSFunds and DtOffShoreFunds are the row tables that the offshore fund
                // builders actually receive. The _2007 fetches near the top fill only the single
                // objects.
                System.Data.DataTable DtOtherOffSFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                System.Data.DataTable DtForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID,
                                                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                // In both cases the rental text is built from the rental object plus the
                // rent-a-room values of the exempt income object. The joint builder takes the self
                // and spouse income amounts and flags, and the self-only builder takes just the
                // self pair.
                string strIrishRental;
                //Rental Income Field*******************************
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                    ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strIrishRental = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear);
                else
                    strIrishRental = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear);
                strIrishRental = strIrishRental.Replace("&", "&amp;");
                // The Rental element is always written. Its content is included only when exactly
                // one rental record exists, even though the text is built either way.
                if (nIrishRentalIncome == 1)
                    strXMLGenerate += "<Rental>" + strIrishRental + "</Rental>";
                else
                    strXMLGenerate += "<Rental></Rental>";
                //*******************************
                //******************************
                string strIrishOtherIncome;
                //Other Income Field*******************************

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The two zero arguments are fixed here, so no values from other sections
                    // reach this builder.
                    strIrishOtherIncome = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                    strIrishOtherIncome = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                strIrishOtherIncome = strIrishOtherIncome.Replace("&", "&amp;");
                // This section is gated by the single-record existence count, like the others.
                if (nIrishOtherIncome == 1)
                    strXMLGenerate += "<Invest>" + strIrishOtherIncome + "</Invest>";
                else
                    strXMLGenerate += "<Invest></Invest>";
                //******************************************
                string strPayePension;
                // The PAYE builders receive the foreign earning deduction rows, even though the
                // variable is named after PAYE and pensions.
                System.Data.DataTable DtPayeBikPensions = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // DtElectionSection and DtDefPay are fresh fetches of the same election and
                // deferred payment data that was loaded into local tables near the top. These
                // fresh tables are the ones the PAYE builders receive, along with the foreign
                // earning deduction rows.
                System.Data.DataTable DtElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID,
                     BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable DtDefPay = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                //PAYE/PRSI If any field that is in Directorships//*******************************
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
               (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // In this section the joint case calls NewPayeBikPension and the self-only
                    // case calls NewPayeBikPension1. The lump sum builders keep the usual pattern:
                    // LumpSumRelevantPension here, and LumpSumRelevantPension1 in the else branch.
                    strPayePension = objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, DtPayeBikPensions, DtElectionSection, DtDefPay);
                    // DirectorshipsReturn has no joint variant. The same call is added in both
                    // branches, straight after the PAYE builder text.
                    strPayePension += objDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    // The ConvertibleSecurities tag is written as text. Its start is always
                    // emitted, each amount attribute appears only when the amount is above zero,
                    // and every path ends in "/>".
                    if (objPayeBikPensions.amtchargedself > 0)
                        strPayePension = strPayePension + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    else
                        strPayePension += " <ConvertibleSecurities ";
                    // Example: with only amtchargedself above zero, the text becomes "
                    // <ConvertibleSecurities amtchargedself=" followed by its quoted value. The
                    // two spouse tests and the self tax test add nothing, and the final else adds
                    // "/>". With all four amounts at zero, the result is " <ConvertibleSecurities
                    // />".
                    if (objPayeBikPensions.amtchargedspouse > 0)
                        strPayePension = strPayePension + " amtchargedspouse=\"" + objPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    if (objPayeBikPensions.amttaxedself > 0)
                        strPayePension = strPayePension + " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"";
                    // The self-closing "/>" is attached either to the last spouse amount or to the
                    // else branch, so the tag is closed exactly once.
                    if (objPayeBikPensions.amttaxedspouse > 0)
                        strPayePension = strPayePension + " amttaxedspouse=\"" + objPayeBikPensions.amttaxedspouse.ToString() + "\"/>";
                    else
                        strPayePension += "/>";

                    strPayePension += objPayeBikPensions.LumpSumRelevantPension(BriteRel.TaxYear);
                }
                else
                {
                    strPayePension = objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, DtPayeBikPensions, DtElectionSection, DtDefPay);
                    strPayePension += objDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    if (objPayeBikPensions.amtchargedself > 0)
                        strPayePension = strPayePension + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    else
                        strPayePension += " <ConvertibleSecurities ";
                    // The self-only variant writes only the two self amounts. Spouse amounts are
                    // ignored here even when they are set.
                    if (objPayeBikPensions.amttaxedself > 0)
                        strPayePension = strPayePension + " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"/>";
                    else
                        strPayePension += "/>";
                    // The convertible securities tag always sits between the directorships text
                    // and the lump sum text, in both branches.
                    strPayePension += objPayeBikPensions.LumpSumRelevantPension1(BriteRel.TaxYear);
                }
                //PAYE/PRSI*******************************
                strPayePension = strPayePension.Replace("&", "&amp;");
                // PAYE content is kept if any of the three sources has data: the single PAYE
                // record, or any deferred payment or election rows.
                if (nPayeBikPension == 1 || nDeferredPayment >= 1 || nElectionSection >= 1)
                    strXMLGenerate += "<Paye>" + strPayePension + "</Paye>";
                else
                    strXMLGenerate += "<Paye></Paye>";
                //*******************************

                //******************************
                string strIrishOthNew;
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                    strIrishOthNew = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, DtInvmntUndertaking2008, dtReal);
                else
                    strIrishOthNew = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, DtInvmntUndertaking2008, dtReal);
                strIrishOthNew = strIrishOthNew.Replace("&", "&amp;");
                if (nIrishOtherIncome == 1)
                    strXMLGenerate += "<OtherIrish>" + strIrishOthNew + "</OtherIrish>";
                else
                    strXMLGenerate += "<OtherIrish></OtherIrish>";

                //Codes*******************************
                strXMLGenerate += "<OtherCodes></OtherCodes>";
                //*******************************
                string strForeign;
                // The OtherCodes element just above is always written empty, because nothing feeds
                // it. Below, the foreign section uses the same joint test, and its builders take
                // the foreign accounts table loaded near the top together with the two offshore
                // fund tables.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The five foreign builders are joined in a fixed order: income, accounts,
                    // life policies, offshore funds and other offshore funds. The AdditionalDTR
                    // tag is then added, so it is always the last child of UkForeign, even when it
                    // has no attributes.
                    strForeign = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    // The accounts builder receives dtForeignAccounts from the top of the method.
                    // That table is empty, not null, when no account rows exist.
                    strForeign += objForeignAccounts.ForeignAccountsReturn1(dtForeignAccounts, BriteRel.TaxYear);
                    strForeign += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, DtForeignLifePolicies);
                    strForeign += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, DtOffShoreFunds);
                    strForeign += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(DtOtherOffSFunds, BriteRel.TaxYear);
                    // The AdditionalDTR tag is built the same way. The detail text goes through
                    // ChangeText and is added only when it is not empty, and the final attribute
                    // or the else branch supplies the closing "/>".
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeign = strForeign + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        strForeign += " <AdditionalDTR ";
                    if (objForeignIncome.additionaldtrspouse > 0)
                        strForeign = strForeign + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"";
                    // Trim runs before the null test, so a null detail value would already throw
                    // at this line.
                    string strDetailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (strDetailsourcedtrself == null)
                        strDetailsourcedtrself = "";
                    // ChangeText runs on the trimmed detail text, and its result is placed inside
                    // the attribute quotes as it is. An empty result leaves the attribute out.
                    strDetailsourcedtrself = RelateFunctions.ChangeText(strDetailsourcedtrself.Trim());
                    if (strDetailsourcedtrself != "")
                        strForeign = strForeign + " detailsourcedtrself=\"" + strDetailsourcedtrself + "\"";
                    string strDetailsourcedtrspouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (strDetailsourcedtrspouse == null)
                        strDetailsourcedtrspouse = "";
                    strDetailsourcedtrspouse = RelateFunctions.ChangeText(strDetailsourcedtrspouse.Trim());
                    if (strDetailsourcedtrspouse != "")
                        strForeign = strForeign + " detailsourcedtrspouse=\"" + strDetailsourcedtrspouse + "\"/>";
                    else
                        strForeign += "/>";
                }
                else
                {
                    // The self-only foreign branch leaves out additionaldtrspouse and
                    // detailsourcedtrspouse entirely, so the tag ends after the self detail or
                    // after the bare tag name.
                    strForeign = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    strForeign += objForeignAccounts.ForeignAccountsReturn(dtForeignAccounts, BriteRel.TaxYear);
                    strForeign += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, DtForeignLifePolicies);
                    strForeign += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, DtOffShoreFunds);
                    strForeign += objOtherOffShoreFunds.OtherOffShoreFundsReturn(DtOtherOffSFunds, BriteRel.TaxYear);
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeign = strForeign + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        strForeign += " <AdditionalDTR ";
                    string strDetailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (strDetailsourcedtrself == null)
                        strDetailsourcedtrself = "";
                    strDetailsourcedtrself = RelateFunctions.ChangeText(strDetailsourcedtrself.Trim());
                    if (strDetailsourcedtrself != "")
                        strForeign = strForeign + " detailsourcedtrself=\"" + strDetailsourcedtrself + "\"/>";
                    else
                        strForeign += "/>";
                }
                //Foreign Income Field*******************************
                strForeign = strForeign.Replace("&", "&amp;");
                // The foreign section is kept if any of its five sources has data.
                if (nForeignIncome == 1 || nForeignAccounts >= 1 || nForeignLifePolicies >= 1 || nOffShoreFunds >= 1 || nOtherOffShoreFunds >= 1)
                    strXMLGenerate += "<UkForeign>" + strForeign + "</UkForeign>";
                else
                    strXMLGenerate += "<UkForeign></UkForeign>";
                //*******************************

                string strExempt;
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The Exempt builders take only the tax year. Their spouse and self
                    // differences come from the exempt income object itself.
                    strExempt = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExempt = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);

                }
                //Exempt Income Field*******************************
                strExempt = strExempt.Replace("&", "&amp;");
                if (nExemptIncome == 1)
                    strXMLGenerate += "<Exempt>" + strExempt + "</Exempt>";
                else
                    strXMLGenerate += "<Exempt></Exempt>";
                //*******************************
                string strCharges; string strPaye; string strPaye1; bool bPaye; bool bPaye1;
                double decpretax; double decpretax1; double decprsi; double decprsi1; double deccsi; double deccsi1;
                int inintpaidself; int inintpaidspouse; int intlipintpaidself; int intlipintpaidspouse;
                int intamttaxwithheldself; int intamttaxwithheldspouse;
                string strppsnself; string strppsnspouse;
                // The self PAYE flag becomes "true" only for "Yes" or "yes", and every other value
                // gives "false". The spouse flag below follows the same rule.
                strPaye = objPersonalTaxCredits.payeself;
                if (strPaye == "Yes" || strPaye == "yes")
                    strPaye = "true";
                else
                    strPaye = "false";

                strPaye1 = objPersonalTaxCredits.payespouse;
                // The six medical amounts are copied from the credits record in self and spouse
                // pairs. AllowancesReturn1 receives all six in that alternating order, while
                // AllowancesReturn receives only decpretax, decprsi and deccsi. The arguments are
                // positional, so the order must match each builder.
                decpretax = objPersonalTaxCredits.amtmedagetaxself;
                decpretax1 = objPersonalTaxCredits.amtmedagetaxspouse;
                decprsi = objPersonalTaxCredits.amtmedcontribself;
                decprsi1 = objPersonalTaxCredits.amtmedcontribspouse;
                deccsi = objPersonalTaxCredits.amtmedinsuranceself;
                deccsi1 = objPersonalTaxCredits.amtmedinsurancespouse;


                if (strPaye1 == "Yes" || strPaye1 == "yes")
                    strPaye1 = "true";
                else
                    strPaye1 = "false";
                //PTaxChargesDeduction*******************************
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Both allowances builders receive both PAYE flags as the text "true" or
                    // "false", along with the client, year and connection details, the single
                    // person child credit table and the medical insurance relief object.
                    strCharges = objChargesDeduction.AllowancesReturn1(strPaye, strPaye1, decpretax, decpretax1,
                                decprsi, decprsi1, deccsi, deccsi1, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                                BriteRel.ConnectionString, DtSinglePersonChildCredit, DtMedicalInsuranceRelief);
                    // Convert.ToInt32 rounds to the nearest even integer at .5, for example 2.5
                    // becomes 2 and 3.5 becomes 4. Values outside the Int32 range throw, and the
                    // catch below passes that on to the caller without writing the file.
                    inintpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                    inintpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                    intlipintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                    intlipintpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                    intamttaxwithheldself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                    intamttaxwithheldspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                    // The tenant PPSN values come from the rental object and are passed to the
                    // credits builder as text.
                    strppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                    strppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                    // The credits text is appended only when exactly one personal tax credits
                    // record exists. The allowances text above is always built.
                    if (nPersonalTaxCredits == 1)
                        strCharges += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(inintpaidself, inintpaidspouse, intlipintpaidself, intlipintpaidspouse, intamttaxwithheldself,
                    intamttaxwithheldspouse, strppsnself, strppsnspouse, 0, 0, 0, 0, BriteRel.TaxYear, DtBESCert2008, DtFilmCert, DtEiiCert, DtEii3ACert, DtTutionFees, DtPersonalTaxCredits);
                }
                else
                {
                    // The self-only allowances call keeps the same order as the joint one, with
                    // the spouse medical amounts left out.
                    strCharges = objChargesDeduction.AllowancesReturn(strPaye, strPaye1, decpretax,
                                decprsi, deccsi, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                                BriteRel.ConnectionString, DtSinglePersonChildCredit, DtMedicalInsuranceRelief);
                    inintpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                    inintpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                    intlipintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                    intlipintpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                    intamttaxwithheldself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                    intamttaxwithheldspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                    strppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                    strppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                    // The self-only credits builder still takes the spouse interest, tax withheld
                    // and PPSN values in the same positions as PersonalTaxCreditReturnBoth, so
                    // both calls share one argument list. The four zeros are fixed in both calls.
                    if (nPersonalTaxCredits == 1)
                        strCharges += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(inintpaidself, inintpaidspouse, intlipintpaidself, intlipintpaidspouse, intamttaxwithheldself,
                    intamttaxwithheldspouse, strppsnself, strppsnspouse, 0, 0, 0, 0, BriteRel.TaxYear, DtBESCert2008, DtFilmCert, DtEiiCert, DtEii3ACert, DtTutionFees, DtPersonalTaxCredits);
                }
                //PTaxChargesDeduction*******************************
                strCharges = strCharges.Replace("&", "&amp;");
                // The Allowances content is kept if either the charges record or the credits
                // record exists.
                if (nChargesDeduction == 1 || nPersonalTaxCredits == 1)
                    strXMLGenerate += "<Allowances>" + strCharges + "</Allowances>";
                else
                    strXMLGenerate += "<Allowances></Allowances>";
                //*******************************
                string strPropertyIncent;
                // Property incentives follow the standard pattern: the suffix 1 builder for the
                // joint case, '&' escaped, and the content kept only when nPropertyBasedIncentive
                // is 1.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                    strPropertyIncent = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                else
                    strPropertyIncent = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                //PTaxPropertyBasedIncentive*******************************
                strPropertyIncent = strPropertyIncent.Replace("&", "&amp;");
                if (nPropertyBasedIncentive == 1)
                    strXMLGenerate += "<PropertyIncentives>" + strPropertyIncent + "</PropertyIncentives>";
                else
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                //*******************************

                //PTaxCapitalGains*******************************
                string strCapitalGains;
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The capital gains text is built from the single record plus the capital
                    // gains and connected person tables. When nCapitalGains is not 1, the element
                    // is written empty whatever those tables hold.
                    strCapitalGains = objCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, DtCapitalGainsTaxation, DtConnPerson);
                }
                else
                {
                    strCapitalGains = objCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, DtCapitalGainsTaxation, DtConnPerson);

                }
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                if (nCapitalGains == 1)
                    strXMLGenerate += "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                else
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                //**********************************
                string strHighIncome;
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The branches here are the reverse of the other sections: the joint condition
                    // calls the builder without the suffix 1, and the other case calls the one
                    // with it.
                    strHighIncome = objRestrictionofReliefs.RestrictionofReliefsReturn(StrStatus, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncome = objRestrictionofReliefs.RestrictionofReliefsReturn1(StrStatus, BriteRel.TaxYear);
                }
                strHighIncome = strHighIncome.Replace("&", "&amp;");
                // StrStatus from personal info is passed to both variants. HighIncome is gated
                // only by nRestrictionofReliefs, so a highearner value without a restriction
                // record writes an empty element.
                if (nRestrictionofReliefs == 1)
                    strXMLGenerate += "<HighIncome>" + strHighIncome + "</HighIncome>";
                else
                    strXMLGenerate += "<HighIncome></HighIncome>";
                //*******************************
                string strChargesDeduc;
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // ChargesDeductions reads the same charges object as Allowances, but through
                    // ChargesDeductionReturn. Its content is gated on nChargesDeduction alone.
                    strChargesDeduc = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeduc = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                strChargesDeduc = strChargesDeduc.Replace("&", "&amp;");
                if (nChargesDeduction == 1)
                    strXMLGenerate += "<ChargesDeductions>" + strChargesDeduc + "</ChargesDeductions>";
                else
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                //*******************************
                string strCapitalAcquisitions;
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The capital acquisitions tag is written directly, without escaping and
                    // without an existence check. Each attribute appears only when its value,
                    // trimmed and uppercased, is "YES".
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquisitions = " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    else
                        strCapitalAcquisitions = " <CapitalAcquisitions ";
                    // Example: a giftinheritanceself value of " yes" trims and uppercases to
                    // "YES", so the tag starts with giftinheritanceself="true". A spouse value of
                    // "No" then adds only "/>", giving " <CapitalAcquisitions
                    // giftinheritanceself="true"/>".
                    if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                        strCapitalAcquisitions = strCapitalAcquisitions + " giftinheritancespouse=\"true\"/>";
                    else
                        strCapitalAcquisitions += "/>";
                }
                else
                {
                    // The self-only branch closes the tag in one step because there is no spouse
                    // attribute. When the answer is not YES, the tag has no attributes at all.
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquisitions = " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    else
                        strCapitalAcquisitions = " <CapitalAcquisitions/> ";


                }
                // The result is never empty here, so this tag is always written.
                if (strCapitalAcquisitions.Trim().Length > 0)
                    strXMLGenerate += strCapitalAcquisitions;

                //PTaxChargeableAssests*******************************
                string strChargeable;
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                    (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    strChargeable = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    // The chargeable assets builder returns complete tag text, so its result is
                    // added as it is, after CapitalAcquisitions and just before the closing Form11
                    // tag.
                    strChargeable = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                // The chargeable assets text is written without escaping or wrapping, and only
                // when it is not blank.
                if (strChargeable.Trim().Length > 0)
                    strXMLGenerate += strChargeable;
                //*******************************

                strXMLGenerate += "</Form11>";//personal finish
                // These two closing tags must remain the last text in strXMLGenerate, because the
                // write step drops its final 36 characters by count.
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";
                // FileMode.Create overwrites any existing file at this path.
                FileStream FS = System.IO.File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // The StreamWriter wraps FS. Closing the writer flushes the buffered text and
                // closes FS as well, so the later FS.Close has nothing left to do.
                StreamWriter m_SW = new StreamWriter(FS);
                // Remove returns new strings, so strXMLGenerate, a member of the form, still holds
                // the full SOAP envelope after the method returns. Only the trimmed copy is
                // written.
                string StrWXML = strXMLGenerate;
                //Remove 'Soap Envoleop and Sopa-ENV:Body for PAck that should not be sent to ROS

                StrWXML = StrWXML.Remove(38, 277);
                // The last 36 characters are "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>"
                // (20), so only the Form11 document and its declaration are written out. Nothing
                // may be appended after these two closing tags, or the wrong text will be cut off.
                StrWXML = StrWXML.Remove(StrWXML.Length - 36, 36);
                // WriteLine adds a line break after the document. StreamWriter writes UTF-8
                // without a byte order mark by default, which matches the declared encoding.
                m_SW.WriteLine(StrWXML);
                m_SW.Close();
                FS.Close();
            }
            catch
            {
                // The catch only rethrows, keeping the original stack trace, so callers see every
                // failure from the try unchanged.
                throw;
            }
        }
    }
}
