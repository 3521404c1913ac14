/*
 * Assembles a Form11 return as one XML string for the client and tax year held in BriteRel, then
 * saves a trimmed copy to disk. The first phase creates one record object per section and calls
 * InitDatabaseField on it. It then asks IsDataExist whether rows exist and fetches only those
 * sections, keeping each result as a presence flag. Inside the try, the supporting tables are
 * fetched and a SOAP envelope is opened in the member strXMLGenerate. Each section in turn picks a
 * joint or single builder, escapes ampersands and appends either a filled or an empty element, so
 * the section order is fixed. The finished string loses its envelope by fixed character offsets
 * before being written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using Newtonsoft.Json;
using System.Net;
using System.IO;

namespace Personal_TAX
{
    /// <summary>
    /// Form Class.
    /// </summary>
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// Builds a Form11 return for the current client and tax year and writes it to strFileName.
        /// Every section is assembled as a string in strXMLGenerate. The part inside the try
        /// passes every exception on to the caller, and a failure there leaves no file or a
        /// partial one.
        /// </summary>
        private void XMLGENERATE2017(string strFileName)
        {
            // Each section object lives for the whole call. Where a row exists, the fetch below
            // replaces the initialised object, so each builder reads whichever object the variable
            // holds by then: fetched data or the InitDatabaseField defaults.
            clsPTaxCapitalGains      cpgclass = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets  caclass  = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction  cdclass  = new clsPTaxChargesDeduction();
            clsPTaxDirectorships     dirclass = new clsPTaxDirectorships();
            clsPTaxExemptIncome      exclass  = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts   fcclass  = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome     ficlass  = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies flclass = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome  iiclass  = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome irclass  = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds     oclass   = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds oclass2 = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions   pbclass  = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits ptclass = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive pclass = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs rclass = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice rsclass = new clsPTaxRequestForShortNotice();
            // One object per trade slot. Slot n is fetched with trade number n, and the tradeno
            // checks later compare each object with its own slot number.
            clsPTaxSelfEmployedIncome seclass1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome seclass2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome seclass3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome seclass4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome seclass5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome seclass6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome seclass7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome seclass8 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment   dpclass  = new clsPTaxDeferredPayment();
            clsPTaxElectionSection   escclass = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions cclass = new clsPTaxCapitalAcquisitions();
            clsPTaxSelfAssessment    saclass  = new clsPTaxSelfAssessment();
            clsPTaxSelfAssessmentCGT sacgtclass = new clsPTaxSelfAssessmentCGT();
            // PINFOclass feeds every joint assessment test through prevstatus, previousassessment
            // and wereassessspouse. Without a personal info row, those tests read the
            // InitDatabaseField defaults.
            clsPTaxPersonalInfo      PINFOclass = new clsPTaxPersonalInfo();
            // empclass is never filled from the database. Its employment builder gets the
            // employment rows through dtEMPRecordAll, fetched inside the try.
            clsPTaxEmployment        empclass = new clsPTaxEmployment();

            // Each record is initialised before the fetch. When no row exists, the default fields
            // are what the return builders read below.
            cpgclass.InitDatabaseField();
            // IsDataExist results act as presence flags. Some sections test == 1 and others >= 1,
            // so a result of 2 or more counts only where >= or > is used. The same flags later
            // decide whether each section is written with content or left empty.
            int iCGY = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The connected person flag triggers no fetch of its own. It only lets the
            // CapitalGains element carry builder text when no capital gains row exists.
            int iCGYCP = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCGY >= 1)
            {
                // With a result of 2 or more this fetch still runs, because the test here is >= 1
                // rather than == 1.
                cpgclass = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Chargeable assets uses the stricter == 1 test. For example, a result of 2 leaves
            // caclass at its defaults and also keeps its text out of the output.
            caclass.InitDatabaseField();
            int iCAY = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCAY == 1)
                caclass = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                
            // cdclass is shared by two sections. Both the allowances builders and the
            // charges-deduction builders read it, so its defaults flow into both when no row
            // exists.
            cdclass.InitDatabaseField();
            int iCDY = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iCDY == 1)
                cdclass = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dirclass.InitDatabaseField();
            int iDY = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (iDY >= 1)
                dirclass = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // exclass is read again for the rental section, because its rent-a-room fields are
            // passed to the rental builders whatever iEY is.
            exclass.InitDatabaseField();
            int iEY = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iEY == 1)
                exclass = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            fcclass.InitDatabaseField();
            int iFCY = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The table stays empty when no foreign accounts exist. It is still passed to
            // ForeignAccountsReturn, which receives an empty table.
            DataTable dtFCY = new DataTable();
            // fcclass is never fetched. The foreign accounts data reaches the builder only as the
            // table dtFCY, and fcclass supplies nothing but its builder methods and default
            // fields.
            if (iFCY >=1 )
                dtFCY = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);


            // ficlass also supplies the AdditionalDTR attributes built by hand further down, so
            // its defaults decide those attributes when no foreign income row exists.
            ficlass.InitDatabaseField();
            int iFY = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iFY == 1)
                ficlass = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            flclass.InitDatabaseField();
            int iFLY = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
           
            // The single record comes from the _2007 fetch, while the life policies builder is
            // later handed the full table dtFLPRecord as well.
            if (iFLY == 1)
                flclass = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            
        
            // The invest and other-income builders both run on iiclass whatever iIIY is. The flag
            // only decides whether their text is kept.
            iiclass.InitDatabaseField();
            int iIIY = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iIIY == 1)
                iiclass = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            
            // irclass also supplies the tax withheld amounts and tenant PPSN values that go to the
            // personal tax credit builders, not only the rental text.
            irclass.InitDatabaseField();
            int iIRY = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iIRY == 1)
                irclass = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            oclass.InitDatabaseField();
            int iOY = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The offshore funds builder receives both this record and the table dtOFFSRecord
            // fetched inside the try.
            if (iOY == 1)
                oclass = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            oclass2.InitDatabaseField();
            int iOY2 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtOY2 = new DataTable();
            if (iOY2 == 1)
                oclass2 = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // pbclass's PAYE/BIK builders always run. iPBY is one of four flags that decide
            // whether the Paye element keeps their text.
            pbclass.InitDatabaseField();
            int iPBY = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iPBY == 1)
                pbclass = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dpclass.InitDatabaseField();
            // iDPY and iESCY serve as presence flags for the Paye element. The deferred payment
            // and election tables that the builders read are fetched again inside the try.
            int iDPY = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtDP = new DataTable();
            if (iDPY >= 1)
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            escclass.InitDatabaseField();
            int iESCY = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtESC = new DataTable();
            if (iESCY >= 1)
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            // ptclass fields are read later whatever iPTY is. Without a row, the default payeself,
            // payespouse and medical amounts still reach the allowances builder.
            ptclass.InitDatabaseField();
            int iPTY = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iPTY == 1)
                ptclass = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // pclass's builder always runs. iPCY only chooses between a filled and an empty
            // PropertyIncentives element.
            pclass.InitDatabaseField();
            int iPCY = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iPCY == 1)
                pclass = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
         
            // rclass is paired with strHighEarner, which comes from the personal info record
            // further down, so the restriction builders depend on both fetches.
            rclass.InitDatabaseField();
            int iRY = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iRY == 1)
                rclass = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The gift/inheritance flags of cclass are read whatever iDCY is. The text built from
            // them is appended only when iDCY is 1.
            cclass.InitDatabaseField();
            int iDCY = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iDCY == 1)
                cclass = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // These three flags have no record object here. They only decide which elements keep
            // builder text and whether the employment builder runs, and iEMPP is also compared
            // with exactly 20 in the Paye section.
            int iEMPP = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            int iIUND = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int iREF = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            // All eight trade records are initialised, so a trade with no stored row keeps its
            // default tradeno. That default fails the tradeno checks at 290 onward, and no Trade
            // element is written for it.
            seclass1.InitDatabaseField();
            seclass2.InitDatabaseField();
            seclass3.InitDatabaseField();
            seclass4.InitDatabaseField();
            seclass5.InitDatabaseField();
            seclass6.InitDatabaseField();
            seclass7.InitDatabaseField();
            seclass8.InitDatabaseField();

            int iSEY = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Trades 1 to 8 are fetched by number whenever any self-employed data exists, even if
            // fewer trades are stored.
            if (iSEY >= 1)
            {
                // For example, if only trades 1 and 3 are stored, all eight fetches still run.
                // Whether slots 2 and 4 to 8 are written is decided only by the tradeno each fetch
                // leaves on its object.
                seclass1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                seclass2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                seclass3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                seclass4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                seclass5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                seclass6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                seclass7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                seclass8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            rsclass.InitDatabaseField();
            // strHighEarner starts empty and changes only when personal info exists.
            string strHighEarner = "";
            int iSRY = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (iSRY == 1)
            {
                rsclass = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            PINFOclass.InitDatabaseField();
            // Personal info uses the == 1 test, so a result of 2 leaves PINFOclass at its defaults
            // and leaves the BriteRel assessment values as they were.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // This record's values are copied into BriteRel next, and those copies are what
                // every later joint test reads first.
                PINFOclass = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // strHighEarner stays "" when no personal info row exists, and that empty value is
                // what the restriction-of-reliefs builder receives at 769 or 774.
                strHighEarner = PINFOclass.highearner;


                // These globals are overwritten only when personal info exists. Otherwise the
                // values already held in BriteRel drive every joint assessment test below.
                BriteRel.ClientAssessment = PINFOclass.assessment;
                BriteRel.Clientstatus = PINFOclass.status;
                BriteRel.ClientPrevStatus = PINFOclass.prevstatus;
            }

            // Both dates are built as text from the year digits and go into the Form11 attributes
            // unchanged.
            string Begin_Date = "";
            string End_Date = "";

            // The year is taken from character 9 for 4 characters of the trimmed year description.
            // A shorter string throws here, outside the try, so the exception reaches the caller.
            // For example, a year of 2017 gives periodstart "01/01/2017" and periodend
            // "31/12/2017".
            string strYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            strYear = strYear.Trim().Substring(9, 4);
            Begin_Date = "01/01/" + strYear;
            End_Date = "31/12/" + strYear;

            // Every fetch and builder runs before the output file is opened. An exception anywhere
            // before the write leaves any existing file at strFileName untouched.
            try
            {
                // These tables are fetched whatever the presence flags say. Builders receive them
                // even for sections whose text ends up discarded or replaced by an empty element.
                DataTable dtFED           = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtESCRecord     = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtDPRecord      = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEMPWk53       = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEMPRecordAll  = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dirclass1 is the directorship record the PAYE/BIK builders receive. It is
                // fetched here without any presence check.
                clsPTaxDirectorships dirclass1 = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtIURecord      = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtBESRecord     = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtFilmRecordAll = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEIRecordAll   = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtEIRecordAll3A = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtTFCRecordAll  = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtPTCRecordAll  = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtSPCRecordAll  = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The medical insurance relief object goes to both allowances builders, joint and
                // single.
                clsPTaxMedicalInsuranceRelief objMIRClass = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // dtCGTRecordAll and dtCPRecordAll go to the capital gains builder together,
                // matching the two flags that decide whether CapitalGains keeps its text.
                DataTable dtCGTRecordAll  = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtCPRecordAll   = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtOFFSPRecordall= objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtOFFSRecord    = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtFLPRecord     = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);
                // The drive version text is reshaped into the product attribute. For example,
                // "Version 5 Build 12" becomes "Ledgerline Tax 5.12".
                string Plugin = RelateFunctions.DriveVersionInfo();

                // Replace leaves the text unchanged when a marker is missing, so a version string
                // in another shape still gets the prefix.
                Plugin = Plugin.Replace("Version ", "");
                Plugin = Plugin.Replace(" Build ", ".");
                Plugin = "Ledgerline Tax " + Plugin;

                //ROS Server
                string ROS_Server = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // A blank ROSServer setting falls back to the default service address.
                if (ROS_Server.Trim() == "")
                {
                    ROS_Server = "https://www.ros.ie/service";
                }

                HttpWebRequest request = System.Net.WebRequest.Create(new Uri(ROS_Server + "/Form11/Calculate")) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml;charset=\"utf-8\"";
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";
                // The member is assigned here rather than appended to, so text left from an
                // earlier call is discarded. The declaration must stay exactly as written, because
                // the removal before saving keeps precisely its characters.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";

                // The Body opening tag is the last part of the prefix that is cut before saving.
                // Form11 therefore follows the declaration directly in the file.
                strXMLGenerate += "<SOAP-ENV:Body>";

                // The period dates use dd/MM/yyyy, and formversion is fixed at 17 for this
                // generator.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v18/\"  periodstart=\"" + Begin_Date + "\" periodend=\"" + End_Date + "\" currency=\"E\"  product=\"" + Plugin + "\" formversion=\"17\" language=\"E\">";

                // The resident country rows are fetched here because only the personal info
                // builder uses them.
                DataTable dtResidentCountryAll = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                // When no personal info row exists, this builder runs on the InitDatabaseField
                // defaults, and its output is dropped only if it is all whitespace.
                string strPerinforeturn = PINFOclass.PersonalInfoReturn1(BriteRel.TaxYear, dtResidentCountryAll);

                // Raw "&" in builder output is escaped before insertion. A builder that already
                // emits "&amp;" would be escaped twice. Every later section repeats this step.
                strPerinforeturn = strPerinforeturn.Replace("&", "&amp;");
                // Personal is omitted entirely when the builder returns only whitespace.
                if (strPerinforeturn.Trim().Length > 0)
                    strXMLGenerate += "<Personal>" + strPerinforeturn + "</Personal>"; //PerinfoReturn

                // All eight trade strings start empty. A slot whose tradeno check fails keeps ""
                // and adds nothing.
                string strSelfEmployed  = "";
                string strSelfEmployed2 = "";
                string strSelfEmployed3 = "";
                string strSelfEmployed4 = "";
                string strSelfEmployed5 = "";
                string strSelfEmployed6 = "";
                string strSelfEmployed7 = "";
                string strSelfEmployed8 = "";

                // Joint assessment test, repeated before each section. The first clause is the
                // current-year case: ClientAssessment 1, status 2 or 7, and ClientPrevStatus 0.
                // The second clause uses the previous-year fields from PINFOclass, and
                // wereassessspouse is compared case-insensitively as "YES". When it holds, the
                // "1"-suffixed builders are called so both self and spouse figures are emitted.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) 
              || ((PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // Each trade is emitted only if its fetched tradeno matches its slot number,
                    // so the trades always appear in order 1 to 8.
                    if (seclass1.tradeno == 1)
                        strSelfEmployed = seclass1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());

                    // For example, if seclass2 came back with tradeno 2, its text is built. If it
                    // kept the default from InitDatabaseField, strSelfEmployed2 stays "" and no
                    // Trade is written for that slot.
                    if (seclass2.tradeno == 2)
                        strSelfEmployed2 = seclass2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());

                    if (seclass3.tradeno == 3)
                        strSelfEmployed3 = seclass3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());

                    if (seclass4.tradeno == 4)
                        strSelfEmployed4 = seclass4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());

                    if (seclass5.tradeno == 5)
                        strSelfEmployed5 = seclass5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());

                    if (seclass6.tradeno == 6)
                        strSelfEmployed6 = seclass6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());

                    if (seclass7.tradeno == 7)
                        strSelfEmployed7 = seclass7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());

                    if (seclass8.tradeno == 8)
                        strSelfEmployed8 = seclass8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, PINFOclass.prevstatus, PINFOclass.previousassessment, PINFOclass.wereassessspouse.Trim().ToUpper());
                }
                else
                {

                    // The single builder takes only the tax year and schema year. The assessment
                    // values go only to the joint builder, which receives wereassessspouse already
                    // trimmed and upper-cased.
                    if (seclass1.tradeno == 1)
                        strSelfEmployed = seclass1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

                    if (seclass2.tradeno == 2)
                        strSelfEmployed2 = seclass2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

                    if (seclass3.tradeno == 3)
                        strSelfEmployed3 = seclass3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

                    if (seclass4.tradeno == 4)
                        strSelfEmployed4 = seclass4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

                    if (seclass5.tradeno == 5)
                        strSelfEmployed5 = seclass5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

                    if (seclass6.tradeno == 6)
                        strSelfEmployed6 = seclass6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

                    if (seclass7.tradeno == 7)
                        strSelfEmployed7 = seclass7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

                    if (seclass8.tradeno == 8)
                        strSelfEmployed8 = seclass8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                }

                // A trade string that is non-empty but all whitespace passes the first test and
                // fails the second, so it is not written.
                if (strSelfEmployed != "")
                {
                    // Escaping runs before the whitespace test. An all-whitespace string stays all
                    // whitespace after Replace and is still skipped.
                    strSelfEmployed = strSelfEmployed.Replace("&", "&amp;");
                    if (strSelfEmployed.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed + "</Trade>";
                }

                if (strSelfEmployed2 != "")
                {
                    strSelfEmployed2 = strSelfEmployed2.Replace("&", "&amp;");
                    if (strSelfEmployed2.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed2 + "</Trade>";
                }

                if (strSelfEmployed3 != "")
                {
                    strSelfEmployed3 = strSelfEmployed3.Replace("&", "&amp;");
                    if (strSelfEmployed3.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed3 + "</Trade>";
                }

                if (strSelfEmployed4 != "")
                {
                    strSelfEmployed4 = strSelfEmployed4.Replace("&", "&amp;");
                    if (strSelfEmployed4.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed4 + "</Trade>";
                }

                if (strSelfEmployed5 != "")
                {
                    strSelfEmployed5 = strSelfEmployed5.Replace("&", "&amp;");
                    if (strSelfEmployed5.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed5 + "</Trade>";
                }

                if (strSelfEmployed6 != "")
                {
                    strSelfEmployed6 = strSelfEmployed6.Replace("&", "&amp;");
                    if (strSelfEmployed6.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed6 + "</Trade>";
                }

                if (strSelfEmployed7 != "")
                {
                    strSelfEmployed7 = strSelfEmployed7.Replace("&", "&amp;");
                    if (strSelfEmployed7.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed7 + "</Trade>";
                }

                if (strSelfEmployed8 != "")
                {
                    strSelfEmployed8 = strSelfEmployed8.Replace("&", "&amp;");
                    if (strSelfEmployed8.Trim().Length > 0)
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployed8 + "</Trade>";

                }

                // dtREF is used only by the other-income builders further on. The real estate flag
                // iREF decides whether Invest carries content.
                DataTable dtREF = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                string strRentIrish = "";

                // As in the other joint assessment tests, the previous-year clause here accepts
                // prevstatus 2 or 7.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                          ((PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    
                    // The joint builder gets both self and spouse rent-a-room figures from
                    // exclass, and the single builder gets only the self figures. When iEY is not
                    // 1, these are the exclass defaults.
                    strRentIrish = irclass.IrishRentalIncomeReturn12009(exclass.rentaroomincomeself, exclass.rentaroomincomespouse, exclass.rentaroomself, exclass.rentaroomspouse, BriteRel.TaxYear);
                    
                }
                else
                {
                    strRentIrish = irclass.IrishRentalIncomeReturn2009(exclass.rentaroomincomeself, exclass.rentaroomself, BriteRel.TaxYear);
                }
                
                // The rental text is escaped before the attributes are added. The net rent
                // attributes are numbers and are not run through this Replace.
                strRentIrish = strRentIrish.Replace("&", "&amp;");
                
                // From 2016 on, the net rent totals go on the Rental element as attributes, and
                // each total is written only when it is above zero. The element is still opened
                // when neither total is written.
                if (BriteRel.TaxYear >= 2016)
                {
                    // For example, nettotalrentself 1500 and nettotalrentspouse 0 give <Rental
                    // nettotalrentself="1500">, and two zero totals give <Rental >. The numbers
                    // come from double.ToString(), which follows the current culture's number
                    // format.
                    if (iIRY == 1)
                    {
                        if (irclass.nettotalrentself > 0.0)
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + irclass.nettotalrentself.ToString() + "\"";
                        else
                            strXMLGenerate += "<Rental ";

                        if (irclass.nettotalrentspouse > 0.0)
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + irclass.nettotalrentspouse.ToString() + "\"";

                        strXMLGenerate = strXMLGenerate + ">" + strRentIrish + "</Rental>";
                    }
                    else
                        strXMLGenerate += "<Rental></Rental>";
                }
                else
                {
                    // Before 2016 the Rental element has no attributes, and the net totals appear
                    // only if the builder text contains them.
                    if (iIRY == 1)
                        strXMLGenerate = strXMLGenerate + "<Rental>" + strRentIrish + "</Rental>";
                    else
                        strXMLGenerate += "<Rental></Rental>";
                }

                string strOInvIrish = "";
                // Because && binds tighter than ||, the second line forms one grouped clause:
                // (prevstatus 2 or 7) and previousassessment 1 and spouse "YES". The first line is
                // the other alternative. The same grouping applies to every later copy of this
                // test.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                                      (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // Both amounts are passed as zero, so no extra figures reach the investment
                    // builder from here.
                    strOInvIrish = iiclass.IrishOtherInvestReturnNew12010(0.0,0.0,BriteRel.TaxYear);
                    
                }
                else
                {
                    // Both branches pass zero for the two amounts, so only the tax year and
                    // iiclass's own fields shape the investment text.
                    strOInvIrish = iiclass.IrishOtherInvestReturnNew2010(0.0,0.0,BriteRel.TaxYear);
                    
                }

                // Invest tests iIUND and iREF with > 0 but other Irish income with == 1. For
                // example, iIIY 0 with iREF 1 still writes the builder text inside Invest.
                strOInvIrish = strOInvIrish.Replace("&", "&amp;");

                // Invest is filled when other Irish income, investment undertakings or real estate
                // funds exist. Otherwise an empty element keeps the section order.
                if (iIIY == 1 || iIUND > 0 || iREF>0)
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strOInvIrish + "</Invest>";
                else
                    strXMLGenerate += "<Invest></Invest>";


                string strEmp = "";
                // The employment text comes first inside Paye, ahead of the PAYE/BIK builder text.
                // It is produced only when employment rows exist.
                if (iEMPP > 0)
                    strEmp += empclass.ReturnPTaxEmployment(BriteRel.TaxYear,dtEMPRecordAll);

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // The 20-employment builder always runs. The second builder is added only when
                    // the employment count flag equals exactly 20.
                    strEmp += pbclass.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtFED, dtESCRecord,dirclass1);

                    // For example, an employment flag of 3 adds only the 20-employment builder's
                    // text. A flag of exactly 20 adds the second builder's text after it.
                    if (iEMPP == 20)
                        strEmp += pbclass.NewPayeBikPension(BriteRel.TaxYear, dtFED, dtESCRecord, dtDPRecord);

                }
                else
                {
                    // Here the single branch calls the "1"-suffixed PAYE/BIK builders, while the
                    // joint branch above calls the unsuffixed ones.
                    strEmp += pbclass.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtFED, dtESCRecord,dirclass1);

                    if (iEMPP == 20)
                        strEmp += pbclass.NewPayeBikPension1(BriteRel.TaxYear, dtFED, dtESCRecord, dtDPRecord);
                }


                // Both employment and PAYE/BIK text are escaped in one pass, after all builders
                // have appended.
                strEmp = strEmp.Replace("&", "&amp;");

                // Paye carries content if any employment, PAYE/BIK, deferred payment or election
                // record exists.
                if (iEMPP > 0 || iPBY == 1 || iDPY >= 1 || iESCY >= 1)
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strEmp + "</Paye>";
                else
                    strXMLGenerate += "<Paye></Paye>";

                string strOIncIrish = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // Both other-income builders receive the investment undertaking and real
                    // estate tables. Those rows reach the output only through OtherIrish.
                    strOIncIrish = iiclass.IrishOtherIncomeReturnNew1(BriteRel.TaxYear,dtIURecord,dtREF);
                }
                else
                {
                    strOIncIrish = iiclass.IrishOtherIncomeReturnNew(BriteRel.TaxYear,dtIURecord, dtREF);
                }

                strOIncIrish = strOIncIrish.Replace("&", "&amp;");

                // OtherIrish keeps its text only when iIIY is 1. With iIIY 0 and iREF 1, the real
                // estate rows given to the builder are dropped, while Invest is still filled.
                if (iIIY == 1)
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOIncIrish+ "</OtherIrish>";
                else
                    strXMLGenerate += "<OtherIrish></OtherIrish>";

                // OtherCodes is always written empty, which keeps the element sequence fixed.
                strXMLGenerate += "<OtherCodes></OtherCodes>";

                string strFIncomeReturnuk = "";

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // The five foreign builders are concatenated in a fixed order, and the
                    // hand-built AdditionalDTR element follows them inside the same string.
                    strFIncomeReturnuk = ficlass.ForeignIncomeReturn1(BriteRel.TaxYear);

                    strFIncomeReturnuk += fcclass.ForeignAccountsReturn1(dtFCY,BriteRel.TaxYear);

                    strFIncomeReturnuk += flclass.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtFLPRecord);

                    strFIncomeReturnuk += oclass.OffShoreFundsReturn1(BriteRel.TaxYear, dtOFFSRecord);

                    strFIncomeReturnuk += oclass2.OtherOffShoreFundsReturn1(dtOFFSPRecordall, BriteRel.TaxYear);

                    // The AdditionalDTR element is built attribute by attribute. The self amount
                    // is written only when above zero, and the tag is closed at 567 or 609 with
                    // "/>".
                    if (ficlass.additionaldtrself > 0.0)
                        strFIncomeReturnuk = strFIncomeReturnuk + " <AdditionalDTR additionaldtrself=\"" + ficlass.additionaldtrself.ToString() + "\"";
                    else
                        strFIncomeReturnuk = strFIncomeReturnuk + " <AdditionalDTR ";
                    if (ficlass.additionaldtrspouse > 0.0)
                        strFIncomeReturnuk = strFIncomeReturnuk + " additionaldtrspouse=\"" + ficlass.additionaldtrspouse.ToString() + "\"";


                    // The detail text passes through RelateFunctions.ChangeText before being
                    // placed inside quotes. The attribute is added only when that result is
                    // non-empty.
                    string strDTRSelf = ficlass.detailsourcedtrself.Trim();
                    if (strDTRSelf == null)
                        strDTRSelf = "";
                    strDTRSelf = RelateFunctions.ChangeText(strDTRSelf.Trim());
                    if (strDTRSelf != "")
                        strFIncomeReturnuk = strFIncomeReturnuk + " detailsourcedtrself=\"" + strDTRSelf + "\"";

                    string strDTRSpouse = ficlass.detailsourcedtrspouse.Trim();
                    if (strDTRSpouse == null)
                        strDTRSpouse = "";
                    strDTRSpouse = RelateFunctions.ChangeText(strDTRSpouse.Trim());
                    // In the joint branch the attributes follow this order: self amount, spouse
                    // amount, self detail, foreign tax source self and spouse, other source self
                    // and spouse, then spouse detail. For example, 2017 with additionaldtrself
                    // 200, srcOfIncomeFrgnTax 3 and everything else empty gives <AdditionalDTR
                    // additionaldtrself="200" srcOfIncomeFrgnTax="3"/>.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (ficlass.srcOfIncomeFrgnTax > 0)
                            strFIncomeReturnuk = strFIncomeReturnuk + " srcOfIncomeFrgnTax=\"" + ficlass.srcOfIncomeFrgnTax.ToString() + "\"";

                        if (ficlass.srcOfIncomeFrgnTaxSpouse > 0)
                            strFIncomeReturnuk = strFIncomeReturnuk + " srcOfIncomeFrgnTaxSpouse=\"" + ficlass.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";
                        
                        // A missing srcOfIncomeOther value throws on Trim. The empty catch then
                        // drops that attribute and any after it, while the tag is still closed
                        // below.
                        try
                        {
                            if (ficlass.srcOfIncomeOther.Trim().Length > 0)
                                strFIncomeReturnuk = strFIncomeReturnuk + " srcOfIncomeOther=\"" + ficlass.srcOfIncomeOther.Trim() + "\"";

                            if (ficlass.srcOfIncomeOtherSpouse.Trim().Length > 0)
                                strFIncomeReturnuk = strFIncomeReturnuk + " srcOfIncomeOtherSpouse=\"" + ficlass.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch 
                        { 
                        
                        }
                    }

                    // The spouse detail attribute always comes last and carries the closing "/>".
                    // The element is closed here whether or not the try above finished.
                    if (strDTRSpouse != "")
                        strFIncomeReturnuk = strFIncomeReturnuk + " detailsourcedtrspouse=\"" + strDTRSpouse + "\"/>";
                    else
                        strFIncomeReturnuk += "/>";
                }
                else
                {
                    // The single branch calls the unsuffixed foreign builders in the same order as
                    // the joint branch, then builds a shorter AdditionalDTR.
                    strFIncomeReturnuk = ficlass.ForeignIncomeReturn(BriteRel.TaxYear);

                    strFIncomeReturnuk += fcclass.ForeignAccountsReturn(dtFCY,BriteRel.TaxYear);
                    
                    strFIncomeReturnuk += flclass.ForeignLifePoliciesReturnNew(BriteRel.TaxYear,dtFLPRecord);

                    strFIncomeReturnuk += oclass.OffShoreFundsReturn(BriteRel.TaxYear, dtOFFSRecord);
                   
                    strFIncomeReturnuk += oclass2.OtherOffShoreFundsReturn(dtOFFSPRecordall, BriteRel.TaxYear);

                    // No spouse amount, spouse source or spouse detail is written here, whatever
                    // values ficlass holds.
                    if (ficlass.additionaldtrself > 0.0)
                        strFIncomeReturnuk = strFIncomeReturnuk + " <AdditionalDTR additionaldtrself=\"" + ficlass.additionaldtrself.ToString() + "\"";
                    else
                        strFIncomeReturnuk += " <AdditionalDTR ";

                    // In single assessment, only the self source-of-income attributes are written,
                    // and only for years after 2014.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (ficlass.srcOfIncomeFrgnTax > 0)
                            strFIncomeReturnuk = strFIncomeReturnuk + " srcOfIncomeFrgnTax=\"" + ficlass.srcOfIncomeFrgnTax.ToString() + "\"";
                        try
                        {
                            if (ficlass.srcOfIncomeOther.Trim().Length > 0)
                                strFIncomeReturnuk = strFIncomeReturnuk + " srcOfIncomeOther=\"" + ficlass.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch
                        { 
                        
                        }
                    }

                    // In this branch the self detail attribute comes after the source-of-income
                    // attributes and carries the closing "/>". For example, a detail of "UK" with
                    // no other values gives <AdditionalDTR detailsourcedtrself="UK"/>, assuming
                    // ChangeText returns it unchanged.
                    string strDTRSelf = ficlass.detailsourcedtrself.Trim();
                    if (strDTRSelf == null)
                        strDTRSelf = "";
                    strDTRSelf = RelateFunctions.ChangeText(strDTRSelf.Trim());
                    
                    if (strDTRSelf != "")
                        strFIncomeReturnuk = strFIncomeReturnuk + " detailsourcedtrself=\"" + strDTRSelf + "\"/>";
                    else
                        strFIncomeReturnuk += "/>";
                }

                // Escaping runs after the attributes are attached, so an ampersand in
                // srcOfIncomeOther, which does not pass through ChangeText, becomes &amp; here.
                strFIncomeReturnuk = strFIncomeReturnuk.Replace("&", "&amp;");

                // UkForeign is filled when any foreign income, account, life policy or offshore
                // fund record exists.
                if (iFY == 1 || iFCY >= 1 || iFLY >= 1 || iOY == 1 || iOY2 >=1)
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strFIncomeReturnuk + "</UkForeign>";
                else
                    strXMLGenerate += "<UkForeign></UkForeign>";

                string strTotalIncreaseEXemptInc = "";
                
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // Both exempt income builders run on exclass, which holds defaults when iEY is
                    // not 1.
                    strTotalIncreaseEXemptInc = exclass.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strTotalIncreaseEXemptInc = exclass.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strTotalIncreaseEXemptInc = strTotalIncreaseEXemptInc.Replace("&", "&amp;");
                
                // The builder has already run, so iEY only decides whether its text is kept.
                if (iEY==1)
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strTotalIncreaseEXemptInc + "</Exempt>";
                else
                    strXMLGenerate += "<Exempt></Exempt>";

                // Collects the allowances text followed by any personal tax credit text, in that
                // order, for the Allowances element.
                string strFinalStrAllowanceReturn = "";
                string strIpayeself = "";
                string strIpayeself1 = ptclass.payeself;
                // Only "Yes" or "yes" map to "true". Any other value, including "YES", becomes
                // "false".
                if (strIpayeself1 == "Yes" || strIpayeself1 == "yes")
                    strIpayeself1 = "true";
                else
                    strIpayeself1 = "false";
                string strIpayespouse = ptclass.payespouse;
                // These medical amounts come from the credits record but go to the allowances
                // builder. The single branch passes only the three self amounts.
                double douMedAgetaxself = ptclass.amtmedagetaxself;
                double douMedAgetaxspouse = ptclass.amtmedagetaxspouse;
                double douMedicalContributionself = ptclass.amtmedcontribself;
                double douMedicalContributionspouse = ptclass.amtmedcontribspouse;
                double douMediInsurranceself = ptclass.amtmedinsuranceself;
                double douMediInsurrancespouse = ptclass.amtmedinsurancespouse;

                
                // The spouse flag uses the same mapping: "Yes" or "yes" gives "true", and anything
                // else, including an empty default, gives "false".
                if (strIpayespouse == "Yes" || strIpayespouse == "yes")
                    strIpayespouse = "true";
                else
                    strIpayespouse = "false";

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {

                    // Both allowances builders receive the single-person child credit table and
                    // the medical insurance relief object. The certificate tables go to the
                    // credits builders instead.
                    strIpayeself = cdclass.AllowancesReturn1(strIpayeself1, strIpayespouse, douMedAgetaxself, douMedAgetaxspouse, douMedicalContributionself, douMedicalContributionspouse, douMediInsurranceself, douMediInsurrancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,dtSPCRecordAll,objMIRClass);
                    
                }
                else
                {
                    strIpayeself = cdclass.AllowancesReturn(strIpayeself1, strIpayespouse, douMedAgetaxself, douMedicalContributionself, douMediInsurranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,dtSPCRecordAll, objMIRClass);
                }
                
                // Convert.ToInt32 on a double rounds to the nearest even number on a tie. For
                // example, 1234.5 becomes 1234 and 1235.5 becomes 1236.
                int intmortgageinterestself = System.Convert.ToInt32(cdclass.intpaidself);
                // Convert.ToInt32 throws OverflowException for a value outside the Int32 range,
                // and that exception passes out through the rethrowing catch.
                int intmortgageinterestspouse = System.Convert.ToInt32(cdclass.intpaidspouse);
                int intloanppa = System.Convert.ToInt32(cdclass.LIPintpaidself); 
                int intloanppaspouse = System.Convert.ToInt32(cdclass.LIPintpaidspouse); 
                int inttaxwithheldself = System.Convert.ToInt32(irclass.amttaxwithheldself);
                int inttaxwithheldspouse = System.Convert.ToInt32(irclass.amttaxwithheldspouse);
                string strtenantppsnself = irclass.tenantppsnself.ToString();
                string strtenantppsnspouse = irclass.tenantppsnspouse.ToString();
                // The farm and non-farm interest figures stay doubles, unlike the mortgage and
                // loan interest above, which are rounded to whole numbers.
                double douFarmintpaidself = System.Convert.ToDouble(cdclass.Farmintpaidself);
                double douFarmintpaidspouse = System.Convert.ToDouble(cdclass.Farmintpaidspouse);
                double douNonFarmintpaidself = System.Convert.ToDouble(cdclass.NonFarmintpaidself);
                double douNonFarmintpaidspouse = System.Convert.ToDouble(cdclass.NonFarmintpaidspouse);

          
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                    (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
            
                    // Personal tax credits are appended after the allowances text, and only when a
                    // credits row exists.
                    if (iPTY == 1)
                        strIpayeself = strIpayeself + ptclass.PersonalTaxCreditReturnBoth(
                            intmortgageinterestself, intmortgageinterestspouse, intloanppa, intloanppaspouse, inttaxwithheldself,
                            inttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, douFarmintpaidself, douFarmintpaidspouse,
                            douNonFarmintpaidself, douNonFarmintpaidspouse, BriteRel.TaxYear, dtBESRecord, dtFilmRecordAll,dtEIRecordAll,dtEIRecordAll3A,dtTFCRecordAll,dtPTCRecordAll);
                    
                }
                else
                {

                    // The self builder receives all twelve figures, spouse values included, and
                    // the same certificate tables, in the same order as the joint call.
                    if (iPTY == 1)
                        strIpayeself = strIpayeself + ptclass.PersonalTaxCreditReturnSelf
                                (intmortgageinterestself, intmortgageinterestspouse, intloanppa, intloanppaspouse, inttaxwithheldself,
                                inttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, douFarmintpaidself, douFarmintpaidspouse,
                                douNonFarmintpaidself, douNonFarmintpaidspouse, BriteRel.TaxYear, dtBESRecord, dtFilmRecordAll,dtEIRecordAll,dtEIRecordAll3A,dtTFCRecordAll,dtPTCRecordAll);

                    
                }
                
                strIpayeself = strIpayeself.Replace("&", "&amp;");
                // For example, iCDY 0 with iPTY 1 still writes Allowances with both the allowances
                // text, built from cdclass defaults, and the credits text.
                strFinalStrAllowanceReturn += strIpayeself;
               
                // Allowances gets content when either charges/deductions or personal credits
                // exist.
                if (iCDY == 1 || iPTY == 1)
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strFinalStrAllowanceReturn + "</Allowances>";
                else
                    strXMLGenerate += "<Allowances></Allowances>";

                string strStrPropertyIncentive = "";
                
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    
                    // Both property incentive builders run on pclass, so a missing row means
                    // defaults are formatted and then replaced by an empty element.
                    strStrPropertyIncentive = pclass.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                    
                }
                else
                {
                    
                    strStrPropertyIncentive = pclass.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                    
                }

                strStrPropertyIncentive = strStrPropertyIncentive.Replace("&", "&amp;");

                // PropertyIncentives keeps its text only for iPCY exactly 1.
                if (iPCY == 1)
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strStrPropertyIncentive + "</PropertyIncentives>";
                else
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
               
                string strStrcGainsDisposal = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES" )
                {
                    
                    // The ForCheckout builders receive the capital gains and connected person
                    // tables whatever the two capital gains flags are.
                    strStrcGainsDisposal = cpgclass.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear,dtCGTRecordAll, dtCPRecordAll);
                    
                }
                else
                {
                    
                    strStrcGainsDisposal = cpgclass.CapitalGainsReturnForCheckout(BriteRel.TaxYear, dtCGTRecordAll, dtCPRecordAll);
                }

                strStrcGainsDisposal = strStrcGainsDisposal.Replace("&", "&amp;");

                // For example, iCGY 0 with iCGYCP 1 still writes the builder text, so connected
                // person rows alone fill CapitalGains.
                if (iCGY >= 1 || iCGYCP >= 1)
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strStrcGainsDisposal + "</CapitalGains>";
                else
                    strXMLGenerate += "<CapitalGains></CapitalGains>";

                string strStrcIncomeCap = "";
                
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    
                    // The joint branch calls RestrictionofReliefsReturn and the single branch
                    // calls RestrictionofReliefsReturn1, the reverse of the suffix pattern used by
                    // the other sections.
                    strStrcIncomeCap = rclass.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                    
                }
                else
                {
                    // strHighEarner is "" when no personal info row was fetched, and that value
                    // goes to either builder unchanged.
                    strStrcIncomeCap = rclass.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
                    
                }
                
                strStrcIncomeCap = strStrcIncomeCap.Replace("&", "&amp;");
                
                // HighIncome keeps its text only for iRY exactly 1.
                if (iRY == 1)
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strStrcIncomeCap + "</HighIncome>";
                else
                    strXMLGenerate += "<HighIncome></HighIncome>";

                string strStrStrchargesDeducColum = "";

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    
                    // Both charges-deduction builders read cdclass, the same object the allowances
                    // builders used above.
                    strStrStrchargesDeducColum = cdclass.ChargesDeductionReturn1(BriteRel.TaxYear);
                    
                }
                else
                {
                    
                    strStrStrchargesDeducColum = cdclass.ChargesDeductionReturn(BriteRel.TaxYear);
                    
                }
                
                strStrStrchargesDeducColum = strStrStrchargesDeducColum.Replace("&", "&amp;");

                // ChargesDeductions is the last section that falls back to an empty element. The
                // sections after it either append their text directly or add nothing.
                if (iCDY == 1)
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strStrStrchargesDeducColum + "</ChargesDeductions>";
                else
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";

                saclass.InitDatabaseField();
                // The self-assessment section is fetched and appended unconditionally, with no
                // presence check and no wrapper element.
                saclass = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                
                // The marital status value is passed straight to the self-assessment builder.
                int iMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                
                string strStrSAssessmentReturn = saclass.SelfAssessmentReturn(BriteRel.TaxYear,iMaritalStatus);
                
                strStrSAssessmentReturn = strStrSAssessmentReturn.Replace("&", "&amp;");

                // The self-assessment text goes in with no wrapper element, so it must bring its
                // own tags.
                strXMLGenerate += strStrSAssessmentReturn;

                // The CGT self-assessment text is appended only when its row exists. Otherwise
                // nothing is written for it.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // The CGT record is fetched only inside this check, so the builder never runs
                    // on defaults.
                    sacgtclass.InitDatabaseField();
                    sacgtclass = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                    string strStrCGTSAssessmentReturn = sacgtclass.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                   
                    strStrCGTSAssessmentReturn = strStrCGTSAssessmentReturn.Replace("&", "&amp;");

                    
                    // Appended with no wrapper, directly after the self-assessment text.
                    strXMLGenerate += strStrCGTSAssessmentReturn;

                }
                // For example, in the joint branch self "yes" and spouse "no" give
                // <CapitalAcquisitions giftinheritanceself="true"/>, and both "no" give
                // <CapitalAcquisitions />.
                string strStrcAcquisitions = "";
                
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // Gift/inheritance flags become "true" only for a case-insensitive "YES". Any
                    // other value leaves the attribute out.
                    if (cclass.giftinheritanceself.Trim().ToUpper() == "YES")
                        strStrcAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    else
                        strStrcAcquisitions += " <CapitalAcquisitions ";

                    if (cclass.giftinheritancespouse.Trim().ToUpper() == "YES")
                        strStrcAcquisitions += " giftinheritancespouse=\"true\"/>";
                    else
                        strStrcAcquisitions += "/>";
                }
                else
                {
                    
                    // The single branch ignores giftinheritancespouse. With no "YES" it writes
                    // <CapitalAcquisitions/> followed by a space.
                    if (cclass.giftinheritanceself.Trim().ToUpper() == "YES")
                        strStrcAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    else
                        strStrcAcquisitions += " <CapitalAcquisitions/> ";
                }

                
                // CapitalAcquisitions and ChargeableAssets are written only when their rows exist.
                // Unlike earlier sections, no empty placeholder is written when absent.
                if (iDCY == 1)
                    strXMLGenerate = strXMLGenerate + strStrcAcquisitions;

                string strStrcChargeableAssets = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
                     (PINFOclass.prevstatus == 2 || PINFOclass.prevstatus == 7) && PINFOclass.previousassessment == 1 && PINFOclass.wereassessspouse.Trim().ToUpper() == "YES")
                {
                   
                    // The chargeable assets text goes in as returned, with no wrapper element.
                    strStrcChargeableAssets = caclass.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    
                }
                else
                {
                   
                    strStrcChargeableAssets = caclass.ChargeableAssetsReturn(BriteRel.TaxYear);
                }

                if (iCAY == 1)
                    strXMLGenerate += strStrcChargeableAssets;


                // Form11 closes before the Body and Envelope tags. After the trailing cut, the
                // saved text therefore ends with </Form11>.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // FileMode.Create truncates any existing file at strFileName.
                System.IO.FileStream fs = System.IO.File.Open(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // StreamWriter over a stream writes UTF-8 without a byte order mark, which matches
                // the encoding named in the kept declaration.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                
                // The saved file keeps only the XML declaration and the Form11 element. The first
                // 38 characters are exactly the declaration added at 259. The next 277 characters
                // are cut as the envelope, header and Body opening tags. The last 36 characters
                // are cut as "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>" (20). Any change
                // to the text of lines 259 to 265 or 880 to 881 shifts these cuts and corrupts the
                // file.
                string strWriteLine = strXMLGenerate;
                strWriteLine = strWriteLine.Remove(38, 277);
                strWriteLine = strWriteLine.Remove(strWriteLine.Length - 36, 36);
                // WriteLine adds a line break after </Form11>.
                sw.WriteLine(strWriteLine);
                // Closing the writer flushes its buffer to fs and closes fs as well, so the later
                // fs.Close has nothing left to do.
                sw.Close();
                fs.Close();
            }

            catch
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
