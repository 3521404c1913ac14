/*
 * Builds a Form11 tax return as XML for the client and tax year held in BriteRel, and saves it to
 * strFileName. It first asks RelateFunctions.IsDataExist how many rows each section table holds,
 * and loads business objects and DataTables through the form's data-layer fields. Then, inside a
 * try block, it appends each section's text to the shared strXMLGenerate field in a fixed element
 * order. The joint or single wording for each section depends on assessment and status values that
 * the personal-info load copies into BriteRel, so that load must run before any section is built.
 * Before saving, the SOAP envelope around the Form11 element is cut out by fixed character counts,
 * so the file holds the XML declaration followed directly by Form11.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.IO;
using PT_BusinessLayer;



namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmCheckOutDlg.
    /// </summary>

    #region ExpandCollapse
    #region Regions
    /// <summary>
    ///This method is used to check the values for generating xml
    /// </summary>
    /// <param name="strFileName">This parameter is used to get the filename</param>

    #endregion
    #endregion
    public partial class frmCheckOutDlg : frm_Master
    {
        #region ExpandCollapse
        #region Regions

        /// <summary>
        /// The output file is opened only after the whole XML text has been built. A failure while
        /// reading data or building a section therefore leaves any existing file at strFileName as
        /// it was.
        /// </summary>
        private void XMLGENERATE2023(string strFileName)
        {
            // Each business object is created up front so that every section writer below has an
            // instance to call, even when its table has no rows. A successful fetch replaces the
            // instance with the returned object rather than filling this one.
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
            // This object only matters when exactly one short-notice row exists. Its answer is
            // read but has no effect on the XML.
            clsPTaxRequestForShortNotice objRequestForShortNotice = new clsPTaxRequestForShortNotice();


            // There is one object per trade slot, numbered 1 to 8 in the same order as the Trade
            // elements are written.
            clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            // The deferred-payment and election objects are only initialised. Their sections are
            // driven by row counts and by tables fetched later.
            clsPTaxDeferredPayment objDeferredPaymentBLL = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objElectionSectionBLL = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions objCapitalAcquisitionsBLL = new clsPTaxCapitalAcquisitions();
            // The self-assessment and CGT self-assessment objects are filled inside the try block,
            // not in this loading phase.
            clsPTaxSelfAssessment objSelfAssessment = new clsPTaxSelfAssessment();
            clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();

            // objPINFO is read in almost every joint/single test below through prevstatus,
            // previousassessment and wereassessspouse, so it must exist even when no personal row
            // is loaded.
            clsPTaxPersonalInfo objPINFO = new clsPTaxPersonalInfo();
            // This object is never replaced by a fetch. It is only used to call
            // ReturnPTaxEmployment on the employment table fetched inside the try block.
            clsPTaxEmployment objEmploymentBLL = new clsPTaxEmployment();




            #region Get Datbase Field Values
            // Most sections follow the same three steps: set defaults with InitDatabaseField,
            // count rows with IsDataExist for the client and year in BriteRel, and replace the
            // object with the fetched record when the count passes its test.
            objCapitalGainsBLL.InitDatabaseField();
            // The value is a row count, not a flag. Some sections test it with ">= 1" and others
            // with "== 1". With "== 1", a section that has two or more rows is treated as having
            // no data.
            int strCapitalGainsCheck = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Connected-person rows alone are enough to emit the CapitalGains section with content
            // further down.
            int strCapitalGainsCheck1 = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);


            // When there are no rows, the object keeps the defaults set by InitDatabaseField. The
            // later Return methods are still called on it.
            if (strCapitalGainsCheck >= 1)
            {
                // The data-layer fetch methods do not share one argument order. Here the
                // connection string comes third, but some later fetches take it first and one
                // takes the tax year before it, so check each signature when editing.
                objCapitalGainsBLL = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The chargeable-assets count is kept until the end of the method, where it alone
            // decides whether the assets text is appended.
            objChargeableAssetsBLL.InitDatabaseField();
            int strChargeableAssetsCheck = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strChargeableAssetsCheck == 1)
            {
                // With a count of exactly one, the fetched record replaces the defaults. It is
                // then used only by the ChargeableAssetsReturn calls near the end.
                objChargeableAssetsBLL = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }






            // The charges-deduction count is reused twice later: once for the Allowances body test
            // and once for the ChargesDeductions element.
            objChargesDeductionBLL.InitDatabaseField();
            int strChargesDeductionCheck = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strChargesDeductionCheck == 1)
            {
                // The same charges object produces two separate outputs later: the allowances text
                // and the charges-and-deductions text. It also supplies the interest-paid figures
                // passed to the credit writers.
                objChargesDeductionBLL = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // No count variable is kept for directorships. The PAYE writers receive the
            // directorship object fetched again later, whatever this test finds.
            objDirectorshipsBLL.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The result of this call is not kept. The directorship object actually passed on
                // is fetched again inside the try block.
                objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            // The exempt-income object also feeds the rental section through its rent-a-room
            // fields. With no row loaded, those fields keep their InitDatabaseField defaults.
            objExemptIncomeBLL.InitDatabaseField();
            int strExemptIncomeCheck = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strExemptIncomeCheck == 1)
            {
                // Only an exact count of one loads the record. The same count later decides
                // whether the Exempt element gets a body.
                objExemptIncomeBLL = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The foreign-accounts object itself is never fetched. Its writer methods work from
            // the two tables filled below.
            objForeignAccountsBLL.InitDatabaseField();
            int strForeignAccountsCheck = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This starts as an empty table so the foreign-accounts writer always receives a
            // non-null table, even when no rows exist.
            DataTable dtForeignAccounts = new DataTable();
            if (strForeignAccountsCheck >= 1)
            {
                // This fetch takes the connection string as its first argument. The row-level
                // table it returns is passed to both ForeignAccountsReturn variants.
                dtForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Detail rows are checked separately from the account rows, so details can be fetched
            // even when the account check is zero.
            int strForeignAccountsDetailsCheck = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID, BriteRel.PTaxYearID);
            // As with the account table, an empty table is the default, so the writers never
            // receive null for the details.
            DataTable dtForeignAccountsDetails = new DataTable();
            if (strForeignAccountsDetailsCheck >= 1)
            {
                // The details fetch uses the same argument order as the account fetch, with the
                // connection string first.
                dtForeignAccountsDetails = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }


            // The foreign-income count is one of several in the UkForeign body test. Only a value
            // of exactly one counts there.
            objForeignIncomeBLL.InitDatabaseField();
            int strForeignIncomeCheck = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strForeignIncomeCheck == 1)
            {
                // This fetch also takes the connection string first. The returned object supplies
                // the AdditionalDTR attributes built later.
                objForeignIncomeBLL = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // The single record loaded here supplies the object's own fields. The policy rows for
            // the writer are fetched as a table inside the try block.
            objForeignLifePoliciesBLL.InitDatabaseField();
            int strForeignLifePoliciesCheck = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strForeignLifePoliciesCheck == 1)
            {
                // The _2007 fetch returns an object. The table variant
                // FetchForeignLifePoliciesRecord is a separate call made later.
                objForeignLifePoliciesBLL = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The other-income count is tested twice later, once for Invest and once for
            // OtherIrish. Each time it is combined with the investment-undertaking and
            // real-estate-fund data.
            objIrishOtherIncomeBLL.InitDatabaseField();
            int strIrishOtherIncomeCheck = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strIrishOtherIncomeCheck == 1)
            {
                // This fetch passes the tax year before the connection string, unlike its
                // neighbours.
                objIrishOtherIncomeBLL = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            // The rental count is kept for the Rental element. The rental object also supplies
            // tax-withheld amounts, tenant PPSN values and the NLWT figures passed to the credit
            // writers.
            objIrishRentalIncomeBLL.InitDatabaseField();
            int strIrishRentalIncomeCheck = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strIrishRentalIncomeCheck == 1)
            {
                // When this fetch does not run, the rental object keeps its defaults, and those
                // defaults still flow into the allowances figures further down.
                objIrishRentalIncomeBLL = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The offshore-funds count joins the UkForeign body test with ">= 1", although the
            // record itself loads only on an exact count of one.
            objOffShoreFundsBLL.InitDatabaseField();
            int strOffShoreFundsCheck = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strOffShoreFundsCheck == 1)
            {
                // The _2007 fetch fills the object. The rows passed to OffShoreFundsReturn come
                // from a separate table fetch in the try block.
                objOffShoreFundsBLL = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The other-offshore count is also part of the UkForeign test. The object loaded below
            // is the one whose writer methods are called.
            objOtherOffShoreFundsBLL.InitDatabaseField();
            int strOtherOffShoreFundsCheck = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This table is not filled here. The table passed to the offshore-fund writer is
            // fetched again inside the try block.
            DataTable dtOtherOffShoreFunds = new DataTable();
            if (strOtherOffShoreFundsCheck == 1)
            {
                // The record loads only for exactly one row. The writer receives the table fetched
                // again later, so a count above one still sends rows to it.
                objOtherOffShoreFundsBLL = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The PAYE/BIK count is one of four conditions that decide whether the Paye element
            // gets a body.
            objPayeBikPensionsBLL.InitDatabaseField();
            int strPayeBikPensionsCheck = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);

            // DT-1035 - To get the PAYE employment information
            if (strPayeBikPensionsCheck == 1)
            {
                // The fetched object is the one whose NewPayeBikPension methods build the Paye
                // text later.
                objPayeBikPensionsBLL = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID,
                    BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // The deferred-payment object is only initialised. Its rows reach the PAYE writer
            // through a table fetched later.
            objDeferredPaymentBLL.InitDatabaseField();

            // This count feeds the Paye body test, where any value of one or more is enough.
            int strDeferredPaymentCheck = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtDeferredPayment2008 = new DataTable();
            if (strDeferredPaymentCheck >= 1)
            {
                // The returned table is discarded here. The count is kept only so the PAYE section
                // can be emitted with content when deferred-payment rows exist.
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }


            // Election rows are counted here and passed to the PAYE writers as a table fetched in
            // the try block.
            objElectionSectionBLL.InitDatabaseField();
            int strElectionSectionCheck = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtElectionSection2008 = new DataTable();
            // Any positive count is enough here, matching how the Paye body test uses it.
            if (strElectionSectionCheck >= 1)
            {
                // As with the deferred payment, only the row count matters at this point. The
                // table itself is fetched again inside the try block.
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The personal-tax-credits count gates two things later: the credit text added to the
            // allowances body, and the Allowances body itself.
            objPersonalTaxCreditsBLL.InitDatabaseField();
            int strPersonalTaxCreditsCheck = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strPersonalTaxCreditsCheck == 1)
            {
                // The payeself, payespouse and medical amounts are read from this object even when
                // the fetch does not run, so they then carry the defaults.
                objPersonalTaxCreditsBLL = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The property-incentive record and count are used only by the PropertyIncentives
            // element.
            objPropertyBasedIncentiveBLL.InitDatabaseField();
            int strPropertyBasedIncentiveCheck = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strPropertyBasedIncentiveCheck == 1)
            {
                objPropertyBasedIncentiveBLL = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The restriction-of-reliefs count alone decides the HighIncome body. The highearner
            // text from personal info does not.
            objRestrictionofReliefsBLL.InitDatabaseField();
            int strRestrictionofReliefsCheck = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strRestrictionofReliefsCheck == 1)
            {
                objRestrictionofReliefsBLL = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The capital-acquisitions count must be exactly one for any CapitalAcquisitions
            // element to be written.
            objCapitalAcquisitionsBLL.InitDatabaseField();
            int strCapitalAcquisitionsCheck = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strCapitalAcquisitionsCheck == 1)
            {
                objCapitalAcquisitionsBLL = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // DT-1035 - To get the PAYE employment information
            int strPayeBikPensionsCheck1 = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);

            // These two counts let investment-undertaking or real-estate-fund rows alone give the
            // Invest element a body.
            int strPayeBikPensionsCheck2 = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The real-estate-fund count is used only in the Invest test. The OtherIrish test uses
            // the fetched table's row count instead.
            int strPayeBikPensionsCheck3 = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);


            // All eight trade objects are initialised first, so a trade slot with no stored record
            // keeps its default trade number. It then fails the tradeno test below and writes no
            // Trade element.
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();
            // Each trade number from 1 to 8 is fetched separately, so at most eight trades appear
            // on the return.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {

                // The trade number is the fourth argument. Each returned object replaces its slot,
                // and its tradeno is later compared with the slot number before a Trade element is
                // built.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            // This initialises the short-notice object before its count is taken.
            objRequestForShortNotice.InitDatabaseField();
            // This stays empty unless a personal-info row exists. It is then passed as is to the
            // high-income section.
            string highearner = "";
            // Only an exact count of one loads the short-notice record.
            int strRequestForShortNoticeCheck = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strRequestForShortNoticeCheck == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // A "Yes" short-notice answer has no effect on the generated XML.
                if (objRequestForShortNotice.ShortNotice == "Yes")
                {

                }
            }



            // The personal-info defaults stay in place when there is not exactly one row.
            // PersonalInfoReturn1 is still called on this object later.
            objPINFO.InitDatabaseField();

            // Only an exact single personal-info row is loaded. The assessment and status values
            // copied into BriteRel drive every joint/single choice below, and they keep
            // their earlier values if no row is loaded.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {

                // This fetch takes the connection string first. The returned object replaces the
                // defaults and is used for the Personal section and every joint/single test.
                objPINFO = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // The high-earner value is copied out here and passed to both
                // RestrictionofReliefsReturn variants.
                highearner = objPINFO.highearner;
                // These values are written to shared BriteRel, so other code reading them
                // afterwards sees this client's figures.
                BriteRel.ClientAssessment = objPINFO.assessment;
                // The current status takes part in the first half of the joint/single test, which
                // accepts status 2 or 7.
                BriteRel.Clientstatus = objPINFO.status;
                // The previous status copied here must be 0 for the first half of the joint test.
                // The second half reads objPINFO.prevstatus directly instead.
                BriteRel.ClientPrevStatus = objPINFO.prevstatus;




            }

            // Both period strings are filled from the extracted year and written as Form11
            // attributes.
            string strPeriodEnd = "";
            string strPeriodStart = "";
            // The year text is read for the client and year held in BriteRel. Only four characters
            // of it are kept, for the period attributes.
            string taxyear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // This takes the four characters starting at index 9 of the trimmed year text as the
            // tax year. The text must be at least 13 characters long. This line is outside the try
            // block, so a shorter value raises ArgumentOutOfRangeException to the caller.
            taxyear = taxyear.Trim().Substring(9, 4);
            // The period always spans the whole calendar year in day/month/year order, for example
            // 01/01/2023 to 31/12/2023.
            strPeriodStart = "01/01/" + taxyear;
            // Day and month come before the year, so the end date for 2023 is 31/12/2023, not
            // 12/31/2023.
            strPeriodEnd = "31/12/" + taxyear;


            #endregion

            #region Get Datbase Field Values
            // Any exception from here to the file write is passed on to the caller, and a file
            // opened before the failure may be left empty or partly written.
            try
            {
                // The table named for week-53 employment is filled from
                // FetchForeignEarningDeduction. It is the table both PAYE writers receive as that
                // argument.
                DataTable dtWeek53Employment = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This election table is the one the PAYE writers use. The earlier election fetch
                // only mattered for its row count.
                DataTable dtElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The deferred-payment rows reach the XML only through the NewPayeBikPension
                // calls, which run only when the employment count is exactly 20.
                DataTable dtDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The result of this call is not kept. Week-53 data reaches the PAYE writers only
                // through the table fetched above.
                objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // All employment rows go to ReturnPTaxEmployment, which runs only when the
                // employment count is above zero.
                DataTable dtPTaxEmploymentAll = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This directorship object, not the one from the loading phase, is passed to both
                // For20Employment PAYE writers.
                PT_BusinessLayer.clsPTaxDirectorships objPTaxDirectorshipsBLL = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Real-estate-fund rows feed the OtherIrish writers, and the table's own row count
                // decides whether OtherIrish gets a body.
                DataTable dtRealEstateFundsAll = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Investment-undertaking rows are used the same way as the real-estate-fund rows:
                // passed to the writers and counted directly.
                DataTable dtInvestmentUndertakingsAll = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The certificate tables fetched from here on are passed unchanged to the
                // personal-tax-credit writers.
                DataTable dtBESCert2008Record = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtBESCert2008RecordAll = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEiiCert2011Record = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEiiCert3aRecord = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Tuition-fee rows are one of many tables handed to the credit writer in a fixed
                // argument order.
                DataTable dtTutionFeesRecord = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Single-person child credit rows go to the allowances writers, not the credit
                // writers.
                DataTable dtSinglePersontaxCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The medical insurance relief object is passed to both allowances writers
                // alongside the mortgage-interest table.
                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceReliefBLL = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Both capital-gains tables go to the checkout variants of the CapitalGains
                // writer.
                DataTable dtCapitalGainsAll = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtConnectedPersonsAll = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This is the table passed to OtherOffShoreFundsReturn, in place of the empty
                // dtOtherOffShoreFunds declared earlier.
                DataTable dtOtherOffShoreFundsBLL = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The offshore-fund rows for the writer come from this table, fetched whatever the
                // earlier count was.
                DataTable dtOffShoreFundsBLL = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Foreign life policy rows for the writer come from here. The object itself was
                // loaded separately.
                DataTable dtForeignLifePolicesBLL = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The certificate and share tables from here on are passed to the
                // personal-tax-credit writers in the same order in both branches.
                DataTable dtCertsyearbeforeBLL = objPTaxCertsyearbeforeDBL.FetchCertsyearbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtCertsthreeyearsbeforeBLL = objPTaxCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtSharesissuedincurrentyearBLL = objPTaxSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtSCIinvestmentsBLL = objPTaxSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Trans-border employment rows go to ForeignIncomeReturn. Any row here also gives
                // UkForeign a body.
                DataTable dtForeignEmpTransBorderBLL = objPTaxForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The S97 rental relief rows are passed to both rental writers.
                DataTable dtPTaxRentalReliefSectionS97DBL = objPTaxRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                // Both mandatory-disclosure tables are handed to PersonalInfoReturn1 with the
                // resident-country table.
                DataTable dtPTaxMandatoryDisclosure = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtPTaxMandatoryDisclosure2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable dtSharesissuedincurrentyearafterbudgdt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // This table is passed to the credit writers in their fixed argument order.
                DataTable dtPTaxStaySpend = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Interest-paid rows are used only by the ChargesDeductions writers.
                DataTable dtPTaxInterestPaidTaxDeduction = objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtPTaxSharesissuedthreemonthsbefore = objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtPTaxSCIinvestmentssevenyears = objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Rent-tax address rows go to the credit writers with the other tables.
                DataTable dtPTaxRenttaxAddrlistBLL = objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Mortgage-interest rows go to both allowances writers.
                DataTable dtPTaxMortgageInterest = objMortgageTax.FetchPTaxMortgageInterest(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // This turns "Version x Build y" text into "Relate PT x.y" for the product
                // attribute on the Form11 element.
                string strProduct = RelateFunctions.DriveVersionInfo();
                // For example, a version text of "Version 3 Build 7" becomes "3 Build 7" here and
                // "3.7" after the next replacement.
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                strProduct = "Relate PT " + strProduct;
                // The server address comes from the PTaxSettings table, with an empty string when
                // no value is stored.
                string strROSServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // An empty or blank ROSServer setting falls back to the public Revenue Online
                // Service endpoint.
                if (strROSServer.Trim() == "")
                {
                    // The fallback address is used only to build the request URI below.
                    strROSServer = "https://www.ros.ie/service";
                }

                // The request is configured but never sent in this method. Only the XML text is
                // used.
                System.Net.HttpWebRequest hwndDelete = System.Net.WebRequest.Create(new Uri(strROSServer + "/Form11/Calculate")) as System.Net.HttpWebRequest;

                // The method, content type and accept values describe a SOAP call over POST.
                hwndDelete.Method = "POST";
                hwndDelete.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header is fixed text and is not built from strROSServer, unlike
                // the request address.
                hwndDelete.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // With default credentials, the current Windows user's credentials are offered if
                // the server asks for authentication.
                hwndDelete.UseDefaultCredentials = true;
                // No request stream is opened and no response is read, so these settings have no
                // effect on the saved file.
                hwndDelete.Accept = "text/xml";
                #region XML Header
                // The envelope, header and body strings below are later cut out by their exact
                // character counts before saving. Changing their text changes the counts used at
                // the write step.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope opening tag is one of the pieces later removed by count. Its length
                // here must stay at 145 characters.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                // The Operation element is 82 characters and is removed before saving together
                // with the header tags around it.
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                // The body opening tag is the last piece of the 277 characters removed before
                // saving.
                strXMLGenerate += "<SOAP-ENV:Body>";


                // Period start, period end, product and form version are written as attributes.
                // The namespace and formversion must match the schema the content methods produce.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v24/\"  periodstart=\"" + strPeriodStart + "\" periodend=\"" + strPeriodEnd + "\" currency=\"E\"  product=\"" + strProduct + "\" formversion=\"24\" language=\"E\">";


                #endregion

                #region Personal Section
                // The resident-country table is fetched here, just before its only use, and takes
                // the connection string first.
                DataTable dtResedentCountryAll = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // PersonalInfoReturn1 is called even when no personal row was loaded, so the
                // defaults then produce the text.
                string strPersonalInfo = objPINFO.PersonalInfoReturn1(BriteRel.TaxYear, dtResedentCountryAll, dtPTaxMandatoryDisclosure, dtPTaxMandatoryDisclosure2);

                // Only '&' is escaped, and only after the section text is built. This assumes the
                // returned text holds no other raw markup characters in values. Replacing twice
                // would turn "&amp;" into "&amp;amp;".
                strPersonalInfo = strPersonalInfo.Replace("&", "&amp;");
                // An empty personal block omits the Personal element entirely, unlike most later
                // sections, which write an empty element.
                if (strPersonalInfo.Trim().Length > 0)
                {
                    // Personal is the first element inside Form11. Every later section is appended
                    // after it in a fixed order.
                    strXMLGenerate += "<Personal>" +
                                        strPersonalInfo +
                                    "</Personal>";
                }
                #endregion

                #region Paragraph Trade
                // Each trade string stays empty unless its slot's tradeno matches the slot number,
                // and an empty string writes no Trade element.
                string tradeSectionstrXML1SelfEmployedIncome = "";
                string tradeSectionstrXML2SelfEmployedIncome = "";
                string tradeSectionstrXML3SelfEmployedIncome = "";
                string tradeSectionstrXML4SelfEmployedIncome = "";
                string tradeSectionstrXML5SelfEmployedIncome = "";
                string tradeSectionstrXML6SelfEmployedIncome = "";
                string tradeSectionstrXML7SelfEmployedIncome = "";
                string tradeSectionstrXML8SelfEmployedIncome = "";
                // This table is reassigned per trade, so after the loops it holds whichever trade
                // was fetched last.
                DataTable dtPTaxqualifyingCertAll2 = new DataTable();
                // This test picks the joint-assessment wording for every trade. Because && binds
                // tighter than ||, it is true in either of two cases. The first is assessment 1
                // with status 2 or 7 and a previous status of 0. The second is a previous status
                // of 2 or 7, a previous assessment of 1, and a "YES" answer to the spouse
                // question. The same expression is repeated for most later sections, so keep the
                // copies in step.
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || (((objPINFO.prevstatus == 2) || (objPINFO.prevstatus == 7)) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Each slot is tested against its own number. A missing trade, such as no
                    // trade 2, simply leaves that slot out, and the others are still written in
                    // slot order.
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        // The shared certificate table is replaced on each fetch, so each trade
                        // receives only the certificates for its own trade number.
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);
                        // The joint variant also receives the status and spouse fields so that
                        // spouse figures can be written for the trade.
                        tradeSectionstrXML1SelfEmployedIncome = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);

                    }
                    // The same fetch-and-build steps repeat for slots 2 to 8, changing only the
                    // slot number.
                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);
                        tradeSectionstrXML2SelfEmployedIncome = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);
                        tradeSectionstrXML3SelfEmployedIncome = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);
                        tradeSectionstrXML4SelfEmployedIncome = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);
                        tradeSectionstrXML5SelfEmployedIncome = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);
                        tradeSectionstrXML6SelfEmployedIncome = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);
                        tradeSectionstrXML7SelfEmployedIncome = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome8.tradeno);
                        tradeSectionstrXML8SelfEmployedIncome = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), dtPTaxqualifyingCertAll2);
                    }
                }
                else
                {
                    // The single branch uses SelfEmployedIncomeReturnNew, with the same tradeno
                    // test and the same per-trade certificate fetch.
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);
                        // The single-assessment variant receives only the year, the schema year
                        // and the certificates.
                        tradeSectionstrXML1SelfEmployedIncome = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);

                    }
                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);
                        tradeSectionstrXML2SelfEmployedIncome = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);
                        tradeSectionstrXML3SelfEmployedIncome = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);
                        tradeSectionstrXML4SelfEmployedIncome = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);
                        tradeSectionstrXML5SelfEmployedIncome = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);
                        tradeSectionstrXML6SelfEmployedIncome = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);
                        tradeSectionstrXML7SelfEmployedIncome = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);
                    }
                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        dtPTaxqualifyingCertAll2.Clear();
                        dtPTaxqualifyingCertAll2 = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome8.tradeno);
                        tradeSectionstrXML8SelfEmployedIncome = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtPTaxqualifyingCertAll2);
                    }
                }
                //SelfEmployment--Start
                if (tradeSectionstrXML1SelfEmployedIncome != "")
                {
                    // Escaping runs per trade after the text is built, so a business name such as
                    // "A & B" becomes "A &amp; B".
                    tradeSectionstrXML1SelfEmployedIncome = tradeSectionstrXML1SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML1SelfEmployedIncome.Trim().Length > 0)
                    {
                        // Trade elements sit directly under Form11 with no wrapper, one per
                        // non-empty slot.
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML1SelfEmployedIncome + "</Trade>";
                    }
                }
                if (tradeSectionstrXML2SelfEmployedIncome != "")
                {
                    tradeSectionstrXML2SelfEmployedIncome = tradeSectionstrXML2SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML2SelfEmployedIncome.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML2SelfEmployedIncome + "</Trade>";
                    }
                }
                if (tradeSectionstrXML3SelfEmployedIncome != "")
                {

                    tradeSectionstrXML3SelfEmployedIncome = tradeSectionstrXML3SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML3SelfEmployedIncome.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML3SelfEmployedIncome + "</Trade>";
                    }
                }
                if (tradeSectionstrXML4SelfEmployedIncome != "")
                {

                    tradeSectionstrXML4SelfEmployedIncome = tradeSectionstrXML4SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML4SelfEmployedIncome.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML4SelfEmployedIncome + "</Trade>";
                    }
                }
                if (tradeSectionstrXML5SelfEmployedIncome != "")
                {

                    tradeSectionstrXML5SelfEmployedIncome = tradeSectionstrXML5SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML5SelfEmployedIncome.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML5SelfEmployedIncome + "</Trade>";
                    }
                }
                if (tradeSectionstrXML6SelfEmployedIncome != "")
                {

                    tradeSectionstrXML6SelfEmployedIncome = tradeSectionstrXML6SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML6SelfEmployedIncome.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML6SelfEmployedIncome + "</Trade>";
                    }
                }
                if (tradeSectionstrXML7SelfEmployedIncome != "")
                {

                    tradeSectionstrXML7SelfEmployedIncome = tradeSectionstrXML7SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML7SelfEmployedIncome.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML7SelfEmployedIncome + "</Trade>";
                    }
                }
                if (tradeSectionstrXML8SelfEmployedIncome != "")
                {

                    tradeSectionstrXML8SelfEmployedIncome = tradeSectionstrXML8SelfEmployedIncome.Replace("&", "&amp;");
                    if (tradeSectionstrXML8SelfEmployedIncome.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeSectionstrXML8SelfEmployedIncome + "</Trade>";
                    }
                }
                #endregion
                //SelfEmployment--End
                #region IrishRentalIncome--Start

                string strIrishRentalIncomeXML = "";

                // As in the other sections, the previous-status branch here accepts status 2 or
                // 7, so the rental wording matches the joint or single choice used elsewhere.
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint writer receives rent-a-room income and flags for both self and
                    // spouse from the exempt-income object. The single writer below receives only
                    // the self values.
                    strIrishRentalIncomeXML = objIrishRentalIncomeBLL.IrishRentalIncomeReturn12009(objExemptIncomeBLL.rentaroomincomeself, objExemptIncomeBLL.rentaroomincomespouse, objExemptIncomeBLL.rentaroomself, objExemptIncomeBLL.rentaroomspouse, BriteRel.TaxYear, dtPTaxRentalReliefSectionS97DBL);
                }
                else
                {
                    // With no exempt-income row, the rent-a-room arguments are the exempt-income
                    // defaults.
                    strIrishRentalIncomeXML = objIrishRentalIncomeBLL.IrishRentalIncomeReturn2009(objExemptIncomeBLL.rentaroomincomeself, objExemptIncomeBLL.rentaroomself, BriteRel.TaxYear, dtPTaxRentalReliefSectionS97DBL);
                }

                // This escape is applied before the attribute text is added, so the attribute
                // values built below are not escaped.
                strIrishRentalIncomeXML = strIrishRentalIncomeXML.Replace("&", "&amp;");
                // From 2017 on, the Rental element carries net-rent and collection-agent or
                // tenant-withholding attributes. Earlier years write a plain Rental element.
                if (BriteRel.TaxYear >= 2017)
                {
                    // The rental body is emitted only when exactly one rental row exists.
                    // Otherwise an empty Rental element is written, even though the body text was
                    // already built.
                    if (strIrishRentalIncomeCheck == 1)
                    {
                        // A net rent of zero or less is omitted rather than written as 0.
                        if (objIrishRentalIncomeBLL.nettotalrentself > 0)
                            strXMLGenerate += "<Rental nettotalrentself=\"" + objIrishRentalIncomeBLL.nettotalrentself.ToString() + "\"";
                        else
                            strXMLGenerate += "<Rental ";
                        // The spouse net rent is written whenever it is positive, in both the
                        // joint and single cases.
                        if (objIrishRentalIncomeBLL.nettotalrentspouse > 0)
                            strXMLGenerate += " nettotalrentspouse=\"" + objIrishRentalIncomeBLL.nettotalrentspouse.ToString() + "\"";
                        // Only a "YES" answer, in any case and with surrounding spaces ignored,
                        // writes true. Anything else, including an empty value, writes false.
                        if (objIrishRentalIncomeBLL.formcompbycollagent.Trim().ToUpper() == "YES")
                            strXMLGenerate += " formcompbycollagent=\"true\"";
                        else
                            strXMLGenerate += " formcompbycollagent=\"false\"";
                        // The four true/false attributes are always written in this tax-year
                        // range, including the spouse ones for a single assessment.
                        if (objIrishRentalIncomeBLL.taxwithheldbytenant.Trim().ToUpper() == "YES")
                            strXMLGenerate += " taxwithheldbytenant=\"true\"";
                        else
                            strXMLGenerate += " taxwithheldbytenant=\"false\"";
                        if (objIrishRentalIncomeBLL.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate += " formcompbycollagentspouse=\"true\"";
                        else
                            strXMLGenerate += " formcompbycollagentspouse=\"false\"";
                        if (objIrishRentalIncomeBLL.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate += " taxwithheldbytenantspouse=\"true\"";
                        else
                            strXMLGenerate += " taxwithheldbytenantspouse=\"false\"";
                        // The closing ">" ends the opening tag only here, after all attributes
                        // have been appended.
                        strXMLGenerate += ">" +
                                            strIrishRentalIncomeXML +
                                         "</Rental>";
                    }
                    else
                    {
                        // With any rental count other than one, the element is still present, just
                        // empty.
                        strXMLGenerate += "<Rental></Rental>";
                    }
                }
                else
                {
                    // Before 2017, the Rental element takes no attributes, only the escaped body.
                    if (strIrishRentalIncomeCheck == 1)
                    {
                        strXMLGenerate += "<Rental>" +
                                            strIrishRentalIncomeXML +
                                        "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate += "<Rental></Rental>";
                    }
                }
                #endregion
                #region IrishOtherIncome--Start
                //Dividends Interest

                string strIrishOtherIncomeXML = "";
                // This repeats the joint/single test used for trades, now choosing the Invest
                // writer.
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both amounts passed here are fixed at zero.
                    strIrishOtherIncomeXML = objIrishOtherIncomeBLL.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    // The single writer also receives zero for both amounts.
                    strIrishOtherIncomeXML = objIrishOtherIncomeBLL.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                // The Invest text is escaped before the body test, so the escaping applies
                // whichever branch is taken.
                strIrishOtherIncomeXML = strIrishOtherIncomeXML.Replace("&", "&amp;");
                // The Invest element gets its body when there is other Irish income,
                // investment-undertaking rows or real-estate-fund rows. Any one of these is
                // enough.
                if (strIrishOtherIncomeCheck == 1 || strPayeBikPensionsCheck2 > 0 || strPayeBikPensionsCheck3 > 0)
                {
                    strXMLGenerate += "<Invest>" +
                                        strIrishOtherIncomeXML +
                                    "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }
                #endregion
                #region PAYE--Start
                // The Paye body is built up piece by piece with +=, so the order of the appends
                // below is the order in the XML.
                string strPayeBikPensionsXML = "";
                // Any positive employment count adds the employment text, whatever the assessment
                // branch.
                if (strPayeBikPensionsCheck1 > 0)
                {

                    // Employment rows come first in the Paye body, ahead of the BIK and pension
                    // text.
                    strPayeBikPensionsXML += objEmploymentBLL.ReturnPTaxEmployment(BriteRel.TaxYear, dtPTaxEmploymentAll);
                }
                // The joint/single test picks which pair of PAYE/BIK writers runs.
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The For20Employment writer always runs in this branch and is passed the
                    // directorship object.
                    strPayeBikPensionsXML += objPayeBikPensionsBLL.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtWeek53Employment, dtElectionSection, objPTaxDirectorshipsBLL);
                    // The extra pension text is added only when the employment count is exactly
                    // 20. Any other count, higher or lower, skips it.
                    if (strPayeBikPensionsCheck1 == 20)
                    {
                        // For example, with 20 employments both writers run. With 19 or 21 only
                        // the first one runs.
                        strPayeBikPensionsXML += objPayeBikPensionsBLL.NewPayeBikPension(BriteRel.TaxYear, dtWeek53Employment, dtElectionSection, dtDeferredPayment);
                    }

                }
                else
                {
                    // The single pair works like the joint pair: the first writer always runs, and
                    // the second runs only for exactly 20 employments.
                    strPayeBikPensionsXML += objPayeBikPensionsBLL.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtWeek53Employment, dtElectionSection, objPTaxDirectorshipsBLL);
                    if (strPayeBikPensionsCheck1 == 20)
                    {
                        strPayeBikPensionsXML += objPayeBikPensionsBLL.NewPayeBikPension1(BriteRel.TaxYear, dtWeek53Employment, dtElectionSection, dtDeferredPayment);
                    }
                }
                // Escaping happens once on the combined text, after all the PAYE pieces are
                // joined.
                strPayeBikPensionsXML = strPayeBikPensionsXML.Replace("&", "&amp;");
                // A PAYE body is written when any of these is present: employments, a single
                // PAYE/BIK row, deferred-payment rows or election rows. Otherwise an empty Paye
                // element is written.
                if (strPayeBikPensionsCheck1 > 0 || strPayeBikPensionsCheck == 1 || strDeferredPaymentCheck >= 1 || strElectionSectionCheck >= 1)
                {
                    // The body written here may hold only employment text or only PAYE/BIK text,
                    // depending on which pieces ran.
                    strXMLGenerate += "<Paye>" +
                                        strPayeBikPensionsXML +
                                    "</Paye>";
                }
                else
                {
                    // An empty Paye element is still written, so the element order inside Form11
                    // stays the same.
                    strXMLGenerate += "<Paye></Paye>";
                }
                #endregion
                #region IrishOtherIncome--Start
                //Dividends Interest

                string strIrishOtherIncomeXML1 = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // A second writer on the same other-income object builds the OtherIrish text
                    // from the investment-undertaking and real-estate-fund tables.
                    strIrishOtherIncomeXML1 = objIrishOtherIncomeBLL.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtInvestmentUndertakingsAll, dtRealEstateFundsAll);
                }
                else
                {
                    // The single writer takes the same three arguments as the joint one.
                    strIrishOtherIncomeXML1 = objIrishOtherIncomeBLL.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtInvestmentUndertakingsAll, dtRealEstateFundsAll);
                }
                strIrishOtherIncomeXML1 = strIrishOtherIncomeXML1.Replace("&", "&amp;");
                // This test uses the table row counts directly, not the counts from IsDataExist.
                if (strIrishOtherIncomeCheck == 1 || dtInvestmentUndertakingsAll.Rows.Count > 0 || dtRealEstateFundsAll.Rows.Count > 0)
                {
                    // The OtherIrish body can come from fund rows alone, even with no other-income
                    // row.
                    strXMLGenerate += "<OtherIrish>" +
                                        strIrishOtherIncomeXML1 +
                                    "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }
                #endregion
                #region OtherCodes--Start
                // OtherCodes is always written empty.
                strXMLGenerate += "<OtherCodes></OtherCodes>";
                #endregion
                #region UKForiegn--Start
                // The UkForeign body is a concatenation of five writers, and the AdditionalDTR
                // element is added last.
                string strForeignIncomeXML = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {

                    // The trans-border employment table is passed to the foreign-income writer
                    // first.
                    strForeignIncomeXML = objForeignIncomeBLL.ForeignIncomeReturn1(BriteRel.TaxYear, dtForeignEmpTransBorderBLL);
                    // Both foreign-account tables are passed here even when empty, because they
                    // default to empty tables.
                    strForeignIncomeXML += objForeignAccountsBLL.ForeignAccountsReturn1(dtForeignAccounts, BriteRel.TaxYear, dtForeignAccountsDetails);
                    strForeignIncomeXML += objForeignLifePoliciesBLL.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtForeignLifePolicesBLL);
                    strForeignIncomeXML += objOffShoreFundsBLL.OffShoreFundsReturn1(BriteRel.TaxYear, dtOffShoreFundsBLL);
                    // The other-offshore writer takes the table first and the year second, the
                    // reverse of its neighbours.
                    strForeignIncomeXML += objOtherOffShoreFundsBLL.OtherOffShoreFundsReturn1(dtOtherOffShoreFundsBLL, BriteRel.TaxYear);
                    // The AdditionalDTR element is opened here without being closed. The closing
                    // "/>" is added further down in the branch, so every attribute in between
                    // lands on this element.
                    if (objForeignIncomeBLL.additionaldtrself > 0)
                        strForeignIncomeXML = strForeignIncomeXML + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBLL.additionaldtrself.ToString() + "\"";
                    else
                        strForeignIncomeXML += " <AdditionalDTR ";
                    if (objForeignIncomeBLL.additionaldtrspouse > 0)
                        strForeignIncomeXML = strForeignIncomeXML + " additionaldtrspouse=\"" + objForeignIncomeBLL.additionaldtrspouse.ToString() + "\"";

                    // This self detail-source text is written on the opening part of
                    // AdditionalDTR, before any year-dependent attributes.
                    string strdetailsourcedtrself = objForeignIncomeBLL.detailsourcedtrself.Trim();
                    // Trim is called before this null test. A null value would have thrown on Trim
                    // already, so this test only matters after the trim.
                    if (strdetailsourcedtrself == null)
                        strdetailsourcedtrself = "";
                    // The text is run through ChangeText before it is put in the attribute. The
                    // srcOfIncomeOther values below are only trimmed.
                    strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
                    // An empty text after ChangeText writes no detailsourcedtrself attribute.
                    if (strdetailsourcedtrself != "")
                        strForeignIncomeXML = strForeignIncomeXML + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"";

                    // The spouse detail-source text is prepared here but is only written at the
                    // point where the element is closed.
                    string strdetailsourcedtrspouse = objForeignIncomeBLL.detailsourcedtrspouse.Trim();
                    if (strdetailsourcedtrspouse == null)
                        strdetailsourcedtrspouse = "";
                    // As with the self value, the spouse text is passed through ChangeText before
                    // it is placed in the attribute.
                    strdetailsourcedtrspouse = RelateFunctions.ChangeText(strdetailsourcedtrspouse.Trim());


                    // The foreign-tax and other-source attributes exist only for tax years after
                    // 2014.
                    if (BriteRel.TaxYear > 2014)
                    {


                        //srcOfIncomeFrgnTax

                        if (objForeignIncomeBLL.srcOfIncomeFrgnTax > 0)
                            strForeignIncomeXML = strForeignIncomeXML + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBLL.srcOfIncomeFrgnTax.ToString() + "\"";
                        // Spouse foreign-tax amounts follow the same positive-only rule.
                        if (objForeignIncomeBLL.srcOfIncomeFrgnTaxSpouse > 0)
                            strForeignIncomeXML = strForeignIncomeXML + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncomeBLL.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";
                        // Any exception while reading the other-source text, such as a null value,
                        // only drops these two attributes. The rest of the AdditionalDTR element
                        // is still written.
                        try
                        {
                            // Other-source text is inserted after trimming but without ChangeText.
                            // Any '&' in it is still escaped by the replacement after the branch.
                            if (objForeignIncomeBLL.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncomeXML = strForeignIncomeXML + " srcOfIncomeOther=\"" + objForeignIncomeBLL.srcOfIncomeOther.Trim() + "\"";

                            if (objForeignIncomeBLL.srcOfIncomeOtherSpouse.Trim().Length > 0)
                                strForeignIncomeXML = strForeignIncomeXML + " srcOfIncomeOtherSpouse=\"" + objForeignIncomeBLL.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {

                        }

                    }
                    // This is the only place that closes AdditionalDTR in the joint branch. Both
                    // paths here must end with "/>".
                    if (strdetailsourcedtrspouse != "")
                        strForeignIncomeXML = strForeignIncomeXML + " detailsourcedtrspouse=\"" + strdetailsourcedtrspouse + "\"/>";
                    else
                        strForeignIncomeXML += "/>";
                }
                else
                {
                    // The single branch calls the same five writers in their single variants, in
                    // the same order.
                    strForeignIncomeXML = objForeignIncomeBLL.ForeignIncomeReturn(BriteRel.TaxYear, dtForeignEmpTransBorderBLL);

                    strForeignIncomeXML += objForeignAccountsBLL.ForeignAccountsReturn(dtForeignAccounts, BriteRel.TaxYear, dtForeignAccountsDetails);
                    strForeignIncomeXML += objForeignLifePoliciesBLL.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtForeignLifePolicesBLL);
                    strForeignIncomeXML += objOffShoreFundsBLL.OffShoreFundsReturn(BriteRel.TaxYear, dtOffShoreFundsBLL);
                    strForeignIncomeXML += objOtherOffShoreFundsBLL.OtherOffShoreFundsReturn(dtOtherOffShoreFundsBLL, BriteRel.TaxYear);
                    // The single branch writes no spouse attributes. The closing "/>" comes with
                    // the detail-source attribute further down.
                    if (objForeignIncomeBLL.additionaldtrself > 0)
                        strForeignIncomeXML = strForeignIncomeXML + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBLL.additionaldtrself.ToString() + "\"";
                    else
                        strForeignIncomeXML += " <AdditionalDTR ";


                    // The single branch adds only self foreign-tax and other-source attributes
                    // from 2015 on.
                    if (BriteRel.TaxYear > 2014)
                    {

                        if (objForeignIncomeBLL.srcOfIncomeFrgnTax > 0)
                            strForeignIncomeXML = strForeignIncomeXML + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBLL.srcOfIncomeFrgnTax.ToString() + "\"";
                        try
                        {
                            // An exception here drops only the other-source attribute. The element
                            // is still closed below.
                            if (objForeignIncomeBLL.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncomeXML = strForeignIncomeXML + " srcOfIncomeOther=\"" + objForeignIncomeBLL.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch
                        {

                        }
                    }
                    // In the single branch, the self detail source comes last and also closes the
                    // element.
                    string strdetailsourcedtrself = objForeignIncomeBLL.detailsourcedtrself.Trim();
                    if (strdetailsourcedtrself == null)
                        strdetailsourcedtrself = "";
                    strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
                    // Both paths end with "/>", so AdditionalDTR is always self-closing.
                    if (strdetailsourcedtrself != "")
                        strForeignIncomeXML = strForeignIncomeXML + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"/>";
                    else
                        strForeignIncomeXML += "/>";
                }


                // This escape runs after the detail-source and other-source text is placed in
                // attributes, so a '&' in that text is escaped here too.
                strForeignIncomeXML = strForeignIncomeXML.Replace("&", "&amp;");
                // The UkForeign body is written if any foreign source has data, including
                // trans-border employment rows. Otherwise an empty element is written.
                if (strForeignIncomeCheck == 1 || strForeignAccountsCheck >= 1 || strForeignLifePoliciesCheck >= 1 || strOffShoreFundsCheck >= 1 || strOtherOffShoreFundsCheck >= 1 || dtForeignEmpTransBorderBLL.Rows.Count >= 1)
                {
                    // The UkForeign body always ends with an AdditionalDTR element, even when its
                    // only content is the bare tag.
                    strXMLGenerate += "<UkForeign>" +
                                        strForeignIncomeXML +
                                     "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }
                #endregion
                #region Exempt--Start
                // The Exempt writers take only the tax year. All their figures come from the
                // object loaded earlier.
                string strExemptIncomeXML = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strExemptIncomeXML = objExemptIncomeBLL.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncomeXML = objExemptIncomeBLL.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                strExemptIncomeXML = strExemptIncomeXML.Replace("&", "&amp;");
                // Only an exact count of one writes the Exempt body. Otherwise an empty Exempt
                // element keeps its place in the order.
                if (strExemptIncomeCheck == 1)
                {
                    strXMLGenerate += "<Exempt>" +
                                        strExemptIncomeXML +
                                    "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }
                #endregion
                #region Allowances--Start
                string strChargesDeductionXML = "";
                // payeself is read from the credits object whether or not its record was loaded.
                string strselfcheck = objPersonalTaxCreditsBLL.payeself;

                // Only "Yes" or "yes" count as true. Values such as "YES" become false.
                if (strselfcheck == "Yes" || strselfcheck == "yes")
                    strselfcheck = "true";
                else
                    strselfcheck = "false";

                // The spouse value is converted to "true" or "false" further down, after the
                // medical amounts are read.
                string strspousecheck = objPersonalTaxCreditsBLL.payespouse;
                // Six medical amounts are copied out. The single writer uses only the three self
                // amounts.
                Double decamtmedagetaxself = objPersonalTaxCreditsBLL.amtmedagetaxself;
                Double decamtmedagetaxspouse = objPersonalTaxCreditsBLL.amtmedagetaxspouse;
                Double decamtmedcontribself = objPersonalTaxCreditsBLL.amtmedcontribself;
                Double decamtmedcontribspouse = objPersonalTaxCreditsBLL.amtmedcontribspouse;
                Double decamtmedinsuranceself = objPersonalTaxCreditsBLL.amtmedinsuranceself;
                Double decamtmedinsurancespouse = objPersonalTaxCreditsBLL.amtmedinsurancespouse;


                // The spouse flag uses the same two-spelling rule as the self flag.
                if (strspousecheck == "Yes" || strspousecheck == "yes")
                    strspousecheck = "true";
                else
                    strspousecheck = "false";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint allowances writer receives self and spouse flags and amounts, and
                    // the single-person child, medical insurance and mortgage tables.
                    strChargesDeductionXML = objChargesDeductionBLL.AllowancesReturn1_23(strselfcheck, strspousecheck, decamtmedagetaxself, decamtmedagetaxspouse, decamtmedcontribself, decamtmedcontribspouse, decamtmedinsuranceself, decamtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtSinglePersontaxCredit, objPTaxMedicalInsuranceReliefBLL, dtPTaxMortgageInterest);
                }
                else
                {
                    // The single writer still receives strspousecheck, but no spouse medical
                    // amounts.
                    strChargesDeductionXML = objChargesDeductionBLL.AllowancesReturn23(strselfcheck, strspousecheck, decamtmedagetaxself, decamtmedcontribself, decamtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtSinglePersontaxCredit, objPTaxMedicalInsuranceReliefBLL, dtPTaxMortgageInterest);
                }
                // Convert.ToInt32 rounds fractional interest amounts to the nearest whole number,
                // with halves going to the even number: 2.5 becomes 2 and 3.5 becomes 4.
                int intPaidSelf = Convert.ToInt32(objChargesDeductionBLL.intpaidself);
                // Spouse interest paid is converted the same way and passed in both branches.
                int intPaidSpouse = Convert.ToInt32(objChargesDeductionBLL.intpaidspouse);
                // The other interest-paid amounts are converted to whole numbers with the same
                // rounding.
                int LIPintpaidself = Convert.ToInt32(objChargesDeductionBLL.LIPintpaidself);
                int LIPintpaidspouse = Convert.ToInt32(objChargesDeductionBLL.LIPintpaidspouse);
                // Tax-withheld amounts come from the rental object, so they use the rental
                // defaults when no rental row was loaded.
                int intamttaxwithheldself = Convert.ToInt32(objIrishRentalIncomeBLL.amttaxwithheldself);
                int intamttaxwithheldspouse = Convert.ToInt32(objIrishRentalIncomeBLL.amttaxwithheldspouse);
                // Tenant PPSN values are passed as text to both credit writers.
                string strtenantppsnself = objIrishRentalIncomeBLL.tenantppsnself.ToString();
                string strtenantppsnspouse = objIrishRentalIncomeBLL.tenantppsnspouse.ToString();
                // Farm and non-farm interest stay as Double, unlike the interest amounts above,
                // which are rounded to int.
                Double FarmIntPaidSelf = Convert.ToDouble(objChargesDeductionBLL.Farmintpaidself);
                Double FarmIntPaidSpouse = Convert.ToDouble(objChargesDeductionBLL.Farmintpaidspouse);
                Double NonFarmIntPaidSelf = Convert.ToDouble(objChargesDeductionBLL.NonFarmintpaidself);
                Double NonFarmIntPaidSpouse = Convert.ToDouble(objChargesDeductionBLL.NonFarmintpaidspouse);

                // The NLWT gross pay and deduction come from the rental object and are the last
                // two arguments of both credit writers.
                Double grosspaynlwt = Convert.ToDouble(objIrishRentalIncomeBLL.grosspaynlwt);
                Double deductionamountnlwt = Convert.ToDouble(objIrishRentalIncomeBLL.deductionamountnlwt);
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Credit text is added to the allowances body only when exactly one
                    // personal-tax-credit row exists.
                    if (strPersonalTaxCreditsCheck == 1)
                    {
                        // Both credit writers take the same argument list. Only the method called
                        // differs between the joint and single branches.
                        strChargesDeductionXML += objPersonalTaxCreditsBLL.PersonalTaxCreditReturnBoth(intPaidSelf, intPaidSpouse, LIPintpaidself, LIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, FarmIntPaidSelf, FarmIntPaidSpouse, NonFarmIntPaidSelf, NonFarmIntPaidSpouse, BriteRel.TaxYear, dtBESCert2008Record, dtBESCert2008RecordAll, dtEiiCert2011Record, dtEiiCert3aRecord, dtTutionFeesRecord, dtPersonalTaxCreditsChild, dtCertsyearbeforeBLL, dtSharesissuedincurrentyearBLL, dtSCIinvestmentsBLL, dtCertsthreeyearsbeforeBLL, dtSharesissuedincurrentyearafterbudgdt, dtPTaxStaySpend, dtSharesissuedincurrentyearsheldminsevenyears, dtPTaxSharesissuedthreemonthsbefore, dtPTaxSCIinvestmentssevenyears, dtPTaxRenttaxAddrlistBLL, grosspaynlwt, deductionamountnlwt);
                    }
                }
                else
                {
                    if (strPersonalTaxCreditsCheck == 1)
                    {
                        strChargesDeductionXML += objPersonalTaxCreditsBLL.PersonalTaxCreditReturnSelf(intPaidSelf, intPaidSpouse, LIPintpaidself, LIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, FarmIntPaidSelf, FarmIntPaidSpouse, NonFarmIntPaidSelf, NonFarmIntPaidSpouse, BriteRel.TaxYear, dtBESCert2008Record, dtBESCert2008RecordAll, dtEiiCert2011Record, dtEiiCert3aRecord, dtTutionFeesRecord, dtPersonalTaxCreditsChild, dtCertsyearbeforeBLL, dtSharesissuedincurrentyearBLL, dtSCIinvestmentsBLL, dtCertsthreeyearsbeforeBLL, dtSharesissuedincurrentyearafterbudgdt, dtPTaxStaySpend, dtSharesissuedincurrentyearsheldminsevenyears, dtPTaxSharesissuedthreemonthsbefore, dtPTaxSCIinvestmentssevenyears, dtPTaxRenttaxAddrlistBLL, grosspaynlwt, deductionamountnlwt);
                    }
                }

                // Escaping runs on the combined allowance and credit text, once, after both parts
                // are joined.
                strChargesDeductionXML = strChargesDeductionXML.Replace("&", "&amp;");

                // Allowances gets a body when there is a charges row or a credit row. The credit
                // text above is appended to the same string as the allowance text.
                if (strChargesDeductionCheck == 1 || strPersonalTaxCreditsCheck == 1)
                {

                    // Convert.ToDateTime(null) gives DateTime.MinValue, so any date other than
                    // MinValue counts as a recorded spouse death date.
                    if (objPersonalTaxCreditsBLL.ssTotalClaimSelf > 0 || objPersonalTaxCreditsBLL.ssTotalClaimSpouse > 0 || objPersonalTaxCreditsBLL.spousedeath != Convert.ToDateTime(null))
                    {

                        // The attributes below are appended to the open tag, and ">" is added only
                        // once they are all written.
                        strXMLGenerate += "<Allowances ";

                        // For example, a self claim of 500 adds ssTotalClaimSelf="500". A claim of
                        // zero adds nothing.
                        if (objPersonalTaxCreditsBLL.ssTotalClaimSelf > 0)
                            strXMLGenerate += " ssTotalClaimSelf=\"" + objPersonalTaxCreditsBLL.ssTotalClaimSelf.ToString() + "\"";

                        if (objPersonalTaxCreditsBLL.ssTotalClaimSpouse > 0)
                            strXMLGenerate += " ssTotalClaimSpouse=\"" + objPersonalTaxCreditsBLL.ssTotalClaimSpouse.ToString() + "\"";

                        // ToShortDateString uses the current culture's short date pattern, so the
                        // date text follows the machine's regional settings.
                        if (objPersonalTaxCreditsBLL.spousedeath != Convert.ToDateTime(null))
                            strXMLGenerate += " spousedeath=\"" + objPersonalTaxCreditsBLL.spousedeath.ToShortDateString() + "\"";

                        // The allowances body sits between the attribute-bearing opening tag and
                        // the closing tag.
                        strXMLGenerate += ">" + strChargesDeductionXML + "</Allowances>";



                    }
                    else
                    {
                        // Without claims or a spouse death date, the Allowances element has no
                        // attributes.
                        strXMLGenerate += "<Allowances>" +
                                            strChargesDeductionXML +
                                        "</Allowances>";
                    }
                }
                else
                {
                    // With neither a charges row nor a credit row, the element is written empty
                    // even if the writers returned text.
                    strXMLGenerate += "<Allowances></Allowances>";
                }
                #endregion
                #region PropertyIncentives--Start
                string strPropertyBasedIncentiveXML = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both property-incentive writers take only the tax year and use the object
                    // loaded earlier.
                    strPropertyBasedIncentiveXML = objPropertyBasedIncentiveBLL.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBasedIncentiveXML = objPropertyBasedIncentiveBLL.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strPropertyBasedIncentiveXML = strPropertyBasedIncentiveXML.Replace("&", "&amp;");
                // Only an exact count of one writes the PropertyIncentives body.
                if (strPropertyBasedIncentiveCheck == 1)
                {
                    strXMLGenerate += "<PropertyIncentives>" +
                                        strPropertyBasedIncentiveXML +
                                    "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }
                #endregion
                #region CapitalGains--Start
                string strCapitalGainsXML = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The checkout variants receive both the capital-gains rows and the
                    // connected-person rows.
                    strCapitalGainsXML = objCapitalGainsBLL.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, dtCapitalGainsAll, dtConnectedPersonsAll);
                }
                else
                {
                    strCapitalGainsXML = objCapitalGainsBLL.CapitalGainsReturnForCheckout(BriteRel.TaxYear, dtCapitalGainsAll, dtConnectedPersonsAll);
                }

                // Escaping happens before the body test, as in the other sections.
                strCapitalGainsXML = strCapitalGainsXML.Replace("&", "&amp;");
                // Either capital-gains rows or connected-person rows are enough to emit the body.
                if (strCapitalGainsCheck >= 1 || strCapitalGainsCheck1 >= 1)
                {
                    strXMLGenerate += "<CapitalGains>" +
                                        strCapitalGainsXML +
                                    "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }
                #endregion
                #region HighIncomeSurcharge--Start
                string strRestrictionofReliefsXML = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The method names are swapped compared with the other sections: the joint
                    // case calls RestrictionofReliefsReturn and the single case calls
                    // RestrictionofReliefsReturn1.
                    strRestrictionofReliefsXML = objRestrictionofReliefsBLL.RestrictionofReliefsReturn(highearner, BriteRel.TaxYear);
                }
                else
                {
                    strRestrictionofReliefsXML = objRestrictionofReliefsBLL.RestrictionofReliefsReturn1(highearner, BriteRel.TaxYear);
                }

                // The high-income text is escaped before the body test, like the other sections.
                strRestrictionofReliefsXML = strRestrictionofReliefsXML.Replace("&", "&amp;");
                // highearner comes from personal info, but the body is emitted only when exactly
                // one restriction-of-reliefs row exists.
                if (strRestrictionofReliefsCheck == 1)
                {
                    // The HighIncome body is written only when the restriction-of-reliefs test
                    // passes.
                    strXMLGenerate += "<HighIncome>" +
                                        strRestrictionofReliefsXML +
                                    "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }
                #endregion
                #region AdjustingForChargesAndDeductions--Start
                string strChargesDeductionXML1 = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // A second output from the charges object, built from the interest-paid table,
                    // forms the ChargesDeductions body.
                    strChargesDeductionXML1 = objChargesDeductionBLL.ChargesDeductionReturn1(BriteRel.TaxYear, dtPTaxInterestPaidTaxDeduction);
                }
                else
                {
                    strChargesDeductionXML1 = objChargesDeductionBLL.ChargesDeductionReturn(BriteRel.TaxYear, dtPTaxInterestPaidTaxDeduction);
                }

                strChargesDeductionXML1 = strChargesDeductionXML1.Replace("&", "&amp;");
                // The same exact-one count also gates the Allowances body, so both elements change
                // together.
                if (strChargesDeductionCheck == 1)
                {
                    strXMLGenerate += "<ChargesDeductions>" +
                                        strChargesDeductionXML1 +
                                    "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }
                #endregion
                #region SelfAssessment
                // The defaults set here are replaced at once by the fetch on the next statement.
                objSelfAssessment.InitDatabaseField();
                // The self-assessment record is fetched with no existence check. The section is
                // always appended and has no wrapper element of its own.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The marital status is read separately through RelateFunctions rather than from
                // the personal-info object.
                int intGetMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                // The self-assessment text is built from the fetched record and the separately
                // read marital status.
                string strSelfAssessmentXML = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, intGetMaritalStatus);
                strSelfAssessmentXML = strSelfAssessmentXML.Replace("&", "&amp;");
                // This text is appended directly after ChargesDeductions, without a wrapper
                // element.
                strXMLGenerate += strSelfAssessmentXML;
                #endregion
                #region CGSelfAssessment
                // The CGT self-assessment text is appended only when at least one row exists, with
                // no wrapper element.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // The CGT object is initialised and fetched only inside this branch, so with
                    // no rows no CGT text is built at all.
                    objSelfAssessmentCGT.InitDatabaseField();
                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    // The CGT text follows the self-assessment text directly and is escaped the
                    // same way.
                    string strCGT = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strCGT = strCGT.Replace("&", "&amp;");
                    strXMLGenerate += strCGT;

                }
                #endregion
                #region CapitalAcquisitions--Start
                string strCapitalAcquisitionsXML = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // In the joint case the element is left open after the self attribute, and the
                    // spouse test then closes it. Both paths end with "/>".
                    if (objCapitalAcquisitionsBLL.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquisitionsXML += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    else
                        strCapitalAcquisitionsXML += " <CapitalAcquisitions ";
                    // For example, answers of "yes" for self and " YES " for spouse both count,
                    // giving both attributes set to true.
                    if (objCapitalAcquisitionsBLL.giftinheritancespouse.Trim().ToUpper() == "YES")
                        strCapitalAcquisitionsXML += " giftinheritancespouse=\"true\"/>";
                    else
                        strCapitalAcquisitionsXML += "/>";
                }
                else
                {
                    // The single branch writes a self-closing element, with or without the self
                    // attribute.
                    if (objCapitalAcquisitionsBLL.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquisitionsXML += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    else
                        strCapitalAcquisitionsXML += " <CapitalAcquisitions/> ";
                }
                // Capital acquisitions are written only for exactly one row. With no row, no
                // element is written at all, not an empty one.
                if (strCapitalAcquisitionsCheck == 1)
                {
                    // The acquisitions text comes after the self-assessment text and before
                    // chargeable assets.
                    strXMLGenerate += strCapitalAcquisitionsXML;
                }
                #endregion
                #region ChargeableAssets--Start
                string strChargeableAssetsXML = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2)
                    || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0)
                    || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both chargeable-assets writers take only the tax year and use the object
                    // loaded earlier.
                    strChargeableAssetsXML = objChargeableAssetsBLL.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargeableAssetsXML = objChargeableAssetsBLL.ChargeableAssetsReturn(BriteRel.TaxYear);
                }

                // Chargeable assets text is appended as returned, with no '&' escaping, and only
                // for exactly one row.
                if (strChargeableAssetsCheck == 1)
                {
                    // Chargeable assets are the last content inside Form11.
                    strXMLGenerate += strChargeableAssetsXML;
                }
                #endregion

                #region XML Footer
                // Form11 must be closed before the two envelope closing tags, which are the 36
                // characters trimmed later.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                // Nothing may be appended after this tag, because the trim counts back from the
                // end of the text.
                strXMLGenerate += "</SOAP-ENV:Envelope>";
                #endregion
                #endregion
                // FileMode.Create overwrites any existing file at this path.
                System.IO.FileStream fs = System.IO.File.Open(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // The writer wraps the file stream, and all text goes through it.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                // Only this local copy is trimmed. The strXMLGenerate field keeps the full
                // envelope text after the method returns.
                string str11 = strXMLGenerate;




                // The first 38 characters are the XML declaration, which is exactly 38 characters
                // long. The next 277 characters are the SOAP envelope opening tag (145), the
                // header tag (17), the Operation element (82), the header closing tag (18) and the
                // body opening tag (15): 145 + 17 + 82 + 18 + 15 = 277. Removing them leaves the
                // declaration followed directly by the Form11 element. Any edit to those header
                // strings changes these counts and must be matched here.
                str11 = str11.Remove(38, 277);
                // The last 36 characters are the body closing tag (16) and the envelope closing
                // tag (20), so the saved file ends with the Form11 closing tag. This depends on no
                // text being appended after the envelope closing tag.
                str11 = str11.Remove(str11.Length - 36, 36);
                // WriteLine adds a line break after the closing Form11 tag. The writer uses the
                // StreamWriter default encoding, UTF-8 without a byte order mark.
                sw.WriteLine(str11);
                // Closing the writer flushes the buffered text to the file. Without it, the file
                // can be left empty.
                sw.Close();
                // StreamWriter.Close already closes the underlying stream, so closing the file
                // stream again has no further effect.
                fs.Close();
            }
            catch
            {
                // throw rethrows the same exception with its original stack trace, so the caller
                // sees the data-layer, writer or file call that failed.
                throw;
            }
        }
        #endregion
        #endregion
    }
}
