/*
 * Builds the Form11 return for the client and tax year held in the shared BriteRel fields and
 * saves it to a file. It first loads one business-layer object per return section, using
 * InitDatabaseField defaults when that section has no stored data. It then fetches the supporting
 * DataTables and appends each section's XML, in a fixed order, to the form's strXMLGenerate field.
 * Most sections choose between two builder variants using the same assessment and status test. The
 * text is assembled inside a SOAP envelope, but that wrapper is cut away before the file is
 * written. The personal-info step also overwrites BriteRel.ClientAssessment, Clientstatus and
 * ClientPrevStatus, which later tests read.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// Builds the return for the client and tax year held in BriteRel and writes it to
        /// strFileName. Each section object starts from InitDatabaseField defaults and is replaced
        /// only when its table has rows. That way the Return methods further down always have an
        /// object to work on, even for a client who never filled that section in.
        /// </summary>
        private void XMLGENERATE2020(string strFileName)
        {
            // The capital-gains object keeps its defaults unless the row check passes. The check
            // results num1 and num2 are kept because the CapitalGains element further down is
            // filled when either the gains table or the connected-person table has data.
            clsPTaxCapitalGains objCapitalGainsBusLay = new clsPTaxCapitalGains();
            objCapitalGainsBusLay.InitDatabaseField();
            int num1 = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            int num2 = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Here any result of 1 or more loads the record. The sections below that compare with
            // == 1 load their record only for a result of exactly 1 and keep the defaults for any
            // other value.
            if (num1 >= 1)
                objCapitalGainsBusLay = this.objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxChargeableAssets objChargeableAssetsBusLay = new clsPTaxChargeableAssets();
            objChargeableAssetsBusLay.InitDatabaseField();
            // Because the comparison is with exactly 1, a result of 0 or of 2 or more keeps the
            // InitDatabaseField defaults for chargeable assets.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objChargeableAssetsBusLay = this.objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxChargesDeduction objChargesDeductionBusLay = new clsPTaxChargesDeduction();
            objChargesDeductionBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objChargesDeductionBusLay = this.objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxDirectorships objDirectorshipsBusLay = new clsPTaxDirectorships();
            objDirectorshipsBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
                this.objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxExemptIncome objExemptIncomeBusLay = new clsPTaxExemptIncome();
            objExemptIncomeBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objExemptIncomeBusLay = this.objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxForeignAccounts objForeignAccountsBusLay = new clsPTaxForeignAccounts();
            objForeignAccountsBusLay.InitDatabaseField();
            int num3 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Foreign accounts are carried as a DataTable rather than a single record. When there
            // are no rows, the empty table created here is what ForeignAccountsReturn receives.
            DataTable dataTable1 = new DataTable();
            if (num3 >= 1)
                dataTable1 = this.objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            clsPTaxForeignIncome objForeignIncomeBusLay = new clsPTaxForeignIncome();
            objForeignIncomeBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objForeignIncomeBusLay = this.objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            clsPTaxForeignLifePolicies objForeignLifePoliciesBusLay = new clsPTaxForeignLifePolicies();
            objForeignLifePoliciesBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objForeignLifePoliciesBusLay = this.objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxIrishOtherIncome objIrishOtherIncomeBusLay = new clsPTaxIrishOtherIncome();
            objIrishOtherIncomeBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objIrishOtherIncomeBusLay = this.objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            clsPTaxIrishRentalIncome objIrishRentalIncomeBusLay = new clsPTaxIrishRentalIncome();
            objIrishRentalIncomeBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objIrishRentalIncomeBusLay = this.objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxOffShoreFunds objOffShoreFundsBusLay = new clsPTaxOffShoreFunds();
            objOffShoreFundsBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objOffShoreFundsBusLay = this.objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxOtherOffShoreFunds offShoreFundsBusLay = new clsPTaxOtherOffShoreFunds();
            offShoreFundsBusLay.InitDatabaseField();
            int num4 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            new DataTable();
            if (num4 == 1)
                offShoreFundsBusLay = this.objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxPayeBikPensions objPayeBikPensionsBusLay = new clsPTaxPayeBikPensions();
            objPayeBikPensionsBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objPayeBikPensionsBusLay = this.objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxDeferredPayment cpTaxDeferredPayment = new clsPTaxDeferredPayment();
            cpTaxDeferredPayment.InitDatabaseField();
            new DataTable();
            if (RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
                this.objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxElectionSection cpTaxElectionSection = new clsPTaxElectionSection();
            cpTaxElectionSection.InitDatabaseField();
            new DataTable();
            if (RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
                this.objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxPersonalTaxCredits personalTaxCreditsBusLay = new clsPTaxPersonalTaxCredits();
            personalTaxCreditsBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                personalTaxCreditsBusLay = this.objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxPropertyBasedIncentive busLay = new clsPTaxPropertyBasedIncentive();
            busLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                busLay = this.objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxRestrictionofReliefs objRestrictionofReliefsBusLay = new clsPTaxRestrictionofReliefs();
            objRestrictionofReliefsBusLay.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                objRestrictionofReliefsBusLay = this.objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            clsPTaxCapitalAcquisitions taxCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
            taxCapitalAcquisitions.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                taxCapitalAcquisitions = this.objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // These three results are held for later tests. num5 decides whether employments are
            // written and whether the extra PAYE builder runs, and num6 and num7 widen the
            // condition for writing the Invest element.
            int num5 = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            int num6 = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int num7 = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Eight self-employment slots, one per trade number from 1 to 8. Each slot is
            // initialised so that a trade without a stored record still yields a usable object.
            clsPTaxSelfEmployedIncome objsel1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objsel2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objsel3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objsel4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objsel5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objsel6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objsel7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objsel8 = new clsPTaxSelfEmployedIncome();
            objsel1.InitDatabaseField();
            objsel2.InitDatabaseField();
            objsel3.InitDatabaseField();
            objsel4.InitDatabaseField();
            objsel5.InitDatabaseField();
            objsel6.InitDatabaseField();
            objsel7.InitDatabaseField();
            objsel8.InitDatabaseField();

            // All eight trades are fetched by trade number once any self-employed row exists.
            // Whether a slot is written is decided later by comparing its tradeno with its
            // position.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objsel1 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objsel2 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objsel3 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objsel4 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objsel5 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objsel6 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objsel7 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objsel8 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }
            clsPTaxRequestForShortNotice taxRequestForShortNotice = new clsPTaxRequestForShortNotice();
            taxRequestForShortNotice.InitDatabaseField();
            // str1 carries the high-earner value into RestrictionofReliefsReturn. It stays empty
            // when no personal-info record exists.
            string str1 = "";
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                taxRequestForShortNotice = this.objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            clsPTaxPersonalInfo objPersonalInfoBusLay = new clsPTaxPersonalInfo();
            objPersonalInfoBusLay.InitDatabaseField();
            // Besides loading the record, this step copies assessment, status and previous status
            // into the shared BriteRel fields. The repeated assessment test below reads those
            // fields. When no personal-info record exists, the fields keep whatever values they
            // held before this call.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPersonalInfoBusLay = this.objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                str1 = objPersonalInfoBusLay.highearner;
                BriteRel.ClientAssessment = objPersonalInfoBusLay.assessment;
                BriteRel.Clientstatus = objPersonalInfoBusLay.status;
                BriteRel.ClientPrevStatus = objPersonalInfoBusLay.prevstatus;
            }
            // Four characters starting at offset 9 of the trimmed current-year text are taken as
            // the year. Text shorter than 13 characters throws ArgumentOutOfRangeException, which
            // reaches the caller.
            string taxYearText = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID).Trim().Substring(9, 4);
            // Period bounds use day/month/year order. For year text "2020", periodstart is
            // "01/01/2020" and periodend is "31/12/2020". Both go into the Form11 start tag.
            string periodstart2 = "01/01/" + taxYearText;
            string periodend = "31/12/" + taxYearText;
            // Everything from here to the file write sits in a try whose catch passes every
            // exception on to the caller. A failure in any fetch or builder therefore reaches the
            // caller, and no file is written.
            try
            {
                // These tables and records are fetched whether or not their sections hold data.
                // They are passed straight into the section builders below, so any fetch that
                // throws stops the whole generation.
                DataTable dataTablePtaxForeignEarningDeduction = this.objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableElection = this.objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTabledeferredpay = this.objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                this.objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableEmploy = this.objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                clsPTaxDirectorships taxDirectorships = this.objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableRealEstateFund = this.objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableInvestUnderTakings = this.objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableBEScertRecord = this.objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableFilmAll = this.objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableEii = this.objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable ePtaxEii3AcertRecord = this.objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableTutionMidway = this.objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable singleTaxChild = this.objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable singleChildTax = this.objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                clsPTaxMedicalInsuranceRelief donemedinsur = this.objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable donecgtax = this.objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable connperdone = this.objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableOtherRecord = this.objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableOffshore = this.objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableForeignLife = this.objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTablePtaxCertsYear = this.objPTaxCertsyearbeforeDBL.FetchCertsyearbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable certsthreeyearsbefore = this.objPTaxCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable sharesincurrentyear = this.objPTaxSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable sciinvestments = this.objPTaxSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtForeignTransBorderDetail = this.objPTaxForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable sectionS97DBL = this.objPTaxRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable disclosureAll = this.objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable disclosure2All = this.objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dataTableBudget = this.objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable getPtaxStaySpend = this.objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable initiatingSchemeCertDtbl = this.objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The version text is reshaped into the product attribute. An input such as
                // "Version 5 Build 3" becomes "5.3", which makes product "Relate PT 5.3".
                string str4 = RelateFunctions.DriveVersionInfo();
                str4 = str4.Replace("Version ", "");
                str4 = str4.Replace(" Build ", ".");
                string str12 = "Relate PT " + str4;
                string rosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (rosServer.Trim() == "")
                    rosServer = "https://www.ros.ie/service";
                System.Net.HttpWebRequest httpWebRequest2 = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new Uri(rosServer + "/Form11/Calculate"));
                httpWebRequest2.Method = "POST";
                httpWebRequest2.ContentType = "text/xml;charset=\"utf-8\"";
                httpWebRequest2.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                httpWebRequest2.UseDefaultCredentials = true;
                httpWebRequest2.Accept = "text/xml";
                // The envelope, header and body start tags appended here are exactly the 277
                // characters removed before writing. Editing any of these literals changes that
                // count.
                this.strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                this.strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                this.strXMLGenerate += "<SOAP-ENV:Header>";
                this.strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                this.strXMLGenerate += "</SOAP-ENV:Header>";
                this.strXMLGenerate += "<SOAP-ENV:Body>";
                // Form11 is the root that is kept in the written file. It carries the period, the
                // currency, the product text and formversion 21, matching the v21 namespace.
                this.strXMLGenerate = this.strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v21/\"  periodstart=\"" + periodstart2 + "\" periodend=\"" + periodend + "\" currency=\"E\"  product=\"" + str12 + "\" formversion=\"21\" language=\"E\">";
                DataTable xmlGenerateDtl = this.objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // The personal section is built from the loaded personal-info object together with
                // the resident-country and mandatory-disclosure tables.
                string str13 = objPersonalInfoBusLay.PersonalInfoReturn1(BriteRel.TaxYear, xmlGenerateDtl, disclosureAll, disclosure2All);
                // Only & is escaped, and it is escaped across the whole fragment, markup included.
                // A builder that already emits an entity such as &lt; would therefore end up with
                // &amp;lt;. Every section below follows the same pattern.
                str13 = str13.Replace("&", "&amp;");
                // The Personal element is left out entirely when its text is empty or only
                // whitespace. The sections after it write an empty element instead.
                if (str13.Trim().Length > 0)
                    this.strXMLGenerate = this.strXMLGenerate + "<Personal>" + str13 + "</Personal>";
                string str16 = "";
                string str17 = "";
                string str18 = "";
                string str19 = "";
                string str20 = "";
                string str21 = "";
                string str22 = "";
                string str23 = "";
                // Because && binds tighter than ||, this reads as (assessment 1 and status 2 or 7
                // and BriteRel previous status 0) or (personal-info prevstatus 2 or 7 and
                // previousassessment 1 and wereassessspouse "YES" after trimming and
                // upper-casing). With assessment 1, status 7 and previous status 0, the test is
                // true without the second group being evaluated. When the first group fails,
                // wereassessspouse is read and trimmed. The same test picks the builder variant
                // for each later section.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // A slot is written only when its tradeno equals its position, 1 to 8. A slot
                    // whose fetched or default record carries any other number gives an empty
                    // string and is skipped when the Trade elements are appended.
                    if (objsel1.tradeno == 1)
                        str16 = objsel1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                    if (objsel2.tradeno == 2)
                        str17 = objsel2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                    if (objsel3.tradeno == 3)
                        str18 = objsel3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                    if (objsel4.tradeno == 4)
                        str19 = objsel4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                    if (objsel5.tradeno == 5)
                        str20 = objsel5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                    if (objsel6.tradeno == 6)
                        str21 = objsel6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                    if (objsel7.tradeno == 7)
                        str22 = objsel7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                    if (objsel8.tradeno == 8)
                        str23 = objsel8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfoBusLay.prevstatus, objPersonalInfoBusLay.previousassessment, objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper());
                }
                else
                {
                    // On the other branch, each trade's builder gets only the tax year and schema
                    // year.
                    if (objsel1.tradeno == 1)
                        str16 = objsel1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objsel2.tradeno == 2)
                        str17 = objsel2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objsel3.tradeno == 3)
                        str18 = objsel3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objsel4.tradeno == 4)
                        str19 = objsel4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objsel5.tradeno == 5)
                        str20 = objsel5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objsel6.tradeno == 6)
                        str21 = objsel6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objsel7.tradeno == 7)
                        str22 = objsel7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objsel8.tradeno == 8)
                        str23 = objsel8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                }
                // Each trade string becomes its own Trade element, in order from trade 1 to trade
                // 8. Empty or whitespace-only results add nothing, so a client with two trades
                // produces exactly two Trade elements.
                if (str16 != "")
                {
                    str16 = str16.Replace("&", "&amp;");
                    if (str16.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str16 + "</Trade>";
                }
                if (str17 != "")
                {
                    str17 = str17.Replace("&", "&amp;");
                    if (str17.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str17 + "</Trade>";
                }
                if (str18 != "")
                {
                    str18 = str18.Replace("&", "&amp;");
                    if (str18.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str18 + "</Trade>";
                }
                if (str19 != "")
                {
                    str19 = str19.Replace("&", "&amp;");
                    if (str19.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str19 + "</Trade>";
                }
                if (str20 != "")
                {
                    str20 = str20.Replace("&", "&amp;");
                    if (str20.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str20 + "</Trade>";
                }
                if (str21 != "")
                {
                    str21 = str21.Replace("&", "&amp;");
                    if (str21.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str21 + "</Trade>";
                }
                if (str22 != "")
                {
                    str22 = str22.Replace("&", "&amp;");
                    if (str22.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str22 + "</Trade>";
                }
                if (str23 != "")
                {
                    str23 = str23.Replace("&", "&amp;");
                    if (str23.Trim().Length > 0)
                        this.strXMLGenerate = this.strXMLGenerate + "<Trade>" + str23 + "</Trade>";
                }
                string str24 = "";
                // Rent-a-room figures come from the exempt-income object, not the rental object.
                // The first variant receives both the self and spouse amounts and flags, the
                // second only the self ones. Both also receive the section 97 relief table.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str24 = objIrishRentalIncomeBusLay.IrishRentalIncomeReturn12009(objExemptIncomeBusLay.rentaroomincomeself, objExemptIncomeBusLay.rentaroomincomespouse, objExemptIncomeBusLay.rentaroomself, objExemptIncomeBusLay.rentaroomspouse, BriteRel.TaxYear, sectionS97DBL);
                else
                    str24 = objIrishRentalIncomeBusLay.IrishRentalIncomeReturn2009(objExemptIncomeBusLay.rentaroomincomeself, objExemptIncomeBusLay.rentaroomself, BriteRel.TaxYear, sectionS97DBL);
                string str25 = str24.Replace("&", "&amp;");
                // From tax year 2017 on, the Rental start tag carries attributes taken from the
                // rental object, but only when a rental record exists. Earlier years write the
                // plain element. Both write an empty Rental element when no record exists.
                if (BriteRel.TaxYear >= 2017)
                {
                    if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    {
                        string str2 = "";
                        // Net rent totals are written only when they are greater than zero, so
                        // zero or negative values leave the attribute out. double.ToString formats
                        // with the current culture.
                        if (objIrishRentalIncomeBusLay.nettotalrentself > 0.0)
                            str2 = str2 + "nettotalrentself=\"" + objIrishRentalIncomeBusLay.nettotalrentself.ToString() + "\"";
                        if (objIrishRentalIncomeBusLay.nettotalrentspouse > 0.0)
                            str2 = str2 + " nettotalrentspouse=\"" + objIrishRentalIncomeBusLay.nettotalrentspouse.ToString() + "\"";
                        // Each of these four flags is always written: true when the stored answer,
                        // trimmed and upper-cased, is YES, and false otherwise, empty included.
                        if (objIrishRentalIncomeBusLay.formcompbycollagent.Trim().ToUpper() == "YES")
                            str2 += " formcompbycollagent=\"true\"";
                        else
                            str2 += " formcompbycollagent=\"false\"";
                        if (objIrishRentalIncomeBusLay.taxwithheldbytenant.Trim().ToUpper() == "YES")
                            str2 += " taxwithheldbytenant=\"true\"";
                        else
                            str2 += " taxwithheldbytenant=\"false\"";
                        if (objIrishRentalIncomeBusLay.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                            str2 += " formcompbycollagentspouse=\"true\"";
                        else
                            str2 += " formcompbycollagentspouse=\"false\"";
                        if (objIrishRentalIncomeBusLay.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                            str2 += " taxwithheldbytenantspouse=\"true\"";
                        else
                            str2 += " taxwithheldbytenantspouse=\"false\"";
                        // The attribute text starts either with nettotalrentself or with a leading
                        // space, so the start tag may contain a double space, which XML allows.
                        this.strXMLGenerate = this.strXMLGenerate + "<Rental " + str2 + ">" + str25 + "</Rental>";
                    }
                    else
                        this.strXMLGenerate += "<Rental></Rental>";
                }
                else if (RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    this.strXMLGenerate = this.strXMLGenerate + "<Rental>" + str25 + "</Rental>";
                else
                    this.strXMLGenerate += "<Rental></Rental>";
                string str26 = "";
                // The investment builders receive 0.0 for both numeric arguments on either branch.
                // The stored record and the tax year supply the rest.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str26 = objIrishOtherIncomeBusLay.IrishOtherInvestReturnNew12010(0.0, 0.0, BriteRel.TaxYear);
                else
                    str26 = objIrishOtherIncomeBusLay.IrishOtherInvestReturnNew2010(0.0, 0.0, BriteRel.TaxYear);
                string str27 = str26.Replace("&", "&amp;");
                // Invest gets content when other Irish income exists, or when the
                // investment-undertaking or real-estate-fund checks returned any positive value.
                // Otherwise it is written empty.
                if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1 || num6 > 0 || num7 > 0)
                    this.strXMLGenerate = this.strXMLGenerate + "<Invest>" + str27 + "</Invest>";
                else
                    this.strXMLGenerate += "<Invest></Invest>";
                // The employment object is created without InitDatabaseField. It only serves to
                // format the fetched employment table, which is used only when num5 is positive.
                clsPTaxEmployment objEmployment = new clsPTaxEmployment();
                string str28 = "";
                if (num5 > 0)
                    str28 += objEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dataTableEmploy);
                string str29;
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // Both branches call the 20-employment builder with the directorships record.
                    // The second PAYE builder runs only when the employment check returned exactly
                    // 20, and it receives the deferred-payment table in place of directorships.
                    str29 = str28 + objPayeBikPensionsBusLay.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dataTablePtaxForeignEarningDeduction, dataTableElection, taxDirectorships);
                    if (num5 == 20)
                        str29 += objPayeBikPensionsBusLay.NewPayeBikPension(BriteRel.TaxYear, dataTablePtaxForeignEarningDeduction, dataTableElection, dataTabledeferredpay);
                }
                else
                {
                    str29 = str28 + objPayeBikPensionsBusLay.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dataTablePtaxForeignEarningDeduction, dataTableElection, taxDirectorships);
                    if (num5 == 20)
                        str29 += objPayeBikPensionsBusLay.NewPayeBikPension1(BriteRel.TaxYear, dataTablePtaxForeignEarningDeduction, dataTableElection, dataTabledeferredpay);
                }
                string str30 = str29.Replace("&", "&amp;");
                // Paye is written empty only when there are no employments and no PAYE/BIK/pension
                // record, no deferred-payment rows and no election rows. Otherwise it holds the
                // employment text followed by the PAYE builder output.
                if (num5 <= 0 && RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) != 1 && RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID) < 1 && RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID) < 1)
                    this.strXMLGenerate += "<Paye></Paye>";
                else
                    this.strXMLGenerate = this.strXMLGenerate + "<Paye>" + str30 + "</Paye>";
                string str31 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str31 = objIrishOtherIncomeBusLay.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dataTableInvestUnderTakings, dataTableRealEstateFund);
                else
                    str31 = objIrishOtherIncomeBusLay.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dataTableInvestUnderTakings, dataTableRealEstateFund);
                string str32 = str31.Replace("&", "&amp;");
                // This inclusion test counts the rows of the fetched investment-undertaking and
                // real-estate-fund tables directly, where Invest above used the num6 and num7
                // check results.
                if (RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1 || dataTableInvestUnderTakings.Rows.Count > 0 || dataTableRealEstateFund.Rows.Count > 0)
                    this.strXMLGenerate = this.strXMLGenerate + "<OtherIrish>" + str32 + "</OtherIrish>";
                else
                    this.strXMLGenerate += "<OtherIrish></OtherIrish>";
                // OtherCodes is always written empty.
                this.strXMLGenerate += "<OtherCodes></OtherCodes>";
                string str33 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // The foreign part is the output of five builders joined in this order:
                    // foreign income, foreign accounts, foreign life policies, offshore funds,
                    // other offshore funds. An AdditionalDTR element is then appended after them.
                    str33 = objForeignIncomeBusLay.ForeignIncomeReturn1(BriteRel.TaxYear, dtForeignTransBorderDetail);
                    str33 += objForeignAccountsBusLay.ForeignAccountsReturn1(dataTable1, BriteRel.TaxYear);
                    str33 += objForeignLifePoliciesBusLay.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dataTableForeignLife);
                    str33 += objOffShoreFundsBusLay.OffShoreFundsReturn1(BriteRel.TaxYear, dataTableOffshore);
                    str33 += offShoreFundsBusLay.OtherOffShoreFundsReturn1(dataTableOtherRecord, BriteRel.TaxYear);
                    // The AdditionalDTR start tag is opened here and closed with "/>" further
                    // down. additionaldtrself is added only when greater than zero, and attributes
                    // follow in the order they are appended.
                    string str2 = !(objForeignIncomeBusLay.additionaldtrself > 0.0) ? str33 + " <AdditionalDTR " : str33 + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBusLay.additionaldtrself.ToString() + "\"";
                    if (objForeignIncomeBusLay.additionaldtrspouse > 0.0)
                        str2 = str2 + " additionaldtrspouse=\"" + objForeignIncomeBusLay.additionaldtrspouse.ToString() + "\"";
                    string source = objForeignIncomeBusLay.detailsourcedtrself.Trim();
                    if (source == null)
                        source = "";
                    // The self detail-source text goes through RelateFunctions.ChangeText before
                    // use and is written only when the result is non-empty.
                    string s = RelateFunctions.ChangeText(source.Trim());
                    if (s != "")
                        str2 = str2 + " detailsourcedtrself=\"" + s + "\"";
                    string source2 = objForeignIncomeBusLay.detailsourcedtrspouse.Trim();
                    if (source2 == null)
                        source2 = "";
                    string s2 = RelateFunctions.ChangeText(source2.Trim());
                    // From tax year 2015 on, the foreign-tax source counts are written when
                    // positive, and the other-source texts when they are non-blank.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncomeBusLay.srcOfIncomeFrgnTax > 0)
                            str2 = str2 + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBusLay.srcOfIncomeFrgnTax.ToString() + "\"";
                        if (objForeignIncomeBusLay.srcOfIncomeFrgnTaxSpouse > 0)
                            str2 = str2 + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncomeBusLay.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";
                        // If either other-source text is null, Trim throws and the empty catch
                        // absorbs it. Any attribute not yet appended at that point is left out,
                        // and the return carries on.
                        try
                        {
                            if (objForeignIncomeBusLay.srcOfIncomeOther.Trim().Length > 0)
                                str2 = str2 + " srcOfIncomeOther=\"" + objForeignIncomeBusLay.srcOfIncomeOther.Trim() + "\"";
                            if (objForeignIncomeBusLay.srcOfIncomeOtherSpouse.Trim().Length > 0)
                                str2 = str2 + " srcOfIncomeOtherSpouse=\"" + objForeignIncomeBusLay.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }
                    // The spouse detail source, after ChangeText, is the last attribute and is
                    // added only when non-empty. The tag is self-closed in both cases.
                    str33 = s2 == "" ? str2 + "/>" : str2 + " detailsourcedtrspouse=\"" + s2 + "\"/>";
                }
                else
                {
                    // On the self-only branch, the same five builders run in their single-person
                    // form, and AdditionalDTR carries only self attributes.
                    str33 = objForeignIncomeBusLay.ForeignIncomeReturn(BriteRel.TaxYear, dtForeignTransBorderDetail);
                    str33 += objForeignAccountsBusLay.ForeignAccountsReturn(dataTable1, BriteRel.TaxYear);
                    str33 += objForeignLifePoliciesBusLay.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dataTableForeignLife);
                    str33 += objOffShoreFundsBusLay.OffShoreFundsReturn(BriteRel.TaxYear, dataTableOffshore);
                    str33 += offShoreFundsBusLay.OtherOffShoreFundsReturn(dataTableOtherRecord, BriteRel.TaxYear);
                    string str2 = !(objForeignIncomeBusLay.additionaldtrself > 0.0) ? str33 + " <AdditionalDTR " : str33 + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBusLay.additionaldtrself.ToString() + "\"";
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncomeBusLay.srcOfIncomeFrgnTax > 0)
                            str2 = str2 + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBusLay.srcOfIncomeFrgnTax.ToString() + "\"";
                        try
                        {
                            if (objForeignIncomeBusLay.srcOfIncomeOther.Trim().Length > 0)
                                str2 = str2 + " srcOfIncomeOther=\"" + objForeignIncomeBusLay.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }
                    string source = objForeignIncomeBusLay.detailsourcedtrself.Trim();
                    if (source == null)
                        source = "";
                    string s = RelateFunctions.ChangeText(source.Trim());
                    // Here the self detail source is the last attribute of the self-closed
                    // AdditionalDTR tag, added only when ChangeText returns non-empty text.
                    str33 = s == "" ? str2 + "/>" : str2 + " detailsourcedtrself=\"" + s + "\"/>";
                }
                // str13 is reused to hold the escaped foreign text.
                str13 = str33.Replace("&", "&amp;");
                // UkForeign gets content when any foreign table has data or the cross-border
                // employment table has at least one row. Otherwise it is written empty.
                if (RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1 || RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1 || RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1 || RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1 || RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1 || dtForeignTransBorderDetail.Rows.Count >= 1)
                    this.strXMLGenerate = this.strXMLGenerate + "<UkForeign>" + str13 + "</UkForeign>";
                else
                    this.strXMLGenerate += "<UkForeign></UkForeign>";
                string str47 = "";
                // Exempt income is written from the loaded object but appears only when the
                // exempt-income check returns exactly 1.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str47 = objExemptIncomeBusLay.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                else
                    str47 = objExemptIncomeBusLay.ExemptIncomeReturnNew(BriteRel.TaxYear);
                string str48 = str47.Replace("&", "&amp;");
                if (RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    this.strXMLGenerate = this.strXMLGenerate + "<Exempt>" + str48 + "</Exempt>";
                else
                    this.strXMLGenerate += "<Exempt></Exempt>";
                string str49 = "";
                string s3 = personalTaxCreditsBusLay.payeself;
                // Only the exact strings "Yes" and "yes" map to "true". Any other text, including
                // "YES", becomes "false". The spouse flag below follows the same rule.
                string str34 = s3 == "Yes" || s3 == "yes" ? "true" : "false";
                string payespouse = personalTaxCreditsBusLay.payespouse;
                double medagetaxself = personalTaxCreditsBusLay.amtmedagetaxself;
                double amtmedagetaxspouse = personalTaxCreditsBusLay.amtmedagetaxspouse;
                double amtmedcontribself = personalTaxCreditsBusLay.amtmedcontribself;
                double amtmedcontribspouse = personalTaxCreditsBusLay.amtmedcontribspouse;
                double medinsuranceself1 = personalTaxCreditsBusLay.amtmedinsuranceself;
                double medinsurancespouse = personalTaxCreditsBusLay.amtmedinsurancespouse;
                if (payespouse == "Yes" || payespouse == "yes")
                    payespouse = "true";
                else
                    payespouse = "false";
                // The first variant receives both the self and the spouse PAYE flag and medical
                // amounts. The second receives the self PAYE flag and self amounts, and both take
                // the single-person child credit table and the medical-insurance relief record.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str49 = objChargesDeductionBusLay.AllowancesReturn1(str34, payespouse, medagetaxself, amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, medinsuranceself1, medinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, singleChildTax, donemedinsur);
                else
                    str49 = objChargesDeductionBusLay.AllowancesReturn(str34, payespouse, medagetaxself, amtmedcontribself, medinsuranceself1, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, singleChildTax, donemedinsur);
                // Interest-paid, tax-withheld and tenant-PPSN values are gathered from the
                // charges-deduction and rental objects. They are passed to the tax-credit builders
                // below.
                int num27 = Convert.ToInt32(objChargesDeductionBusLay.intpaidself);
                int num28 = Convert.ToInt32(objChargesDeductionBusLay.intpaidspouse);
                int num29 = Convert.ToInt32(objChargesDeductionBusLay.LIPintpaidself);
                int num30 = Convert.ToInt32(objChargesDeductionBusLay.LIPintpaidspouse);
                int num31 = Convert.ToInt32(objIrishRentalIncomeBusLay.amttaxwithheldself);
                int num32 = Convert.ToInt32(objIrishRentalIncomeBusLay.amttaxwithheldspouse);
                string str50 = objIrishRentalIncomeBusLay.tenantppsnself.ToString();
                string str51 = objIrishRentalIncomeBusLay.tenantppsnspouse.ToString();
                double num33 = Convert.ToDouble(objChargesDeductionBusLay.Farmintpaidself);
                double num34 = Convert.ToDouble(objChargesDeductionBusLay.Farmintpaidspouse);
                double num35 = Convert.ToDouble(objChargesDeductionBusLay.NonFarmintpaidself);
                double num36 = Convert.ToDouble(objChargesDeductionBusLay.NonFarmintpaidspouse);
                // Tax-credit XML is appended to the allowances text only when a tax-credit record
                // exists. Which builder runs follows the same assessment test, and both builders
                // receive every certificate, tuition, child, share-scheme and stay-and-spend table
                // fetched above.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    if (RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                        str49 += personalTaxCreditsBusLay.PersonalTaxCreditReturnBoth(num27, num28, num29, num30, num31, num32, str50, str51, num33, num34, num35, num36, BriteRel.TaxYear, dataTableBEScertRecord, dataTableFilmAll, dataTableEii, ePtaxEii3AcertRecord, dataTableTutionMidway, singleTaxChild, dataTablePtaxCertsYear, sharesincurrentyear, sciinvestments, certsthreeyearsbefore, dataTableBudget, getPtaxStaySpend, initiatingSchemeCertDtbl);
                }
                else if (RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    str49 += personalTaxCreditsBusLay.PersonalTaxCreditReturnSelf(num27, num28, num29, num30, num31, num32, str50, str51, num33, num34, num35, num36, BriteRel.TaxYear, dataTableBEScertRecord, dataTableFilmAll, dataTableEii, ePtaxEii3AcertRecord, dataTableTutionMidway, singleTaxChild, dataTablePtaxCertsYear, sharesincurrentyear, sciinvestments, certsthreeyearsbefore, dataTableBudget, getPtaxStaySpend, initiatingSchemeCertDtbl);
                string str52 = str49.Replace("&", "&amp;");
                // Allowances is empty when neither the charges-deduction nor the tax-credit check
                // returns exactly 1. Otherwise its content is the combined allowances and credits
                // text.
                if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) != 1 && RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID) != 1)
                    this.strXMLGenerate += "<Allowances></Allowances>";
                else if (personalTaxCreditsBusLay.ssTotalClaimSelf > 0.0 || personalTaxCreditsBusLay.ssTotalClaimSpouse > 0.0)
                {
                    this.strXMLGenerate += "<Allowances ";
                    if (personalTaxCreditsBusLay.ssTotalClaimSelf > 0.0)
                        this.strXMLGenerate = this.strXMLGenerate + " ssTotalClaimSelf=\"" + personalTaxCreditsBusLay.ssTotalClaimSelf.ToString() + "\"";
                    if (personalTaxCreditsBusLay.ssTotalClaimSpouse > 0.0)
                        this.strXMLGenerate = this.strXMLGenerate + " ssTotalClaimSpouse=\"" + personalTaxCreditsBusLay.ssTotalClaimSpouse.ToString() + "\"";
                    this.strXMLGenerate = this.strXMLGenerate + ">" + str52 + "</Allowances>";
                }
                else
                    this.strXMLGenerate = this.strXMLGenerate + "<Allowances>" + str52 + "</Allowances>";
                string str53 = "";
                // Property-based incentives are written only when that check returns exactly 1.
                // Otherwise an empty element is written.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str53 = busLay.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                else
                    str53 = busLay.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                string str54 = str53.Replace("&", "&amp;");
                if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    this.strXMLGenerate = this.strXMLGenerate + "<PropertyIncentives>" + str54 + "</PropertyIncentives>";
                else
                    this.strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                string str55 = "";
                // The checkout variants of the capital-gains builder take the fetched gains table
                // and the connected-person table.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str55 = objCapitalGainsBusLay.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, donecgtax, connperdone);
                else
                    str55 = objCapitalGainsBusLay.CapitalGainsReturnForCheckout(BriteRel.TaxYear, donecgtax, connperdone);
                string str56 = str55.Replace("&", "&amp;");
                // The CapitalGains element gets content when either the gains check (num1) or the
                // connected-person check (num2) found data at the start.
                if (num1 >= 1 || num2 >= 1)
                    this.strXMLGenerate = this.strXMLGenerate + "<CapitalGains>" + str56 + "</CapitalGains>";
                else
                    this.strXMLGenerate += "<CapitalGains></CapitalGains>";
                string str57 = "";
                // For this section, the true branch calls RestrictionofReliefsReturn and the false
                // branch RestrictionofReliefsReturn1. Both pass the high-earner value from
                // personal info.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str57 = objRestrictionofReliefsBusLay.RestrictionofReliefsReturn(str1, BriteRel.TaxYear);
                else
                    str57 = objRestrictionofReliefsBusLay.RestrictionofReliefsReturn1(str1, BriteRel.TaxYear);
                string str58 = str57.Replace("&", "&amp;");
                if (RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    this.strXMLGenerate = this.strXMLGenerate + "<HighIncome>" + str58 + "</HighIncome>";
                else
                    this.strXMLGenerate += "<HighIncome></HighIncome>";
                string str59 = "";
                // Charges and deductions use the same pattern: the builder variant follows the
                // assessment test, and the content is written only when the record check returns
                // exactly 1.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str59 = objChargesDeductionBusLay.ChargesDeductionReturn1(BriteRel.TaxYear);
                else
                    str59 = objChargesDeductionBusLay.ChargesDeductionReturn(BriteRel.TaxYear);
                string str60 = str59.Replace("&", "&amp;");
                if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    this.strXMLGenerate = this.strXMLGenerate + "<ChargesDeductions>" + str60 + "</ChargesDeductions>";
                else
                    this.strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                // The self-assessment record is always fetched, and it replaces the initialised
                // object. Its output is appended with no wrapper element and no existence check.
                clsPTaxSelfAssessment selfAssessment = new clsPTaxSelfAssessment();
                selfAssessment.InitDatabaseField();
                selfAssessment = this.objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The marital-status value from RelateFunctions is passed to the self-assessment
                // builder together with the tax year.
                int maritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string selfAssessmentText = selfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, maritalStatus);
                selfAssessmentText = selfAssessmentText.Replace("&", "&amp;");
                this.strXMLGenerate += selfAssessmentText;
                // CGT self-assessment text is added only when its table check returns a positive
                // value. Like the self-assessment text above, it is appended as returned after &
                // escaping.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    clsPTaxSelfAssessmentCGT selfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
                    selfAssessmentCGT.InitDatabaseField();
                    selfAssessmentCGT = this.objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string cgtText = selfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    cgtText = cgtText.Replace("&", "&amp;");
                    this.strXMLGenerate += cgtText;
                }
                string str63 = "";
                // CapitalAcquisitions is built as a self-closing tag. Gift/inheritance flags are
                // written as "true" only when the stored answer is YES, and the spouse flag is
                // considered only on the first branch.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    if (taxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        str63 += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    else
                        str63 += " <CapitalAcquisitions ";
                    if (taxCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                        str63 += " giftinheritancespouse=\"true\"/>";
                    else
                        str63 += "/>";
                }
                else if (taxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    str63 += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                else
                    str63 += " <CapitalAcquisitions/> ";
                // The capital-acquisitions text is added only when its record check returns
                // exactly 1, with no & escaping.
                if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    this.strXMLGenerate += str63;
                string str64 = "";
                // Chargeable-asset XML is likewise appended as the builder returns it, without &
                // escaping, and only when its record check returns exactly 1.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfoBusLay.prevstatus == 2 || objPersonalInfoBusLay.prevstatus == 7) && objPersonalInfoBusLay.previousassessment == 1 && objPersonalInfoBusLay.wereassessspouse.Trim().ToUpper() == "YES")
                    str64 = objChargeableAssetsBusLay.ChargeableAssetsReturn1(BriteRel.TaxYear);
                else
                    str64 = objChargeableAssetsBusLay.ChargeableAssetsReturn(BriteRel.TaxYear);
                if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
                    this.strXMLGenerate += str64;
                // These closing tags complete the envelope. The last two are exactly the 36
                // characters trimmed from the end before writing.
                this.strXMLGenerate += "</Form11>";
                this.strXMLGenerate += "</SOAP-ENV:Body>";
                this.strXMLGenerate += "</SOAP-ENV:Envelope>";
                // FileMode.Create creates the file or truncates an existing one.
                FileStream fileStream = System.IO.File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // A StreamWriter built on a Stream writes UTF-8 without a byte-order mark.
                StreamWriter streamWriter = new StreamWriter((Stream)fileStream);
                string s4 = this.strXMLGenerate;
                // The kept text starts with the 38-character XML declaration. The 277 characters
                // after it are the envelope, header and body start tags, and the final 36 are the
                // closing body and envelope tags. The file therefore holds the declaration
                // followed directly by the Form11 element.
                string str66 = s4.Remove(38, 277);
                string str67 = str66.Remove(str66.Length - 36, 36);
                // WriteLine adds a line terminator after the document.
                streamWriter.WriteLine(str67);
                // Closing the writer also closes the underlying file stream, so the next Close
                // call has no further effect.
                streamWriter.Close();
                fileStream.Close();
            }
            catch
            {
                throw;
            }
        }
    }
}
