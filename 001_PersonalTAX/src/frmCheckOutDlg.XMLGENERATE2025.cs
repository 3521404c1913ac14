/*
 * Builds a Form 11 income tax return for the current client and tax year as XML and writes it to a
 * file. Section data is loaded from the database, usually only after a row count for the client
 * and year qualifies, and each section's business object renders its data as an XML fragment. The
 * fragments are joined in a fixed order inside a SOAP envelope held in the form's strXMLGenerate
 * field, and ampersands are escaped fragment by fragment. One test on the client's current and
 * previous assessment and status, repeated before most sections, chooses between renderers that
 * include spouse figures and renderers that cover only the taxpayer. The client, year and
 * connection come from the shared BriteRel state, and the method also writes assessment and status
 * values back into that state.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


using System.IO;
using System.Net;
using DevExpress.XtraEditors.Controls;
using System.Data.Sql;
using System.Data.SqlClient;
using DevExpress.Data;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmCheckOutDlg : frm_Master
	{
        /// <summary>
        /// Takes the full path of the output file. When the method returns, strXMLGenerate holds
        /// the whole SOAP envelope, and the file receives a copy with the envelope wrapper cut
        /// away. Every database read and the file write run one after another on the calling
        /// thread.
        /// </summary>
        void XMLGENERATE2025(string strFileName)
        {
            // Each section object is reset with InitDatabaseField before its count test. When the
            // test fails, the renderer later works on that reset object instead of a database
            // record, so the reset values decide what a missing section produces.
            clsPTaxCapitalGains objPTaxCapitalGains = new clsPTaxCapitalGains();
            objPTaxCapitalGains.InitDatabaseField();
            // IsDataExist returns the number of rows in the named table for this client and tax
            // year. Capital gains are fetched for any positive count.
            int cGcnt = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Connected-person rows are only counted here and are read as a table inside the try
            // block. A positive count gives the CapitalGains element content even when the capital
            // gains table has no rows.
            int cGcntConnected = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (cGcnt >= 1)
            {
                objPTaxCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxChargeableAssets objPTaxChargeableAssets = new clsPTaxChargeableAssets();
            objPTaxChargeableAssets.InitDatabaseField();
            int chgAsstCnt = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Chargeable assets need exactly one row. A count of 0, or of 2 or more, leaves the
            // reset object in place and later leaves the chargeable-assets fragment out of the
            // return altogether.
            if (chgAsstCnt == 1)
            {
                objPTaxChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxChargesDeduction objPTaxChargesDeduction = new clsPTaxChargesDeduction();
            objPTaxChargesDeduction.InitDatabaseField();
            int chgDedCnt = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly one charges-deduction row is fetched. The object is still used when it stays
            // reset: it supplies the interest amounts passed to the personal credits renderer and
            // renders the allowances and charges fragments, while chgDedCnt decides whether
            // ChargesDeductions and Allowances carry that content.
            if (chgDedCnt == 1)
            {
                objPTaxChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxDirectorships objPTaxDirectorships = new clsPTaxDirectorships();
            objPTaxDirectorships.InitDatabaseField();
            int dirCnt = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Directorships are fetched for any positive count. A second fetch inside the try
            // block has no count check, and its result is what the PAYE renderers receive.
            if (dirCnt >= 1)
            {
                objPTaxDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxExemptIncome objPTaxExemptIncome = new clsPTaxExemptIncome();
            objPTaxExemptIncome.InitDatabaseField();
            int ExmptIncCnt = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exempt income needs exactly one row. Its rent-a-room fields are also passed to the
            // rental renderer, so a reset object here changes the Rental output as well as the
            // Exempt output.
            if (ExmptIncCnt == 1)
            {
                objPTaxExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxForeignAccounts objPTaxForeignAccounts = new clsPTaxForeignAccounts();
            objPTaxForeignAccounts.InitDatabaseField();
            int foreignAccCnt = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // dt1 starts as an empty table, so the accounts renderer always receives a table
            // object. It is replaced by the fetched accounts when at least one exists. This fetch
            // takes the connection string as its first argument, unlike most of the other fetches
            // here.
            System.Data.DataTable dt1 = new System.Data.DataTable();
            if (foreignAccCnt >= 1)
            {
                dt1 = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Account detail rows are counted and fetched apart from the accounts themselves, so
            // either table can be empty while the other has rows. Both tables go to the accounts
            // renderer together.
            int foreignAccDtlCnt = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dt2 = new System.Data.DataTable();
            if (foreignAccDtlCnt >= 1)
            {
                dt2 = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            clsPTaxForeignIncome objPTaxForeignIncome = new clsPTaxForeignIncome();
            objPTaxForeignIncome.InitDatabaseField();
            int ForgnIncCnt = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Foreign income needs exactly one row. ForgnIncCnt is one of the six conditions,
            // tested later, that decide whether UkForeign carries content.
            if (ForgnIncCnt == 1)
            {
                objPTaxForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            clsPTaxForeignLifePolicies objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            objPTaxForeignLifePolicies.InitDatabaseField();
            int forgnLifeCntCnt = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The single life-policy record is fetched only for a count of exactly one. The policy
            // rows rendered into UkForeign come from the table read inside the try block, and
            // forgnLifeCntCnt is tested there with >= 1.
            if (forgnLifeCntCnt == 1)
            {
                objPTaxForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxIrishOtherIncome objPTaxIrishOtherIncome = new clsPTaxIrishOtherIncome();
            objPTaxIrishOtherIncome.InitDatabaseField();
            int IrOthIncCnt = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // IrOthIncCnt is checked twice later: for the Invest element and for the OtherIrish
            // element.
            if (IrOthIncCnt == 1)
            {
                objPTaxIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            clsPTaxIrishRentalIncome objPTaxIrishRentalIncome = new clsPTaxIrishRentalIncome();
            objPTaxIrishRentalIncome.InitDatabaseField();
            int IrRntlCnt = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The rental count can still be raised to 1 further down, when the rental-relief
            // information list has rows even though no rental record exists.
            if (IrRntlCnt == 1)
            {
                objPTaxIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxOffShoreFunds objPTaxOffShoreFunds = new clsPTaxOffShoreFunds();
            objPTaxOffShoreFunds.InitDatabaseField();
            int OffShorFndCnt = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Offshore funds use exactly one row here. The rows rendered into UkForeign come from
            // the table fetched inside the try block.
            if (OffShorFndCnt == 1)
            {
                objPTaxOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxOtherOffShoreFunds objPTaxOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
            objPTaxOtherOffShoreFunds.InitDatabaseField();
            int OthrOffShrCnt = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dt9 = new System.Data.DataTable();
            // The other-offshore record is fetched only for a count of exactly one, while the
            // rendered rows come from dtOthrOfshr inside the try block.
            if (OthrOffShrCnt == 1)
            {
                objPTaxOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxPayeBikPensions objPTaxPayeBikPensions = new clsPTaxPayeBikPensions();
            objPTaxPayeBikPensions.InitDatabaseField();
            int PayeBikCnt = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // PayeBikCnt equal to one is one of four conditions that give the Paye element
            // content.
            if (PayeBikCnt == 1)
            {
                objPTaxPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Deferred Payment Rebate (2008)
            clsPTaxDeferredPayment objPTaxDeferredPayment2008 = new clsPTaxDeferredPayment();
            // Any positive count of deferred-payment rows makes Paye carry content. The table
            // actually passed to the PAYE renderers is read again inside the try block as dtDP.
            objPTaxDeferredPayment2008.InitDatabaseField();
            int DPayEidtCnt = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtDefPayRbt = new System.Data.DataTable();
            if (DPayEidtCnt >= 1)
            {
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Restriction of Relief to Higher Earner - Election Section (2008)
            clsPTaxElectionSection objPTaxElectionSection2008 = new clsPTaxElectionSection();
            // As with deferred payments, any positive count makes Paye carry content, and the
            // renderers get the table read later as dtES.
            objPTaxElectionSection2008.InitDatabaseField();
            int ElctnSectCnt = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtElctnSect = new System.Data.DataTable();
            if (ElctnSectCnt >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            clsPTaxPersonalTaxCredits objPTaxPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            objPTaxPersonalTaxCredits.InitDatabaseField();
            int TaxCredCnt = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            // TaxCredCnt equal to one decides two things: whether the personal tax credit fragment
            // is rendered at all, and, together with chgDedCnt, whether Allowances carries
            // content.
            if (TaxCredCnt == 1)
            {
                objPTaxPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxPropertyBasedIncentive objPTaxPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            objPTaxPropertyBasedIncentive.InitDatabaseField();
            int PrpBsdIcntvCnt = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Property incentives need exactly one row. Otherwise PropertyIncentives is written
            // empty.
            if (PrpBsdIcntvCnt == 1)
            {
                objPTaxPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTaxRestrictionofReliefs objPTaxRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            objPTaxRestrictionofReliefs.InitDatabaseField();
            int RstcnOfRlfCnt = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Restriction of reliefs needs exactly one row. Otherwise HighIncome is written empty.
            if (RstcnOfRlfCnt == 1)
            {
                objPTaxRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            
            clsPTaxCapitalAcquisitions objPTaxCapitalAcqusitions = new clsPTaxCapitalAcquisitions();
            objPTaxCapitalAcqusitions.InitDatabaseField();
            int CptalAcqsitnCnt = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Capital acquisitions need exactly one row. Otherwise no CapitalAcquisitions element
            // is written at all, not even an empty one.
            if (CptalAcqsitnCnt == 1)
            {
                objPTaxCapitalAcqusitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // Fetch New DataTables
            int EmpCnt = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            // These counts have no single-record fetch. Employments drive both the employment
            // fragment and the Paye element. Investment undertakings and real estate funds decide
            // whether Invest carries content.
            int InvUndrCnt = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int RelFndCnt = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The employment object is never loaded from the database. It only renders the
            // employment table passed to it later.
            clsPTaxEmployment objPTaxEmployment = new clsPTaxEmployment();

            // Eight fixed slots, one for each trade number from 1 to 8. A trade numbered above 8
            // has no slot and is never rendered by this method.
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();

            objPTaxSelfEmployedIncome.InitDatabaseField();
            objPTaxSelfEmployedIncome2.InitDatabaseField();
            objPTaxSelfEmployedIncome3.InitDatabaseField();
            objPTaxSelfEmployedIncome4.InitDatabaseField();
            objPTaxSelfEmployedIncome5.InitDatabaseField();
            objPTaxSelfEmployedIncome6.InitDatabaseField();
            objPTaxSelfEmployedIncome7.InitDatabaseField();
            objPTaxSelfEmployedIncome8.InitDatabaseField();

            // One positive count triggers all eight fetches, whatever the number of trades. A slot
            // produces output only when its fetched record carries the matching tradeno.
            int SelfEmplCnt = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (SelfEmplCnt >= 1)
            {
                // Trade number is the fourth argument. Slot n is always fetched with n, and that
                // is what the tradeno == n checks below rely on.
                objPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            clsPTaxRequestForShortNotice objPTaxRequestForShortNotice = new clsPTaxRequestForShortNotice();
            objPTaxRequestForShortNotice.InitDatabaseField();
            int ReqShrtCnt = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            // shortNtc stays empty unless exactly one short-notice row exists.
            string shortNtc = "";
            if (ReqShrtCnt == 1)
            {
                objPTaxRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The comparison is exact and case-sensitive: only "Yes" gives "true"; "yes",
                // "YES" or a blank value give "false".
                if (objPTaxRequestForShortNotice.ShortNotice == "Yes")
                {
                    shortNtc = "true";
                }
                else
                {
                    shortNtc = "false";
                }
            }

            clsPTaxPersonalInfo objPTaxPersonalInfo = new clsPTaxPersonalInfo();
            objPTaxPersonalInfo.InitDatabaseField();
            int pInfCnt = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            string HighEarner = "";
            // Only a single personal-info record updates BriteRel's assessment and status values.
            // Otherwise those shared values keep whatever an earlier call or client left in them,
            // and the joint test below reads them.
            if (pInfCnt == 1)
            {
                objPTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // HighEarner goes to the restriction-of-reliefs renderer. It stays empty when no
                // single personal-info record exists.
                HighEarner = objPTaxPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPTaxPersonalInfo.assessment;
                BriteRel.Clientstatus = objPTaxPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPTaxPersonalInfo.prevstatus;
            }
            string startDate = "";
            string endDate = "";
            string ptaxYear = "";

            // This runs before the try block, so a failure here reaches the caller directly.
            ptaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Characters at indexes 9 to 12 of the trimmed value are taken as the year. A trimmed
            // value shorter than 13 characters makes Substring throw ArgumentOutOfRangeException.
            ptaxYear = ptaxYear.Trim().Substring(9, 4);
            // The period always spans the calendar year in day/month/year form: if those four
            // characters are "2025", periodstart is "01/01/2025" and periodend is "31/12/2025".
            startDate = "01/01/" + ptaxYear;
            endDate = "31/12/" + ptaxYear;

            // Everything from here to the file write runs inside one catch-all handler. Any
            // exception ends generation and is passed on to the caller, and the output file may
            // be missing or partly written.
            try
            {
                //Generate XML String
                System.Data.DataTable dtEE = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // From here on, every table is read without a count check, and empty tables are
                // passed on for each renderer to handle. dtEE, dtES and dtDP are passed to the
                // PAYE renderers.
                System.Data.DataTable dtES = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtDP = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                System.Data.DataTable dtW53 = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtEmployment is rendered only when EmpCnt is positive. The employments it holds
                // are the ones counted by EmpCnt.
                System.Data.DataTable dtEmployment = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This unconditional directorships fetch, not the count-guarded one above, is what
                // the PAYE renderers receive.
                clsPTaxDirectorships objPTaxDirectorships28 = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtRlFnd = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtInvest = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The certificate, fee and child-credit tables read here, together with the share,
                // investment, stay-spend and rent credit tables read below, all go to the personal
                // tax credit renderer and nowhere else.
                System.Data.DataTable dtBES = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtFilm = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtEII = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtEII3A = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtTF = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtPTCC = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtSP = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The medical insurance relief object and the mortgage interest table go to the
                // allowances renderer.
                clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtCGT and dtCnnctPrsn are passed to the capital gains renderer in both branches.
                System.Data.DataTable dtCGT = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtCnnctPrsn = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // These table reads, not the single records fetched earlier, supply the rows for
                // the offshore, other-offshore and life-policy parts of UkForeign.
                System.Data.DataTable dtOthrOfshr = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtOffshr = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtFrgnLifePoly = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                System.Data.DataTable dtCertbfr = objPTaxCertsyearbeforeDBL.FetchCertsyearbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);//CertsyearbeforeRecord
                System.Data.DataTable dtCertthrbfr = objPTaxCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);//CertsthreeyearsbeforeRecord
                System.Data.DataTable dtSic = objPTaxSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);//SharesissuedincurrentyearRecord
                System.Data.DataTable dtScs = objPTaxSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);//SCIinvestmentsRecord
                System.Data.DataTable dtEmpTB = objPTaxForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtRntLRlf and dtPTaxRRPRInfoList go to the rental renderer. The second table can
                // also force the rental count to 1.
                System.Data.DataTable dtRntLRlf = objPTaxRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Both mandatory disclosure tables are rendered inside the Personal element, not
                // in a section of their own.
                System.Data.DataTable dtManDis = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtManDis2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtShareAffterBdgt = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                System.Data.DataTable dtStySpd = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtShrIsedYrs = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtInterestTD goes only to the charges-deduction renderer.
                System.Data.DataTable dtInterestTD = objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtSharIssThrMnth = objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtSCIInvSvnYrs = objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtRntTxCrd = objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtPersntrGrntr = objMortgageTax.FetchPTaxMortgageInterest(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtPTaxRRPRInfoList = objPTaxRRPRInfoList.FetchPTaxRRPRInfoList(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtFlatRate is passed to each PAYE renderer call.
                System.Data.DataTable dtFlatRate = objFlatRateExpenseDBL.FetchPTaxFlatRateExpense(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Turns the version text into the product attribute: for example "Version 25.1
                // Build 3" becomes "25.1.3" and is then prefixed with a fixed label.
                string strCopyRightMark = RelateFunctions.DriveVersionInfo();
                strCopyRightMark = strCopyRightMark.Replace("Version ", "");
                strCopyRightMark = strCopyRightMark.Replace(" Build ", ".");
                strCopyRightMark = "Relate PT " + strCopyRightMark;

                // A missing or whitespace-only server setting falls back to the default service
                // address.
                string ROS_Url = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (ROS_Url.Trim() == "")
                {
                    ROS_Url = "https://www.ros.ie/service";
                }

                // The request is a SOAP POST to the Form11/Calculate operation at the configured
                // address. UseDefaultCredentials lets it answer an authentication challenge with
                // the Windows identity of the running process.
                var request = (HttpWebRequest)WebRequest.Create(new Uri(ROS_Url + "/Form11/Calculate"));
                request.Method = "POST";
                request.ContentType = "text/xml;charset=\"utf-8\"";
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";

                // Assigning here, not appending, discards whatever an earlier call left in the
                // shared field.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The declaration above is 38 characters long. The envelope opening, the header
                // with its Operation element and the body opening that follow add up to exactly
                // 277 characters, and the trim before the file write removes exactly those two
                // spans. Any edit to these literals has to be matched there.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The root Form11 element carries the period dates, currency and language codes,
                // the product string and a form version that also appears in the namespace.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v26/\"  periodstart=\"" + startDate +
                      "\" periodend=\"" + endDate + "\" currency=\"E\"  product=\"" + strCopyRightMark + "\" formversion=\"26\" language=\"E\">";

                System.Data.DataTable dtPTaxResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // Personal details, resident countries and both disclosure tables are rendered
                // into one fragment.
                string strXMLPrsnlInfo = objPTaxPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtPTaxResedentCountry, dtManDis, dtManDis2);
                strXMLPrsnlInfo = strXMLPrsnlInfo.Replace("&", "&amp;");
                if (strXMLPrsnlInfo.Trim().Length > 0)
                {
                    // The Personal element is left out entirely when the fragment is blank,
                    // whereas most later sections write an empty element instead.
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strXMLPrsnlInfo + "</Personal>";
                }
                //Income
                string strXMLGenerate1 = "";
                // One output string per trade slot. Each stays empty unless its slot's tradeno
                // matches.
                string strXMLGenerate2 = "";
                string strXMLGenerate3 = "";
                string strXMLGenerate4 = "";
                string strXMLGenerate5 = "";
                string strXMLGenerate6 = "";
                string strXMLGenerate7 = "";
                string strXMLGenerate8 = "";

                // dtcerts is replaced by each slot's certificate fetch, so every trade is rendered
                // with only its own qualifying certificates.
                System.Data.DataTable dtcerts = new System.Data.DataTable();

                // The joint test, repeated before most sections below, is true in two cases. The
                // first: assessment 1, status 2 or 7 and previous status 0 in BriteRel. The
                // second: a previous status of 2 or 7 with previous assessment 1 and
                // wereassessspouse equal to "YES" after trimming and upper-casing. When true, the
                // renderers that take spouse figures are used.
                if ((BriteRel.ClientAssessment == 1 &&
                     (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                     && BriteRel.ClientPrevStatus == 0) ||
                     ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                     && objPTaxPersonalInfo.previousassessment == 1 &&
                     objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // A slot left reset, or fetched without a matching tradeno, fails this check
                    // and adds no Trade element.
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome.tradeno);
                        // The joint renderer also receives every status and assessment value, so
                        // it can apply the same conditions inside the trade fragment.
                        strXMLGenerate1 = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome2.tradeno);
                        strXMLGenerate2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome3.tradeno);
                        strXMLGenerate3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome4.tradeno);
                        strXMLGenerate4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome5.tradeno);
                        strXMLGenerate5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome6.tradeno);
                        strXMLGenerate6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome7.tradeno);
                        strXMLGenerate7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome8.tradeno);
                        strXMLGenerate8 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper(),dtcerts);
                    }
                }
                else {
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome.tradeno);
                        // The single-person renderer takes only the year, schema year and
                        // certificates.
                        strXMLGenerate1 = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome2.tradeno);
                        strXMLGenerate2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome3.tradeno);
                        strXMLGenerate3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome4.tradeno);
                        strXMLGenerate4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome5.tradeno);
                        strXMLGenerate5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome6.tradeno);
                        strXMLGenerate6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome7.tradeno);
                        strXMLGenerate7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                    {
                        dtcerts.Clear();
                        dtcerts = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objPTaxSelfEmployedIncome8.tradeno);
                        strXMLGenerate8 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear,dtcerts);
                    }
                }

                //objPTaxSelfEmployedIncome
                if (strXMLGenerate1 != "")
                {
                    // Every ampersand in the fragment becomes &amp;, so renderers must return raw
                    // ampersands: an entity already written as &amp; would come out as &amp;amp;.
                    // After escaping, a fragment made only of whitespace is dropped.
                    strXMLGenerate1 = strXMLGenerate1.Replace("&", "&amp;");
                    if (strXMLGenerate1.Trim().Length > 0)
                    {
                        // Trades are appended in slot order, 1 to 8, each wrapped in its own Trade
                        // element.
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate1 + "</Trade>";
                    }
                }
                if (strXMLGenerate2 != "")
                {
                    strXMLGenerate2 = strXMLGenerate2.Replace("&", "&amp;");
                    if (strXMLGenerate2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate2 + "</Trade>";
                    }
                }
                if (strXMLGenerate3 != "")
                {
                    strXMLGenerate3 = strXMLGenerate3.Replace("&", "&amp;");
                    if (strXMLGenerate3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate3 + "</Trade>";
                    }
                }
                if (strXMLGenerate4 != "")
                {
                    strXMLGenerate4 = strXMLGenerate4.Replace("&", "&amp;");
                    if (strXMLGenerate4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate4 + "</Trade>";
                    }
                }
                if (strXMLGenerate5 != "")
                {
                    strXMLGenerate5 = strXMLGenerate5.Replace("&", "&amp;");
                    if (strXMLGenerate5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate5 + "</Trade>";
                    }
                }
                if (strXMLGenerate6 != "")
                {
                    strXMLGenerate6 = strXMLGenerate6.Replace("&", "&amp;");
                    if (strXMLGenerate6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate6 + "</Trade>";
                    }
                }
                if (strXMLGenerate7 != "")
                {
                    strXMLGenerate7 = strXMLGenerate7.Replace("&", "&amp;");
                    if (strXMLGenerate7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate7 + "</Trade>";
                    }
                }
                if (strXMLGenerate8 != "")
                {
                    strXMLGenerate8 = strXMLGenerate8.Replace("&", "&amp;");
                    if (strXMLGenerate8.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXMLGenerate8 + "</Trade>";
                    }
                }

                //clsPTaxIrishRentalIncome
                string IrishRentalIncomestr = "";
                // The previous-status branch here accepts status 2 or 7, as in the other joint
                // tests, so the rental output uses the same form as the other sections.
                if ((BriteRel.ClientAssessment == 1 &&
                        (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                        && BriteRel.ClientPrevStatus == 0) ||
                        ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 &&
                         objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Under the joint test, rent-a-room income and flags for both taxpayer and
                    // spouse come from the exempt income object.
                    IrishRentalIncomestr = objPTaxIrishRentalIncome.IrishRentalIncomeReturn12009(objPTaxExemptIncome.rentaroomincomeself, objPTaxExemptIncome.rentaroomincomespouse,
                                               objPTaxExemptIncome.rentaroomself, objPTaxExemptIncome.rentaroomspouse,
                                               BriteRel.TaxYear, dtRntLRlf, dtPTaxRRPRInfoList);
                }
                else
                {
                    // The single path passes only the taxpayer's rent-a-room values.
                    IrishRentalIncomestr = objPTaxIrishRentalIncome.IrishRentalIncomeReturn2009(objPTaxExemptIncome.rentaroomincomeself,
                                               objPTaxExemptIncome.rentaroomself,
                                               BriteRel.TaxYear, dtRntLRlf, dtPTaxRRPRInfoList);
                }
                IrishRentalIncomestr = IrishRentalIncomestr.Replace("&", "&amp;");
                // Rows in the rental-relief information list count as rental data even without a
                // rental record, so the fragment is written inside Rental.
                if (dtPTaxRRPRInfoList.Rows.Count > 0 && IrRntlCnt == 0)
                {
                    IrRntlCnt = 1;
                }
                // From 2017, Rental carries attributes. Earlier years keep the plain element form.
                if (BriteRel.TaxYear >= 2017)
                {
                    if (IrRntlCnt == 1)
                    {
                        // Net rent attributes appear only when the amount is positive: zero or a
                        // negative amount leaves the attribute out.
                        if (objPTaxIrishRentalIncome.nettotalrentself > 0)
                        {
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objPTaxIrishRentalIncome.nettotalrentself + "\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + "<Rental ";
                        }
                        if (objPTaxIrishRentalIncome.nettotalrentspouse > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objPTaxIrishRentalIncome.nettotalrentspouse + "\"";
                        }

                        // The four agent and tenant flags are always written. Each is "true" only
                        // for a value that reads YES after trimming and upper-casing, and "false"
                        // otherwise.
                        if (objPTaxIrishRentalIncome.formcompbycollagent.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"false\"";
                        }
                        if (objPTaxIrishRentalIncome.taxwithheldbytenant.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"false\"";
                        }

                        if (objPTaxIrishRentalIncome.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"false\"";
                        }
                        if (objPTaxIrishRentalIncome.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"false\"";
                        }
                        // The opening tag is closed here, after all attributes, and the rendered
                        // rental fragment becomes its content.
                        strXMLGenerate = strXMLGenerate + ">" + IrishRentalIncomestr + "</Rental>";
                    }
                    else
                    {
                        // With no rental data, an empty Rental element is still written.
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                else
                {
                    // Before 2017 the element has no attributes, but the same count rule applies.
                    if (IrRntlCnt == 1)
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental>" + IrishRentalIncomestr + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                //clsPTaxIrishOtherIncome
                string clsPTaxIrishOtherIncomestr = "";

                if ((BriteRel.ClientAssessment == 1 &&
                   (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                   && BriteRel.ClientPrevStatus == 0) ||
                   ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                   && objPTaxPersonalInfo.previousassessment == 1 &&
                   objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // Both leading arguments are passed as zero on both paths.
                    clsPTaxIrishOtherIncomestr = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    clsPTaxIrishOtherIncomestr = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                clsPTaxIrishOtherIncomestr = clsPTaxIrishOtherIncomestr.Replace("&", "&amp;");
                // Invest carries content when there is a single other-income record or any
                // investment undertaking or real estate fund row. Otherwise it is written empty.
                if (IrOthIncCnt == 1 || InvUndrCnt > 0 || RelFndCnt > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + clsPTaxIrishOtherIncomestr + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }

                //clsPTaxPayeBikPensions
                string clsPTaxPayeBikPensionsstr = "";
                // Employment output comes first inside Paye, ahead of the PAYE, BIK and pension
                // fragment.
                if (EmpCnt > 0)
                {
                    clsPTaxPayeBikPensionsstr = clsPTaxPayeBikPensionsstr + objPTaxEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dtEmployment);
                }

                if ((BriteRel.ClientAssessment == 1 &&
                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0) ||
                    ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                    && objPTaxPersonalInfo.previousassessment == 1 &&
                    objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The employment-aware renderer always runs. The second renderer is appended
                    // only when EmpCnt is exactly 20, so 19 or 21 employments skip it.
                    clsPTaxPayeBikPensionsstr = clsPTaxPayeBikPensionsstr + objPTaxPayeBikPensions.NewPayeBikPensionFor20Employment_WithFlatRate(BriteRel.TaxYear, dtEE, dtES, objPTaxDirectorships28, dtFlatRate);
                    if (EmpCnt == 20)
                    {
                        clsPTaxPayeBikPensionsstr = clsPTaxPayeBikPensionsstr + objPTaxPayeBikPensions.NewPayeBikPension_WithFlatRate(BriteRel.TaxYear, dtEE, dtES, dtDP, dtFlatRate);
                    }
                }
                else
                {
                    // The single-person path mirrors the joint one, with the same EmpCnt == 20
                    // rule.
                    clsPTaxPayeBikPensionsstr = clsPTaxPayeBikPensionsstr + objPTaxPayeBikPensions.NewPayeBikPension1_For20Employment_WithFlatRate(BriteRel.TaxYear, dtEE, dtES, objPTaxDirectorships28, dtFlatRate);
                    if (EmpCnt == 20)
                    {
                        clsPTaxPayeBikPensionsstr = clsPTaxPayeBikPensionsstr + objPTaxPayeBikPensions.NewPayeBikPension1_WithFlatRate(BriteRel.TaxYear, dtEE, dtES, dtDP, dtFlatRate);
                    }
                }
                clsPTaxPayeBikPensionsstr = clsPTaxPayeBikPensionsstr.Replace("&", "&amp;");
                // Paye carries content if any of employments, a single PAYE record, deferred
                // payments or election rows exist.
                if (EmpCnt > 0 || PayeBikCnt == 1 || DPayEidtCnt >= 1 || ElctnSectCnt >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + clsPTaxPayeBikPensionsstr + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }

                string strXMLGeneratefin = "";

                if ((BriteRel.ClientAssessment == 1 &&
                     (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                     && BriteRel.ClientPrevStatus == 0) ||
                     ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                     && objPTaxPersonalInfo.previousassessment == 1 &&
                     objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // The OtherIrish fragment is rendered from the investment undertakings and
                    // real estate fund tables.
                    strXMLGeneratefin = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtInvest, dtRlFnd);
                }
                else
                {
                    strXMLGeneratefin = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtInvest, dtRlFnd);
                }
                strXMLGeneratefin = strXMLGeneratefin.Replace("&", "&amp;");
                // Unlike Invest, this checks the fetched tables' row counts rather than the
                // earlier counts.
                if (IrOthIncCnt == 1 || dtInvest.Rows.Count > 0 || dtRlFnd.Rows.Count > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strXMLGeneratefin + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }
                // OtherCodes is always written empty.
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";

                //clsPTaxForeignIncome
                string clsPTaxForeignIncomestr = "";
                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Under the joint test, the foreign income, accounts, life policy, offshore
                    // and other-offshore fragments are joined in that order, ahead of a hand-built
                    // AdditionalDTR element.
                    clsPTaxForeignIncomestr = objPTaxForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear, dtEmpTB);

                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxForeignAccounts.ForeignAccountsReturn1(dt1,
                                                       BriteRel.TaxYear, dt2);
                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtFrgnLifePoly);
                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtOffshr);
                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtOthrOfshr, BriteRel.TaxYear);
                    // The AdditionalDTR tag is opened here and stays open while attributes are
                    // added, until a closing "/>" is appended below.
                    if (objPTaxForeignIncome.additionaldtrself > 0)
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " <AdditionalDTR additionaldtrself=\"" +
                                         objPTaxForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " <AdditionalDTR ";
                    }

                    if (objPTaxForeignIncome.additionaldtrspouse > 0)
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " additionaldtrspouse=\"" +
                                         objPTaxForeignIncome.additionaldtrspouse + "\"";
                    }

                    // ChangeText is applied to the detail text before it becomes an attribute
                    // value.
                    String detailsourcedtrself = objPTaxForeignIncome.detailsourcedtrself.Trim();
                    if (detailsourcedtrself == null)
                    {
                        detailsourcedtrself = "";
                    }
                    detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());

                    if (detailsourcedtrself != "")
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " detailsourcedtrself=\"" +
                                         detailsourcedtrself + "\"";
                    }
                    String detailsourcedtrspouse = objPTaxForeignIncome.detailsourcedtrspouse.Trim();
                    if (detailsourcedtrspouse == null)
                    {
                        detailsourcedtrspouse = "";
                    }
                    detailsourcedtrspouse = RelateFunctions.ChangeText(detailsourcedtrspouse.Trim());
                    // Source-of-income attributes are added only for tax years after 2014, so a
                    // 2014 return omits them.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objPTaxForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " srcOfIncomeFrgnTax=\"" + objPTaxForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        if (objPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                        {
                            clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " srcOfIncomeFrgnTaxSpouse=\"" + objPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse + "\"";
                        }
                        // The empty catch drops any exception from reading the two text fields,
                        // leaving those attributes out and carrying on.
                        try
                        {
                            if (objPTaxForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " srcOfIncomeOther=\"" + objPTaxForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                            if (objPTaxForeignIncome.srcOfIncomeOtherSpouse.Trim().Length > 0)
                            {
                                clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " srcOfIncomeOtherSpouse=\"" + objPTaxForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The spouse detail attribute, when present, is written last and closes the
                    // element; otherwise a bare "/>" closes it.
                    if (detailsourcedtrspouse != "")
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " detailsourcedtrspouse=\"" + detailsourcedtrspouse + "\"/>";
                    }
                    else
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + "/>";
                    }
                }
                else
                {

                    // The single-person path builds the same fragment chain without spouse values.
                    clsPTaxForeignIncomestr = objPTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear, dtEmpTB);
                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxForeignAccounts.ForeignAccountsReturn(dt1,
                                                       BriteRel.TaxYear, dt2);
                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtFrgnLifePoly);
                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtOffshr);
                    clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn(dtOthrOfshr, BriteRel.TaxYear);
                    if (objPTaxForeignIncome.additionaldtrself > 0)
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " <AdditionalDTR additionaldtrself=\"" +
                                         objPTaxForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " <AdditionalDTR ";
                    }
                    // After 2014, only the taxpayer's source-of-income attributes are added.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objPTaxForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " srcOfIncomeFrgnTax=\"" + objPTaxForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        try
                        {
                            if (objPTaxForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " srcOfIncomeOther=\"" + objPTaxForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Here the taxpayer's detail attribute comes last and closes the AdditionalDTR
                    // element.
                    String detailsourcedtrself = objPTaxForeignIncome.detailsourcedtrself.Trim();
                    if (detailsourcedtrself == null)
                    {
                        detailsourcedtrself = "";
                    }
                    detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());
                    if (detailsourcedtrself != "")
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + " detailsourcedtrself=\"" + detailsourcedtrself + "\"/>";
                    }
                    else
                    {
                        clsPTaxForeignIncomestr = clsPTaxForeignIncomestr + "/>";
                    }
                }
                clsPTaxForeignIncomestr = clsPTaxForeignIncomestr.Replace("&", "&amp;");
                // UkForeign carries content if any of its six sources has data, including
                // trans-border employment rows. Otherwise it is written empty.
                if (ForgnIncCnt == 1 || foreignAccCnt >= 1 || forgnLifeCntCnt >= 1 || OffShorFndCnt >= 1 || OthrOffShrCnt >= 1 || dtEmpTB.Rows.Count >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + clsPTaxForeignIncomestr + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }

                //clsPTaxExemptIncome
                string clsPtaxExemptIncomestr = "";
                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The Exempt fragment is always rendered, even from a reset object, but it is
                    // used only when exactly one record exists.
                    clsPtaxExemptIncomestr = objPTaxExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {

                    clsPtaxExemptIncomestr = objPTaxExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                clsPtaxExemptIncomestr = clsPtaxExemptIncomestr.Replace("&", "&amp;");

                if (ExmptIncCnt == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + clsPtaxExemptIncomestr + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }
                //clsPTaxPersonalTaxCredits
                string clsPTaxPersonalTaxCreditsstr = "";

                // Only "Yes" and "yes" count as true. "YES" or a blank value gives "false".
                string payself = objPTaxPersonalTaxCredits.payeself;
                if (payself == "Yes" || payself == "yes")
                {
                    payself = "true";
                }
                else
                {
                    payself = "false";
                }
                string payespouse = objPTaxPersonalTaxCredits.payespouse;
                // The medical amounts are read from the credits object even when it stays in its
                // reset state.
                double amtmedagetaxself = objPTaxPersonalTaxCredits.amtmedagetaxself;
                double amtmedagetaxspouse = objPTaxPersonalTaxCredits.amtmedagetaxspouse;
                double amtmedcontribself = objPTaxPersonalTaxCredits.amtmedcontribself;
                double amtmedcontribspouse = objPTaxPersonalTaxCredits.amtmedcontribspouse;
                double amtmedinsuranceself = objPTaxPersonalTaxCredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objPTaxPersonalTaxCredits.amtmedinsurancespouse;
                // The spouse flag follows the same two-spelling rule as the taxpayer's.
                if (payespouse == "Yes" || payespouse == "yes")
                {
                    payespouse = "true";
                }
                else
                {
                    payespouse = "false";
                }
                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // Under the joint test, the charges-deduction object renders allowances with
                    // both taxpayer and spouse medical amounts.
                    clsPTaxPersonalTaxCreditsstr = objPTaxChargesDeduction.AllowancesReturn1_23(payself, payespouse, amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID,
                                                           BriteRel.PTaxYearID, BriteRel.ConnectionString, dtSP, objPTaxMedicalInsuranceRelief, dtPersntrGrntr);
                }
                else
                {

                    // The single-person call passes only the taxpayer's medical amounts.
                    clsPTaxPersonalTaxCreditsstr = objPTaxChargesDeduction.AllowancesReturn23(payself, payespouse, amtmedagetaxself, amtmedcontribself, amtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID,
                                                   BriteRel.PTaxYearID, BriteRel.ConnectionString, dtSP, objPTaxMedicalInsuranceRelief, dtPersntrGrntr);
                }

                // For fractional amounts, Convert.ToInt32 rounds to the nearest whole number and
                // sends halves to the even neighbour: 2.5 gives 2 and 3.5 gives 4.
                int intpaidself = Convert.ToInt32(objPTaxChargesDeduction.intpaidself);
                int intpaidspouse = Convert.ToInt32(objPTaxChargesDeduction.intpaidspouse);
                int LIPintpaidself = Convert.ToInt32(objPTaxChargesDeduction.LIPintpaidself);
                int LIPintpaidspouse = Convert.ToInt32(objPTaxChargesDeduction.LIPintpaidspouse);
                // Tenant withholding values come from the rental object, so a reset rental object
                // contributes its reset values.
                int amttaxwithheldself = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldself);
                int amttaxwithheldspouse = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldspouse);
                string tenantppsnself = objPTaxIrishRentalIncome.tenantppsnself.ToString();
                string tenantppsnspouse = objPTaxIrishRentalIncome.tenantppsnspouse.ToString();
                double Farmintpaidself = Convert.ToDouble(objPTaxChargesDeduction.Farmintpaidself);
                double Farmintpaidspouse = Convert.ToDouble(objPTaxChargesDeduction.Farmintpaidspouse);
                double NonFarmintpaidself = Convert.ToDouble(objPTaxChargesDeduction.NonFarmintpaidself);
                double NonFarmintpaidspouse = Convert.ToDouble(objPTaxChargesDeduction.NonFarmintpaidspouse);
                double grosspaynlwt = Convert.ToDouble(objPTaxIrishRentalIncome.grosspaynlwt);
                double deductionamountnlwt = Convert.ToDouble(objPTaxIrishRentalIncome.deductionamountnlwt);

                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // Personal credits are appended after the allowances fragment, and only when
                    // exactly one credits record exists.
                    if (TaxCredCnt == 1)
                    {
                        clsPTaxPersonalTaxCreditsstr = clsPTaxPersonalTaxCreditsstr + objPTaxPersonalTaxCredits.PersonalTaxCreditReturnBoth(intpaidself, intpaidspouse,
                                           LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse,
                                           tenantppsnself, tenantppsnspouse, Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself,
                                           NonFarmintpaidspouse, BriteRel.TaxYear, dtBES, dtFilm, dtEII, dtEII3A,
                                           dtTF, dtPTCC, dtCertbfr, dtSic, dtScs, dtCertthrbfr, dtShareAffterBdgt, dtStySpd, dtShrIsedYrs, dtSharIssThrMnth,
                                           dtSCIInvSvnYrs, dtRntTxCrd, grosspaynlwt, deductionamountnlwt);

                    }
                }
                else
                {
                    // The single-person path passes the same arguments to the taxpayer-only
                    // renderer.
                    if (TaxCredCnt == 1)
                    {
                        clsPTaxPersonalTaxCreditsstr = clsPTaxPersonalTaxCreditsstr + objPTaxPersonalTaxCredits.PersonalTaxCreditReturnSelf(intpaidself, intpaidspouse,
                                           LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse,
                                           tenantppsnself, tenantppsnspouse, Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself,
                                           NonFarmintpaidspouse, BriteRel.TaxYear, dtBES, dtFilm, dtEII, dtEII3A,
                                           dtTF, dtPTCC, dtCertbfr, dtSic, dtScs, dtCertthrbfr, dtShareAffterBdgt, dtStySpd, dtShrIsedYrs, dtSharIssThrMnth,
                                           dtSCIInvSvnYrs, dtRntTxCrd, grosspaynlwt, deductionamountnlwt);
                    }
                }
                clsPTaxPersonalTaxCreditsstr = clsPTaxPersonalTaxCreditsstr.Replace("&", "&amp;");
                // Allowances carries content when either a single charges-deduction record or a
                // single credits record exists.
                if (chgDedCnt == 1 || TaxCredCnt == 1)
                {
                    // Attributes are added only for a positive claim total or a recorded spouse
                    // death date. DateTime.MinValue counts as no date.
                    if (objPTaxPersonalTaxCredits.ssTotalClaimSelf > 0 || objPTaxPersonalTaxCredits.ssTotalClaimSpouse > 0 || objPTaxPersonalTaxCredits.spousedeath != DateTime.MinValue)
                    {
                        strXMLGenerate = strXMLGenerate + "<Allowances ";
                        if (objPTaxPersonalTaxCredits.ssTotalClaimSelf > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + objPTaxPersonalTaxCredits.ssTotalClaimSelf + "\"";
                        }
                        if (objPTaxPersonalTaxCredits.ssTotalClaimSpouse > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + objPTaxPersonalTaxCredits.ssTotalClaimSpouse + "\"";
                        }
                        if (objPTaxPersonalTaxCredits.spousedeath != DateTime.MinValue)
                        {
                            // ToShortDateString formats with the current culture, so the date text
                            // depends on the machine's regional settings.
                            strXMLGenerate = strXMLGenerate + " spousedeath=\"" + objPTaxPersonalTaxCredits.spousedeath.ToShortDateString() + "\"";
                        }
                        strXMLGenerate = strXMLGenerate + ">" + clsPTaxPersonalTaxCreditsstr + "</Allowances>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Allowances>" + clsPTaxPersonalTaxCreditsstr + "</Allowances>";
                    }
                }
                else
                {
                    // Allowances is written empty when neither count is exactly one.
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }
                //clsPTaxPropertyBasedIncentive
                string clsPTaxPropertyBasedIncentivestr = "";

                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // Property incentives use the same joint test to choose their renderer.
                    clsPTaxPropertyBasedIncentivestr = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {

                    clsPTaxPropertyBasedIncentivestr = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                clsPTaxPropertyBasedIncentivestr = clsPTaxPropertyBasedIncentivestr.Replace("&", "&amp;");
                // Exactly one record is needed for content. Otherwise PropertyIncentives is
                // written empty.
                if (PrpBsdIcntvCnt == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + clsPTaxPropertyBasedIncentivestr + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }

                //clsPTaxCapitalGains
                string cliPTaxCapitalGainsstr = "";

                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // The checkout renderers take the gains table and the connected-person table.
                    cliPTaxCapitalGainsstr = objPTaxCapitalGains.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, dtCGT, dtCnnctPrsn);
                }
                else
                {

                    cliPTaxCapitalGainsstr = objPTaxCapitalGains.CapitalGainsReturnForCheckout(BriteRel.TaxYear, dtCGT, dtCnnctPrsn);
                }
                cliPTaxCapitalGainsstr = cliPTaxCapitalGainsstr.Replace("&", "&amp;");
                // Either gains or connected-person rows give CapitalGains content.
                if (cGcnt >= 1 || cGcntConnected >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + cliPTaxCapitalGainsstr + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }
                //clsPTaxRestrictionofReliefs
                string clsPTaxRestrictionofReliefsstr = "";

                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // In this section the renderer without the suffix 1 runs when the joint test
                    // is true, the other way round from the surrounding sections.
                    clsPTaxRestrictionofReliefsstr = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn(HighEarner, BriteRel.TaxYear);
                }
                else
                {

                    clsPTaxRestrictionofReliefsstr = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn1(HighEarner, BriteRel.TaxYear);
                }
                clsPTaxRestrictionofReliefsstr = clsPTaxRestrictionofReliefsstr.Replace("&", "&amp;");
                // HighIncome carries content only for exactly one restriction record.
                if (RstcnOfRlfCnt == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + clsPTaxRestrictionofReliefsstr + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }

                //clsPTaxChargesDeduction
                string clsPTaxChargesDeductionstr = "";
                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both paths pass the interest-paid table.
                    clsPTaxChargesDeductionstr = objPTaxChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear,dtInterestTD);
                }
                else
                {

                    clsPTaxChargesDeductionstr = objPTaxChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear,dtInterestTD);
                }
                clsPTaxChargesDeductionstr = clsPTaxChargesDeductionstr.Replace("&", "&amp;");

                // ChargesDeductions carries content only for exactly one record.
                if (chgDedCnt == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + clsPTaxChargesDeductionstr + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }

                clsPTaxSelfAssessment objPTaxSelfAssessment = new clsPTaxSelfAssessment();
                objPTaxSelfAssessment.InitDatabaseField();
                // The self-assessment record is fetched without a count check, and its fragment is
                // appended with no wrapping element.
                objPTaxSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The marital status value changes how the self-assessment fragment is rendered.
                int maritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string strXMLSelfAssessment = objPTaxSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, maritalStatus);
                strXMLSelfAssessment = strXMLSelfAssessment.Replace("&", "&amp;");
                strXMLGenerate = strXMLGenerate + strXMLSelfAssessment;

                // The CGT self-assessment fragment is added only when its table has rows for this
                // client and year.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
                    objPTaxSelfAssessmentCGT.InitDatabaseField();
                    objPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    String strXMLCGTSelfAssessment = objPTaxSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strXMLCGTSelfAssessment = strXMLCGTSelfAssessment.Replace("&", "&amp;");
                    strXMLGenerate = strXMLGenerate + strXMLCGTSelfAssessment;
                }

                //clsPTaxCapitalAcquisitions
                string cliPTaxCapitalAcquisitionsstr = "";
                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Under the joint test, the element opens with the taxpayer's flag when it
                    // reads YES, and the spouse check closes the element.
                    if (objPTaxCapitalAcqusitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        cliPTaxCapitalAcquisitionsstr = cliPTaxCapitalAcquisitionsstr + " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    }
                    else
                    {
                        cliPTaxCapitalAcquisitionsstr = cliPTaxCapitalAcquisitionsstr + " <CapitalAcquisitions ";
                    }
                    if (objPTaxCapitalAcqusitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        cliPTaxCapitalAcquisitionsstr = cliPTaxCapitalAcquisitionsstr + " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                        cliPTaxCapitalAcquisitionsstr = cliPTaxCapitalAcquisitionsstr + "/>";
                    }
                }
                else
                {

                    // The single-person form closes the element in one step. This fragment does
                    // not go through the ampersand replacement.
                    if (objPTaxCapitalAcqusitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        cliPTaxCapitalAcquisitionsstr = cliPTaxCapitalAcquisitionsstr + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    }
                    else
                    {
                        cliPTaxCapitalAcquisitionsstr = cliPTaxCapitalAcquisitionsstr + " <CapitalAcquisitions/> ";
                    }
                }
                // Without exactly one record, no CapitalAcquisitions element is written at all.
                if (CptalAcqsitnCnt == 1)
                {
                    strXMLGenerate = strXMLGenerate + cliPTaxCapitalAcquisitionsstr;
                }

                //Capital Gains Taxation
                string clsPTaxChargeableAssetsstr = "";
                if ((BriteRel.ClientAssessment == 1 &&
                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                && BriteRel.ClientPrevStatus == 0) ||
                ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7)
                && objPTaxPersonalInfo.previousassessment == 1 &&
                objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The chargeable-assets fragment is appended without ampersand escaping.
                    clsPTaxChargeableAssetsstr = objPTaxChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);

                }
                else
                {
                    clsPTaxChargeableAssetsstr = objPTaxChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);

                }
                // Exactly one record is needed; otherwise nothing is appended for this section.
                if (chgAsstCnt == 1)
                {
                    strXMLGenerate = strXMLGenerate + clsPTaxChargeableAssetsstr;
                }


                //Closing tag
                strXMLGenerate = strXMLGenerate + "</Form11>";

                // These two closing tags are exactly the 36 characters that the trim below removes
                // from the end.
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";

                //write XML String

                FileStream objFileStream = System.IO.File.Open(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // File.Open with FileMode.Create replaces any existing file. StreamWriter built
                // over a stream writes UTF-8 without a byte order mark.
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter(objFileStream);

                string checkOutFileString = strXMLGenerate;
                // Removing 277 characters starting at index 38 deletes the envelope, header and
                // body openings while keeping the XML declaration, so the Form11 element follows
                // the declaration directly.
                checkOutFileString = checkOutFileString.Remove(38, 277);
                // Cutting 36 characters from the end removes the closing body and envelope tags,
                // leaving the closing Form11 tag as the last text in the file.
                checkOutFileString = checkOutFileString.Remove(checkOutFileString.Length - 36, 36);

                // WriteLine adds a line terminator after the document.
                objStreamWriter.WriteLine(checkOutFileString);
                // Closing the writer flushes buffered text and closes the underlying stream, so
                // the second close has nothing left to do.
                objStreamWriter.Close();
                objFileStream.Close();
            }
            catch
            {
                // A bare throw passes the original exception on with its stack trace intact.
                throw;
            }
        }		
	}
}
