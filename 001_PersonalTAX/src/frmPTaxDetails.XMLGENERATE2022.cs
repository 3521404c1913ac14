/*
 * Turns one client's stored personal-tax records for the selected year into a Form11 SOAP
 * envelope. It then either saves a stripped copy as an upload file or posts the envelope to the
 * calculation service. Each section is probed with IsDataExist, loaded into business objects or
 * DataTables, and rendered by a joint or single builder chosen from assessment and status values.
 * The sections are appended in a fixed order. Responses are written to the temp directory, loaded
 * into the database and shown as a calculation or validation report. The form fields pMsgfrm,
 * strXMLGenerate, strAccountingYear, boolInternal and boolGenerate carry state between this method
 * and the rest of the form.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Builds the Form11 SOAP request from the client's stored records for the current year.
        /// strFrom selects the outcome: "Calculate" and "Form11" send it to the service and store
        /// the results, with "Calculate" also showing and saving the report; "Submit" without the
        /// web service saves an .f11 file. Returns false when validation fails, the user cancels,
        /// the call fails, or the service reports errors.
        /// </summary>
        private bool XMLGENERATE2022(string strFrom)
        {
            // BriteRel.Validate being set stops generation before anything is shown or
            // fetched.
            if (BriteRel.Validate)
            {
                // Nothing has been created or shown yet at this point, so a plain return is
                // enough. The progress-form cleanup that every later exit repeats is not needed on
                // this path.
                return false;
            }

            // IsValid is checked before the progress form appears. A false result makes this
            // method return false without running any of its fetches, writing any file or
            // contacting the service.
            if (!IsValid())
            {
                return false;
            }

            // The progress form is created only on demand and is closed, disposed and nulled on
            // every exit path below, so it is recreated on the next call.
            if (pMsgfrm == null)
            {
                // pMsgfrm is a field of the form, not a local. An instance that already exists is
                // reused rather than replaced, so only one progress window is open for the run.
                // Every exit path further down closes, disposes and nulls it.
                pMsgfrm = new frm_ProgressMsg();
            }

            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh paints the label at once. The database fetches that follow run synchronously
            // on the UI thread and keep the message loop busy, so without this call the progress
            // form could stay unpainted until they finish.
            pMsgfrm.Refresh();

            // strData receives the raw response body and stays empty until a call to GetResponse
            // succeeds. The splice-and-resend path later overwrites it with the second answer, and
            // that second answer is the one stored in the database.
            var strData = "";
            // File names are appended straight onto this path with no separator added, as in str +
            // "TempROSResult.xml". The value therefore has to end with a separator for the _OUT,
            // _RESULT and TempROSResult files to land inside the temp directory rather than beside
            // it.
            var str = RelateFunctions.GetTempAppDirectory();
            // Every business object is created up front and reset with InitDatabaseField. It is
            // replaced by a fetched record only when its existence test passes, so each builder
            // below always gets an object to read, even for sections that have no stored data this
            // year.
            var clsPTCGains = new clsPTaxCapitalGains();
            var clsPTCA = new clsPTaxChargeableAssets();
            var clsPTCd = new clsPTaxChargesDeduction();
            var clsPTD = new clsPTaxDirectorships();
            var clsPTEI = new clsPTaxExemptIncome();
            var clsPTFA = new clsPTaxForeignAccounts();
            var clsPTFI = new clsPTaxForeignIncome();
            var clsPTFL = new clsPTaxForeignLifePolicies();
            var clsPTIOI = new clsPTaxIrishOtherIncome();
            var clsPTIRI = new clsPTaxIrishRentalIncome();
            var clsPTOSF = new clsPTaxOffShoreFunds();
            var clsPTOOF = new clsPTaxOtherOffShoreFunds();
            var clsPTPBP = new clsPTaxPayeBikPensions();
            var clsPTAC = new clsPTaxPersonalTaxCredits();
            var clsPTPI = new clsPTaxPropertyBasedIncentive();
            var clsPTRR = new clsPTaxRestrictionofReliefs();
            var clsPTRFSN = new clsPTaxRequestForShortNotice();
            // clsPTSEI20 and clsPTSei2 to clsPTSei8 are the eight trade slots. Each is later
            // compared with its own slot number: 1 for clsPTSEI20, then 2 to 8 for the others in
            // order.
            var clsPTSEI20 = new clsPTaxSelfEmployedIncome();
            var clsPTSei2 = new clsPTaxSelfEmployedIncome();
            var clsPTSei3 = new clsPTaxSelfEmployedIncome();
            var clsPTSei4 = new clsPTaxSelfEmployedIncome();
            var clsPTSei5 = new clsPTaxSelfEmployedIncome();
            var clsPTSei6 = new clsPTaxSelfEmployedIncome();
            var clsPTSei7 = new clsPTaxSelfEmployedIncome();
            var clsPTSei8 = new clsPTaxSelfEmployedIncome();
            var clsPTDP = new clsPTaxDeferredPayment();
            var clsPTES = new clsPTaxElectionSection();
            var clsPTCa = new clsPTaxCapitalAcquisitions();
            var clsPTSA = new clsPTaxSelfAssessment();
            var clsPTSAC = new clsPTaxSelfAssessmentCGT();
            var clsPTPINFO = new clsPTaxPersonalInfo();
            var clsPTEmployment = new clsPTaxEmployment();
            var clsPTIU = new clsPTaxInvestmentUndertakings();
            clsPTCGains.InitDatabaseField();
            // A connected-person record alone is enough to emit the capital gains section later
            // (iDataExist or intExist).
            var iDataExist = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // intExist loads nothing here. It is read only by the two capital gains tests further
            // down, and the connected-person rows are fetched separately later as
            // dtrConnectedPerson for the builders.
            var intExist = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            if (iDataExist >= 1)
            {
                // The fetched object replaces the initialised one entirely. The InitDatabaseField
                // call just above therefore matters only when no capital gains record exists and
                // the section is triggered by taxation or connected-person rows instead.
                clsPTCGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            else
            {
                // With no capital gains record, iDataExist is reused to test the taxation table,
                // so either table can trigger the CapitalGains section below.
                iDataExist = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID,
                    BriteRel.PTaxYearID);
            }

            clsPTCA.InitDatabaseField();
            // iChargeableAsset is kept until the end of the envelope. There, a count above zero
            // decides whether the chargeable-assets text is appended at all; with no row, nothing
            // for this section is written, not even an empty element.
            var iChargeableAsset = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            if (iChargeableAsset > 0)
            {
                clsPTCA = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTCd.InitDatabaseField();
            var chargeDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // Several sections load only when exactly one row exists (== 1), while others accept
            // any count (>= 1). The same test is repeated when the section is emitted, so both
            // must change together.
            if (chargeDeduction == 1)
            {
                // clsPTCd is used in three places later. Its allowance builders produce the start
                // of the Allowances content, its deduction builders produce ChargesDeductions, and
                // its interest amounts are converted and passed into the personal credit builders.
                clsPTCd = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTD.InitDatabaseField();
            var iPtaxDirector = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            if (iPtaxDirector >= 1)
            {
                // The directorships object never gets an element of its own. It is passed as an
                // argument to the PAYE builders that end in For20Employment, so its data surfaces
                // only inside Paye.
                clsPTD = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTEI.InitDatabaseField();
            var exemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            if (exemptIncome == 1)
            {
                // Besides the Exempt section, clsPTEI supplies the rent-a-room income amounts and
                // flags that the rental builders receive. This load therefore has to happen before
                // the Rental element is built, and with no single exempt-income row the rental
                // builders see default values.
                clsPTEI = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTFA.InitDatabaseField();
            var iPtaxForeign = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            var dtForeignAccounts = new DataTable();
            if (iPtaxForeign >= 1)
            {
                // Foreign accounts and their details are passed on as DataTables; they stay empty,
                // not null, when nothing is stored.
                dtForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Account details are probed and fetched separately from the accounts themselves. Both
            // tables go to the same foreign-accounts builder, as dtForeignAccounts and dt1, in
            // either the joint or the single case.
            var iPtaxDtls = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            var dt1 = new DataTable();
            if (iPtaxDtls >= 1)
            {
                dt1 = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(
                    BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.TaxYear);
            }

            clsPTFI.InitDatabaseField();
            var foreignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // clsPTFI feeds the foreign income builders and also the AdditionalDTR attributes that
            // are written by hand later. foreignIncome == 1 is also one of the triggers for a
            // filled UkForeign element.
            if (foreignIncome == 1)
            {
                clsPTFI = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            clsPTFL.InitDatabaseField();
            var foreignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            if (foreignLifePolicies == 1)
            {
                // This per-record object comes from the _2007 fetch. The list of policies that the
                // builders actually receive is fetched again later as FLTable, and
                // foreignLifePolicies is reused in the UkForeign test with a count of one or more.
                clsPTFL = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTIOI.InitDatabaseField();
            var iPtaxIOI = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // iPtaxIOI is reused twice later. Exactly one row fills Invest, and it is also one of
            // the three counts that can fill OtherIrish.
            if (iPtaxIOI == 1)
            {
                clsPTIOI = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            clsPTIRI.InitDatabaseField();
            var iPtxIrishIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // iPtxIrishIncome == 1 is the test that later decides between a filled Rental element,
            // with attributes from 2017, and an empty one. The rental builder output is computed
            // either way but discarded when this test fails.
            if (iPtxIrishIncome == 1)
            {
                clsPTIRI = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTOSF.InitDatabaseField();
            var iPtaxOff = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // iPtaxOff is reused in the UkForeign test, which accepts any count of one or more.
            // The offshore fund rows reach the builders through dtrOffShoreFunds, which is fetched
            // later.
            if (iPtaxOff == 1)
            {
                clsPTOSF = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTOOF.InitDatabaseField();
            // Only the count iPtaxOtherOff is carried forward from here, as a UkForeign trigger.
            // The other-offshore-fund builders read their rows from dtrOFF, which is fetched again
            // further down.
            var iPtaxOtherOff = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            new DataTable();
            if (iPtaxOtherOff == 1)
            {
                objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTPBP.InitDatabaseField();
            var iPtaxPBP = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // iPtaxPBP == 1 both loads clsPTPBP and is one of the four conditions that give Paye
            // content.
            if (iPtaxPBP == 1)
            {
                clsPTPBP = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTDP.InitDatabaseField();
            // The counts iPtaxPayment and iPtaxSection matter later only as Paye triggers, each
            // needing one or more rows. The deferred-payment and election rows passed to the PAYE
            // builders come from the later fetches into dtrDP and dtrEleSec.
            var iPtaxPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            new DataTable();
            if (iPtaxPayment >= 1)
            {
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTES.InitDatabaseField();
            var iPtaxSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            new DataTable();
            if (iPtaxSection >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTAC.InitDatabaseField();
            var iPtaxAllowance = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // iPtaxAllowance == 1 gates the personal credit builders. Together with
            // chargeDeduction, it also decides whether Allowances is filled or written empty.
            if (iPtaxAllowance == 1)
            {
                clsPTAC = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTPI.InitDatabaseField();
            var iPtaxPI = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            // iPtaxPI here, restrictionsRelief and iPtaxCA each gate exactly one later element:
            // PropertyIncentives, HighIncome and CapitalAcquisitions. Each needs exactly one row,
            // so two rows behave like none.
            if (iPtaxPI == 1)
            {
                clsPTPI = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTRR.InitDatabaseField();
            var restrictionsRelief = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            if (restrictionsRelief == 1)
            {
                clsPTRR = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsPTCa.InitDatabaseField();
            var iPtaxCA = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            if (iPtaxCA == 1)
            {
                clsPTCa = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // iPtaxEmployment is tested two ways later. Any positive count adds the employment
            // rows to Paye, while only a count of exactly 20 adds the output of the second
            // PAYE/BIK builder.
            var iPtaxEmployment = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            clsPTIU.InitDatabaseField();
            // The investment-undertaking and real-estate-fund counts load nothing here. They only
            // widen the test that fills OtherIrish, whose builders read the rows from dtrIU and
            // dtrREFunds fetched later.
            var iptaxInvestMentUndertakings = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings",
                BriteRel.ClientID, BriteRel.PTaxYearID);
            var iptaxreal = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID,
                BriteRel.PTaxYearID);
            clsPTSEI20.InitDatabaseField();
            clsPTSei2.InitDatabaseField();
            clsPTSei3.InitDatabaseField();
            clsPTSei4.InitDatabaseField();
            clsPTSei5.InitDatabaseField();
            clsPTSei6.InitDatabaseField();
            clsPTSei7.InitDatabaseField();
            clsPTSei8.InitDatabaseField();
            // Up to eight trades are fetched by trade number 1–8. A slot whose record comes back
            // with a different tradeno is skipped when the Trade sections are built.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID,
                    BriteRel.PTaxYearID) >= 1)
            {
                // All eight fetches run whenever any self-employed row exists, even when the
                // client has a single trade. The fourth argument is the trade number, so each call
                // targets one slot.
                clsPTSEI20 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                clsPTSei2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                clsPTSei3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                clsPTSei4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                clsPTSei5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                clsPTSei6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                clsPTSei7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                clsPTSei8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            clsPTRFSN.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID,
                    BriteRel.PTaxYearID) == 1)
            {
                clsPTRFSN = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var shortNotice = clsPTRFSN.ShortNotice == "Yes";
            }

            clsPTPINFO.InitDatabaseField();
            var strhighearner = "";
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) ==
                1)
            {
                // The personal record also sets the shared BriteRel assessment, status and
                // previous-status values that every joint-assessment test below reads. Without
                // exactly one personal row, those values are not assigned here and keep whatever
                // they already held.
                clsPTPINFO = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // strhighearner stays empty without a personal record. It is passed to both
                // restriction-of-reliefs builders that produce HighIncome.
                strhighearner = clsPTPINFO.highearner;
                BriteRel.ClientAssessment = clsPTPINFO.assessment;
                BriteRel.Clientstatus = clsPTPINFO.status;
                BriteRel.ClientPrevStatus = clsPTPINFO.prevstatus;
            }

            // Both values are always overwritten once strYear is settled. They exist only to feed
            // the periodstart and periodend attributes of Form11.
            var periodstart = "";
            var periodend = "";
            // Characters 9–12 of the current tax-year text are taken as the year. The text must be
            // at least 13 characters after trimming, or Substring throws into no handler here.
            var strYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID)
                .Trim().Substring(9, 4);
            // When the schema year is older than the tax year, the period moves back one year. For
            // example, "2023" becomes "2022". Non-numeric text also falls back to 2022.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                try
                {
                    strYear = Convert.ToString(Convert.ToInt32(strYear) - 1);
                }
                catch
                {
                    strYear = "2022";
                }
            }

            // The period is always the full calendar year in dd/MM/yyyy form, for example
            // 01/01/2022 to 31/12/2022.
            periodstart = "01/01/" + strYear;
            periodend = "31/12/" + strYear;
            // This try spans the whole request, response and report flow, including the .f11 save.
            // Any exception that no inner catch handles reaches the final handler, which reports a
            // failed calculation and returns false.
            try
            {
                // The product attribute becomes, for example, "Relate PT 5.1.200" from a version
                // text like "Version 5.1 Build 200".
                var strProduct = RelateFunctions.DriveVersionInfo();
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                // The resulting text is placed unescaped inside the product attribute of Form11.
                // The version text therefore must not contain quotes or angle brackets, or the
                // envelope would not parse.
                strProduct = BriteRel.MELRILIXVersion ? "MELRILIX PT " + strProduct : "Relate PT " + strProduct;
                // An empty ROSServer setting falls back to the public service address; the
                // Calculate operation path is appended to whichever is used.
                var url = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (url.Trim() == "")
                {
                    url = "https://www.ros.ie/service";
                }
                // "/Form11/Calculate" is appended to the setting as it stands, so the configured
                // base is expected without a trailing separator. urlTax is reused unchanged when
                // the return is sent a second time.
                var urlTax = url + "/Form11/Calculate";
                // Pins the process-wide protocol set before the request is created, so TLS 1.2 is
                // available on .NET Framework 4.8 defaults. This affects every later connection in
                // the process.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                                                  SecurityProtocolType.Tls11 |
                                                                  SecurityProtocolType.Tls12;
                // The request object is created before the envelope text so its method and headers
                // are set once. The body and ContentLength are written only after the envelope is
                // complete and the _OUT file has been saved.
                var request = WebRequest.Create(new Uri(urlTax)) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header is fixed text and does not follow a custom ROSServer
                // setting. Only the posted address changes with that setting.
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // The logged-on Windows credentials are sent with the request.
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";
                // Plain assignment starts a fresh envelope, because strXMLGenerate is a form field
                // that still holds the last call's text. This declaration is exactly 38
                // characters, which is the prefix the .f11 path keeps.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope start tag is 145 characters. It is followed by the Header opening
                // (17), the Operation element (82), the Header closing (18) and the Body opening
                // (15). 145 + 17 + 82 + 18 + 15 = 277, the length the .f11 path removes after the
                // declaration.
                strXMLGenerate +=
                    "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate +=
                    "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The Form11 attributes fix schema version 23. The response handling below also
                // strips the v23 namespace, so the version appears in both places.
                strXMLGenerate +=
                    "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v23/\"  periodstart=\"" + periodstart +
                    "\" periodend=\"" + periodend + "\" currency=\"E\"  product=\"" + strProduct +
                    "\" formversion=\"23\" language=\"E\">";
                var strPersonalInfo = "";
                // Only "Calculate" passes true to the personal-info builder; every other caller
                // uses the overload without it.
                if (strFrom == "Calculate")
                {
                    // Both branches fetch the same resident-country table and the same two
                    // mandatory-disclosure tables. They differ only in which PersonalInfoReturn1
                    // overload receives them.
                    var dtrResident = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    var dtrMD = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    var dtrMD1 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    strPersonalInfo =
                        clsPTPINFO.PersonalInfoReturn1(true, BriteRel.TaxYear, dtrResident, dtrMD, dtrMD1);
                }
                else
                {
                    var dtrResident = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    var dtrMD = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    var dtrMD1 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    strPersonalInfo =
                        clsPTPINFO.PersonalInfoReturn1(BriteRel.TaxYear, dtrResident, dtrMD, dtrMD1);
                }

                // Every section string is escaped by replacing "&" alone. Builders must not emit
                // "&amp;" already, or it would be doubled. "<" and quotes are not escaped here.
                strPersonalInfo = strPersonalInfo.Replace("&", "&amp;");
                // Personal, like the Trade elements, is left out entirely when its text is blank.
                // From Rental onward, every section writes at least an empty element.
                if (strPersonalInfo.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonalInfo + "</Personal>";
                }

                var strXmlTrade1 = "";
                var strXmlTrade2 = "";
                var strXmlTrade3 = "";
                var strXmlTrade4 = "";
                var strXmlTrade5 = "";
                var strXmlTrade6 = "";
                var strXmlTrade7 = "";
                var strXmlTrade8 = "";
                var dt = new DataTable();
                // Joint-assessment test used throughout: assessment 1 with status 2 or 7 and no
                // previous status, or a previous status of 2 or 7 assessed jointly with the
                // spouse. When true, the "…1"/"…New1"/"Both" builders that carry spouse fields are
                // used. The rental test further down omits previous status 7.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Each slot is tested on its own, so a gap does not stop later trades. For
                    // example, a client with trades 1 and 3 gets two Trade elements, for 1 and
                    // then 3, and slot 2 is skipped.
                    if (clsPTSEI20.tradeno == 1)
                    {
                        // Clear empties the previous trade's table, but dt is then replaced by a
                        // fresh fetch, so each trade gets only its own qualifying certificates.
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSEI20.tradeno);
                        // The joint builder receives the assessment, status and previous-status
                        // values and the spouse flag trimmed and upper-cased, the same inputs the
                        // joint test used. It also receives the tax and schema years and this
                        // trade's certificate rows.
                        strXmlTrade1 = clsPTSEI20.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }

                    if (clsPTSei2.tradeno == 2)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei2.tradeno);
                        strXmlTrade2 = clsPTSei2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }

                    if (clsPTSei3.tradeno == 3)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei3.tradeno);
                        strXmlTrade3 = clsPTSei3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }

                    if (clsPTSei4.tradeno == 4)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei4.tradeno);
                        strXmlTrade4 = clsPTSei4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }

                    if (clsPTSei5.tradeno == 5)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei5.tradeno);
                        strXmlTrade5 = clsPTSei5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }

                    if (clsPTSei6.tradeno == 6)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei6.tradeno);
                        strXmlTrade6 = clsPTSei6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }

                    if (clsPTSei7.tradeno == 7)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei7.tradeno);
                        strXmlTrade7 = clsPTSei7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }

                    if (clsPTSei8.tradeno == 8)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei8.tradeno);
                        strXmlTrade8 = clsPTSei8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
                            BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
                            BriteRel.ClientPrevStatus, clsPTPINFO.prevstatus,
                            clsPTPINFO.previousassessment, clsPTPINFO.wereassessspouse.Trim().ToUpper(), dt);
                    }
                }
                else
                {
                    // In the single case the builder needs only the tax year, the schema year and
                    // this trade's certificate rows. No spouse, assessment or status values are
                    // passed.
                    if (clsPTSEI20.tradeno == 1)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSEI20.tradeno);
                        strXmlTrade1 = clsPTSEI20.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }

                    if (clsPTSei2.tradeno == 2)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei2.tradeno);
                        strXmlTrade2 = clsPTSei2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }

                    if (clsPTSei3.tradeno == 3)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei3.tradeno);
                        strXmlTrade3 = clsPTSei3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }

                    if (clsPTSei4.tradeno == 4)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei4.tradeno);
                        strXmlTrade4 = clsPTSei4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }

                    if (clsPTSei5.tradeno == 5)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei5.tradeno);
                        strXmlTrade5 = clsPTSei5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }

                    if (clsPTSei6.tradeno == 6)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei6.tradeno);
                        strXmlTrade6 = clsPTSei6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }

                    if (clsPTSei7.tradeno == 7)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei7.tradeno);
                        strXmlTrade7 = clsPTSei7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }

                    if (clsPTSei8.tradeno == 8)
                    {
                        dt.Clear();
                        dt = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                            BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear,
                            clsPTSei8.tradeno);
                        strXmlTrade8 = clsPTSei8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
                            BriteRel.SchemaYear, dt);
                    }
                }

                // Trades are appended in slot order 1–8, each in its own Trade element, and only
                // when its text is non-blank.
                if (strXmlTrade1 != "")
                {
                    // The non-empty check on the raw text avoids escaping an empty string. The
                    // Trim test after escaping still keeps whitespace-only text from producing a
                    // Trade element.
                    strXmlTrade1 = strXmlTrade1.Replace("&", "&amp;");
                    if (strXmlTrade1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade1 + "</Trade>";
                    }
                }

                if (strXmlTrade2 != "")
                {
                    strXmlTrade2 = strXmlTrade2.Replace("&", "&amp;");
                    if (strXmlTrade2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade2 + "</Trade>";
                    }
                }

                if (strXmlTrade3 != "")
                {
                    strXmlTrade3 = strXmlTrade3.Replace("&", "&amp;");
                    if (strXmlTrade3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade3 + "</Trade>";
                    }
                }

                if (strXmlTrade4 != "")
                {
                    strXmlTrade4 = strXmlTrade4.Replace("&", "&amp;");
                    if (strXmlTrade4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade4 + "</Trade>";
                    }
                }

                if (strXmlTrade5 != "")
                {
                    strXmlTrade5 = strXmlTrade5.Replace("&", "&amp;");
                    if (strXmlTrade5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade5 + "</Trade>";
                    }
                }

                if (strXmlTrade6 != "")
                {
                    strXmlTrade6 = strXmlTrade6.Replace("&", "&amp;");
                    if (strXmlTrade6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade6 + "</Trade>";
                    }
                }

                if (strXmlTrade7 != "")
                {
                    strXmlTrade7 = strXmlTrade7.Replace("&", "&amp;");
                    if (strXmlTrade7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade7 + "</Trade>";
                    }
                }

                if (strXmlTrade8 != "")
                {
                    strXmlTrade8 = strXmlTrade8.Replace("&", "&amp;");
                    if (strXmlTrade8.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strXmlTrade8 + "</Trade>";
                    }
                }

                // These tables are fetched on every service run, whatever the earlier counts say.
                // The builders that receive them decide what to write from the rows, while the
                // element gates still use the counts taken earlier.
                var dtrDED = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The election-section and deferred-payment rows passed to the PAYE builders come
                // from these two calls. The earlier calls with the same names ran only when their
                // counts were positive.
                var dtrEleSec = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrDP = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrEMP = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrREFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrIU = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrBes = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrFilm = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrEii = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrEii3A = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrTuition = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrCreditChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrSingastax = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The medical insurance relief value is an object rather than a table. It goes to
                // both allowance builders, joint and single.
                var clsPTaxMedInsuranceRelief =
                    objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Capital gains taxation rows and connected-person rows both go to the capital
                // gains builders. These match the two counts that gate the CapitalGains element.
                var dtrCGTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrOFF = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var FLTable = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrCertBefore = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrShare = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrSci = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrCertsThree = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                // dtrForEmpTransBorder feeds the foreign income builders, and its Rows.Count is
                // read directly in the UkForeign test. This fetch therefore has to return a table
                // rather than null.
                var dtrForEmpTransBorder = objForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                var dtrRentRelief = objRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrShareAfterBudget =
                    objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                        BriteRel.TaxYear);
                var dtrStaySpend = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrShareSevenYears =
                    objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                        BriteRel.TaxYear);
                var dtrInterestPaidTaxDeduction = objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                var dtrShareThreeMonths =
                    objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var dtrSciInvestSevenYears = objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                var dtrPTaxaddrlist = objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                var strRent = "";
                // As in the other sections, this test accepts previous status 2 or 7 for the
                // joint rental builder.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 || clsPTPINFO.prevstatus == 7) &&
                     clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint rental builder gets both the self and spouse rent-a-room income
                    // and flags from clsPTEI, while the single builder gets only the self pair.
                    // Both also receive the tax year and the rental relief rows.
                    strRent = clsPTIRI.IrishRentalIncomeReturn12009(clsPTEI.rentaroomincomeself,
                        clsPTEI.rentaroomincomespouse, clsPTEI.rentaroomself, clsPTEI.rentaroomspouse,
                        BriteRel.TaxYear, dtrRentRelief);
                }
                else
                {
                    strRent = clsPTIRI.IrishRentalIncomeReturn2009(clsPTEI.rentaroomincomeself, clsPTEI.rentaroomself,
                        BriteRel.TaxYear, dtrRentRelief);
                }

                // The rental text is escaped once here, before it is wrapped, with the 2017
                // attributes or without them.
                strRent = strRent.Replace("&", "&amp;");
                // From 2017 the Rental element carries the collection-agent and tenant-withholding
                // flags. They are always written as true or false, and net totals appear only when
                // positive.
                if (BriteRel.TaxYear >= 2017)
                {
                    if (iPtxIrishIncome == 1)
                    {
                        if (clsPTIRI.nettotalrentself > 0)
                        {
                            // Example: nettotalrentself of 1500 and no positive spouse total gives
                            // <Rental nettotalrentself="1500" followed by the four flag
                            // attributes, then the > that closes the start tag. A total of zero or
                            // less leaves the attribute out.
                            strXMLGenerate += "<Rental nettotalrentself=\"" + clsPTIRI.nettotalrentself + "\"";
                        }
                        else
                        {
                            // The trailing space here and the leading space on each following
                            // attribute give two spaces before the first flag, which XML accepts.
                            strXMLGenerate += "<Rental ";
                        }

                        if (clsPTIRI.nettotalrentspouse > 0)
                        {
                            strXMLGenerate += " nettotalrentspouse=\"" + clsPTIRI.nettotalrentspouse + "\"";
                        }

                        // The flag is compared after Trim and ToUpper, so "yes", "Yes" and "YES"
                        // all give true and any other text gives false. Trim is called on the
                        // field directly, so the field must not be null.
                        if (clsPTIRI.formcompbycollagent.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += " formcompbycollagent=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate += " formcompbycollagent=\"false\"";
                        }

                        if (clsPTIRI.taxwithheldbytenant.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += " taxwithheldbytenant=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate += " taxwithheldbytenant=\"false\"";
                        }

                        if (clsPTIRI.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += " formcompbycollagentspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate += " formcompbycollagentspouse=\"false\"";
                        }

                        if (clsPTIRI.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += " taxwithheldbytenantspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate += " taxwithheldbytenantspouse=\"false\"";
                        }

                        strXMLGenerate = strXMLGenerate + ">" + strRent + "</Rental>";
                    }
                    else
                    {
                        // Empty sections are still emitted as empty elements, so the element order
                        // of the envelope stays fixed whether or not data exists.
                        strXMLGenerate += "<Rental></Rental>";
                    }
                }
                else if (iPtxIrishIncome == 1)
                {
                    // Before 2017 the Rental element has no attributes at all. The same
                    // iPtxIrishIncome test decides between builder content and an empty element.
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strRent + "</Rental>";
                }
                else
                {
                    strXMLGenerate += "<Rental></Rental>";
                }

                var strOtherIrish = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both other-investment builders receive 0, 0 for their first two arguments.
                    strOtherIrish = clsPTIOI.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strOtherIrish =
                        clsPTIOI.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }

                strOtherIrish = strOtherIrish.Replace("&", "&amp;");
                // Invest is filled only when exactly one Irish other-income row exists. Otherwise
                // the builder's text is discarded and an empty element keeps the position.
                if (iPtaxIOI == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strOtherIrish + "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }

                var strPaye = "";
                if (iPtaxEmployment > 0)
                {
                    // Employment rows are added first. The PAYE/BIK builders then append to the
                    // same string.
                    strPaye += clsPTEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dtrEMP);
                }

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // In the joint case the For20Employment builder always runs and receives the
                    // directorships object clsPTD. Its output follows any employment rows in the
                    // same string.
                    strPaye += clsPTPBP.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtrDED, dtrEleSec,
                        clsPTD);
                    // The second PAYE builder runs only when IsDataExist returns exactly 20 for
                    // employments.
                    if (iPtaxEmployment == 20)
                    {
                        strPaye += clsPTPBP.NewPayeBikPension(BriteRel.TaxYear, dtrDED, dtrEleSec, dtrDP);
                    }
                }
                else
                {
                    // The single case mirrors the joint one with the builders ending in 1. The
                    // Paye content has the same shape: employment rows, then the For20Employment
                    // output, then the second builder only at a count of exactly 20.
                    strPaye += clsPTPBP.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtrDED, dtrEleSec,
                        clsPTD);
                    if (iPtaxEmployment == 20)
                    {
                        strPaye += clsPTPBP.NewPayeBikPension1(BriteRel.TaxYear, dtrDED, dtrEleSec, dtrDP);
                    }
                }

                strPaye = strPaye.Replace("&", "&amp;");
                // Paye carries content if any of employment, PAYE/BIK, deferred payment or
                // election data exists.
                if (iPtaxEmployment > 0 || iPtaxPBP == 1 || iPtaxPayment >= 1 || iPtaxSection >= 1)
                {
                    // Each source has its own trigger for Paye: any positive employment count,
                    // exactly one PAYE/BIK row, or one or more deferred-payment or election rows.
                    // For example, two employments and nothing else still fill Paye.
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPaye + "</Paye>";
                }
                else
                {
                    strXMLGenerate += "<Paye></Paye>";
                }

                var strOtherIncome = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The other-income builders receive the investment-undertaking and
                    // real-estate-fund tables. This is why those two counts can fill OtherIrish
                    // even without an Irish other-income row.
                    strOtherIncome = clsPTIOI.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtrIU, dtrREFunds);
                }
                else
                {
                    strOtherIncome = clsPTIOI.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtrIU, dtrREFunds);
                }

                strOtherIncome = strOtherIncome.Replace("&", "&amp;");
                if (iPtaxIOI == 1 || iptaxInvestMentUndertakings > 0 || iptaxreal > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOtherIncome + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }

                // OtherCodes is always written empty, which keeps its place between OtherIrish and
                // UkForeign.
                strXMLGenerate += "<OtherCodes></OtherCodes>";
                var strForeign = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint foreign text is built in a fixed order: foreign income, accounts
                    // with their details, life policies, offshore funds and other offshore funds.
                    // The AdditionalDTR element, assembled by hand, comes last.
                    strForeign = clsPTFI.ForeignIncomeReturn1(BriteRel.TaxYear, dtrForEmpTransBorder);
                    strForeign += clsPTFA.ForeignAccountsReturn1(dtForeignAccounts, BriteRel.TaxYear, dt1);
                    strForeign += clsPTFL.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, FLTable);
                    strForeign += clsPTOSF.OffShoreFundsReturn1(BriteRel.TaxYear, dtrOffShoreFunds);
                    strForeign += clsPTOOF.OtherOffShoreFundsReturn1(dtrOFF, BriteRel.TaxYear);
                    // AdditionalDTR is opened without closing so the attributes that follow can be
                    // added. It is closed with "/>" at the end of each branch.
                    if (clsPTFI.additionaldtrself > 0)
                    {
                        // Example: additionaldtrself of 250 starts the element as <AdditionalDTR
                        // additionaldtrself="250" with no closing yet. A value of zero or less
                        // leaves the attribute out, but the element is still opened.
                        strForeign += " <AdditionalDTR additionaldtrself=\"" +
                                      clsPTFI.additionaldtrself + "\"";
                    }
                    else
                    {
                        strForeign += " <AdditionalDTR ";
                    }

                    // The spouse DTR amount is added only in the joint case and only when it is
                    // positive.
                    if (clsPTFI.additionaldtrspouse > 0)
                    {
                        strForeign += " additionaldtrspouse=\"" +
                                      clsPTFI.additionaldtrspouse + "\"";
                    }

                    // Before 2015 the DTR source details are written as attributes. The self text
                    // is added only when non-blank. The spouse branch closes the element, so the
                    // later "/>" is only added from 2015 on.
                    if (BriteRel.TaxYear < 2015)
                    {
                        var srcDTRSelf = clsPTFI.detailsourcedtrself.Trim();
                        if (srcDTRSelf == null)
                        {
                            srcDTRSelf = "";
                        }

                        // ChangeText is applied to the trimmed source text. Its result, not the
                        // raw field, decides whether the attribute is written.
                        srcDTRSelf = RelateFunctions.ChangeText(srcDTRSelf.Trim());
                        if (srcDTRSelf != "")
                        {
                            strForeign = strForeign + " detailsourcedtrself=\"" +
                                         srcDTRSelf + "\"";
                        }

                        var srcDTRSpouse = clsPTFI.detailsourcedtrspouse.Trim();
                        if (srcDTRSpouse == null)
                        {
                            srcDTRSpouse = "";
                        }

                        srcDTRSpouse = RelateFunctions.ChangeText(srcDTRSpouse.Trim());
                        // Both outcomes here end the element. A joint return before 2015 therefore
                        // gets exactly one closing "/>", because the from-2015 closing below does
                        // not run.
                        if (srcDTRSpouse != "")
                        {
                            strForeign = strForeign + " detailsourcedtrspouse=\"" +
                                         srcDTRSpouse + "\"/>";
                        }
                        else
                        {
                            strForeign += "/>";
                        }
                    }

                    // From 2015 the income-source attributes are written instead. A null source
                    // string is swallowed by the empty catch, which leaves the attributes so far
                    // in place.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // From 2015, the foreign-tax source values are written only when positive,
                        // for self and spouse separately.
                        if (clsPTFI.srcOfIncomeFrgnTax > 0)
                        {
                            strForeign += " srcOfIncomeFrgnTax=\"" + clsPTFI.srcOfIncomeFrgnTax +
                                          "\"";
                        }

                        if (clsPTFI.srcOfIncomeFrgnTaxSpouse > 0)
                        {
                            strForeign += " srcOfIncomeFrgnTaxSpouse=\"" +
                                          clsPTFI.srcOfIncomeFrgnTaxSpouse + "\"";
                        }

                        try
                        {
                            // srcOfIncomeOther is written only when it is not blank.
                            // srcOfIncomeOtherSpouse is written from 2015 in the joint case even
                            // when blank, which gives an empty attribute value.
                            if (clsPTFI.srcOfIncomeOther.Trim().Length > 0)
                            {
                                strForeign = strForeign + " srcOfIncomeOther=\"" +
                                             clsPTFI.srcOfIncomeOther.Trim() + "\"";
                            }

                            strForeign = strForeign + " srcOfIncomeOtherSpouse=\"" +
                                         clsPTFI.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }

                    if (BriteRel.TaxYear > 2014)
                    {
                        strForeign += "/>";
                    }
                }
                else
                {
                    // The single case uses the builders without the 1 suffix and never writes
                    // spouse attributes. Otherwise its foreign pieces follow the same order as the
                    // joint case.
                    strForeign = clsPTFI.ForeignIncomeReturn(BriteRel.TaxYear, dtrForEmpTransBorder);
                    strForeign += clsPTFA.ForeignAccountsReturn(dtForeignAccounts, BriteRel.TaxYear, dt1);
                    strForeign += clsPTFL.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, FLTable);
                    strForeign += clsPTOSF.OffShoreFundsReturn(BriteRel.TaxYear, dtrOffShoreFunds);
                    strForeign += clsPTOOF.OtherOffShoreFundsReturn(dtrOFF, BriteRel.TaxYear);
                    if (clsPTFI.additionaldtrself > 0)
                    {
                        strForeign += " <AdditionalDTR additionaldtrself=\"" +
                                      clsPTFI.additionaldtrself + "\"";
                    }
                    else
                    {
                        strForeign += " <AdditionalDTR ";
                    }

                    // From 2015 only the self foreign-tax amount and the self other-source text
                    // are added. A null other-source text is skipped by the empty catch, and the
                    // element is still closed below.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (clsPTFI.srcOfIncomeFrgnTax > 0)
                        {
                            strForeign += " srcOfIncomeFrgnTax=\"" +
                                          clsPTFI.srcOfIncomeFrgnTax + "\"";
                        }

                        try
                        {
                            if (clsPTFI.srcOfIncomeOther.Trim().Length > 0)
                            {
                                strForeign = strForeign + " srcOfIncomeOther=\"" +
                                             clsPTFI.srcOfIncomeOther.Trim() + "\"";
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (BriteRel.TaxYear < 2015)
                    {
                        var srcDTRSelf = clsPTFI.detailsourcedtrself.Trim();
                        if (srcDTRSelf == null)
                        {
                            srcDTRSelf = "";
                        }

                        srcDTRSelf = RelateFunctions.ChangeText(srcDTRSelf.Trim());
                        // Example: before 2015, a self source text that ChangeText leaves
                        // non-blank gives detailsourcedtrself="…"/>. A blank result closes the
                        // element with a bare />.
                        strForeign = srcDTRSelf != "" ? strForeign + " detailsourcedtrself=\"" + srcDTRSelf + "\"/>" : strForeign + "/>";
                    }
                    else
                    {
                        strForeign += "/>";
                    }
                }

                // This escape covers the hand-built AdditionalDTR attributes as well as the
                // builder output. The source texts added above therefore get the same "&"
                // treatment as the rest.
                strForeign = strForeign.Replace("&", "&amp;");
                // UkForeign is filled when any foreign source exists, including cross-border
                // employment rows.
                if (iPtaxForeign >= 1 || foreignIncome == 1 || foreignLifePolicies >= 1 || iPtaxOff >= 1 ||
                    iPtaxOtherOff >= 1 || dtrForEmpTransBorder.Rows.Count >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeign + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }

                var strExemptIncome = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The exempt-income builders take only the tax year. Everything else comes
                    // from clsPTEI, which was loaded only when exactly one row existed.
                    strExemptIncome = clsPTEI.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncome = clsPTEI.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExemptIncome = strExemptIncome.Replace("&", "&amp;");
                // Exempt needs exactly one row, the same test that loaded clsPTEI. Otherwise the
                // builder's text is dropped and an empty element is written.
                if (exemptIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemptIncome + "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }

                var strAllowance = "";
                var payeself = clsPTAC.payeself;
                // Only "Yes" or "yes" count as true; any other value, including "YES", becomes
                // false.
                if (payeself == "Yes" || payeself == "yes")
                {
                    payeself = "true";
                }
                else
                {
                    payeself = "false";
                }

                // payespouse follows the same rule as payeself. Both converted flags go to either
                // allowance builder, even in the single case.
                var payespouse = clsPTAC.payespouse;
                // The medical amounts are copied unchanged. The single builder receives only the
                // three self amounts, and the joint builder receives all six.
                var amtmedagetaxself = clsPTAC.amtmedagetaxself;
                var amtmedagetaxspouse = clsPTAC.amtmedagetaxspouse;
                var amtmedcontribself = clsPTAC.amtmedcontribself;
                var amtmedcontribspouse = clsPTAC.amtmedcontribspouse;
                var amtmedinsuranceself = clsPTAC.amtmedinsuranceself;
                var amtmedinsurancespouse = clsPTAC.amtmedinsurancespouse;
                if (payespouse == "Yes" || payespouse == "yes")
                {
                    payespouse = "true";
                }
                else
                {
                    payespouse = "false";
                }

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Besides the fetched tables, the allowance builders receive the client and
                    // year identifiers and the connection string. Their text forms the start of
                    // the Allowances content, before any credits.
                    strAllowance = clsPTCd.AllowancesReturn1(payeself, payespouse, amtmedagetaxself, amtmedagetaxspouse,
                        amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse,
                        BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                        BriteRel.ConnectionString, dtrSingastax, clsPTaxMedInsuranceRelief);
                }
                else
                {
                    strAllowance = clsPTCd.AllowancesReturn(payeself, payespouse, amtmedagetaxself, amtmedcontribself,
                        amtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, dtrSingastax,
                        clsPTaxMedInsuranceRelief);
                }

                // Interest and tax-withheld amounts are truncated to whole numbers by
                // Convert.ToInt32 (rounding to even), while farm and non-farm interest stay as
                // doubles.
                var dblintpaidself = Convert.ToInt32(clsPTCd.intpaidself);
                var dblintpaidspouse = Convert.ToInt32(clsPTCd.intpaidspouse);
                var dblLIPintpaidself = Convert.ToInt32(clsPTCd.LIPintpaidself);
                var dblLIPintpaidspouse = Convert.ToInt32(clsPTCd.LIPintpaidspouse);
                var dblamttaxwithheldself = Convert.ToInt32(clsPTIRI.amttaxwithheldself);
                var dblamttaxwithheldspouse = Convert.ToInt32(clsPTIRI.amttaxwithheldspouse);
                // The tenant PPSN values go to the credit builders as text, alongside the
                // converted interest and tax-withheld amounts.
                var tenantppsnself = clsPTIRI.tenantppsnself.ToString();
                var tenantppsnspouse = clsPTIRI.tenantppsnspouse.ToString();
                var dblfarmintpaidself = Convert.ToDouble(clsPTCd.Farmintpaidself);
                var dblfarmintpaidspouse = Convert.ToDouble(clsPTCd.Farmintpaidspouse);
                var dblnonfarmintpaidself = Convert.ToDouble(clsPTCd.NonFarmintpaidself);
                var dblnonfarmintpaidspouse = Convert.ToDouble(clsPTCd.NonFarmintpaidspouse);
                Convert.ToInt32(clsPTCd.LIPintpaidself);
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Credit text is appended after the allowance text, so Allowances holds
                    // charges-based allowances first and personal credits second. Both credit
                    // builders take the same argument list, and the last two are always 0 here.
                    if (iPtaxAllowance == 1)
                    {
                        strAllowance += clsPTAC.PersonalTaxCreditReturnBoth(dblintpaidself, dblintpaidspouse,
                            dblLIPintpaidself,
                            dblLIPintpaidspouse, dblamttaxwithheldself, dblamttaxwithheldspouse, tenantppsnself,
                            tenantppsnspouse, dblfarmintpaidself, dblfarmintpaidspouse, dblnonfarmintpaidself,
                            dblnonfarmintpaidspouse, BriteRel.TaxYear, dtrBes, dtrFilm, dtrEii,
                            dtrEii3A, dtrTuition, dtrCreditChild, dtrCertBefore, dtrShare, dtrSci, dtrCertsThree,
                            dtrShareAfterBudget, dtrStaySpend, dtrShareSevenYears, dtrShareThreeMonths, dtrSciInvestSevenYears,
                            dtrPTaxaddrlist, 0, 0);
                    }
                }
                else
                {
                    if (iPtaxAllowance == 1)
                    {
                        strAllowance += clsPTAC.PersonalTaxCreditReturnSelf(dblintpaidself, dblintpaidspouse,
                            dblLIPintpaidself,
                            dblLIPintpaidspouse, dblamttaxwithheldself, dblamttaxwithheldspouse, tenantppsnself,
                            tenantppsnspouse, dblfarmintpaidself, dblfarmintpaidspouse, dblnonfarmintpaidself,
                            dblnonfarmintpaidspouse, BriteRel.TaxYear, dtrBes, dtrFilm, dtrEii,
                            dtrEii3A, dtrTuition, dtrCreditChild, dtrCertBefore, dtrShare, dtrSci, dtrCertsThree,
                            dtrShareAfterBudget, dtrStaySpend, dtrShareSevenYears, dtrShareThreeMonths, dtrSciInvestSevenYears,
                            dtrPTaxaddrlist, 0, 0);
                    }
                }

                strAllowance = strAllowance.Replace("&", "&amp;");
                // Allowances takes its content from either charges or credits data. The optional
                // attributes appear only for positive claims or a set spouse-death date.
                if (chargeDeduction == 1 || iPtaxAllowance == 1)
                {
                    // Convert.ToDateTime(null) yields DateTime.MinValue, so any spouse-death date
                    // other than that minimum counts as set. For example, zero self and spouse
                    // claims with a MinValue date give a plain <Allowances> start tag.
                    if (clsPTAC.ssTotalClaimSelf > 0 || clsPTAC.ssTotalClaimSpouse > 0 ||
                        clsPTAC.spousedeath != Convert.ToDateTime(null))
                    {
                        // Example: a self claim of 300 alone gives <Allowances
                        // ssTotalClaimSelf="300">, with a doubled space that XML accepts.
                        strXMLGenerate += "<Allowances ";
                        if (clsPTAC.ssTotalClaimSelf > 0)
                        {
                            strXMLGenerate += " ssTotalClaimSelf=\"" + clsPTAC.ssTotalClaimSelf + "\"";
                        }

                        if (clsPTAC.ssTotalClaimSpouse > 0)
                        {
                            strXMLGenerate += " ssTotalClaimSpouse=\"" + clsPTAC.ssTotalClaimSpouse + "\"";
                        }

                        if (clsPTAC.spousedeath != Convert.ToDateTime(null))
                        {
                            // ToShortDateString follows the current culture, so the date format
                            // depends on the machine's regional settings.
                            strXMLGenerate += " spousedeath=\"" + clsPTAC.spousedeath.ToShortDateString() + "\"";
                        }

                        strXMLGenerate = strXMLGenerate + ">" + strAllowance + "</Allowances>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowance + "</Allowances>";
                    }
                }
                else
                {
                    // With neither exactly one charges row nor exactly one credits row, Allowances
                    // is written empty and the builder text is discarded.
                    strXMLGenerate += "<Allowances></Allowances>";
                }

                var strPI = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strPI = clsPTPI.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPI = clsPTPI.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strPI = strPI.Replace("&", "&amp;");
                // PropertyIncentives needs exactly one row. With none or several, the element is
                // written empty.
                if (iPtaxPI == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPI + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }

                var strCG = "";
                // The builders run only when either count is positive. Otherwise strCG stays
                // empty, and the identical test just below writes an empty element.
                if (iDataExist >= 1 || intExist >= 1)
                {
                    if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                                   BriteRel.Clientstatus == 7) &&
                                                                  BriteRel.ClientPrevStatus == 0) ||
                        ((clsPTPINFO.prevstatus == 2 ||
                          clsPTPINFO.prevstatus == 7) &&
                         (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // Both capital gains builders take the taxation and connected-person
                        // tables. clsPTCGains is either the fetched record or the initialised
                        // default when only taxation or connected-person rows exist.
                        strCG = clsPTCGains.CapitalGainsReturn1(BriteRel.TaxYear, dtrCGTaxation, dtrConnectedPerson);
                    }
                    else
                    {
                        strCG = clsPTCGains.CapitalGainsReturn(BriteRel.TaxYear, dtrCGTaxation, dtrConnectedPerson);
                    }
                }

                strCG = strCG.Replace("&", "&amp;");
                if (iDataExist >= 1 || intExist >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCG + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }

                var strHigh = "";
                // Here the joint case calls RestrictionofReliefsReturn and the single case calls
                // the "…1" variant, the reverse of the pattern in the other sections.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strHigh = clsPTRR.RestrictionofReliefsReturn(strhighearner, BriteRel.TaxYear);
                }
                else
                {
                    strHigh = clsPTRR.RestrictionofReliefsReturn1(strhighearner, BriteRel.TaxYear);
                }

                strHigh = strHigh.Replace("&", "&amp;");
                // HighIncome needs exactly one restriction-of-reliefs row, matching the test that
                // loaded clsPTRR.
                if (restrictionsRelief == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strHigh + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }

                var strDeduction = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                               BriteRel.Clientstatus == 7) &&
                                                              BriteRel.ClientPrevStatus == 0) ||
                    ((clsPTPINFO.prevstatus == 2 ||
                      clsPTPINFO.prevstatus == 7) &&
                     (clsPTPINFO.previousassessment == 1 && clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both deduction builders take the interest-paid tax deduction rows together
                    // with the fields of clsPTCd.
                    strDeduction = clsPTCd.ChargesDeductionReturn1(BriteRel.TaxYear, dtrInterestPaidTaxDeduction);
                }
                else
                {
                    strDeduction = clsPTCd.ChargesDeductionReturn(BriteRel.TaxYear, dtrInterestPaidTaxDeduction);
                }

                strDeduction = strDeduction.Replace("&", "&amp;");
                // ChargesDeductions uses the same exactly-one test that loaded clsPTCd.
                if (chargeDeduction == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strDeduction + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }

                // The self-assessment record is fetched with no existence check. Its text is
                // appended without a wrapper element and without an empty placeholder.
                clsPTSA.InitDatabaseField();
                clsPTSA = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Marital status comes from a separate helper rather than from clsPTPINFO, and it
                // is passed to both self-assessment overloads.
                var maritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                var strSelfAssessment = "";
                // "Calculate" and "Form11" use the self-assessment overload with the extra true
                // argument; "Submit" uses the other one. The resulting string is kept so it can be
                // swapped for the service's version later.
                if (strFrom == "Calculate" || strFrom == "Form11")
                {
                    strSelfAssessment = clsPTSA.SelfAssessmentReturn(true, BriteRel.TaxYear, maritalStatus);
                }
                else
                {
                    strSelfAssessment = clsPTSA.SelfAssessmentReturn(BriteRel.TaxYear, maritalStatus);
                }

                strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
                strXMLGenerate += strSelfAssessment;
                // The CGT self-assessment block follows the income one only when a record exists,
                // and it has no empty placeholder element.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID,
                        BriteRel.PTaxYearID) > 0)
                {
                    clsPTSAC.InitDatabaseField();
                    clsPTSAC = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    // The CGT text is escaped like the rest. It lands after the income
                    // self-assessment and before CapitalAcquisitions.
                    var strCGTSelfAssessment = clsPTSAC.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strCGTSelfAssessment = strCGTSelfAssessment.Replace("&", "&amp;");
                    strXMLGenerate += strCGTSelfAssessment;
                }

                var strCQA = "";
                // CapitalAcquisitions is written as a self-closing element. The spouse flag is
                // used only in the joint case.
                if (iPtaxCA == 1)
                {
                    if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                                   BriteRel.Clientstatus == 7) &&
                                                                  BriteRel.ClientPrevStatus == 0) ||
                        ((clsPTPINFO.prevstatus == 2 ||
                          clsPTPINFO.prevstatus == 7) &&
                         (clsPTPINFO.previousassessment == 1 &&
                          clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // Example for the joint case: self "Yes" and spouse "No" give
                        // <CapitalAcquisitions giftinheritanceself="true"/>. Both answers "No"
                        // give a bare <CapitalAcquisitions />.
                        if (clsPTCa.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            strCQA += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                        }
                        else
                        {
                            strCQA += " <CapitalAcquisitions ";
                        }

                        strCQA += clsPTCa.giftinheritancespouse.Trim().ToUpper() == "YES"
                            ? " giftinheritancespouse=\"true\"/>"
                            : "/>";
                    }
                    else
                    {
                        // In the single case only the self flag counts. A "No" still writes a bare
                        // <CapitalAcquisitions/> element, because iPtaxCA was 1.
                        strCQA += clsPTCa.giftinheritanceself.Trim().ToUpper() == "YES"
                            ? " <CapitalAcquisitions giftinheritanceself=\"true\"/>"
                            : " <CapitalAcquisitions/> ";
                    }

                    // This text is appended without the & escape used for the other sections. It
                    // is built only from fixed strings.
                    strXMLGenerate += strCQA;
                }

                var strCA = "";
                // Chargeable assets are appended without a wrapper element, and only when a record
                // exists.
                if (iChargeableAsset > 0)
                {
                    if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 ||
                                                                   BriteRel.Clientstatus == 7) &&
                                                                  BriteRel.ClientPrevStatus == 0) ||
                        ((clsPTPINFO.prevstatus == 2 ||
                          clsPTPINFO.prevstatus == 7) &&
                         (clsPTPINFO.previousassessment == 1 &&
                          clsPTPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // The chargeable-assets text is appended exactly as the builder returns
                        // it, without the & escape applied to the other sections.
                        strCA = clsPTCA.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                    else
                    {
                        strCA = clsPTCA.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }

                    strXMLGenerate += strCA;
                }

                // The closing tags here are the 36 trailing characters that the .f11 path removes.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";
                // "Submit" without the web service writes an .f11 upload file instead of calling
                // the service. The envelope is still built first because the file is cut out of
                // it.
                if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
                {
                    var strFilePath = "";
                    // The file name is <client name without special characters>_<PPSN>_<tax
                    // year>.f11, in the configured folder, or in a folder the user picks when none
                    // is set.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        strFilePath = BriteRel.F11path + "\\" +
                                      RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" +
                                      clsPTPINFO.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden so the folder dialog is not covered.
                        // Cancelling the dialog disposes it and returns false without writing
                        // anything.
                        pMsgfrm.Hide();
                        // The dialog is shown with this form as its owner. A chosen folder gets
                        // the same file name that a configured F11path would produce.
                        var objDialog = new FolderBrowserDialog {Description = "Path for F11 File"};
                        if (objDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            strFilePath = objDialog.SelectedPath + "\\" +
                                          RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) +
                                          "_" + clsPTPINFO.ppsnself + "_" + BriteRel.TaxYear + ".f11";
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

                            return false;
                        }
                    }

                    try
                    {
                        // An existing file is made writable and deleted first. Any failure here is
                        // ignored, and the FileStream below with FileMode.Create then overwrites
                        // or throws on its own.
                        var objFile = new FileInfo(strFilePath);
                        if (objFile.Exists)
                        {
                            objFile.Attributes = FileAttributes.Normal;
                            objFile.Delete();
                            objFile = null;
                        }
                    }
                    catch
                    {
                    }

                    // FileMode.Create creates the file or truncates an existing one, so a delete
                    // that failed above does not leave old content at the end.
                    var objFs1 = new FileStream(strFilePath, FileMode.Create, FileAccess.Write);
                    var objSW1 = new StreamWriter(objFs1);
                    // The cutting works on a copy. strXMLGenerate keeps the full envelope in the
                    // form field after this method returns.
                    var strF = strXMLGenerate;
                    // Strips the SOAP wrapper for the upload file: keeps the 38-character XML
                    // declaration, then drops the next 277 characters, which must exactly match
                    // the envelope, header and Body opening built above, so that the saved file
                    // starts at <Form11>. Any change to the envelope strings above changes this
                    // count.
                    strF = strF.Remove(38, 277);
                    // Drops the trailing 36 characters, which must equal
                    // "</SOAP-ENV:Body></SOAP-ENV:Envelope>" (16 + 20 = 36), leaving "</Form11>"
                    // as the last element written.
                    strF = strF.Remove(strF.Length - 36, 36);
                    // WriteLine adds a line break after </Form11>. A StreamWriter built on a
                    // stream like this writes UTF-8 without a byte-order mark.
                    objSW1.WriteLine(strF);
                    objSW1.Close();
                    objFs1.Close();
                    // This path never contacts the service. boolInternal keeps its value, no
                    // result file is written, and no report is produced.
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }

                    RelateMessage.MsgInformation("Form11 is saved to " + strFilePath);
                    if (BriteRel.OpenRosWebPage)
                    {
                        // Opening the upload page is optional and only follows a successful save.
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }

                    return true;
                }

                // Every web-service run keeps the outgoing envelope in the temp directory as
                // <client code><accounting year>_OUT.xml, overwriting the previous one.
                var objFs = new FileStream(str +
                                           RelateFunctions.GetClientNameWithoutSpecialChar(
                                               RelateFunctions.GetClientCode(BriteRel.ClientID)) +
                                           strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
                var objSw = new StreamWriter(objFs);
                objSw.WriteLine(strXMLGenerate);
                objSw.Close();
                objFs.Close();
                try
                {
                    var sb = new StringBuilder();
                    sb.Append(strXMLGenerate);
                    // ContentLength must be set to the UTF-8 byte count, not the character count,
                    // before the request stream is opened; otherwise non-ASCII names would make
                    // the lengths disagree.
                    var byteData = Encoding.UTF8.GetBytes(sb.ToString());
                    request.ContentLength = byteData.Length;
                    // Failures while opening or writing the request stream are not caught by the
                    // inner handler below. They reach the handler after it, which shows the full
                    // exception text before a general failure message.
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(byteData, 0, byteData.Length);
                    }

                    // Transport or HTTP failures on the response, including non-2xx status codes
                    // that GetResponse raises, are reported as a calculation failure. The progress
                    // form is closed first so the message box is not hidden behind it.
                    try
                    {
                        // The response stream is read to the end as text. The using block disposes
                        // the response before any file is written.
                        using (var response = request.GetResponse() as HttpWebResponse)
                        {
                            var objSr1 = new StreamReader(response.GetResponseStream());
                            strData = objSr1.ReadToEnd();
                            objSr1.Close();
                        }
                    }
                    catch (Exception exp2Calculation)
                    {
                        var strMsg = exp2Calculation.Message;
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }

                        RelateMessage.MsgError("Calculation failed ....\n\n" + exp2Calculation.Message);
                        return false;
                    }
                }
                catch (Exception exp1)
                {
                    MessageBox.Show(exp1.ToString());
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

                var strResult = strData;
                // The raw response is kept as ..._RESULT.xml beside the request, overwritten on
                // each run. This happens before the response is inspected, so failed validations
                // are kept too.
                var objFs2 = new FileStream(str +
                                            RelateFunctions.GetClientNameWithoutSpecialChar(
                                                RelateFunctions.GetClientCode(BriteRel.ClientID)) +
                                            strAccountingYear + "_RESULT.xml", FileMode.Create,
                    FileAccess.Write);
                var objSw2 = new StreamWriter(objFs2);
                objSw2.WriteLine(strResult);
                objSw2.Close();
                objFs2.Close();
                // Set once a response has been received, whether or not it validates.
                boolInternal = true;
                // The progress form is closed here, before the response is inspected, so the null
                // checks on the later exit paths usually find it already gone.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }

                // A response containing "Error message" or "Fault" is not always a failure. When
                // it also says the return passes all validation rules and carries a
                // SelfAssessmentIT element, the service's self-assessment block is spliced back
                // into the request and the return is sent a second time.
                if (strResult.IndexOf("Error message") >= 0 || strResult.IndexOf("Fault") >= 0)
                {
                    // Example: a response with an error element, the pass message and
                    // SelfAssessmentIT takes the splice-and-resend path. An error response without
                    // the pass message goes to the validation report instead.
                    if (strResult.IndexOf("This return passes all validation rules") >= 0 &&
                        strResult.IndexOf("SelfAssessmentIT") >= 0)
                    {
                        var strResponse = strResult;
                        // Takes everything from the service's SelfAssessmentIT element to the end
                        // of the response. Substring throws if that element is missing, but the
                        // check above requires "SelfAssessmentIT" to be present.
                        var strRemove = strResponse.Substring(strResponse.IndexOf("<ns2:SelfAssessmentIT"));
                        // Takes the tail from the first error element onward and removes it from
                        // strRemove. This leaves only the self-assessment portion before the
                        // error, so the error must follow SelfAssessmentIT in the response.
                        var strLineRemove = strResponse.Substring(strResponse.IndexOf("<ns1:Error message"));
                        // Replace removes every occurrence of the error tail. Since that tail is
                        // also the end of strRemove, what remains runs from <ns2:SelfAssessmentIT
                        // up to the first error element.
                        strRemove = strRemove.Replace(strLineRemove, "");
                        // Strips the ns2 prefix and its namespace declaration so the fragment sits
                        // in the default Form11 namespace of the outgoing request.
                        strRemove = strRemove.Replace("ns2:", "");
                        strRemove = strRemove.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v23/\"", "");
                        // Replaces the self-assessment section built earlier with the service's
                        // version. This relies on strSelfAssessment still occurring verbatim in
                        // strXMLGenerate, which holds because it was appended unchanged after
                        // escaping.
                        strXMLGenerate = strXMLGenerate.Replace(strSelfAssessment, strRemove);
                        var sb = new StringBuilder();
                        sb.Append(strXMLGenerate);
                        request = null;
                        // Each request object can be used only once, so the resend builds a new
                        // one with the same endpoint, headers and protocol settings.
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                                                          SecurityProtocolType.Tls11 |
                                                                          SecurityProtocolType.Tls12;
                        request = WebRequest.Create(new Uri(urlTax)) as HttpWebRequest;
                        request.Method = "POST";
                        request.ContentType = "text/xml;charset=\"utf-8\"";
                        request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                        request.UseDefaultCredentials = true;
                        request.Accept = "text/xml";
                        // ContentLength is recomputed from the spliced envelope, because the
                        // splice changes the text and so its UTF-8 byte count can change.
                        var byteData = Encoding.UTF8.GetBytes(sb.ToString());
                        request.ContentLength = byteData.Length;
                        using (var stream = request.GetRequestStream())
                        {
                            stream.Write(byteData, 0, byteData.Length);
                        }

                        try
                        {
                            // The second response goes only into strData. The _RESULT file on disk
                            // still holds the first response.
                            using (var response = request.GetResponse() as HttpWebResponse)
                            {
                                var objSr1 = new StreamReader(response.GetResponseStream());
                                strData = objSr1.ReadToEnd();
                                objSr1.Close();
                            }
                        }
                        catch (Exception exp2Calculation)
                        {
                            var strMsg = exp2Calculation.Message;
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }

                            RelateMessage.MsgError("Calculation failed ....\n\n" + exp2Calculation.Message);
                            return false;
                        }

                        // The resend's answer replaces any earlier temp result file before being
                        // loaded into the database; only this second response is stored.
                        var fileF = new FileInfo(str + "TempROSResult.xml");
                        if (fileF.Exists)
                        {
                            fileF.Delete();
                        }

                        // CreateXMLFile writes strData, the answer to the resend, and
                        // processXmlFileToDatabase then loads that file. The database therefore
                        // reflects the second calculation.
                        CreateXMLFile(str + "TempROSResult.xml", strData);
                        processXmlFileToDatabase(str + "TempROSResult.xml");
                        // "Form11" callers only need the results stored, so they return before any
                        // report is shown.
                        if (strFrom == "Form11")
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }

                            return true;
                        }

                        // The calculation report reads the results just stored by
                        // processXmlFileToDatabase. If no record is found, the user is told and
                        // the method returns false.
                        var objrep = new ReportCalculationForm11(false);
                        if (!objrep.boolRecordExist)
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }

                            RelateMessage.MsgInformation("No Data Found");
                            return false;
                        }

                        // The preview's print control is bound to the report's printing system
                        // before CreateDocument. The document is therefore generated straight into
                        // the control that ShowDialog displays.
                        var objFrm = new frmReportPreview(strSkinName)
                        {
                            printControl1 =
                            {
                                PrintingSystem = objrep.PrintingSystem
                            }
                        };
                        objrep.ShowPreviewMarginLines = false;
                        objrep.CreateDocument();
                        objFrm.printControl1.ShowPageMargins = false;
                        objFrm.WindowState = FormWindowState.Maximized;
                        objFrm.Refresh();
                        // ShowDialog blocks until the user closes the preview. The preview form is
                        // disposed right after, but the report stays alive so it can still be
                        // saved.
                        objFrm.ShowDialog();
                        objFrm.Dispose();
                        // Only a "Calculate" run keeps a copy of the calculation report.
                        if (strFrom == "Calculate")
                        {
                            // The report is saved after the preview closes and before the report
                            // itself is disposed.
                            SaveReportToFile(objrep, "Calculation");
                        }

                        objrep.Dispose();
                    }
                    else
                    {
                        // Any other error or fault response is shown as a validation report built
                        // from the raw response text. boolGenerate is cleared so the return is not
                        // treated as generated.
                        var objrep2 = new ValidationError(strResult);
                        var objFrm1 = new frmReportPreview(strSkinName)
                        {
                            printControl1 =
                            {
                                PrintingSystem = objrep2.PrintingSystem
                            }
                        };
                        objrep2.ShowPreviewMarginLines = false;
                        objrep2.CreateDocument();
                        objFrm1.printControl1.ShowPageMargins = false;
                        objFrm1.WindowState = FormWindowState.Maximized;
                        objFrm1.Refresh();
                        objFrm1.ShowDialog();
                        objFrm1.Dispose();
                        objrep2.Dispose();
                        boolGenerate = false;
                        return false;
                    }
                }
                else
                {
                    // A clean response replaces the previous temp result file, is written out and
                    // loaded into the database before the report reads it.
                    var fileF = new FileInfo(str + "TempROSResult.xml");
                    if (fileF.Exists)
                    {
                        fileF.Delete();
                    }

                    // On this path strResult is the only response, so TempROSResult.xml and the
                    // _RESULT file hold the same text.
                    CreateXMLFile(str + "TempROSResult.xml", strResult);
                    processXmlFileToDatabase(str + "TempROSResult.xml");
                    if (strFrom == "Form11")
                    {
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }

                        return true;
                    }

                    // The report is built exactly as in the resend path. A "Submit" run that goes
                    // through the web service also reaches this preview but does not save the
                    // report.
                    var objrep1 = new ReportCalculationForm11(false);
                    if (!objrep1.boolRecordExist)
                    {
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }

                        RelateMessage.MsgInformation("No Data Found");
                        return false;
                    }

                    var objFrm = new frmReportPreview(strSkinName)
                    {
                        printControl1 =
                        {
                            PrintingSystem = objrep1.PrintingSystem
                        }
                    };
                    objrep1.ShowPreviewMarginLines = false;
                    objrep1.CreateDocument();
                    objFrm.printControl1.ShowPageMargins = false;
                    objFrm.WindowState = FormWindowState.Maximized;
                    objFrm.Refresh();
                    objFrm.ShowDialog();
                    objFrm.Dispose();
                    if (strFrom == "Calculate")
                    {
                        SaveReportToFile(objrep1, "Calculation");
                    }

                    objrep1.Dispose();
                }
            }
            catch (Exception ex)
            {
                // This handler shows the message before closing the progress form, the reverse of
                // the inner handlers. It covers failures anywhere from the server-setting lookup
                // to the report preview.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }

                return false;
            }

            // This is reached after a report has been shown, for "Calculate" and for "Submit"
            // through the web service. "Form11" runs and the .f11 path return earlier.
            return true;
        }
    }
}
