/*
 * Builds a Form11 tax return as one SOAP envelope string for the current client and tax year, then
 * either saves it as a local .f11 file or posts it to the calculation endpoint and processes the
 * reply. Each return section is loaded from the database into its own business-layer object, and
 * that object's builder method returns an XML fragment. The fragment is escaped, wrapped in its
 * section element and appended to the form-level field strXMLGenerate in a fixed order. The shared
 * BriteRel values (client, tax year, connection string) drive every fetch. The personal-info fetch
 * also overwrites the shared assessment and status values, and a repeated joint-assessment test
 * uses them to choose between self-only and spouse-aware builders. On the post path, the reply is
 * saved, checked for error markers, written to the database through a temporary file and shown as
 * a report, so those steps must stay in that order.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Data;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Diagnostics;
using System.Windows.Forms;

namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmPTaxDetails.
    /// </summary>
    public partial class frmPTaxDetails : Personal_TAX.frm_Master
    {
        /// <summary>
        /// This builds the Form11 return for the current client and tax year, then either writes it
        /// as an .f11 file or posts it for calculation. strFrom selects the path: "Submit",
        /// "Calculate" and "Form11" are the values tested. It returns true only when a file was
        /// saved, or a calculation reply was stored (and shown, except for Form11). A false return
        /// from validation happens before any UI or I/O.
        /// </summary>
        private bool XMLGENERATE2011(string strFrom)
        {
            // Validation runs before anything else. On a false result, the fields strXMLGenerate,
            // boolInternal and boolGenerate keep whatever values an earlier run left in them.
            if (!IsValid())
            {
                return false;
            }

            // The progress form is reused if one is already open. Every exit path below closes and
            // nulls it.
            if (pMsgfrm == null)
            {
                // The close blocks further down always dispose the form and then set the field to
                // null. Because of that, this check builds a fresh progress form on the next run
                // instead of touching a disposed one.
                pMsgfrm = new Personal_TAX.frm_ProgressMsg();
            }
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh paints the label at once. The synchronous database calls that follow keep
            // the UI thread busy, so without it the message could stay blank until the whole build
            // is finished.
            pMsgfrm.Refresh();

            // This stays empty unless a response body is read. The error-marker test after posting
            // runs against this string.
            string strXMLPostResult = "";
            // File names are concatenated straight onto this value with no separator added. The
            // returned folder text must therefore end with a path separator, or the _OUT, _RESULT
            // and TempROSResult files land beside the folder with its name as a prefix.
            string strTempPath = RelateFunctions.GetTempAppDirectory();
            // These locals hold the section objects that the builders are later called on. The
            // fetch calls themselves go through the form's separate ...DBL fields and return the
            // object that replaces each local.
            PT_BusinessLayer.clsPTaxCapitalGains objCapitalGainsDBL_inst = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssetsDBL_inst = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeductionDBL_inst = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objDirectorShipsDBL_inst = new PT_BusinessLayer.clsPTaxDirectorships();
            PT_BusinessLayer.clsPTaxExemptIncome objExemptIncomeDBL_inst = new PT_BusinessLayer.clsPTaxExemptIncome();
            PT_BusinessLayer.clsPTaxForeignAccounts objForeignAccountsDBL_inst = new PT_BusinessLayer.clsPTaxForeignAccounts();
            PT_BusinessLayer.clsPTaxForeignIncome objForeignIncomeDBL_inst = new PT_BusinessLayer.clsPTaxForeignIncome();
            PT_BusinessLayer.clsPTaxForeignLifePolicies objForeignLifePoliciesDBL_inst = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
            PT_BusinessLayer.clsPTaxIrishOtherIncome objIrishOtherIncomeDBL_inst = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
            PT_BusinessLayer.clsPTaxIrishRentalIncome objIrishRentalIncomeDBL_inst = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            PT_BusinessLayer.clsPTaxOffShoreFunds objOffShoreFundsDBL_inst = new PT_BusinessLayer.clsPTaxOffShoreFunds();
            PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOtherOffShoreFundsDBL_inst = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensionsDBL_inst = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCreditsDBL_inst = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPropertyBasedIncentiveDBL_inst = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
            PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefsDBL_inst = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            PT_BusinessLayer.clsPTaxRequestForShortNotice objRequestForShortNoticeDBL_inst = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
            // Self-employed income has exactly eight slots, one object per trade number from 1 to
            // 8. A trade stored with any other number is never fetched and never reaches the
            // return.
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL1_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL2_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL3_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL4_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL5_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL6_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL7_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncomeDBL8_inst = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            // This object is only initialised and is not read again in this method. The
            // deferred-payment rows come as a table from the form's objDeferredPaymentDBL field.
            PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
            PT_BusinessLayer.clsPTaxElectionSection objElectionSectionDBL_inst = new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitionsDBL_inst = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            // The joint-assessment tests read prevstatus, previousassessment and wereassessspouse
            // from this object even when no personal-info row exists. In that case they see the
            // values InitDatabaseField set.
            PT_BusinessLayer.clsPTaxPersonalInfo objPINFODBL_inst = new PT_BusinessLayer.clsPTaxPersonalInfo();
            // Each section object is initialised to defaults before any conditional fetch. That
            // way, a section with no stored data still yields an object whose builders produce
            // default output, and never a null reference.
            objCapitalGainsDBL_inst.InitDatabaseField();
            // Most sections are fetched only when exactly one row exists. Tables that may hold
            // several rows use >= 1 or > 0 instead.
            if (RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // After this assignment, the section's values come wholly from the object the
                // fetch returns. The earlier InitDatabaseField call matters only on the path where
                // the fetch is skipped.
                objCapitalGainsDBL_inst = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargeableAssetsDBL_inst.InitDatabaseField();
            // IsDataExist returns a row count, and each section picks its own test against it. For
            // example, a count of 2 skips the fetch for capital gains, which needs exactly 1, and
            // that section is built from defaults. The same count of 2 still fetches chargeable
            // assets here, because this test is > 0.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                objChargeableAssetsDBL_inst = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeductionDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objChargesDeductionDBL_inst = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDirectorShipsDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // For an integer count, >= 1 selects the same cases as > 0. Directorships are
                // therefore fetched whenever any row exists.
                objDirectorShipsDBL_inst = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncomeDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objExemptIncomeDBL_inst = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccountsDBL_inst.InitDatabaseField();
            // Foreign accounts are loaded as a table. With no rows, an empty table is passed to
            // the builders later.
            int intExist = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbl_ForeignAccounts = new DataTable();
            if (intExist >= 1)
            {
                // Parameter order differs between the fetch methods. This one takes the connection
                // string first, others take it third or fourth, and the Irish other income fetch
                // puts the tax year before it. Copy each call's own order rather than a
                // neighbour's.
                dtbl_ForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncomeDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objForeignIncomeDBL_inst = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePoliciesDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // This _2007 fetch fills the object whose builder is called later. The separate
                // foreign life policies table handed to that builder comes from another fetch
                // inside the try block.
                objForeignLifePoliciesDBL_inst = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncomeDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // Here the tax year comes before the connection string, unlike the surrounding
                // fetches.
                objIrishOtherIncomeDBL_inst = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncomeDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objIrishRentalIncomeDBL_inst = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFundsDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // As with foreign life policies, the _2007 fetch fills the section object. The
                // offshore funds table passed to its builder is fetched separately later.
                objOffShoreFundsDBL_inst = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFundsDBL_inst.InitDatabaseField();
            int intExist1 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbl_OtherOffShoreFundsDBL = new DataTable();
            if (intExist1 == 1)
            {
                dtbl_OtherOffShoreFundsDBL = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensionsDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPayeBikPensionsDBL_inst = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDeferredPayment.InitDatabaseField();
            // Deferred payments and elections are fetched here, and fetched again unconditionally
            // before the PAYE section is built. That later fetch is the one that is used.
            int intExistNew = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbl_DeferredPayment = new DataTable();
            if (intExistNew >= 1)
            {
                // Only a count of one or more triggers this fetch, so with no rows the empty
                // DataTable created above is what the variable holds until the later unconditional
                // fetch replaces it.
                dtbl_DeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElectionSectionDBL_inst.InitDatabaseField();
            int intExistNew1 = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbl_ElectionSection = new DataTable();
            if (intExistNew1 >= 1)
            {
                dtbl_ElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCreditsDBL_inst.InitDatabaseField();
            // The existence count is kept, because the personal tax credit fragment is appended
            // only when exactly one row exists.
            int intExist6 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intExist6 == 1)
            {
                // When the count is not exactly 1, this object keeps its initialised values. The
                // PAYE flags and medical amounts read later for the allowances section then come
                // from those defaults.
                objPersonalTaxCreditsDBL_inst = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertyBasedIncentiveDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPropertyBasedIncentiveDBL_inst = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefsDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objRestrictionofReliefsDBL_inst = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCapitalAcquisitionsDBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objCapitalAcquisitionsDBL_inst = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objSelfEmployedIncomeDBL1_inst.InitDatabaseField();
            objSelfEmployedIncomeDBL2_inst.InitDatabaseField();
            objSelfEmployedIncomeDBL3_inst.InitDatabaseField();
            objSelfEmployedIncomeDBL4_inst.InitDatabaseField();
            objSelfEmployedIncomeDBL5_inst.InitDatabaseField();
            objSelfEmployedIncomeDBL6_inst.InitDatabaseField();
            objSelfEmployedIncomeDBL7_inst.InitDatabaseField();
            objSelfEmployedIncomeDBL8_inst.InitDatabaseField();
            // Up to eight trades are fetched by trade number. A slot is used later only if its
            // fetched tradeno equals its slot number, so missing trades leave default objects that
            // are skipped.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // All eight fetches run whenever at least one trade row exists. With trades 1 and
                // 3 stored, the fetches for 2 and 4 to 8 still run, and only slots 1 and 3 carry a
                // matching tradeno. Those two become the first and second Trade elements.
                objSelfEmployedIncomeDBL1_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL2_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL3_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL4_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL5_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL6_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL7_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL8_inst = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objRequestForShortNoticeDBL_inst.InitDatabaseField();
            // The short-notice flag defaults to "false" as XML boolean text, matching the
            // attribute it feeds.
            string strShortNotice = "false";
            string strhighincomeself = "";
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objRequestForShortNoticeDBL_inst = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The match is exact and case-sensitive, so "yes" or "YES" leaves the flag at
                // "false". That differs from the PAYE flags further down, which also accept "yes".
                if (objRequestForShortNoticeDBL_inst.ShortNotice == "Yes")
                {
                    strShortNotice = "true";
                }
            }

            objPINFODBL_inst.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The assessment and status values are copied to shared variables here. The
                // joint-assessment tests below read them, so without personal info they keep
                // whatever values they already held.
                objPINFODBL_inst = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // When no personal-info row exists, this stays empty. The empty string is then
                // what the restriction-of-reliefs builder receives.
                strhighincomeself = objPINFODBL_inst.highearner;
                // The first half of each joint-assessment test reads these shared BriteRel copies.
                // The second half reads prevstatus, previousassessment and wereassessspouse
                // straight from objPINFODBL_inst. These shared values stay set after this method
                // returns, so other code reading them afterwards sees the client just loaded.
                BriteRel.ClientAssessment = objPINFODBL_inst.assessment;
                BriteRel.Clientstatus = objPINFODBL_inst.status;
                BriteRel.ClientPrevStatus = objPINFODBL_inst.prevstatus;
            }

            string strStartDate = "";
            string strEndDate = "";
            // The year text comes from the shared client and tax-year ids, not from the
            // personal-info record loaded above.
            string tmpAccounting = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // This expects the year text to carry a four-digit year at position 9. A shorter
            // string throws here, before the try block, so the progress form stays open. The
            // extracted year frames the period as the whole calendar year; for example, 2011 gives
            // 01/01/2011 to 31/12/2011.
            tmpAccounting = tmpAccounting.Trim().Substring(9, 4);
            // The dates are built by string concatenation in day/month/year order, so the current
            // culture never changes their format. Both attributes always span one full calendar
            // year.
            strStartDate = "01/01/" + tmpAccounting;
            strEndDate = "31/12/" + tmpAccounting;

            try
            {
                // The two replacements turn text of the form "Version X Build Y" into "X.Y". The
                // result feeds the product attribute with a prefix added.
                string productInfo = RelateFunctions.DriveVersionInfo();
                productInfo = productInfo.Replace("Version ", "");
                productInfo = productInfo.Replace(" Build ", ".");
                // One of two fixed prefixes is chosen by this BriteRel flag. The product text goes
                // into the attribute without escaping, so a quote in the version text would break
                // the element.
                if (BriteRel.MELRILIXVersion)
                {
                    productInfo = "MELRILIX PT " + productInfo;
                }
                else
                {
                    productInfo = "Relate PT " + productInfo;
                }

                // An empty or whitespace-only setting falls back to the public service base. The
                // "/Form11/Calculate" path is then appended to whichever base is in use.
                string serviceBaseUrl = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // Only a blank or whitespace setting falls back to the default. Any other value,
                // including one with spaces around it, is used exactly as stored.
                if (serviceBaseUrl.Trim() == "")
                {
                    serviceBaseUrl = "https://www.ros.ie/service";
                }

                // This enables TLS 1.0, 1.1 and 1.2 process-wide before the request is created.
                // The setting affects every later ServicePointManager connection in this
                // application, not just this call.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // The request is created here on every path, including a Submit that writes a
                // local file and never sends it. A malformed base URL makes the Uri constructor
                // throw. That is caught by the outer handler, so even a file save then reports
                // "Calculation failed".
                HttpWebRequest request = WebRequest.Create(new Uri(serviceBaseUrl + "/Form11/Calculate")) as HttpWebRequest;
                request.Method = "POST";
                // The content type declares UTF-8, which matches both the XML declaration and the
                // Encoding.UTF8 bytes written to the request body.
                request.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header and the Operation header element both name
                // Form11/Calculate. They must stay in step with the endpoint path appended to the
                // configured base URL.
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // With default credentials on, the Windows identity of the current user is sent if
                // the server asks for authentication.
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";

                // strXMLGenerate is a form field, not a local, and this assignment resets it on
                // each run. After the method returns it holds the latest envelope, or a partial
                // one if an exception stopped the build.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The period attributes, product string and short-notice flag all come from values
                // computed before the envelope is built. shortnoarequested is "true" only when the
                // stored flag reads exactly "Yes".
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v12/\"  periodstart=\"" + strStartDate + "\" periodend=\"" + strEndDate + "\" currency=\"E\" formversion=\"12\" language=\"E\" product=\"" + productInfo + "\" shortnoarequested=\"" + strShortNotice + "\">";

                string PersonalInfoReturn = "";
                // Calculate passes true to the personal-info builder. All other callers use the
                // overload without that flag.
                if (strFrom == "Calculate")
                {
                    DataTable dtbl_ResedentCountryAll = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    // Both branches fetch the same resident-country table. Only the overload of
                    // PersonalInfoReturn1 differs between them.
                    PersonalInfoReturn = objPINFODBL_inst.PersonalInfoReturn1(true, BriteRel.TaxYear, dtbl_ResedentCountryAll);
                }
                else
                {
                    DataTable dtbl_ResedentCountryAll = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    PersonalInfoReturn = objPINFODBL_inst.PersonalInfoReturn1(BriteRel.TaxYear, dtbl_ResedentCountryAll);
                }
                // Each section fragment is escaped for bare ampersands before it is wrapped. Any
                // ampersand that is already escaped inside a fragment becomes doubly escaped.
                PersonalInfoReturn = PersonalInfoReturn.Replace("&", "&amp;");
                // An empty or whitespace fragment adds no Personal element at all, rather than an
                // empty one. Every wrapped section below follows the same rule.
                if (PersonalInfoReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<Personal>" + PersonalInfoReturn + "</Personal>";
                }

                string SelfEmployedIncomeReturn1 = "";
                string SelfEmployedIncomeReturn2 = "";
                string SelfEmployedIncomeReturn3 = "";
                string SelfEmployedIncomeReturn4 = "";
                string SelfEmployedIncomeReturn5 = "";
                string SelfEmployedIncomeReturn6 = "";
                string SelfEmployedIncomeReturn7 = "";
                string SelfEmployedIncomeReturn8 = "";
                // This same joint-assessment test is repeated before each section below. When it
                // holds, the spouse-aware builder (the "1" or "Both" variant) is used, and spouse
                // amounts are emitted. Otherwise only the self figures go out. Change every copy
                // together, or sections of one return will disagree.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The spouse-aware overload also receives the raw assessment and status
                    // values. The spouse flag it gets has been trimmed and upper-cased, so a
                    // stored " yes " arrives as "YES".
                    if (objSelfEmployedIncomeDBL1_inst.tradeno == 1)
                    {
                        SelfEmployedIncomeReturn1 = objSelfEmployedIncomeDBL1_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncomeDBL2_inst.tradeno == 2)
                    {
                        SelfEmployedIncomeReturn2 = objSelfEmployedIncomeDBL2_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncomeDBL3_inst.tradeno == 3)
                    {
                        SelfEmployedIncomeReturn3 = objSelfEmployedIncomeDBL3_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncomeDBL4_inst.tradeno == 4)
                    {
                        SelfEmployedIncomeReturn4 = objSelfEmployedIncomeDBL4_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncomeDBL5_inst.tradeno == 5)
                    {
                        SelfEmployedIncomeReturn5 = objSelfEmployedIncomeDBL5_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncomeDBL6_inst.tradeno == 6)
                    {
                        SelfEmployedIncomeReturn6 = objSelfEmployedIncomeDBL6_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncomeDBL7_inst.tradeno == 7)
                    {
                        SelfEmployedIncomeReturn7 = objSelfEmployedIncomeDBL7_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncomeDBL8_inst.tradeno == 8)
                    {
                        SelfEmployedIncomeReturn8 = objSelfEmployedIncomeDBL8_inst.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                            objPINFODBL_inst.prevstatus, objPINFODBL_inst.previousassessment, objPINFODBL_inst.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    if (objSelfEmployedIncomeDBL1_inst.tradeno == 1)
                    {
                        // The self-only overload takes just the tax year and schema year. No
                        // assessment or spouse values reach it.
                        SelfEmployedIncomeReturn1 = objSelfEmployedIncomeDBL1_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncomeDBL2_inst.tradeno == 2)
                    {
                        SelfEmployedIncomeReturn2 = objSelfEmployedIncomeDBL2_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncomeDBL3_inst.tradeno == 3)
                    {
                        SelfEmployedIncomeReturn3 = objSelfEmployedIncomeDBL3_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncomeDBL4_inst.tradeno == 4)
                    {
                        SelfEmployedIncomeReturn4 = objSelfEmployedIncomeDBL4_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncomeDBL5_inst.tradeno == 5)
                    {
                        SelfEmployedIncomeReturn5 = objSelfEmployedIncomeDBL5_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncomeDBL6_inst.tradeno == 6)
                    {
                        SelfEmployedIncomeReturn6 = objSelfEmployedIncomeDBL6_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncomeDBL7_inst.tradeno == 7)
                    {
                        SelfEmployedIncomeReturn7 = objSelfEmployedIncomeDBL7_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncomeDBL8_inst.tradeno == 8)
                    {
                        SelfEmployedIncomeReturn8 = objSelfEmployedIncomeDBL8_inst.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                }

                // Trades are appended in slot order, and each one non-empty fragment is wrapped in
                // its own Trade element.
                if (SelfEmployedIncomeReturn1 != "")
                {
                    // The outer != "" check and the inner trimmed-length check differ. A
                    // whitespace-only fragment passes the first, is escaped, and is then dropped
                    // by the second.
                    SelfEmployedIncomeReturn1 = SelfEmployedIncomeReturn1.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn1.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn1 + "</Trade>";
                    }
                }
                if (SelfEmployedIncomeReturn2 != "")
                {
                    SelfEmployedIncomeReturn2 = SelfEmployedIncomeReturn2.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn2.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn2 + "</Trade>";
                    }
                }
                if (SelfEmployedIncomeReturn3 != "")
                {
                    SelfEmployedIncomeReturn3 = SelfEmployedIncomeReturn3.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn3.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn3 + "</Trade>";
                    }
                }
                if (SelfEmployedIncomeReturn4 != "")
                {
                    SelfEmployedIncomeReturn4 = SelfEmployedIncomeReturn4.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn4.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn4 + "</Trade>";
                    }
                }
                if (SelfEmployedIncomeReturn5 != "")
                {
                    SelfEmployedIncomeReturn5 = SelfEmployedIncomeReturn5.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn5.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn5 + "</Trade>";
                    }
                }
                if (SelfEmployedIncomeReturn6 != "")
                {
                    SelfEmployedIncomeReturn6 = SelfEmployedIncomeReturn6.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn6.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn6 + "</Trade>";
                    }
                }
                if (SelfEmployedIncomeReturn7 != "")
                {
                    SelfEmployedIncomeReturn7 = SelfEmployedIncomeReturn7.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn7.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn7 + "</Trade>";
                    }
                }
                if (SelfEmployedIncomeReturn8 != "")
                {
                    SelfEmployedIncomeReturn8 = SelfEmployedIncomeReturn8.Replace("&", "&amp;");
                    if (SelfEmployedIncomeReturn8.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + SelfEmployedIncomeReturn8 + "</Trade>";
                    }
                }

                // These tables are fetched on every run, whatever the existence checks above
                // found, and are passed to the section builders below.
                DataTable dtbl_RealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_InvestmentUndertaking = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_BESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_FilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_EiiCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_EII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_TutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_PersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_SinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Medical insurance relief is loaded as one object rather than a table. It is
                // passed to both allowances overloads.
                clsPTaxMedicalInsuranceRelief objMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_CapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_ConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This unconditional fetch supplies the table that both other-offshore-funds
                // builders receive.
                DataTable dtbl_OtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The offshore funds and foreign life policies tables come from these plain fetch
                // methods, not from the _2007 fetches that filled the section objects. The two
                // sources must agree for a consistent UkForeign section.
                DataTable dtbl_OffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbl_ForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                string IrishRentalIncomeReturn = "";
                // Worked cases for this test: assessment 1, status 7 and previous status 0 pass
                // through the first half. Assessment 1, status 2 and previous status 3 fail the
                // first half. Assessment 2 with personal-info prevstatus 2, previousassessment 1
                // and wereassessspouse "yes" pass through the second half.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The rent-a-room figures come from the exempt-income object, so this fragment
                    // depends on the exempt-income fetch above. The joint builder gets both self
                    // and spouse pairs, the single builder only the self pair.
                    IrishRentalIncomeReturn = objIrishRentalIncomeDBL_inst.IrishRentalIncomeReturn12009(objExemptIncomeDBL_inst.rentaroomincomeself, objExemptIncomeDBL_inst.rentaroomincomespouse, objExemptIncomeDBL_inst.rentaroomself, objExemptIncomeDBL_inst.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    IrishRentalIncomeReturn = objIrishRentalIncomeDBL_inst.IrishRentalIncomeReturn2009(objExemptIncomeDBL_inst.rentaroomincomeself, objExemptIncomeDBL_inst.rentaroomself, BriteRel.TaxYear);
                }
                IrishRentalIncomeReturn = IrishRentalIncomeReturn.Replace("&", "&amp;");
                if (IrishRentalIncomeReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<Rental>" + IrishRentalIncomeReturn + "</Rental>";
                }
                string IrishOtherInvestReturnNew = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both investment builders receive two literal zeros and the tax year. No
                    // stored amounts are passed in here.
                    IrishOtherInvestReturnNew = objIrishOtherIncomeDBL_inst.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    IrishOtherInvestReturnNew = objIrishOtherIncomeDBL_inst.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                IrishOtherInvestReturnNew = IrishOtherInvestReturnNew.Replace("&", "&amp;");
                if (IrishOtherInvestReturnNew.Trim().Length > 0)
                {
                    strXMLGenerate += "<Invest>" + IrishOtherInvestReturnNew + "</Invest>";
                }
                string PayeBikPensionsReturn = "";
                DataTable dtbl_ForeignEarningDeduction = new DataTable();
                // The foreign earnings deduction table is fetched on every run and is passed to
                // both PAYE builder variants.
                dtbl_ForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                dtbl_ElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                dtbl_DeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Inside Paye the order is: the PAYE body, then directorships, then
                    // ConvertibleSecurities, then the lump-sum pension fragment. Here the joint
                    // case uses NewPayeBikPension and LumpSumRelevantPension, and the single case
                    // uses the "1" variants. Keep that pairing when editing.
                    PayeBikPensionsReturn = objPayeBikPensionsDBL_inst.NewPayeBikPension(BriteRel.TaxYear, dtbl_ForeignEarningDeduction, dtbl_ElectionSection, dtbl_DeferredPayment);
                    PayeBikPensionsReturn += objDirectorShipsDBL_inst.DirectorshipsReturn(BriteRel.TaxYear);
                    // ConvertibleSecurities is always emitted as a self-closing element. Each
                    // amount attribute appears only when it is positive, so with all amounts at
                    // zero it is written with no attributes.
                    if (objPayeBikPensionsDBL_inst.amtchargedself > 0)
                    {
                        // For example, amtchargedself 100, amtchargedspouse 0, amttaxedself 40 and
                        // amttaxedspouse 0 give ' <ConvertibleSecurities amtchargedself="100"
                        // amttaxedself="40"/>'. double.ToString follows the current culture, so
                        // 12.5 is written as "12,5" under a comma-decimal culture.
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensionsDBL_inst.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " <ConvertibleSecurities ";
                    }
                    if (objPayeBikPensionsDBL_inst.amtchargedspouse > 0)
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " amtchargedspouse=\"" + objPayeBikPensionsDBL_inst.amtchargedspouse.ToString() + "\"";
                    }
                    if (objPayeBikPensionsDBL_inst.amttaxedself > 0)
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " amttaxedself=\"" + objPayeBikPensionsDBL_inst.amttaxedself.ToString() + "\"";
                    }
                    // The closing "/>" is attached to the last optional attribute, or added alone
                    // when that attribute is absent.
                    if (objPayeBikPensionsDBL_inst.amttaxedspouse > 0)
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " amttaxedspouse=\"" + objPayeBikPensionsDBL_inst.amttaxedspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + "/>";
                    }
                    PayeBikPensionsReturn += objPayeBikPensionsDBL_inst.LumpSumRelevantPension(BriteRel.TaxYear);
                }
                else
                {
                    PayeBikPensionsReturn = objPayeBikPensionsDBL_inst.NewPayeBikPension1(BriteRel.TaxYear, dtbl_ForeignEarningDeduction, dtbl_ElectionSection, dtbl_DeferredPayment);
                    PayeBikPensionsReturn += objDirectorShipsDBL_inst.DirectorshipsReturn(BriteRel.TaxYear);
                    // In the single case only the self amounts are written. Spouse amounts held by
                    // the object are ignored even when positive.
                    if (objPayeBikPensionsDBL_inst.amtchargedself > 0)
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensionsDBL_inst.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " <ConvertibleSecurities ";
                    }
                    if (objPayeBikPensionsDBL_inst.amttaxedself > 0)
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + " amttaxedself=\"" + objPayeBikPensionsDBL_inst.amttaxedself.ToString() + "\"/>";
                    }
                    else
                    {
                        PayeBikPensionsReturn = PayeBikPensionsReturn + "/>";
                    }
                    PayeBikPensionsReturn += objPayeBikPensionsDBL_inst.LumpSumRelevantPension1(BriteRel.TaxYear);
                }
                // The ampersand replacement runs after the hand-built ConvertibleSecurities text
                // has been added, so those attributes are escaped along with the builder output.
                PayeBikPensionsReturn = PayeBikPensionsReturn.Replace("&", "&amp;");
                if (PayeBikPensionsReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<Paye>" + PayeBikPensionsReturn + "</Paye>";
                }
                string IrishOtherIncomeReturn = "";

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both other-income builders get the investment undertaking and real estate
                    // fund tables that were fetched inside the try block.
                    IrishOtherIncomeReturn = objIrishOtherIncomeDBL_inst.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtbl_InvestmentUndertaking, dtbl_RealEstateFunds);
                }
                else
                {
                    IrishOtherIncomeReturn = objIrishOtherIncomeDBL_inst.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtbl_InvestmentUndertaking, dtbl_RealEstateFunds);
                }
                IrishOtherIncomeReturn = IrishOtherIncomeReturn.Replace("&", "&amp;");
                if (IrishOtherIncomeReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<OtherIrish>" + IrishOtherIncomeReturn + "</OtherIrish>";
                }
                string UkForeignReturn = "";

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Inside UkForeign the order is: foreign income, foreign accounts, foreign
                    // life policies, offshore funds, other offshore funds, and finally
                    // AdditionalDTR.
                    UkForeignReturn = objForeignIncomeDBL_inst.ForeignIncomeReturn1(BriteRel.TaxYear);
                    UkForeignReturn = UkForeignReturn + objForeignAccountsDBL_inst.ForeignAccountsReturn1(dtbl_ForeignAccounts, BriteRel.TaxYear);
                    UkForeignReturn = UkForeignReturn + objForeignLifePoliciesDBL_inst.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtbl_ForeignLifePolicies);
                    UkForeignReturn = UkForeignReturn + objOffShoreFundsDBL_inst.OffShoreFundsReturn1(BriteRel.TaxYear, dtbl_OffShoreFunds);
                    UkForeignReturn = UkForeignReturn + objOtherOffShoreFundsDBL_inst.OtherOffShoreFundsReturn1(dtbl_OtherOffShoreFunds, BriteRel.TaxYear);
                    // AdditionalDTR follows the same pattern as ConvertibleSecurities: positive
                    // amounts become attributes, and the element always closes.
                    if (objForeignIncomeDBL_inst.additionaldtrself > 0)
                    {
                        // With both DTR amounts at zero and both detail texts empty, this section
                        // ends with ' <AdditionalDTR />', an element with no attributes.
                        UkForeignReturn = UkForeignReturn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeDBL_inst.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        UkForeignReturn = UkForeignReturn + " <AdditionalDTR ";
                    }
                    if (objForeignIncomeDBL_inst.additionaldtrspouse > 0)
                    {
                        UkForeignReturn = UkForeignReturn + " additionaldtrspouse=\"" + objForeignIncomeDBL_inst.additionaldtrspouse.ToString() + "\"";
                    }
                    string strdetailsourcedtrself = objForeignIncomeDBL_inst.detailsourcedtrself.Trim();
                    if (strdetailsourcedtrself == null)
                    {
                        strdetailsourcedtrself = "";
                    }
                    // Source details pass through ChangeText before they are placed in an
                    // attribute value. An empty result omits the attribute.
                    strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
                    if (strdetailsourcedtrself != "")
                    {
                        UkForeignReturn = UkForeignReturn + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"";
                    }
                    string strdetailsourcedtrspouse = objForeignIncomeDBL_inst.detailsourcedtrspouse.Trim();
                    if (strdetailsourcedtrspouse == null)
                    {
                        strdetailsourcedtrspouse = "";
                    }
                    strdetailsourcedtrspouse = RelateFunctions.ChangeText(strdetailsourcedtrspouse.Trim());
                    if (strdetailsourcedtrspouse != "")
                    {
                        // The closing "/>" rides on the spouse detail attribute when present.
                        // Otherwise the else branch adds it alone.
                        UkForeignReturn = UkForeignReturn + " detailsourcedtrspouse=\"" + strdetailsourcedtrspouse + "\"/>";

                    }
                    else
                    {
                        UkForeignReturn = UkForeignReturn + "/>";
                    }
                }
                else
                {
                    // The single case writes only the self DTR amount and self source detail. The
                    // spouse fields are never read here.
                    UkForeignReturn = objForeignIncomeDBL_inst.ForeignIncomeReturn(BriteRel.TaxYear);
                    UkForeignReturn = UkForeignReturn + objForeignAccountsDBL_inst.ForeignAccountsReturn(dtbl_ForeignAccounts, BriteRel.TaxYear);
                    UkForeignReturn = UkForeignReturn + objForeignLifePoliciesDBL_inst.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtbl_ForeignLifePolicies);
                    UkForeignReturn = UkForeignReturn + objOffShoreFundsDBL_inst.OffShoreFundsReturn(BriteRel.TaxYear, dtbl_OffShoreFunds);
                    UkForeignReturn = UkForeignReturn + objOtherOffShoreFundsDBL_inst.OtherOffShoreFundsReturn(dtbl_OtherOffShoreFunds, BriteRel.TaxYear);
                    if (objForeignIncomeDBL_inst.additionaldtrself > 0)
                    {
                        UkForeignReturn = UkForeignReturn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeDBL_inst.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        UkForeignReturn = UkForeignReturn + " <AdditionalDTR ";
                    }
                    string strdetailsourcedtrself = objForeignIncomeDBL_inst.detailsourcedtrself.Trim();
                    if (strdetailsourcedtrself == null)
                    {
                        strdetailsourcedtrself = "";
                    }
                    strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
                    if (strdetailsourcedtrself != "")
                    {
                        UkForeignReturn = UkForeignReturn + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"/>";
                    }
                    else
                    {
                        UkForeignReturn = UkForeignReturn + "/>";
                    }
                }
                UkForeignReturn = UkForeignReturn.Replace("&", "&amp;");
                if (UkForeignReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<UkForeign>" + UkForeignReturn + "</UkForeign>";
                }
                string ExemptIncomeReturn = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint case calls the "1" builder and the single case calls the plain
                    // one, the usual pairing for this method.
                    ExemptIncomeReturn = objExemptIncomeDBL_inst.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    ExemptIncomeReturn = objExemptIncomeDBL_inst.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                ExemptIncomeReturn = ExemptIncomeReturn.Replace("&", "&amp;");
                if (ExemptIncomeReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<Exempt>" + ExemptIncomeReturn + "</Exempt>";
                }
                string AllowancesReturn = "";
                // The paye flags arrive as "Yes" or "yes" and are turned into XML boolean text.
                // Any other value, including other casings, becomes "false".
                string payeself = objPersonalTaxCreditsDBL_inst.payeself;
                if (payeself == "Yes" || payeself == "yes")
                {
                    payeself = "true";
                }
                else
                {
                    payeself = "false";
                }
                string payespouse = objPersonalTaxCreditsDBL_inst.payespouse;
                // The medical amounts are read on every run. When the personal tax credit count is
                // not exactly 1, they are the initialised defaults, and those defaults still reach
                // the allowances builders.
                double amtmedagetaxself = objPersonalTaxCreditsDBL_inst.amtmedagetaxself;
                double amtmedagetaxspouse = objPersonalTaxCreditsDBL_inst.amtmedagetaxspouse;
                double amtmedcontribself = objPersonalTaxCreditsDBL_inst.amtmedcontribself;
                double amtmedcontribspouse = objPersonalTaxCreditsDBL_inst.amtmedcontribspouse;
                double amtmedinsuranceself = objPersonalTaxCreditsDBL_inst.amtmedinsuranceself;
                double amtmedinsurancespouse = objPersonalTaxCreditsDBL_inst.amtmedinsurancespouse;
                if (payespouse == "Yes" || payespouse == "yes")
                {
                    payespouse = "true";
                }
                else
                {
                    payespouse = "false";
                }
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint overload receives the spouse medical amounts. The single overload
                    // receives only the self amounts, though it still gets the converted
                    // payespouse flag.
                    AllowancesReturn = objChargesDeductionDBL_inst.AllowancesReturn1(payeself, payespouse, amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtbl_SinglePersonChildCredit, objMedicalInsuranceRelief);
                }
                else
                {
                    AllowancesReturn = objChargesDeductionDBL_inst.AllowancesReturn(payeself, payespouse, amtmedagetaxself, amtmedcontribself, amtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtbl_SinglePersonChildCredit, objMedicalInsuranceRelief);
                }
                // The interest and rent figures are truncated to whole numbers before they are
                // passed to the credit builder. Convert.ToInt32 rounds to the nearest even
                // integer; for example, 2.5 gives 2 and 3.5 gives 4.
                int IStudentboard = Convert.ToInt32(objChargesDeductionDBL_inst.intpaidself); ;
                // Convert.ToInt32 on a double throws OverflowException for a value outside the int
                // range. Such a value would end the whole build in the outer catch.
                int IStudentboardspouse = Convert.ToInt32(objChargesDeductionDBL_inst.intpaidspouse);
                int IPropertyroom = Convert.ToInt32(objChargesDeductionDBL_inst.LIPintpaidself);
                int IPropertyroomspouse = Convert.ToInt32(objChargesDeductionDBL_inst.LIPintpaidspouse);
                int IRentPaidself = Convert.ToInt32(objIrishRentalIncomeDBL_inst.amttaxwithheldself);
                int IRentPaidspouse = Convert.ToInt32(objIrishRentalIncomeDBL_inst.amttaxwithheldspouse);
                // Both tenant PPSN values are passed as strings to the credit builder, whichever
                // branch runs.
                string strtenantppsnself = objIrishRentalIncomeDBL_inst.tenantppsnself.ToString();
                string strtenantppsnspouse = objIrishRentalIncomeDBL_inst.tenantppsnspouse.ToString();
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The credit fragment is appended to the allowances only when exactly one
                    // personal tax credit row exists.
                    if (intExist6 == 1)
                    {
                        // The four literal zeros after the PPSN strings are fixed in both
                        // variants. No stored values feed those parameters.
                        AllowancesReturn = AllowancesReturn + objPersonalTaxCreditsDBL_inst.PersonalTaxCreditReturnBoth(IStudentboard, IStudentboardspouse, IPropertyroom, IPropertyroomspouse, IRentPaidself, IRentPaidspouse, strtenantppsnself, strtenantppsnspouse, 0, 0, 0, 0, BriteRel.TaxYear, dtbl_BESCert, dtbl_FilmCert, dtbl_EiiCert, dtbl_EII3ACert, dtbl_TutionFees, dtbl_PersonalTaxCreditsChild);
                    }
                }
                else
                {
                    if (intExist6 == 1)
                    {
                        // The self variant receives the same argument list as the joint variant,
                        // spouse figures included.
                        AllowancesReturn = AllowancesReturn + objPersonalTaxCreditsDBL_inst.PersonalTaxCreditReturnSelf(IStudentboard, IStudentboardspouse, IPropertyroom, IPropertyroomspouse, IRentPaidself, IRentPaidspouse, strtenantppsnself, strtenantppsnspouse, 0, 0, 0, 0, BriteRel.TaxYear, dtbl_BESCert, dtbl_FilmCert, dtbl_EiiCert, dtbl_EII3ACert, dtbl_TutionFees, dtbl_PersonalTaxCreditsChild);
                    }
                }
                AllowancesReturn = AllowancesReturn.Replace("&", "&amp;");
                if (AllowancesReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<Allowances>" + AllowancesReturn + "</Allowances>";
                }
                string PropertyBasedIncentiveReturn = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // As with the other sections, an empty fragment from either builder means no
                    // PropertyIncentives element is written.
                    PropertyBasedIncentiveReturn = objPropertyBasedIncentiveDBL_inst.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    PropertyBasedIncentiveReturn = objPropertyBasedIncentiveDBL_inst.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                PropertyBasedIncentiveReturn = PropertyBasedIncentiveReturn.Replace("&", "&amp;");
                if (PropertyBasedIncentiveReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<PropertyIncentives>" + PropertyBasedIncentiveReturn + "</PropertyIncentives>";
                }
                string CapitalGainsReturn = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both capital gains builders receive the capital gains taxation and
                    // connected-person tables fetched inside the try block.
                    CapitalGainsReturn = objCapitalGainsDBL_inst.CapitalGainsReturn1(BriteRel.TaxYear, dtbl_CapitalGainsTaxation, dtbl_ConnectedPerson);
                }
                else
                {
                    CapitalGainsReturn = objCapitalGainsDBL_inst.CapitalGainsReturn(BriteRel.TaxYear, dtbl_CapitalGainsTaxation, dtbl_ConnectedPerson);
                }
                CapitalGainsReturn = CapitalGainsReturn.Replace("&", "&amp;");
                if (CapitalGainsReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<CapitalGains>" + CapitalGainsReturn + "</CapitalGains>";
                }
                string RestrictionofReliefsReturn = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // In this section the unsuffixed builder serves the joint case and the "1"
                    // builder serves the single case. That is the reverse of most sections here,
                    // so keep the pairing as it stands when editing. Both builders receive the
                    // high-earner text from personal info.
                    RestrictionofReliefsReturn = objRestrictionofReliefsDBL_inst.RestrictionofReliefsReturn(strhighincomeself, BriteRel.TaxYear);
                }
                else
                {
                    RestrictionofReliefsReturn = objRestrictionofReliefsDBL_inst.RestrictionofReliefsReturn1(strhighincomeself, BriteRel.TaxYear);
                }
                RestrictionofReliefsReturn = RestrictionofReliefsReturn.Replace("&", "&amp;");
                if (RestrictionofReliefsReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<HighIncome>" + RestrictionofReliefsReturn + "</HighIncome>";
                }
                string ChargesDeductionReturn = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint case uses ChargesDeductionReturn1 and the single case
                    // ChargesDeductionReturn, each given only the tax year.
                    ChargesDeductionReturn = objChargesDeductionDBL_inst.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    ChargesDeductionReturn = objChargesDeductionDBL_inst.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                ChargesDeductionReturn = ChargesDeductionReturn.Replace("&", "&amp;");
                if (ChargesDeductionReturn.Trim().Length > 0)
                {
                    strXMLGenerate += "<ChargesDeductions>" + ChargesDeductionReturn + "</ChargesDeductions>";
                }
                string CapitalAcquisitionsReturn = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The gift and inheritance flags are compared case-insensitively against
                    // "YES". The element is always written, with attributes only for a YES flag.
                    if (objCapitalAcquisitionsDBL_inst.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        // For example, a self flag of "yes" and a spouse flag of "No" give '
                        // <CapitalAcquisitions  giftinheritanceself="true"/>'. The spouse
                        // attribute is left out.
                        CapitalAcquisitionsReturn += " <CapitalAcquisitions "
                                                   + " giftinheritanceself=\"true\"";
                    }
                    else
                    {
                        CapitalAcquisitionsReturn += " <CapitalAcquisitions ";
                    }
                    if (objCapitalAcquisitionsDBL_inst.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        CapitalAcquisitionsReturn += " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                        CapitalAcquisitionsReturn += "/>";
                    }
                }
                else
                {
                    // The single case never writes a spouse attribute, whatever the stored spouse
                    // flag says.
                    if (objCapitalAcquisitionsDBL_inst.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        CapitalAcquisitionsReturn += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    }
                    else
                    {
                        CapitalAcquisitionsReturn += " <CapitalAcquisitions/> ";
                    }
                }
                // The CapitalAcquisitions and ChargeableAssets fragments are appended without a
                // wrapper element and without ampersand escaping, unlike the other sections.
                if (CapitalAcquisitionsReturn.Trim().Length > 0)
                {
                    // Both branches always append a non-empty element, so this test always passes
                    // and CapitalAcquisitions is always in the return.
                    strXMLGenerate += CapitalAcquisitionsReturn;
                }
                string ChargeableAssetsReturn = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))) || ((objPINFODBL_inst.prevstatus == 2 || objPINFODBL_inst.prevstatus == 7) && objPINFODBL_inst.previousassessment == 1 && objPINFODBL_inst.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    ChargeableAssetsReturn = objChargeableAssetsDBL_inst.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    ChargeableAssetsReturn = objChargeableAssetsDBL_inst.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                if (ChargeableAssetsReturn.Trim().Length > 0)
                {
                    // Chargeable assets output goes in exactly as the builder returns it. Any
                    // ampersand or wrapper the section needs must come from the builder itself.
                    strXMLGenerate += ChargeableAssetsReturn;
                }
                // The closing tags must match the fixed tail length that is cut when the upload
                // file is written.
                strXMLGenerate += "</Form11>";
                // The 16-character closing Body tag plus the 20-character closing Envelope tag
                // make the 36-character tail that is cut when the upload file is written.
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";
                // Only Submit without the web-service option writes a local upload file. Every
                // other caller posts the envelope to the calculation endpoint instead.
                if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
                {
                    // pathStr is filled by one of the two branches below before any file work
                    // starts. The cancel branch returns before it is used.
                    string pathStr = "";
                    // With no configured folder, the progress form is hidden so the folder dialog
                    // can take focus. Cancelling the dialog closes the progress form and returns
                    // false without writing anything.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // The file name combines the sanitised client name, the stored self PPSN
                        // and the tax year, with the .f11 extension. Saving the same client and
                        // year again targets the same name.
                        pathStr = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPINFODBL_inst.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        pMsgfrm.Hide();
                        FolderBrowserDialog folder = new FolderBrowserDialog();
                        folder.Description = "Path for F11 File";
                        if (folder.ShowDialog(this) == DialogResult.OK)
                        {
                            // The chosen folder is used for this save only. Nothing in this method
                            // stores it in BriteRel.F11path, so the dialog appears again on the
                            // next Submit.
                            pathStr = folder.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPINFODBL_inst.ppsnself + "_" + BriteRel.TaxYear + ".f11";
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
                            // After a cancel, strXMLGenerate still holds the complete envelope,
                            // and boolInternal and boolGenerate are unchanged.
                            return false;
                        }
                    }

                    try
                    {
                        // Any existing file is made writable and deleted first, so that a
                        // read-only attribute does not block the FileMode.Create open below.
                        // Failures here are ignored, and the open then reports any real problem.
                        FileInfo fi1 = new FileInfo(pathStr);
                        if (fi1.Exists)
                        {
                            fi1.Attributes = FileAttributes.Normal;
                            fi1.Delete();
                            fi1 = null;
                        }
                    }
                    catch
                    {
                    }
                    // The stream writer uses UTF-8 without a byte-order mark, which matches the
                    // declared encoding.
                    FileStream outputStream = System.IO.File.Open(pathStr, FileMode.Create, FileAccess.Write);
                    StreamWriter objXMLReader = new StreamWriter(outputStream);
                    string strout = strXMLGenerate;
                    // The removal offsets are tied to the exact text of the XML declaration, the
                    // SOAP envelope and header, and the Body opening built above. Any edit to
                    // those strings shifts what gets cut, so the saved file would no longer start
                    // at the Form11 element.
                    strout = strout.Remove(38, 277);
                    // This trims a fixed-length tail that must match the closing Body and Envelope
                    // tags appended above. That leaves the file ending with the closing Form11
                    // tag.
                    strout = strout.Remove(strout.Length - 36, 36);
                    // 38 is the exact length of the XML declaration built first, so the
                    // declaration stays at the top of the saved file. 36 is the closing Body and
                    // Envelope tags. WriteLine then adds a line terminator after the closing
                    // Form11 tag.
                    objXMLReader.WriteLine(strout);
                    // Closing the StreamWriter also closes the FileStream under it. The second
                    // Close on the stream therefore has no further effect.
                    objXMLReader.Close();
                    outputStream.Close();
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    // The message shows the full path, including the generated file name.
                    RelateMessage.MsgInformation("Form11 is saved to " + pathStr);
                    // The login page is opened only when the preference is set, after the user has
                    // been told where the file went.
                    if (BriteRel.OpenRosWebPage)
                    {
                        // Process.Start with a URL hands it to the shell, which opens it in the
                        // default browser.
                        Process.Start("https://www.ros.ie/login.jsp");
                    }
                    // This path reports success without touching boolInternal or boolGenerate.
                    // Only the post path changes those fields.
                    return true;
                }
                else
                {
                    // The outgoing envelope is kept in the temp folder before posting, so it is
                    // available even if the request fails.
                    FileStream outputStream2 = System.IO.File.Open(strTempPath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
                    // The _OUT file name is the cleaned client code followed by the form's
                    // strAccountingYear field, not the year taken from tmpAccounting above. Each
                    // run for the same client and year overwrites it. A failure writing this file
                    // is caught by the outer handler.
                    StreamWriter objXMLReader2 = new StreamWriter(outputStream2);
                    objXMLReader2.WriteLine(strXMLGenerate);
                    objXMLReader2.Close();
                    outputStream2.Close();

                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(strXMLGenerate);
                        // Encoding.UTF8.GetBytes adds no byte-order mark, so the body starts with
                        // the XML declaration itself.
                        byte[] data = Encoding.UTF8.GetBytes(sb.ToString());
                        // ContentLength must equal the UTF-8 byte count, not the character count,
                        // or the request body would be cut or rejected.
                        request.ContentLength = data.Length;
                        // Opening the request stream makes the connection. Connection or TLS
                        // failures here reach the outer catch of this block, which shows only a
                        // generic message. Failures inside GetResponse show the exception text
                        // instead.
                        using (System.IO.Stream stream = request.GetRequestStream())
                        {
                            stream.Write(data, 0, data.Length);
                        }

                        try
                        {
                            // GetResponse throws a WebException for a non-success HTTP status. A
                            // fault returned with such a status goes to the catch, and its body is
                            // neither read nor saved. The marker test below only ever sees replies
                            // that came back with a success status.
                            using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                            {
                                StreamReader r = new StreamReader(response.GetResponseStream());
                                // The whole reply is read into memory as one string. The saved
                                // result file, the marker test and the database processing all use
                                // this same text.
                                strXMLPostResult = r.ReadToEnd();
                                r.Close();
                            }
                        }
                        catch (Exception p_Exception)
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            RelateMessage.MsgError("Calculation failed ....\n\n" + p_Exception.Message);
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
                        RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
                        return false;
                    }

                    // strXMLResult is a copy of the reply used only for the _RESULT file. The
                    // checks below read strXMLPostResult.
                    string strXMLResult = strXMLPostResult;
                    // The raw response is saved before it is inspected, so both error replies and
                    // successful replies are kept.
                    FileStream outputStream1 = System.IO.File.Open(strTempPath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
                    // The _RESULT file follows the same naming as _OUT, so each run for a client
                    // and year replaces the previous reply.
                    StreamWriter objXMLReader1 = new StreamWriter(outputStream1);
                    objXMLReader1.WriteLine(strXMLResult);
                    objXMLReader1.Close();
                    outputStream1.Close();
                    // This flag is set once a response has been received and stored, whether or
                    // not the reply turns out to contain errors.
                    boolInternal = true;

                    // The progress form is closed here, before the reply is inspected. The close
                    // blocks in the Form11 and no-record branches below therefore find the field
                    // null and do nothing.
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }

                    // The reply is treated as failed if it contains either marker text anywhere.
                    // In that case the validation-error report is shown, results are not stored,
                    // and boolGenerate is cleared.
                    if (strXMLPostResult.IndexOf("Error message") >= 0 || strXMLPostResult.IndexOf("Fault") >= 0)
                    {
                        // The validation-error report is built directly from the raw reply text.
                        // It is shown modally and disposed before returning.
                        DevExpress.XtraReports.UI.XtraReport wrxmlreport = new Personal_TAX.ValidationError(strXMLPostResult);
                        Personal_TAX.frmReportPreview objreview = new Personal_TAX.frmReportPreview(strSkinName);
                        objreview.printControl1.PrintingSystem = wrxmlreport.PrintingSystem;
                        wrxmlreport.ShowPreviewMarginLines = false;
                        wrxmlreport.CreateDocument();
                        objreview.printControl1.ShowPageMargins = false;
                        objreview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        objreview.Refresh();
                        objreview.ShowDialog();
                        objreview.Dispose();
                        wrxmlreport.Dispose();
                        // This is the only statement in this method that changes boolGenerate. The
                        // success paths leave it as it was.
                        boolGenerate = false;
                        return false;
                    }
                    else
                    {
                        // Any previous result file is removed, so that processing reads only this
                        // reply.
                        FileInfo fi = new FileInfo(strTempPath + "TempROSResult.xml");
                        if (fi.Exists)
                        {
                            fi.Delete();
                        }
                        // TempROSResult.xml is a fixed name shared by every client. Each
                        // successful run overwrites it before the database step reads it.
                        CreateXMLFile(strTempPath + "TempROSResult.xml", strXMLPostResult);
                        // The calculation results are written to the database before the report is
                        // built, because the report reads the stored results.
                        processXmlFileToDatabase(strTempPath + "TempROSResult.xml");

                        // The Form11 caller needs only the stored results, so no report is shown
                        // for it.
                        if (strFrom == "Form11")
                        {
                            // The form was already closed after the reply was stored. This guard
                            // only takes effect if something has set the field again since then.
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            return true;
                        }
                        else
                        {
                            // The report constructor looks up the stored calculation results.
                            // boolRecordExist tells whether the database step above produced a
                            // record the report can find.
                            Personal_TAX.ReportCalculationForm11 objReport = new ReportCalculationForm11(false);
                            // If no stored calculation record is found, the report is skipped and
                            // the call counts as failed.
                            if (objReport.boolRecordExist == false)
                            {
                                if (pMsgfrm != null)
                                {
                                    pMsgfrm.Close();
                                    pMsgfrm.Dispose();
                                    pMsgfrm = null;
                                    Cursor.Current = Cursors.Default;
                                }
                                // The report object is not shown in this case, and false is
                                // returned even though the reply was stored in the database.
                                RelateMessage.MsgInformation("No Data Found");
                                return false;
                            }
                            Personal_TAX.frmReportPreview objPreview = new Personal_TAX.frmReportPreview(strSkinName);
                            objPreview.printControl1.PrintingSystem = objReport.PrintingSystem;
                            objReport.ShowPreviewMarginLines = false;
                            objReport.CreateDocument();
                            objPreview.printControl1.ShowPageMargins = false;
                            objPreview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                            objPreview.Refresh();
                            // The preview is modal, so the Calculate save below waits until the
                            // user closes it.
                            objPreview.ShowDialog();
                            objPreview.Dispose();
                            // Only the Calculate caller keeps a saved copy of the calculation
                            // report.
                            if (strFrom == "Calculate")
                            {
                                // The report is saved after the preview closes but before it is
                                // disposed, because SaveReportToFile receives the live report
                                // object.
                                SaveReportToFile(objReport, "Calculation");
                            }
                            objReport.Dispose();
                            // Any caller value other than "Form11" and "Calculate", such as Submit
                            // with the web-service option on, reaches this line after the preview
                            // without saving a report copy.
                            return true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The error message is shown before the progress form is closed, so the form stays
                // visible behind the message box until it is dismissed.
                RelateMessage.MsgError("Calculation failed ....\n\n" + err.Message);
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
