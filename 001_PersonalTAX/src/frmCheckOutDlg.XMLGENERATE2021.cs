/*
 * Builds the Form11 return for the client and tax year held in BriteRel and saves it as an XML
 * file at strFileName. It first loads one record object per section. Each object is reset by
 * InitDatabaseField and replaced by a fetch only when an existence check on that section's table
 * passes. Then, inside a try block, it fetches the row tables the section builders need and
 * assembles a SOAP envelope in the form's strXMLGenerate field, appending the Form11 sections in a
 * fixed order and choosing a joint or self-only builder for most of them with one repeated
 * assessment test. The personal-info fetch must run before that test, because it copies the
 * assessment and status values into BriteRel. Finally the envelope is cut off a copy of the string
 * by fixed offsets and the copy is written to the file, while strXMLGenerate keeps the full
 * envelope.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Net;
using System.IO;


using Microsoft.Win32;

using Microsoft.Identity.Client;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using PT_BusinessLayer;



namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        #region General Method

        /// <summary>
        /// strFileName is the only input; everything else comes from BriteRel, which must already
        /// hold ClientID, PTaxYearID, ConnectionString, TaxYear and SchemaYear. The method returns
        /// nothing: its results are the file, the full envelope left in strXMLGenerate, and the
        /// assessment and status values it writes back into BriteRel.
        /// </summary>
        private void XMLGENERATE2021(string strFileName)
        {
            // There is one record object per section. Each starts with InitDatabaseField defaults
            // and is swapped for a fetched object only when its existence check passes, so every
            // builder called below can run even when nothing is stored for that section.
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
            // The eight self-employed slots hold trades one to eight in order.
            // objSelfEmployedIncome is trade 1 and objSelfEmployedIncome7 is trade 8, so each
            // slot's suffix is one less than its trade number.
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
            clsPTaxSelfAssessment objSelfAssessment = new clsPTaxSelfAssessment();
            clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
            // objPINFO supplies the Personal fragment and the previous status, previous assessment
            // and spouse answer read by every joint-layout test, so it must be loaded before any
            // section is built.
            clsPTaxPersonalInfo objPINFO = new clsPTaxPersonalInfo();
            // objemployment is never fetched or reset. Only its ReturnPTaxEmployment method is
            // used, with the employment table passed in from the try block.
            clsPTaxEmployment objemployment = new clsPTaxEmployment();


            objCapitalGains.InitDatabaseField();
            // The existence checks below use two rules: some sections need a result of at least 1,
            // others exactly 1. A section whose check returns more than 1 under the "== 1" rule
            // keeps its InitDatabaseField defaults.
            int Isexist = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);

            // The connected-person count is read only to decide later whether the CapitalGains
            // section is filled.
            int CONCC = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);


            // Capital gains accepts any positive count, so the fetch runs whether one or several
            // gains rows exist.
            if (Isexist >= 1)
            {
                // The fetch returns a new object that replaces the initialized one. This call
                // takes ClientID, PTaxYearID, ConnectionString and TaxYear in that order, while
                // other data-layer fetches below put ConnectionString first or TaxYear before it,
                // so keep each call's argument order exactly as written.
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objChargeableAssets.InitDatabaseField();
            int Iskexist = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Chargeable assets uses the exact-one rule. With two stored rows the object keeps its
            // defaults, and because the later append also needs a count of exactly one, the
            // section then contributes nothing to the file.
            if (Iskexist == 1)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objChargesDeduction.InitDatabaseField();
            // isExist is read again when deciding both ChargesDeductions and Allowances, so
            // changing this check changes whether either of those elements gets content.
            int isExist = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (isExist == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objDirectorships.InitDatabaseField();
            int directorshipsexist = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (directorshipsexist >= 1)
            {
                // This fills objDirectorships for any positive count. The PAYE builders, however,
                // receive the separate directorships object fetched inside the try block.
                objDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objExemptIncome.InitDatabaseField();
            int isExist1 = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            // The exempt object also supplies the rent-a-room income and answers passed to the
            // rental builders. Without exactly one exempt record, those rental inputs are the
            // InitDatabaseField defaults.
            if (isExist1 == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objForeignAccounts.InitDatabaseField();
            int isExist2 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable foreignAccounts = new DataTable();
            // Foreign accounts are loaded as a row table, not as an object. objForeignAccounts
            // keeps its defaults and later receives this table and the account-details table as
            // builder arguments.
            if (isExist2 >= 1)
            {
                foreignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            int isExist333 = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable foreignAccounts333 = new DataTable();
            // The account-details rows have their own existence check, but this count is not part
            // of the UkForeign fill test. Only the accounts count, the other foreign counts and
            // the trans-border row count are.
            if (isExist333 >= 1)
            {
                foreignAccounts333 = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            objForeignIncome.InitDatabaseField();
            int isExist3 = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (isExist3 == 1)
            {
                // This ForeignIncome fetch takes ConnectionString first. The object's scalar
                // fields, the additional DTR amounts and the source texts, are read directly when
                // the AdditionalDTR tag is built.
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            objForeignLifePolicies.InitDatabaseField();
            int isExist4 = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);

            // The life-policies object is filled only for exactly one record, but the UkForeign
            // test later accepts any positive isExist4, so several rows fill the wrapper while
            // this object keeps its defaults.
            if (isExist4 == 1)
            {
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objIrishOtherIncome.InitDatabaseField();
            int isExist5 = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (isExist5 == 1)
            {
                // This fetch takes TaxYear before ConnectionString, unlike most of the other
                // record fetches.
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            objIrishRentalIncome.InitDatabaseField();
            int isExist6 = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            // isExist6 also decides whether Rental gets content, so a second rental row leaves
            // both this object at its defaults and the Rental element empty.
            if (isExist6 == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objOffShoreFunds.InitDatabaseField();
            int isExist7 = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Here the offshore-funds fetch needs exactly one row, while the UkForeign test
            // accepts one or more. Example: with two rows, UkForeign is filled, the object stays
            // at its defaults, and its builder still receives the off1 table.
            if (isExist7 == 1)
            {

                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objOtherOffShoreFunds.InitDatabaseField();
            int isExist8 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable others = new DataTable();
            // The same split applies to other offshore funds: exactly one row fills the object,
            // but any positive isExist8 fills UkForeign, and the builder always gets the others1
            // table.
            if (isExist8 == 1)
            {
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPayeBikPensions.InitDatabaseField();
            int isExist10 = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // isExist10 feeds only the Paye fill decision. The PAYE builders are called on this
            // object whether or not it was fetched.
            if (isExist10 == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objDeferredPayment.InitDatabaseField();
            // isExist12 and isExist13 are read again in the Paye fill test, where any positive
            // count fills Paye even with no employments and no PAYE record.
            int isExist12 = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable foreignAccounts12 = new DataTable();
            if (isExist12 >= 1)
            {
                // This result is discarded, and the same tables are fetched again inside the try
                // block for the PAYE builders.
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objElectionSection.InitDatabaseField();
            int isExist13 = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable foreignAccounts13 = new DataTable();
            if (isExist13 >= 1)
            {
                // The election-section result is discarded here as well, and the try block fetches
                // the same table again for the PAYE builders.
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPersonalTaxCredits.InitDatabaseField();
            int isExist14 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);

            // The personal-credits object supplies the PAYE answers and medical amounts passed to
            // the allowance builders. isExist14 separately decides whether its own credit fragment
            // is appended and whether Allowances is filled.
            if (isExist14 == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPropertyBasedIncentive.InitDatabaseField();
            int isExist15 = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Property incentives use the exact-one rule both here and in the later fill decision,
            // so the object and the element agree.
            if (isExist15 == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objRestrictionofReliefs.InitDatabaseField();
            int isExist16 = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);

            // With exactly one restriction record, the object is fetched and HighIncome is later
            // filled. Any other count leaves the defaults in place and the element empty.
            if (isExist16 == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objCapitalAcquisitions.InitDatabaseField();
            int isExist17 = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);

            // The gift and inheritance answers read later come from this object. Without exactly
            // one record they keep their defaults, and the CapitalAcquisitions tag is not appended
            // anyway.
            if (isExist17 == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // These three counts fetch nothing here. The employment count decides whether
            // employment output leads Paye and whether the second PAYE builder runs, and the other
            // two widen the Invest fill test.
            int Isexistss = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            int Isexist44 = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int Isexist33 = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);


            // All eight slots are reset even when the existence check fails, so every slot holds
            // InitDatabaseField values when its tradeno is compared later.
            objSelfEmployedIncome.InitDatabaseField();
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();

            int isExist11 = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            // All eight trade slots are fetched together. Whether a slot holds a real trade is
            // decided later by its tradeno.
            if (isExist11 >= 1)
            {
                // Each call passes its trade index as the fourth argument. The slot with suffix
                // n-1 asks for trade n, which is the value its tradeno is matched against later.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }
            objRequestForShortNotice.InitDatabaseField();
            // stamp stays empty unless personal info is loaded. It is passed to whichever
            // RestrictionofReliefs builder runs.
            string stamp = "";

            int isExist17dd = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (isExist17dd == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPINFO.InitDatabaseField();
            // Personal info needs a count of exactly one. With none or several, objPINFO keeps its
            // defaults and BriteRel keeps whatever assessment and status values it already held.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The personal-info fetch takes ConnectionString first.
                objPINFO = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // The high-earner stamp, assessment and status values are copied to
                // BriteRel. When no personal-info record exists, the values from any
                // earlier client stay in place.
                stamp = objPINFO.highearner;

                // From here on, BriteRel.ClientPrevStatus and objPINFO.prevstatus hold the same
                // value. The joint test reads both, so they can differ only when this block is
                // skipped.
                BriteRel.ClientAssessment = objPINFO.assessment;
                BriteRel.Clientstatus = objPINFO.status;
                BriteRel.ClientPrevStatus = objPINFO.prevstatus;
            }


            string dd = "";
            string ad = "";
            // The year text comes from the current PTAX year record, not from BriteRel.TaxYear, so
            // periodstart and periodend follow that record even where the two differ.
            string years = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // The tax-year text is expected to hold the four-digit year at offset 9. A shorter
            // trimmed string makes Substring throw before the try block, and that exception
            // reaches the caller.
            years = years.Trim().Substring(9, 4);

            // periodstart and periodend are written as dd/MM/yyyy spanning the calendar year, e.g.
            // "01/01/2021" to "31/12/2021".
            dd = "01/01/" + years;
            ad = "31/12/" + years;


            try
            {
                // From here on, every table is fetched with no existence check and handed to the
                // builders. Whether a section gets content depends on the counts taken above, or
                // on these tables' row counts.
                DataTable empForeignDeductions = new DataTable();
                empForeignDeductions = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable pTaxElectionSectionDBL = new DataTable();
                pTaxElectionSectionDBL = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable pTaxDeferredPaymentDBL = new DataTable();
                pTaxDeferredPaymentDBL = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable pTaxWeek53Employments = new DataTable();
                pTaxWeek53Employments = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable ptaxemployment = new DataTable();

                // ptaxemployment is read by ReturnPTaxEmployment only when the employment count is
                // positive.
                ptaxemployment = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);



                // Directorships are fetched again here without the existence check, for use by the
                // PAYE builders.
                clsPTaxDirectorships objPTaxDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxrealestaterebate = new DataTable();
                // The real-estate fund rows and the investment-undertaking rows go to the
                // OtherIrish builders, and their row counts also decide whether OtherIrish is
                // filled.
                ptaxrealestaterebate = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxinvestmentrebate = new DataTable();
                ptaxinvestmentrebate = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                //reliefes and taxes credits



                DataTable ptaxwww = new DataTable();
                // ptaxwww and ptaxbes, from the BES and film certificate fetches, together with
                // the EII, tuition fee, child credit, certificate and share tables below, are
                // passed only to the PersonalTaxCredit builders.
                ptaxwww = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxbes = new DataTable();
                ptaxbes = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable ptaxeii = new DataTable();
                ptaxeii = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable ptaxeii3a = new DataTable();
                ptaxeii3a = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable ptaxtutionfees = new DataTable();
                ptaxtutionfees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable ptaxchildcredits = new DataTable();
                ptaxchildcredits = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable ss = new DataTable();
                // ss and objMedTaxcreditDBL go to both allowance builders. objMedTaxcreditDBL is a
                // record object returned by the fetch, not a data-layer instance.
                ss = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                clsPTaxMedicalInsuranceRelief objMedTaxcreditDBL = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxgainstaxation = new DataTable();
                // The gains rows and connected-person rows feed the capital gains builders. The
                // CapitalGains fill decision uses the counts taken earlier, not these row counts.
                ptaxgainstaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable PTaxConnectedPersonDBL = new DataTable();
                PTaxConnectedPersonDBL = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);



                DataTable others1 = new DataTable();
                // others1, off1 and ptaxlifepolicies are the row tables for the offshore and
                // life-policy builders. They are separate from the objects fetched before the try
                // block, which are the objects whose methods receive them.
                others1 = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable off1 = new DataTable();
                off1 = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxlifepolicies = new DataTable();
                ptaxlifepolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable certafterbudget = new DataTable();
                certafterbudget = objPTaxCertsyearbeforeDBL.FetchCertsyearbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable certthirdperiod = new DataTable();
                certthirdperiod = objPTaxCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxsharesissuedincurrentyear = new DataTable();
                ptaxsharesissuedincurrentyear = objPTaxSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable pTaxSCIinvestmentsDBL = new DataTable();
                pTaxSCIinvestmentsDBL = objPTaxSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable foreignearning = new DataTable();
                // The trans-border employment rows are passed to the foreign-income builder and
                // also fill UkForeign by their row count alone.
                foreignearning = objPTaxForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);



                DataTable rentalS97 = new DataTable();
                // rentalS97 goes to both rental builders, whichever layout is chosen.
                rentalS97 = objPTaxRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable mandatory = new DataTable();
                // Both mandatory-disclosure tables are passed only to PersonalInfoReturn1.
                mandatory = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable mandatory2 = new DataTable();
                mandatory2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable isscurrentafterbudget = new DataTable();
                isscurrentafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxsss = new DataTable();
                ptaxsss = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable ptaxsss1 = new DataTable();
                ptaxsss1 = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The product attribute is built from the version text, e.g. "Version 5.2 Build
                // 17" becomes "Relate PT 5.2.17".
                string softName = RelateFunctions.DriveVersionInfo();
                softName = softName.Replace("Version ", "");
                softName = softName.Replace(" Build ", ".");
                softName = "Relate PT " + softName;


                // The server address is read from the ROSServer setting in PTaxSettings, with an
                // empty default.
                string xmloutput = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // A blank ROSServer setting falls back to the public service address.
                if (xmloutput.Trim() == "")
                {
                    xmloutput = "https://www.ros.ie/service";
                }
                HttpWebRequest req = WebRequest.Create(new Uri(xmloutput + "/Form11/Calculate")) as HttpWebRequest;
                req.Method = "POST";
                req.ContentType = "text/xml;charset=\"utf-8\"";
                req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                req.UseDefaultCredentials = true;
                req.Accept = "text/xml";

                // The Form11 element is added inside the Body so that the Remove offsets further
                // down can cut the envelope off again. Keep its position in the string.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // softName, dd and ad are placed into attributes without escaping. softName is
                // built from the version text alone.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v21/\"  periodstart=\"" + dd + "\" periodend=\"" + ad + "\" currency=\"E\"  product=\"" + softName + "\" formversion=\"21\" language=\"E\">";
                DataTable respatPTaxResedentCountryDBL = new DataTable();
                // The resident-country fetch takes ConnectionString first. Its rows and both
                // disclosure tables make up the personal builder's input.
                respatPTaxResedentCountryDBL = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // The personal fragment always uses PersonalInfoReturn1. Unlike the sections
                // below, it has no joint or self-only split.
                string strValue2 = objPINFO.PersonalInfoReturn1(BriteRel.TaxYear, respatPTaxResedentCountryDBL, mandatory, mandatory2);
                // Every section fragment is escaped only for '&' after it is built, so fragments
                // must carry raw ampersands. An entity such as "&amp;" already present in a
                // fragment would become "&amp;amp;". '<' and '"' are not touched here.
                strValue2 = strValue2.Replace("&", "&amp;");
                // A blank personal fragment leaves out the Personal element entirely, while most
                // later sections write an empty element pair instead.
                if (strValue2.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strValue2 + "</Personal>";
                }

                string strTrade1 = "";
                string strTrade2 = "";
                string strTrade3 = "";
                string strTrade4 = "";
                string strTrade5 = "";
                string strTrade6 = "";
                string strTrade7 = "";
                string strTrade8 = "";
                // One certificate table variable is shared by all eight trades and rebound by each
                // trade's fetch.
                DataTable selfEmpolyCert = new DataTable();

                // This test picks the joint layout, which carries spouse fields, over the
                // self-only layout. It is true when the current assessment is 1 with status 2 or 7
                // and no previous status, or when the previous status was 2 or 7 with previous
                // assessment 1 and the spouse answer is "YES". The same test is repeated before
                // most sections below.
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Slot n was fetched with trade index n, and its fragment is built only when
                    // the loaded tradeno equals n. A slot that was never loaded keeps the tradeno
                    // from InitDatabaseField and produces no Trade element.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {

                        // The certificate table is refetched for each trade, so each trade sees
                        // only its own qualifying certificates.
                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome.tradeno);

                        // The joint builder receives the assessment, status and previous status
                        // from both BriteRel and objPINFO, plus the uppercased spouse answer. The
                        // self-only builder in the else branch receives only the tax year, schema
                        // year and certificates.
                        strTrade1 = objSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }


                    if (objSelfEmployedIncome1.tradeno == 2)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);

                        strTrade2 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);

                        strTrade3 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome3.tradeno == 4)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);

                        strTrade4 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);

                        strTrade5 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);

                        strTrade6 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);

                        strTrade7 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);

                        strTrade8 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPINFO.prevstatus,
                            objPINFO.previousassessment, objPINFO.wereassessspouse.Trim().ToUpper(), selfEmpolyCert);
                    }
                }
                else
                {
                    // Example: ClientAssessment 1, Clientstatus 2 and ClientPrevStatus 3 fail the
                    // first half of the test. If objPINFO.prevstatus is also 3, the second half
                    // fails too, so every matching trade is built here with
                    // SelfEmployedIncomeReturnNew.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome.tradeno);

                        strTrade1 = objSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }


                    if (objSelfEmployedIncome1.tradeno == 2)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);

                        strTrade2 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);

                        strTrade3 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome3.tradeno == 4)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);

                        strTrade4 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);

                        strTrade5 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);

                        strTrade6 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);

                        strTrade7 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {

                        selfEmpolyCert.Clear();
                        selfEmpolyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);

                        strTrade8 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, selfEmpolyCert);
                    }
                }


                // Each non-empty trade fragment becomes its own <Trade> element, in trade-number
                // order 1 to 8. Empty slots add nothing, so the return can carry zero to eight
                // Trade elements.
                if (strTrade1 != "")
                {
                    strTrade1 = strTrade1.Replace("&", "&amp;");
                    // A fragment of only whitespace passes the empty-string test but is dropped
                    // here. Example: if strTrade1 is a single space it adds no Trade element,
                    // while non-blank fragments for trades 2 and 3 still follow in order.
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


                // The rental content is built for every client, but it is used only when exactly
                // one rental record exists.
                string RINTENDED = "";
                // Like the other section tests, the rental test accepts a previous status of 2
                // or 7, so the rental layout matches the layout of the other sections.
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {

                    // The joint rental builder gets the self and spouse rent-a-room income and
                    // answers from the exempt object. The self-only builder gets only the self
                    // pair.
                    RINTENDED = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear, rentalS97);
                }
                else
                {
                    RINTENDED = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear, rentalS97);
                }

                // The escape runs before the year and existence branches, so the same escaped text
                // serves both the attribute layout and the plain layout.
                RINTENDED = RINTENDED.Replace("&", "&amp;");

                // From 2017 the Rental element carries attributes. Net totals are written only
                // when positive, and the four YES/NO flags are always written as "true"/"false".
                if (BriteRel.TaxYear >= 2017)
                {
                    // An empty <Rental></Rental> is still written when no rental record exists, so
                    // the element appears in every return.
                    if (isExist6 == 1)
                    {
                        // Example: nettotalrentself 1200 and no spouse amount produce a tag
                        // starting <Rental nettotalrentself="1200", followed by the four flag
                        // attributes and then the content. With nettotalrentself 0 the tag holds
                        // only the flags.
                        if (objIrishRentalIncome.nettotalrentself > 0)
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objIrishRentalIncome.nettotalrentself + "\"";
                        else
                            strXMLGenerate = strXMLGenerate + "<Rental ";

                        if (objIrishRentalIncome.nettotalrentspouse > 0)
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishRentalIncome.nettotalrentspouse + "\"";

                        // The flag tests trim and uppercase the answer, so "yes" and " Yes " both
                        // give true, and any other text, including an empty answer, gives false.
                        if (objIrishRentalIncome.formcompbycollagent.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"false\"";

                        if (objIrishRentalIncome.taxwithheldbytenant.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"false\"";

                        if (objIrishRentalIncome.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"false\"";

                        if (objIrishRentalIncome.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"false\"";

                        // The start tag is closed here. Every attribute has to be appended before
                        // this line, because the content follows the ">" directly.
                        strXMLGenerate = strXMLGenerate + ">" + RINTENDED + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }

                }
                else if (isExist6 == 1)
                {

                    // Before 2017 the Rental element carries no attributes, only the escaped
                    // builder output.
                    strXMLGenerate = strXMLGenerate + "<Rental>" + RINTENDED + "</Rental>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                }



                string irish_Oth_INCOME = "";
                // When no single personal-info record exists, BriteRel can still hold an earlier
                // client's assessment and status while objPINFO holds defaults, so the first half
                // of this test can pick the joint layout on its own.
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both Invest builders receive literal zeros for their first two arguments.
                    // Only the tax year varies.
                    irish_Oth_INCOME = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    irish_Oth_INCOME = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }

                // Example: with no Irish other income record but two investment-undertaking rows,
                // Isexist44 is 2 and Invest gets the builder output. With all three checks at
                // zero, the output is discarded and an empty pair is written.
                irish_Oth_INCOME = irish_Oth_INCOME.Replace("&", "&amp;");
                // The Invest section is filled when any of Irish other income, investment
                // undertakings or real-estate funds exists. Otherwise it is written empty.
                if ((isExist5 == 1) || (Isexist44 > 0) || (Isexist33 > 0))
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + irish_Oth_INCOME + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }



                //PAYE and BIK
                string strPayeBik = "";
                if (Isexistss > 0)
                {
                    // The employment output comes first inside Paye, and the PAYE and pension
                    // builder output is appended after it.
                    strPayeBik += objemployment.ReturnPTaxEmployment(BriteRel.TaxYear, ptaxemployment);
                }
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The For20Employment builders in both branches receive the directorships
                    // object fetched inside the try block. The second builder in each branch
                    // receives the deferred-payment table instead.
                    strPayeBik += objPayeBikPensions.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, empForeignDeductions, pTaxElectionSectionDBL, objPTaxDirectorships);
                    // The second PAYE builder is appended only when the employment check returns
                    // exactly 20. Any other non-zero value emits only the first builder's output.
                    if (Isexistss == 20)
                    {
                        strPayeBik += objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, empForeignDeductions, pTaxElectionSectionDBL, pTaxDeferredPaymentDBL);
                    }
                }
                else
                {
                    strPayeBik += objPayeBikPensions.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, empForeignDeductions, pTaxElectionSectionDBL, objPTaxDirectorships);
                    if (Isexistss == 20)
                    {
                        strPayeBik += objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, empForeignDeductions, pTaxElectionSectionDBL, pTaxDeferredPaymentDBL);
                    }
                }

                // The escape covers the employment output and the builder output together, since
                // they are joined before this replace.
                strPayeBik = strPayeBik.Replace("&", "&amp;");
                // Deferred-payment and election data count towards filling Paye even without
                // employments or a PAYE record.
                if ((Isexistss > 0) || (isExist10 == 1) || (isExist12 >= 1) || (isExist13 >= 1))
                {
                    // Example: with no employments and no PAYE record but one deferred-payment
                    // row, isExist12 is 1, so Paye is filled with whatever the builders returned
                    // for that data.
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPayeBik + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }


                string othincome = "";
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The OtherIrish builders receive the investment and real-estate tables.
                    // Invest above used existence counts for the same sources, so the two wrappers
                    // can differ when a count and a fetched row count disagree.
                    othincome = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, ptaxinvestmentrebate, ptaxrealestaterebate);
                }
                else
                {
                    othincome = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, ptaxinvestmentrebate, ptaxrealestaterebate);
                }

                othincome = othincome.Replace("&", "&amp;");
                // This fill decision reads the fetched tables' row counts directly, together with
                // the exact-one Irish other income check.
                if ((isExist5 == 1) || (ptaxinvestmentrebate.Rows.Count > 0) || (ptaxrealestaterebate.Rows.Count > 0))
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + othincome + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }




                // OtherCodes is always emitted empty.
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";

                string strForeignIncomeT = "";

                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {


                    // The five foreign builders are joined in a fixed order: income, accounts,
                    // life policies, offshore funds, then other offshore funds. The AdditionalDTR
                    // tag is appended after all of them.
                    strForeignIncomeT = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear, foreignearning);
                    strForeignIncomeT += objForeignAccounts.ForeignAccountsReturn1(foreignAccounts, BriteRel.TaxYear, foreignAccounts333);
                    strForeignIncomeT += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, ptaxlifepolicies);
                    strForeignIncomeT += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, off1);
                    strForeignIncomeT += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(others1, BriteRel.TaxYear);
                    // AdditionalDTR is opened without a closing "/>" here. The attributes added
                    // next, and the final "/>" below, complete the tag, so every path must end
                    // with exactly one "/>".
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeignIncomeT = strForeignIncomeT + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    else
                        strForeignIncomeT = strForeignIncomeT + " <AdditionalDTR ";

                    // The spouse DTR amount is written only when positive. Zero or a negative
                    // value leaves out the attribute.
                    if (objForeignIncome.additionaldtrspouse > 0)
                        strForeignIncomeT = strForeignIncomeT + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse + "\"";


                    // Trim runs before the null check, so a null detailsourcedtrself throws at
                    // Trim. The check after it only guards later assignments.
                    string strdtself = objForeignIncome.detailsourcedtrself.Trim();
                    if (strdtself == null) strdtself = "";
                    // The self detail text is trimmed and passed through ChangeText before
                    // insertion. An empty result leaves out the attribute.
                    strdtself = RelateFunctions.ChangeText(strdtself.Trim());
                    if (strdtself != "")
                        strForeignIncomeT = strForeignIncomeT + " detailsourcedtrself=\"" + strdtself + "\"";

                    string strdtspouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (strdtspouse == null) strdtspouse = "";
                    strdtspouse = RelateFunctions.ChangeText(strdtspouse.Trim());
                    // The source-of-income attributes exist only for tax years after 2014. The
                    // empty catch drops them silently if either text field is null.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // Example: for tax year 2015 with srcOfIncomeFrgnTax 300, the attribute
                        // srcOfIncomeFrgnTax="300" is added. For 2014 it is never written,
                        // whatever its value.
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                            strForeignIncomeT = strForeignIncomeT + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";

                        if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                            strForeignIncomeT = strForeignIncomeT + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse + "\"";

                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncomeT = strForeignIncomeT + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            if (objForeignIncome.srcOfIncomeOtherSpouse.Trim().Length > 0)
                                strForeignIncomeT = strForeignIncomeT + " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }

                    // This closes the AdditionalDTR tag, with or without the spouse detail
                    // attribute.
                    if (strdtspouse != "")
                        strForeignIncomeT = strForeignIncomeT + " detailsourcedtrspouse=\"" + strdtspouse + "\"/>";
                    else
                        strForeignIncomeT += "/>";


                }
                else
                {

                    // The self-only foreign fragment uses the builders without the 1 suffix and
                    // writes only self attributes on AdditionalDTR.
                    strForeignIncomeT = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear, foreignearning);
                    strForeignIncomeT += objForeignAccounts.ForeignAccountsReturn(foreignAccounts, BriteRel.TaxYear, foreignAccounts333);
                    strForeignIncomeT += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, ptaxlifepolicies);
                    strForeignIncomeT += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, off1);
                    strForeignIncomeT += objOtherOffShoreFunds.OtherOffShoreFundsReturn(others1, BriteRel.TaxYear);
                    // Example: additionaldtrself 0, tax year 2014 and no detail text give "
                    // <AdditionalDTR />". additionaldtrself 250 instead starts the tag with
                    // additionaldtrself="250" before it is closed.
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeignIncomeT = strForeignIncomeT + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    else
                        strForeignIncomeT = strForeignIncomeT + " <AdditionalDTR ";

                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                            strForeignIncomeT = strForeignIncomeT + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";

                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncomeT = strForeignIncomeT + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch { }
                    }


                    // In the self-only layout the detail attribute, when present, also closes the
                    // AdditionalDTR tag.
                    string strdt = objForeignIncome.detailsourcedtrself.Trim();
                    if (strdt == null) strdt = "";
                    strdt = RelateFunctions.ChangeText(strdt.Trim());
                    // The self detail attribute, when present, carries the closing "/>" with it,
                    // so both outcomes end the tag exactly once.
                    if (strdt != "")
                        strForeignIncomeT = strForeignIncomeT + " detailsourcedtrself=\"" + strdt + "\"/>";
                    else
                        strForeignIncomeT = strForeignIncomeT + "/>";
                }
                // The escape covers the whole foreign fragment, including the attribute text
                // appended here for the AdditionalDTR tag.
                strForeignIncomeT = strForeignIncomeT.Replace("&", "&amp;");

                // The foreign-income wrapper is filled if any foreign source has data, including
                // trans-border employment rows. Otherwise it is written empty.
                if ((isExist3 == 1) || (isExist2 >= 1) || (isExist4 >= 1) || (isExist7 >= 1) || (isExist8 >= 1) || (foreignearning.Rows.Count >= 1))
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeignIncomeT + "</UkForeign>";
                }
                else
                {
                    // When no foreign source has data, the built fragment, including its
                    // AdditionalDTR tag, is discarded.
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }

                string strExemp1 = "";
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The exempt builders read the exempt object's own fields and need only the
                    // tax year.
                    strExemp1 = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemp1 = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExemp1 = strExemp1.Replace("&", "&amp;");
                // Exempt is filled only for exactly one exempt record. Otherwise the built text is
                // discarded.
                if (isExist1 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemp1 + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }
                string strPersonalTaxCredit = "";
                string strpaidbyemployer = objPersonalTaxCredits.payeself;
                // Only the exact strings "Yes" and "yes" map to "true". "YES" or padded values map
                // to "false".
                if ((strpaidbyemployer == "Yes") || (strpaidbyemployer == "yes"))
                    strpaidbyemployer = "true";
                else
                    strpaidbyemployer = "false";

                // The spouse PAYE answer follows the same exact-match rule, and it is passed to
                // both allowance builders, including the self-only one.
                string strpaidbyemployerspouse = objPersonalTaxCredits.payespouse;
                // The self-only allowance builder receives only the self medical amounts. The
                // spouse amounts read here are used only by the joint builder.
                double amtmedagetaxself = objPersonalTaxCredits.amtmedagetaxself;
                double amtmedagetaxspouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double amtmedcontribself = objPersonalTaxCredits.amtmedcontribself;
                double amtmedcontribspouse = objPersonalTaxCredits.amtmedcontribspouse;
                double amtmedinsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;

                if ((strpaidbyemployerspouse == "Yes") || (strpaidbyemployerspouse == "yes"))
                    strpaidbyemployerspouse = "true";
                else
                    strpaidbyemployerspouse = "false";

                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The allowance output always starts the Allowances content. The personal
                    // credits fragment, when a record exists, is appended after it.
                    strPersonalTaxCredit = objChargesDeduction.AllowancesReturn1(strpaidbyemployer, strpaidbyemployerspouse, amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, ss, objMedTaxcreditDBL);
                }
                else
                {
                    strPersonalTaxCredit = objChargesDeduction.AllowancesReturn(strpaidbyemployer, strpaidbyemployerspouse, amtmedagetaxself, amtmedcontribself, amtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, ss, objMedTaxcreditDBL);
                }

                // Convert.ToInt32 rounds to the nearest integer, with halves going to even, e.g.
                // 10.5 becomes 10 and 11.5 becomes 12. Interest and tax-withheld amounts are
                // therefore passed on whole.
                int intpaidself = System.Convert.ToInt32(objChargesDeduction.intpaidself);
                int intpaidspouse = System.Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int LIPintpaidself = System.Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int LIPintpaidspouse = System.Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                // The tax withheld amounts and tenantppsn values come from the rental object, so
                // they are its defaults unless exactly one rental record was found.
                int amttaxwithheldself = System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int amttaxwithheldspouse = System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                string tenantppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                string tenantppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                // The farm and non-farm interest amounts stay doubles, so unlike the rounded
                // interest values above they keep any fraction.
                double Farmintpaidself = System.Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double Farmintpaidspouse = System.Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double NonFarmintpaidself = System.Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double NonFarmintpaidspouse = System.Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);


                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    if (isExist14 == 1)
                    {
                        // The joint and self-only credit builders receive the same argument list,
                        // spouse values included. Only the method chosen differs.
                        strPersonalTaxCredit += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself,
                                                                                                            amttaxwithheldspouse, tenantppsnself, tenantppsnspouse,
                                                                                                            Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself, NonFarmintpaidspouse, BriteRel.TaxYear, ptaxwww, ptaxbes, ptaxeii, ptaxeii3a, ptaxtutionfees, ptaxchildcredits, certafterbudget, ptaxsharesissuedincurrentyear, pTaxSCIinvestmentsDBL,
                                                                                                            certthirdperiod, isscurrentafterbudget, ptaxsss, ptaxsss1);
                    }
                }
                else
                {
                    if (isExist14 == 1)
                    {
                        strPersonalTaxCredit += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself,
                                                                                                          amttaxwithheldspouse, tenantppsnself, tenantppsnspouse,
                                                                                                          Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself, NonFarmintpaidspouse, BriteRel.TaxYear, ptaxwww, ptaxbes, ptaxeii, ptaxeii3a, ptaxtutionfees, ptaxchildcredits, certafterbudget, ptaxsharesissuedincurrentyear, pTaxSCIinvestmentsDBL,
                                                                                                          certthirdperiod, isscurrentafterbudget, ptaxsss, ptaxsss1);
                    }
                }


                // The escape covers the allowance text and the credit text together.
                strPersonalTaxCredit = strPersonalTaxCredit.Replace("&", "&amp;");
                // Allowances is filled when a charges record or a personal-credits record exists.
                // The attributes are added only when a claim total is positive or a spouse death
                // date is set.
                if ((isExist == 1) || (isExist14 == 1))
                {
                    // Convert.ToDateTime(null) yields DateTime.MinValue, so an unset spousedeath
                    // compares equal and is skipped.
                    if ((objPersonalTaxCredits.ssTotalClaimSelf > 0) || (objPersonalTaxCredits.ssTotalClaimSpouse > 0) || (objPersonalTaxCredits.spousedeath != System.Convert.ToDateTime(null)))
                    {
                        // Example: ssTotalClaimSelf 0, ssTotalClaimSpouse 400 and no spouse death
                        // give a start tag with only ssTotalClaimSpouse="400", followed by the
                        // content.
                        strXMLGenerate = strXMLGenerate + "<Allowances ";
                        if (objPersonalTaxCredits.ssTotalClaimSelf > 0)
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + objPersonalTaxCredits.ssTotalClaimSelf + "\"";
                        if (objPersonalTaxCredits.ssTotalClaimSpouse > 0)
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + objPersonalTaxCredits.ssTotalClaimSpouse + "\"";
                        // ToShortDateString follows the current culture's short date pattern,
                        // unlike periodstart and periodend, which are built by hand as
                        // day/month/year.
                        if (objPersonalTaxCredits.spousedeath != System.Convert.ToDateTime(null))
                            strXMLGenerate = strXMLGenerate + " spousedeath=\"" + objPersonalTaxCredits.spousedeath.ToShortDateString() + "\"";
                        strXMLGenerate = strXMLGenerate + ">" + strPersonalTaxCredit + "</Allowances>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Allowances>" + strPersonalTaxCredit + "</Allowances>";
                    }
                }
                else
                {
                    // With neither a charges record nor a credits record, the allowance and credit
                    // text built above is discarded and an empty pair is written.
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }

                string strProp = "";
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strProp = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strProp = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strProp = strProp.Replace("&", "&amp;");
                // Property incentives are filled only for exactly one record. Otherwise the
                // builder output is discarded.
                if (isExist15 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strProp + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }

                string strcapitalgains = "";
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both capital gains builders receive the gains table and the connected-person
                    // table fetched inside the try block.
                    strcapitalgains = objCapitalGains.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, ptaxgainstaxation, PTaxConnectedPersonDBL);
                }
                else
                {
                    strcapitalgains = objCapitalGains.CapitalGainsReturnForCheckout(BriteRel.TaxYear, ptaxgainstaxation, PTaxConnectedPersonDBL);
                }

                strcapitalgains = strcapitalgains.Replace("&", "&amp;");
                // Capital gains is filled when either a gains record or a connected-person record
                // exists.
                if ((Isexist >= 1) || (CONCC >= 1))
                {
                    // Example: with no gains record but one connected-person row, CONCC is 1, so
                    // CapitalGains carries the builder output, made from objCapitalGains'
                    // InitDatabaseField defaults and the fetched tables.
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strcapitalgains + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }

                string highIncomestamp = "";
                // In this section the joint test calls RestrictionofReliefsReturn and the other
                // branch calls RestrictionofReliefsReturn1. That is the opposite of the Return1
                // naming used in the other sections.
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    highIncomestamp = objRestrictionofReliefs.RestrictionofReliefsReturn(stamp, BriteRel.TaxYear);
                }
                else
                {
                    highIncomestamp = objRestrictionofReliefs.RestrictionofReliefsReturn1(stamp, BriteRel.TaxYear);
                }

                highIncomestamp = highIncomestamp.Replace("&", "&amp;");
                // HighIncome is filled only for exactly one restriction record. Otherwise the
                // builder output is discarded.
                if (isExist16 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + highIncomestamp + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }

                string strcahrges = "";
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strcahrges = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strcahrges = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }

                strcahrges = strcahrges.Replace("&", "&amp;");
                // isExist alone decides ChargesDeductions, while Allowances accepts either isExist
                // or isExist14.
                if (isExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strcahrges + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }






                ///////////// self assessment /////////////////
                objSelfAssessment.InitDatabaseField();
                // Unlike the sections above, the self-assessment fetch runs with no existence
                // check, so its result replaces the reset object every time.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The marital status read here selects the self-assessment layout. The
                // self-assessment block is always appended, even without a saved record.
                int strMrg = 0;
                // RelateFunctions.MaritalStatus returns an integer, passed to the self-assessment
                // builder together with the tax year.
                strMrg = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string strSelfAssessment = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, strMrg);
                strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
                // The fragment is appended as returned, with no wrapper element added here.
                strXMLGenerate = strXMLGenerate + strSelfAssessment;

                // The CGT self-assessment is added only when its own record exists. It has no
                // empty placeholder.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // The CGT record is reset and fetched only after its existence check passes.
                    // Any count above zero is accepted.
                    objSelfAssessmentCGT.InitDatabaseField();
                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string strSelfAssessmentCGT = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strSelfAssessmentCGT = strSelfAssessmentCGT.Replace("&", "&amp;");
                    strXMLGenerate = strXMLGenerate + strSelfAssessmentCGT;
                }

                string strChargeableAssets = "";
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint layout opens CapitalAcquisitions and closes it after the optional
                    // spouse attribute. The self-only layout emits a complete self-closing tag in
                    // one step.
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    { strChargeableAssets = strChargeableAssets + " <CapitalAcquisitions giftinheritanceself=\"true\""; }
                    else
                    { strChargeableAssets = strChargeableAssets + " <CapitalAcquisitions "; }

                    // Example: self YES and spouse NO give " <CapitalAcquisitions
                    // giftinheritanceself="true"/>", and both NO give " <CapitalAcquisitions />".
                    if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                    { strChargeableAssets = strChargeableAssets + " giftinheritancespouse=\"true\"/>"; }
                    else
                    { strChargeableAssets = strChargeableAssets + "/>"; }
                }
                else
                {
                    // In the self-only layout a NO answer gives " <CapitalAcquisitions/> " with a
                    // trailing space, and the spouse answer is ignored.
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    { strChargeableAssets = strChargeableAssets + " <CapitalAcquisitions giftinheritanceself=\"true\"/>"; }
                    else
                    { strChargeableAssets = strChargeableAssets + " <CapitalAcquisitions/> "; }
                }

                // CapitalAcquisitions and chargeable assets are appended only when their records
                // exist. Neither has an empty placeholder, unlike the sections above.
                if (isExist17 == 1)
                { strXMLGenerate = strXMLGenerate + strChargeableAssets; }

                string strChargeAsset = "";
                if (((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && (BriteRel.ClientPrevStatus == 0)) || ((objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1) && (objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The chargeable assets builder always runs, but its output is appended only
                    // when exactly one record exists.
                    strChargeAsset = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargeAsset = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }

                if (Iskexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + strChargeAsset;
                }


                // Nothing may be appended after these three closing tags, because the trim that
                // follows removes a fixed number of characters from the end of the string.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // FileMode.Create truncates an existing file of the same name. The file is opened
                // only after the whole string is built, so an exception during assembly leaves any
                // earlier file untouched.
                FileStream fs = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // A StreamWriter on a stream writes UTF-8 without a byte-order mark, matching the
                // utf-8 declaration kept at the top of the file.
                StreamWriter sw = new StreamWriter(fs);

                // The SOAP envelope is built in full and then stripped by fixed character offsets.
                // The two Remove calls below depend on the exact length of every literal from the
                // declaration through "<SOAP-ENV:Body>".
                string myExSTR = strXMLGenerate;
                // The declaration "<?xml version=\"1.0\" encoding=\"utf-8\"?>" is exactly 38
                // characters, and the Envelope, Header, Operation and Body opening tags after it
                // come to 277: 145 + 17 + 82 + 18 + 15. Cutting them leaves the declaration
                // followed straight by <Form11>. Any edit to those SOAP literals must change both
                // counts, or the cut lands inside the form.
                myExSTR = myExSTR.Remove(38, 277);
                // The closing "</SOAP-ENV:Body>" (16 characters) plus "</SOAP-ENV:Envelope>" (20)
                // make the 36 trimmed here. The saved file therefore ends with "</Form11>".
                myExSTR = myExSTR.Remove(myExSTR.Length - 36, 36);

                // WriteLine adds a line terminator after the closing Form11 tag, so the saved file
                // ends with a newline.
                sw.WriteLine(myExSTR);
                // Closing the writer flushes its buffer and also closes the FileStream beneath it.
                // Without this step, buffered text may never reach the file. The fs.Close call
                // that follows finds the stream already closed.
                sw.Close();
                fs.Close();
            }
            catch
            {
                // A throw with no operand rethrows the caught exception with its original stack
                // trace, so fetch, builder and file errors reach the caller unchanged.
                throw;
            }
        }
        #endregion
    }
}
