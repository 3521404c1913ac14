/*
 * Assembles a personal tax return for the client and tax year held in BriteRel as one XML string,
 * then saves it to a file. Each return section has a business-layer object that is reset and then
 * loaded from the database when its record count qualifies; the detail tables for the builders are
 * fetched afterwards. Each section then asks its object for an XML fragment, picking a joint or
 * single builder from a test on BriteRel and the loaded personal info. It escapes ampersands in
 * the fragment and appends it in a fixed order. The strXMLGenerate field keeps the full
 * SOAP-wrapped text, while the file receives the Form11 document with the wrapper cut off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Services;
using System.Windows.Forms;

using System.Xml.Linq;
using System.Linq.Expressions;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraPrinting;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Policy;
using Newtonsoft.Json;
using Microsoft.Identity.Client;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// Expects BriteRel to hold the client id, tax-year id, tax year, schema year and
        /// connection string before the call, since every count, fetch and builder below reads
        /// them. strFileName is opened, created or overwritten, only after the whole string has
        /// been built. A failure in any fetch or builder therefore leaves an existing file at that
        /// path as it was. When exactly one personal info record exists, the method also changes
        /// BriteRel's assessment and status values, and anything that reads BriteRel afterwards
        /// sees them.
        /// </summary>
        private void XMLGENERATE2024(string strFileName)
        {
            // A new object is created for each section on every call, so no loaded values carry
            // over between generations. The DBL instances that fetch the records are class fields
            // and are shared. These locals hold the loaded values that each section builder
            // formats.
            PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objDirectorshipsDBL1 = new PT_BusinessLayer.clsPTaxDirectorships();
            PT_BusinessLayer.clsPTaxExemptIncome objExemptincome = new PT_BusinessLayer.clsPTaxExemptIncome();
            PT_BusinessLayer.clsPTaxForeignAccounts objForeignAccounts = new PT_BusinessLayer.clsPTaxForeignAccounts();
            PT_BusinessLayer.clsPTaxForeignIncome objForeignIncome = new PT_BusinessLayer.clsPTaxForeignIncome();
            PT_BusinessLayer.clsPTaxForeignLifePolicies objForeignLifePolicies = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
            PT_BusinessLayer.clsPTaxIrishOtherIncome objIrishOtherIncome = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
            PT_BusinessLayer.clsPTaxIrishRentalIncome objIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            PT_BusinessLayer.clsPTaxOffShoreFunds objOffShoreFunds = new PT_BusinessLayer.clsPTaxOffShoreFunds();
            PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOtherOffShoreFunds = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensions = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
            PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            PT_BusinessLayer.clsPTaxRequestForShortNotice objPTaxRequestForShortNotice = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
            // There are eight fixed self-employed slots, one for each trade number from 1 to 8.
            // The method writes at most eight Trade elements. A trade stored under any other
            // number has no slot and is never fetched or written.
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
            PT_BusinessLayer.clsPTaxElectionSection objElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitions = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            PT_BusinessLayer.clsPTaxSelfAssessment objSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            // The joint-return test in every section reads this object, even when no personal info
            // record loads; it then uses whatever InitDatabaseField leaves in prevstatus,
            // previousassessment and wereassessspouse. The test calls Trim on wereassessspouse, so
            // that field must be non-null in both cases, or the first section that runs the test
            // throws and generation stops.
            PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            // No InitDatabaseField or fetch runs on this object. It only builds the employment
            // details, and those details come from the employment table fetched inside the try
            // block, which is passed to it.
            PT_BusinessLayer.clsPTaxEmployment objEmployment = new PT_BusinessLayer.clsPTaxEmployment();


            // Each section object is reset with InitDatabaseField first, so a section with no
            // stored record still has default values when its builder runs later. The fetch only
            // replaces it when a record exists.
            objCapitalGains.InitDatabaseField();
            // IsDataExist returns a record count for the client and tax year. Some sections below
            // load on ">= 1", others only on "== 1". For the "== 1" sections, two or more rows are
            // treated like none: the object keeps its defaults and the section is written empty.
            int iCapitalGainsRecordNo = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The connected-person count also decides, further down, whether the CapitalGains
            // element is filled, even when there are no capital gains rows.
            int iCapitalGainsConnectedPersonNo = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Capital gains is one of the sections loaded on any positive count. The fetched
            // object replaces the initialised one. The gains rows and connected-person rows
            // themselves reach the builder through the tables fetched later in the try block.
            if (iCapitalGainsRecordNo >= 1)
            {
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargeableAssets.InitDatabaseField();
            int iChargeableAssetsRecordNo = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Chargeable assets needs exactly one row. With none or with several, the object keeps
            // its defaults. Its fragment is then not appended at all, because this section has no
            // empty-element fallback at the end of the return.
            if (iChargeableAssetsRecordNo == 1)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();
            int iChargesDeductionRecordNo = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Charges-deduction fields are used in three later places: the interest amounts
            // converted for the credits builder, the medical-insurance part of Allowances, and the
            // ChargesDeductions element. All three use the initialised defaults unless exactly one
            // row exists.
            if (iChargesDeductionRecordNo == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDirectorshipsDBL1.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptincome.InitDatabaseField();
            int iExemptIncomeRecordNo = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exempt income is loaded before any section is built because the rental builders read
            // its rent-a-room values. When there is not exactly one exempt-income record, those
            // builders receive the initialised defaults for both self and spouse.
            if (iExemptIncomeRecordNo == 1)
            {
                objExemptincome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The foreign accounts object is only reset here and is never replaced by a fetch. Its
            // rows reach the accounts builder as dtbForeignAccounts, and its count is one input to
            // the UkForeign presence test.
            objForeignAccounts.InitDatabaseField();
            int iForeignAccountsRecordNo = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Starts as an empty table rather than null. With a zero count, the accounts builder
            // still receives a table object, just one that has no rows.
            DataTable dtbForeignAccounts = new DataTable();
            if (iForeignAccountsRecordNo >= 1)
            {
                dtbForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Account details have their own count and table. This count is not part of the
            // UkForeign presence test, so detail rows without any foreign-account rows do not fill
            // that element by themselves.
            int iPTaxForeignAccountsRecordNo = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbPTaxForeignAccounts = new DataTable();
            if (iPTaxForeignAccountsRecordNo >= 1)
            {
                dtbPTaxForeignAccounts = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncome.InitDatabaseField();
            int iForeignIncomeRecordNo = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Foreign income needs exactly one row. Its additional DTR amounts, its details text
            // and its source-of-income fields are read directly when the AdditionalDTR tag is
            // assembled inside UkForeign.
            if (iForeignIncomeRecordNo == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            objForeignLifePolicies.InitDatabaseField();
            int iForeignLifePoliciesRecordNo = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Foreign life policies, offshore funds and other offshore funds each load their
            // single-record object only when the count is exactly one. Their row tables are
            // fetched separately in the try block. The UkForeign presence test checks these counts
            // with >= 1, so several rows still fill that element even though the object then stays
            // at its defaults.
            if (iForeignLifePoliciesRecordNo == 1)
            {
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            int iIrishOtherIncomeRecordNo = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Irish other income loads on exactly one row. The same object builds both the Invest
            // and the OtherIrish fragments, so both sections read its fields, and both presence
            // tests use this count.
            if (iIrishOtherIncomeRecordNo == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncome.InitDatabaseField();
            int iIrishRentalIncomeRecordNo = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Rental income loads on exactly one row. Its count may be raised from 0 to 1 later
            // when RRPR rows exist. Its tax-withheld, tenant and NLWT fields also feed the
            // personal credits builder inside Allowances.
            if (iIrishRentalIncomeRecordNo == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objOffShoreFunds.InitDatabaseField();
            int iOffShoreFundsRecordNo = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iOffShoreFundsRecordNo == 1)
            {
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            int iOtherOffShoreFundsRecordNo = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iOtherOffShoreFundsRecordNo == 1)
            {
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            int iPayeBikPensionsRecordNo = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // A single PAYE/BIK/pension record loads this object. The Paye element can still be
            // filled without that record when employments, deferred-payment rows or election rows
            // exist. In that case the PAYE builders work from the object's defaults together with
            // the tables passed to them.
            if (iPayeBikPensionsRecordNo == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objDeferredPayment.InitDatabaseField();
            int iDeferredPaymentRecordNo = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The deferred-payment and election-section counts are kept for the Paye presence
            // test. Their rows reach the PAYE builders as the tables fetched inside the try block.
            if (iDeferredPaymentRecordNo >= 1)
            {
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objElectionSection.InitDatabaseField();
            int iElectionSectionRecordNo = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iElectionSectionRecordNo >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();
            int iPersonalTaxCreditsRecordNo = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly one credits row is needed for two things: the personal credits part of
            // Allowances, and the payeself, payespouse and medical amounts read when Allowances is
            // built. Otherwise those values come from the initialised defaults.
            if (iPersonalTaxCreditsRecordNo == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();
            int iPropertyBasedIncentiveRecordNo = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iPropertyBasedIncentiveRecordNo == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();
            int iRestrictionofReliefsRecordNo = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Restriction of reliefs loads on exactly one row. Its builder also receives the
            // high-earner flag, which is taken from personal info and not from this object.
            if (iRestrictionofReliefsRecordNo == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCapitalAcquisitions.InitDatabaseField();
            int iCapitalAcquisitionsRecordNo = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Capital acquisitions needs exactly one row. The same test decides, near the end,
            // whether its element is written at all.
            if (iCapitalAcquisitionsRecordNo == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The employment count is used in three ways below. Any positive count adds the
            // employment details, a count of exactly 20 runs the second PAYE builder, and any
            // positive count also fills the Paye element.
            int iEmploymentRecords = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            // These two counts only feed the Invest presence test. The OtherIrish presence test
            // uses the row counts of the matching tables instead.
            int iInvestmentUnderTakingsRecordNo = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int iRealEstateFundsRecordNo = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();
            // All eight trade slots are fetched whenever at least one trade row exists. A slot
            // counts as present later only when its tradeno equals its slot number (1 to 8), so a
            // missing trade leaves tradeno at its initialised value and is skipped.
            int iSelfEmployedIncomeRecordNo = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Each fetch passes its slot number as the trade number, so slot n can only ever hold
            // trade n. For example, trade 3 always lands in objSelfEmployedIncome3.
            if (iSelfEmployedIncomeRecordNo >= 1)
            {
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objPTaxRequestForShortNotice.InitDatabaseField();
            // Stays empty unless personal info loads. It is passed to the restriction-of-reliefs
            // builder as the high-earner flag.
            string strHighEarner = "";
            int iPTaxRequestForShortNoticeRecordNo = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iPTaxRequestForShortNoticeRecordNo == 1)
            {
                objPTaxRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalInfo.InitDatabaseField();
            int iPTaxPersonalInfoRecordNo = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Personal info has to be loaded before any section is built. It sets the BriteRel
            // values and the previous-year fields that the joint-return test reads in every
            // section.
            if (iPTaxPersonalInfoRecordNo == 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // These values come from personal info only when exactly one record exists.
                // Otherwise the previous values of the shared BriteRel remain in place and
                // drive the joint-return test below.
                strHighEarner = objPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }
            // The period strings are built after the tax-year lookup and outside the try block. A
            // tax-year text that is too short therefore stops the method before any of the try
            // block's fetches run.
            string strfrdate = "";
            string strtodate = "";

            // GetCurrentPTAXYear is looked up by client and tax-year id. Only its four-character
            // slice is used afterwards.
            string strTaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Takes four characters from index 9 of the tax-year text as the year. The trimmed
            // text must be at least 13 characters long, otherwise Substring throws and the outer
            // catch ends the method without writing a file.
            strTaxYear = strTaxYear.Trim().Substring(9, 4);
            // The period is always the full calendar year, written dd/MM/yyyy, for example
            // 01/01/2023 to 31/12/2023.
            strfrdate = "01/01/" + strTaxYear;
            // The dates are built as text, not from a DateTime. The four characters are copied
            // exactly as they are: a slice of 2023 gives 31/12/2023, and nothing checks that the
            // slice is numeric.
            strtodate = "31/12/" + strTaxYear;

            // Everything from here to the file write runs in a fixed order, and any exception
            // skips the write entirely. The catch at the end only rethrows, so the caller sees the
            // original failure.
            try
            {
                // Every detail table from here on is fetched without checking a count, so the
                // builders always receive a table object. Whether a section is filled is still
                // decided by the counts taken earlier, not by these tables.
                DataTable dtbForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // These election and deferred-payment tables are what the PAYE builders receive.
                // They are fetched here whatever the earlier counts were.
                DataTable dtbElectionSectionDBL = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbDeferredPaymentDBL = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbweek53Employment = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbEmploymentDBL = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Directorships reach the PAYE builders as this object, which is fetched here
                // unconditionally.
                PT_BusinessLayer.clsPTaxDirectorships objDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The real-estate-fund and investment-undertaking tables go to the OtherIrish
                // builders. Their row counts also decide whether OtherIrish is filled.
                DataTable dtbRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbInvUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The certificate, tuition, child, share, investment, stay-and-spend, rent-tax,
                // mortgage and interest tables fetched from here on are passed straight to the
                // Allowances, credits and charges builders. None of them is checked against a
                // count first.
                DataTable dtbBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbEIICert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbPTaxChildAllowance = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbSinglePersontaxCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Medical insurance relief comes back as an object rather than a table, and it is
                // passed to both allowances builders.
                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The gains and connected-person tables go to the capital gains builders. The
                // element itself is filled according to the earlier counts, not these row counts.
                DataTable dtbCapitalGains = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // These tables drive the foreign life policy and offshore fund fragments inside
                // UkForeign. The objects loaded earlier supply only their single-record fields.
                DataTable dtbOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbForeignLifePolocies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbCertsyearbefore = objPTaxCertsyearbeforeDBL.FetchCertsyearbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbCertsthreeyearsbefore = objPTaxCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbSharesissuedincurrentyear = objPTaxSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbSCIinvestments = objPTaxSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbForeignEmpTransBorder = objPTaxForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The S97 and RRPR tables go to both rental builders. RRPR rows also force the
                // Rental element to be filled when no rental record exists.
                DataTable dtbSectionS97 = objPTaxRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Both mandatory-disclosure tables are passed to the Personal builder together
                // with the resident-country table.
                DataTable dtbPTaxMandatoryDisclosure = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbMandatoryDisclosure2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbPTaxSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbStaySpend = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbPTaxSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbpTaxInterestPaidTaxDeduction = objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbPTaxSharesissuedthreemonthsbefore = objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbPTaxSCIinvestmentssevenyears = objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbPTaxRenttaxAddrlist = objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbMortgageTax = objMortgageTax.FetchPTaxMortgageInterest(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbPTaxRRPRInfoList = objPTaxRRPRInfoList.FetchPTaxRRPRInfoList(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The flat-rate expense rows go to whichever PAYE builders run for the return.
                DataTable dtbPTaxFlatRateExpense = objFlatRateExpenseDBL.FetchPTaxFlatRateExpense(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Drive Version, build/ Version no 
                string strVerInfo = RelateFunctions.DriveVersionInfo();
                // Turns text such as "Version 5 Build 12" into "Relate PT 5.12" for the product
                // attribute.
                strVerInfo = strVerInfo.Replace("Version ", "");
                strVerInfo = strVerInfo.Replace(" Build ", ".");
                strVerInfo = "Relate PT " + strVerInfo;

                // Get ROS Server from table settings
                string strROSServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // A blank or whitespace-only setting falls back to the default service address.
                if (strROSServer.Trim() == "")
                {
                    strROSServer = "https://www.ros.ie/service";
                }

                //Create POST request 
                HttpWebRequest httpRequest = WebRequest.Create(new Uri(strROSServer + "/Form11/Calculate")) as HttpWebRequest;
                httpRequest.Method = "POST";
                httpRequest.ContentType = @"text/xml;charset=""utf-8""";
                httpRequest.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                httpRequest.UseDefaultCredentials = true;
                httpRequest.Accept = @"text/xml";

                // The whole return is built as a single string. Element order in the body follows
                // the order of the regions below, and the Remove counts at the end depend on these
                // opening literals staying exactly as written.
                strXMLGenerate = @"<?xml version=""1.0"" encoding=""utf-8""?>";
                // Each literal is appended in sequence. The envelope, header and Body open tags
                // together form the span removed before the file is written, so they must stay
                // adjacent and follow straight after the declaration.
                strXMLGenerate = strXMLGenerate + @"<SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"" SOAP-ENV:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/"">";
                strXMLGenerate = strXMLGenerate + @"<SOAP-ENV:Header>";
                // The Operation element sits inside the header. It is therefore cut from the saved
                // file and remains only in the strXMLGenerate field.
                strXMLGenerate = strXMLGenerate + @"<Operation xmlns=""http://www.ros.ie/schemas/service/"">Form11/Calculate</Operation>";
                strXMLGenerate = strXMLGenerate + @"</SOAP-ENV:Header>";
                // From the Body open tag onward, every fragment appended here becomes part of the
                // saved file.
                strXMLGenerate = strXMLGenerate + @"<SOAP-ENV:Body>";
                // Form schema version 25 appears both in the namespace and in formversion. Both
                // must change together.
                strXMLGenerate = strXMLGenerate + @"<Form11 xmlns=""http://www.ros.ie/schemas/form11/v25/"" " +
                    @" periodstart=""" + strfrdate + @""" periodend=""" + strtodate + @"""" +
                    @" currency=""E"" " +
                    @" product=""" + strVerInfo + @"""" +
                    @" formversion=""25"" language=""E"">";

                #region For Personal

                // Resident countries are fetched here rather than with the other tables, just
                // before the Personal builder that uses them.
                DataTable dtbResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // Personal always uses the same builder. Unlike the sections below, no
                // joint-return test chooses a variant here.
                string personal1 = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtbResedentCountry, dtbPTaxMandatoryDisclosure, dtbMandatoryDisclosure2);
                // Each section fragment has its raw ampersands turned into entities before it is
                // appended. A fragment that already contained "&amp;" would come out as
                // "&amp;amp;", so builders must return unescaped text.
                personal1 = personal1.Replace("&", "&amp;");

                // Personal is left out entirely when the builder returns only whitespace, unlike
                // most sections, which are written as empty elements.
                if (personal1.Trim().Length > 0)
                {
                    // Personal is the first child of Form11, ahead of any Trade elements.
                    strXMLGenerate += @"<Personal>" + personal1 + @"</Personal>";
                }

                #endregion For Personal

                #region for Trade

                // Each slot's text stays empty unless that slot's tradeno matches. Empty text
                // writes nothing in the append step after the branches.
                string xmlTrade1PartsEmployment0 = "";
                string xmlTrade2PartsEmployment0 = "";
                string xmlTrade3PartsEmployment0 = "";
                string xmlTrade4PartsEmployment0 = "";
                string xmlTrade5PartsEmployment0 = "";
                string xmlTrade6PartsEmployment0 = "";
                string xmlTrade7PartsEmployment0 = "";
                string xmlTrade8PartsEmployment0 = "";

                DataTable dtQualifyingCert = new DataTable();
                // Joint-return test. It is true either when this year is joint assessment
                // (ClientAssessment 1) with status 2 or 7 and previous status 0, or when last
                // year's status was 2 or 7 with previous assessment 1 and the spouse was assessed
                // ("YES", case-insensitive). The same expression is repeated in every section
                // below. When it is true, the "…1" or "Both" builders emit spouse fields as well;
                // otherwise the self-only builders are used. Changing it in one place and not the
                // others would mix joint and single sections in one return.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint builder receives the same inputs as the joint test: the three
                    // BriteRel values, the two previous values from personal info, and the spouse
                    // flag already trimmed and upper-cased.
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        // The qualifying certificates are refetched per trade number, so each
                        // trade only sees its own certificates.
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);
                        xmlTrade1PartsEmployment0 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);
                        xmlTrade2PartsEmployment0 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);
                        xmlTrade3PartsEmployment0 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);
                        xmlTrade4PartsEmployment0 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);
                        xmlTrade5PartsEmployment0 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);
                        xmlTrade6PartsEmployment0 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);
                        xmlTrade7PartsEmployment0 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome8.tradeno);
                        xmlTrade8PartsEmployment0 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyingCert);
                    }
                }
                else
                {
                    // The single builder gets only the tax year, the schema year and the
                    // certificates. No assessment or status values are passed to it.
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);
                        xmlTrade1PartsEmployment0 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);
                        xmlTrade2PartsEmployment0 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);
                        xmlTrade3PartsEmployment0 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);
                        xmlTrade4PartsEmployment0 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);
                        xmlTrade5PartsEmployment0 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);
                        xmlTrade6PartsEmployment0 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);
                        xmlTrade7PartsEmployment0 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }

                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        dtQualifyingCert.Clear();
                        dtQualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome8.tradeno);
                        xmlTrade8PartsEmployment0 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtQualifyingCert);
                    }
                }

                // Empty or whitespace-only trade text emits no Trade element at all. The number of
                // Trade elements equals the number of trades that produced output.
                if (xmlTrade1PartsEmployment0 != "")
                {
                    // Escaping runs before the whitespace check. This does not change the outcome,
                    // because escaping adds no whitespace. For example, fragments for slots 1 and
                    // 3 only produce two Trade elements, in slot order.
                    xmlTrade1PartsEmployment0 = xmlTrade1PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade1PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade1PartsEmployment0 + @"</Trade>";
                    }
                }

                // Slots are appended in number order from 1 to 8, whichever branch built them.
                if (xmlTrade2PartsEmployment0 != "")
                {
                    xmlTrade2PartsEmployment0 = xmlTrade2PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade2PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade2PartsEmployment0 + @"</Trade>";
                    }
                }

                if (xmlTrade3PartsEmployment0 != "")
                {
                    xmlTrade3PartsEmployment0 = xmlTrade3PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade3PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade3PartsEmployment0 + @"</Trade>";
                    }
                }

                if (xmlTrade4PartsEmployment0 != "")
                {
                    xmlTrade4PartsEmployment0 = xmlTrade4PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade4PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade4PartsEmployment0 + @"</Trade>";
                    }
                }

                if (xmlTrade5PartsEmployment0 != "")
                {
                    xmlTrade5PartsEmployment0 = xmlTrade5PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade5PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade5PartsEmployment0 + @"</Trade>";
                    }
                }

                if (xmlTrade6PartsEmployment0 != "")
                {
                    xmlTrade6PartsEmployment0 = xmlTrade6PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade6PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade6PartsEmployment0 + @"</Trade>";
                    }
                }

                if (xmlTrade7PartsEmployment0 != "")
                {
                    xmlTrade7PartsEmployment0 = xmlTrade7PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade7PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade7PartsEmployment0 + @"</Trade>";
                    }
                }

                if (xmlTrade8PartsEmployment0 != "")
                {
                    xmlTrade8PartsEmployment0 = xmlTrade8PartsEmployment0.Replace("&", "&amp;");
                    if (xmlTrade8PartsEmployment0.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + xmlTrade8PartsEmployment0 + @"</Trade>";
                    }
                }

                #endregion for Trade

                #region For Rental

                string strRental0 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Exempt income must already be loaded here, because the joint rental builder
                    // reads rent-a-room income and flags for both self and spouse from that
                    // object.
                    strRental0 = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptincome.rentaroomincomeself, objExemptincome.rentaroomincomespouse, objExemptincome.rentaroomself, objExemptincome.rentaroomspouse, BriteRel.TaxYear, dtbSectionS97, dtbPTaxRRPRInfoList);
                }
                else
                {
                    // The single rental builder gets only the self rent-a-room values, along with
                    // the S97 and RRPR tables.
                    strRental0 = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptincome.rentaroomincomeself, objExemptincome.rentaroomself, BriteRel.TaxYear, dtbSectionS97, dtbPTaxRRPRInfoList);
                }
                // Only the builder's text is escaped. The attributes added to the Rental start tag
                // below are numbers or true/false text and are appended without escaping.
                strRental0 = strRental0.Replace("&", "&amp;");

                // Rows in the RRPR list make the rental section count as present even when no
                // rental income record exists, so those rows are written.
                if (dtbPTaxRRPRInfoList.Rows.Count > 0 && iIrishRentalIncomeRecordNo == 0)
                {
                    // Setting the count to 1, rather than adding to it, keeps the == 1 tests below
                    // working. With two or more rental records and RRPR rows, the count stays as
                    // it is, and Rental is written empty in every tax year.
                    iIrishRentalIncomeRecordNo = 1;
                }
                // From tax year 2017 the Rental element carries attributes. Net rent attributes
                // appear only when positive, while the four collection-agent and
                // tenant-withholding flags are always written as true or false.
                if (BriteRel.TaxYear >= 2017)
                {
                    // The record count, possibly raised by the RRPR check, decides between the
                    // element with attributes and the empty one.
                    if (iIrishRentalIncomeRecordNo == 1)
                    {
                        // Example: nettotalrentself 1200, spouse rent 0, collection-agent flag
                        // "Yes" and the other flags blank. This gives the start tag Rental with
                        // nettotalrentself="1200", formcompbycollagent="true", and the other three
                        // flags set to "false".
                        if (objIrishRentalIncome.nettotalrentself > 0)
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objIrishRentalIncome.nettotalrentself + "\"";
                        else
                            strXMLGenerate += "<Rental ";

                        if (objIrishRentalIncome.nettotalrentspouse > 0)
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishRentalIncome.nettotalrentspouse + "\"";

                        // Each flag compares trimmed, upper-cased text, so Yes, yes and " YES "
                        // all give true. Anything else, including an empty value, gives false.
                        if (objIrishRentalIncome.formcompbycollagent.Trim().ToUpper() == "YES")
                            strXMLGenerate += " formcompbycollagent=\"true\"";
                        else
                            strXMLGenerate += " formcompbycollagent=\"false\"";

                        if (objIrishRentalIncome.taxwithheldbytenant.Trim().ToUpper() == "YES")
                            strXMLGenerate += " taxwithheldbytenant=\"true\"";
                        else
                            strXMLGenerate += " taxwithheldbytenant=\"false\"";

                        if (objIrishRentalIncome.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate += " formcompbycollagentspouse=\"true\"";
                        else
                            strXMLGenerate += " formcompbycollagentspouse=\"false\"";

                        if (objIrishRentalIncome.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate += " taxwithheldbytenantspouse=\"true\"";
                        else
                            strXMLGenerate += " taxwithheldbytenantspouse=\"false\"";

                        // The rental fragment sits between the finished start tag and the closing
                        // tag.
                        strXMLGenerate = strXMLGenerate + ">" + strRental0 + "</Rental>";
                    }
                    else
                    {
                        // With no rental data, an empty Rental element is still written, in all
                        // tax years.
                        strXMLGenerate += "<Rental></Rental>";
                    }
                }
                else
                {
                    // Before 2017 the element never carries attributes, whatever the rental fields
                    // hold.
                    if (iIrishRentalIncomeRecordNo == 1)
                        strXMLGenerate = strXMLGenerate + "<Rental>" + strRental0 + "</Rental>";
                    else
                        strXMLGenerate += "<Rental></Rental>";
                }
                #endregion For Rental

                #region For Irish Others

                string strIrishOther0 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both investment builders receive 0 and 0 for their first two arguments.
                    strIrishOther0 = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strIrishOther0 = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strIrishOther0 = strIrishOther0.Replace("&", "&amp;");
                // Invest is filled when there is exactly one other-income record, or any
                // investment-undertaking or real-estate-fund rows. Otherwise an empty element is
                // written.
                if (iIrishOtherIncomeRecordNo == 1
                    || iInvestmentUnderTakingsRecordNo > 0
                    || iRealEstateFundsRecordNo > 0)
                {
                    // Example: no other-income record but two real-estate-fund rows still fill
                    // Invest with the builder's output. In that case the object supplying it is at
                    // its defaults.
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOther0 + "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }

                #endregion For Irish Others

                #region For Paye Bik Pensions

                string strPaye0 = "";
                // Employment details are written first, followed by the PAYE, BIK and pension
                // part.
                if (iEmploymentRecords > 0)
                {
                    // The employment builder receives the full employment table fetched in the try
                    // block, however many rows it holds.
                    strPaye0 += objEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dtbEmploymentDBL);
                }
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint variant receives the directorships object and the flat-rate table.
                    // The deferred-payment table goes only to the second builder.
                    strPaye0 += objPayeBikPensions.NewPayeBikPensionFor20Employment_WithFlatRate(BriteRel.TaxYear, dtbForeignEarningDeduction, dtbElectionSectionDBL, objDirectorships, dtbPTaxFlatRateExpense);

                    // The second PAYE builder, which receives the deferred-payment table, runs
                    // only when the employment count is exactly 20.
                    if (iEmploymentRecords == 20)
                        strPaye0 += objPayeBikPensions.NewPayeBikPension_WithFlatRate(BriteRel.TaxYear, dtbForeignEarningDeduction, dtbElectionSectionDBL, dtbDeferredPaymentDBL, dtbPTaxFlatRateExpense);
                }
                else
                {
                    // The single path follows the joint one, using the builders whose names carry
                    // the extra 1.
                    strPaye0 += objPayeBikPensions.NewPayeBikPension1_For20Employment_WithFlatRate(BriteRel.TaxYear, dtbForeignEarningDeduction, dtbElectionSectionDBL, objDirectorships, dtbPTaxFlatRateExpense);

                    if (iEmploymentRecords == 20)
                        strPaye0 += objPayeBikPensions.NewPayeBikPension1_WithFlatRate(BriteRel.TaxYear, dtbForeignEarningDeduction, dtbElectionSectionDBL, dtbDeferredPaymentDBL, dtbPTaxFlatRateExpense);
                }
                // Escaping covers the employment details and both PAYE fragments together.
                strPaye0 = strPaye0.Replace("&", "&amp;");
                // Paye is filled if any employment, exactly one PAYE/BIK/pension record, or any
                // deferred-payment or election rows exist.
                if (iEmploymentRecords > 0
                    || iPayeBikPensionsRecordNo == 1
                    || iDeferredPaymentRecordNo >= 1
                    || iElectionSectionRecordNo >= 1)
                {
                    // Example: no employments and no PAYE record, but one election row, still fill
                    // Paye with the builders' output.
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPaye0 + "</Paye>";
                }
                else
                {
                    strXMLGenerate += "<Paye></Paye>";
                }

                #endregion For Paye Bik Pensions

                #region For PPa Dividend

                string strPPADividend1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both OtherIrish builders take the investment-undertaking and
                    // real-estate-fund tables. Only the joint variant has the trailing 1 in its
                    // name.
                    strPPADividend1 = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtbInvUndertakings, dtbRealEstateFunds);
                }
                else
                {
                    strPPADividend1 = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtbInvUndertakings, dtbRealEstateFunds);
                }
                strPPADividend1 = strPPADividend1.Replace("&", "&amp;");
                // Here the table row counts are used rather than IsDataExist counts. The tables
                // were fetched unconditionally above.
                if (iIrishOtherIncomeRecordNo == 1
                    || dtbInvUndertakings.Rows.Count > 0
                    || dtbRealEstateFunds.Rows.Count > 0)
                {
                    // Example: no other-income record and one investment-undertaking row give a
                    // filled OtherIrish element.
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strPPADividend1 + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }

                #endregion For PPa Dividend

                #region For PPA Investments

                // OtherCodes is always written empty.
                strXMLGenerate += "<OtherCodes></OtherCodes>";

                #endregion For PPA Investments

                #region For Foreign Income

                string strForeignIncome1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The five foreign fragments are joined in a fixed order: income, accounts,
                    // life policies, offshore funds, other offshore funds. The AdditionalDTR tag
                    // is always appended after them, so within UkForeign it comes last.
                    strForeignIncome1 = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear, dtbForeignEmpTransBorder);
                    strForeignIncome1 += objForeignAccounts.ForeignAccountsReturn1(dtbForeignAccounts, BriteRel.TaxYear, dtbPTaxForeignAccounts);
                    strForeignIncome1 += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtbForeignLifePolocies);
                    strForeignIncome1 += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtbOffShoreFunds);
                    strForeignIncome1 += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtbOtherOffShoreFunds, BriteRel.TaxYear);

                    // AdditionalDTR is written as a self-closing tag built up attribute by
                    // attribute. The self amount appears only when positive, and the tag is closed
                    // by the "/>" added at the end of this branch.
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeignIncome1 = strForeignIncome1 + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    else
                        strForeignIncome1 += " <AdditionalDTR ";

                    // Example: self 500 and spouse 300, with no details and tax year 2013, give
                    // AdditionalDTR with additionaldtrself="500" and additionaldtrspouse="300",
                    // closed by "/>" at the end of the branch.
                    if (objForeignIncome.additionaldtrspouse > 0)
                        strForeignIncome1 = strForeignIncome1 + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse + "\"";

                    string detailssourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (detailssourcedtrself == null)
                        detailssourcedtrself = "";
                    // ChangeText is applied to the free-text details before they go into an
                    // attribute value.
                    detailssourcedtrself = RelateFunctions.ChangeText(detailssourcedtrself.Trim());
                    // The self details attribute comes straight after the amounts in the joint
                    // branch but last in the single branch. Attribute order does not matter to an
                    // XML reader.
                    if (detailssourcedtrself != "")
                        strForeignIncome1 = strForeignIncome1 + " detailsourcedtrself=\"" + detailssourcedtrself + "\"";
                    

                    string detailssourcedtrspouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (detailssourcedtrspouse == null)
                        detailssourcedtrspouse = "";
                    // The spouse details are prepared here but appended only at the end of the
                    // branch, where they also close the tag.
                    detailssourcedtrspouse = RelateFunctions.ChangeText(detailssourcedtrspouse.Trim());

                    // The source-of-income attributes are added only for tax years after 2014, and
                    // the numeric ones only when positive.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // Zero and negative amounts are skipped, so a zero source-of-income amount
                        // is never written.
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            strForeignIncome1 = strForeignIncome1 + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                        {
                            strForeignIncome1 = strForeignIncome1 + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse + "\"";
                        }
                        // Any exception from the text fields here is swallowed, so the
                        // other-source attributes are simply left out and the tag still closes
                        // below.
                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                strForeignIncome1 = strForeignIncome1 + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                            if (objForeignIncome.srcOfIncomeOtherSpouse.Trim().Length > 0)
                            {
                                strForeignIncome1 = strForeignIncome1 + " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                            }
                        }
                        catch
                        {
                        }
                    }

                    // The spouse details attribute, when present, carries the closing "/>".
                    // Otherwise only "/>" is added.
                    if(detailssourcedtrspouse!="")
                        strForeignIncome1 = strForeignIncome1 + " detailsourcedtrspouse=\"" + detailssourcedtrspouse + "\"/>";
                    else
                        strForeignIncome1 += "/>";
                }
                else
                {
                    // The single branch calls the builders without the trailing 1, in the same
                    // order, and never reads the spouse amounts.
                    strForeignIncome1 = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear, dtbForeignEmpTransBorder);
                    strForeignIncome1 += objForeignAccounts.ForeignAccountsReturn(dtbForeignAccounts, BriteRel.TaxYear, dtbPTaxForeignAccounts);
                    strForeignIncome1 += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtbForeignLifePolocies);
                    strForeignIncome1 += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtbOffShoreFunds);
                    strForeignIncome1 += objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtbOtherOffShoreFunds, BriteRel.TaxYear);


                    // The single-person variant writes only the self attributes. The details
                    // attribute, when present, closes the tag.
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeignIncome1 = strForeignIncome1 + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    else
                        strForeignIncome1 += " <AdditionalDTR ";

                    // Only the self source-of-income values are considered here, and again only
                    // for tax years after 2014.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            strForeignIncome1 = strForeignIncome1 + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                strForeignIncome1 = strForeignIncome1 + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                        }
                        catch
                        {
                        }
                    }

                    string fdetailssourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (fdetailssourcedtrself == null)
                        fdetailssourcedtrself = "";
                    fdetailssourcedtrself = RelateFunctions.ChangeText(fdetailssourcedtrself.Trim());
                    // With additionaldtrself at 0 and no details text, the result is a bare
                    // AdditionalDTR tag with no attributes, closed by "/>".
                    if(fdetailssourcedtrself!="")
                        strForeignIncome1 = strForeignIncome1 + " detailsourcedtrself=\"" + fdetailssourcedtrself + "\"/>";
                    else
                        strForeignIncome1 += "/>";
                }

                // This escape also covers the attribute text added for AdditionalDTR above,
                // including the details text after ChangeText.
                strForeignIncome1 = strForeignIncome1.Replace("&", "&amp;");
                // UkForeign is filled if any foreign income, account, life policy, offshore fund
                // or cross-border employment data exists.
                if (iForeignIncomeRecordNo == 1
                    || iForeignAccountsRecordNo >= 1
                    || iForeignLifePoliciesRecordNo >= 1
                    || iOffShoreFundsRecordNo >= 1
                    || iOtherOffShoreFundsRecordNo >= 1
                    || dtbForeignEmpTransBorder.Rows.Count >= 1)
                {
                    // Example: no foreign income record and no accounts, but one cross-border
                    // employment row, still fill UkForeign. When the test fails, the built text,
                    // AdditionalDTR tag included, is dropped.
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeignIncome1 + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }

                #endregion For Foreign Income

                #region For Exempt Income

                string strExemptIncome0;
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both exempt builders take only the tax year. Everything else comes from the
                    // object loaded earlier.
                    strExemptIncome0 = objExemptincome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncome0 = objExemptincome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                strExemptIncome0 = strExemptIncome0.Replace("&", "&amp;");
                // Exempt is filled only under the same exactly-one rule that loaded the object, so
                // a filled element never comes from defaults.
                if (iExemptIncomeRecordNo == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemptIncome0 + "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }

                #endregion For Exempt Income

                #region For Allowances

                // These locals carry the credits object's PAYE flags and medical amounts into the
                // allowances builders. The flags are turned into true or false text first.
                string strAllowances0;
                string strPayeSelf;
                string strPayeSpouse;
                Double dbAmtagetaxself;
                Double dbAmtagetaxspouse;
                Double dbAmtmedcontribself;
                Double dbAmtmedcontribspouse;
                Double dbAmtmedInsuranceself;
                Double dbAmtmedInsurancespouse;

                #region For Medical Insurance Relief

                strAllowances0 = "";
                // With no single credits record, payeself holds whatever InitDatabaseField set.
                // That gives false unless it is exactly Yes or yes.
                strPayeSelf = objPersonalTaxCredits.payeself;
                // Only "Yes" or "yes" become "true". Any other text, including "YES" and an empty
                // value, becomes "false".
                if (strPayeSelf == "Yes" || strPayeSelf == "yes")
                    strPayeSelf = "true";
                else
                    strPayeSelf = "false";

                strPayeSpouse = objPersonalTaxCredits.payespouse;
                // The six medical amounts are copied into locals. The single branch passes only
                // the self values, although both branches pass the spouse PAYE flag.
                dbAmtagetaxself = objPersonalTaxCredits.amtmedagetaxself;
                dbAmtagetaxspouse = objPersonalTaxCredits.amtmedagetaxspouse;
                dbAmtmedcontribself = objPersonalTaxCredits.amtmedcontribself;
                dbAmtmedcontribspouse = objPersonalTaxCredits.amtmedcontribspouse;
                dbAmtmedInsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
                dbAmtmedInsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;
                if (strPayeSpouse == "Yes" || strPayeSpouse == "yes")
                    strPayeSpouse = "true";
                else
                    strPayeSpouse = "false";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint allowances builder receives both PAYE flags, all six amounts, the
                    // client and year ids, the connection string, and the credit, insurance and
                    // mortgage inputs.
                    strAllowances0 = objChargesDeduction.AllowancesReturn1_23(strPayeSelf, strPayeSpouse, dbAmtagetaxself, dbAmtagetaxspouse, dbAmtmedcontribself, dbAmtmedcontribspouse,
                     dbAmtmedInsuranceself, dbAmtmedInsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtbSinglePersontaxCredit, objMedicalInsuranceRelief, dtbMortgageTax);
                }
                else
                {
                    strAllowances0 = objChargesDeduction.AllowancesReturn23(strPayeSelf, strPayeSpouse, dbAmtagetaxself, dbAmtmedcontribself, dbAmtmedInsuranceself, BriteRel.TaxYear,
                     BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtbSinglePersontaxCredit, objMedicalInsuranceRelief, dtbMortgageTax);
                }

                #endregion For Medical Insurance Relief

                #region For Personal Tax Credits

                // Convert.ToInt32 rounds the interest amounts to whole numbers, with halves going
                // to even. For example 10.5 becomes 10 and 11.5 becomes 12. It throws if a value
                // is outside the Int32 range, which would end generation.
                int intintpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                int intintpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int intLIPintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int intLIPintpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);

                // The tax-withheld amounts come from the rental object. They are its defaults
                // unless exactly one rental record loaded, and they are rounded the same way as
                // the interest amounts.
                int intamttaxwithheldself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int intamttaxwithheldspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                String strtenantppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                String strtenantppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();

                Double dbFarmintpaidself = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                Double dbFarmintpaidspouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                Double dbNonFarmintpaidself = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                Double dbNonFarmintpaidspouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                double dbgrosspaynlwt = Convert.ToDouble(objIrishRentalIncome.grosspaynlwt); //Needed for new NLWT
                double dbdeductionamountnlwt = Convert.ToDouble(objIrishRentalIncome.deductionamountnlwt);

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Personal credits are appended only when exactly one credits record exists.
                    // Otherwise Allowances holds only the medical-insurance part.
                    if (iPersonalTaxCreditsRecordNo == 1)
                    {
                        // Both credits builders receive the same full argument list, spouse values
                        // included. Only the method chosen differs between joint and single.
                        strAllowances0 = strAllowances0 + objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intintpaidself, intintpaidspouse, intLIPintpaidself, intLIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, dbFarmintpaidself, dbFarmintpaidspouse, dbNonFarmintpaidself, dbNonFarmintpaidspouse,
                           BriteRel.TaxYear, dtbBESCert, dtbFilmCert, dtbEIICert, dtbEII3ACert, dtbTutionFees,
                            dtbPTaxChildAllowance, dtbCertsyearbefore,
                            dtbSharesissuedincurrentyear, dtbSCIinvestments, dtbCertsthreeyearsbefore,
                            dtbPTaxSharesissuedincurrentyearafterbudget,
                            dtbStaySpend,
                            dtbPTaxSharesissuedincurrentyearsheldminsevenyears,
                            dtbPTaxSharesissuedthreemonthsbefore,
                            dtbPTaxSCIinvestmentssevenyears,
                            dtbPTaxRenttaxAddrlist, dbgrosspaynlwt, dbdeductionamountnlwt);
                    }
                }
                else
                {
                    if (iPersonalTaxCreditsRecordNo == 1)
                    {
                        strAllowances0 = strAllowances0 + objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intintpaidself, intintpaidspouse, intLIPintpaidself, intLIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, dbFarmintpaidself, dbFarmintpaidspouse, dbNonFarmintpaidself, dbNonFarmintpaidspouse,
                           BriteRel.TaxYear, dtbBESCert, dtbFilmCert, dtbEIICert, dtbEII3ACert, dtbTutionFees,
                            dtbPTaxChildAllowance, dtbCertsyearbefore,
                            dtbSharesissuedincurrentyear, dtbSCIinvestments, dtbCertsthreeyearsbefore,
                            dtbPTaxSharesissuedincurrentyearafterbudget,
                            dtbStaySpend,
                            dtbPTaxSharesissuedincurrentyearsheldminsevenyears,
                            dtbPTaxSharesissuedthreemonthsbefore,
                            dtbPTaxSCIinvestmentssevenyears,
                            dtbPTaxRenttaxAddrlist, dbgrosspaynlwt, dbdeductionamountnlwt);
                    }
                }
                strAllowances0 = strAllowances0.Replace("&", "&amp;");
                // Allowances is filled when exactly one charges-deduction record or exactly one
                // credits record exists.
                if (iChargesDeductionRecordNo == 1 || iPersonalTaxCreditsRecordNo == 1)
                {
                    // Convert.ToDateTime(null) is DateTime.MinValue, so "not equal" means a date
                    // of death is set. Any of these three makes the Allowances start tag carry
                    // attributes.
                    if (objPersonalTaxCredits.ssTotalClaimSelf > 0 || objPersonalTaxCredits.ssTotalClaimSpouse > 0 || objPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                    {
                        // The start tag is opened with a trailing space and each attribute adds
                        // its own leading space, so the tag can contain double spaces, which XML
                        // allows. Example: ssTotalClaimSelf 400 alone gives Allowances with
                        // ssTotalClaimSelf="400".
                        strXMLGenerate += "<Allowances ";

                        if (objPersonalTaxCredits.ssTotalClaimSelf > 0)
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + objPersonalTaxCredits.ssTotalClaimSelf + "\"";

                        if (objPersonalTaxCredits.ssTotalClaimSpouse > 0)
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + objPersonalTaxCredits.ssTotalClaimSpouse + "\"";

                        // ToShortDateString follows the current culture, so the written date
                        // format depends on the machine running it.
                        if (objPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                            strXMLGenerate = strXMLGenerate + " spousedeath=\"" + objPersonalTaxCredits.spousedeath.ToShortDateString() + "\"";

                        // The allowances text goes inside the start tag that carries the
                        // attributes.
                        strXMLGenerate = strXMLGenerate + ">" + strAllowances0 + "</Allowances>";
                    }
                    else
                        strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowances0 + "</Allowances>";
                }
                else
                {
                    strXMLGenerate += "<Allowances></Allowances>";
                }
                #endregion For Personal Tax Credits

                #endregion For Allowances

                #region For Property Based Incentives

                string strPropertyIncentives0 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strPropertyIncentives0 = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyIncentives0 = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                strPropertyIncentives0 = strPropertyIncentives0.Replace("&", "&amp;");
                // PropertyIncentives is filled only under the same exactly-one rule that loaded
                // the object.
                if (iPropertyBasedIncentiveRecordNo == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyIncentives0 + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }

                #endregion For Property Based Incentives

                #region for Capital Gains

                string strCapitalGains0 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The capital gains builders take the gains and connected-person tables
                    // fetched in the try block.
                    strCapitalGains0 = objCapitalGains.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear,
                                        dtbCapitalGains, dtbConnectedPerson);
                }
                else
                {
                    strCapitalGains0 = objCapitalGains.CapitalGainsReturnForCheckout(BriteRel.TaxYear,
                                        dtbCapitalGains, dtbConnectedPerson);
                }
                strCapitalGains0 = strCapitalGains0.Replace("&", "&amp;");
                // Example: no gains rows and one connected person give a filled CapitalGains
                // element. It is built by the object, still at its initialised defaults, together
                // with the two tables.
                if (iCapitalGainsRecordNo >= 1
                    || iCapitalGainsConnectedPersonNo >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGains0 + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }

                #endregion for Capital Gains

                #region For High Income Individual Return

                string strHighIncome0 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // In this section the joint-return case calls the builder without the "1"
                    // suffix and the single case calls the one with it, the reverse of the pattern
                    // used in the other sections.
                    strHighIncome0 = objRestrictionofReliefs.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncome0 = objRestrictionofReliefs.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
                }
                strHighIncome0 = strHighIncome0.Replace("&", "&amp;");
                // HighIncome needs exactly one restriction-of-reliefs record. The high-earner flag
                // alone never fills it.
                if (iRestrictionofReliefsRecordNo == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strHighIncome0 + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }

                #endregion For High Income Individual Return

                #region For Charges Deductions

                string strChargesDeductions0 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both charges builders receive the interest-paid deduction table.
                    strChargesDeductions0 = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear, dtbpTaxInterestPaidTaxDeduction);
                }
                else
                {
                    strChargesDeductions0 = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear, dtbpTaxInterestPaidTaxDeduction);
                }

                strChargesDeductions0 = strChargesDeductions0.Replace("&", "&amp;");
                // ChargesDeductions is filled only under the same exactly-one rule that loaded the
                // object.
                if (iChargesDeductionRecordNo == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeductions0 + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }

                #endregion For Charges Deductions

                #region For Self Assessment

                objSelfAssessment.InitDatabaseField();
                // Self assessment is fetched and always appended, with no existence check and no
                // wrapping element.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The marital status comes from a separate lookup and is passed to the self
                // assessment builder together with the tax year.
                int iMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);

                string strSelfAssesment = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, iMaritalStatus);
                strSelfAssesment = strSelfAssesment.Replace("&", "&amp;");
                // Self assessment is appended after ChargesDeductions. Its fragment therefore sits
                // between the charges element and any CGT self assessment.
                strXMLGenerate += strSelfAssesment;

                // The CGT self assessment is appended only when at least one such record exists.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // The CGT object is reset and fetched only inside this test, so no CGT lookup
                    // happens for clients without such rows.
                    objSelfAssessmentCGT.InitDatabaseField();
                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string strSelfAssesmentCGT = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strSelfAssesmentCGT = strSelfAssesmentCGT.Replace("&", "&amp;");
                    strXMLGenerate += strSelfAssesmentCGT;
                }

                #endregion For Self Assessment

                #region For Capital Acquisitions

                string strCapitalAcquisitions = "";
                // CapitalAcquisitions is a single self-closing element whose gift flags appear
                // only for "YES". It is written only when exactly one record exists.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Example: self Yes and spouse no give CapitalAcquisitions with
                    // giftinheritanceself="true", closed by "/>". With neither flag set, the
                    // result is a bare CapitalAcquisitions tag closed by "/>".
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    else
                        strCapitalAcquisitions += " <CapitalAcquisitions ";

                    if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                        strCapitalAcquisitions += " giftinheritancespouse=\"true\"/>";
                    else
                        strCapitalAcquisitions += "/>";
                }
                else
                {
                    // The single branch writes a complete tag in one step and never reads the
                    // spouse flag. The no-gift case ends with a trailing space.
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    else
                        strCapitalAcquisitions += " <CapitalAcquisitions/> ";
                }
                // The element is built in both branches before this test, but it is discarded
                // unless exactly one record exists. No empty fallback is written.
                if (iCapitalAcquisitionsRecordNo == 1)
                    strXMLGenerate += strCapitalAcquisitions;

                #endregion For Capital Acquisitions

                #region For Chargeable Assets

                string strChargeableAssets0 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strChargeableAssets0 = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargeableAssets0 = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                // Chargeable assets text is appended as returned, with no wrapper, and only when
                // exactly one record exists.
                if (iChargeableAssetsRecordNo == 1)
                    strXMLGenerate += strChargeableAssets0;

                #endregion For Chargeable Assets

                // The Form11 close tag must be the last text before the two SOAP closing tags,
                // because the saved file is cut right after it.
                strXMLGenerate += @"</Form11>";
                strXMLGenerate += @"</SOAP-ENV:Body>";
                strXMLGenerate += @"</SOAP-ENV:Envelope>";

                // FileMode.Create replaces any existing file at this path.
                FileStream fs = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                StreamWriter w = new StreamWriter(fs);

                // Working on a copy leaves strXMLGenerate with the full SOAP text, while only the
                // trimmed copy goes to disk.
                string strFromToFile = strXMLGenerate;
                // Cuts the SOAP wrapper so the saved file holds only the XML declaration and the
                // Form11 element. The first 38 characters are exactly the declaration, and it
                // stays. The next 277 characters are the envelope open tag, the header with its
                // Operation element, and the Body open tag, all taken out. These counts are tied
                // to the literal strings above: changing any character of them shifts the cut into
                // the Form11 element or leaves wrapper text behind.
                strFromToFile = strFromToFile.Remove(38, 277);
                // The last 36 characters are "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>"
                // (20), so the file ends at "</Form11>". This must run after the first Remove and
                // after the two closing tags are appended.
                strFromToFile = strFromToFile.Remove(strFromToFile.Length - 36, 36);
                // StreamWriter writes UTF-8 without a byte-order mark by default, matching the
                // encoding in the declaration. WriteLine adds a trailing newline.
                w.WriteLine(strFromToFile);
                // Closing the writer flushes its buffered text to the file. The stream is then
                // closed as well.
                w.Close();
                fs.Close();
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so the caller sees exactly
                // where building or writing failed.
                throw;
            }
        }
    }
}
