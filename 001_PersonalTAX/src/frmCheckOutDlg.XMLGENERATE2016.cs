/*
 * Builds a Form11 return for the current client and tax year as XML and writes it to a file. It
 * first loads one record object or DataTable per return section through data-access members
 * declared outside this method. RelateFunctions.IsDataExist counts decide which of these are
 * fetched, and the personal-info assessment and status values are copied into BriteRel. It then
 * assembles a SOAP envelope in the strXMLGenerate member, appending each section's escaped
 * fragment in a fixed order, and a single repeated status test picks a joint or single builder for
 * each section. Finally it cuts the envelope away, so the file holds the XML declaration followed
 * directly by the Form11 element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using System.Net;
using System.Xml.XPath;
using PT_BusinessLayer;




namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        #region Own Functions
        /// <summary>
        /// Expects BriteRel.ClientID, PTaxYearID, TaxYear, SchemaYear and ConnectionString to
        /// describe the return to export; strFileName is created or overwritten. Apart from the
        /// file, the method leaves the full envelope in strXMLGenerate and may overwrite
        /// BriteRel.ClientAssessment, Clientstatus and ClientPrevStatus. No failure is handled
        /// here: every exception reaches the caller.
        /// </summary>
        private void XMLGENERATE2016(string strFileName)
        {
            
          #region local Variables
          // One record object per return section. Each goes through InitDatabaseField before its
          // existence check and keeps that state when the check fails, so the section builders
          // later run on an initialised object rather than on null.
          clsPTaxCapitalGains objPTaxCapitalGainsBLL = new clsPTaxCapitalGains();
          clsPTaxChargeableAssets objChargeableAssetsBLL = new clsPTaxChargeableAssets();
          clsPTaxChargesDeduction objchargesdeductionBLL = new clsPTaxChargesDeduction();
          clsPTaxDirectorships objPTaxDirectorshipBLL = new clsPTaxDirectorships();
          clsPTaxExemptIncome objExemtIncomeBLL = new clsPTaxExemptIncome();
          clsPTaxForeignAccounts objForeignAccountBLL = new clsPTaxForeignAccounts();
          clsPTaxForeignIncome objForeignIncomeBLL = new clsPTaxForeignIncome();
          clsPTaxForeignLifePolicies objPTAXForeignLifePoliciesBLL = new clsPTaxForeignLifePolicies();
          clsPTaxIrishOtherIncome objIrishOtherIncomeBLL = new clsPTaxIrishOtherIncome();
          clsPTaxIrishRentalIncome objPTaxIrishRentalIncomeBLL = new clsPTaxIrishRentalIncome();
          clsPTaxOffShoreFunds objOffShoreFundsBLL = new clsPTaxOffShoreFunds();
          clsPTaxOtherOffShoreFunds objOtherOffShoreFundsBLL = new clsPTaxOtherOffShoreFunds();
          clsPTaxPayeBikPensions objPayeBikPensionsBLL = new clsPTaxPayeBikPensions();
          clsPTaxPersonalTaxCredits objPersonalTaxCreditsBLL = new clsPTaxPersonalTaxCredits();
          clsPTaxPropertyBasedIncentive objPTaxpropertyBasedIncentiveBLL = new clsPTaxPropertyBasedIncentive();
          clsPTaxRestrictionofReliefs objRestrictionOfReliefsBLL = new clsPTaxRestrictionofReliefs();
          clsPTaxRequestForShortNotice objShortNoticeBLL = new clsPTaxRequestForShortNotice();
          // Eight separate objects hold self-employed trades one to eight; each is fetched below
          // with its own trade number.
          clsPTaxSelfEmployedIncome objSelfEmployedIncome1BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxSelfEmployedIncome objSelfEmployedIncome2BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxSelfEmployedIncome objSelfEmployedIncome3BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxSelfEmployedIncome objSelfEmployedIncome4BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxSelfEmployedIncome objSelfEmployedIncome5BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxSelfEmployedIncome objSelfEmployedIncome6BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxSelfEmployedIncome objSelfEmployedIncome7BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxSelfEmployedIncome objSelfEmployedIncome8BLL = new clsPTaxSelfEmployedIncome();
          clsPTaxDeferredPayment objDeferredPaymentBLL = new clsPTaxDeferredPayment();
          clsPTaxElectionSection objElectionSectionBLL = new clsPTaxElectionSection();
          clsPTaxCapitalAcquisitions objCapitalAcquisitionsBLL = new clsPTaxCapitalAcquisitions();
          clsPTaxSelfAssessment objPTaxSelfAssessmentBLL = new clsPTaxSelfAssessment();
          clsPTaxSelfAssessmentCGT objSelfAssessmentCGTBLL=new clsPTaxSelfAssessmentCGT();
          clsPTaxPersonalInfo objPersonalInfoBLL = new clsPTaxPersonalInfo();
          // This object is never fetched; it only supplies ReturnPTaxEmployment, whose data come
          // from the dtblEmploymentsAll table.
          clsPTaxEmployment objPEMPLOYMENTBLL = new clsPTaxEmployment();
          #endregion

            // Same pattern for every section: initialise, count rows with IsDataExist for this
            // client and tax year, and replace the object with the fetched record only when the
            // count passes. The count kept in intResult also decides later whether CapitalGains
            // gets content.
            objPTaxCapitalGainsBLL.InitDatabaseField();
            int intResult = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Capital gains use >= 1, so any positive count fetches; sections tested with == 1
            // fetch only on a count of exactly 1.
            if (intResult >= 1)
            {
                // The fetched object replaces the initialised one entirely, so the earlier
                // InitDatabaseField call matters only when this branch is skipped.
                objPTaxCapitalGainsBLL = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargeableAssetsBLL.InitDatabaseField();
            // intChargeableExist is reused when the Class C fragment is appended; a count other
            // than 1 leaves that fragment out completely.
            int intChargeableExist = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intChargeableExist == 1)
            {
                objChargeableAssetsBLL = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objchargesdeductionBLL.InitDatabaseField();
            // intChargesDeductionExist decides whether ChargesDeductions gets content and,
            // together with the personal tax credits count, whether Allowances does.
            int intChargesDeductionExist = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intChargesDeductionExist == 1)
            {
                objchargesdeductionBLL = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxDirectorshipBLL.InitDatabaseField();
            // The record fetched here is not the one handed to the PAYE builders; they receive
            // objPTaxDirectorshipBLL1, which is fetched without an existence check inside the try
            // block.
            int intDirectorshipIncomeExist = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intDirectorshipIncomeExist >= 1)
            {
                objPTaxDirectorshipBLL = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemtIncomeBLL.InitDatabaseField();
            // intResult1 later decides whether the Exempt element is filled. The rent-a-room
            // fields of this object feed the Rental builders even when no exempt-income row
            // exists, in which case the initialised values are passed.
            int intResult1 = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intResult1 == 1)
            {
                objExemtIncomeBLL = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccountBLL.InitDatabaseField();
            int intForeignAccountExist = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Starts as an empty table, so ForeignAccountsReturn and ForeignAccountsReturn1 always
            // receive a table object, filled only when accounts exist.
            DataTable dtbForeignAccount = new DataTable();
            if (intForeignAccountExist >= 1)
            {
                // This data-access call takes the connection string first, unlike most fetches
                // here, which take the client and year IDs first.
                dtbForeignAccount = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncomeBLL.InitDatabaseField();
            // The foreign-income object feeds both the UkForeign builders and the AdditionalDTR
            // attributes that are assembled inline later.
            int ForeignIncomeExist = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (ForeignIncomeExist == 1)
            {
                // Argument order here is connection string, client, tax year ID, tax year.
                objForeignIncomeBLL = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objPTAXForeignLifePoliciesBLL.InitDatabaseField();
            // Only the summary policy object is fetched here; the per-policy rows passed to the
            // builders come from dtblLifePolicies, which is loaded unconditionally in the try
            // block.
            int intForeignLifePolicyExist = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intForeignLifePolicyExist == 1)
            {
                objPTAXForeignLifePoliciesBLL = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncomeBLL.InitDatabaseField();
            // intIrishOtherIncomeExist is used twice later: once for the Invest element and once
            // for the OtherIrish element.
            int intIrishOtherIncomeExist = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intIrishOtherIncomeExist == 1)
            {
                // This fetch takes the tax year before the connection string, the reverse of its
                // neighbours.
                objIrishOtherIncomeBLL = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objPTaxIrishRentalIncomeBLL.InitDatabaseField();
            // intIrishRentalIncomeExist decides whether the Rental element gets content and its
            // net-total attributes. The same object also supplies tax-withheld amounts and tenant
            // values to the Allowances section, whether or not a rental row exists.
            int intIrishRentalIncomeExist = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIrishRentalIncomeExist == 1)
            {
                objPTaxIrishRentalIncomeBLL = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFundsBLL.InitDatabaseField();
            int intOffShoreFundsExist = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intOffShoreFundsExist == 1)
            {
                // The record object is handed to the offshore-funds builders together with the
                // per-fund rows in dtblOffShoreFunds, fetched later.
                objOffShoreFundsBLL = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFundsBLL.InitDatabaseField();
            // A positive count here is one of the five foreign counts that make the UkForeign
            // element non-empty.
            int intOtherOffShoreFundsExist = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbOtherOffShoreFunds = new DataTable();
            if (intOtherOffShoreFundsExist == 1)
            {
                objOtherOffShoreFundsBLL = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }



            objPayeBikPensionsBLL.InitDatabaseField();
            // intPayeBikPensionsExist is one of the four tests that decide whether the Paye
            // element gets content.
            int intPayeBikPensionsExist = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPayeBikPensionsExist == 1)
            {
                objPayeBikPensionsBLL = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objDeferredPaymentBLL.InitDatabaseField();
            int intDefPaymentExist = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This table and the election table below contribute only their counts to the Paye
            // test; the builders receive dtblDefered1 and dtblElection1, which are fetched again
            // without a check inside the try block.
            DataTable dtblDefered = new DataTable();
            if (intDefPaymentExist >= 1)
            {
                dtblDefered = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objElectionSectionBLL.InitDatabaseField();
            int intElectionSectionExist = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Any positive election count makes the Paye element non-empty.
            DataTable dtblElection = new DataTable();
            if (intElectionSectionExist >= 1)
            {
                dtblElection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }


            objPersonalTaxCreditsBLL.InitDatabaseField();
            // intPersonalTaxCreditsExist gates the personal tax credit fragment and, together with
            // the charges count, the content of the Allowances element.
            int intPersonalTaxCreditsExist = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPersonalTaxCreditsExist == 1)
            {
                objPersonalTaxCreditsBLL = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxpropertyBasedIncentiveBLL.InitDatabaseField();
            // intProIncentiveExist decides whether PropertyIncentives gets content.
            int intProIncentiveExist = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intProIncentiveExist == 1)
            {
                objPTaxpropertyBasedIncentiveBLL = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionOfReliefsBLL.InitDatabaseField();
            // This count decides whether the HighIncome element is filled from the
            // restriction-of-reliefs record.
            int intRestrictionOfReliefExist = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intRestrictionOfReliefExist == 1)
            {
                objRestrictionOfReliefsBLL = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCapitalAcquisitionsBLL.InitDatabaseField();
            // intResult6 decides whether a CapitalAcquisitions element is appended at all; no
            // empty element is written in its place.
            int intResult6 = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intResult6 == 1)
            {
                objCapitalAcquisitionsBLL = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }



            // Employment row count: a positive count adds the employments fragment to Paye, and a
            // count of exactly 20 adds a second PAYE fragment.
            int Empcount = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);

            // All eight trade slots are initialised before the single existence test, so a slot
            // with no fetched record still holds initialised values when its tradeno is checked.
            objSelfEmployedIncome1BLL.InitDatabaseField();
            objSelfEmployedIncome2BLL.InitDatabaseField();
            objSelfEmployedIncome3BLL.InitDatabaseField();
            objSelfEmployedIncome4BLL.InitDatabaseField();
            objSelfEmployedIncome5BLL.InitDatabaseField();
            objSelfEmployedIncome6BLL.InitDatabaseField();
            objSelfEmployedIncome7BLL.InitDatabaseField();
            objSelfEmployedIncome8BLL.InitDatabaseField();

            int intResult9 = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            // One positive count fetches all eight slots, passing trade numbers 1 to 8 in turn. A
            // slot whose record does not carry the matching tradeno is skipped by the builders
            // below.
            if (intResult9 >= 1)
            {
                // This fetch takes the connection string first and the trade number just before
                // the tax year.
                objSelfEmployedIncome1BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome4BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome5BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome6BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome7BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome8BLL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objShortNoticeBLL.InitDatabaseField();
            int intShNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intShNotice == 1)
            {
                objShortNoticeBLL = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalInfoBLL.InitDatabaseField();
            // The personal-info record drives the joint or single choice made in every later
            // section.
            int intResult18 = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.String strHighIncome = "";
            // When no personal-info row exists, strHighIncome stays empty and BriteRel keeps
            // whatever assessment and status values it already held.
            if (intResult18 == 1)
            {
                // Connection string comes first in this call.
                objPersonalInfoBLL = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                // The high-earner value is passed later to the HighIncome builders.
                strHighIncome = objPersonalInfoBLL.highearner;
                // Storing these in BriteRel makes them visible outside this method; the first half
                // of the joint test reads them back from BriteRel, while the second half reads the
                // record's own fields.
                BriteRel.ClientAssessment = objPersonalInfoBLL.assessment;
                BriteRel.Clientstatus = objPersonalInfoBLL.status;
                BriteRel.ClientPrevStatus = objPersonalInfoBLL.prevstatus;
            }

            System.String strSD = "";
            System.String strED = "";
            System.String strYear = "";
            // GetCurrentPTAXYear returns a text value, and the four characters starting at index 9
            // are taken as the year. A trimmed text shorter than 13 characters makes Substring
            // throw before the try block is reached, and the exception leaves the method.
            strYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            strYear = strYear.Trim().Substring(9, 4);

            // The period always covers the whole calendar year in day/month/year form; for the
            // year 2016, Form11 gets periodstart 01/01/2016 and periodend 31/12/2016.
            strSD = "01/01/" + strYear;
            strED = "31/12/" + strYear;


            // Every failure from here on is passed on to the caller by the catch at the end of the
            // method. If it happens before the file is opened at line 1071, no file is written.
            try
            {
                // From here on, tables and records are loaded without existence checks; each fetch
                // returns whatever the data layer finds for this client and tax year, and these
                // are the copies passed to the builders.
                DataTable dtblEarnings = new DataTable();
                dtblEarnings = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblElection1 = new DataTable();
                // This reload, not dtblElection, is what the PAYE builders receive; the same holds
                // for dtblDefered1 below.
                dtblElection1 = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblDefered1 = new DataTable();
                dtblDefered1 = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable dtblEmploymentsAll = new DataTable();
                // All employment rows for the year, used by ReturnPTaxEmployment when Empcount is
                // positive.
                dtblEmploymentsAll = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                clsPTaxDirectorships objPTaxDirectorshipBLL1 = new clsPTaxDirectorships();
                // Directorship record passed to both For20Employment PAYE builders.
                objPTaxDirectorshipBLL1 = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable dtblInvestmentUndertaking = new DataTable();
                // Investment undertaking rows feed the OtherIrish builders together with
                // dtblRealEstateFunds.
                dtblInvestmentUndertaking = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);



                DataTable dtblBESCert = new DataTable();
                // The BES, film, two EII certificate tables and the tuition fees table travel
                // together into the personal tax credit builders in the Allowances section.
                dtblBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblfIlmcert = new DataTable();
                dtblfIlmcert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblEIICert = new DataTable();
                dtblEIICert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblEIICert3A = new DataTable();
                dtblEIICert3A = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblTutionFees2016 = new DataTable();
                dtblTutionFees2016 = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblPTaxChildCredit = new DataTable();
                // Child credit rows are the last argument of PersonalTaxCreditReturnBoth and
                // PersonalTaxCreditReturnSelf.
                dtblPTaxChildCredit = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblPTaxOneParent = new DataTable();
                // Single-person child credit rows and the medical insurance record below are the
                // last two arguments of AllowancesReturn and AllowancesReturn1.
                dtblPTaxOneParent = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                clsPTaxMedicalInsuranceRelief objPTaxChildCredit = new clsPTaxMedicalInsuranceRelief();
                // objPTaxChildCredit holds a clsPTaxMedicalInsuranceRelief record, and the
                // allowances builders receive it as their final argument.
                objPTaxChildCredit = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

       
                DataTable dtblCapitalGainsTaxation = new DataTable();
                // Capital gains taxation rows and the connected-person rows below go to the
                // CapitalGains checkout builders.
                dtblCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblConnectedPerson = new DataTable();
                dtblConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //Other Offshore Funds

                DataTable dtblOtherOffShoreFunds = new DataTable();
                // This table and the one below carry the per-fund rows for the offshore builders
                // in UkForeign, separate from the record objects fetched earlier with the _2007
                // methods.
                dtblOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //Off Shore Funds

                DataTable dtblOffShoreFunds = new DataTable();
                dtblOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblLifePolicies = new DataTable();
                // Per-policy rows for ForeignLifePoliciesReturnNew and its joint variant.
                dtblLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Builds the product attribute. For example, a version text of "Version 5.2 Build
                // 17" becomes "5.2.17" after both Replace calls and then "Relate PT 5.2.17".
                String strVersion = RelateFunctions.DriveVersionInfo();
                strVersion = strVersion.Replace("Version ", "");
                strVersion = strVersion.Replace(" Build ", ".");
                strVersion = "Relate PT " + strVersion;

                // A blank ROSServer setting falls back to the fixed service address.
                String strServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strServer.Trim() == "")
                {
                    strServer = "https://www.ros.ie/service";
                }

                HttpWebRequest wr = WebRequest.Create(new Uri(strServer + "/" + "Form11/Calculate")) as HttpWebRequest;
                wr.Method = "POST";
                wr.ContentType = "text/xml;charset=\"utf-8\"";
                wr.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                wr.UseDefaultCredentials = true;
                wr.Accept = "text/xml";

                // strXMLGenerate is a class member, not a local, so the envelope built here
                // remains in it after the method returns. The declaration written first is 38
                // characters long, and the trimming step before the file write depends on that
                // length.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope start tag here, the header with its Operation element and the body
                // start tag together come to 277 characters; the trimming step removes exactly
                // that many after the declaration, so any change to these strings must be matched
                // there.
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";
                // Sections are appended inside Form11 in the fixed order below; both the namespace
                // and the formversion attribute name version 17.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v17/\"  periodstart=\"" + strSD + "\" periodend=\"" + strED + "\" currency=\"E\"  product=\"" + strVersion + "\" formversion=\"17\" language=\"E\">";

                #region Personal

                // Resident country rows are handed to the personal builder.
                DataTable dtbResCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(
                                                                BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);


                // The tax year and resident countries are the only inputs besides the record
                // itself.
                System.String strPersonalInfo = objPersonalInfoBLL.PersonalInfoReturn1(BriteRel.TaxYear, dtbResCountry);
                // Each section fragment is escaped by replacing every "&" with "&amp;". Builders
                // must therefore return raw ampersands; an entity that is already escaped would
                // become "&amp;amp;". The same rule applies to every Replace call below.
                strPersonalInfo = strPersonalInfo.Replace("&", "&amp;");
                // Unlike most sections, Personal is left out entirely when its fragment is blank,
                // rather than written as an empty element.
                if (strPersonalInfo.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonalInfo + "</Personal>";
                }
                #endregion

                #region Self Employed Income
                System.String strrTrade1 = "";
                System.String strTrade2 = "";
                System.String strTrade3 = "";
                System.String strTrade4 = "";
                System.String strTrade5 = "";
                System.String strTrade6 = "";
                System.String strTrade7 = "";
                System.String strTrade8 = "";

                // Joint test, repeated word for word in later sections. && binds tighter than ||,
                // so it is true when assessment is 1 with status 2 or 7 and previous status 0, or
                // separately when the record's previous status is 2 or 7, previous assessment is 1
                // and wereassessspouse reads YES in any case. Example: assessment 1, status 7,
                // previous 0 gives true; assessment 1, status 2, previous 3 gives false unless the
                // second group holds. Editing one copy alone makes sections disagree.
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint builder also receives every status value and the spouse flag.
                    if ((objSelfEmployedIncome1BLL.tradeno == 1))
                    {
                        strrTrade1 = objSelfEmployedIncome1BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                    if ((objSelfEmployedIncome2BLL.tradeno == 2))
                    {
                        strTrade2 = objSelfEmployedIncome2BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                    if ((objSelfEmployedIncome3BLL.tradeno == 3))
                    {
                        strTrade3 = objSelfEmployedIncome3BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                    if ((objSelfEmployedIncome4BLL.tradeno == 4))
                    {
                        strTrade4 = objSelfEmployedIncome4BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                    if ((objSelfEmployedIncome5BLL.tradeno == 5))
                    {
                        strTrade5 = objSelfEmployedIncome5BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                    if ((objSelfEmployedIncome6BLL.tradeno == 6))
                    {
                        strTrade6 = objSelfEmployedIncome6BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                    if ((objSelfEmployedIncome7BLL.tradeno == 7))
                    {
                        strTrade7 = objSelfEmployedIncome7BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                    if ((objSelfEmployedIncome8BLL.tradeno == 8))
                    {
                        strTrade8 = objSelfEmployedIncome8BLL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBLL.prevstatus, objPersonalInfoBLL.previousassessment, objPersonalInfoBLL.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    // In the single case only the tax year and schema year are passed.
                    if ((objSelfEmployedIncome1BLL.tradeno == 1))
                    {
                        strrTrade1 = objSelfEmployedIncome1BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if ((objSelfEmployedIncome2BLL.tradeno == 2))
                    {
                        strTrade2 = objSelfEmployedIncome2BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if ((objSelfEmployedIncome3BLL.tradeno == 3))
                    {
                        strTrade3 = objSelfEmployedIncome3BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if ((objSelfEmployedIncome4BLL.tradeno == 4))
                    {
                        strTrade4 = objSelfEmployedIncome4BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if ((objSelfEmployedIncome5BLL.tradeno == 5))
                    {
                        strTrade5 = objSelfEmployedIncome5BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if ((objSelfEmployedIncome6BLL.tradeno == 6))
                    {
                        strTrade6 = objSelfEmployedIncome6BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if ((objSelfEmployedIncome7BLL.tradeno == 7))
                    {
                        strTrade7 = objSelfEmployedIncome7BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if ((objSelfEmployedIncome8BLL.tradeno == 8))
                    {
                        strTrade8 = objSelfEmployedIncome8BLL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                }

                // Each non-empty trade is escaped and wrapped in its own Trade element, in slot
                // order 1 to 8. Text made only of whitespace passes the first test but is dropped
                // by the Trim check; an absent trade adds nothing.
                if (strrTrade1 != "")
                {
                    strrTrade1 = strrTrade1.Replace("&", "&amp;");
                    if (strrTrade1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strrTrade1 + "</Trade>";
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

                #endregion

                #region Irish Rental Income



                DataTable dtblRealEstateFunds = new DataTable();
                // Real-estate fund rows feed the OtherIrish builders, not the rental section.
                dtblRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                System.String strIrishRentalIncome = "";
                // This test is the same as the others. Its second half accepts previous status 2
                // or 7, so the joint rental builder is used whenever the joint builders apply in
                // the other sections.
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint builder receives rent-a-room income and flags for both self and
                    // spouse from the exempt-income record.
                    strIrishRentalIncome = objPTaxIrishRentalIncomeBLL.IrishRentalIncomeReturn12009(objExemtIncomeBLL.rentaroomincomeself, objExemtIncomeBLL.rentaroomincomespouse,
                                                                                                                                 objExemtIncomeBLL.rentaroomself, objExemtIncomeBLL.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    // The single builder receives only the self rent-a-room values.
                    strIrishRentalIncome = objPTaxIrishRentalIncomeBLL.IrishRentalIncomeReturn2009(objExemtIncomeBLL.rentaroomincomeself, objExemtIncomeBLL.rentaroomself, BriteRel.TaxYear);
                }
                strIrishRentalIncome = strIrishRentalIncome.Replace("&", "&amp;");
                // From 2016 on, net total rents become attributes of Rental, each written only
                // when above 0. Example: self 1200 and spouse 0 give <Rental
                // nettotalrentself="1200">, then the escaped fragment and </Rental>; both 0 give
                // "<Rental >".
                if (BriteRel.TaxYear >= 2016)
                {
                    if (intIrishRentalIncomeExist == 1)
                    {
                        if (objPTaxIrishRentalIncomeBLL.nettotalrentself > 0)
                        {
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objPTaxIrishRentalIncomeBLL.nettotalrentself.ToString() + "\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + "<Rental ";
                        }
                        if (objPTaxIrishRentalIncomeBLL.nettotalrentspouse > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objPTaxIrishRentalIncomeBLL.nettotalrentspouse.ToString() + "\"";
                        }

                        strXMLGenerate = strXMLGenerate + ">" + strIrishRentalIncome + "</Rental>";
                    }
                    else
                    {
                        // Without a rental row an empty Rental element is still written and the
                        // built fragment is discarded.
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                else
                {
                    // Before 2016 the element carries no attributes.
                    if (intIrishRentalIncomeExist == 1)
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentalIncome + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }

                #endregion
                #region Irish Other Investment

                System.String strIrishOtherInvestment = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both investment builders are called with two zero arguments and the tax
                    // year.
                    strIrishOtherInvestment = objIrishOtherIncomeBLL.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strIrishOtherInvestment = objIrishOtherIncomeBLL.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strIrishOtherInvestment = strIrishOtherInvestment.Replace("&", "&amp;");
                // The builder runs even when no row exists; its output is then discarded and an
                // empty Invest element is written.
                if (intIrishOtherIncomeExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOtherInvestment + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }

                #endregion
                #region Paye BIK and Pension

                #region change for paye bik and pension
                System.String strPayeBikPension = "";
                if (Empcount > 0)
                {
                    // Employments come first in Paye, followed by the BIK and pension fragments.
                    strPayeBikPension = strPayeBikPension + objPEMPLOYMENTBLL.ReturnPTaxEmployment(BriteRel.TaxYear, dtblEmploymentsAll);
                }
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The For20Employment builder runs on every return; the further builder only
                    // when exactly 20 employment rows exist. Example: Empcount 3 gives employments
                    // plus one fragment; Empcount 20 gives employments plus two.
                    strPayeBikPension = strPayeBikPension + objPayeBikPensionsBLL.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtblEarnings, dtblElection1, objPTaxDirectorshipBLL1);
                    if (Empcount == 20)
                    {
                        strPayeBikPension = strPayeBikPension + objPayeBikPensionsBLL.NewPayeBikPension(BriteRel.TaxYear, dtblEarnings, dtblElection1, dtblDefered1);
                    }
                }
                else
                {
                    strPayeBikPension = strPayeBikPension + objPayeBikPensionsBLL.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtblEarnings, dtblElection1, objPTaxDirectorshipBLL1);

                    if (Empcount == 20)
                    {
                        strPayeBikPension = strPayeBikPension + objPayeBikPensionsBLL.NewPayeBikPension1(BriteRel.TaxYear, dtblEarnings, dtblElection1, dtblDefered1);
                    }
                }

                strPayeBikPension = strPayeBikPension.Replace("&", "&amp;");

                // Paye gets content when employments, PAYE/BIK records, deferred payments or
                // elections exist; otherwise an empty element is written and the built text is
                // dropped.
                if ((Empcount > 0) || (intPayeBikPensionsExist == 1) || (intDefPaymentExist >= 1) || (intElectionSectionExist >= 1))
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPayeBikPension + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }

                #endregion

                #endregion
                #region Irish Other Income

                System.String strIrishOtherIncome = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {

                    // Investment undertaking and real estate fund rows go into the OtherIrish
                    // fragment.
                    strIrishOtherIncome = objIrishOtherIncomeBLL.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtblInvestmentUndertaking, dtblRealEstateFunds);
                }
                else
                {
                    strIrishOtherIncome = objIrishOtherIncomeBLL.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtblInvestmentUndertaking, dtblRealEstateFunds);
                }
                strIrishOtherIncome = strIrishOtherIncome.Replace("&", "&amp;");
                if (intIrishOtherIncomeExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strIrishOtherIncome + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }

                #endregion
                #region Other Codes
                // OtherCodes is always written empty.
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";

                #endregion
                #region UK and Foreign Income and Gains

                System.String strForeignIncome = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint foreign fragment joins income, accounts, life policies, offshore
                    // funds and other offshore funds in that order, then opens an AdditionalDTR
                    // element whose attributes are added one by one; it is closed with "/>" at the
                    // end of this branch.
                    strForeignIncome = objForeignIncomeBLL.ForeignIncomeReturn1(BriteRel.TaxYear);
                    strForeignIncome += objForeignAccountBLL.ForeignAccountsReturn1(dtbForeignAccount, BriteRel.TaxYear);
                    strForeignIncome += objPTAXForeignLifePoliciesBLL.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtblLifePolicies);
                    strForeignIncome += objOffShoreFundsBLL.OffShoreFundsReturn1(BriteRel.TaxYear, dtblOffShoreFunds);
                    strForeignIncome += objOtherOffShoreFundsBLL.OtherOffShoreFundsReturn1(dtblOtherOffShoreFunds, BriteRel.TaxYear);
                    // Amounts are written only when above 0. Example: self 0 and spouse 50 with no
                    // details give <AdditionalDTR  additionaldtrspouse="50"/>.
                    if (objForeignIncomeBLL.additionaldtrself > 0)
                    {
                        strForeignIncome = strForeignIncome + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBLL.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strForeignIncome = strForeignIncome + " <AdditionalDTR ";
                    }
                    if (objForeignIncomeBLL.additionaldtrspouse > 0)
                    {
                        strForeignIncome = strForeignIncome + " additionaldtrspouse=\"" + objForeignIncomeBLL.additionaldtrspouse.ToString() + "\"";
                    }
                    System.String strDetails = objForeignIncomeBLL.detailsourcedtrself.Trim();
                    if (strDetails == null || strDetails == "")
                    {
                        strDetails = "";
                    }
                    // ChangeText is applied to the details before they become an attribute value.
                    strDetails = RelateFunctions.ChangeText(strDetails.Trim());
                    if (strDetails != "")
                    {
                        strForeignIncome = strForeignIncome + " detailsourcedtrself=\"" + strDetails + "\"";
                    }
                    // Spouse details are prepared now but written only after the source-of-income
                    // attributes.
                    System.String strDetails1 = objForeignIncomeBLL.detailsourcedtrspouse.Trim();
                    if (strDetails1 == null || strDetails1 == "")
                    {
                        strDetails1 = "";
                    }
                    strDetails1 = RelateFunctions.ChangeText(strDetails1.Trim());

                    //2014 XSD Change, the attributes srcOfIncomeFrgnTaxSpouse, srcOfIncomeFrgnTax, srcOfIncomeOtherSpouse, and srcOfIncomeOther are added

                    if (BriteRel.TaxYear > 2014)
                    {
                        // For tax years after 2014 the source-of-income attributes sit between the
                        // self and spouse details, so spouse details are always the last
                        // attribute.
                        if (objForeignIncomeBLL.srcOfIncomeFrgnTax > 0)
                            strForeignIncome = strForeignIncome + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBLL.srcOfIncomeFrgnTax .ToString() + "\"";

                        if (objForeignIncomeBLL.srcOfIncomeFrgnTaxSpouse > 0)
                            strForeignIncome = strForeignIncome + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncomeBLL.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";

                        // Any exception while reading the two text fields, such as a null value,
                        // is swallowed; attributes already added stay and the element is still
                        // closed below.
                        try
                        {
                            if (objForeignIncomeBLL.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncome = strForeignIncome + " srcOfIncomeOther=\"" + objForeignIncomeBLL.srcOfIncomeOther.Trim() + "\"";

                            if (objForeignIncomeBLL.srcOfIncomeOtherSpouse.Trim().Length > 0)
                                strForeignIncome = strForeignIncome + " srcOfIncomeOtherSpouse=\"" + objForeignIncomeBLL.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {
                            //for error records
                        }
                    }

                    // The spouse details attribute, when present, is written together with the
                    // closing "/>"; otherwise "/>" alone closes the element.
                    if (strDetails1 != "")
                    {
                        strForeignIncome = strForeignIncome + " detailsourcedtrspouse=\"" + strDetails1 + "\"/>";
                    }
                    else
                    {
                        strForeignIncome = strForeignIncome + "/>";
                    }
                }
                else
                {
                    // The single case uses the unsuffixed builders in the same order and writes
                    // only self attributes.
                    strForeignIncome = objForeignIncomeBLL.ForeignIncomeReturn(BriteRel.TaxYear);
                    strForeignIncome += objForeignAccountBLL.ForeignAccountsReturn(dtbForeignAccount, BriteRel.TaxYear);
                    strForeignIncome += objPTAXForeignLifePoliciesBLL.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtblLifePolicies);
                    strForeignIncome += objOffShoreFundsBLL.OffShoreFundsReturn(BriteRel.TaxYear, dtblOffShoreFunds);
                    strForeignIncome += objOtherOffShoreFundsBLL.OtherOffShoreFundsReturn(dtblOtherOffShoreFunds, BriteRel.TaxYear);
                    if (objForeignIncomeBLL.additionaldtrself > 0)
                    {
                        strForeignIncome = strForeignIncome + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBLL.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strForeignIncome = strForeignIncome + " <AdditionalDTR ";
                    }


                    //2014 XSD Change, the attributes srcOfIncomeFrgnTax and srcOfIncomeOther are added

                    if (BriteRel.TaxYear > 2014)
                    {
                        // After 2014 only the self source attributes are added, placed before the
                        // self details, which here carry the closing "/>".
                        if (objForeignIncomeBLL.srcOfIncomeFrgnTax > 0)
                            strForeignIncome = strForeignIncome + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBLL.srcOfIncomeFrgnTax.ToString() + "\"";

                        try
                        {
                            if (objForeignIncomeBLL.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncome = strForeignIncome + " srcOfIncomeOther=\"" + objForeignIncomeBLL.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch
                        {
                            //for error records
                        }
                    }

                    System.String strDetails = objForeignIncomeBLL.detailsourcedtrself.Trim();
                    if (strDetails == null || strDetails == "")
                    {
                        strDetails = "";
                    }
                    // Details pass through ChangeText here and through the ampersand escape after
                    // the branch.
                    strDetails = RelateFunctions.ChangeText(strDetails.Trim());    

                    if (strDetails != "")
                    {
                        strForeignIncome = strForeignIncome + " detailsourcedtrself=\"" + strDetails + "\"/>";
                    }
                    else
                    {
                        strForeignIncome = strForeignIncome + "/>";
                    }
                }
                strForeignIncome = strForeignIncome.Replace("&", "&amp;");
                // UkForeign gets content when any of the five foreign counts is positive; foreign
                // income alone requires exactly 1.
                if ((ForeignIncomeExist == 1) || (intForeignAccountExist >= 1) || (intForeignLifePolicyExist >= 1) || (intOffShoreFundsExist >= 1) || (intOtherOffShoreFundsExist >= 1))
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeignIncome + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }
                #endregion
                #region Forest From Tax/Exempt From Tax/Cost from Revenue
                System.String strForestIncome = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Exempt income builders; intResult1 decides below whether their output is
                    // used.
                    strForestIncome = objExemtIncomeBLL.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strForestIncome = objExemtIncomeBLL.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                strForestIncome = strForestIncome.Replace("&", "&amp;");

                if (intResult1 == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strForestIncome + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }

                #endregion
                #region Tax Credit & Personal Allowances
                System.String strPayePAYE = "";
                // Only "Yes" or "yes" become "true"; any other value, including "YES" or null,
                // becomes "false".
                System.String strPayeIsPAYE = objPersonalTaxCreditsBLL.payeself;
                if (strPayeIsPAYE == "Yes" || strPayeIsPAYE == "yes")
                {
                    strPayeIsPAYE = "true";
                }
                else
                {
                    strPayeIsPAYE = "false";
                }

                System.String strPayeSpouseIsPAYE = objPersonalTaxCreditsBLL.payespouse;
                // Medical amounts are read for both partners, but the single builder below is
                // given only the self values.
                Double dblMedicalExpensesSelf = objPersonalTaxCreditsBLL.amtmedagetaxself;
                Double dblMedicalExpensesSpouse = objPersonalTaxCreditsBLL.amtmedagetaxspouse;
                Double dblMedicalContributionSelf = objPersonalTaxCreditsBLL.amtmedcontribself;
                Double dblMedicalContributionSpouse = objPersonalTaxCreditsBLL.amtmedcontribspouse;
                Double dblMedicalInsuranceSelf = objPersonalTaxCreditsBLL.amtmedinsuranceself;
                Double dblMedicalInsuranceSpouse = objPersonalTaxCreditsBLL.amtmedinsurancespouse;
                if (strPayeSpouseIsPAYE == "Yes" || strPayeSpouseIsPAYE == "yes")
                {
                    strPayeSpouseIsPAYE = "true";
                }
                else
                {
                    strPayeSpouseIsPAYE = "false";
                }
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint allowances builder also receives the spouse medical figures; both
                    // variants get the connection details and the one-parent and medical insurance
                    // inputs.
                    strPayePAYE = objchargesdeductionBLL.AllowancesReturn1(strPayeIsPAYE, strPayeSpouseIsPAYE, dblMedicalExpensesSelf, dblMedicalExpensesSpouse,
                        dblMedicalContributionSelf, dblMedicalContributionSpouse, dblMedicalInsuranceSelf, dblMedicalInsuranceSpouse,
                        BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, 
                        dtblPTaxOneParent, objPTaxChildCredit);
                }
                else
                {
                    strPayePAYE = objchargesdeductionBLL.AllowancesReturn(strPayeIsPAYE, strPayeSpouseIsPAYE, dblMedicalExpensesSelf, dblMedicalContributionSelf,
                        dblMedicalInsuranceSelf, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, 
                        dtblPTaxOneParent, objPTaxChildCredit);
                }
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // value, so 2.5 becomes 2 and 3.5 becomes 4. Values outside the Int32 range throw,
                // which the outer catch passes on to the caller.
                Int32 intOwnUSIntPaid = System.Convert.ToInt32(objchargesdeductionBLL.intpaidself);
                // These integer values are passed positionally to the personal tax credit
                // builders, self before spouse for each pair.
                Int32 intPartnerUSIntPaid = System.Convert.ToInt32(objchargesdeductionBLL.intpaidspouse);
                
                Int32 intOwnUSIntPaidQualify = System.Convert.ToInt32(objchargesdeductionBLL.LIPintpaidself);
                Int32 intPartnerUSIntPaidQualify = System.Convert.ToInt32(objchargesdeductionBLL.LIPintpaidspouse);
               
                Int32 intOwnUSRentTaxPaid = System.Convert.ToInt32(objPTaxIrishRentalIncomeBLL.amttaxwithheldself);
                Int32 intPartnerUSRentTaxPaid = System.Convert.ToInt32(objPTaxIrishRentalIncomeBLL.amttaxwithheldspouse);
                // Tenant values are passed as strings.
                String strOwnUSRent = objPTaxIrishRentalIncomeBLL.tenantppsnself.ToString();
                String strPartnerUSRent = objPTaxIrishRentalIncomeBLL.tenantppsnspouse.ToString();
                // Farm and non-farm interest figures stay as Double for the credit builders.
                Double dblUSPropertyInterestOwnFarm = System.Convert.ToDouble(objchargesdeductionBLL.Farmintpaidself);
                Double dblUSPropertyInterestPartnerFarm = System.Convert.ToDouble(objchargesdeductionBLL.Farmintpaidspouse);
                Double dblUSPropertyInterestOwnNonFarm = System.Convert.ToDouble(objchargesdeductionBLL.NonFarmintpaidself);
                Double dblUSPropertyInterestPartnerNonFarm = System.Convert.ToDouble(objchargesdeductionBLL.NonFarmintpaidspouse);
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {

                    #region SecondEducationalCourse_Ch
                    // Personal tax credit text follows the allowances text only when a credits row
                    // exists; both variants take the same argument list.
                    if (intPersonalTaxCreditsExist == 1)
                    {
                        strPayePAYE = strPayePAYE + objPersonalTaxCreditsBLL.PersonalTaxCreditReturnBoth(
                            intOwnUSIntPaid, intPartnerUSIntPaid, intOwnUSIntPaidQualify, intPartnerUSIntPaidQualify,
                            intOwnUSRentTaxPaid, intPartnerUSRentTaxPaid, strOwnUSRent, strPartnerUSRent,
                            dblUSPropertyInterestOwnFarm, dblUSPropertyInterestPartnerFarm, 
                            dblUSPropertyInterestOwnNonFarm, dblUSPropertyInterestPartnerNonFarm, BriteRel.TaxYear, dtblBESCert, dtblfIlmcert, dtblEIICert, dtblEIICert3A,dtblTutionFees2016,
                            dtblPTaxChildCredit);
                    }
                    #endregion

                }
                else
                {
                    #region SecondEducationlCourse_Ch
                    if (intPersonalTaxCreditsExist == 1)
                    {
                        strPayePAYE = strPayePAYE + objPersonalTaxCreditsBLL.PersonalTaxCreditReturnSelf(
                            intOwnUSIntPaid, intPartnerUSIntPaid, intOwnUSIntPaidQualify, intPartnerUSIntPaidQualify,
                            intOwnUSRentTaxPaid, intPartnerUSRentTaxPaid, strOwnUSRent, strPartnerUSRent,
                            dblUSPropertyInterestOwnFarm, dblUSPropertyInterestPartnerFarm, dblUSPropertyInterestOwnNonFarm,
                            dblUSPropertyInterestPartnerNonFarm, BriteRel.TaxYear, dtblBESCert, dtblfIlmcert, dtblEIICert, dtblEIICert3A,dtblTutionFees2016,
                            dtblPTaxChildCredit);
                    }
                    #endregion

                }
                strPayePAYE = strPayePAYE.Replace("&", "&amp;");
                // Allowances gets content when either charges-deduction or personal-credit rows
                // exist.
                if ((intChargesDeductionExist == 1) || (intPersonalTaxCreditsExist == 1))
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strPayePAYE + "</Allowances>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }
                #endregion
                #region Property Based Incentive
                System.String strPropertyBasedIncentive = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Property incentive builders; intProIncentiveExist decides below whether the
                    // result is used.
                    strPropertyBasedIncentive = objPTaxpropertyBasedIncentiveBLL.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBasedIncentive = objPTaxpropertyBasedIncentiveBLL.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                strPropertyBasedIncentive = strPropertyBasedIncentive.Replace("&", "&amp;");
                if (intProIncentiveExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyBasedIncentive + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }

                #endregion
                #region Capital Gains Tax & OffShore Funds
                System.String strCapitalGains = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The checkout variants of the capital gains builder take the gains rows and
                    // the connected-person rows.
                    strCapitalGains = objPTaxCapitalGainsBLL.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, dtblCapitalGainsTaxation, dtblConnectedPerson);
                }
                else
                {
                    strCapitalGains = objPTaxCapitalGainsBLL.CapitalGainsReturnForCheckout(BriteRel.TaxYear, dtblCapitalGainsTaxation, dtblConnectedPerson);
                }
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                if (intResult >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }

                #endregion
                #region LAPS
                System.String strLAPS = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // In this section the joint test selects RestrictionofReliefsReturn and the
                    // other case RestrictionofReliefsReturn1; both take the high-earner value,
                    // which is empty when no personal-info row exists.
                    strLAPS = objRestrictionOfReliefsBLL.RestrictionofReliefsReturn(strHighIncome, BriteRel.TaxYear);
                }
                else
                {
                    strLAPS = objRestrictionOfReliefsBLL.RestrictionofReliefsReturn1(strHighIncome, BriteRel.TaxYear);
                }
                strLAPS = strLAPS.Replace("&", "&amp;");
                if (intRestrictionOfReliefExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strLAPS + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }

                #endregion

                #region Tax Reliefs and charges deductions
                System.String strChargesDeduction = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Charges and deductions builders; their fragment is used only when
                    // intChargesDeductionExist is 1.
                    strChargesDeduction = objchargesdeductionBLL.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeduction = objchargesdeductionBLL.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                strChargesDeduction = strChargesDeduction.Replace("&", "&amp;");
                if (intChargesDeductionExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeduction + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }

                #endregion
                #region Self Assessment IT and CGT
                // The self-assessment record is fetched without an existence check, and its
                // fragment is appended as returned, with no wrapper element added here.
                objPTaxSelfAssessmentBLL.InitDatabaseField();
                objPTaxSelfAssessmentBLL = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Marital status from RelateFunctions is the second input of SelfAssessmentReturn.
                Int32 intmaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                String strSelfAssessment1 = objPTaxSelfAssessmentBLL.SelfAssessmentReturn(BriteRel.TaxYear, intmaritalStatus);
                strSelfAssessment1 = strSelfAssessment1.Replace("&", "&amp;");
                strXMLGenerate = strXMLGenerate + strSelfAssessment1; 
                // The CGT self-assessment fragment follows only when a row exists, counted with >
                // 0.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    objSelfAssessmentCGTBLL.InitDatabaseField();
                    objSelfAssessmentCGTBLL = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    String strSelfAssessment = objSelfAssessmentCGTBLL.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
                    strXMLGenerate = strXMLGenerate + strSelfAssessment;
                }
                #endregion
                #region Capital Acquisition Tax
                System.String strCapitalAcquisition = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Flags count as set when they read YES after trimming, in any case. Joint
                    // example: self YES and spouse No give " <CapitalAcquisitions
                    // giftinheritanceself="true"/>"; both No give " <CapitalAcquisitions />".
                    if (objCapitalAcquisitionsBLL.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        strCapitalAcquisition = strCapitalAcquisition + " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    }
                    else
                    {
                        strCapitalAcquisition = strCapitalAcquisition + " <CapitalAcquisitions ";
                    }
                    if (objCapitalAcquisitionsBLL.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        strCapitalAcquisition = strCapitalAcquisition + " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                        strCapitalAcquisition = strCapitalAcquisition + "/>";
                    }
                }
                else
                {
                    // The single case writes only the self flag; with no gift the text is "
                    // <CapitalAcquisitions/> ", spaces included.
                    if (objCapitalAcquisitionsBLL.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        strCapitalAcquisition = strCapitalAcquisition + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    }
                    else
                    {
                        strCapitalAcquisition = strCapitalAcquisition + " <CapitalAcquisitions/> ";
                    }
                }
                // Without exactly one capital acquisitions row nothing is appended, not even an
                // empty element.
                if (intResult6 == 1)
                {
                    strXMLGenerate = strXMLGenerate + strCapitalAcquisition;
                }
                #endregion
                #region Class C
                System.String strClassC = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfoBLL.prevstatus == 2) || (objPersonalInfoBLL.prevstatus == 7)) && (objPersonalInfoBLL.previousassessment == 1) && (objPersonalInfoBLL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The Class C fragment is appended as returned, and only when
                    // intChargeableExist is 1.
                    strClassC = objChargeableAssetsBLL.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strClassC = objChargeableAssetsBLL.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                if (intChargeableExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + strClassC;
                }
                #endregion

                // Closes Form11, the body and the envelope; the two envelope closing tags add 36
                // characters, which are removed again before writing.
                strXMLGenerate = strXMLGenerate + "</Form11>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";
                // FileMode.Create replaces any existing file of the same name.
                System.IO.FileStream f1 = System.IO.File.Open(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // A StreamWriter built on a stream writes UTF-8 without a byte order mark, in line
                // with the declaration.
                System.IO.StreamWriter fout = new System.IO.StreamWriter(f1);
                // Only this copy is trimmed; strXMLGenerate keeps the full envelope.
                String strXMLContent = strXMLGenerate;
                // Removes the 277 characters after the 38-character declaration, which are the
                // envelope start tag, the header and the body start tag. For example, "<?xml
                // ...?><SOAP-ENV:Envelope ...>...<SOAP-ENV:Body><Form11 ...>" becomes "<?xml
                // ...?><Form11 ...>".
                strXMLContent = strXMLContent.Remove(38, 277);
                // Drops the last 36 characters, "</SOAP-ENV:Body>" (16) plus
                // "</SOAP-ENV:Envelope>" (20), leaving </Form11> as the final tag.
                strXMLContent = strXMLContent.Remove(strXMLContent.Length - 36, 36);
                // WriteLine adds a line terminator after the XML.
                fout.WriteLine(strXMLContent);
                // Closing the writer flushes buffered text and also closes the underlying stream.
                fout.Close();
                f1.Close();
            }

            catch
            {
                // A throw with no operand rethrows the same exception and keeps its stack trace.
                throw;
            }
        }
      #endregion
    }
}
