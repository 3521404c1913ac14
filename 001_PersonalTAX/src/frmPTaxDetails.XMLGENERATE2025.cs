/*
 * Builds a Form 11 SOAP request from the stored tax records of the current client and tax year
 * held in BriteRel, then either saves it as an .f11 file or posts it to the ROS calculate service
 * and stores the reply. The method first loads each section's record, usually only when a row
 * count for that section meets a threshold. It then appends the Personal, Trade, Rental, Paye,
 * foreign, allowance, gains and self-assessment sections in a fixed order. A single
 * joint-or-single test picks between two builder variants for most sections. Personal info must
 * load before that test, because it sets the BriteRel client status values the test reads. The
 * form field strXMLGenerate ends up holding the last envelope sent, and the progress form field
 * pMsgfrm is closed on the exits inside the main try block.
 */
using System;
using System.Data;
using System.Text;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// strFrom selects the mode: "Calculate" and "Form11" post to the service, and "Submit"
        /// writes an .f11 file when BriteRel.UseWebService is false. Only the Submit test trims
        /// strFrom; the other tests compare it exactly, so a padded "Calculate" takes the generic
        /// builder overloads. Returns true when the file is saved, when a Form11 reply is stored,
        /// or when the calculation report has been shown. Returns false when a guard fails, the
        /// folder dialog is cancelled, the request or response fails, the service reports
        /// validation errors, or the report finds no data.
        /// </summary>
        private bool XMLGENERATE2025(string strFrom)
        {
            // When BriteRel.Validate is set, the method stops here with no message, before IsValid
            // runs and before any progress form is created.
            if (BriteRel.Validate)
                return false;
            // If IsValid fails, the method also returns before the progress form appears, so
            // nothing needs closing on this path.
            if (!IsValid())
                return false;
            // An existing progress form is reused. The exits inside the main try block close,
            // dispose and null it, so the next call creates a new one.
            if (pMsgfrm == null)
                pMsgfrm = new frm_ProgressMsg();
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh paints the message at once. The database reads and the blocking web call
            // that follow run on this same thread, so the form would not be drawn otherwise.
            pMsgfrm.Refresh();

            // body receives the raw reply text from the service. On the file-save path it is never
            // filled.
            string body = "";
            // localURL is joined to file names without a separator being added, so the directory
            // text it returns must already end with one for the _OUT, _RESULT and TempROSResult
            // files to land inside it.
            string localURL = RelateFunctions.GetTempAppDirectory();
            // Fetch CapitalGains Object
            var objCapitalGains = new clsPTaxCapitalGains();
            // Fetch ChargeableAssets Object
            var objChargeableAssets = new clsPTaxChargeableAssets();
            // Fetch ChargesDeduction Object
            var objChargesDeduction = new clsPTaxChargesDeduction();
            // Fetch Directorships Object
            var objDirectorships = new clsPTaxDirectorships();
            // Fetch ExemptIncome Object
            var objExemptIncome = new clsPTaxExemptIncome();
            // Fetch ForeignAccounts Object
            var objForeignAccounts = new clsPTaxForeignAccounts();
            // Fetch ForeignIncome Object
            var objForeignIncome = new clsPTaxForeignIncome();
            // Fetch ForeignLifePolicies Object
            var objForeignLifePolicies = new clsPTaxForeignLifePolicies();
            // Fetch IrishOtherIncome Object
            var objIrishOtherIncome = new clsPTaxIrishOtherIncome();
            // Fetch IrishRentalIncome Object
            var objIrishRentalIncome = new clsPTaxIrishRentalIncome();
            // Fetch OffShoreFunds Object
            var objOffShoreFunds = new clsPTaxOffShoreFunds();
            // Fetch OtherOffShoreFunds Object
            var objOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
            // Fetch PayeBikPensions Object
            var objPayeBikPensions = new clsPTaxPayeBikPensions();
            // Fetch PersonalTaxCredits Object
            var objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            // Fetch PropertyBasedIncentive Object
            var objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            // Fetch RestrictionofReliefs Object
            var objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            // Fetch RequestForShortNotice Object
            var objRequestForShortNotice = new clsPTaxRequestForShortNotice();
            // Fetch SelfEmployedIncome Objects (8 trades)
            var objSE1 = new clsPTaxSelfEmployedIncome();
            var objSE2 = new clsPTaxSelfEmployedIncome();
            var objSE3 = new clsPTaxSelfEmployedIncome();
            var objSE4 = new clsPTaxSelfEmployedIncome();
            var objSE5 = new clsPTaxSelfEmployedIncome();
            var objSE6 = new clsPTaxSelfEmployedIncome();
            var objSE7 = new clsPTaxSelfEmployedIncome();
            var objSE8 = new clsPTaxSelfEmployedIncome();
            // Fetch DeferredPayment Object
            var objDeferredPayment = new clsPTaxDeferredPayment();
            // Fetch ElectionSection Object
            var objElectionSection = new clsPTaxElectionSection();
            // Fetch CapitalAcquisitions Object
            var objCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
            // Fetch SelfAssessment Object
            var objSelfAssessment = new clsPTaxSelfAssessment();
            // Fetch SelfAssessmentCGT Object
            var objSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
            // Fetch PersonalInfo Object
            var objPersonalInfo = new clsPTaxPersonalInfo();
            // Fetch Employment Object
            var objEmployment = new clsPTaxEmployment();
            // Fetch InvestmentUndertaking Object
            var objInvestmentUndertaking = new clsPTaxInvestmentUndertakings();

            // Each section object is initialised before its optional fetch. The builders further
            // down are called on these objects even when no row was loaded, so they then run on
            // the defaults set here. The fetch threshold differs by section: some need a count of
            // at least 1, some need exactly 1, and some need more than 0.
            objCapitalGains.InitDatabaseField();
            // CapitalGainsCount and ConnectedPersonCount together decide whether the CapitalGains
            // section gets a body near the end of the method.
            int CapitalGainsCount = RelateFunctions.IsDataExist("PTaxCapitalGains",
                BriteRel.ClientID, BriteRel.PTaxYearID);

            // The connected-person count is read here but its rows are fetched later, as
            // objConnectedPerson, and handed to the capital gains builder.
            int ConnectedPersonCount = RelateFunctions.IsDataExist("PTAXConnectedPerson",
                BriteRel.ClientID, BriteRel.PTaxYearID);

            if (CapitalGainsCount >= 1)
            {
                // The fetched object replaces the initialised instance, so the InitDatabaseField
                // call above only matters when this branch is skipped.
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            else
            {
                // When there is no PTaxCapitalGains row, the count is taken again from
                // PTaxCapitalGainsTaxation. A client with only taxation rows therefore still gets
                // a CapitalGains section, built on the default objCapitalGains together with the
                // taxation table fetched later.
                CapitalGainsCount = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation",
                    BriteRel.ClientID, BriteRel.PTaxYearID);
            }

            objChargeableAssets.InitDatabaseField();
            int ChargeableAssetCount = RelateFunctions.IsDataExist("PTaxChargeableAssets",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // This section uses a greater-than-zero test. The same count later decides whether any
            // chargeable-assets text is appended, and no empty placeholder element is written when
            // it is zero.
            if (ChargeableAssetCount > 0)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();
            int ChargesDeductionCount = RelateFunctions.IsDataExist("PTaxChargesDeduction",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // An exact match is required. A count of 2 leaves the defaults in place, and the same
            // ==1 test later writes an empty ChargesDeductions element. The count also takes part
            // in the Allowances section test.
            if (ChargesDeductionCount == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDirectorships.InitDatabaseField();
            int DirectorshipsCount = RelateFunctions.IsDataExist("PTaxDirectorships",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // objDirectorships is passed to the PAYE builders whether or not it was fetched here.
            if (DirectorshipsCount >= 1)
            {
                objDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncome.InitDatabaseField();
            int ExemptIncomeCount = RelateFunctions.IsDataExist("PTaxExemptIncome",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // ExemptIncomeCount == 1 also decides whether the Exempt element gets a body. The
            // rent-a-room figures on this object feed the rental builders either way.
            if (ExemptIncomeCount == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccounts.InitDatabaseField();
            int ForeignAccountsCount = RelateFunctions.IsDataExist("PTaxForeignAccounts",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // The table starts empty rather than null, so the foreign accounts builder always
            // receives a table, which has no rows when the client has no accounts.
            DataTable dtblPTaxForeignAccounts = new DataTable();
            if (ForeignAccountsCount >= 1)
            {
                dtblPTaxForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // The account-details count is kept separately. Its table is passed alongside the
            // accounts table to both foreign-accounts builders.
            int PTaxForeignAccountDetailsCount = RelateFunctions.IsDataExist("PTaxForeignAccountDetails",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblPTaxForeignAccountDetails = new DataTable();
            if (PTaxForeignAccountDetailsCount >= 1)
            {
                // The details are loaded whenever at least one details row exists, even if the
                // accounts count above is zero.
                dtblPTaxForeignAccountDetails = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString,
                     BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncome.InitDatabaseField();
            int ForeignIncomeCount = RelateFunctions.IsDataExist("PTaxForeignIncome",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // ForeignIncomeCount == 1 is one of six conditions that can give the UkForeign element
            // a body.
            if (ForeignIncomeCount == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePolicies.InitDatabaseField();
            int ForeignLifePoliciesCount = RelateFunctions.IsDataExist("PTaxForeignLifePolicies",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            if (ForeignLifePoliciesCount == 1)
            {
                // This _2007 fetch fills the object whose builder method is called later. A second
                // list, objForeignLifePolicies2017, is fetched inside the try block and passed to
                // that builder.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            int IrishOtherIncomeCount = RelateFunctions.IsDataExist("PTaxIrishOtherIncome",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            if (IrishOtherIncomeCount == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncome.InitDatabaseField();
            int IrishRentalIncomeCount = RelateFunctions.IsDataExist("PTaxIrishRentalIncome",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            if (IrishRentalIncomeCount == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();
            int OffShoreFundsCount = RelateFunctions.IsDataExist("PTaxOffShoreFunds",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            if (OffShoreFundsCount == 1)
            {
                // As with life policies, the object comes from the _2007 fetch, and the
                // objOffShoreFunds2017 data fetched later is passed to its builder.
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            int OtherOffShoreFundsCount = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // This table is filled only when the count is exactly 1. The builder later uses
            // objOtherOffShoreFunds2017 from a separate fetch of the same method, and the
            // UkForeign test uses a count of at least 1.
            DataTable dtblOtherOffshorefund = new DataTable();
            if (OtherOffShoreFundsCount == 1)
            {
                dtblOtherOffshorefund = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            int PayeBikPensionsCount = RelateFunctions.IsDataExist("PTaxPayeBikPensions",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // PayeBikPensionsCount == 1 is one of four conditions that give the Paye element a
            // body.
            if (PayeBikPensionsCount == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDeferredPayment.InitDatabaseField();
            // The deferred-payment count also opens the Paye element. The record set passed to the
            // PAYE builder is fetched again inside the try block as objDeferredPaymentObj.
            int DeferredPayment2008Count = RelateFunctions.IsDataExist("PTaxDeferredPayment2008",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblDeferred = new DataTable();
            if (DeferredPayment2008Count >= 1)
            {
                dtblDeferred = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElectionSection.InitDatabaseField();
            int intElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblElection = new DataTable();
            // A non-zero election count also gives the Paye element a body. The election record
            // passed on is objElectionSectionObj, fetched later.
            if (intElectionSection >= 1)
            {
                dtblElection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();
            int PersonalTaxCreditsCount = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // PersonalTaxCreditsCount == 1 gates both the tax-credit text appended to the
            // allowances and part of the Allowances section test.
            if (PersonalTaxCreditsCount == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();
            int PropertyBasedIncentiveCount = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            if (PropertyBasedIncentiveCount == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();
            int RestrictionofReliefsCount = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // RestrictionofReliefsCount == 1 decides whether the HighIncome element gets a body.
            if (RestrictionofReliefsCount == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCapitalAcquisitions.InitDatabaseField();
            int CapitalAcquisitionsCount = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // Only an exact count of 1 loads this record. The same test decides whether any
            // CapitalAcquisitions element is written, because that section has no empty
            // placeholder.
            if (CapitalAcquisitionsCount == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // ClientEmployements is used twice below. Any value above 0 adds the employment text
            // to the PAYE section, and exactly 20 adds a second PAYE builder block.
            int ClientEmployements = RelateFunctions.IsDataExist("PTAXEmployments",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            objInvestmentUndertaking.InitDatabaseField();
            // These two counts are used only in the OtherIrish test, together with the Irish other
            // income count.
            int PTaxInvestmentUndertakingsCount = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            int intRealEstateFunds = RelateFunctions.IsDataExist("PTAXRealEstateFunds",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            // All eight trade slots are initialised, so a slot whose record is missing keeps its
            // defaults and fails the trade-number test used when the trades are built.
            objSE1.InitDatabaseField();
            objSE2.InitDatabaseField();
            objSE3.InitDatabaseField();
            objSE4.InitDatabaseField();
            objSE5.InitDatabaseField();
            objSE6.InitDatabaseField();
            objSE7.InitDatabaseField();
            objSE8.InitDatabaseField();
            // One existence check covers every trade. When any self-employed row exists, all eight
            // slots are fetched by trade numbers 1 to 8, even if the client has fewer trades.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome",
                BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objSE1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSE2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSE3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSE4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSE5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSE6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSE7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSE8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objRequestForShortNotice.InitDatabaseField();
            // str_High stays empty unless the personal info record loads. It is later passed to
            // the restriction-of-reliefs builder.
            string str_High = "";
            int RequestForShortNoticeCount = RelateFunctions.IsDataExist("PTaxRequestForShortNotice",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            if (RequestForShortNoticeCount == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalInfo.InitDatabaseField();
            // Only an exact count of 1 loads the personal record and copies assessment, status and
            // previous status into BriteRel. Otherwise those BriteRel values keep whatever they
            // held before this call, while the objPersonalInfo fields come from InitDatabaseField,
            // and the joint test reads both.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo",
                BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                str_High = objPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }

            string str_Fdate = "";
            string str_Tdate = "";
            // The returned year text must have at least 13 characters after trimming for the
            // Substring below. This code runs before the main try block, so an exception here is
            // not caught by this method.
            string strSchemaYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // Takes the four characters that start at index 9 of the trimmed text as the schema
            // year.
            strSchemaYear = strSchemaYear.Trim().Substring(9, 4);
            // When the schema year is behind the tax year, the year taken from the text is reduced
            // by one. For example, text yielding "2025" becomes "2024". Text that does not parse
            // as a number falls back to "2025", but only inside this branch.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                try { strSchemaYear = Convert.ToString(Convert.ToInt32(strSchemaYear) - 1); }
                catch { strSchemaYear = "2025"; }
            }
            // The period is the whole calendar year, written as day/month/year strings, and it
            // fills the periodstart and periodend attributes of the Form11 element.
            str_Fdate = "01/01/" + strSchemaYear;
            str_Tdate = "31/12/" + strSchemaYear;
            try
            {
                // The product attribute becomes "Relate PT" or "MELRILIX PT" followed by the
                // version with "Version " removed and " Build " turned into a dot.
                string strVersionInfo = RelateFunctions.DriveVersionInfo();
                strVersionInfo = strVersionInfo.Replace("Version ", "");
                strVersionInfo = strVersionInfo.Replace(" Build ", ".");
                if (BriteRel.MELRILIXVersion) strVersionInfo = "MELRILIX PT " + strVersionInfo;
                else strVersionInfo = "Relate PT " + strVersionInfo;

                // Get ROS Form 11 service URL from settings, default to production URL
                string rosUrl = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (rosUrl.Trim() == "")
                    rosUrl = "https://www.ros.ie/service";

                // ServicePointManager.SecurityProtocol is process-wide, so this setting also
                // applies to every later HttpWebRequest the application makes.
                System.Net.ServicePointManager.SecurityProtocol =
                    System.Net.SecurityProtocolType.Tls12;      // TLS 1.2

                string url = rosUrl + "/Form11/Calculate";
                // The request is only configured here. It is sent after the whole envelope has
                // been built and saved, and on the .f11 file path it is never sent.
                System.Net.HttpWebRequest req = System.Net.WebRequest.Create(new Uri(url)) as System.Net.HttpWebRequest;
                req.Method = "POST";
                req.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction value is fixed and does not follow the ROSServer setting, so a
                // custom server still receives this action text.
                req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // With default credentials, the Windows logon identity of the running user is
                // offered if the server asks for authentication.
                req.UseDefaultCredentials = true;
                req.Accept = "text/xml";

                // strXMLGenerate is a form field that is reset by this assignment. After the call
                // it holds the envelope last sent, including any text spliced in by the retry. The
                // lengths of the header text built here and of the closing tags are relied on when
                // the .f11 file is cut.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"";
                strXMLGenerate = strXMLGenerate + " SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";

                // The v26 namespace written here must match the namespace removed from reply text
                // in the retry path, or the spliced self-assessment element would keep a foreign
                // prefix declaration.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v26/\" " + " periodstart=\"" + str_Fdate + "\" periodend=\"" + str_Tdate + "\" currency=\"E\" " + " product=\"" + strVersionInfo + "\" formversion=\"26\"" + " language=\"E\">";

                string strPersonalInfo = "";
                // Only "Calculate" uses the PersonalInfoReturn1 overload with a leading true.
                // Form11, Submit and any other mode use the overload without it, and both branches
                // fetch the same resident-country and two mandatory-disclosure tables.
                if (strFrom == "Calculate")
                {
                    var objResidentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                    var objMandatoryDisclosure = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    var objMandatoryDisclosure2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    strPersonalInfo = objPersonalInfo.PersonalInfoReturn1(true, BriteRel.TaxYear, objResidentCountry, objMandatoryDisclosure, objMandatoryDisclosure2);
                }
                else
                {
                    var objResidentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
                   BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                    var objMandatoryDisclosure = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    var objMandatoryDisclosure2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    strPersonalInfo = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, objResidentCountry, objMandatoryDisclosure, objMandatoryDisclosure2);
                }

                // Only the ampersand is escaped, and it is done after the fragment is built. A
                // builder that already emitted "&amp;" would produce "&amp;amp;". The characters
                // <, > and quotes are not escaped here.
                strPersonalInfo = strPersonalInfo.Replace("&", "&amp;");
                // The Personal element is left out entirely when its text is empty or whitespace.
                // Most later sections write an empty element instead.
                if (strPersonalInfo.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonalInfo + "</Personal>";
                }

                string strSelfEmployedIncome1 = "";
                string strSelfEmployedIncome2 = "";
                string strSelfEmployedIncome3 = "";
                string strSelfEmployedIncome4 = "";
                string strSelfEmployedIncome5 = "";
                string strSelfEmployedIncome6 = "";
                string strSelfEmployedIncome7 = "";
                string strSelfEmployedIncome8 = "";

                // One table is reused for all trades. Each slot replaces it with a fresh fetch of
                // the qualifying certificates for its own trade number before calling its builder.
                var objPTaxqualifyingCert = new DataTable();

                // The joint test, repeated before most sections, is true when the client has
                // assessment 1, current status 2 or 7 and previous status 0, or when the personal
                // record has previous status 2 or 7, previous assessment 1 and wereassessspouse
                // equal to "YES" in any case after trimming.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // A slot is built only when its record carries its own trade number. A slot
                    // whose defaults or fetched record hold another number produces no text.
                    if (objSE1.tradeno == 1)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE1.tradeno);
                        // The joint trade builder also receives the BriteRel assessment and status
                        // values, the personal record's previous status and assessment, and the
                        // upper-cased spouse flag, so it can make the same decision per trade.
                        strSelfEmployedIncome1 = objSE1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                    objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                    if (objSE2.tradeno == 2)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE2.tradeno);
                        strSelfEmployedIncome2 = objSE2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                    objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                    if (objSE3.tradeno == 3)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE3.tradeno);
                        strSelfEmployedIncome3 = objSE3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                     objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                    if (objSE4.tradeno == 4)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE4.tradeno);
                        strSelfEmployedIncome4 = objSE4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                    objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                    if (objSE5.tradeno == 5)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE5.tradeno);
                        strSelfEmployedIncome5 = objSE5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                     objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                    if (objSE6.tradeno == 6)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE6.tradeno);
                        strSelfEmployedIncome6 = objSE6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                     objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                    if (objSE7.tradeno == 7)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE7.tradeno);
                        strSelfEmployedIncome7 = objSE7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                     objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                    if (objSE8.tradeno == 8)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE8.tradeno);
                        strSelfEmployedIncome8 = objSE8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                     objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objPTaxqualifyingCert);
                    }
                }
                else
                {
                    // The single-assessment branch calls the shorter builder with only the tax
                    // year, schema year and qualifying-certificate table.
                    if (objSE1.tradeno == 1)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE1.tradeno);
                        // The single builder has the same slot rule as the joint branch: the text
                        // stays empty unless tradeno equals the slot number.
                        strSelfEmployedIncome1 = objSE1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);

                    }
                    if (objSE2.tradeno == 2)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE2.tradeno);
                        strSelfEmployedIncome2 = objSE2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);
                    }
                    if (objSE3.tradeno == 3)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE3.tradeno);
                        strSelfEmployedIncome3 = objSE3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);
                    }
                    if (objSE4.tradeno == 4)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE4.tradeno);
                        strSelfEmployedIncome4 = objSE4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);
                    }
                    if (objSE5.tradeno == 5)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE5.tradeno);
                        strSelfEmployedIncome5 = objSE5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);
                    }
                    if (objSE6.tradeno == 6)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE6.tradeno);
                        strSelfEmployedIncome6 = objSE6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);
                    }
                    if (objSE7.tradeno == 7)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE7.tradeno);
                        strSelfEmployedIncome7 = objSE7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);
                    }
                    if (objSE8.tradeno == 8)
                    {
                        objPTaxqualifyingCert.Clear();
                        objPTaxqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSE8.tradeno);
                        strSelfEmployedIncome8 = objSE8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objPTaxqualifyingCert);
                    }
                }

                // Trades are appended as separate Trade elements in slot order 1 to 8. A fragment
                // that is whitespace after escaping is skipped, not written as an empty element.
                if (strSelfEmployedIncome1 != "")
                {
                    strSelfEmployedIncome1 = strSelfEmployedIncome1.Replace("&", "&amp;");
                    if (strSelfEmployedIncome1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome1 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome2 != "")
                {
                    strSelfEmployedIncome2 = strSelfEmployedIncome2.Replace("&", "&amp;");
                    if (strSelfEmployedIncome2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome2 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome3 != "")
                {
                    strSelfEmployedIncome3 = strSelfEmployedIncome3.Replace("&", "&amp;");
                    if (strSelfEmployedIncome3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome3 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome4 != "")
                {
                    strSelfEmployedIncome4 = strSelfEmployedIncome4.Replace("&", "&amp;");
                    if (strSelfEmployedIncome4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome4 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome5 != "")
                {
                    strSelfEmployedIncome5 = strSelfEmployedIncome5.Replace("&", "&amp;");
                    if (strSelfEmployedIncome5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome5 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome6 != "")
                {
                    strSelfEmployedIncome6 = strSelfEmployedIncome6.Replace("&", "&amp;");
                    if (strSelfEmployedIncome6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome6 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome7 != "")
                {
                    strSelfEmployedIncome7 = strSelfEmployedIncome7.Replace("&", "&amp;");
                    if (strSelfEmployedIncome7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome7 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome8 != "")
                {
                    strSelfEmployedIncome8 = strSelfEmployedIncome8.Replace("&", "&amp;");
                    if (strSelfEmployedIncome8.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome8 + "</Trade>";
                    }
                }
                // Fetch ForeignEarningDeduction Object
                var objForeignDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                // From here, each related record set is fetched without checking any count. These
                // are the tables and objects handed to the section builders below, whether or not
                // the client has data for them.
                var objElectionSectionObj = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objDeferredPaymentObj = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxEmployment = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxInvestmentUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxEiiCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxPersonlTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                var objCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

                var objConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

                // These three "2017" fetches supply the lists that the foreign life policy,
                // offshore fund and other offshore fund builders receive, alongside the
                // _2007-loaded objects they are called on.
                var objOtherOffShoreFunds2017 = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objOffShoreFunds2017 = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objForeignLifePolicies2017 = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // This fetch and the share, SCI and stay-spend fetches that follow feed only the
                // personal tax credit builders used for the Allowances section.
                var objCertsyearbefore = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objSharesissuedincurrentyear = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objForeignEmpTransBorder = objForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The S97 rental relief data and the RRPR list fetched below go to the rental
                // builders. The RRPR row count can also turn on the Rental section by itself.
                var objRentalReliefSectionS97 = objRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objPTaxStaySpends = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objSharesissuedincurrentyearschemebeforejuly = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objInterestPaidTaxDed = objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objSharesissuedthreemonthsbefore = objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objSCIinvestmentsschemebeforejuly = objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                var objRenttaxAddrlist = objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

                // objmortgageTax is passed to both allowances builders as their last argument.
                var objmortgageTax = objMortgageTax.FetchPTaxMortgageInterest(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

                var objRRPRInfolst = objPTaxRRPRInfoList.FetchPTaxRRPRInfoList(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The flat-rate expense data goes to all four PAYE pension builders.
                var objFatRateExp = objFlatRateExpenseDBL.FetchPTaxFlatRateExpense(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                string strRentalIncome = "";
                // This variant of the joint test accepts previous status 2 or 7, as the joint
                // builders everywhere else do.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint rental builder takes both self and spouse rent-a-room figures from
                    // the exempt-income object, so that object must already be loaded, as it is
                    // earlier in the method.
                    strRentalIncome = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself,
                        objExemptIncome.rentaroomspouse, BriteRel.TaxYear, objRentalReliefSectionS97, objRRPRInfolst);
                }
                else
                {
                    // The single rental builder receives only the self rent-a-room income and
                    // flag.
                    strRentalIncome = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself,
                        objExemptIncome.rentaroomself, BriteRel.TaxYear, objRentalReliefSectionS97, objRRPRInfolst);
                }
                strRentalIncome = strRentalIncome.Replace("&", "&amp;");
                // If RRPR rows exist but there is no rental row, the count is raised to 1. For
                // example, a client with two RRPR rows and no PTaxIrishRentalIncome row still gets
                // a Rental element holding the builder text, not an empty one.
                if (objRRPRInfolst.Rows.Count > 0 && IrishRentalIncomeCount == 0)
                {
                    IrishRentalIncomeCount = 1;
                }

                // From tax year 2017 the Rental tag carries attributes. Earlier years only wrap
                // the builder text.
                if (BriteRel.TaxYear >= 2017)
                {
                    if (IrishRentalIncomeCount == 1)
                    {
                        // Net rent figures appear only when positive. They are turned into text by
                        // default string conversion, which follows the current culture's number
                        // format.
                        if (objIrishRentalIncome.nettotalrentself > 0)
                        {
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objIrishRentalIncome.nettotalrentself + "\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + "<Rental ";
                        }
                        if (objIrishRentalIncome.nettotalrentspouse > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishRentalIncome.nettotalrentspouse + "\"";
                        }
                        // Each of the four agent and tenant flags is always written. A stored
                        // "yes" in any case, after trimming, gives true, and any other value,
                        // including blank, gives false.
                        if (objIrishRentalIncome.formcompbycollagent.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"false\"";
                        }
                        if (objIrishRentalIncome.taxwithheldbytenant.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"false\"";
                        }
                        if (objIrishRentalIncome.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"false\"";
                        }
                        if (objIrishRentalIncome.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"false\"";
                        }
                        strXMLGenerate = strXMLGenerate + ">" + strRentalIncome + "</Rental>";
                    }
                    else
                    {
                        // With no rental data, an empty Rental element is still written, so the
                        // section stays in place in the request.
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                else
                {
                    if (IrishRentalIncomeCount == 1)
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental>" + strRentalIncome + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }

                string strIrishOtherIncome = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both Invest builders are given zeros for their first two arguments, and the
                    // choice between them follows only the joint test.
                    strIrishOtherIncome = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strIrishOtherIncome = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }

                strIrishOtherIncome = strIrishOtherIncome.Replace("&", "&amp;");
                // Invest gets a body only when IrishOtherIncomeCount is exactly 1. Otherwise an
                // empty Invest element is written.
                if (IrishOtherIncomeCount == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOtherIncome + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }

                string strPayeBikPensions = "";
                if (ClientEmployements > 0)
                {
                    // The employment text comes first in the PAYE section, ahead of the pension
                    // and benefit builders' output.
                    strPayeBikPensions = strPayeBikPensions + objEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, objPTaxEmployment);
                }
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The ...For20Employment... builder always runs in this branch. The second
                    // builder, which also takes the deferred payment data, is added only when
                    // exactly 20 employment rows exist. For example, 3 rows give only the first
                    // block and 20 rows give both.
                    strPayeBikPensions = strPayeBikPensions + objPayeBikPensions.NewPayeBikPensionFor20Employment_WithFlatRate(BriteRel.TaxYear,
                        objForeignDeduction, objElectionSectionObj, objDirectorships, objFatRateExp);
                    if (ClientEmployements == 20)
                    {
                        strPayeBikPensions = strPayeBikPensions + objPayeBikPensions.NewPayeBikPension_WithFlatRate(BriteRel.TaxYear,
                        objForeignDeduction, objElectionSectionObj, objDeferredPaymentObj, objFatRateExp);
                    }
                }
            else
            {
                    // The single-assessment PAYE builders follow the same pattern: the first
                    // always runs, and the second runs only at exactly 20 employments.
                    strPayeBikPensions = strPayeBikPensions + objPayeBikPensions.NewPayeBikPension1_For20Employment_WithFlatRate(BriteRel.TaxYear,
                        objForeignDeduction, objElectionSectionObj, objDirectorships, objFatRateExp);
                    if (ClientEmployements == 20)
                    {
                        strPayeBikPensions = strPayeBikPensions + objPayeBikPensions.NewPayeBikPension1_WithFlatRate(BriteRel.TaxYear,
                            objForeignDeduction, objElectionSectionObj, objDeferredPaymentObj, objFatRateExp);
                    }
                }

                strPayeBikPensions = strPayeBikPensions.Replace("&", "&amp;");
                // The Paye body is kept if any employment rows, a PAYE/BIK record, deferred
                // payments or election rows exist. Otherwise the built text is dropped and an
                // empty Paye element is written.
                if (ClientEmployements > 0 || PayeBikPensionsCount == 1 || DeferredPayment2008Count >= 1 || intElectionSection >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPayeBikPensions + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }

                string strIrishOtherIncome1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The OtherIrish builders receive the investment undertaking and real estate
                    // fund tables fetched without a count check.
                    strIrishOtherIncome1 = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear,
                        objPTaxInvestmentUndertakings, objPTaxRealEstateFunds);
                }
                else
                {
                    strIrishOtherIncome1 = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear,
                        objPTaxInvestmentUndertakings, objPTaxRealEstateFunds);
                }
                strIrishOtherIncome1 = strIrishOtherIncome1.Replace("&", "&amp;");
                // Any one of the three counts is enough for OtherIrish to get a body. The fragment
                // is built in every case but only used when one of them holds.
                if (IrishOtherIncomeCount == 1 || PTaxInvestmentUndertakingsCount > 0 || intRealEstateFunds > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strIrishOtherIncome1 + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }
                // OtherCodes is always written empty. It keeps its place between OtherIrish and
                // UkForeign.
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";

                string strUKForeign = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint foreign text is built from five builders in a fixed order (income,
                    // accounts, life policies, offshore funds, other offshore funds) before the
                    // AdditionalDTR tag is started.
                    strUKForeign = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear, objForeignEmpTransBorder);
                    strUKForeign += objForeignAccounts.ForeignAccountsReturn1(dtblPTaxForeignAccounts, BriteRel.TaxYear, dtblPTaxForeignAccountDetails);
                    strUKForeign += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, objForeignLifePolicies2017);
                    strUKForeign += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, objOffShoreFunds2017);
                    strUKForeign += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(objOtherOffShoreFunds2017, BriteRel.TaxYear);
                    // The AdditionalDTR tag is opened here without being closed. One of the year
                    // branches below must append "/>" or the envelope is not well-formed XML.
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strUKForeign += " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        strUKForeign += " <AdditionalDTR ";
                    }
                    if (objForeignIncome.additionaldtrspouse > 0)
                    {
                        strUKForeign += " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse + "\"";
                    }
                    // Before 2015 the AdditionalDTR tag is closed inside this block. From 2015 it
                    // is closed after the source-of-income attributes below.
                    if (BriteRel.TaxYear < 2015)
                    {
                        string taxselfreasons = objForeignIncome.detailsourcedtrself.Trim();
                        if (taxselfreasons == null)
                            taxselfreasons = "";
                        // The detail text goes through RelateFunctions.ChangeText before it
                        // becomes an attribute value, and the attribute is left out when the
                        // result is empty.
                        taxselfreasons = RelateFunctions.ChangeText(taxselfreasons.Trim());
                        if (taxselfreasons != "")
                            strUKForeign = strUKForeign + " detailsourcedtrself=\"" + taxselfreasons + "\"";
                        string taxpouspereasons = objForeignIncome.detailsourcedtrspouse.Trim();
                        if (taxpouspereasons == null)
                            taxpouspereasons = "";
                        taxpouspereasons = RelateFunctions.ChangeText(taxpouspereasons.Trim());
                        if (taxpouspereasons != "")
                            strUKForeign = strUKForeign + " detailsourcedtrspouse=\"" + taxpouspereasons + "\"" + "/>";
                        else
                            strUKForeign = strUKForeign + "/>";
                    }
                    if (BriteRel.TaxYear > 2014)
                    {
                        // Foreign-tax source amounts appear only when positive, for self and
                        // spouse separately.
                        if(objForeignIncome.srcOfIncomeFrgnTax>0)
                        {
                        strUKForeign += " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        if(objForeignIncome.srcOfIncomeFrgnTaxSpouse>0)
                        {
                        strUKForeign += " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse + "\"";
                        }
                       // An exception while reading the other-source text is swallowed, which
                       // skips the remaining attributes. The tag is still closed after this block.
                       // srcOfIncomeOtherSpouse is written even when its trimmed value is empty.
                       try
                        {
                            if(objForeignIncome.srcOfIncomeOther.Trim().Length>0)
                            {
                        strUKForeign += " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }  
                            strUKForeign += " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                            }
                            catch{}
                    }
                    if (BriteRel.TaxYear > 2014)
                        strUKForeign = strUKForeign + "/>";
                }
                else
                {
                    // The single foreign text is built by the same five builders without the
                    // spouse variants. The AdditionalDTR attributes then carry only self values.
                    strUKForeign = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear, objForeignEmpTransBorder);
                    strUKForeign += objForeignAccounts.ForeignAccountsReturn(dtblPTaxForeignAccounts, BriteRel.TaxYear, dtblPTaxForeignAccountDetails);
                    strUKForeign += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, objForeignLifePolicies2017);
                    strUKForeign += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, objOffShoreFunds2017);
                    strUKForeign += objOtherOffShoreFunds.OtherOffShoreFundsReturn(objOtherOffShoreFunds2017, BriteRel.TaxYear);
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strUKForeign = strUKForeign + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        strUKForeign = strUKForeign + " <AdditionalDTR ";
                    }
                    // For years after 2014 the single path adds only the self foreign-tax amount
                    // and other-source text, then closes the tag in the else branch further down.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if(objForeignIncome.srcOfIncomeFrgnTax>0)
                        {
                            strUKForeign = strUKForeign + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        try
                        {
                            if(objForeignIncome.srcOfIncomeOther.Trim().Length>0)
                            {
                            strUKForeign = strUKForeign + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                        }
                        catch{}
                    }
                    // Before 2015 the single path writes the self detail text, if any, and closes
                    // the tag in the same concatenation.
                    if (BriteRel.TaxYear < 2015)
                    {
                        string taxreasons = objForeignIncome.detailsourcedtrself.Trim();
                        if (taxreasons == null)
                            taxreasons = "";
                        taxreasons = RelateFunctions.ChangeText(taxreasons.Trim());
                        if (taxreasons != "")
                            strUKForeign = strUKForeign + " detailsourcedtrself=\"" + taxreasons + "\"" + "/>";
                        else
                            strUKForeign = strUKForeign + "/>";
                    }
                    else
                    {
                        strUKForeign = strUKForeign + "/>";
                    }
                }
                strUKForeign = strUKForeign.Replace("&", "&amp;");
                // UkForeign gets a body when any of the six conditions holds, including at least
                // one cross-border employment row. Otherwise the built foreign text, including the
                // AdditionalDTR tag, is dropped.
                if (ForeignIncomeCount == 1 || ForeignAccountsCount >= 1 || ForeignLifePoliciesCount >= 1 || OffShoreFundsCount >= 1 || OtherOffShoreFundsCount >= 1 || objForeignEmpTransBorder.Rows.Count >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strUKForeign + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }

                string strExempt = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                    && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strExempt = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExempt = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                strExempt = strExempt.Replace("&", "&amp;");
                // Exempt gets a body only when ExemptIncomeCount is exactly 1. A count of 2 writes
                // an empty element.
                if (ExemptIncomeCount == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExempt + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }

                string strAllowances = "";
                // The PAYE flags compare case-sensitively against "Yes" and "yes" only, so a
                // stored "YES" becomes "false". Both flags are passed to the allowances builders
                // as text.
                string strpays = objPersonalTaxCredits.payeself;
                if (strpays == "Yes" || strpays == "yes")
                    strpays = "true";
                else
                    strpays = "false";
                string strpayespouse = objPersonalTaxCredits.payespouse;
                double dblmedagetaxself = objPersonalTaxCredits.amtmedagetaxself;
                // The spouse medical amounts are read in both cases but only passed on by the
                // joint builder. The single builder receives only the self figures.
                double dblmedagetaxspouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double dblmedcontribself = objPersonalTaxCredits.amtmedcontribself;
                double dblmedcontribspouse = objPersonalTaxCredits.amtmedcontribspouse;
                double dblmedinsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
                double dblmedinsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;
                if (strpayespouse == "Yes" || strpayespouse == "yes")
                    strpayespouse = "true";
                else
                    strpayespouse = "false";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                    && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Besides the amounts, the allowances builders receive the client id, year id
                    // and connection string, plus the single-person child credit, medical
                    // insurance relief and mortgage interest tables.
                    strAllowances = objChargesDeduction.AllowancesReturn1_23(strpays, strpayespouse, dblmedagetaxself,
                        dblmedagetaxspouse, dblmedcontribself, dblmedcontribspouse, dblmedinsuranceself, dblmedinsurancespouse,
                        BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, objPTaxSinglePersonChildCredit, objPTaxMedicalInsuranceRelief, objmortgageTax);
                }
                else
                {
                    strAllowances = objChargesDeduction.AllowancesReturn23(strpays, strpayespouse, dblmedagetaxself, dblmedcontribself,
                        dblmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, objPTaxSinglePersonChildCredit, objPTaxMedicalInsuranceRelief, objmortgageTax);
                }
                // These Convert calls throw if a source value is outside the Int32 range or is
                // text that does not parse as a number. That lands in the outer catch and is
                // reported as a failed calculation.
                int intpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                int intpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int LIPintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int LIPintpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                int intamttaxwithheldpred = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int intamttaxwithheldsped = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                // The tenant PPSNs are taken from the rental object as strings and passed to the
                // tax credit builders with the withheld-tax amounts.
                string ppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                string ppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                double intFarmintpaidself = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double intFarmintpaidspouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double intNonFarmintpaidself = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double intNonFarmintpaidspouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                double grosspaynlwt = Convert.ToDouble(objIrishRentalIncome.grosspaynlwt);
                double grosspaynlwts = Convert.ToDouble(objIrishRentalIncome.deductionamountnlwt);
                int intLIPintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Tax credit text is appended only when PersonalTaxCreditsCount is exactly 1.
                    // Otherwise the Allowances body holds only the allowances builder output.
                    if (PersonalTaxCreditsCount == 1)
                    {
                        strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intpaidself, intpaidspouse,
                         LIPintpaidself, LIPintpaidspouse, intamttaxwithheldpred, intamttaxwithheldsped, ppsnself, ppsnspouse, intFarmintpaidself,
                        intFarmintpaidspouse, intNonFarmintpaidself, intNonFarmintpaidspouse, BriteRel.TaxYear, objPTaxBESCert, objPTaxFilmCert,
                        objPTaxEiiCert, objPTaxEII3ACert, objTutionFees, objPTaxPersonlTaxCreditsChild,
                objCertsyearbefore, objSharesissuedincurrentyear, objSCIinvestments,
                objCertsthreeyearsbefore, objSharesissuedincurrentyearafterbudget, objPTaxStaySpends,
               objSharesissuedincurrentyearschemebeforejuly, objSharesissuedthreemonthsbefore, objSCIinvestmentsschemebeforejuly, objRenttaxAddrlist, grosspaynlwt, grosspaynlwts);
                    }
                }
            else if (PersonalTaxCreditsCount == 1)
                {
                    // The self builder receives the same long argument list as the joint builder,
                    // including spouse values. Which one runs follows only the joint test.
                    strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intpaidself, intpaidspouse, LIPintpaidself,
                        LIPintpaidspouse, intamttaxwithheldpred, intamttaxwithheldsped, ppsnself, ppsnspouse, intFarmintpaidself,
                        intFarmintpaidspouse, intNonFarmintpaidself, intNonFarmintpaidspouse, BriteRel.TaxYear, objPTaxBESCert, objPTaxFilmCert,
                       objPTaxEiiCert, objPTaxEII3ACert, objTutionFees, objPTaxPersonlTaxCreditsChild,
                objCertsyearbefore, objSharesissuedincurrentyear, objSCIinvestments,
                objCertsthreeyearsbefore, objSharesissuedincurrentyearafterbudget, objPTaxStaySpends,
               objSharesissuedincurrentyearschemebeforejuly, objSharesissuedthreemonthsbefore, objSCIinvestmentsschemebeforejuly, objRenttaxAddrlist, grosspaynlwt, grosspaynlwts);
                }
                strAllowances = strAllowances.Replace("&", "&amp;");
                // The Allowances body is used when either the charges/deduction count or the tax
                // credit count is exactly 1. Otherwise an empty Allowances element is written.
                if (ChargesDeductionCount == 1 || PersonalTaxCreditsCount == 1)
                {
                    // Convert.ToDateTime with null gives DateTime.MinValue, so spousedeath counts
                    // as set when it holds any other date. The tag gets attributes only if a claim
                    // total is positive or that date is set.
                    if (objPersonalTaxCredits.ssTotalClaimSelf > 0 || objPersonalTaxCredits.ssTotalClaimSpouse > 0 || objPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                    {
                        strXMLGenerate = strXMLGenerate + "<Allowances ";
                        if (objPersonalTaxCredits.ssTotalClaimSelf > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + objPersonalTaxCredits.ssTotalClaimSelf + "\"";
                        }
                        if (objPersonalTaxCredits.ssTotalClaimSpouse > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + objPersonalTaxCredits.ssTotalClaimSpouse + "\"";
                        }
                        if (objPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                        {
                            // ToShortDateString uses the current culture's short date pattern, so
                            // the attribute's format depends on the machine's regional settings.
                            strXMLGenerate = strXMLGenerate + " spousedeath=\"" + objPersonalTaxCredits.spousedeath.ToShortDateString() + "\"";
                        }
                        strXMLGenerate = strXMLGenerate + ">" + strAllowances + "</Allowances>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowances + "</Allowances>";
                    }
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }

                string strPropertyBasedIncentive = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strPropertyBasedIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBasedIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                strPropertyBasedIncentive = strPropertyBasedIncentive.Replace("&", "&amp;");
                // PropertyIncentives gets a body only when its count is exactly 1. The fragment is
                // built in every case.
                if (PropertyBasedIncentiveCount == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyBasedIncentive + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }

                string strCapitalGains = "";
                // The capital gains builders run only when gains, gains-taxation or
                // connected-person rows exist. Otherwise strCapitalGains stays empty and an empty
                // element is written.
                if (CapitalGainsCount >= 1 || ConnectedPersonCount >= 1)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // Both capital gains builders receive the gains-taxation and
                        // connected-person tables fetched inside the try block.
                        strCapitalGains = objCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, objCapitalGainsTaxation, objConnectedPerson);
                    }
                    else
                    {
                        strCapitalGains = objCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, objCapitalGainsTaxation, objConnectedPerson);
                    }
                }
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                if (CapitalGainsCount >= 1 || ConnectedPersonCount >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }

                string strRestrictionofReliefs = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both restriction-of-reliefs builders get str_High, which is empty when the
                    // personal record did not load.
                    strRestrictionofReliefs = objRestrictionofReliefs.RestrictionofReliefsReturn(str_High, BriteRel.TaxYear);
                }
                else
                {
                    strRestrictionofReliefs = objRestrictionofReliefs.RestrictionofReliefsReturn1(str_High, BriteRel.TaxYear);
                }
                strRestrictionofReliefs = strRestrictionofReliefs.Replace("&", "&amp;");
                // HighIncome gets a body only when the restriction-of-reliefs count is exactly 1.
                if (RestrictionofReliefsCount == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strRestrictionofReliefs + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }

                string strChargesDeductions = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both charges builders receive the interest-paid deduction table fetched
                    // without a count check.
                    strChargesDeductions = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear, objInterestPaidTaxDed);
                }
                else
                {
                    strChargesDeductions = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear, objInterestPaidTaxDed);
                }
                strChargesDeductions = strChargesDeductions.Replace("&", "&amp;");
                if (ChargesDeductionCount == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeductions + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }

                // The self-assessment record is always fetched and appended with no wrapper
                // element. Its text is kept in SelfAssessment because the retry path looks for
                // exactly this text in the request.
                objSelfAssessment.InitDatabaseField();
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID,
                   BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // rocording comes from RelateFunctions.MaritalStatus and is passed to both
                // self-assessment overloads.
                int rocording = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string SelfAssessment = "";
                // "Calculate" and "Form11" use the overload with a leading true. Submit and any
                // other mode use the shorter one.
                if (strFrom == "Calculate" || strFrom == "Form11")
                {
                    SelfAssessment = objSelfAssessment.SelfAssessmentReturn(true, BriteRel.TaxYear, rocording);
                }
                else
                {
                    SelfAssessment = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, rocording);
                }
                SelfAssessment = SelfAssessment.Replace("&", "&amp;");
                strXMLGenerate = strXMLGenerate + SelfAssessment;

                // A CGT self-assessment fragment follows the income self-assessment only when
                // PTaxSelfAssessmentCGT rows exist.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    objSelfAssessmentCGT.InitDatabaseField();
                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID,
                       BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string SelfAssessmentCGT = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    SelfAssessmentCGT = SelfAssessmentCGT.Replace("&", "&amp;");
                    strXMLGenerate = strXMLGenerate + SelfAssessmentCGT;
                }

                string strCapitalAcquisitions = "";
                if (CapitalAcquisitionsCount == 1)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // In the joint form each attribute is optional. For example, self "Yes"
                        // and spouse "No" give a CapitalAcquisitions element with only
                        // giftinheritanceself="true", and both "No" give an element with no
                        // attributes.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() .Equals("YES"))
                        {
                            strCapitalAcquisitions = strCapitalAcquisitions + " <CapitalAcquisitions giftinheritanceself=\"true\"";
                        }
                        else
                        {
                            strCapitalAcquisitions = strCapitalAcquisitions + " <CapitalAcquisitions ";
                        }

                        if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper().Equals("YES"))
                        {
                            strCapitalAcquisitions = strCapitalAcquisitions + " giftinheritancespouse=\"true\"/>";
                        }
                        else
                        {
                            strCapitalAcquisitions = strCapitalAcquisitions + "/>";
                        }
                    }
                    else
                    {
                        // The single form writes giftinheritanceself="true" when the self answer
                        // is "YES" after trimming in any case, and an empty CapitalAcquisitions
                        // element otherwise.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper().Equals("YES"))
                        {
                            strCapitalAcquisitions = strCapitalAcquisitions + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                        }
                        else
                        {
                            strCapitalAcquisitions = strCapitalAcquisitions + " <CapitalAcquisitions/> ";
                        }
                    }
                    strXMLGenerate = strXMLGenerate + strCapitalAcquisitions;
                }

                string strChargeableAssets=""; 
                // Chargeable assets text is appended only when the count is above zero, and it
                // comes straight from the builder with no wrapper added here.
                if(ChargeableAssetCount>0)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
                    && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7)
                     && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        strChargeableAssets = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                else
                    {
                        strChargeableAssets = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }
                    strXMLGenerate = strXMLGenerate + strChargeableAssets;
                }
                // The Form11 element and then the SOAP body and envelope are closed. The .f11 cut
                // below relies on the length of these closing tags.
                strXMLGenerate = strXMLGenerate + "</Form11>";

                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";

                // Submit mode writes the return to disk only when the web service is switched off.
                // With UseWebService true, Submit falls through to the posting code below.
                if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
                {
                    string strfilenames = "";
                    // A configured F11path avoids the folder dialog. The file name is the folder,
                    // a backslash, the cleaned client name, "_", the self PPSN, "_", the tax year
                    // and ".f11".
                    if (BriteRel.F11path.Trim() != "")
                    {
                        strfilenames = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) +
                            "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden first so the folder dialog is not covered by
                        // it.
                        pMsgfrm.Hide();
                        System.Windows.Forms.FolderBrowserDialog fld = new System.Windows.Forms.FolderBrowserDialog();
                        fld.Description = "Path for F11 File";
                        if (fld.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            strfilenames = fld.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) +
                            "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                        }
                        else
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            // A cancelled dialog closes the progress form and returns false
                            // without writing anything.
                            return false;
                        }
                    }
                    try
                    {
                        // Any existing file is made normal and deleted first. FileMode.Create
                        // would otherwise fail on a read-only file. Errors from this step are
                        // ignored, and a file that still cannot be replaced makes File.Open throw
                        // into the outer catch.
                        System.IO.FileInfo f = new System.IO.FileInfo(strfilenames);
                        if (f.Exists)
                        {
                            f.Attributes = System.IO.FileAttributes.Normal;
                            f.Delete();
                            f = null;
                        }
                    }
                    catch { }
                    System.IO.FileStream fss = System.IO.File.Open(strfilenames, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sww = new System.IO.StreamWriter(fss);
                    string str1 = strXMLGenerate;
                    // The .f11 file keeps the XML declaration and the Form11 element but drops the
                    // SOAP wrapper. It removes 277 characters starting at index 38, then the last
                    // 36 characters. Both counts are tied to the exact envelope strings built
                    // above, so editing any header or closing text shifts what gets cut.
                    str1 = str1.Remove(38, 277);
                    str1 = str1.Remove(str1.Length - 36, 36);
                    // StreamWriter over a stream writes UTF-8 without a byte-order mark. WriteLine
                    // adds a trailing newline after the document.
                    sww.WriteLine(str1);
                    sww.Close();
                    fss.Close();
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    RelateMessage.MsgInformation("Form11 is saved to " + strfilenames);
                    // When the OpenRosWebPage setting is on, the ROS login page is opened through
                    // the shell after the file is saved.
                    if (BriteRel.OpenRosWebPage)
                    {
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }
                    return true;
                }

                // A copy of the outgoing envelope is written as _OUT.xml, named from the cleaned
                // client code and the strAccountingYear field. Each call overwrites the previous
                // copy for that client and year.
                System.IO.FileStream fs = System.IO.File.Open(localURL + RelateFunctions.GetClientNameWithoutSpecialChar(
                RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter oSW = new System.IO.StreamWriter(fs);
                oSW.WriteLine(strXMLGenerate);
                oSW.Close();
                fs.Close();
                // Sending and receiving
                try
                {
                    StringBuilder bilder = new StringBuilder();
                    bilder.Append(strXMLGenerate);
                    // ContentLength is the UTF-8 byte count, not the character count. It has to be
                    // set before the request stream is opened, because HttpWebRequest rejects
                    // changes once the body is being written.
                    byte[] requestBytes = System.Text.Encoding.UTF8.GetBytes(bilder.ToString());
                    req.ContentLength = requestBytes.Length;

                    using (System.IO.Stream requestStream = req.GetRequestStream())
                        requestStream.Write(requestBytes, 0, requestBytes.Length);

                    // Get the response
                    try
                    {
                        // GetResponse throws a WebException for HTTP error statuses, so a fault
                        // returned with an error status is reported by the catch below. Only
                        // replies with a success status reach the text checks further down.
                        using (System.Net.HttpWebResponse response = (req.GetResponse()) as System.Net.HttpWebResponse)
                        {
                            System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                            body = sr.ReadToEnd();
                            sr.Close();
                        }
                    }
                    catch (Exception C)
                    {
                        string err = C.Message;
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        RelateMessage.MsgError("Calculation failed ....\n\n" + C.Message);
                        return false;
                    }
                }
                catch (Exception ww)
                {
                    // Failures outside the response read, such as opening or writing the request
                    // stream, first show the full exception text, then a general
                    // calculation-failed message.
                    System.Windows.Forms.MessageBox.Show(ww.ToString());
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
                    return false;
                }

                string strXMLGenerateResult = body;
                // The raw reply is saved as _RESULT.xml next to the _OUT copy before it is
                // inspected.
                System.IO.FileStream fs1 = System.IO.File.Open(localURL + RelateFunctions.GetClientNameWithoutSpecialChar(
                RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter oSW1 = new System.IO.StreamWriter(fs1);
                oSW1.WriteLine(strXMLGenerateResult);
                oSW1.Close();
                fs1.Close();
                // boolInternal is set only on this path, once a reply has been received and saved.
                boolInternal = true;
                // The progress form is closed before the reply is inspected. The later closes are
                // guarded by the null check, so they do nothing after this.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                // The reply is classified by case-sensitive substring search. Any occurrence of
                // "Error message" or "Fault" sends it down the error branch.
                if (strXMLGenerateResult.IndexOf("Error message") >= 0 || strXMLGenerateResult.IndexOf("Fault") >= 0)
                {
                    // A reply that contains an error but also says the return passes all
                    // validation rules and carries a SelfAssessmentIT element is resubmitted with
                    // the returned self-assessment spliced in. Any other error reply is shown as a
                    // validation report.
                    if (strXMLGenerateResult.IndexOf("This return passes all validation rules") >= 0 &&
                        strXMLGenerateResult.IndexOf("SelfAssessmentIT") >= 0)
                    {
                        string str = strXMLGenerateResult;
                        // nStr starts at the returned SelfAssessmentIT element and errStr at the
                        // error element. If either marker is absent, IndexOf gives -1 and
                        // Substring throws into the outer catch.
                        string nStr = str.Substring(str.IndexOf("<ns2:SelfAssessmentIT")); ;
                        string errStr = str.Substring(str.IndexOf("<ns1:Error message"));

                        // errStr runs from the error element to the end of the reply. Removing it
                        // leaves only the text from SelfAssessmentIT up to the error element.
                        nStr = nStr.Replace(errStr, "");

                        nStr = nStr.Replace("ns2:", "");

                        // The prefix and its namespace declaration are removed so the element fits
                        // the default v26 namespace of the request's Form11 element.
                        nStr = nStr.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v26/\"", "");
                               
                        // Every occurrence of the self-assessment fragment in the request is
                        // replaced by the returned text. String.Replace throws on an empty search
                        // string, so an empty fragment ends in the outer catch.
                        strXMLGenerate = strXMLGenerate.Replace(SelfAssessment, nStr);

                        StringBuilder rebuilder = new StringBuilder();
                        rebuilder.Append(strXMLGenerate);
                        // An HttpWebRequest cannot be sent twice, so a new request with the same
                        // URL and headers is created for the retry.
                        req = null;

                        System.Net.ServicePointManager.SecurityProtocol =
                            System.Net.SecurityProtocolType.Tls12;      // TLS 1.2

                        req = System.Net.WebRequest.Create(new Uri(url)) as System.Net.HttpWebRequest;
                        req.Method = "POST";
                        req.ContentType = "text/xml;charset=\"utf-8\"";
                        req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                        req.UseDefaultCredentials = true;
                        req.Accept = "text/xml";
                        byte[] requestBytes7 = System.Text.Encoding.UTF8.GetBytes(rebuilder.ToString());
                        req.ContentLength = requestBytes7.Length;

                        using (System.IO.Stream requestStream = req.GetRequestStream())
                            requestStream.Write(requestBytes7, 0, requestBytes7.Length);

                        // Get the response
                        try
                        {
                            // The second reply overwrites body. It is stored and processed below
                            // without the error checks that were applied to the first reply.
                            using (System.Net.HttpWebResponse response = (req.GetResponse()) as System.Net.HttpWebResponse)
                            {
                                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                                body = sr.ReadToEnd();
                                sr.Close();
                            }
                        }
                        catch (Exception C)
                        {
                            string err = C.Message;
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            RelateMessage.MsgError("Calculation failed ....\n\n" + C.Message);
                            return false;
                        }

                        // Any old temporary result file is deleted before CreateXMLFile writes the
                        // new reply, and processXmlFileToDatabase then reads that same path.
                        System.IO.FileInfo tmpResultfile = new System.IO.FileInfo(localURL + "TempROSResult.xml");
                        if (tmpResultfile.Exists)
                        {
                            tmpResultfile.Delete();
                        }

                        CreateXMLFile(localURL + "TempROSResult.xml", body);

                        processXmlFileToDatabase(localURL + "TempROSResult.xml");

                        // In Form11 mode the method ends once the reply is stored, with no report
                        // preview.
                        if (strFrom == "Form11")
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            return true;
                        }

                        // The calculation report is built from the stored results. When it finds
                        // no record, the user is told so and the method returns false.
                        var objReportCalculationForm11 = new ReportCalculationForm11(false);

                        if (objReportCalculationForm11.boolRecordExist == false)
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            RelateMessage.MsgInformation("No Data Found");
                            return false;
                        }
                        // The preview is modal. In Calculate mode the report is saved to a file
                        // only after the preview window is closed, and the report is disposed
                        // after that.
                        frmReportPreview objfrmReportPreview = new frmReportPreview(strSkinName);
                        objfrmReportPreview.printControl1.PrintingSystem = objReportCalculationForm11.PrintingSystem;
                        objReportCalculationForm11.ShowPreviewMarginLines = false;
                        objReportCalculationForm11.CreateDocument();
                        objfrmReportPreview.printControl1.ShowPageMargins = false;
                        objfrmReportPreview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        objfrmReportPreview.Refresh();
                        objfrmReportPreview.ShowDialog();
                        objfrmReportPreview.Dispose();
                        if (strFrom == "Calculate")
                        {
                            SaveReportToFile(objReportCalculationForm11, "Calculation");
                        }
                        objReportCalculationForm11.Dispose();
                        return true;
                    }
                    else
                    {
                        // The validation report is built from the raw reply text. boolGenerate is
                        // cleared and false is returned after the user closes the preview.
                        ValidationError ddd1 = new ValidationError(strXMLGenerateResult);
                        frmReportPreview objfrmReportPreview = new frmReportPreview(strSkinName);
                        objfrmReportPreview.printControl1.PrintingSystem = ddd1.PrintingSystem;
                        ddd1.ShowPreviewMarginLines = false;
                        ddd1.CreateDocument();
                        objfrmReportPreview.printControl1.ShowPageMargins = false;
                        objfrmReportPreview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        objfrmReportPreview.Refresh();
                        objfrmReportPreview.ShowDialog();
                        objfrmReportPreview.Dispose();
                        ddd1.Dispose();
                        boolGenerate = false;
                        return false;
                    }
                }
                else
                {
                    // A reply without error markers takes the same store, process and preview
                    // steps as the retry path, using the first reply text.
                    System.IO.FileInfo tmpResultfile = new System.IO.FileInfo(localURL + "TempROSResult.xml");
                    if (tmpResultfile.Exists)
                    {
                        tmpResultfile.Delete();
                    }

                    CreateXMLFile(localURL + "TempROSResult.xml", strXMLGenerateResult);

                    processXmlFileToDatabase(localURL + "TempROSResult.xml");

                    if (strFrom == "Form11")
                    {
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        return true;
                    }

                    var objReportCalculationForm11 = new ReportCalculationForm11(false);

                    if (objReportCalculationForm11.boolRecordExist == false)
                    {
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        RelateMessage.MsgInformation("No Data Found");
                        return false;
                    }
                    frmReportPreview objfrmReportPreview = new frmReportPreview(strSkinName);
                    objfrmReportPreview.printControl1.PrintingSystem = objReportCalculationForm11.PrintingSystem;
                    objReportCalculationForm11.ShowPreviewMarginLines = false;
                    objReportCalculationForm11.CreateDocument();
                    objfrmReportPreview.printControl1.ShowPageMargins = false;
                    objfrmReportPreview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    objfrmReportPreview.Refresh();
                    objfrmReportPreview.ShowDialog();
                    objfrmReportPreview.Dispose();
                    if (strFrom == "Calculate")
                    {
                        SaveReportToFile(objReportCalculationForm11, "Calculation");
                    }
                    objReportCalculationForm11.Dispose();
                    return true;

                }
            }
            catch (Exception Y)
            {
                // This catch covers only the envelope building, file writing and reply handling
                // inside the try block. Exceptions during the earlier record loading are not
                // caught here.
                RelateMessage.MsgError("Calculation failed ....\n\n" + Y.Message);
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                return false;
            }
        }
    }
}
